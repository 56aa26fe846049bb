/*
 * Implements the SHARC algorithm interfaces for the VoltageControlledDelay block and generates its
 * assembly text. The only size not fixed at zero, 32-bit circular memory, follows MaxDelay.
 * GetCode writes the same MaxDelay into the text as the clamp limit and, for repeated blocks, as
 * the length of a circular array. Both Code properties call GetCode and rebuild the text on each
 * read. RepCount sets the indentation of the buffer loads and decides whether the trailing array
 * declaration appears.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    public sealed partial class SharcXIVoltageControlledDelay : VoltageControlledDelayAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Properties

        #region SharcXIAlgorithm Members
        /// <summary>
        /// Gets the code block to be inserted
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI interface passes StringResources.PluginSource, which becomes the
                // initializer text of the emitted buffer declarations.
                return GetCode(false, StringResources.PluginSource);
            }
        }

        /// <summary>
        /// Gets the C code block to be inserted
        /// </summary>
        public string CSource
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Gets the circular buffer memory, in addressable locations
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                
                // One location more than MaxDelay. With MaxDelay = 100 the request is 101, the
                // same count GetCode writes into fdelay_array when RepCount is above 1.
                return MaxDelay + 1;
            }
        }

        /// <summary>
        /// Gets the parameter memory, in addressable locations
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>();
            }
        }
        #endregion
        #region ISharc46xAlgorithm

        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 46x interface passes an empty string, so nothing is placed after '=' in the
                // emitted buffer declarations.
                return GetCode(true, String.Empty);
            }
        }
        #endregion
        #endregion

        #region Methods
        public override string ComputeReference
        {
            get
            {
                // The reference computation text for this block is an empty string.
                return string.Empty;
            }
        }

        private string GetCode(bool isSharc46X, String str)
        {
            StringBuilder sb = new StringBuilder();

            // Each target pin is handled by its DataType. Control pins set up the limit, Logic
            // pins emit the delay step, and pins of any other type or non-target pins add nothing.
            // Pin order sets the order of these sections in the output.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if(_pinDefinitions[i].IsTarget)
                {
                    
                    if (_pinDefinitions[i].DataType == EDataType.Control)
                    {
                        sb.AppendLine("{; VoltageControlledDelay " + this.Uid + " : " + _pinDefinitions[i].Name + " */");
                        // MaxDelay is written into f9 as text, formatted with
                        // CultureInfo.CurrentCulture; f9 is the value the Logic-pin section later
                        // clamps against. Then f12 is copied into avr3.
                        sb.AppendLine("f9 = " + MaxDelay.ToString(CultureInfo.CurrentCulture) + ";");
                        sb.AppendLine("avr3 = f12;");
                    }

                    if (_pinDefinitions[i].DataType == EDataType.Logic)
                    {
                        sb.AppendLine("{; VoltageControlledDelay " + this.Uid + " : " + _pinDefinitions[i].Name + " */");

                        // These three lines combine f1, f12 and f11 into a new f12 before f11 is
                        // reloaded from the buffer through r12.
                        sb.AppendLine("mrb = f1;");
                        sb.AppendLine("f0 = mrf*f12(ssf);");
                        sb.AppendLine("f12 = f0 + f11;");

                        // A RepCount of exactly 1 gives an unindented load. Any other value, zero
                        // and negatives included, indents it by four spaces; only the leading
                        // whitespace differs.
                        if (this.RepCount == 1)
                        {
                            sb.AppendLine("f11 = dm(r12 += 1);");
                        }
                        else
                        {
                            sb.AppendLine("    f11 = dm(r12 += 1);");
                        }

                        sb.AppendLine("modify(i12, 1);");
                        // str follows '=' verbatim, so this declaration carries the plugin source
                        // on the XI path and nothing on the 46x path.
                        sb.AppendLine(".var/circ/sw/dm MyDelayBuffer = " + str + ";");

                        if (this.RepCount == 1)
                        {
                            sb.AppendLine("f12 = dm(r12 += 1);");
                        }
                        else
                        {
                            sb.AppendLine("    f12 = dm(r12 += 1);");
                        }

                        // The loaded value is clamped to at most f9, which the Control-pin section
                        // sets to MaxDelay. For example, with MaxDelay = 100 a loaded 150 becomes
                        // 100 before f13 takes it as a float.
                        sb.AppendLine("if(f12 > f9, f12 = f9);");
                        sb.AppendLine("f13 = float f12;");
                    }
                }
            }

            // This line is written once after all pins, and only when RepCount exceeds 1, so a
            // RepCount of 0 or 1 emits no array. With MaxDelay = 100 and RepCount = 2 the line
            // reads "fdelay_array[101] = " followed by str.
            if(this.RepCount > 1)
            {
                sb.AppendLine(".var/circ/sw/dm fdelay_array[" + (MaxDelay + 1).ToString(CultureInfo.CurrentCulture) + "] = " + str + ";");
            }

            return sb.ToString();
        }

        #endregion
    }
}
