using DortaTor.Plugins.Algorithms;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Parameters;

namespace BaseAlgorithms.Gain
{
    /// <summary>The parameter helper MultipleControlLinearGainAlgorithm uses (see AlgorithmItemFactory).</summary>
    internal sealed class ParameterFactory : AlgorithmItemFactory
    {
        /// <summary>
        /// Both overloads forward to AlgorithmItemFactory.Numeric; without a format argument,
        /// Numeric decides the format.
        /// </summary>
        public NumericParameter Instantiate(string name, double value) => Numeric(name, value);
        public NumericParameter Instantiate(string name, double value, EDataFormat format) => Numeric(name, value, format);
    }
}
