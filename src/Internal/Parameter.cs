/*
 * A plain pair of key and untyped value, with no behaviour.
 */
namespace Internal
{
    public class Parameter
    {
        public string Key { get; set; }
        public object Val { get; set; }
    }
}
