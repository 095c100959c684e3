/*
 * Maps attribute type numbers to AttributeValue entries.
 */
using System.Collections.Generic;

namespace Destiny.Game
{
    public class AttributeTable
    {
        private readonly Dictionary<int, AttributeValue> values = new Dictionary<int, AttributeValue>();

        public bool ContainsKey(int type)
        {
            return values.ContainsKey(type);
        }

        public AttributeValue Get(int type)
        {
            // A missing type returns null, so check ContainsKey or test for null before using the
            // result.
            AttributeValue value;
            values.TryGetValue(type, out value);
            return value;
        }

        public void Set(int type, AttributeValue value)
        {
            // Adds a new type or replaces the existing entry, without raising an error.
            values[type] = value;
        }
    }
}
