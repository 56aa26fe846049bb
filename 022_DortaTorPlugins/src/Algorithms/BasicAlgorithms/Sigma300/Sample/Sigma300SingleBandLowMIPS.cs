/*
 * Sets up the single-band low-MIPS algorithm for the Sigma300 target and provides its module
 * declaration text. The constructor pushes three plugin properties through the base Configure. The
 * Code getter returns a fixed list of declaration lines, with entries built from Uid and the first
 * two pins.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
    public sealed class Sigma300SingleBandLowMIPS : SingleBandLowMIPS, ISigma300Algorithm
    {
        public Sigma300SingleBandLowMIPS() : base()
        {
            // The base constructor has already run when this body executes, so Uid is available to
            // the properties built here.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            // DSP is a user setting whose choices come from ItemSource, and its starting value is
            // "Sigma300DSP".
            args.NewProperties.Add(new PluginProperty
            {
                Name = "DSP",
                Value = "Sigma300DSP",
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = new List<object>
                {
                    "Sigma300DSP",
                    "Sigma300DSP",
                    "ADSP-2148xS4",
                    "ADSP-2156xS4"
                }
            });

            // IsSingleBand and SingleBand are both set to true. Their usage is None, so they are
            // not offered as user settings.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "IsSingleBand",
                Value = true,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            args.NewProperties.Add(new PluginProperty
            {
                Name = "SingleBand",
                Value = true,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None
            });

            // The instance passes itself as sender, so the three properties are applied during
            // construction.
            base.Configure(this, args);           
        }
        public override EProcessingType ProcessingType => EProcessingType.Block;
        public override string Name => "Sigma300 Single Band Low MIPS";
        public override Version VersionNumber => new Version(1,0,0,0);

        string ISigma300Algorithm.Code
        {
            get
            {
                // The entries are joined by ArrayListToString in list order. Pins 0 and 1 are
                // indexed, so at least two pins must be defined.
                return ArrayListToString(new ArrayList
                {
                    @";Module code offset: " + Uid,
                    @".PARAM/RAM/NAME=mod_" + this.Uid + _pinDefinitions[0].Name + @" = " + @"0.0" + @";",
                    @".PARAM/RAM/NAME=mod_" + this.Uid + _pinDefinitions[1].Name + @" = " + @"0.0" + @";",
                    string.Format(@"; ALG C0={0:d} MODE=2", Uid),
                    @".MODULE/DM/SIZE=11;",
                    @".PARAM/DM/NAME=mod_IBuffer_x mod_2_4 = 0 0 0 0;",
                    @".PARAM/dm/NAME=mod_" + this.Uid + _pinDefinitions[0].Name + @"_Int_ToBits = 0;",
                    @".PARAM/dm/NAME=mod_" + this.Uid + _pinDefinitions[1].Name + @"_Int_ToFloat = 0;",
                    @"; End of algo",
                    @";================================"
		});
            }
        }
        /// <summary>
        /// Public here, so it can also be read without going through the interface.
        /// </summary>
        public bool DebugVisible => true;
    }
}
