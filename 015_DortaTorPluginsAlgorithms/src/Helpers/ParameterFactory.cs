/*
 * Builds UI/control parameter objects that all carry the factory's current ModuleId, so ModuleId
 * must be set before any Create call. Each call reads ModuleId at that moment, and changing it
 * later leaves parameters already made untouched. The numeric overloads differ only in which
 * optional field, Offset or DataFormat, they set; the other fields keep their type defaults.
 */
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Helpers
{
    /// <remarks>
    /// Convenience factory for abstract UI/control parameters.
    /// </remarks>
    internal class ParameterFactory
    {
        /// <summary>
        ///     The identifier of the referenced module.
        /// </summary>
        private string _moduleId;

        public string ModuleId
        {
            get { return _moduleId; }
            // No check is made here; after a null assignment, every parameter created from then on
            // carries a null ModuleId.
            set { _moduleId = value; }
        }

        /// <param name="name">           Identifier (name) of the parameter. </param>
        /// <param name="value">          The current parameter's value. </param>
        /// <returns>Configured NumericParameter instance.</returns>
        public NumericParameter CreateNumeric(string name, double value)
        {
            return new NumericParameter {Name = name, Value = value, ModuleId = ModuleId};
        }

        public NumericParameter CreateNumeric(string name, double value, uint offset)
        {
            return new NumericParameter {Name = name, Value = value, Offset = offset, ModuleId = ModuleId};
        }

        public NumericParameter CreateNumeric(string name, double value, EDataFormat dataFormat)
        {
            return new NumericParameter {Name = name, Value = value, DataFormat = dataFormat, ModuleId = ModuleId};
        }

        public NumericArrayParameter CreateNumericArray(string name, ICollection<double> values)
        {
            return new NumericArrayParameter {Name = name, Values = values, ModuleId = ModuleId};
        }

        public BooleanParameter CreateBoolean(string name, bool value)
        {
            return new BooleanParameter {Name = name, Value = value, ModuleId = ModuleId};
        }

        public ListParameter CreateList(string name, IReadOnlyCollection<string> items, ICollection<string> selectedValues)
        {
            var t = new ListParameter(items) {Name = name, ModuleId = ModuleId};
            // ToList takes a snapshot of selectedValues and adds each entry, in order, to the
            // list's own SelectedValues; a null selectedValues throws ArgumentNullException here,
            // after the ListParameter has already been constructed.
            selectedValues.ToList().ForEach(t.SelectedValues.Add);
            return t;
        }
    }
}
