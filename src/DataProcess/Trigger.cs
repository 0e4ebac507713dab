/*
 * Separate bit values for trigger moments, so several can be combined.
 */
namespace DataProcess
{
    public enum Trigger
    {
        Manual = 0b_0001,
        AfterSelect = 0b_0010,
        BeforFormat = 0b_0100,
        AfterFormat = 0b_1000
    }
}
