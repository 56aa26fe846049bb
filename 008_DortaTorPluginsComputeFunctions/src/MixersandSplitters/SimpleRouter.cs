/*
 * Turns per-input routing settings into module parameters for a router. For each input row it
 * reads a station index, a gain in dB and a mute flag from the abstracted parameters, which gives
 * an index vector and a linear amplitude vector. The method then branches on whether the module
 * parameters contain an UpdateZipper entry. If they do, it derives two smoothing coefficients and
 * expands the indices into a one-hot routing matrix, written to DataIn as single-precision floats.
 * Otherwise the raw index vector goes to DataIn as 32-bit integers. Both branches write the
 * amplitude vector to LinearAmpVector.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.MixersAndSplitters
{
    /// <summary>
    /// Simple Router Plugin
    /// </summary>
    public class SimpleRouter : BaseCompute
    {
        #region Public Properties

        /// <summary>
        /// Fingerprint for the associated Rest API
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.MixersAndSplitters.SimpleRouter"; }
        }

        /// <summary>
        /// Version of the plugin
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Method for computing the module parameters based on the abstracted parameters.
        /// Reads the abstracted parameters, performs the needed calculations, and writes to the module parameters.
        /// </summary>
        /// <param name="abstractedParameters">Parameters abstracted for the user to define by a higher level set of information</param>
        /// <param name="moduleParameters">Parameters defining the functionality of the Profile Element, can be defined directly by the user.</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {

            // numInputs sets the length of both per-row vectors and the row count of the routing
            // matrix; maxInputs sets its column count.
            int numInputs = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.NumInputs") as NumericParameter).Value);
            int numOutputs = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.NumOutputs") as NumericParameter).Value);
            int maxInputs = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.MaxInputs") as NumericParameter).Value);

            double attenuationDB = 0;
            double updateZipperConstant = 0;
            double updateTimeFactor = 0;

            double[] inputVector = new double[numInputs];
            double[] linearAmpVector = new double[numInputs];
            double[] updateZipperCoeffs = new double[2];
            // Row-major layout: row k, column m sits at index maxInputs*k+m, so with maxInputs 4,
            // row 1 column 2 is index 6.
            double[] routingMatrix = new double[maxInputs * numInputs];

            for(int kRows = 0; kRows < numInputs; kRows++)
            {
                // Per-row names end in the output count and then the row index, so numOutputs 2
                // and row 3 give the suffix ".2.3".
                string StationIDName = "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.StationID." + numOutputs.ToString(CultureInfo.CurrentCulture) + "." + kRows.ToString(CultureInfo.CurrentCulture);
                string RouteInputName = "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.RouteInput." + numOutputs.ToString(CultureInfo.CurrentCulture) + "." + kRows.ToString(CultureInfo.CurrentCulture);
                string RouteMutedName = "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.RouteMuted." + numOutputs.ToString(CultureInfo.CurrentCulture) + "." + kRows.ToString(CultureInfo.CurrentCulture);

                // A row with none of the three names keeps 0 in both vectors: index 0 at zero
                // amplitude.
                if (abstractedParameters.Any(t => ((t.Name == StationIDName) || (t.Name == RouteInputName) || (t.Name == RouteMutedName))))
                {
                    inputVector[kRows] = (abstractedParameters.SingleOrDefault(t => t.Name == StationIDName) as NumericParameter).Value;
                    if (!(abstractedParameters.SingleOrDefault(t => t.Name == RouteMutedName) as BooleanParameter).Value)
                    {
                        attenuationDB = (abstractedParameters.SingleOrDefault(t => t.Name == RouteInputName) as NumericParameter).Value;
                        // Converts dB to linear amplitude: 0 dB gives 1.0, -20 dB gives 0.1, and
                        // -6 dB gives about 0.501.
                        linearAmpVector[kRows] = Math.Pow(10.0, (attenuationDB / 20.0));
                    }
                    else
                        linearAmpVector[kRows] = 0;
                }

            }

            // The branch is chosen by the module parameters, but the smoothing constant and time
            // factor are read from the abstracted parameters.
            if(moduleParameters.Any(t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.UpdateZipper"))
            {
                 updateZipperConstant = (abstractedParameters.SingleOrDefault(t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.UpdateZipperConstant") as NumericParameter).Value;
                 updateTimeFactor = (abstractedParameters.SingleOrDefault(t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.UpdateTimeFactor") as NumericParameter).Value;

                // Attack time doubles with each step of the constant: constant 1 gives 0.04/1000 =
                // 0.00004 s, and constant 3 gives 0.00016 s.
                double attackMinInSeconds = 0.04 * Math.Pow(2, (updateZipperConstant - 1))/1000;
                // One-pole coefficient: attack 0.00004 s with a time factor of 48000 gives
                // exp(-1/1.92), about 0.594.
                updateZipperCoeffs[0] = Math.Exp(-1/(attackMinInSeconds*updateTimeFactor));
                // The complement makes the pair sum to 1, here about 0.406.
                updateZipperCoeffs[1] = 1 - updateZipperCoeffs[0];


                for(int kRows = 0; kRows < numInputs; kRows++)
                {
                    for(int mColumns = 0; mColumns < maxInputs; mColumns++)
                    {
                        routingMatrix[maxInputs*kRows+mColumns] = 0;
                        // Marks the column equal to the row's station index. With maxInputs 4 and
                        // inputVector {2, 0}, row 0 becomes 0,0,1,0 and row 1 becomes 1,0,0,0. An
                        // index outside 0..maxInputs-1 leaves the row all zero.
                        if (mColumns == inputVector[kRows])
                        {
                            routingMatrix[maxInputs*kRows+mColumns] = 1;
                        }

                    }

                }


                (moduleParameters.SingleOrDefault((t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.DataIn")) as NumericArrayParameter).Values = routingMatrix;
                (moduleParameters.SingleOrDefault((t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.DataIn")) as NumericArrayParameter).DataFormat = EDataFormat.SinglePrecisionFloat;
                (moduleParameters.SingleOrDefault((t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.LinearAmpVector")) as NumericArrayParameter).Values = linearAmpVector;
                (moduleParameters.SingleOrDefault((t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.UpdateZipper")) as NumericArrayParameter).Values = updateZipperCoeffs;
            }
            else
            {
                (moduleParameters.SingleOrDefault((t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.DataIn")) as NumericArrayParameter).Values = inputVector;
                (moduleParameters.SingleOrDefault((t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.DataIn")) as NumericArrayParameter).DataFormat = EDataFormat.Integer32;
                (moduleParameters.SingleOrDefault((t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.LinearAmpVector")) as NumericArrayParameter).Values = linearAmpVector;
            }
        }
        #endregion
    }
}
