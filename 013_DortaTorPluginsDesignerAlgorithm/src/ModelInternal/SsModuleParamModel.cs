/*
 * Describes one module parameter through settable properties. The constructor sets Name, Formula
 * and Group to empty strings and creates an empty value list, while DataFormat and
 * DependencyProperty start as null.
 */
using System.Collections.Generic;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ModelInternal
{
    public class SsModuleParamModel : ISsModuleParam
    {
        public string Name { get; set; }
        public bool IsBuffer { get; set; }
        public string Formula { get; set; }
        public double Value { get; set; }

        private readonly IList<double> fValues;
        /// <summary>
        /// Has no setter, so callers fill this list in place. It is always the list created in the
        /// constructor.
        /// </summary>
        public IList<double> Values { get { return fValues; } }

        public int Offset { get; set; }
        public bool IsSafeload { get; set; }
        public string Group { get; set; }
        public string DataFormat { get; set; }
        public string DependencyProperty { get; set; }

        public SsModuleParamModel()
        {
            Name = string.Empty;
            Formula = string.Empty;
            fValues = new List<double>();
            Group = string.Empty;
        }
    }
}
