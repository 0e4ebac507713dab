/*
 * Marks how an item stands against its original: kept, added, changed, removed.
 */
namespace DataProcess
{
    public enum OriginCompare
    {
        Original,
        Addition,
        Changed,
        Removed
    }
}
