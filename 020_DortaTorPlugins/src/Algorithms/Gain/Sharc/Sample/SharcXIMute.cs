/*
 * Generates processor code that mutes the target pins by storing zero through i0 and i1 with
 * stride m0 and clearing MR1, and reports one parameter word and no other memory. The channel
 * count, read from the "noofchannels" plugin property, selects the form of the code. With one
 * channel, every target pin gets both stores plus an MR1 clear. With more channels, only the first
 * target pin stores through i0, and MR1 is cleared once at the end. Both Code properties call the
 * same generator with a different family flag.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Sample
{
    public sealed class SharcXIMute : MuteAlgo, TypeDefinitions.Plugins.ISharcXIAlgorithm , TypeDefinitions.Plugins.ISharc46xAlgorithm
    {
        #region Private Methods

        private int NoOfChannels
        {
            get
            {
                // Re-read on each access; Single throws when no property, or more than one,
                // matches the name ignoring case, and Convert throws when the value is not integer
                // text.
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Equals("noofchannels", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            }
        }        

        #endregion

        #region Constructors

        public SharcXIMute()
        {
            // Set once at construction, so every instance starts with slew type reported as
            // unsupported.
            IsSlewTypeSupported = false;
        }

        #endregion

        #region Plugin Members

        public override TypeDefinitions.Plugins.EProcessingType ProcessingType
        {
            get
            {
                return TypeDefinitions.Plugins.EProcessingType.Block;
            }
        }


        public override string Name
        {
            get
            {
                return Utility.GetString(187566);
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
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

        public long SizeParamMem
        {
            get
            {
                // One parameter word, whatever the channel count or number of target pins.
                return 1;
            }
        }

        public long SizeCirc32Mem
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

        public TypeDefinitions.Plugins.EAlgorithmSource SourceType
        {
            get
            {
                return TypeDefinitions.Plugins.EAlgorithmSource.InternalC;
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

        #region ISharcXIAlgorithm Members

        string TypeDefinitions.Plugins.ISharcXIAlgorithm.Code
        {
            get
            {
                return GetString(false, String.Empty);
            }
        }

        public string CSource
        {
            get
            {
                return String.Empty;
            }
        }

        #endregion

        #region ISharc46xAlgorithm Members

        string TypeDefinitions.Plugins.ISharc46xAlgorithm.Code
        {
            get
            {
                return GetString(true, string.Empty);

            }
        }

        #endregion

        #region Private Methods
        
        private string GetString(bool forSharc46x, string functionName)
        {
            StringBuilder source = new StringBuilder();
            bool firstPass = true;

            // Example: one channel with two target pins gives two full blocks, so MR1 = 0 appears
            // twice; three channels with three target pins give i0 and i1 stores for the first
            // pin, only i1 stores for the other two, then one MR1 = 0.
            if (NoOfChannels == 1)
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        source.AppendLine("// " + Uid + "." + _pinDefinitions[i].Name + " = 0");
                        source.AppendLine("DM(i0, m0) = 0;");
                        source.AppendLine("DM(i1, m0) = 0;");
                        source.AppendLine("MR1 = 0;");
                    }
                }
            }
            else
            {
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        source.AppendLine("// " + Uid + "." + _pinDefinitions[i].Name + " = 0");
                        // Only the first target pin writes through i0; each later pin adds one
                        // more i1 store.
                        if (firstPass)
                        {
                            source.AppendLine("DM(i0, m0) = 0;");
                            source.AppendLine("DM(i1, m0) = 0;");
                            firstPass = false;
                        }
                        else
                        {
                            source.AppendLine("DM(i1, m0) = 0;");
                        }
                    }
                }
                // Emitted once after the loop, even when no pin is a target.
                source.AppendLine("MR1 = 0;");
            }

            // With one channel and no target pins, the result is an empty string.
            return source.ToString();
        }

        #endregion
    }
}
