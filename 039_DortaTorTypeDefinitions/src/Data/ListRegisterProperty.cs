/*
 * A register property whose value must be one of the names in Fields; Update stores the name and
 * the mapped int as bytes in machine order, and leaves both unchanged for an unknown name.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Data
{
    public class ListRegisterProperty : BaseRegisterProperty
    {
        public IDictionary<string, int> Fields { get; private set; }

        public override bool Update(object value)
        {
            var result = false;
            if (Fields.ContainsKey((string)(value)))
            {
                Value = value;
                BitValue = BitConverter.GetBytes(Fields[(string)value]);
                result = true;
            }
            return result;
        }

        public ListRegisterProperty(string propertyName, object propertyValue, int numberOfBits, IDictionary<string, int> propertyFileds)
        {
            Name = propertyName;
            BitLength = numberOfBits;
            // The entries are copied, so later changes to the passed dictionary have no effect.
            Fields = new Dictionary<string, int>();
            foreach (var item in propertyFileds)
            {
                Fields.Add(item.Key, item.Value);
            }
            Update(propertyValue);
        }
    }
}
