namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Block
{
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Text;

    /// <summary>
    /// This algorithm will output the selected pin from a set of pins.  The user can
    /// specify whether to SWSlew when switching between different pin values.
    /// </summary>
    public sealed class SharcXIMonoSwitch1xN : MonoSwitch1xNSWSlew, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm Member

        /// <summary>
        /// Code to be inserted into the calling assemblies code
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Any slew type other than the string at entry 72300 selects the slewing code, so
                // that entry marks the no-slew choice.
                if (this.SelectedSlewType != StringTable.Get(72300))
                {
                    // The XI variant passes the suffix from entry 6240 into the generated lines
                    // and leaves out the extra 46x-only line.
                    return BuildSlewCode(false, StringTable.Get(6240));
                }
                return BuildNoSlewCode(false, StringTable.Get(6240));
            }
        }

        /// <summary>
        /// Code to be inserted into the calling assemblies code
        /// </summary>
        public string CSource
        {
            get
            {
                if (this.SelectedSlewType != StringTable.Get(72300))
                {
                    // CSource uses the same slew test as the code builders, so the C text and the
                    // processor code always follow the same path.
                    return BaseAlgorithm.ArrayListToString(SlewCSourceLines());
                }
                return BaseAlgorithm.ArrayListToString(NoSlewCSourceLines());
            }
        }
        #endregion

        #region ISharcXIAlgorithm Member

        /// <summary>
        /// Parameter space used (32 bits * value) in program memory segment. 
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // Without slew one parameter word is reserved; with slew the count follows
                // RepCount, so the size tracks the repetition count.
                return (this.SelectedSlewType == StringTable.Get(72300)) ? 1L : (this.RepCount);
            }
        }

        /// <summary>
        /// State space used (32 bits * value) in data memory segment. 
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // State memory is needed only when slewing; without slew no state words are
                // reserved, and otherwise RepCount words are.
                return (this.SelectedSlewType == StringTable.Get(72300)) ? 0L : (this.RepCount);
            }
        }

        /// <summary>
        /// State space used (48 bits * value) in data memory segment. 
        /// </summary>
        public long SizeState48Mem
        {
            get { return 0L; }
        }

        /// <summary>
        /// Circular buffer space used (32 bits * value) in data memory segment. 
        /// </summary>
        public long SizeCirc32Mem
        {
            get { return 0L; }
        }

        /// <summary>
        /// Circular buffer space used (48 bits * value) in data memory segment. 
        /// </summary>
        public long SizeCirc48Mem
        {
            get { return 0L; }
        }

        /// <summary>
        /// SIMD Circular buffer space used (32 bits * value) in data memory segment. 
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get { return 0L; }
        }

        /// <summary>
        /// Scratch space used (32 bits * value) in data memory segment. 
        /// </summary>
        public long SizeScratchMem
        {
            get { return 0L; }
        }

        /// <summary>
        /// Size of scratch space used for circular buffer pre/dmg (16 bit memory) 
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get { return 0L; }
        }

        /// <summary>
        /// Scratch space used (32 bits * value) in program memory segment. 
        /// </summary>
        public long SizeScratchMemPM
        {
            get { return 0L; }
        }

        /// <summary>
        /// Table space used (32 bits * value) in data memory segment. 
        /// </summary>
        public long SizeTableMem
        {
            get { return 0L; }
        }

        //size and type of state32B region
        public long SizeState32BMem
        {
            get { return 0L; }
        }

        //size and type of state32C region
        public long SizeState32CMem
        {
            get { return 0L; }
        }
        /// <summary>
        /// Indication of Data type used
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }
        #endregion

        #region ISharcXIAlgorithm Member

        /// <summary>
        /// Note: ISharcXIAlgorithm has many unused methods, they are provided for the only purpuse of 
        /// satisfying  the base Interface.
        /// </summary>
        public System.Collections.Generic.ICollection<string> Properties
        {
            // Always returns a new empty collection, so callers get no properties and changes to
            // it are not kept.
            get { return new Collection<string>(); }
        }
        #endregion

        #region ISharc46xAlgorithm Member

        /// <summary>
        /// Code to be inserted into the calling assemblies code
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                if (this.SelectedSlewType != StringTable.Get(72300))
                {
                    // The 46x variant builds the same code with an empty suffix and the extra line
                    // that only 46x output carries.
                    return BuildSlewCode(true, string.Empty);
                }
                return BuildNoSlewCode(true, string.Empty);
            }
        }

        #endregion

        #region BaseAlgorithm Member

        /// <summary>
        /// This property defines whether or not the algorithm runs on a block by block basis
        /// or is a continual processing algorithm.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            // Runs on a block-by-block basis, which matches the per-block loop count that the
            // builders derive from BlockSize.
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// This returns the name of the current algorithm.
        /// This name will be displayed within the list of avaiable algorithms that
        /// can be used within Signal Studio
        /// </summary>
        public override string Name
        {
            get { return StringTable.Get(108564); }
        }

        /// <summary>
        /// This returns the version number of the current algorithm.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the no-slew processor source. The order of AppendLine calls is the order of the
        /// emitted lines, so the steps must not be reordered. RepCount, BlockSize, Uid and the pin
        /// count are put in as text.
        /// </summary>
        private string BuildNoSlewCode(bool isSharc46x, string suffix)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(StringTable.Get(35160));
            builder.AppendLine(StringTable.Get(40126));
            builder.AppendLine(StringTable.Get(82042));
            builder.AppendLine(StringTable.Get(40206) + suffix + StringTable.Get(15412));
            builder.AppendLine(StringTable.Get(108716));
            builder.AppendLine(StringTable.Get(108794));
            // The repeat count and Uid are put into this line; both builders emit it the same way.
            builder.AppendLine(StringTable.Get(35380) + this.RepCount.ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(108906));
            builder.AppendLine(StringTable.Get(34340));
            builder.AppendLine(StringTable.Get(82042));
            builder.AppendLine(StringTable.Get(34516) + suffix + StringTable.Get(15412));
            // The loop count is half the block size because each pass handles two samples; integer
            // division drops an odd remainder, so a block size of 65 gives 32.
            builder.AppendLine(StringTable.Get(35380) + (this.BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(68146));
            builder.AppendLine(StringTable.Get(108962));
            builder.AppendLine(StringTable.Get(109080));
            builder.AppendLine(this.Uid + StringTable.Get(68988));
            builder.AppendLine(this.Uid + StringTable.Get(109112));
            builder.AppendLine(StringTable.Get(36204));
            // The pin count is emitted negated, so with 4 pins the value written is -4.
            builder.AppendLine(StringTable.Get(84728) + (-1 * this._pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + suffix + StringTable.Get(15412));
            // Only 46x output gets this trailing line; the XI output ends after the pin-count
            // line.
            if (isSharc46x)
            {
                builder.AppendLine(StringTable.Get(17500));
            }
            return builder.ToString();
        }

        [SpecialName]
        private static ArrayList NoSlewCSourceLines()
        {
            return new ArrayList { 
                StringTable.Get(109250), StringTable.Get(109290), StringTable.Get(109328), StringTable.Get(46834),
                StringTable.Get(89098), StringTable.Get(109420), StringTable.Get(94148), StringTable.Get(85730),
                StringTable.Get(8060), StringTable.Get(58932), StringTable.Get(9128), StringTable.Get(13446),
                StringTable.Get(8212), StringTable.Get(109490), StringTable.Get(8212), StringTable.Get(89496),
                StringTable.Get(8250), StringTable.Get(8956), StringTable.Get(8212), StringTable.Get(109530),
                StringTable.Get(8250), StringTable.Get(109560), StringTable.Get(8250), StringTable.Get(8260)
             };
        }

        /// <summary>
        /// Builds the slewing processor source. Like the no-slew builder it emits lines in call
        /// order, and it also writes the slew step constant.
        /// </summary>
        private string BuildSlewCode(bool isSharc46x, string suffix)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(StringTable.Get(40126));
            builder.AppendLine(StringTable.Get(82042));
            builder.AppendLine(StringTable.Get(40206) + suffix + StringTable.Get(15412));
            builder.AppendLine(StringTable.Get(108716));
            // Slew step is 2 raised to the negative SlewStepFactor; a factor of 10 gives 2^-10,
            // about 0.000977, written with the invariant culture's number format.
            double slewStep = Math.Pow(2D, -MonoSwitch1xNSWSlew.SlewStepFactor);
            builder.AppendLine(StringTable.Get(74530) + slewStep.ToString(CultureInfo.InvariantCulture) + StringTable.Get(15412));
            builder.AppendLine(StringTable.Get(35380) + this.RepCount.ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(108906));
            builder.AppendLine(StringTable.Get(34340));
            builder.AppendLine(StringTable.Get(82042));
            builder.AppendLine(StringTable.Get(34516) + suffix + StringTable.Get(15412));
            builder.AppendLine(StringTable.Get(109638));
            builder.AppendLine(StringTable.Get(109808));
            builder.AppendLine(StringTable.Get(109932));
            builder.AppendLine(StringTable.Get(109962));
            builder.AppendLine(StringTable.Get(109994));
            builder.AppendLine(StringTable.Get(110024));
            builder.AppendLine(StringTable.Get(110046));
            builder.AppendLine(StringTable.Get(110076));
            builder.AppendLine(StringTable.Get(82790));
            builder.AppendLine(StringTable.Get(25960));
            builder.AppendLine(StringTable.Get(110106));
            builder.AppendLine(StringTable.Get(35160));
            builder.AppendLine(StringTable.Get(17500));
            // The 46x build repeats this line, so it appears twice there and once in the XI build.
            if (isSharc46x)
            {
                builder.AppendLine(StringTable.Get(17500));
            }
            builder.AppendLine(StringTable.Get(110126));
            // Same halved block count as in the no-slew code, so a block size of 64 runs 32
            // passes.
            builder.AppendLine(StringTable.Get(35380) + (this.BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(68146));
            builder.AppendLine(StringTable.Get(110148));
            builder.AppendLine(StringTable.Get(110268));
            builder.AppendLine(this.Uid + StringTable.Get(110328));
            builder.AppendLine(StringTable.Get(36204));
            builder.AppendLine(StringTable.Get(17500));
            // Same doubling for 46x as above, placed before the closing section of the slew loop.
            if (isSharc46x)
            {
                builder.AppendLine(StringTable.Get(17500));
            }
            builder.AppendLine(StringTable.Get(110450));
            builder.AppendLine(this.Uid + StringTable.Get(110534));
            // Negated pin count, as in the no-slew code; with 3 pins the value written is -3.
            builder.AppendLine(StringTable.Get(84728) + (-1 * this._pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + suffix + StringTable.Get(15412));
            return builder.ToString();
        }

        [SpecialName]
        private static ArrayList SlewCSourceLines()
        {
            return new ArrayList { 
                StringTable.Get(88908), StringTable.Get(85020), StringTable.Get(6648), StringTable.Get(46834),
                StringTable.Get(6998), StringTable.Get(7234), StringTable.Get(110676), StringTable.Get(110764),
                StringTable.Get(110846), StringTable.Get(110928), StringTable.Get(110968), StringTable.Get(94148),
                StringTable.Get(111042), StringTable.Get(9128), StringTable.Get(85730), StringTable.Get(111172),
                StringTable.Get(111188), StringTable.Get(111276), StringTable.Get(111320), StringTable.Get(111368),
                StringTable.Get(111426), StringTable.Get(111474), StringTable.Get(58932), StringTable.Get(85796),
                StringTable.Get(8212), StringTable.Get(111634), StringTable.Get(111736), StringTable.Get(111848),
                StringTable.Get(111932), StringTable.Get(111974), StringTable.Get(112012), StringTable.Get(112052),
                StringTable.Get(9128), StringTable.Get(8250), StringTable.Get(112098), StringTable.Get(112176),
                StringTable.Get(8260)
             };
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public SharcXIMonoSwitch1xN()
        {
        }
        #endregion
    }
}
