/*
 * Implements a block-processing FIR filter plugin that tells its host how many words each memory
 * region needs and produces generated text for two algorithm interfaces. The tap count, a second
 * tap setting and the processing engine are read from plugin properties on every access. RepCount,
 * RepCount2, BlockSize, Uid and the pin definitions come from the FIRFilterPool base. One engine
 * test, written the same way in three places, picks RepCount or RepCount2 for the state size and
 * picks BuildXIPM2 or BuildXIPM for the text. Both builders only read state and join lines, so
 * members can be read in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using System.Globalization;
using DortaTor.TypeDefinitions.Plugins;
namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    #region FIR Filter Sharc--Block--Filter--Plugin
    /// <summary>
    /// A single sealed object serves both ISharcXIAlgorithm and ISharc46xAlgorithm. The two
    /// explicit Code members share the builders below and differ only in the arguments they pass,
    /// while the size properties are public members implemented once for both.
    /// </summary>
    public sealed class SharcXIFIRFilterPool : FIRFilterPool, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Holds the last value computed by SizeParamMem. It is overwritten on every read of that
        /// property and stays at 0 until the first read.
        /// </summary>
        private int numTapsByNumber;

        /// <summary>
        /// This is the only size that depends on the engine. It multiplies by RepCount for the
        /// engine matched in the first branch, and by RepCount2 for any other engine string,
        /// including an empty one.
        /// </summary>
        public long SizeState32Mem          // Output delay line memory size in 32-bit words
        {
            get
            {
                // ProcessingEngine is lowercased with the current culture and then compared
                // ordinally with the looked-up text, so any letter case in the property value
                // selects the same branch.
                if ((this.ProcessingEngine).ToLower(CultureInfo.CurrentCulture) == rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(321910))
                {
                    // Odd tap counts add 5 instead of 4, which is the same as rounding NumTaps up
                    // to the next even number and then adding 4. For example, 7 + 5 = 12 = 8 + 4,
                    // so 7 and 8 taps need the same space.
                    if ((this.NumTaps) % 2 == 0)
                    {
                        // Example with RepCount 3 and NumTaps 8: (8 + 4) * 3 + 1 = 37 words. The
                        // trailing + 1 is added after the multiplication, so it is a single extra
                        // word and is not repeated for each count.
                        return ((this.NumTaps + 4) * (this.RepCount)) + 1;
                    }
                    else
                    {
                        return ((this.NumTaps + 5) * (this.RepCount)) + 1;
                    }
                }
                else 
                {
                    // Same even/odd formula as the branch above, but multiplied by RepCount2, so
                    // changing RepCount has no effect on this size for other engines.
                    if ((this.NumTaps) % 2 == 0)
                    {
                        // Example with RepCount2 2 and NumTaps 10: (10 + 4) * 2 + 1 = 29 words.
                        return ((this.NumTaps + 4) * (this.RepCount2)) + 1;
                    }
                    else
                    {
                        return ((this.NumTaps + 5) * (this.RepCount2)) + 1;
                    }
                }

            }
        }//Size in 32bits

        /// <summary>
        /// Returns 0, so no region of this kind is requested from the host.
        /// </summary>
        public long SizeState48Mem          // Output delay line memory size in 32-bit words
        {
            get                
            { return 0; }
        }

        /// <summary>
        /// The tap count is rounded to the next odd number (even + 1, odd + 2), multiplied by
        /// NumTapsByThree, and then 2 is added plus 4 words per RepCount2. This size does not
        /// depend on the engine.
        /// </summary>
        public long SizeParamMem        // Filter Coefficients Memory size in words. Not defined if filter type is not selected
        {
            get
            {
                if ((this.NumTaps) % 2 == 0)
                {
                    // Example with NumTaps 8, NumTapsByThree 2 and RepCount2 3: (8 + 1) * 2 + 1 +
                    // 1 + 12 = 32. The getter also stores the result in numTapsByNumber, so
                    // reading this property changes object state.
                    this.numTapsByNumber = (this.NumTaps + 1) * (this.NumTapsByThree) + 1 + 1 + 4 * this.RepCount2;
                    return (numTapsByNumber);
                }
                else
                {
                    // Odd counts add 2, so 7 taps become 9, the same as the 8 + 1 of the even
                    // branch. NumTaps 7 with the numbers above also gives 32.
                    this.numTapsByNumber = (this.NumTaps + 2) * (this.NumTapsByThree) + 1 + 1 + 4 * this.RepCount2;
                    return (numTapsByNumber);
                }
            }

        }

        /// <summary>
        /// Circular-buffer regions are not requested: this property and SizeCirc48Mem both return
        /// 0.
        /// </summary>
        public long SizeCirc32Mem
        {
            get { return 0; }
        }
        public long SizeCirc48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// The scratch size is RepCount plus the literal 2 + 1. For example, RepCount 4 gives 7.
        /// Unlike the state size, it ignores the engine and never uses RepCount2.
        /// </summary>
        public long SizeScratchMem			// Size of internal scratch memory
        {
            //repCount+2+1
            get
            {

                return (this.RepCount + 2 + 1);
            }
        }

        /// <summary>
        /// Program-memory scratch equals RepCount2 words, whatever the engine and tap count.
        /// </summary>
        public long SizeScratchMemPM
        { get { return (this.RepCount2); } }

        /// <summary>
        /// This property and the next four size properties return 0, so none of those regions is
        /// requested from the host.
        /// </summary>
        public long SizeSIMDCirc32Mem		// Size of memory used by Circular Buffers in SIMD mode.
        { get { return 0; } }

        public long SizeScratchExtPreMem    // Number of entries required for table of external pre-load scratch.
        {
            get { return 0; }
        }


        public long SizeTableMem			// Size of internal table allocated in memory.
        {
            get { return 0; }
        }

        public long SizeState32BMem         // Output delay line memory size in 32-bit words
        {
            get { return 0; }
        }


        public long SizeState32CMem         // Output delay line memory size in 32-bit words
        {
            get { return 0; }
        }


        /// <summary>
        /// The ISharcXIAlgorithm code uses the same engine test as SizeState32Mem. It passes false,
        /// the looked-up text as the fragment s, and true so the optional line in each builder is
        /// written.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                if ((this.ProcessingEngine).ToLower(CultureInfo.CurrentCulture) == rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(321910))
                {
                    // With this engine, the text comes from BuildXIPM2, the builder that also
                    // splices RepCount and the negated counts.
                    return this.BuildXIPM2(false, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(6240), true);
                }
                // Every other engine value, including an empty string from a null property value,
                // uses BuildXIPM.
                return this.BuildXIPM(false, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(6240), true);
            }
        }

        /// <summary>
        /// No C source is supplied: CSource is always empty, while SourceType reports InternalC.
        /// </summary>
        public string CSource
        {
            get { return string.Empty; }
        }

        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        /// <summary>
        /// A new empty collection is built on every read, so items a caller adds to it are not
        /// kept.
        /// </summary>
        public ICollection<string> Properties
        {
            get { return new Collection<string>(); }
        }

        /// <summary>
        /// The ISharc46xAlgorithm code uses the same engine test, but passes true, an empty
        /// fragment and false. As a result, every splice of s adds nothing and neither builder
        /// writes its optional line.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                if ((this.ProcessingEngine).ToLower(CultureInfo.CurrentCulture) == rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(321910))
                {
                    return this.BuildXIPM2(true, string.Empty, false);
                }
                return this.BuildXIPM(true, string.Empty, false);
            }
        }

        /// <summary>
        /// Reported as block processing for every configuration.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// The display name is the text returned by the string lookup; it does not depend on any
        /// property.
        /// </summary>
        public override string Name
        {
            get { return rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(321924); }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        private string ProcessingEngine
        {
            get
            {
                // Matches the property name ignoring case under the current culture. Single throws
                // InvalidOperationException when no property or more than one property matches. A
                // null Value converts to an empty string, which then takes the non-matching branch
                // of every engine test.
                return Convert.ToString(this.PluginProperties.Single(x => x.Name.Equals(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(890560), StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            }
        }
        private int NumTaps
        {
            get
            {
                // Unlike ProcessingEngine, this name match is exact and case-sensitive, and ToList
                // copies the properties on each read. Convert.ToInt32 returns 0 for a null Value
                // and throws FormatException for text that is not an integer in the current
                // culture.
                return Convert.ToInt32(this.PluginProperties.ToList().Single(t => t.Name == rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(890536)).Value, CultureInfo.CurrentCulture);
            }
        }

        private int NumTapsByThree
        {
            get
            {
                // Read the same way as NumTaps but from another property. Its only use is as the
                // multiplier in SizeParamMem.
                return Convert.ToInt32(this.PluginProperties.ToList().Single(t => t.Name == rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(890478)).Value, CultureInfo.CurrentCulture);
            }
        }
        #region Block replacements Generic        
        /// <summary>
        /// Function to build PM layout and code
        /// </summary>
        /// <param name="e">Prepend export.</param>
        /// <param name="s">Cut control bits.</param>
        /// <param name="t">Add move pointer command.</param>
        /// <returns>PM layout and code.</returns>
        private string BuildXIPM(bool e, string s, bool t)
        {
            // Each fragment is added with AppendLine, so the result is the lines joined by
            // Environment.NewLine and ends with a trailing newline.
            StringBuilder p = new StringBuilder();

            // n numbers the target pins and the three entries after them. Its final value is later
            // counted back down, so a change to either section must be matched in the other.
            int n = 0;
            // ln numbers source pins on its own, starting again at 0 and independent of n.
            int ln = 0;

            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86692));
            // The header splices in the total pin count, not the number of targets, followed by s.
            // With the ISharc46xAlgorithm arguments, s adds nothing.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86774) + _pinDefinitions.Count.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            // Writes a five-line group for each pin flagged IsTarget and skips pins without the
            // flag. With no pins at all, both loops write nothing and only the fixed entries
            // remain.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40126));
                    // The group carries the pin's position i in the definition list, not its
                    // target number. The two differ once a non-target pin comes before a target.
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55376) + i.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55426));
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40206) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86830));
                    // n++ writes the current value and then advances it. With targets at positions
                    // 1 and 3, the groups carry i = 1, 3 and n = 0, 1.
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(73516) + (n++).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86880));
                }
            }
            // Three fixed entries follow the targets. The first two advance n, but the third
            // writes n without advancing. With two targets they get 2, 3 and 4, and n is left at
            // 4.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322060));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(73516) + (n++).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86880));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322104));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(73516) + (n++).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86880));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322158));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(73516) + n.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86880));
            // Source pins get their own group, with the pin position i and counter ln. A pin
            // flagged both IsTarget and IsSource appears in both loops.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsSource)
                {
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34340));
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55376) + i.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55426));
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34516) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(128346));
                    // For example, with sources at positions 0 and 2, this writes ln values 0 and
                    // 1.
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86934) + (ln++).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(128396));
                }
            }
            // From here on the lines are fixed, except those that splice in s, RepCount2,
            // BlockSize / 2 or Uid.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322216));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307476));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322294));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307534));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322342));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307612));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322424));
            // RepCount2 is written with the current culture's number format, like the other
            // positive counts in this method.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322494) + this.RepCount2.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322506));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322520));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322554));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(54496));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322600));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307780));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307814));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307872));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307942));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307960));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307990));
            // This fragment and several below are joined around s. With the ISharcXIAlgorithm
            // arguments, s is the looked-up text; with the ISharc46xAlgorithm arguments it adds
            // nothing.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322618) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322700));
            // RepCount2 and Uid are spliced into one line, so the text varies both with the
            // repetition count and with the instance.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + this.RepCount2.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + this.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(82916));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322768));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322856));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322902));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323016));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323134));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323148));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322768));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323170));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322768));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(121956));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323204));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(185036) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323246));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323304));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323134));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323346));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323370));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323406));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323440));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323462));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323530));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322618) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323578));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323594));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323620));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323662));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(88088));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323740) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(281054));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308138));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308204));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308252));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40570) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322768));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323838));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323856));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(50542));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35160));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            // BlockSize / 2 is integer division, so 64 gives 32 and 65 also gives 32.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + (this.BlockSize / 2).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + this.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308398));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308450));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308572));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(74544));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323898));
            // Uid is placed between two fragments here and as a line prefix in the next lines, so
            // two instances never produce identical text unless their Uid values match.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308874) + this.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35414));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308910));
            p.AppendLine(this.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(309148));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323998));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324122));
            p.AppendLine(this.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(309616));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(36204));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324148));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(84786) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324192));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324260));
            // Uid, then a fragment, then s, then the shared closing fragment: three varying parts
            // in one line.
            p.AppendLine(this.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(309738) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(309862));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(317684));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(309982));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(310034) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(120456) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(310088));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(310138));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(310182));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324298));
            // Only ISharcXIAlgorithm.Code passes true, so this single line appears only in that
            // output.
            if (t)
            {
                p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(317902));
            }
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(310474));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(310574));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324390));
            // Counts back down from the value left after the three fixed entries. With two targets
            // this writes 4, then 3, then 2, which are the same numbers as before but in reverse
            // order.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324438) + (n--).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324456));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324498));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324438) + (n--).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324456));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324552));
            // Writes n without decrementing it. The target pins' own numbers 0 and 1 are not
            // repeated in this countdown.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324438) + n.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324456));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323134));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323148));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324602));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323170));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323530));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(185036) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(88854));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324148));
            // Nothing is cached, so every read of either Code property rebuilds the whole text.
            return p.ToString();
        }

        #endregion
        #region Block replacements 46x
        /// <summary>
        /// Function to build PM layout and code
        /// </summary>
        /// <param name="e">Prepend export.</param>
        /// <param name="s">Cut control bits.</param>
        /// <param name="t">Add move pointer command.</param>
        /// <returns>PM layout and code.</returns>
        private string BuildXIPM2(bool e, string s, bool t)
        {
            // Same pin preamble as BuildXIPM, including the n and ln counting, so the worked
            // numbers there apply here too. The fixed body after the loops mixes shared fragments
            // with others used only here, in a different order.
            StringBuilder p = new StringBuilder();

            int n = 0;
            int ln = 0;

            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86692));
            // Pin count and s are spliced exactly as in BuildXIPM's header.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86774) + _pinDefinitions.Count.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40126));
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55376) + i.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55426));
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40206) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86830));
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(73516) + (n++).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86880));
                }
            }
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322060));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(73516) + (n++).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86880));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322104));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(73516) + (n++).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86880));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322158));
            // As in BuildXIPM, the last fixed entry writes n without advancing, leaving the value
            // the countdown below starts from.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(73516) + n.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86880));
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsSource)
                {
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34340));
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55376) + i.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(55426));
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34516) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(128346));
                    p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(86934) + (ln++).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(128396));
                }
            }
            // Unlike BuildXIPM, the fixed section starts straight after the source loop with a
            // shared fragment. An edit to a shared fragment affects both builders, but edits to
            // the order here do not.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307476));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324620));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307534));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324668));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322342));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307612));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322424));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322294));
            // RepCount2 is spliced with the current culture, as in BuildXIPM.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324682) + this.RepCount2.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322506));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324694));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322554));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322618) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
	    		p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324728));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(54496));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322600));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307780));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307814));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307872));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307942));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(307960));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(88034));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322216));
            // Same BlockSize / 2 rounding down as in BuildXIPM: 65 gives 32.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + (this.BlockSize / 2).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + this.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308398));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35160));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(88088));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324768));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324866));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324940));
            // This builder also splices RepCount, not only RepCount2, so its text changes with
            // both base counts.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + this.RepCount.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + this.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325018));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308252));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(281054));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308138));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308204));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40570) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325086));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325132));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325216));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325260));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325348));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323662));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323740) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325440));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323898));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(309862));
            // Uid prefixes this line, followed by a fragment and then s.
            p.AppendLine(this.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325524) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(36204));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325660));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325682));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325704));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(310034) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(120456) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(310088));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325754));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325796));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325828));
            // This line is written only when t is true. That happens only through
            // ISharcXIAlgorithm.Code when its engine test matches.
            if (t)
            {
                p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325844));
            }
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325890));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(325916));
            // The negated RepCount is formatted with InvariantCulture, so the minus sign is always
            // a hyphen-minus whatever the current culture. For example, RepCount 4 gives -4.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(231518) + (-1 * this.RepCount).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324390));
            // RepCount2 and Uid share a line here, as they do in BuildXIPM.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) + this.RepCount2.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + this.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(82916));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326016));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324866));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324940));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323016));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322768));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322856));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326056));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326070));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326092));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322902));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326124));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(120456) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323134));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323148));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322768));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323170));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322768));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(121956));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323204));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(185036) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
	    	p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323246));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323304));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323134));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323346));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323370));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323406));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323440));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323462));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323530));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322618) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323578));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323594));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323620));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(322768));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323838));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323856));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308252));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(281054));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308138));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308204));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40570) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(284268));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35160));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326170));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326282));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(50542));
            // Uid is placed between fragments, matching the same pattern in BuildXIPM.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308874) + this.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35414));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(308910));
            p.AppendLine(this.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(309148));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323998));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324122));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(284268));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326388));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(36204));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324148));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324260));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(309862));
            p.AppendLine(this.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326482));
            // The negated RepCount2 is also formatted with InvariantCulture. For example,
            // RepCount2 3 gives -3, followed by the fragment and s.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326530) + (-1 * this.RepCount2).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326586));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326602));
            p.AppendLine(this.Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326624));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324866));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(310574));
	     	p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326666));
            // Same reverse countdown of n as in BuildXIPM: with two targets it writes 4, 3 and
            // then 2.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324438) + (n--).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324456));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324498));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324438) + (n--).ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324456));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324552));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324438) + n.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324456));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326016));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(88854));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323134));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323148));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(324602));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323170));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(323530));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(185036) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            // The parameterless ToString formats RepCount with the current culture, the same as
            // the explicit CurrentCulture calls elsewhere.
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326714) + this.RepCount.ToString() + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326724));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326738));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326760));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326794));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(326842));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(120456) + s + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            p.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(17500));
            // Returns the rebuilt text without caching, like BuildXIPM.
            return p.ToString();
        }
        #endregion
    }
    #endregion
}
