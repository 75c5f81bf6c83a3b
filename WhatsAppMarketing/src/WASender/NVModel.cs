/*
 * Holds a name and value pair as two settable, unvalidated string properties.
 */
namespace WASender
{
    internal class NVModel
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
