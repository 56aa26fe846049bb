using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic
{
    /// <summary>
    /// To Split the targeted frequency into RMS values
    /// </summary>
    public class RMSWithTC : BaseCompute
    {
        /// <summary>
        /// Required field to provide a name which is different from any other compute plugin
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic.RMSWithTC"; }
        }

        /// <summary>
        /// Required field to provide a version number
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// In the process of converting parameters, Compute is called allowing for additional processing (if necessary) between 
        /// Informed and Abstracted forms of the parameter values/attributes
        /// </summary>
        /// <param name="abstractedParameters">input only, the parameters and their values prior to processing by the ParameterConverter</param>
        /// <param name="moduleParameters">in and out, the parameters and their values to be updated from processing by the ParameterConverter</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // These starting values only stand if no name matches. In that case nothing is written
            // to moduleParameters.
            double TargetManipulation = 1;
            double sRMSCompuhousing = 1;
            foreach (var param in abstractedParameters)
            {
                // This is a substring match, so every abstracted name containing
                // "TargetedManipulationSNR" is processed. Each one overwrites the same module
                // parameter, and the last one wins.
                if(param.Name.Contains("TargetedManipulationSNR"))
                {
                    sRMSCompuhousing = ((param as NumericParameter).Value);
                    double sInitialValue = 1;
                    // SingleOrDefault throws if more than one parameter is named "dBFullScale".
                    // The flag is read again for every name that matches, so it must be present
                    // whenever a matching parameter is.
                    var chkBox = abstractedParameters.SingleOrDefault(t => t.Name == "dBFullScale") as BooleanParameter;
                    if (!chkBox.Value && Convert.ToInt32(sRMSCompuhousing) != 0)
                    {
                        // Both conversions go through Convert.ToInt32, which rounds to the nearest
                        // integer and sends halves to the even neighbour. The setting is rounded
                        // before dividing and the result is rounded again. A setting of 10 gives
                        // 20000 / (10 × ln 10) ≈ 868.59, which becomes 869. A setting that rounds
                        // to 0 leaves the initial value at 1.
                        sInitialValue = Convert.ToInt32(20000 / (Convert.ToInt32(sRMSCompuhousing) * Math.Log(10)));
                    }
                    else if (chkBox.Value)
                    {
                        sInitialValue = sRMSCompuhousing;
                    }
                    // The result is 1 − 10^(initial / (10 × dB)), and the caller stores its
                    // absolute value. With dBFullScale set, an initial value of −20 and "Target
                    // Manipulation (dB)" of 2 give 10^(−20/20) = 0.1, so the result is 0.9. A dB
                    // value of 0 makes the exponent infinite or NaN.
                    TargetManipulation = 1 - Math.Pow(10, (sInitialValue / (10 * (abstractedParameters.SingleOrDefault(t => t.Name == "Target Manipulation (dB)") as NumericParameter).Value)));
                    (moduleParameters.SingleOrDefault(t => t.Name.Contains("TargetedManipulationSNR")) as NumericParameter).Value = Math.Abs(TargetManipulation);
                }
            }
        }

    }
    /// <summary>
    /// Copies "Bit32" and "EnableRunningAverage" as rounded integers and derives
    /// "RunningAverageScale" as their reciprocal. A value of 4 gives 1 / 4.00000001, which the
    /// float cast then rounds to 0.25.
    /// </summary>
    public class RunningAverage : BaseCompute
    {
        /// <summary>
        /// Required field to provide a name which is different from any other compute plugin
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic.RunningAverage"; }
        }

        /// <summary>
        /// Required field to provide a version number
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// In the process of converting parameters, Compute is called allowing for additional processing (if necessary) between 
        /// Informed and Abstracted forms of the parameter values/attributes
        /// </summary>
        /// <param name="abstractedParameters">input only, the parameters and their values prior to processing by the ParameterConverter</param>
        /// <param name="moduleParameters">in and out, the parameters and their values to be updated from processing by the ParameterConverter</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (var param in abstractedParameters)
            {
                if (param.Name == "Bit32")
                {
                    (moduleParameters.SingleOrDefault(t => t.Name == param.Name) as NumericParameter).Value = Convert.ToInt32((param as NumericParameter).Value, System.Globalization.CultureInfo.InvariantCulture);
                }
                else if (param.Name == "EnableRunningAverage")
                {
                    (moduleParameters.SingleOrDefault(t => t.Name == param.Name) as NumericParameter).Value = Convert.ToInt32((param as NumericParameter).Value, System.Globalization.CultureInfo.InvariantCulture);
                }
                // This runs on every iteration, not only after "EnableRunningAverage" is copied.
                // The scale therefore always follows the module's current value, even when that
                // parameter comes later in the input. Adding 1e-08 keeps the division finite when
                // the value is 0, which gives about 1e8.
                var val = (moduleParameters.SingleOrDefault(t => t.Name == "EnableRunningAverage") as NumericParameter).Value;
                (moduleParameters.First(t => t.Name == "RunningAverageScale") as NumericParameter).Value = (double)(float)(1.0 / (val + 1e-08));

            }
        }

    }

    public class SignalInvert : BaseCompute
    {
        /// <summary>
        /// Required field to provide a name which is different from any other compute plugin
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic.SignalInvert"; }
        }

        /// <summary>
        /// Required field to provide a version number
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// In the process of converting parameters, Compute is called allowing for additional processing (if necessary) between 
        /// Informed and Abstracted forms of the parameter values/attributes
        /// </summary>
        /// <param name="abstractedParameters">input only, the parameters and their values prior to processing by the ParameterConverter</param>
        /// <param name="moduleParameters">in and out, the parameters and their values to be updated from processing by the ParameterConverter</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Every abstracted parameter is treated as a boolean, and each one needs exactly one
            // module parameter of the same name. Single throws when that module parameter is
            // missing or duplicated. True maps to a −1 multiplier and false to 1.
            foreach (var param in abstractedParameters)
            {
                (moduleParameters.Single(t => t.Name == param.Name) as NumericParameter).Value = (param as BooleanParameter).Value ? -1 : 1;
            }
        }

    }

    public class SignalInvertSigma300 : BaseCompute
    {
        /// <summary>
        /// Required field to provide a name which is different from any other compute plugin
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic.SignalInvertSigma300"; }
        }

        /// <summary>
        /// Required field to provide a version number
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// In the process of converting parameters, Compute is called allowing for additional processing (if necessary) between 
        /// Informed and Abstracted forms of the parameter values/attributes
        /// </summary>
        /// <param name="abstractedParameters">input only, the parameters and their values prior to processing by the ParameterConverter</param>
        /// <param name="moduleParameters">in and out, the parameters and their values to be updated from processing by the ParameterConverter</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Same contract as SignalInvert, but the flag is written as 1 for true and 0 for false
            // instead of as a sign.
            foreach (var param in abstractedParameters)
            {
                (moduleParameters.Single(t => t.Name == param.Name) as NumericParameter).Value = (param as BooleanParameter).Value ? 1 : 0;
            }
        }

    }

    public class Trignometry : BaseCompute
    {
        /// <summary>
        /// Required field to provide a name which is different from any other compute plugin
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic.Trignometry"; }
        }

        /// <summary>
        /// Required field to provide a version number
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// In the process of converting parameters, Compute is called allowing for additional processing (if necessary) between 
        /// Informed and Abstracted forms of the parameter values/attributes
        /// </summary>
        /// <param name="abstractedParameters">input only, the parameters and their values prior to processing by the ParameterConverter</param>
        /// <param name="moduleParameters">in and out, the parameters and their values to be updated from processing by the ParameterConverter</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Parameters other than "Trignometry" are copied through unchanged. This assumes each
            // one is numeric and has a module parameter of the same name.
            foreach (var param in abstractedParameters)
            {
                if (param.Name == "Trignometry")
                {
                    // The function name becomes an index from 0 to 5, in the order Sine, Cosine,
                    // Tangent, Cotangent, Secant, Cosecant. The match is exact and case-sensitive.
                    switch ((param as StringParameter).Value)
                    {
                        case "Sine":
                            (moduleParameters.FirstOrDefault(t => t.Name == "Trignometry") as NumericParameter).Value = 0;
                            break;
                        case "Cosine":
                            (moduleParameters.FirstOrDefault(t => t.Name == "Trignometry") as NumericParameter).Value = 1;
                            break;
                        case "Tangent":
                            (moduleParameters.FirstOrDefault(t => t.Name == "Trignometry") as NumericParameter).Value = 2;
                            break;
                        case "Cotangent":
                            (moduleParameters.FirstOrDefault(t => t.Name == "Trignometry") as NumericParameter).Value = 3;
                            break;
                        case "Secant":
                            (moduleParameters.FirstOrDefault(t => t.Name == "Trignometry") as NumericParameter).Value = 4;
                            break;
                        case "Cosecant":
                            (moduleParameters.FirstOrDefault(t => t.Name == "Trignometry") as NumericParameter).Value = 5;
                            break;
                        // Any other string, including one differing only in case, falls back to 0,
                        // the same code as Sine.
                        default:
                            (moduleParameters.FirstOrDefault(t => t.Name == "Trignometry") as NumericParameter).Value = 0;
                            break;
                    }
                }
                else
                {
                    (moduleParameters.FirstOrDefault(t => t.Name == param.Name) as NumericParameter).Value = (param as NumericParameter).Value;
                }
            }
        }
    }

    public class ValueCrossDetection : BaseCompute
    {
        /// <summary>
        /// Required field to provide a name which is different from any other compute plugin
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic.ValueCrossDetection"; }
        }

        /// <summary>
        /// Required field to provide a version number
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// In the process of converting parameters, Compute is called allowing for additional processing (if necessary) between 
        /// Informed and Abstracted forms of the parameter values/attributes
        /// </summary>
        /// <param name="abstractedParameters">input only, the parameters and their values prior to processing by the ParameterConverter</param>
        /// <param name="moduleParameters">in and out, the parameters and their values to be updated from processing by the ParameterConverter</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            double Thresholdvalue = 0;
            foreach (var param in abstractedParameters)
            {
                // This is a substring match. Each matching name rewrites the same "UpperThreshold"
                // module value, so the last match wins.
                if (param.Name.Contains("ThresholdValue") && param.Name != "ThresholdValueIndB")
                {
                    Thresholdvalue = (param as NumericParameter).Value;
                    double sInitialValue = 1;
                    // SingleOrDefault throws if more than one parameter is named
                    // "ThresholdValueIndB".
                    var chkBox = abstractedParameters.SingleOrDefault(t => t.Name == "ThresholdValueIndB") as BooleanParameter;
                    if (chkBox.Value)
                    {
                        // Decibels are treated as an amplitude ratio, so the divisor is 20. For
                        // example, 20 dB gives 10, 0 dB gives 1 and −6 dB gives about 0.501.
                        sInitialValue = Math.Pow(10, Thresholdvalue / 20.0);
                    }
                    else
                    {
                        // With the flag clear, the threshold is passed on as a linear value
                        // without scaling.
                        sInitialValue = Thresholdvalue;
                    }
                    (moduleParameters.SingleOrDefault(t => t.Name.Contains("UpperThreshold")) as NumericParameter).Value = sInitialValue;
                }
            }
        }

    }

}
