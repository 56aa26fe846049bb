using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sharc.Block
{
    public sealed class SharcXIMerger : MergerAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Returns a collection of all the Sharc code in the algorithm. 
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI variant passes no halt label and an empty suffix, so its symbol names
                // match the 46x text.
                return generateAssmeblyCode(false, "");
            }
        }

        /// <summary>
        ///Returns a collection of all the Sharc code in the algorithm                
        /// </summary>
        public string CSource
        {
            get
            {
                // The C source list is rebuilt on each read, because cSource is an
                // expression-bodied property, so callers never share one list.
                return BaseAlgorithm.ArrayListToString(cSource);
            }
        }

        /// <summary>
        ///Returns the number of bytes needed for the algorithms 32-bit state memory
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // The block keeps no state, parameters, buffers or tables of its own, so every
                // memory size reports zero bytes.
                return 0;
            }
        }

        /// <summary>
        ///Returns the number of bytes needed for the algorithms 48-bit state memory
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///Returns the number of bytes needed for the algorithms 32-bit params memory
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///Returns the number of bytes needed for the algorithms 32-bit circ buffering memory
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///Returns the number of bytes needed for the algorithms 48-bit circ buffering memory
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///Returns the number of bytes needed for the algorithms circ buffering memory in the SIMD DAG register 32-bit memory
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///Returns the number of bytes needed for the algorithms scratch DM memory
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///Returns the number of bytes needed for the algorithms extended precision scratch DM memory
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///Returns the number of bytes needed for the algorithms PM memory
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///Returns the number of bytes needed for the algorithms DM memory, used for holding lookup tables.
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///Returns the number of bytes needed for the algorithms dual port fast 32-bit state memory
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///Returns the number of bytes needed for the algorithms combined PM/DM 32-bit state memory
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        ///Memory location of algorithm
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Return a collection of all the property names in the algorithm.
        /// </summary>
        public System.Collections.Generic.ICollection<string> Properties
        {
            get
            {
                // A new empty collection is made on each read; the block exposes no named
                // properties, and changes to the returned list are not kept.
                var list = new System.Collections.ObjectModel.Collection<string>();
                return list;
            }
        }

        /// <summary>
        /// Builds the assembly text shared by both processor variants; block is true only for the
        /// 46x variant, which adds the halt label at the end, and suffix is appended to the
        /// exported and external symbol names.
        /// </summary>
        string generateAssmeblyCode(bool block, string suffix)
        {
            //use this string builder to append all of the code
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(".SECTION/DM seg_dmda;");                         // Data Memory dynamic 
            sb.AppendLine("");
            sb.AppendLine("");
            sb.AppendLine(".GLOBAL repcount_m" + suffix + ";");
            // Stores the reciprocal of RepCount so the mix can scale by multiplication; for
            // RepCount 4 this writes 0.25. With RepCount 0 the double division gives infinity
            // rather than throwing, and that text is emitted as is.
            sb.AppendLine(".VAR repcount_m = " + (1.0 / RepCount).ToString(CultureInfo.InvariantCulture) + ";");
            sb.AppendLine("");
            // Invariant culture keeps the numbers free of locale separators, so the assembler
            // reads the same digits on any host.
            sb.AppendLine("" + RepCount.ToString(CultureInfo.InvariantCulture) + "" + Uid + "");
            sb.AppendLine("");
            sb.AppendLine("");
            sb.AppendLine(".EXTERN _mixerBuffer" + suffix + ";");
            sb.AppendLine("");
            sb.AppendLine("");
            sb.AppendLine("");
            sb.AppendLine("");
            sb.AppendLine("");
            // Half the block size less one; a BlockSize of 64 gives 31. With integer division an
            // odd size drops the remainder, so 65 also gives 31.
            sb.AppendLine("" + (BlockSize / 2 - 1).ToString(CultureInfo.InvariantCulture) + "" + Uid + "");
            sb.AppendLine("");
            sb.AppendLine("");
            sb.AppendLine(Uid + "");
            sb.AppendLine("");
            sb.AppendLine("");
            // Negated block size, widened to long before negating; a BlockSize of 64 writes -64.
            sb.AppendLine(Uid + "" + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + "" + suffix + ";");
            sb.AppendLine("");
            // Negated pin count, so twelve pin definitions write -12 and none writes 0.
            sb.AppendLine("" + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + "" + suffix + ";");
            // Only the 46x variant ends with this label; the other variant's text stops after the
            // pin count line.
            if (block)
                sb.AppendLine("_HaltProcessingBuffers:");

            return sb.ToString();
        }

        /// <summary>
        /// Gets the type of the processing.
        /// </summary>
        /// <value>
        /// The type of the processing.
        /// </value>
        public override EProcessingType ProcessingType => EProcessingType.Sample;

        /// <summary>
        /// Returns a collection of all the Sharc code in the algorithm                
        /// </summary>
        string ISharc46xAlgorithm.Code => generateAssmeblyCode(true, string.Empty);

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public override string Name => "MIXER__12_TO_1";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        ///Returns a collection of all the source lines used for the code.             
        /// </summary>
        ArrayList cSource => new ArrayList
        {
            "SharcXIMerger/Mixer12Pins.asm",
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
            ""
        };

        public SharcXIMerger() : base()
        {
            // Initialize runs after the base constructor, so base state such as the pin
            // definitions counted in the assembly text is available once construction ends.
            Initialize();
        }
    }
}
