/*
 * Describes a stereo lowpass filter block for a plugin host that targets two processor families.
 * It reports how much memory each section needs, along with its processing type, display name and
 * version. Its implementation is supplied as C source rather than assembly. Only the 32-bit state
 * memory depends on configuration: it is derived from the plugin property named by
 * SizingPropertyName, read through GetSizingPropertyValue, so that property must exist before
 * SizeState32Mem is queried. The C source is rebuilt by BuildCSource each time CSource is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
	#region Plugin Attributes
    #pragma warning disable 1591  //Disabling missing doc tags, for each of the plugin attributes.
    /// <summary>
    /// Defines the elliptical interpolated IIR lowpass filter.
    /// </summary>
    public sealed class SharcEllipticalInterpolatedIIRLowpassStereo : EllipticalInterpolatedIIRLowpassStereoAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
	{
        /// <summary>
        /// Name of the plugin property that drives the state memory size; it is matched regardless
        /// of case, so exactly one property may carry this name in any casing.
        /// </summary>
        private const string SizingPropertyName = "SizingProperty";

        /// <summary>
        /// Both explicit Code implementations yield an empty string; the filter's code reaches the
        /// host through CSource instead, as SourceType declares.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return string.Empty;
            }
        }

        public long SizeState32Mem
        {
            get
            {
                // One word plus four words for each of 2n + 3 entries, where n is the sizing
                // property value; for n = 2 that is 1 + 4 * 7 = 29. Reading this calls
                // GetSizingPropertyValue, so it throws if that property is absent, duplicated or
                // not an integer.
                return 1L + 4L * (2L * GetSizingPropertyValue() + 3L);
            }
        }

        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeParamMem
        {
            get
            {
                // Parameter memory is a fixed six, independent of the sizing property.
                return 6;
            }
        }

        public long SizeCirc32Mem
        {
            get
            {
                //
                // Set to size of the data buffers in the Circ32 and 48 memory sections
                // in the assembly source.
                //
                return 0;
            }
        }

        public long SizeCirc48Mem
        {
            get
            {
                //
                // Set to size of the data buffers in the Circ32 and 48 memory sections
                // in the assembly source.
                //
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

        public long SizeSIMDCirc32Mem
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

        string ISharcXIAlgorithm.Code
        {
            get
            {
                StringBuilder retstr = new StringBuilder();
                return retstr.ToString();
            }
        }

		public string CSource
		{
			get
			{
                // The text is built anew on every read, since nothing here caches the result of
                // BuildCSource.
                return BuildCSource();
            }
		}

		public EAlgorithmSource SourceType
		{
			get
			{
				return EAlgorithmSource.InternalC;
			}
		}

        /// <summary>
        /// This property has no meaning here currently.
        /// </summary>
		public ICollection<string> Properties
		{
			get
			{
				// A fresh empty collection is returned on each read, so anything a caller adds to
				// it is not kept.
				return new System.Collections.ObjectModel.Collection<string>();
			}
		}

		public override EProcessingType ProcessingType
		{
			get
			{
				return EProcessingType.Block;
			}
		}

		public override string Name
		{
			get
			{
				//Short name/Identifier to be displayed in the UI.
                return "Elliptical(Interp) IIR LPF Stereo";
			}
		}

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0); //Major, Minor, Build, Revision
            }
        }

        private long GetSizingPropertyValue()
        {
            // Single throws InvalidOperationException when no property or more than one property
            // matches the name, so a missing or duplicated sizing property surfaces as an
            // exception rather than as a zero size.
            PluginProperty property = base.PluginProperties.ToList()
                .Single(x => x.Name.Equals(SizingPropertyName, StringComparison.CurrentCultureIgnoreCase));
            // The value is converted using the current culture's number format; a string that is
            // not an integer throws FormatException, and one beyond the range of long throws
            // OverflowException.
            return Convert.ToInt64(property.Value, CultureInfo.CurrentCulture);
        }

        private static string BuildCSource()
        {
            // Collects the C source one line per entry, in the order it must appear; empty entries
            // stay in the list as their own lines, and entries added more than once appear each
            // time they are added.
            ArrayList arl = new ArrayList();
            arl.Add("<source line 1>");
            arl.Add("<source line 2>");
            arl.Add("<source line 3>");
            arl.Add("<source line 4>");
            arl.Add("<source line 5>");
            arl.Add("");
            arl.Add("<source line 7>");
            arl.Add("<source line 8>");
            arl.Add("<source line 9>");
            arl.Add("<source line 10>");
            arl.Add("<source line 11>");
            arl.Add("");
            arl.Add("<source line 13>");
            arl.Add("<source line 14>");
            arl.Add("<source line 15>");
            arl.Add("<source line 16>");
            arl.Add("<source line 17>");
            arl.Add("");
            arl.Add("<source line 19>");
            arl.Add("<source line 20>");
            arl.Add("<source line 21>");
            arl.Add("<source line 22>");
            arl.Add("");
            arl.Add("<source line 24>");
            arl.Add("<source line 25>");
            arl.Add("<source line 26>");
            arl.Add("<source line 27>");
            arl.Add("<source line 28>");
            arl.Add("<source line 29>");
            arl.Add("<source line 30>");
            arl.Add("<source line 31>");
            arl.Add("<source line 27>");
            arl.Add("<source line 33>");
            arl.Add("<source line 29>");
            arl.Add("<source line 35>");
            arl.Add("<source line 36>");
            arl.Add("<source line 27>");
            arl.Add("<source line 38>");
            arl.Add("<source line 39>");
            arl.Add("<source line 40>");
            arl.Add("<source line 41>");
            arl.Add("<source line 42>");
            arl.Add("<source line 43>");
            arl.Add("<source line 44>");
            arl.Add("<source line 45>");
            arl.Add("<source line 46>");
            arl.Add("<source line 47>");
            arl.Add("<source line 48>");
            arl.Add("<source line 49>");
            arl.Add("<source line 50>");
            arl.Add("<source line 51>");
            arl.Add("<source line 48>");
            arl.Add("<source line 53>");
            arl.Add("<source line 50>");
            arl.Add("<source line 55>");
            arl.Add("<source line 48>");
            arl.Add("<source line 57>");
            arl.Add("<source line 50>");
            arl.Add("<source line 29>");
            arl.Add("<source line 60>");
            arl.Add("<source line 61>");
            arl.Add("<source line 62>");
            arl.Add("<source line 63>");
            // BaseAlgorithm.ArrayListToString turns the ordered list into the single string that
            // CSource returns.
            return BaseAlgorithm.ArrayListToString(arl);
        }
        #pragma warning restore 1591
        #endregion
	}
}
