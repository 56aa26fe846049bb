/*
 * Adapts the generic signal detection algorithm to the Sigma300 target: it adjusts module
 * parameters during configuration and builds the module's declaration text. Configure edits the
 * shared _moduleParameters list first and then hands off to the base class, so the base sees the
 * adjusted list. The Code getter reads Uid, RepCount and _pinDefinitions and returns one text
 * block of parameter declarations that ends in a separator line.
 */
using System;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300SignalDetection : SignalDetection, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Block;
        public override string ComputeReference => "sigma300SignalDetection";
        public override string Name => "Signal Detection";
        public override Version VersionNumber => new Version(1,0,0,0);

        /// <summary>
        /// Each of the three checks acts only when a parameter of that name exists. Single then
        /// throws if the name appears more than once, so each name must be unique in the list.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            if (_moduleParameters.Any(t => t.Name == "DSP"))
            {
                // The DSP and Threshold parameters are both switched to single-precision float.
                _moduleParameters.Single(t => t.Name == "DSP").UpdateDataFormat(EDataFormat.SinglePrecisionFloat);
            }

            if (_moduleParameters.Any(t => t.Name == "Threshold"))
            {
                _moduleParameters.Single(t => t.Name == "Threshold").UpdateDataFormat(EDataFormat.SinglePrecisionFloat);
            }

            if (_moduleParameters.Any(t => t.Name == "Filters Used"))
            {
                // A hidden Filters Used parameter is replaced rather than edited: it is removed
                // and a new numeric one is added with value 0, offset 0 and read-request mode. The
                // new one stays in the Hidden group and is tied to this module's Uid. A Filters
                // Used parameter outside the Hidden group is left as it is.
                if (_moduleParameters.Single(t => t.Name == "Filters Used").Group == "Hidden")
                {
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "Filters Used"));
					_moduleParameters.Add(new NumericParameter
						{
						Name = "Filters Used",
						Value = 0,
						ModuleId = Uid,
						Offset = 0,
						Mode = EPackageMode.ReadRequest,
						Group ="Hidden"
						}
                    );
                }
            }

            // The base call comes after the local edits, so it receives the list with the formats
            // and the replaced parameter already in place.
            base.Configure(sender, args);
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                // Lines are appended in a fixed order, so the layout of the returned text follows
                // the order of these calls.
                StringBuilder tempSb = new StringBuilder();
                tempSb.AppendLine(@";Module code offset: " + Uid );
                // With a Uid of 5 and a first pin named In, this writes ".PARAM/RAM/NAME=mod_5In =
                // 0.0;".
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_" + this.Uid + _pinDefinitions[0].Name + @" = " + @"0.0" + @";");
      

                // This loop writes one line for each pin after the first.
                for(int i = 1;i < _pinDefinitions.Count;i++)
                {
                    tempSb.AppendLine(@".PARAM/RAM/NAME=mod_" + this.Uid + _pinDefinitions[i].Name + @" = " + @"0.0" + @";");
                }
                // Uid is inserted with the "d" format into the ALG marker line that follows the
                // per-pin entries.
                tempSb.AppendLine(string.Format(@"; ALG C0={0:d} MODE=2", Uid));
                tempSb.AppendLine(@".MODULE/DM/SIZE=16;");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_CCount1 present_base  16385 ;");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_Count1 present_base  0 ;");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_c0");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_pcount ");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_Volume1Invert present_base");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_DummyCell");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_Int1_Return");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_Temp present_base");
                // Pin 1's attenuation entry is written in every case, so the getter needs at least
                // two pins.
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_" + this.Uid + _pinDefinitions[1].Name + @"_AttenuationDB = " + @"0.0" + @";");

                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_CX0 = 0.000000024;");

                // Pin i is indexed up to and including RepCount, so _pinDefinitions must hold at
                // least RepCount + 1 entries. With RepCount 3, this writes attenuation entries for
                // pins 2 and 3, each followed by a CMP_HI_THRESH line. With RepCount 1 or less,
                // the loop writes nothing.
                for(int i = 2;i <= this.RepCount;i++)
                {
                    tempSb.AppendLine(@".PARAM/RAM/NAME=mod_" + this.Uid + _pinDefinitions[i].Name + @"_AttenuationDB = " + @"0.0" + @";");
                    tempSb.AppendLine(@".PARAM/RAM/NAME=mod_CMP_HI_THRESH = 167772160;");
                }

                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_Flag_Decay present_base  500 ;");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_Fuh present_base  2147483647 ;");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_Flag_ThresholdDB present_base present_base present_base");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_Flag present_base");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_Active_Channels present_base");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_DummyCell");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_Zero present_base  0;");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_one = 0.0000001;");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_Flag_AttenuationDB present_base present_base present_base ;");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_DummyCell");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_Comparator_Temp present_base");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_Hold_Count present_base");
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_Hold_Time present_base");

                // Only pin 0 gets a threshold entry, and it comes after all the fixed
                // declarations.
                tempSb.AppendLine(@".PARAM/RAM/NAME=mod_" + this.Uid + _pinDefinitions[0].Name + @"_ThresholdDB = " + @"0.0"+ @";");

                tempSb.AppendLine(@";================================");
                return tempSb.ToString();
            }
        }
        /// <summary>
        /// Implemented explicitly, so it can be read only through an ISigma300Algorithm reference.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible => true;
        public Sigma300SignalDetection() : base()
        {
        }
    }
}
