/*
 * Builds the text of a Sigma300 code block for an RMS stage. The constructor restricts the
 * inherited precision list to two model types and publishes a ModelTypes user setting through
 * Configure. The Code getter reads the Rmstype setting and the repetition counts RepCount and
 * RepCount2, then hands off to one of ten line-generating methods. Each generator collects lines
 * in an ArrayList, names pins by prefixing Uid to the pin definition names, and joins the lines
 * with BaseAlgorithm.ArrayListToString.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Sigma300RMSBlendEq Algorithm.
    /// </summary>
    /// <seealso cref="RMSBlendEqAlgorithm" />
    /// <seealso cref="ISigma300Algorithm" />
    /// <seealso cref="ISigma300RecursiveAlgorithm" />
    public sealed partial class Sigma300RMSBlendEq : RMSBlendEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Holds the model types this algorithm offers: two entries, the first of which is the
        /// default ModelTypes value.
        /// </summary>
        private readonly Collection<string> _modelTypes;

        /// <summary>
        /// Initializes a new instance of the <see cref="Sigma300RMSBlendEq"/> class.
        /// </summary>
        /// <remarks>Since these modules are dynamically loaded at run-time, the default constructor should contain all initializations to ensure that all components participate in the produced code.</remarks>
        public Sigma300RMSBlendEq()
        {
            _modelTypes = new Collection<string> { Cells.TwoChannel, Cells.TwoXtwoptMtxMadd };
            // Clearing before AddRange replaces the inherited precision types instead of appending
            // to them, so only the two model types remain.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(_modelTypes);
            var args = new PluginPropertyChangedEventArgs();

            // Publishes ModelTypes as a plugin-specific user setting whose allowed values are the
            // two model types and whose starting value is the first.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Properties.ModelTypes,
                Value = _modelTypes.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = Resources.ModelTypesDescription,
                ItemSource = _modelTypes.ToList<object>()
            });
            // Configure receives the new property in the same event-args form used for property
            // changes, so the setting exists before any caller reads the properties.
            this.Configure(this, args);
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="IAlgorithm"/> is dynamic or static.
        /// If the algorithm can be both then return as Static
        /// </summary>
        /// <value>
        ///   <c>true</c> if dynamic; otherwise, <c>false</c>.
        /// </value>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the name of the algorithm.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public override string Name => Cells.Rms;

        /// <summary>
        /// Gets the algorithm version number.
        /// </summary>
        /// <value>
        /// The version number.
        /// </value>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Gets the maximum number of filter stages for this algorithm.
        /// </summary>
        /// <value>
        /// The maximum number of filter stages.
        /// </value>
        public override int MaxStages => MaxFilterStages;

        /// <summary>
        /// Gets the maximum number of channels.
        /// </summary>
        /// <value>
        /// The maximum number of channels.
        /// </value>
        public override int MaxChannels => MaxFilterStages;

        string ISigma300Algorithm.Code
        {
            get
            {
                var codeString = string.Empty;
                var rmstypeString = string.Empty;
                // The setting is lowercased with the current culture, so "Peak" and "PEAK" both
                // select the peak generators; any other value falls through to the non-peak
                // branch.
                if (Rmstype.ToLower(CultureInfo.CurrentCulture) == "peak")
                {
                    if (RepCount2 == 1)
                    {
                        rmstypeString = PeakModel1EngineeringImplementationString();
                    }
                    else if (RepCount2 == 2)
                    {
                        rmstypeString = PeakModel2EngineeringImplementationString();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 != 0)
                    {
                        // RepCount2 values 1 and 2 are caught above, so this test only applies to
                        // RepCount2 of 3 or more. For example, RepCount 1 and RepCount2 3 select
                        // this generator, while RepCount 2 and RepCount2 3 reach the final else.
                        rmstypeString = PeakModel1EngineeringImplementationString1();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 == 0)
                    {
                        rmstypeString = PeakModel2EngineeringImplementationString1();
                    }
                    else
                    {
                        rmstypeString = PeakEngineeringImplementationString();
                    }

                    codeString = rmstypeString;
                }
                else
                {
                    // Uses the same order of tests as the peak branch, but with the non-peak
                    // generators.
                    if (RepCount2 == 1)
                    {
                        codeString = Model1EngineeringImplementationString();
                    }
                    else if (RepCount2 == 2)
                    {
                        codeString = Model2EngineeringImplementationString();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 != 0)
                    {
                        codeString = Model1EngineeringImplementationString1();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 == 0)
                    {
                        codeString = Model2EngineeringImplementationString1();
                    }
                    else
                    {
                        codeString = EngineeringImplementationString();
                    }
                }

                return codeString;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [debug visible].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [debug visible]; otherwise, <c>false</c>.
        /// </value>
        public bool DebugVisible => true;

        private string Rmstype
        {
            get
            {
                // Single throws if PluginProperties has no Rmstype entry or has more than one, so
                // the Code getter fails rather than choosing a generator.
                return Convert.ToString(PluginProperties.Single(pp => pp.Name == Properties.Rmstype).Value, CultureInfo.CurrentCulture);
            }
        }

        private string PeakModel1EngineeringImplementationString()
        {
            // The local copy drives the loop decision and the parity-dependent tail, while the
            // stage loops read RepCount directly.
            var repCount = RepCount;
            // A counted loop is emitted only for more than four repetitions; with 3 or 4 the
            // trailing block is written without the loop lines.
            var useLoop = repCount > 4;
            var codeLines = new ArrayList();
            codeLines.Add(string.Format("" + Uid));

            // Reads pin definitions 0, 1 and 2, so at least three pins must be defined. Each name
            // is made unique per instance by the Uid prefix.
            var firstPinName = Uid + _pinDefinitions[0].Name;
            codeLines.Add("" + firstPinName + "");
            var secondPinName = Uid + _pinDefinitions[1].Name;
            var thirdPinName = Uid + _pinDefinitions[2].Name;

            codeLines.Add("");
            codeLines.Add("" + Uid + "");
            codeLines.Add("" + Uid + "");
            codeLines.Add("" + secondPinName + "");
            codeLines.Add("" + thirdPinName + "");
            codeLines.Add(string.Format("", Uid));
            codeLines.Add("");
            // The count passed is four per repetition; for example, RepCount 3 gives 12.
            codeLines.Add(string.Format("", 4 * repCount));
            codeLines.AddRange(new[] { "", "" });

            // Each stage adds five formatted lines indexed by the zero-based stage, so RepCount 3
            // adds 15 lines to this block.
            for (var stage = 0; stage < RepCount; stage++)
            {
                foreach (var format in new[] { "", "", "", "", "" })
                {
                    codeLines.Add(string.Format(format, stage));
                }
            }

            codeLines.AddRange(new[] { "", "" });

            for (var stage = 0; stage < RepCount; stage++)
            {
                foreach (var format in new[] { "", "", "", "", "" })
                {
                    codeLines.Add(string.Format(format, stage));
                }
            }

            codeLines.AddRange(new[] { "", "" });

            for (var stage = 0; stage < RepCount; stage++)
            {
                foreach (var format in new[] { "", "", "", "", "" })
                {
                    // Unlike the two blocks above, this block indexes from 1. With RepCount 3, the
                    // formats receive 1, 2 and 3.
                    codeLines.Add(string.Format(format, stage + 1));
                }
            }

            codeLines.AddRange(new[] { "", "" });
            codeLines.AddRange(new[] { "", "", "", "", "", "", "", "", "", "", "", "", "" });
            codeLines.Add("" + firstPinName + "");
            codeLines.AddRange(new[]
            {
                "", "", "", "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "", "", "", ""
            });
            codeLines.Add("" + Uid + "");
            codeLines.AddRange(new[] { "", "", "" });
            codeLines.Add("" + Uid + "");
            codeLines.AddRange(new[] { "", "", "", "", "" });
            codeLines.Add(Uid + "");
            codeLines.AddRange(new[] { "", "", "", "", "", "", "", "", "", "", "" });
            codeLines.Add("" + Uid + "");
            codeLines.AddRange(new[] { "", "", "", "", "", "" });
            // The repetition count is formatted into the line itself, so the emitted text changes
            // with RepCount.
            codeLines.Add(string.Format("", RepCount));
            codeLines.AddRange(new[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "" });

            // The middle section is emitted only for more than two repetitions.
            if (repCount > 2)
            {
                if (useLoop)
                {
                    // Integer division pairs the remaining repetitions: repCount 5 gives 2 and
                    // repCount 6 also gives 2, leaving the odd or even remainder to the tail
                    // below.
                    codeLines.Add(string.Format("", (repCount - 1) / 2));
                }

                codeLines.AddRange(new[] { "", "", "", "" });

                if (useLoop)
                {
                    // Closes the loop opened above, and is added under the same useLoop condition
                    // so that opening and closing lines stay balanced.
                    codeLines.Add("");
                }
            }

            // The ending depends on parity. An even count adds three lines before the third pin's
            // line, an odd count adds one, and both end with the third pin.
            if (repCount % 2 == 0)
            {
                codeLines.AddRange(new[] { "", "", "" });
                codeLines.Add("" + thirdPinName + "");
            }
            else
            {
                codeLines.Add("");
                codeLines.Add("" + thirdPinName + "");
            }

            codeLines.Add("");
            // The collected lines are joined into the single string that the Code getter returns.
            return BaseAlgorithm.ArrayListToString(codeLines);
        }
    }
}
