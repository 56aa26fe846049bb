/*
 * Builds a Hilbert transform module for a Sigma300 target out of state inherited from
 * HilbertTransformAlgorithm (Uid, _moduleParameters, _pinDefinitions). The constructor splits a
 * fixed 26-value coefficient table into two equal halves. It registers them as two FixPoint1d31
 * array parameters tagged with the module's Uid. The remaining members report block processing, a
 * display name and a version. They also build an assembler text from Uid and the names of the
 * first three pin definitions, joined by BaseAlgorithm.ArrayListToString.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sigma300.Sample
{
    /// <summary>
    /// Code is an explicit implementation of ISigma300Algorithm, so it is reachable only through a
    /// reference typed as that interface, not through the class itself.
    /// </summary>
    public sealed class Sigma300HilbertTrandform : HilbertTransformAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// The constructor fills this table and reads it only to build the two parameter arrays.
        /// Length / 2 uses integer division, so 26 entries give halves of 13 and 13. An odd count
        /// such as 27 would also give 13 and 13, leaving the last entry in neither parameter.
        /// </summary>
        private readonly double[] TempFiltcoeffs;
        /// <summary>
        /// Uid is read here while the parameters are built, so the base type must already have
        /// assigned it by the time this body runs.
        /// </summary>
        public Sigma300HilbertTrandform()
        {
            // Order carries meaning: entries 0–12 become the REAL parameter and entries 13–25 the
            // IMAG parameter. Reordering or resizing the table changes both parameters together.
            TempFiltcoeffs = new double[]
            {
                -0.99936731,
                -0.99855144,
                -0.99506157,
                -0.98515781,
                -0.95781849,
                -0.88426115,
                -0.69846748,
                -0.62966114,
                 0.16176415,
                -0.21323591,
                 0.22011802,
                 0.47813033,
                 0.34500173,
                -0.99876182,
                -0.99740256,
                -0.99131518,
                -0.97490049,
                -0.92968192,
                -0.8124136,
                -0.48894571,
                -0.3393002,
                 0.14767516,
                 0.071031279,
                 0.090029276,
                 0.50351455,
                 0.24134918
            };

            // GetRange(0, 13) takes entries 0 through 12. Copying into a new List and then calling
            // ToArray gives the parameter its own array, so later writes to TempFiltcoeffs would
            // not reach it.
            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = "ALG0_COEFF_REAL",
                DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.FixPoint1d31,
                ModuleId = Uid,
                Values = (new List<double>(TempFiltcoeffs)).GetRange(0, (TempFiltcoeffs.Length / 2)).ToArray()
            });

            // GetRange(13, 13) starts at the midpoint and takes the second 13 entries (indices
            // 13–25). The count must not exceed what remains after the start index, which holds
            // here because both halves use the same Length / 2. Reading Code later indexes
            // _pinDefinitions at 0, 1 and 2, so at least three pin definitions must exist by then.
            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = "ALG0_COEFF_IMAG",
                DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.FixPoint1d31,
                ModuleId = Uid,
                Values = (new List<double>(TempFiltcoeffs)).GetRange((TempFiltcoeffs.Length / 2), (TempFiltcoeffs.Length / 2)).ToArray()
            });

        }

        #region Base Module Info

        /// <summary>
        /// Dictates if the module processes in Time or Frequency Domain
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Descriptor of the module
        /// </summary>
        public override string Name => "Sigma300 Hilbert Transform";

        /// <summary>
        /// Gives user information on the current revision of the Module
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// The Assembler Code used by the ADAU145X Compiler to generate the actual executable code for the DSP
        /// </summary>
        string ISigma300Algorithm.Code => BaseAlgorithm.ArrayListToString(
            new ArrayList
            {
                ";////////// Implement algorithm//////////; " + Uid,
                ";adi,modgen name=" + Uid + _pinDefinitions[0].Name + " funcdef=SigAlg sectype=txcomp",
                ";adi,modgen name=" + Uid + _pinDefinitions[1].Name + " funcdef=SigAlg sectype=txcomp",
                ";adi,modgen name=" + Uid + _pinDefinitions[2].Name + " funcdef=SigAlg sectype=txcomp",
                "",
                "",
                string.Format("", Uid),
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "" + Uid + _pinDefinitions[0].Name + "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "" + Uid + _pinDefinitions[1].Name + "",
                "" + Uid + _pinDefinitions[2].Name + "",
                ";end module"
        });

        /// <summary>
        /// Is Debug UI displayed by default
        /// </summary>
        public bool DebugVisible => true;

        #endregion
    }
}
