/*
 * Converts voice-activity-detector settings for ADAU145 parts into five plugin properties.
 * GenerateFromModuleParameters finds each setting by a Vd1Alpha prefix plus a suffix and reads it
 * as a double under the current culture. It then applies a logarithmic formula scaled by 48000,
 * rounds the result and appends a named PluginProperty to args.UpdatedProperties. Each block is
 * independent, so a missing key just omits that property, and other part numbers add nothing.
 */
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class VoiceActivityDetectMap2 : BaseModuleMap
    {
        /// <summary>
        /// Only SNRThreshold passes through as a plugin name, and it keeps its name.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
                                                                      {
                                                                          {
                                                                              "SNRThreshold",
                                                                              "SNRThreshold"
                                                                          }
                                                                      };

        private readonly IList<string> _pluginMessages = new List<string>
                                                             {
                                                                 "VoiceActivityDetectMap2 Messages"
                                                             };

        public override IDictionary<string, string> PluginMap
        {
            get { return _pluginMap; }
        }

        public override void GenerateFromModuleParameters(DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args,
                                                          IDictionary<string, object> moduleParameters,
                                                          string partNumber,
                                                          uint growthCount,
                                                          uint growthBCount,
                                                          uint inPins,
                                                          uint outPins)
        {
            if (partNumber.StartsWith("ADAU145"))
            {
                if (moduleParameters.Any(t => t.Key.StartsWith("Vd1Alpha", System.StringComparison.CurrentCulture) && t.Key.EndsWith("NoiseFloor", System.StringComparison.CurrentCulture)))
                {
                    var floatval = System.Convert.ToDouble(moduleParameters.First(t => t.Key.StartsWith("Vd1Alpha", System.StringComparison.CurrentCulture) && t.Key.EndsWith("NoiseFloor", System.StringComparison.CurrentCulture)).Value, System.Globalization.CultureInfo.CurrentCulture);

                    // Worked example: a value of 0.5 gives -0.5 * ln(0.5) = 0.3466, which times
                    // 48000 is 16635.5 and divided by pi is about 5295.2, rounded to 5295. A value
                    // of 1 makes the logarithm negative infinity and the result positive infinity,
                    // and values above 1 give NaN.
                    var val = System.Math.Round(-0.5 * (System.Math.Log(1 - floatval)) * 48000.0 / System.Math.PI);
                    args.UpdatedProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty() { Name = "VD1Alpha_NF", Value = val });
                }


                // The SQNRAttack exclusion is needed because such keys also end in Attack. Without
                // it, an SQNRAttack entry could be read here and reported as VD1Alpha_A as well as
                // VD1Alpha_SqA.
                if (moduleParameters.Any(t => t.Key.StartsWith("Vd1Alpha", System.StringComparison.CurrentCulture) && t.Key.EndsWith("Attack", System.StringComparison.CurrentCulture) && !t.Key.EndsWith("SQNRAttack", System.StringComparison.CurrentCulture)))
                {
                    var floatval = System.Convert.ToDouble(moduleParameters.First(t => t.Key.StartsWith("Vd1Alpha", System.StringComparison.CurrentCulture) && t.Key.EndsWith("Attack", System.StringComparison.CurrentCulture) && !t.Key.EndsWith("SQNRAttack", System.StringComparison.CurrentCulture)).Value, System.Globalization.CultureInfo.CurrentCulture);

                    // Converts to decibels and scales by 48000. For example, 0.5 gives 20 *
                    // log10(0.5) = -6.0206, which times 48000 is -288988.8, rounded to -288989.
                    // Values between 0 and 1 give negative results, 0 gives negative infinity, and
                    // Math.Round rounds halves to even.
                    var val = System.Math.Round(20 * System.Math.Log(floatval, 10) * 48000);
                    args.UpdatedProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty() { Name = "VD1Alpha_A", Value = val });
                }

                // Mirrors the attack block for Decay, excluding SQNRDecay for the same reason.
                if (moduleParameters.Any(t => t.Key.StartsWith("Vd1Alpha", System.StringComparison.CurrentCulture) && t.Key.EndsWith("Decay", System.StringComparison.CurrentCulture) && !t.Key.EndsWith("SQNRDecay", System.StringComparison.CurrentCulture)))
                {
                    var floatval = System.Convert.ToDouble(moduleParameters.First(t => t.Key.StartsWith("Vd1Alpha", System.StringComparison.CurrentCulture) && t.Key.EndsWith("Decay", System.StringComparison.CurrentCulture) && !t.Key.EndsWith("SQNRDecay", System.StringComparison.CurrentCulture)).Value, System.Globalization.CultureInfo.CurrentCulture);

                    // The leading minus makes decay results positive for values between 0 and 1,
                    // so 0.5 gives 288989.
                    var val = System.Math.Round(-20 * System.Math.Log(floatval, 10) * 48000);
                    args.UpdatedProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty() { Name = "VD1Alpha_D", Value = val });
                }

                // No exclusion is needed here, since a key ending in SQNRAttack never matches the
                // Decay blocks. This block uses the same formula as VD1Alpha_A.
                if (moduleParameters.Any(t => t.Key.StartsWith("Vd1Alpha", System.StringComparison.CurrentCulture) && t.Key.EndsWith("SQNRAttack", System.StringComparison.CurrentCulture)))
                {

                    var floatval = System.Convert.ToDouble(moduleParameters.First(t => t.Key.StartsWith("Vd1Alpha", System.StringComparison.CurrentCulture) && t.Key.EndsWith("SQNRAttack", System.StringComparison.CurrentCulture)).Value, System.Globalization.CultureInfo.CurrentCulture);

                    var val = System.Math.Round(20 * System.Math.Log(floatval, 10) * 48000);
                    args.UpdatedProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty() { Name = "VD1Alpha_SqA", Value = val });
                }

                if (moduleParameters.Any(t => t.Key.StartsWith("Vd1Alpha", System.StringComparison.CurrentCulture) && t.Key.EndsWith("SQNRDecay", System.StringComparison.CurrentCulture)))
                {

                    var floatval = System.Convert.ToDouble(moduleParameters.First(t => t.Key.StartsWith("Vd1Alpha", System.StringComparison.CurrentCulture) && t.Key.EndsWith("SQNRDecay", System.StringComparison.CurrentCulture)).Value, System.Globalization.CultureInfo.CurrentCulture);

                    // Uses the same formula as VD1Alpha_D, applied to the SQNRDecay entry.
                    var val = System.Math.Round(-20 * System.Math.Log(floatval, 10) * 48000);
                    args.UpdatedProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty() { Name = "VD1Alpha_SqD", Value = val });
                }

            }
        }

        public override IList<string> PluginMessages
        {
            get { return _pluginMessages; }
        }
    }

}
