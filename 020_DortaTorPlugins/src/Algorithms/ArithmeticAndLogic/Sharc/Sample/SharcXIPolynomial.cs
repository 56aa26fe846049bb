/*
 * Supplies the SHARC target view of the polynomial block: memory sizes and assembly that evaluates
 * a polynomial Horner-style for each target pin. The coefficient count n comes from the base
 * GetTableSize. It sets the parameter memory size and also how many coefficients the emitted code
 * reads. Both Code getters check the base precision type before calling GetSharcXCode, which also
 * emits an i4-to-f7 copy when the precision is "Floating Point". The emitted code keeps its
 * running sum in r8, multiplies it by f7 at each step and reads the coefficients one after another
 * through i0 stepped by m1.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using System.Numerics;
using System.Globalization;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Sample
{
    public sealed class SharcXIPolynomial : PolynomialAlgorithm , ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Algorithm interface Impl.
        public long SizeState32Mem
        {
            get { return 0L; }
        }

        public long SizeState48Mem
        {
            get { return 0L; }
        }

        /// <summary>
        /// Parameter memory equals n, one entry per coefficient read by the generated code.
        /// </summary>
        public long SizeParamMem
        {
            get { return base.GetTableSize(); }
        }

        /// <summary>
        /// Every size except parameter memory is zero, so the block needs no state, circular,
        /// scratch or table memory.
        /// </summary>
        public long SizeCirc32Mem
        {
            get { return (0); }
        }

        public long SizeCirc48Mem
        {
            get { return (0); }
        }

        public long SizeSIMDCirc32Mem
        {
            get { return (0); }
        }

        public long SizeScratchMem
        {
            get { return (0); }
        }

        public long SizeScratchExtPreMem
        {
            get { return (0); }
        }

        public long SizeScratchMemPM
        {
            get { return (0); }
        }

        public long SizeTableMem
        {
            get { return 0L; }
        }

        public long SizeState32BMem
        {
            get { return (0); }
        }

        public long SizeState32CMem
        {
            get { return (0); }
        }

        public string CSource
        {
            get { return string.Empty; }
        }

        string ISharcXIAlgorithm.Code
        {
            get 
            {
                // XI maps "Floating Point" to isFractional false and every other string to true.
                // The 46x getter keys on "Fractional" instead, so a string matching neither counts
                // as fractional here and as not fractional there.
                if(base.GetAlgmPrecisionType() == "Floating Point")
                    return GetSharcXCode(false, "pins");
                else
                    return GetSharcXCode(true, "pins");
            }
        }
        #endregion Algorithm interface Impl.

        #region ISharcSource Members

        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection on every read, so nothing a caller adds is kept.
                return new Collection<string>();

            }
        }

        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        string ISharc46xAlgorithm.Code
        {
            get
            {
                if (base.GetAlgmPrecisionType() == "Fractional")
                    return GetSharcXCode(true, string.Empty);
                else
                    return GetSharcXCode(false, string.Empty);
            }
        }
        #endregion

        #region ISignalProcessingElement Members

        /// <summary>
        /// Gets the type of the processing.
        /// </summary>
        /// <value>
        /// The type of the processing.
        /// </value>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public override string Name
        {
            get { return "Polynomial"; }
        }

        /// <summary>
        /// Gets the name and version number for this design module
        /// </summary>
        /// <value>The version number.</value>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
    
        #endregion ISignalProcessingElement Members

        #region ISharcXAlgorithm
        /// <summary>
        /// Pins that are not targets add nothing, and a block with no target pins yields an empty
        /// string. For each target pin, n decides how many multiply-add steps are written.
        /// </summary>
        string GetSharcXCode(bool isFractional, string external)
        {
            StringBuilder builder = new StringBuilder();
            //
            // Collect output(s)
            //

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget == true)
                {
                    builder.AppendLine("\t" + "// In = " + Uid + "_" +_pinDefinitions[i].Name + "_In");

                    builder.AppendLine("\t" + "// Temp = i0, r0, r1, r2, r4, r8, m0, m1, m2");

                    // With n of 1 or less this whole block is skipped, and only the closing add of
                    // f4 into r8 is written.
                    if (this.GetTableSize() > 1)
                    {
                        if (this.GetAlgmPrecisionType() == "Floating Point")
                        {
                            // f7 is the multiplier used at every step, and this copy from i4 is
                            // written only for floating-point precision.
                            builder.AppendLine("f7 = i4;");
                        }

                        // Clearing r8 first makes the first multiply yield 0, so the first
                        // coefficient read becomes the leading term.
                        builder.AppendLine("\t" + "r8 = 0;");
                        if (this.GetTableSize() > 2)
                        {
                            // The loop target and the label below are both spelled
                            // <Uid>_polynomial_exp.
                            builder.AppendLine("\t" + "lcntr= " + (this.GetTableSize() - 2).ToString(CultureInfo.CurrentCulture) + ", do " + Uid + "_polynomial_exp until LCE;");
                            builder.AppendLine("\t" + "r8=r8*f7, f3 = dm(i0, m1);");
                            // The label line has no leading tab, so the label starts the line; the
                            // Uid prefix keeps it distinct from labels of other polynomial blocks.
                            builder.AppendLine(Uid + "_polynomial_exp: r8 = r8 + f3;");
                        }
                        builder.AppendLine("\t" + "r8=r8*f7, f3 = dm(i0, m1);");
                        builder.AppendLine("\t" + "r8 = r8 + f3;");
                        // The last coefficient goes into f4 instead of f3, and the add written
                        // after this if consumes it.
                        builder.AppendLine("\t" + "r8 = r8*f7, f4=dm(i0, m1);");
                    }

                    // Written for every target pin, whatever n is.
                    builder.AppendLine("\t" + "r8 = r8 + f4;");
                }
            }


            return builder.ToString();
        }
        #endregion ISharcXAlgorithm
    }
}
