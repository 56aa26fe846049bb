/*
 * Works out the frequency response of a chain of second-order sections and writes target code text
 * for them. CalculateTF reads five coefficients from a flat numeric array parameter and multiplies
 * their Polinomial into each target pin's transfer function. It stores the product on the pin that
 * follows and sends all updated pins in one event. The Code property checks the precision property
 * and either hands off to GetFixedPrecisionCode or builds the text itself; both follow the same
 * shape, controlled by the output-precision and light-code properties. The constructor registers
 * those three properties through Configure, and Configure adds a biquad count parameter the first
 * time it sees properties owned by this instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using static DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample.Sigma300General2ndOrderIndexSelectableText;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Keeps its working state in base-class fields (_pinDefinitions, _moduleParameters,
    /// _pluginProperties, _precisionTypes). The helper methods below read plugin properties with
    /// Single, so each of those properties must exist exactly once or the lookup throws.
    /// </summary>
    public sealed class Sigma300General2ndOrderIndexSelectable : General2ndOrderIndexSelectable, ISigma300Algorithm
    {
        //*********************************************************************
        // Local data members

        #region Local Variables

        private Collection<string> _rTypes = new Collection<string>
              {
                Resources.SigmaFixedPronum,
                Resources.SigmaHalfPronum
              };

        /// <summary>
        /// Choices for the precision property; the constructor copies them into _precisionTypes.
        /// UseFixedPrecision compares against Resources.SigmaFixed, which is the first entry here.
        /// _rTypes above plays the same role for the output precision property, but
        /// UseFixedOutputPrecision compares against its first entry while the constructor defaults
        /// to its last.
        /// </summary>
        private Collection<string> _pTypes = new Collection<string>
              {
                Resources.SigmaFixed,
                Resources.SigmaHalf,
              };

        #endregion Local Variables

        //*********************************************************************
        #region Protected member functions

        /// <summary>
        /// Calculate the TF of the plugin
        /// </summary>
        protected override void CalculateTF()
        {
            // One event argument collects every pin whose transfer function changes, so listeners
            // are notified once per calculation rather than once per pin.
            TransferFunctionEventArgs args = new TransferFunctionEventArgs(Uid);

            // tempTF holds the running product for the current target pin; the three arrays after
            // it are built once and shared by all target pins.
            ComplexArray tempTF = null;
            ComplexArray zSqrMinus1 = null;
            ComplexArray zSqrMinus2 = null;
            ComplexArray defaultComplexArray = null;

            // Refilled from the flat coefficient parameter on every repetition; an empty list
            // means no section is applied.
            List<double> tempList = new List<double>();

            double biquadSource0B1Value = 0;
            double biquadSource0B2Value = 0;
            double biquadSource0A0Value = 0;
            double biquadSource0A1Value = 0;
            double biquadSource0A2Value = 0;

            // flatIndex is never changed in this method, so the coefficient offset depends only on
            // coreNum; with flatIndex 0 and coreNum 1 the five reads cover indices 5 to 9.
            int flatIndex = 0;

            // Each target pin that has a transfer function must be followed by another pin,
            // because the result is written to index i + 1 and that pin is the one reported in the
            // event.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // tempTF is only replaced when the pin has a transfer function; the next check
                    // repeats the same test, so a pin without one is skipped and its stale tempTF
                    // is never used.
                    if (_pinDefinitions[i].TransferFunction != null)
                    {
                        tempTF = _pinDefinitions[i].TransferFunction;
                    }

                    if (_pinDefinitions[i].TransferFunction != null)
                    {
                        // this is done to save computation time
                        if (zSqrMinus1 == null || zSqrMinus2 == null || defaultComplexArray == null)
                        {
                            zSqrMinus1 = new ComplexArray(tempTF, -1);
                            zSqrMinus2 = new ComplexArray(tempTF, -2);
                            defaultComplexArray = new ComplexArray(tempTF);
                        }

                        // Each repetition reads the same five values, because neither flatIndex
                        // nor coreNum changes inside the loop. The same factor is therefore
                        // multiplied in RepCount times; with RepCount 3 the result is tempTF × P ×
                        // P × P. With RepCount 0 the pin's transfer function passes through
                        // unchanged.
                        for (int repNum = 0; repNum < RepCount; repNum++)
                        {
                            // Unlike GetPreferredArchitecture, this lookup uses FirstOrDefault
                            // with an exact name match. A missing property gives null and the
                            // .Value access throws. The value is parsed with the current culture.
                            int coreNum = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == Resources.PreferredArchitecture).Value, CultureInfo.CurrentCulture);
                            // The parameter must exist exactly once (Single) and be a
                            // NumericArrayParameter; any other type makes the as-cast null, and
                            // the .Values access then throws.
                            tempList = (_moduleParameters.Single(x => x.Name == Resources.ParamBiquadsFlatSigmaStudio) as NumericArrayParameter).Values.ToList();
                            // An empty coefficient array skips the multiplication, but the
                            // unchanged tempTF is still copied to the next pin and reported below.
                            if (tempList.Any())
                            {
                                // Each core number owns a block of five values starting at 5 ×
                                // coreNum. The first value is A0, the next two are B2 then B1, and
                                // the last two are A2 then A1, both sign-flipped. For coreNum 2
                                // the block is indices 10 to 14: A0 comes from 10, B2 from 11, B1
                                // from 12, −A2 from 13 and −A1 from 14. The list needs at least 5
                                // × coreNum + 5 entries.
                                biquadSource0A1Value = -1.0 * tempList[(flatIndex) + (5 * coreNum) + 4];
                                biquadSource0A2Value = -1.0 * tempList[(flatIndex) + (5 * coreNum) + 3];
                                biquadSource0B1Value = tempList[(flatIndex) + (5 * coreNum) + 2];
                                biquadSource0B2Value = tempList[(flatIndex) + (5 * coreNum) + 1];
                                biquadSource0A0Value = tempList[(flatIndex) + (5 * coreNum)];
                                // The arguments go to Polinomial in the order A1, A2, B1, B2, A0,
                                // then the two shifted arrays; this does not match the order in
                                // which they are read from the list above.
                                tempTF *= defaultComplexArray.Polinomial(biquadSource0A1Value, biquadSource0A2Value, biquadSource0B1Value, biquadSource0B2Value, biquadSource0A0Value, zSqrMinus1, zSqrMinus2);
                            }
                        }
                        // The product goes onto the following pin, so the target pin's own
                        // transfer function stays as the input to this calculation.
                        _pinDefinitions[i + 1].TransferFunction = tempTF;
                        args.Pins.Add(_pinDefinitions[i + 1]);
                    }
                }
            }
            // Raised after the loop even when no pin qualified, in which case args.Pins is empty.
            NotifyTransferFunctionEvent(args);
        }

        #endregion Protected member functions

        #region ISigma300Algorithm Members

        /// <summary>
        /// The reference key of the plugin
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                // Key returned as this plugin's compute reference for the Sigma300 interface.
                return Resources.PluginItemKey;
            }
        }

        /// <summary>
        /// Returns the processing type for an plugin
        /// </summary>
        /// <returns>How the processor should be used during computation</returns>
        public override EProcessingType ProcessingType
        {
            get
            {
                // Always reports block processing, whatever the property settings.
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Generates the code for the plugin
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // When the precision property equals Resources.SigmaFixed, the whole text comes
                // from GetFixedPrecisionCode and nothing below runs.
                if (UseFixedPrecision())
                {
                    return GetFixedPrecisionCode();
                }
                // The text starts with a comment line holding the Uid, so each instance's section
                // in the combined output can be told apart.
                StringBuilder tempStrBuilder = new StringBuilder();
                tempStrBuilder.AppendLine("\n//" + Uid);

                List<string> pinNamesOutput = new List<string>();
                List<string> pinNamesInput = new List<string>();
                // Pin 0 is always treated as the source, whatever its IsTarget flag, which is why
                // the loop below starts at 1.
                string Source0ADAU145X = Uid + _pinDefinitions[0].Name; // BiquadTarget1in

                tempStrBuilder.AppendLine("MOD_BIQUADSC_ALG " + Source0ADAU145X + ";\n");
                // Target pins become numbered section declarations named after their pin index,
                // not their position among outputs. For Uid "F1" and i = 2, the lines start with
                // "F1_bq2" and "F1_bq2.R_OUT" is recorded. Non-target pins are recorded as inputs
                // in the order they appear.
                for (int i = 1; i < _pinDefinitions.Count; i++)
                {
                    // Only change the ones that are the the target's output
                    if (_pinDefinitions[i].IsTarget)
                    {
                        string CurOut = Uid + _pinDefinitions[i].Name;

                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine(Uid + "_bq" + i + " protected MOD_BIQUADSC_ALG M_BQ;");
                        tempStrBuilder.AppendLine(Uid + "_bq" + i + " protected M_BQ.filtMem[5];");
                        tempStrBuilder.AppendLine(CurOut);

                        pinNamesOutput.Add(Uid + "_bq" + i + ".R_OUT");
                    }
                    else
                    {
                        string CurIn = Uid + _pinDefinitions[i].Name;
                        pinNamesInput.Add(CurIn);
                        tempStrBuilder.AppendLine("MOD_BIQUADSC_ALG " + CurIn + ";\n");
                    }
                }

                // Read here with a case-insensitive Single lookup, so a missing or duplicated
                // property throws rather than returning a default.
                int coreNum = GetPreferredArchitecture();

                tempStrBuilder.AppendLine(string.Format(CultureInfo.CurrentCulture, "\n//{0}\n", Uid));
                // True only when the output precision equals the first _rTypes entry; the
                // constructor's default is the last entry, so a new instance takes the else
                // branch.
                if (UseFixedOutputPrecision())
                {
                    // These six jump lines are emitted unchanged, whatever the number of pins.
                    tempStrBuilder.AppendLine("if (ns000) jump ns0;");
                    tempStrBuilder.AppendLine("if (ns000) jump ns1;");
                    tempStrBuilder.AppendLine("if (ns000) jump ns2;");
                    tempStrBuilder.AppendLine("if (ns000) jump ns3;");
                    tempStrBuilder.AppendLine("if (ns000) jump ns4;");
                    tempStrBuilder.AppendLine("if (ns000) jump ns5;");
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine(NEW_LINE);
                    tempStrBuilder.AppendLine("cntr0 = 5;");

                    // Output j gets the label "filt" + j, so outputs are numbered in pin order
                    // from filt0; one nSlewMode line is written per output.
                    List<string> labelNames = new List<string>();
                    for (int j = 0; j < pinNamesOutput.Count; j++)
                    {
                        string labelName = string.Format(CultureInfo.CurrentCulture, "filt{0}", j);
                        labelNames.Add(labelName);
                        tempStrBuilder.AppendLine(string.Format(CultureInfo.CurrentCulture, "nSlewMode = {0};", labelName));
                    }

                    tempStrBuilder.AppendLine(PROCESSING_NO_SLEW);
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine(NEW_LINE);
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine(Source0ADAU145X);

                    // With light code on, coreNum above 1 writes coreNum − 1, so coreNum 3 writes
                    // "2"; otherwise an empty line takes its place. ToString here uses no explicit
                    // culture.
                    if (IsLightCodeEnabled())
                    {
                        if (coreNum > 1)
                        {
                            tempStrBuilder.AppendLine((coreNum - 1).ToString());
                        }
                        else
                        {
                            tempStrBuilder.AppendLine();
                        }
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                    }
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    // labelNames[0] needs at least one target pin after pin 0; with none, this
                    // indexing throws.
                    tempStrBuilder.AppendLine(labelNames[0] + ";\n");

                    // Output j is paired with input j by position, so there must be at least as
                    // many non-target pins as target pins after pin 0, or pinNamesInput[j] throws.
                    for (int j = 0; j < pinNamesOutput.Count; j++)
                    {
                        tempStrBuilder.AppendLine(pinNamesOutput[j]);
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine(pinNamesInput[j]);
                    }
                }
                else
                {
                    // When output precision is not the first _rTypes entry, outputs are declared
                    // as five-element arrays and then written in groups of up to four.
                    tempStrBuilder.AppendLine(PROCESSING_NO_SLEW);
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine(NEW_LINE);
                    tempStrBuilder.AppendLine(PROCESSING_NO_SLEW);
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine(NEW_LINE);

                    // One declaration per output, from filt0 upward; filtDefs[0] below again needs
                    // at least one output.
                    List<string> filtDefs = new List<string>();
                    for (int j = 0; j < pinNamesOutput.Count; j++)
                    {
                        string filtDef = string.Format(CultureInfo.CurrentCulture, "filt{0}", j);
                        filtDefs.Add(filtDef);
                        tempStrBuilder.AppendLine(string.Format(CultureInfo.CurrentCulture, ".VAR/DM/RAM {0}[5];", filtDef));
                    }

                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine(Source0ADAU145X);

                    // Same light-code handling as in the other branch: coreNum − 1 when coreNum is
                    // above 1, otherwise an empty line.
                    if (IsLightCodeEnabled())
                    {
                        if (coreNum > 1)
                        {
                            tempStrBuilder.AppendLine((coreNum - 1).ToString());
                        }
                        else
                        {
                            tempStrBuilder.AppendLine();
                        }
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                    }
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine(filtDefs[0] + ";\n");

                    // Each pass handles min(4, remaining) outputs, writes all their output names
                    // first and then the matching inputs. The j++ steps inside a branch plus the
                    // loop's own increment move j to the next group. With six outputs, the first
                    // pass takes 0–3 and leaves j at 3, so the loop moves to 4; the second pass
                    // takes 4–5 and ends the loop.
                    for (int j = 0; j < pinNamesOutput.Count; j++)
                    {
                        int filtPerLabel = Math.Min(4, pinNamesOutput.Count - j);

                        // A lone output has four blank lines between it and its input.
                        if (filtPerLabel == 1)
                        {
                            tempStrBuilder.AppendLine(pinNamesOutput[j]);
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine(pinNamesInput[j]);
                        }
                        else if (filtPerLabel == 2)
                        {
                            tempStrBuilder.AppendLine(pinNamesOutput[j]);
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine(pinNamesOutput[j + 1]);
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine(pinNamesInput[j]);
                            j++;
                            tempStrBuilder.AppendLine(pinNamesInput[j]);
                        }
                        else if (filtPerLabel == 3)
                        {
                            tempStrBuilder.AppendLine(pinNamesOutput[j]);
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine(pinNamesOutput[j + 1]);
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine(pinNamesOutput[j + 2]);
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine(pinNamesInput[j]);
                            j++;
                            tempStrBuilder.AppendLine(pinNamesInput[j]);
                            j++;
                            tempStrBuilder.AppendLine(pinNamesInput[j]);
                        }
                        else if (filtPerLabel == 4)
                        {
                            tempStrBuilder.AppendLine(pinNamesOutput[j]);
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine(pinNamesOutput[j + 1]);
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine(pinNamesOutput[j + 2]);
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine(pinNamesOutput[j + 3]);
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine();
                            tempStrBuilder.AppendLine(pinNamesInput[j]);
                            j++;
                            tempStrBuilder.AppendLine(pinNamesInput[j]);
                            j++;
                            tempStrBuilder.AppendLine(pinNamesInput[j]);
                            j++;
                            tempStrBuilder.AppendLine(pinNamesInput[j]);
                        }
                    }
                }

                // The text always ends with NEW_LINE, in both output-precision branches.
                tempStrBuilder.AppendLine(NEW_LINE);
                return tempStrBuilder.ToString();
            }
        }

        #endregion ISigma300Algorithm Members

        /// <summary>
        /// Returns the preferred architecture index
        /// </summary>
        /// <returns></returns>
        private int GetPreferredArchitecture()
        {
            // Throws if the property is missing, appears twice or does not parse as an integer in
            // the current culture. The match on the name ignores case.
            return Convert.ToInt32(PluginProperties.Single(x => x.Name.Equals(Resources.PreferredArchitecture, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Returns true if the light code flag is set
        /// </summary>
        /// <returns></returns>
        private bool IsLightCodeEnabled()
        {
            // The constructor stores a bool true here. A string value would have to parse as a
            // boolean or the conversion throws.
            return Convert.ToBoolean(PluginProperties.Single(x => x.Name.Equals(USE_LIGHT_CODE, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Returns true if the first output precision type is selected
        /// </summary>
        /// <returns></returns>
        private bool UseFixedOutputPrecision()
        {
            // The value is compared as a string, so any value other than the first _rTypes entry,
            // including one that differs only in case, counts as not fixed.
            if (Convert.ToString(PluginProperties.Single(x => x.Name.Equals(OUTPUT_PRECIESION, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture) != _rTypes.First())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true if the first precision type is selected
        /// </summary>
        /// <returns></returns>
        private bool UseFixedPrecision()
        {
            // Same string comparison, but against Resources.SigmaFixed rather than a position in
            // _pTypes.
            if (Convert.ToString(PluginProperties.Single(x => x.Name.Equals(PLUGIN_PROPERTY_PRECISION, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture) != Resources.SigmaFixed)
            {
                return false;
            }

            return true;
        }



        #region Constructors

        public Sigma300General2ndOrderIndexSelectable()
            : base()
        {
            #region Plugin Properties

            // The base precision list is replaced rather than extended, so only the _pTypes
            // entries are offered.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(_pTypes);

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Defaults to the first supported precision type, and ItemSource limits the choices to
            // _pTypes.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = PLUGIN_PROPERTY_PRECISION,
                Value = PrecisionTypesSupported.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                OwnerUid = Uid,
                ItemSource = _pTypes.ToList<object>(),
                Description = PLUGIN_PROPERTY_PRECISION_DESCRIPTION,
            });

            // Light code is on by default, so IsLightCodeEnabled returns true until a user changes
            // it.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = USE_LIGHT_CODE,
                Value = true,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                OwnerUid = Uid,
                Description = USE_LIGHT_CODE_DESCRIPTION,
            });

            // Defaults to the last _rTypes entry, so UseFixedOutputPrecision is false on a new
            // instance.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = OUTPUT_PRECIESION,
                Value = _rTypes.Last(),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                OwnerUid = Uid,
                ItemSource = _rTypes.ToList<object>(),
                Description = OUTPUT_PRECIESION_DESCRIPTION,
            });

            // Goes through this class's own Configure override. Because every new property carries
            // OwnerUid = Uid, the biquad count parameter is added here before the base class
            // handles the properties.
            Configure(this, args);

            #endregion Plugin Properties
        }

        #endregion Constructors

        //*********************************************************************
        #region Standard plugin members

        /// <summary>
        /// Name of the plugin
        /// </summary>
        public override string Name
        {
            // Display name taken from the plugin's resources.
            get { return Resources.ModuleName; }
        }

        /// <summary>
        /// Retrieves the module's version number
        /// </summary>
        public override Version VersionNumber
        {
            // A fixed version number, built anew on each call.
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Change a property in this class
        /// </summary>
        /// <param name="args">The PropertyEvent Argument</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Checks if a property was changed in the internal algorithms.
            if (args.NewProperties.Any(IsOwnProperty))
            {
                // Added only when missing, so repeated Configure calls for this instance never
                // create a second count parameter.
                if (!_moduleParameters.Any(x => x.Name == Resources.ParamBiquadCount))
                {
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = Resources.ParamBiquadCount,
                        ModuleId = Uid,
                        Value = 6250,
                        DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.TargetDefined,
                    });
                }
            }
            // The base is always called, whether or not any property belongs to this instance.
            base.Configure(sender, args);
        }

        /// <summary>
        /// Verify if the ModuleProperty belongs to this instance
        /// </summary>
        /// <param name="x">The property to check</param>
        /// <returns></returns>
        private bool IsOwnProperty(PluginProperty x)
        {
            // Ownership is decided only by matching OwnerUid against this instance's Uid.
            return x.OwnerUid == Uid;
        }

        #endregion Standard plugin members

        #region IDebug members

        /// <summary>
        /// Always true, whatever the property settings.
        /// </summary>
        public bool DebugVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Generates the code used with the first precision type
        /// </summary>
        /// <returns></returns>
        private string GetFixedPrecisionCode()
        {
            // Uses the same declaration pass and branch layout as the Code property. In the
            // fixed-output branch it writes one blank line per output instead of an nSlewMode
            // line. In the grouped branch it declares outputs as "Filt_params" arrays instead of
            // ".VAR/DM/RAM" arrays.
            StringBuilder tempStrBuilder = new StringBuilder();
            tempStrBuilder.AppendLine("\n//" + Uid);

            List<string> pinNamesOutput = new List<string>();
            List<string> pinNamesInput = new List<string>();
            // As in Code, pin 0 is the source, and the loop pairs the j-th target with the j-th
            // non-target pin after it.
            string Source0ADAU145X = Uid + _pinDefinitions[0].Name; // BiquadTarget1in

            tempStrBuilder.AppendLine("MOD_BIQUADSC_ALG " + Source0ADAU145X + ";\n");
            for (int i = 1; i < _pinDefinitions.Count; i++)
            {
                // Only change the ones that are the the target's output
                if (_pinDefinitions[i].IsTarget)
                {
                    string CurOut = Uid + _pinDefinitions[i].Name;

                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine(Uid + "_bq" + i + " protected MOD_BIQUADSC_ALG M_BQ;");
                    tempStrBuilder.AppendLine(Uid + "_bq" + i + " protected M_BQ.filtMem[5];");
                    tempStrBuilder.AppendLine(CurOut);

                    pinNamesOutput.Add(Uid + "_bq" + i + ".R_OUT");
                }
                else
                {
                    string CurIn = Uid + _pinDefinitions[i].Name;
                    pinNamesInput.Add(CurIn);
                    tempStrBuilder.AppendLine("MOD_BIQUADSC_ALG " + CurIn + ";\n");
                }
            }

            // Read once per call; a missing or duplicated property throws before any body text is
            // written.
            int coreNum = GetPreferredArchitecture();

            tempStrBuilder.AppendLine(string.Format(CultureInfo.CurrentCulture, "\n//{0}\n", Uid));
            if (UseFixedOutputPrecision())
            {
                tempStrBuilder.AppendLine("if (ns000) jump ns0;");
                tempStrBuilder.AppendLine("if (ns000) jump ns1;");
                tempStrBuilder.AppendLine("if (ns000) jump ns2;");
                tempStrBuilder.AppendLine("if (ns000) jump ns3;");
                tempStrBuilder.AppendLine("if (ns000) jump ns4;");
                tempStrBuilder.AppendLine("if (ns000) jump ns5;");
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine(NEW_LINE);
                tempStrBuilder.AppendLine("cntr0 = 5;");

                List<string> labelNames = new List<string>();
                // Label names are still collected because labelNames[0] is emitted below; at least
                // one target pin is needed for that.
                for (int j = 0; j < pinNamesOutput.Count; j++)
                {
                    string labelName = string.Format(CultureInfo.CurrentCulture, "filt{0}", j);
                    labelNames.Add(labelName);
                    tempStrBuilder.AppendLine();
                }

                tempStrBuilder.AppendLine(PROCESSING_NO_SLEW);
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine(NEW_LINE);
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine(Source0ADAU145X);

                if (IsLightCodeEnabled())
                {
                    if (coreNum > 1)
                    {
                        tempStrBuilder.AppendLine((coreNum - 1).ToString());
                    }
                    else
                    {
                        tempStrBuilder.AppendLine();
                    }
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                }
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                // Needs at least one target pin after pin 0, or this indexing throws.
                tempStrBuilder.AppendLine(labelNames[0] + ";\n");

                // Output j is paired with input j by position, so there must be at least as many
                // inputs as outputs.
                for (int j = 0; j < pinNamesOutput.Count; j++)
                {
                    tempStrBuilder.AppendLine(pinNamesOutput[j]);
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine(pinNamesInput[j]);
                }
            }
            else
            {
                tempStrBuilder.AppendLine(PROCESSING_NO_SLEW);
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine(NEW_LINE);
                tempStrBuilder.AppendLine(PROCESSING_NO_SLEW);
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine(NEW_LINE);

                List<string> filtParams = new List<string>();
                for (int j = 0; j < pinNamesOutput.Count; j++)
                {
                    string filtParam = string.Format(CultureInfo.CurrentCulture, "filt{0}", j);
                    filtParams.Add(filtParam);
                    // Each declaration has an extra line break after it, unlike the ".VAR/DM/RAM"
                    // lines in Code.
                    tempStrBuilder.AppendLine(string.Format(CultureInfo.CurrentCulture, "Filt_params {0}[5];\n", filtParam));
                }

                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine(Source0ADAU145X);

                if (IsLightCodeEnabled())
                {
                    if (coreNum > 1)
                    {
                        tempStrBuilder.AppendLine((coreNum - 1).ToString());
                    }
                    else
                    {
                        tempStrBuilder.AppendLine();
                    }
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                    tempStrBuilder.AppendLine();
                }
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine();
                tempStrBuilder.AppendLine(filtParams[0] + ";\n");

                // Same grouping as in Code: up to four outputs per pass, all output names before
                // their inputs, with j moved forward inside the branch. Five outputs give groups
                // of four and one.
                for (int j = 0; j < pinNamesOutput.Count; j++)
                {
                    int filtPerLabel = Math.Min(4, pinNamesOutput.Count - j);

                    if (filtPerLabel == 1)
                    {
                        tempStrBuilder.AppendLine(pinNamesOutput[j]);
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine(pinNamesInput[j]);
                    }
                    else if (filtPerLabel == 2)
                    {
                        tempStrBuilder.AppendLine(pinNamesOutput[j]);
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine(pinNamesOutput[j + 1]);
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine(pinNamesInput[j]);
                        j++;
                        tempStrBuilder.AppendLine(pinNamesInput[j]);
                    }
                    else if (filtPerLabel == 3)
                    {
                        tempStrBuilder.AppendLine(pinNamesOutput[j]);
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine(pinNamesOutput[j + 1]);
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine(pinNamesOutput[j + 2]);
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine(pinNamesInput[j]);
                        j++;
                        tempStrBuilder.AppendLine(pinNamesInput[j]);
                        j++;
                        tempStrBuilder.AppendLine(pinNamesInput[j]);
                    }
                    else if (filtPerLabel == 4)
                    {
                        tempStrBuilder.AppendLine(pinNamesOutput[j]);
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine(pinNamesOutput[j + 1]);
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine(pinNamesOutput[j + 2]);
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine(pinNamesOutput[j + 3]);
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine();
                        tempStrBuilder.AppendLine(pinNamesInput[j]);
                        j++;
                        tempStrBuilder.AppendLine(pinNamesInput[j]);
                        j++;
                        tempStrBuilder.AppendLine(pinNamesInput[j]);
                        j++;
                        tempStrBuilder.AppendLine(pinNamesInput[j]);
                    }
                }
            }

            // Closes the text with NEW_LINE in both output-precision branches.
            tempStrBuilder.AppendLine(NEW_LINE);
            return tempStrBuilder.ToString();
        }

        #endregion IDebug members
    }
}
