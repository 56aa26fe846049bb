/*
 * Keeps a tolerance-analysis plugin's configurable output count, its IN/OUT pin pairs, its
 * per-output threshold properties and its parameter lists in step with each other. The constructor
 * builds an initial property set and passes it to Configure, which sends added, updated and
 * deleted properties to three private handlers and then calls ComputeAndTuneNotify. When "External
 * OUT Number" changes, ReconfigureEntryExits adds, moves or deletes pins.
 * ConfigureUpdateProperties then raises add or delete events for the output indexes gained or
 * lost, and those events come back through Configure. The shared state is _externalOutNumber
 * together with the inherited _pluginProperties, _pinDefinitions, _abstractedParameters and
 * _moduleParameters.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;
using DortaTor.Plugins.Channels;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// The <see cref="ToleranceAnalyzer"/> takes an inputSignal within a time window,
    /// calculates some characteristics, and compares the result to custom ranges.
    /// </summary>
    public abstract class ToleranceAnalyzer : BaseAlgorithm
    {
        #region private fields
        /// <summary>
        /// Number of entry and exists
        /// </summary>
        private int _externalOutNumber;
        #endregion

        #region Construction
        /// <summary>
        /// Builds one "External OUT Number" user setting and the per-output threshold properties,
        /// then applies them through Configure so that pins and parameters exist as soon as the
        /// plugin is created.
        /// </summary>
        public ToleranceAnalyzer()
        {
            // Starts with one output, so the loop below runs once and creates only the index-0
            // pair "MaximumAmplitudeElongationExternalOut0" and "RMSErrorExternalOut0".
            _externalOutNumber = 1;
            // "External OUT Number" is added before the per-index properties, so
            // ConfigureAddProperties builds the pins before it registers the threshold parameters.
            var properties = new PluginPropertyChangedEventArgs();

            // total channel count
            properties.NewProperties.Add(new PluginProperty
            {
				Name = "External OUT Number",
                Value = _externalOutNumber,
                OwnerUid = this.Uid,
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = GenerateUIntCollection(1, 15)
            });
            

            for (int i = 0; i < _externalOutNumber; i++)
            {
                // The per-index thresholds use PropertyUsage None and start at 1, unlike the
                // count, which is a UserSetting with its choices generated from 1 and 15.
                properties.NewProperties.Add(new PluginProperty
                {
                    Name = "MaximumAmplitudeElongationExternalOut" + i.ToString(CultureInfo.InvariantCulture),
                    Value = 1,
                    PropertyUsage = EPropertyUsage.None,
                    OwnerUid = this.Uid
                });

                properties.NewProperties.Add(new PluginProperty
                {
                    Name = "RMSErrorExternalOut" + i.ToString(CultureInfo.InvariantCulture),
                    Value = 1,
                    PropertyUsage = EPropertyUsage.None,
                    OwnerUid = this.Uid
                });
            }
            // Every property carries this.Uid as owner, so Configure sends this set to
            // ConfigureAddProperties.
            this.Configure(this, properties);
        }
        #endregion

        #region Bases
        /// <summary>
        /// Gets the reference to the plugin's computation.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return "Algorithms.ToleranceAnalyzer";
            }
        }

        /// <summary>
        /// Gets this plugin algorithm's category.
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Gets the number of repetitions for computing the analysis.
        /// By default the analysis is done only once.
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Reads the stored property rather than _externalOutNumber, and returns 0 when the
                // property has not been registered yet; the value is converted with the invariant
                // culture.
                if (!this._pluginProperties.Any(t => t.Name == "External OUT Number"))
                    return 0;

                // return the Repetition count.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "External OUT Number").Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gets the name/caption of the algorithm (shown in ToolBox).
        /// </summary>
        public override string Caption
        {
            get
            {
                return "TolAn";
            }
        }

        /// <summary>
        /// Gets the tree hierarchy for this plugin.
        /// </summary>
        public override string TreeHierarchy
        {
            get
            {
                return @"Tolerance Analyzer";
            }
        }

        /// <summary>
        /// Gets the documentation for this plugin.
        /// </summary>
        public override string Documentation
        {
            get
            {
                return "Takes an inputSignal within a time window," +
                        "Detects repetition window from inputSignal." +
                        "Calculates some characteristics, and compares the result to custom ranges.";
            }
        }

        /// <summary>
        /// Gets the reference to this plugin's allocated UI.
        /// </summary>
        public override string UiReference
        {
            get
            {
                return "BaseAlgorithms.ToleranceAnalyzer";
            }
        }


      
        /// <summary>
        /// Gets the reference to the default expanded view for the UI (if not
        /// an empty/null string, re-opening the the diagram will automatically
        /// open the expanded UI).
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets a description of this plugin.
        /// </summary>
        public override string Description
        {
            get
            {
                return "Takes an inputSignal within a time window," +
                       "Detects repetition window from inputSignal." +
                       "Calculates some characteristics, and compares the result to custom ranges.";
            }
        }
        #endregion

        #region pluginConfiguration (autoGeneratedPropertiesCount)
        /// <summary>
        /// Configure the plugin for performing its logic
        /// </summary>
        /// <param name="sender">The UID of the sending plugin.</param>
        /// <param name="args">Additional parameters for the events that are raised.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // base.Configure runs before the handlers below, which work on the same event
            // arguments.
            base.Configure(sender, args);

            // Each handler runs when at least one entry in its list belongs to this plugin, and it
            // then loops over every entry in that list.
            if (args.NewProperties.Any(i => i.OwnerUid == this.Uid))
                this.ConfigureAddProperties(args);

            if (args.UpdatedProperties.Any(i => i.OwnerUid == this.Uid))
                this.ConfigureUpdateProperties(args);

            if (args.DeletedProperties.Any(i => i.OwnerUid == this.Uid))
                this.ConfigureDeleteProperties(args);

            // Runs at the end of every call, including the nested Configure calls that
            // ConfigureUpdateProperties makes for added or removed output indexes.
            this.ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears some private properties when one or more pins which are information providing sources are removed.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            // Both lists are rebuilt only when properties are added again through
            // ConfigureAddProperties.
            this._abstractedParameters.Clear();
            this._moduleParameters.Clear();
        }

        /// <summary>
        /// Configure the properties with new values.
        /// </summary>
        /// <param name="i">PluginPropertyCollection with eventCollection arguments.</param>
        private void ConfigureAddProperties(PluginPropertyChangedEventArgs i)
        {
            foreach (var j in i.NewProperties)
            {
                if (j.Name == "External OUT Number")
                {
                    // Takes the count from the property value using the current culture, then
                    // reshapes the pins before it records the parameter.
                    this._externalOutNumber = Convert.ToInt32(j.Value, CultureInfo.CurrentCulture);

                    var eventCollection = ReconfigureEntryExits();
                    // The same pin event arguments are applied inside ReconfigureEntryExits and
                    // then announced here.
                    this.NotifyPinChange(eventCollection);
                    // The name check keeps a second add of the same property from creating a
                    // duplicate abstracted parameter.
                    if (!this._abstractedParameters.Any(t => t.Name == j.Name))
                    {
                        this._abstractedParameters.Add(new NumericParameter
                        {
                            Name = j.Name,
                            Value = Convert.ToDouble(j.Value, CultureInfo.CurrentCulture),
                            ModuleId = this.Uid
                        });
                    }
                }
                else if (j.Name.Contains("MaximumAmplitudeElongationExternalOut") || j.Name.Contains("RMSErrorExternalOut"))
                {
                    // Takes the index from the first run of digits in the name, for example
                    // "RMSErrorExternalOut12" gives 12. The prefixes themselves contain no digits.
                    int index = Convert.ToInt32(Regex.Match(j.Name, @"\d+").Value, CultureInfo.CurrentCulture);
                    if (!this._abstractedParameters.Any(t => t.Name == j.Name))
                    {
                        this._abstractedParameters.Add(new NumericParameter
                        {
                            Name = j.Name,
                            Value = Convert.ToDouble(j.Value, CultureInfo.CurrentCulture),
                            ModuleId = this.Uid
                        });
                    }

                    // Both thresholds of one index share a single Integer32 status array named
                    // after that index. The second property to arrive finds it and skips it.
                    if (!this._moduleParameters.Any(t => t.Name == "VoltageAnalysisStatusExternalOut" + index.ToString(CultureInfo.InvariantCulture)))
                    {
                        this._moduleParameters.Add(new NumericArrayParameter
                        {
                            Name = "VoltageAnalysisStatusExternalOut" + index.ToString(CultureInfo.InvariantCulture),
                            ModuleId = this.Uid,
                            DataFormat = EDataFormat.Integer32
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Update the configured properties with new values.
        /// </summary>
        /// <param name="i">PluginPropertyCollection with eventCollection arguments.</param>
        private void ConfigureUpdateProperties(PluginPropertyChangedEventArgs i)
        {
            // Saves the count from before the update so the difference can decide whether indexes
            // are added or deleted.
            var oldexternalOutNumber = this._externalOutNumber;

            // Lets the base class refresh the abstracted parameters from the updated values before
            // the count is read.
            base.UpdateAbstractParameters(i.UpdatedProperties);

            foreach (var j in i.UpdatedProperties)
            {
                if (j.Name == "External OUT Number")
                {
                    // The count uses the current culture here as well. A pin reshape happens only
                    // when the count property is among the updates.
                    this._externalOutNumber = Convert.ToInt32(j.Value, CultureInfo.CurrentCulture);

                    var eventCollection = ReconfigureEntryExits();
                    this.NotifyPinChange(eventCollection);
                }
            }

            // For example, going from 2 to 5 outputs creates properties for indexes 2, 3 and 4,
            // which is six properties in total.
            if (_externalOutNumber > oldexternalOutNumber)
            {
                var moreProperties = new PluginPropertyChangedEventArgs();
                for (var j = oldexternalOutNumber; j < _externalOutNumber; j++)
                {
                    moreProperties.NewProperties.Add(new PluginProperty
                    {
                        Name = "MaximumAmplitudeElongationExternalOut" + j.ToString(CultureInfo.InvariantCulture),
                        Value = 1,
                        PropertyUsage = EPropertyUsage.None,
                        OwnerUid = this.Uid
                    });
                    moreProperties.NewProperties.Add(new PluginProperty
                    {
                        Name = "RMSErrorExternalOut" + j.ToString(CultureInfo.InvariantCulture),
                        Value = 1,
                        PropertyUsage = EPropertyUsage.None,
                        OwnerUid = this.Uid
                    });
                }
                // The new properties carry this.Uid, so this nested Configure call sends them to
                // ConfigureAddProperties, which registers their parameters. They are then
                // announced with NotifyPropertyChanged.
                this.Configure(this, moreProperties);
                this.NotifyPropertyChanged(moreProperties);
            }
            else if (_externalOutNumber < oldexternalOutNumber)
            {
                // For example, going from 5 to 2 collects the properties of indexes 2, 3 and 4.
                // Only names already present in _pluginProperties are collected, and Single throws
                // if a name appears more than once.
                var lessProperties = new PluginPropertyChangedEventArgs();
                for (var j = _externalOutNumber; j < oldexternalOutNumber; j++)
                {
                    if (this._pluginProperties.Any(t => t.Name == "MaximumAmplitudeElongationExternalOut" + j.ToString(CultureInfo.InvariantCulture)))
                    {
                        lessProperties.DeletedProperties.Add(this._pluginProperties.Single(t => t.Name == "MaximumAmplitudeElongationExternalOut" + j.ToString(CultureInfo.InvariantCulture)));
                    }

                    if (this._pluginProperties.Any(t => t.Name == "RMSErrorExternalOut" + j.ToString(CultureInfo.InvariantCulture)))
                    {
                        lessProperties.DeletedProperties.Add(this._pluginProperties.Single(t => t.Name == "RMSErrorExternalOut" + j.ToString(CultureInfo.InvariantCulture)));
                    }
                }
                // This nested Configure call sends the collected properties to
                // ConfigureDeleteProperties, which drops their parameters. The deletion is then
                // announced.
                this.Configure(this, lessProperties);
                this.NotifyPropertyChanged(lessProperties);
            }
        }

        /// <summary>
        /// Configure the properties when required.
        /// </summary>
        /// <param name="i">PluginPropertyCollection with eventCollection arguments.</param>
        private void ConfigureDeleteProperties(PluginPropertyChangedEventArgs i)
        {
            foreach (var j in i.DeletedProperties)
            {
                // Only per-index threshold properties are handled here. Deleting the count
                // property changes no parameters in this method.
                if (j.Name.Contains("MaximumAmplitudeElongationExternalOut") || j.Name.Contains("RMSErrorExternalOut"))
                {
                    // Uses the same digit extraction as ConfigureAddProperties, so the index
                    // matches the one used when the status parameter was created.
                    var index = Convert.ToInt32(Regex.Match(j.Name, @"\d+").Value, CultureInfo.CurrentCulture);
                    if (this._abstractedParameters.Any(t => t.Name == j.Name))
                    {
                        this._abstractedParameters.Remove(this._abstractedParameters.Single(t => t.Name == j.Name));
                    }

                    // The shared status parameter is removed when the first threshold of its index
                    // is deleted. When the second one is deleted, nothing is left to remove.
                    if (this._moduleParameters.Any(t => t.Name == "VoltageAnalysisStatusExternalOut" + index.ToString(CultureInfo.InvariantCulture)))
                    {
                        this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == "VoltageAnalysisStatusExternalOut" + index.ToString(CultureInfo.InvariantCulture)));
                    }
                }
            }
        }

        /// <summary>
        /// Dynamic configuration function for changing the pin number. 
        /// </summary>
        private PinChangedEventArgs ReconfigureEntryExits()
        {
            PinChangedEventArgs eventCollection = new PinChangedEventArgs(); // it is the constructor

            // calculating the current number of entries and exits.
            var inputPinCount = 0;
            var outPinCount = 0;
            // Counts input pins (IsTarget) and output pins (all others) from the current pin list
            // before any change.
            foreach (var pin in this._pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    inputPinCount++;
                }
                else
                {
                    outPinCount++;
                }
            }

            // relatively positiong the existing entry exits.
            var step1 = 1.0 / (_externalOutNumber + 1);
            // Splits the side into n+1 equal gaps. For example, n = 3 gives a step of 0.25 and
            // places pins at 0.25, 0.5 and 0.75, so no pin sits on an edge.
            var step2 = 1.0 / (_externalOutNumber + 1);

            var original = -1;
            // Moves the first min(n, inputCount) input pins in list order to x = 0. The variable
            // original holds the last match so each scan starts just after it.
            for (var i = 0; i < Math.Min(_externalOutNumber, inputPinCount); i++)
            {
                for (var j = original + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        original = j;
                        break;
                    }
                }
                // Each moved pin is also listed in UpdatedPins so the change is reported.
                _pinDefinitions[original].RelativePosition = new Position(0, (i + 1) * step1);
                eventCollection.UpdatedPins.Add(this._pinDefinitions[original]);
            }

            original = -1;
            // Does the same for output pins, placing them at x = 1 on the right side.
            for (var i = 0; i < Math.Min(_externalOutNumber, outPinCount); i++)
            {
                for (var j = original + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        original = j;
                        break;
                    }
                }
                _pinDefinitions[original].RelativePosition = new Position(1, (i + 1) * step2);
                eventCollection.UpdatedPins.Add(_pinDefinitions[original]);
            }


            // New pins are created only when inputs and outputs are equal in number, and they are
            // created in IN/OUT pairs from the current count up to n-1. For example, with 1 pair
            // and n = 3, IN1/OUT1 are placed at 0.5 and IN2/OUT2 at 0.75.
            if (inputPinCount == outPinCount)
            {
                for (var i = inputPinCount; i < _externalOutNumber; i++)
                {
                    // configure the new pin at the left (entry).
                    eventCollection.NewPins.Add(new PinDefinition
                    {
                        Name = "IN" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Digital,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * step1),
                        ChannelName = DortaTor.TypeDefinitions.Plugins.PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    // configure the new pin at the right (exit).
                    eventCollection.NewPins.Add(new PinDefinition
                    {
                        Name = "OUT" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Digital,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * step2),
                        ChannelName = DortaTor.TypeDefinitions.Plugins.PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Picks input pins from the end of the list for deletion. It picks inputCount - n of
            // them, so with 4 inputs and n = 2 the last two input pins are chosen.
            original = _pinDefinitions.Count;
            for (int i = inputPinCount; i > _externalOutNumber; i--)
            {
                for (var j = original - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        original = j;
                        break;
                    }
                }

                // Pins are only listed in DeletedPins here. _pinDefinitions itself is not changed
                // by this method.
                eventCollection.DeletedPins.Add(_pinDefinitions[original]);
            }

            original = _pinDefinitions.Count;
            // Output pins are picked the same way, scanning backwards from the end of the list.
            for (int i = outPinCount; i > _externalOutNumber; i--)
            {
                for (var j = original - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        original = j;
                        break;
                    }
                }

                eventCollection.DeletedPins.Add(_pinDefinitions[original]);
            }

            // Applies the collected pin changes through Configure before returning them. Callers
            // then pass the same arguments to NotifyPinChange.
            Configure(this, eventCollection);

            return eventCollection;
        }

        #endregion
    }
}
