/*
 * Wraps one untyped, replaceable value that a row keeps under a key.
 */
namespace DynamicObjectTests
{
    public class CellViewModel
    {
        public CellViewModel(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }
}
