/*
 * Holds one field's value in a record, with the value at load for change tracking and an optional
 * comparison value.
 */
using Internal;
using System;

namespace Internal
{
    public class Property
    {
        public Property()
        {

        }
        public Property(Field field, object value)
        {
            this.Column = field;
            this.Value = this.InsValue = value;
        }
        public Field Column { get; set; }
        public object Value { get; set; }
        public object InsValue { get; set; }
        public object OriValue { get; set; }
        /// <summary>
        /// Compares trimmed text, so "5" and the number 5, or "a " and "a", count as unchanged;
        /// null on both sides is unchanged.
        /// </summary>
        public bool IsChanged => Value?.ToString().Trim() != InsValue?.ToString().Trim();
        /// <summary>
        /// Always false while OriValue is null; otherwise both sides go through AsReality before
        /// comparing.
        /// </summary>
        public bool IsDifferent => OriValue != null && Value.AsReality() != OriValue.AsReality();
        public override string ToString()
        {
            return Column.Key + " -> " + Value?.ToString();

        }
    }
    public static class Test
    {
        public static void test1()
        {
            string str = "asfa";
            Property p = new Property() { InsValue = str, Value = str };
            p.Value = "ads";
        }
    }
}
