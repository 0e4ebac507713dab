/*
 * Work kinds: editing, first inspection and second inspection.
 */
namespace DataProcess
{
    public enum WorkType
    {
        Editing,
        Inspect1,
        Inspect2
    }
}
