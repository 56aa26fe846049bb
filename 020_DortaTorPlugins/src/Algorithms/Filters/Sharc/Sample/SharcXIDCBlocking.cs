using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using System.Windows;
using System.CodeDom.Compiler;
using Microsoft.Win32;
using System.Resources;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Sample
{
    /// <summary>
    /// DC Blocking Algorithm
    /// Mission Critical Sample code - SHARC+ XI
    /// </summary>
    public sealed class SharcXIDCBlocking : DCBlockingAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Get the code assigned to the IO pins ready for in-lining.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return GenerateCode(false, string.Empty);
            }
        }

        /// <summary>
        /// Gets the C Source of the module. May be string.Empty.
        /// </summary>
        /// <remarks>Only for source based algorithms.</remarks>
        public string CSource
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the size of 32-bit per channel State memory needed in bytes. An algorithm can
        /// request a minimum size of State memory which will later be allocated by the control application.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // One unit of 32-bit per channel state holds the previous output between frames.
                // All other memory pools are unused by this block.
                return Convert.ToInt64(1);
            }
        }

        /// <summary>
        /// Gets the size of parameter memory needed in bytes.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of 48-bit per channel State memory needed in bytes.
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of 32-bit circular memory needed in bytes.
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of 48-bit circular memory needed in bytes.
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of 32-Bit SIMD circular memory needed in bytes.
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of scratch memory needed in bytes.
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the Scratch pre memory needed in bytes.
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of Scratch PM memory needed in bytes
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of table memory needed
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of 32-bit per channel State memory needed in bytes in B memory. An
        /// algorithm can request a minimum size of State memory which will later be
        /// allocated by the control application.
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of 32-bit per channel State memory needed in bytes in B memory. An
        /// algorithm can request a minimum size of State memory which will later be
        /// allocated by the control application.
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the source type of the plugin.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Properties needed for source file
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>();
            }
        }

        /// <summary>
        /// Get the code assigned to the IO pins ready for in-lining.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 46x entry point shares the same generator and passes true as the first
                // argument, while the XI entry point passes false.
                return GenerateCode(true, string.Empty);
            }
        }

        /// <summary>
        /// Gets the plugin processing type supported (sample or frame based).
        /// </summary>
        /// <value>The type of the processing.</value>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets the plugin name.
        /// </summary>
        /// <value>The plugin name.</value>
        public override string Name
        {
            get
            {
                return Resources.SharcXIDCBlocking;
            }
        }

        /// <summary>
        /// Gets the plugin version number.
        /// </summary>
        /// <value>The version number.</value>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Generates the code.
        /// </summary>
        /// <param name="is46x">set to true if generating code for 46x</param> 
        /// <param name="s">The s.</param>
        /// <returns>The string of assembly code</returns>
        private string GenerateCode(bool is46x, string s)
        {
            // Code is emitted only when RepCount is exactly 1. Any other repetition count yields
            // an empty string, so nothing is in-lined for this block.
            StringBuilder code = new StringBuilder();
            if (RepCount == 1)
            {
                // Each pin marked as a target gets its own copy of the sequence. Pins that are not
                // targets add no code. With no target pins the result is empty.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        // The alias combines the plugin Uid with the pin name, so the generated
                        // names differ between instances of this block.
                        code.AppendLine(@"NEW_ALIAS = r" + Uid + @"." + _pinDefinitions[i].Name + @", m8;");
                        // The previous output is read back from state memory. This is the single
                        // entry that SizeState32Mem requests.
                        code.AppendLine(@"{xorgiLast, r1} = dm(i0, m1);");
                        code.AppendLine(@"ar = dm(m7,i7);"); //x[n]
                        code.AppendLine(@"f0 = f1;");
                        // The difference between the current input and the previous one is the
                        // step that removes the constant (DC) part of the signal.
                        code.AppendLine(@"f1 = ar - f12;"); //x[n]-x[n-1]
                        code.AppendLine(@"f2 = FLOAT r1 + f0;"); //f2 = r*yn
                        // These are the final two assembly lines, storing the new output for the
                        // next frame. The emitted order is the order the processor runs them, so
                        // moving them above the subtraction would change the result.
                        code.AppendLine(@"f12 = f2 + f1, dm(m7,i7) = f0;"); //y[n], save x[n] in x[n-1]
                        code.AppendLine(@"dm(i0, m1) = fxorgiLast;"); //save our y[n] in our state variable
                    }
                }
            }
            return code.ToString();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SharcXIDCBlocking"/> class.
        /// </summary>
        public SharcXIDCBlocking()
        {
        }
    }
}
