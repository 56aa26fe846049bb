/*
 * Turns a router module's user-facing parameters into the values its processing module reads.
 * Compute first reads the Signals, Tabs, IndexNumber and SampleRate values, then walks every
 * abstracted parameter once. For each one it picks a branch by name and writes smoothing filter
 * coefficients, a signal count, per-index gains or index settings into the module parameter of the
 * matching name. Gains arrive in decibels and are written as linear factors, or as zero when the
 * paired mute flag is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using System.Globalization;

namespace DortaTor.Plugins.ComputeFunctions.MixersandSplitters
{
  public class AudioSignalRouterExtIndexWithTab : DortaTor.TypeDefinitions.Plugins.BaseCompute
  {
   public override string Name { get { return "Audio Signal Router With Index & Tab"; } }
   public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
   /// <summary>
   /// Abstracted parameters whose names match no branch are ignored. Targets are looked up by exact
   /// name, and SingleOrDefault throws when a name occurs more than once.
   /// </summary>
   public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {   
          int SignalCount = 0;
          int TabCount = 0;
          int IndexNumber = 1;
          double SmootingType = 1;
          double SmoothingTime=0;
          double SampleRate = 44000;
          // Holds the feedback coefficient and its complement, which are written to c_coeffs1 and
          // c_coeffs2.
          double[] FilterCoeffs = new double[2];
          {
            // These four values are read before the loop so the branches below can use them
            // whatever order the parameters arrive in. Each must exist exactly once as a
            // NumericParameter.
            SignalCount = Convert.ToInt32((abstractedParameters.SingleOrDefault(m => m.Name == "Signals") as NumericParameter).Value);
            TabCount = Convert.ToInt32((abstractedParameters.SingleOrDefault(m => m.Name == "Tabs") as NumericParameter).Value);
            IndexNumber = Convert.ToInt32((abstractedParameters.SingleOrDefault(m => m.Name == "IndexNumber") as NumericParameter).Value);
            SampleRate = Convert.ToInt32((abstractedParameters.SingleOrDefault(m => m.Name == "SampleRate") as NumericParameter).Value);
            foreach (var param in abstractedParameters)
            {
                if (param.Name == "Smoothing")
                {
                     SmootingType = Convert.ToDouble((param as NumericParameter).Value);
                     // SmootingType 1 gives 0.04 / 1000 = 0.00004, and each step up doubles it, so
                     // 2 gives 0.00008.
                     SmoothingTime =  (0.04 * Math.Pow(2, SmootingType - 1))/1000;
                     // The coefficient is exp(-1/(time*rate)). At rate 44000 and type 1 the
                     // product is 1.76, so the coefficient is about 0.567 and its complement about
                     // 0.433; the two always sum to 1.
                     FilterCoeffs[0] = Math.Exp(-1 / (SmoothingTime * SampleRate));
                     FilterCoeffs[1] = 1 - FilterCoeffs[0];
                     (moduleParameters.SingleOrDefault(m => m.Name == "c_coeffs1") as NumericParameter).Value = FilterCoeffs[0];
                     (moduleParameters.SingleOrDefault(m => m.Name == "c_coeffs2") as NumericParameter).Value = FilterCoeffs[1];         
                }
                else if (param.Name == "SignalCount")
                {
                    // The written value is this parameter times T*S+T+S. For value 1, Tabs 2 and
                    // Signals 3 that is 1 * (6+2+3) = 11.
                    double signalcount = Convert.ToDouble((param as NumericParameter).Value);
                    (moduleParameters.SingleOrDefault(m => m.Name == "c_signalnumber") as NumericParameter).Value = Convert.ToDouble(signalcount * (TabCount * SignalCount + TabCount + SignalCount));

                }
                else
                {  
                    int Sinindex0;
                    int Tabindex0;
                    // "_SinCoeff_" does not contain "_Sin_", so coefficient names fall through to
                    // the next branch.
                    if (param.Name.Contains("_Sin_"))
                    {
                          // Splitting on the marker and on underscores, with empty entries
                          // removed, turns "3_Sin_2" into ["3", "2"]. The first two tokens must
                          // parse as integers.
                          string[] sinParameterValues = param.Name.Split(new[]{ "_Sin_", "_" },
                            StringSplitOptions.RemoveEmptyEntries);
                          Sinindex0 = Convert.ToInt32(sinParameterValues[0], CultureInfo.CurrentCulture);
                          Tabindex0= Convert.ToInt32(sinParameterValues[1], CultureInfo.CurrentCulture);
                          var sinParameterName = "SignalMutexIn_" + Sinindex0.ToString(CultureInfo.CurrentCulture) + "_" +
                                                    Tabindex0.ToString(CultureInfo.CurrentCulture);
                          // A set mute flag forces a zero gain; otherwise the decibel value
                          // becomes linear, so -6 gives about 0.501 and 0 gives 1.
                          var sinParameterValue = Convert.ToBoolean((abstractedParameters.SingleOrDefault(t => t.Name == sinParameterName) as BooleanParameter).Value) ? 0 : Math.Pow(10, (param as NumericParameter).Value / 20);
                         (moduleParameters.SingleOrDefault(t => t.Name == param.Name) as NumericParameter).Value = sinParameterValue;

                    }
                    else if (param.Name.Contains("_SinCoeff_"))
                    {
                          string[] sinCoeffParameterValues = param.Name.Split(new[]{ "_SinCoeff_", "_" },
                            StringSplitOptions.RemoveEmptyEntries);
                          Sinindex0 = Convert.ToInt32(sinCoeffParameterValues[0], CultureInfo.CurrentCulture);
                          Tabindex0 = Convert.ToInt32(sinCoeffParameterValues[1], CultureInfo.CurrentCulture);
                          // The mute flag for a coefficient uses the same two indices under its
                          // own prefix.
                          var sinCoeffParameterName = "SignalMutexInCoeff_" + Sinindex0.ToString(CultureInfo.CurrentCulture) + "_" +
                                                    Tabindex0.ToString(CultureInfo.CurrentCulture);
                          var sinCoeffParameterValue = Convert.ToBoolean((abstractedParameters.SingleOrDefault(t => t.Name == sinCoeffParameterName) as BooleanParameter).Value) ? 0 : Math.Pow(10, (param as NumericParameter).Value / 20);
                         (moduleParameters.SingleOrDefault(t => t.Name == param.Name) as NumericParameter).Value = sinCoeffParameterValue;

                    }
                    else if (param.Name.Contains("_TapPosition_"))
                    {
                          // Tap names carry three integers, so "1_TapPosition_4_2" yields
                          // Sinindex0 1, tap 4 and Tabindex0 2.
                          string[] tapsinParameterValues = param.Name.Split(new[]{ "_TapPosition_", "_", "_" },
                            StringSplitOptions.RemoveEmptyEntries);
                          Sinindex0 = Convert.ToInt32(tapsinParameterValues[0], CultureInfo.CurrentCulture);
                          int Tapindexvalue = Convert.ToInt32(tapsinParameterValues[1], CultureInfo.CurrentCulture);
                          Tabindex0 = Convert.ToInt32(tapsinParameterValues[2], CultureInfo.CurrentCulture);
                          var tapsinParameterName = "SignalMutexInTaps_" + Sinindex0.ToString(CultureInfo.CurrentCulture) + "_" + Tapindexvalue.ToString(CultureInfo.CurrentCulture) + "_" + 
                                                    Tabindex0.ToString(CultureInfo.CurrentCulture);
                          // This follows the same mute-or-decibel rule as above, keyed by all
                          // three indices.
                          var tapsinParameterValue = Convert.ToBoolean((abstractedParameters.SingleOrDefault(t => t.Name == tapsinParameterName) as BooleanParameter).Value) ? 0 : Math.Pow(10, (param as NumericParameter).Value / 20);
                         (moduleParameters.SingleOrDefault(t => t.Name == param.Name) as NumericParameter).Value = tapsinParameterValue;
                    }


                    else if (param.Name == "IndexNumber")
                    {
                          // Only modules that expose c_ADIAL2_FastMode receive these values. The
                          // stored index is IndexNumber minus one, so 1 becomes 0, and the input
                          // total is T*S+T+S, for example 11 with Tabs 2 and Signals 3.
                          if (moduleParameters.Any(t => t.Name == "c_ADIAL2_FastMode"))
                            {
                                (moduleParameters.SingleOrDefault(t => t.Name == "c_ADIAL2_FastMode") as NumericParameter).Value = IndexNumber - 1;
                                (moduleParameters.SingleOrDefault(t => t.Name == "c_totalinputsignals") as NumericParameter).Value = TabCount * SignalCount + TabCount + SignalCount;
                            }

                        }

                  }
            }   
            }
         }
      }
}
