/*
 * Sigma300 form of the SuperBass mono algorithm: the constructor prunes the inherited parameter
 * list, the overrides fix the processing type, display name and version, and the explicitly
 * implemented Code property emits the module's assembler constant declarations. Code reads Uid and
 * the inherited pin definitions each time it is read, so its text follows their values at that
 * moment, not at construction.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Collections;
using DortaTor.TypeDefinitions.Parameters;
using System.Linq;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sigma300.Sample
{
    /// <summary>
    /// Sealed, so these overrides are final; the parameter and pin lists used below are not
    /// declared here and come from the base class.
    /// </summary>
    public sealed class Sigma300SuperBassMono : SuperBassMonoAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// Drops the fundamental-frequency parameter from this variant; the Any check leaves the
        /// list untouched when no name contains that text. Single demands exactly one match, so two
        /// matching names would throw InvalidOperationException.
        /// </summary>
        public Sigma300SuperBassMono()
        {
            if (_moduleParameters.Any(t => t.Name.Contains("FundamentalFrequency")))
            {
                _moduleParameters.Remove(_moduleParameters.Single(t => t.Name.Contains("FundamentalFrequency")));
            }
        }
        /// <summary>
        /// Block processing is reported for this variant whatever the base class would return.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }
        /// <summary>
        /// Fixed display name that does not include Uid, so every instance reports the same name.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Sigma300 SuperBass SS-Gain";
            }
        }
        /// <summary>
        /// A new Version object is built on every read, so compare versions by value, not by
        /// reference.
        /// </summary>
        public override System.Version VersionNumber
        {
            get
            {
                return new System.Version(1, 0, 0, 0);
            }
        }
        /// <summary>
        /// Explicit implementation, so Code can only be reached through an ISigma300Algorithm
        /// reference, not through the class type.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Each constant name is prefixed with sub_ and the Uid, so several instances of
                // this module can sit in one program without name clashes. The pin lines index
                // _pinDefinitions[0] and [1] and need at least two pins defined.
                return
                (BaseAlgorithm.ArrayListToString(new ArrayList(){
                    string.Format(@".const sub_{0}_moduleDataPageSize   = 262; // This stored the length (n - 2 where n is the number of total data words) allocated by module code so that we have a header (number and length of the data module chain) and headroom in the module capture data", Uid),
                    @".const sub_" + Uid + _pinDefinitions[0].Name + @"PinNum; ",
                    @".const sub_" + Uid + _pinDefinitions[1].Name + @"PinNum; ",
                    string.Format(@".const sub_{0}_ManualControl.ModuleCounter    = 22;   // Module counter currently results in 8.16 format and starts at 1",Uid),
                    string.Format(@".const sub_{0}_ManualControl.GainSlewShift    = 10;  //Define log2 of gain slew rate", Uid),
                    string.Format(@".const sub_{0}_ManualControl.GainSlewRate     = 0x2000; //Define gain slew rate", Uid),
                    string.Format(@".const sub_{0}_ManualControl.lowpassCoeffNum  = 3;", Uid),
                    string.Format(@".const sub_{0}_ManualControl.lowpassCoeffDen  = 2;", Uid),
                    string.Format(@".const sub_{0}_ManualControl.lowpassOneMinusAlpha  = 0x2000;", Uid),
                    string.Format(@".const sub_{0}_ManualControl.lowpassAlpha  = 0x6000;", Uid),
                    string.Format(@".const sub_{0}_ManualControl.hardClippingPeak=0x7FFFF800;", Uid),
                    string.Format(@".const sub_{0}_ManualControl.fitlerShift=16;", Uid),
                    string.Format(@".const sub_{0}_ManualControl.peakDetectorDecayRate=0x7fed;", Uid),
                    string.Format(@".const sub_{0}_ManualControl.peakDetectorDecayRateInverse=0x401;", Uid),
                    string.Format(@".const sub_{0}_ManualControl.peakDetectorDecayShift=0xe;", Uid),
                    string.Format(@".const sub_{0}_ManualControl.halfValue = 0x400000;", Uid),
                    string.Format(@".const sub_{0}_ManualControl.OnStatus   = 1;", Uid),
                    string.Format(@".const sub_{0}_ManualControl.OffStatus   = 0;", Uid),
                    string.Format(@".const sub_{0}_ManualControl.OnTrig   = 0;", Uid),
                    string.Format(@".const sub_{0}_ManualControl.OffTrig   = 1;", Uid),
                }));
            }
        }
        /// <summary>
        /// Always true and independent of any instance state.
        /// </summary>
        public bool DebugVisible
        {

            get
            {
                return true;
            }
        }
    }
}
