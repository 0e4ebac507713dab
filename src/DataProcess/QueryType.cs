/*
 * Selects cloud or direct access, for editing or inspection queries.
 */
namespace DataProcess
{
    public enum QueryType
    {
        CloudEdit,
        CloudInspect,
        DirectEdit,
        DirectInspect
    }
}
