/*
 * Designs the settings of a level detector and keeps its per-channel plugin properties, abstract
 * parameters and target module parameters in step with the channel count. The constructor creates
 * the pins and the shared properties. The string overload of NotifyPropertyChanged creates one
 * channel's properties and passes them back through Configure, where InitializePropertyViews turns
 * them into parameters and FillList publishes them. Channel-count updates grow or shrink all three
 * sets through ReconfigureChannels, and an I2C_ update asks the target to read each Levels_N
 * value. Updates sent by a target communicator are converted to decibels and stored in the shared
 * _currentLevels list.
 */
using DortaTor.TypeDefinitions;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Components;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Abstract, so a subclass supplies the instance; all channel bookkeeping works on the
    /// inherited _pluginProperties, _abstractedParameters and _moduleParameters lists.
    /// </summary>
    public abstract class LevelDetectorDesigner : BaseAlgorithm
    {
        /// <summary>
        /// Built from the enum on every read, in declaration order; InitializePropertyViews uses
        /// the third name as the Filter default, so the enum needs at least three members.
        /// </summary>
        protected static List<string> FilterTypes =>
            System.Enum.GetNames(typeof(ELevelDetectorDesignerFilterType)).ToList();

        /// <summary>
        /// Recreated on every I2C_ update with one Levels_N read request per channel, and passed to
        /// NotifyReadEvent.
        /// </summary>
        private List<IParameter> _allParameters;
        /// <summary>
        /// Channel count last applied; ReconfigureChannels and InitializePropertyViews compare a
        /// new count against it to decide whether channels are added or removed.
        /// </summary>
        private uint _noOfChannels;
        /// <summary>
        /// Latest level of each channel in decibels, indexed by channel number; it is the value of
        /// the Levels plugin property, which is reassigned after each change to the list.
        /// </summary>
        private List<double> _currentLevels;

        public LevelDetectorDesigner()
        {
            _noOfChannels = 1;    // by default sets the output channel count of 1, incase the count is not set
            // Starts with one zero entry to match the default single channel;
            // ConfigureTargetResult indexes this list by channel number, so its length has to
            // follow _noOfChannels.
            _currentLevels = new List<double> {0};

            // Declares the fixed input In_0 and output Out_0 pins, both analog, complex and typed
            // as audio channels.
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = "In_0",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(TypeDefinitions.Plugins.IChannel)
            });
            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = "Out_0",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(TypeDefinitions.Plugins.IChannel)
            });
            // Hands the pins to the pin-change overload of Configure before any plugin property
            // exists.
            Configure(this, pinChangedEventArgs);
            // Passing exactly "In_0" makes the string overload add the shared properties along
            // with channel 0's own properties and run them through Configure, so their parameters
            // are built during construction.
            NotifyPropertyChanged("In_0");
        }

        /// <summary>
        /// Gets the IP-Catalog compute reference
        /// </summary>
        public override string ComputeReference => "Core.LevelDetectorDesigner";

        /// <summary>
        /// Gets the shape category of this plugin 
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Gets the caption of this plugin to be shown
        /// </summary>
        public override string Caption => "Level Detector Designer";

        /// <summary>
        /// Gets the hierarchy of this plugin in the IP-Catalog
        /// </summary>
        public override string TreeHierarchy => "Core/Designer";

        /// <summary>
        /// Gets the UI Reference of this plugin to be used in the IP-Catalog instantiation
        /// </summary>
        public override string UiReference => "~/BasicAlgorithms/LevelDetectorDesigner/LevelDetectorDesignerModule.html";

        /// <summary>
        /// Gets the expanded UI Reference of this plugin to be used in the IP-Catalog instantiation
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets the documentation to be shown for this plugin in the IP-Catalog
        /// </summary>
        public override string Documentation => "This IP-Core helps the user to design the key parameters of a Level Detector.";

        /// <summary>
        /// Gets the description for this plugin in the IP-Catalog
        /// </summary>
        public override string Description =>
            "The Level Detector Designer calculates the filter coefficients needed to compute the mean " +
            "square level of a signal, which are used in the Level Detector.";

        /// <inheritdoc />
        public override int RepCount =>
            _pluginProperties.Any(testc => testc.Name == "NoOfChannels")
                ? Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == "NoOfChannels").Value,
                      CultureInfo.CurrentCulture)
                : 0;

        /// <summary>
        /// Configure Method
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">PluginPropertyChangedEventArgs</params>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // New properties only create views and parameters; one args object can carry both new
            // and updated properties, and then both branches run.
            if (args.NewProperties.Any())
            {
                InitializePropertyViews(sender, args);
            }

            if (args.UpdatedProperties.Any())
            {
                // User edits that touch no I2C_ property and do not come from the target go to
                // ReconfigureChannels, which handles NoOfChannels itself and applies other changes
                // when the batch has no NoOfChannels entry.
                if (!args.UpdatedProperties.Any(t => t.Name.Contains("I2C_")) &&
                    !(sender is ITargetCommunicator))
                {
                    ReconfigureChannels(args);
                }

                // An I2C_ update from anywhere but the target starts a read with one Levels_N
                // request per channel, counted by RepCount; when no NoOfChannels property exists
                // RepCount is 0 and nothing is requested.
                if (args.UpdatedProperties.Any(t => t.Name.Contains("I2C_")) && !(sender is ITargetCommunicator))
                {
                    _allParameters = new List<IParameter>();
                    for (var i = 0; i < RepCount; i++)
                    {
                        _allParameters.Add(new NumericParameter
                        {
                            Name = "Levels_" + i,
                            Value = 1f,
                            ModuleId = Uid,
                            SkipCaptureDisplay = true,
                            Mode = EPackageMode.MemWrite,
                        });
                    }

                    NotifyReadEvent(_allParameters);
                }
                else if (args.UpdatedProperties.Any() && sender is ITargetCommunicator)
                {
                    // Values sent by the target never reach ReconfigureChannels; they only refresh
                    // the level readings.
                    ConfigureTargetResult(args);
                }
            }
        }

        /// <summary>
        /// Inits the properties and dynamic property views
        /// </summary>
        /// <param name="i">The sender</param>
        /// <param name="k">PluginPropertyChangedEventArgs</params>
        private void InitializePropertyViews(object i, PluginPropertyChangedEventArgs k)
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
            // Filter and Samplerate are created once per instance; later calls find them by exact
            // name and skip them.
            if (!_abstractedParameters.Any(x => x.Name == "Filter"))
            {
                AddListParam("Filter", true, FilterTypes, new List<string> {FilterTypes.ElementAt(2)});
            }

            if (!_abstractedParameters.Any(x => x.Name == "Samplerate"))
            {
                // This requires a plugin property whose name contains "SampleRate" to exist
                // already; otherwise FirstOrDefault returns null and reading Value throws.
                AddNumericParam("Samplerate",
                    true,
                    0,
                    0,
                    Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("SampleRate")).Value,
                        CultureInfo.CurrentCulture));
            }

            // Each new property is dispatched on its name, testing the branches in order so a name
            // matching several patterns takes the first. Most tests use Contains, so per-pin names
            // such as "In_1_Threshold" and per-level names such as "Threshold_1" land in the same
            // branch.
            foreach (var propertyChangedEvent in k.NewProperties)
            {
                // Channel-count branch. When the properties come from the constructor the count is
                // already 1, so nothing is added; a larger count adds the missing channels.
                if (propertyChangedEvent.Name.Equals("NoOfChannels", StringComparison.InvariantCultureIgnoreCase))
                {
                    var noOfChannels = _noOfChannels;
                    _noOfChannels = Convert.ToUInt32(propertyChangedEvent.Value, CultureInfo.CurrentCulture);

                    if ((!_abstractedParameters.Any(x => x.Name == "NoOfChannels")))
                    {
                        AddNumericParam("NoOfChannels", true, 0, 0,
                            Convert.ToUInt32(propertyChangedEvent.Value, CultureInfo.CurrentCulture));
                    }

                    (_abstractedParameters.SingleOrDefault(t => t.Name.Contains(propertyChangedEvent.Name)) as
                        NumericParameter).Value = _noOfChannels;
                    // No work unless the count grew; removing channels happens only in
                    // ReconfigureChannels for updated properties.
                    if (_noOfChannels <= noOfChannels) continue;

                    // Walks every channel from 0, not only the new ones, and relies on the checks
                    // below to skip channels that already exist. Example: count 1 to 3 appends two
                    // zero levels and creates properties for each pin prefix not yet present.
                    for (var index = 0; index < _noOfChannels; index++)
                    {
                        var pinName = $"In_{index}_";
                        //Update Currentlevels list
                        if (_currentLevels.Count < _noOfChannels)
                        {
                            // At most one entry is added per pass, so by the end the list holds at
                            // least _noOfChannels entries.
                            _currentLevels.Add(0);
                        }

                        // Existence is tested by substring on plugin property names, so a channel
                        // whose "In_N_" properties are already present gets neither new properties
                        // nor a second Levels_N parameter.
                        if (!PluginProperties.Any(x => x.Name.Contains(pinName)))
                        {
                            // Re-enters Configure through the string overload with this channel's
                            // properties; that nested batch holds no NoOfChannels property, so the
                            // recursion stops after one level.
                            NotifyPropertyChanged(pinName);
                            // Module parameter for this channel's level, named Levels_N to match
                            // the names ConfigureTargetResult parses.
                            _moduleParameters.Add(new NumericParameter
                            {
                                Name = $"Levels_{index}",
                                Value = 0,
                                ModuleId = Uid,
                                DataFormat = EDataFormat.TargetDefined
                            });
                        }

                        //Update Currentlevel property
                        _pluginProperties.Single(testc => testc.Name == "Levels").Value = _currentLevels;
                    }
                }
                else if (propertyChangedEvent.Name.Contains("AlphaAttack"))
                {
                    // Creation is keyed on the module parameter named by ALPHA_ATTACK_FIELD_NAME;
                    // once it exists, a later AlphaAttack property only updates the abstract
                    // parameter's value, parsed with the invariant culture rather than the current
                    // one used at creation.
                    if (!_moduleParameters.Any(t => t.Name == Constants.ALPHA_ATTACK_FIELD_NAME))
                    {
                        // The same value is added twice: with true under the property's name, and
                        // with false under the constant name; the First lookup below relies on the
                        // false call having put it into _moduleParameters and throws otherwise.
                        AddNumericParam(propertyChangedEvent.Name,
                            true,
                            0.001,
                            1000,
                            Convert.ToDouble(propertyChangedEvent.Value, CultureInfo.CurrentCulture));
                        AddNumericParam(Constants.ALPHA_ATTACK_FIELD_NAME,
                            false,
                            0.001,
                            1000,
                            Convert.ToDouble(propertyChangedEvent.Value, CultureInfo.CurrentCulture));

                        var alphaAttackcontext = _moduleParameters.First(x => x.Name == Constants.ALPHA_ATTACK_FIELD_NAME) as NumericParameter;
                        alphaAttackcontext.DataFormat = EDataFormat.TargetDefined;
                        alphaAttackcontext.Mode = EPackageMode.MemWrite;
                        alphaAttackcontext.Group = Constants.LEVEL_DETECTION_GROUP_NAME;
                    }
                    else if (_abstractedParameters.Any(t => t.Name.Contains(propertyChangedEvent.Name)))
                    {
                        (_abstractedParameters.SingleOrDefault(t => t.Name.Contains(propertyChangedEvent.Name)) as
                            NumericParameter).Value = Convert.ToDouble(propertyChangedEvent.Value,
                            CultureInfo.InvariantCulture);
                    }
                }
                else if (propertyChangedEvent.Name.Contains("AlphaRelease"))
                {
                    // Same pattern as AlphaAttack, keyed on ALPHA_RELEASE_FIELD_NAME, but with a
                    // range of 0 to 1000 and the initial value converted to an integer.
                    if (!_moduleParameters.Any(t => t.Name == Constants.ALPHA_RELEASE_FIELD_NAME))
                    {
                        AddNumericParam(propertyChangedEvent.Name,
                            true,
                            0.0,
                            1000.0,
                            Convert.ToInt32(propertyChangedEvent.Value, CultureInfo.CurrentCulture));
                        AddNumericParam(Constants.ALPHA_RELEASE_FIELD_NAME,
                            false,
                            0.0,
                            1000.0,
                            Convert.ToInt32(propertyChangedEvent.Value, CultureInfo.CurrentCulture));

                        var alphaReleaseContext = _moduleParameters.First(x => x.Name == Constants.ALPHA_RELEASE_FIELD_NAME) as NumericParameter;
                        alphaReleaseContext.DataFormat = EDataFormat.TargetDefined;
                        alphaReleaseContext.Mode = EPackageMode.MemWrite;
                        alphaReleaseContext.Group = Constants.LEVEL_DETECTION_GROUP_NAME;
                    }
                    else if (_abstractedParameters.Any(t => t.Name.Contains(propertyChangedEvent.Name)))
                    {
                        (_abstractedParameters.SingleOrDefault(t => t.Name.Contains(propertyChangedEvent.Name)) as
                            NumericParameter).Value = Convert.ToDouble(propertyChangedEvent.Value,
                            CultureInfo.InvariantCulture);
                    }
                }
                else if (propertyChangedEvent.Name.Contains("FilterOrder") &&
                         !propertyChangedEvent.Name.Contains("FilterOrderEnum"))
                {
                    // Only an abstract parameter is created; names containing FilterOrderEnum are
                    // kept out of this branch, and a repeated FilterOrder property changes
                    // nothing.
                    if (!_abstractedParameters.Any(t => t.Name.Contains(propertyChangedEvent.Name)))
                    {
                        AddNumericParam(propertyChangedEvent.Name,
                            true,
                            0,
                            0,
                            Convert.ToInt32(propertyChangedEvent.Value, CultureInfo.CurrentCulture));
                    }
                }
                else if (propertyChangedEvent.Name.Contains("Live"))
                {
                    // Live becomes a boolean abstract parameter once; later Live values in new
                    // properties are not applied here.
                    if (!_abstractedParameters.Any(t => t.Name.Contains(propertyChangedEvent.Name)))
                    {
                        AddBooleanParam(propertyChangedEvent.Name,
                            true,
                            Convert.ToBoolean(propertyChangedEvent.Value, CultureInfo.CurrentCulture));
                    }
                }
                else if (propertyChangedEvent.Name.Contains("_A1") || propertyChangedEvent.Name.Contains("_A2") ||
                         propertyChangedEvent.Name.Contains("_B0") || propertyChangedEvent.Name.Contains("_B1") ||
                         propertyChangedEvent.Name.Contains("_B2"))
                {
                    // Filter coefficients get both an abstract and a module parameter under the
                    // same name, each limited to -100 to 100 and started from the value converted
                    // to an integer; each is added only if no name in its list contains this one.
                    if (!_abstractedParameters.Any(t => t.Name.Contains(propertyChangedEvent.Name)))
                    {
                        AddNumericParam(propertyChangedEvent.Name,
                            true,
                            -100,
                            100,
                            Convert.ToInt32(propertyChangedEvent.Value, CultureInfo.CurrentCulture));
                    }

                    if (!_moduleParameters.Any(t => t.Name.Contains(propertyChangedEvent.Name)))
                    {
                        AddNumericParam(propertyChangedEvent.Name,
                            false,
                            -100,
                            100,
                            Convert.ToInt32(propertyChangedEvent.Value, CultureInfo.CurrentCulture));
                    }

                    // Has to follow the module add above, because ManageCoefficients looks the
                    // parameter up by exact name with First.
                    ManageCoefficients(propertyChangedEvent.Name);
                }
                else if (propertyChangedEvent.Name.Contains("Threshold") ||
                         propertyChangedEvent.Name.Contains("Hysteresis") ||
                         propertyChangedEvent.Name.Contains("HoldTime"))
                {
                    // Threshold, Hysteresis and HoldTime, per pin or per level, become abstract
                    // parameters from 0 to 10000; a repeated name only updates the value. Presence
                    // is a substring match on the existing names.
                    if (!_abstractedParameters.Any(t => t.Name.Contains(propertyChangedEvent.Name)))
                    {
                        AddNumericParam(propertyChangedEvent.Name,
                            true,
                            0,
                            10000,
                            Convert.ToDouble(propertyChangedEvent.Value, CultureInfo.CurrentCulture));
                    }
                    else if (_abstractedParameters.Any(t => t.Name.Contains(propertyChangedEvent.Name)))
                    {
                        (_abstractedParameters.SingleOrDefault(t => t.Name.Contains(propertyChangedEvent.Name)) as
                            NumericParameter).Value = Convert.ToDouble(propertyChangedEvent.Value,
                            CultureInfo.InvariantCulture);
                    }
                }
            }

            // Publishes the full lists once per batch, after every new property has been handled.
            FillList(_abstractedParameters, _moduleParameters);
        }

        /// <summary>
        /// Adds or removes the levels when the number of channels is updated
        /// </summary>
        /// <param name="k">PluginPropertyChangedEventArgs</param>
        private void ReconfigureChannels(PluginPropertyChangedEventArgs k)
        {
            // Only NoOfChannels entries are acted on in this loop; other updates are applied after
            // it.
            foreach (var updatedProperty in k.UpdatedProperties)
            {
                if (!updatedProperty.Name.Equals("NoOfChannels", StringComparison.InvariantCultureIgnoreCase))
                {
                    continue;
                }

                var previousCount = _noOfChannels;
                _noOfChannels = Convert.ToUInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.SingleOrDefault(t => t.Name.Contains(updatedProperty.Name)) as
                    NumericParameter).Value = _noOfChannels;

                // Example: 2 to 4 adds channels 2 and 3; 4 to 2 removes levels 4 and 3, which are
                // channels 3 and 2; an equal count changes nothing.
                if (previousCount < _noOfChannels)
                {
                    // Adds only the new channel indices, starting at the old count.
                    for (uint index = previousCount; index < _noOfChannels; index++)
                    {
                        // Creates the "In_N_" properties for the channel and, through a nested
                        // Configure, their parameters.
                        NotifyPropertyChanged("In_" + index.ToString(CultureInfo.CurrentCulture) + "_");
                        _currentLevels.Add(0);
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "Levels_" + index,
                            Value = 0,
                            ModuleId = Uid,
                            DataFormat = EDataFormat.TargetDefined
                        });
                    }

                    // Reassigns the list so the Levels property reflects the grown length.
                    _pluginProperties.Single(t => t.Name == "Levels").Value = _currentLevels;
                }
                else if (previousCount > _noOfChannels)
                {
                    // Collects every deleted property into one event so the removal is published
                    // once, after the loop.
                    PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
                    // Counts down in 1-based level numbers from the old count; level L is channel
                    // L - 1, so with one entry per channel RemoveAt drops the last entry each
                    // time.
                    for (var level = previousCount; level > _noOfChannels; level--)
                    {
                        // Queues the channel's "In_N_" properties for deletion and drops every
                        // abstract and module parameter whose name contains "_N".
                        RemoveLevelProperties(level, e);
                        _currentLevels.RemoveAt(Convert.ToInt32(level - 1));
                        var levelParameter = _moduleParameters.SingleOrDefault(t => t.Name.Contains("Levels_" + (level - 1)));
                        _moduleParameters.Remove(levelParameter);
                    }

                    _pluginProperties.Single(t => t.Name == "Levels").Value = _currentLevels;
                    // Publishes the deletions after the Levels property has been shortened.
                    NotifyPropertyChanged(e);
                }
            }

            // Stamps this instance's Uid on every module parameter, including those just added.
            _moduleParameters.ForEach(UpdateModuleResult);
            // Exact, case-sensitive check, unlike the case-insensitive one in the loop: a batch
            // with NoOfChannels skips these steps, while any other batch writes its values into
            // the plugin properties and abstract parameters and republishes.
            if (!k.UpdatedProperties.Any(x => x.Name == "NoOfChannels"))
            {
                UpdatePluginProperties(k.UpdatedProperties);
                UpdateAbstractParameters(k.UpdatedProperties);
                FillList(_abstractedParameters, _moduleParameters);
            }
        }

        /// <summary>
        /// Gets the _abstractParameters and _moduleParameters and updates the allParameters
        /// </summary>
        /// <param name="i"> The _abstractParameters populated with abstractParameters</param>        
        /// <param name="k"> The _moduleParameters populated with moduleParameters</param>
        /// <param name="s"> The name holding the channel number</param>
        private void GetAllParameters(List<IParameter> i, List<IParameter> k, string s)
        {
            // The channel number is the text after the first five characters and must parse as an
            // integer; for a six-character name ending in 7 it is 7.
            int chNum = Convert.ToInt32(s.Substring(5), CultureInfo.InvariantCulture);
            // Both lists are filtered by the substring "_N", and the matches are appended to the
            // caller's lists, which are not cleared first.
            var allAbstractedParams =
                _abstractedParameters.Where(x => x.Name.Contains("_" + chNum))
                    .ToList();
            var modParams = _moduleParameters
                .Where(x => x.Name.Contains("_" + chNum)).ToList();

            foreach (var item in allAbstractedParams)
            {
                i.Add(item);
            }

            foreach (var item2 in modParams)
            {
                k.Add(item2);
            }
        }

        /// <summary>
        /// Notifies compute and tune events for the parameters
        /// </summary>
        /// <param name="i"> List of Parameters</param>
        /// <param name="k">ModuleParameters</param>
        private void FillList(List<IParameter> i, List<IParameter> k)
        {
            // The compute event carries the abstract list, the module list and ComputeReference;
            // the tune event then carries the module list alone.
            ComputeEventArgs computeEvent = new ComputeEventArgs(i, k, ComputeReference);
            NotifyComputeEvent(computeEvent);
            NotifyTuneEvent(k);
        }

        /// <summary>
        /// Sets the data format, mode and group of a coefficient module parameter
        /// </summary>
        /// <param name="i">Propertyname of the filter property to be updated</param>
        private void ManageCoefficients(string i)
        {
            // Throws if no module parameter has exactly this name.
            var numParam = _moduleParameters.First(x => x.Name == i) as NumericParameter;
            if (numParam.Name.Contains("_B1") || numParam.Name.Contains("_B0") || numParam.Name.Contains("_A2") ||
                numParam.Name.Contains("_A1") || numParam.Name.Contains("_B2"))
            {
                numParam.DataFormat = EDataFormat.TargetDefined;
                numParam.Mode = EPackageMode.MemWrite;
                // The group suffix is the second underscore-separated segment of the name; for
                // example "Ch_2_B1" gives the suffix "2".
                numParam.Group = Constants.COEFFICIENT_GROUP_NAME + i.Split('_')[1];
            }
        }

        /// <summary>
        /// Converts the levels read from the target into decibels and notifies the levels property
        /// </summary>
        /// <param name="i">PluginPropertyChangedEventArgs</param>
        private void ConfigureTargetResult(PluginPropertyChangedEventArgs i)
        {
            if (i.UpdatedProperties.Any())
            {
                foreach (var property in i.UpdatedProperties)
                {
                    // Only Levels_N readings are converted; other properties in the batch, and
                    // null entries, are passed over.
                    if (property != null && property.Name.Contains("Levels_"))
                    {
                        // The channel index is the text after the last underscore, so "Levels_3"
                        // writes entry 3 of _currentLevels, which must already exist.
                        int levelIndex = Convert.ToInt32(property.Name.Split('_').Last(), CultureInfo.InvariantCulture);
                        // Reverses the first four bytes inside the received array itself; on a
                        // little-endian machine this turns a big-endian word into the order
                        // BitConverter reads.
                        Array.Reverse((byte[]) property.Value, 0, 4);
                        // The word is a fixed-point value x with 24 fractional bits, and (x - 30)
                        // times 10·log10(2) equals 10·log10(2^(x - 30)) decibels. Example: bytes
                        // 1E 00 00 00 give 0x1E000000 = 30·2^24, so x = 30 and the level is 0 dB;
                        // 40·2^24 gives 10 × 3.0103 ≈ 30.1 dB.
                        float levelInDb = (float) ((Convert.ToSingle(
                                                       BitConverter.ToInt32((byte[]) property.Value, 0) / Math.Pow(2, 24),
                                                       CultureInfo.CurrentCulture) - 30f) * Math.Log10(2) * 10);
                        _currentLevels[levelIndex] = levelInDb;
                    }
                }

                // One notification for the whole batch carries the updated Levels property, with
                // IsUndoRequired turned off.
                PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
                e.IsUndoRequired = false;
                _pluginProperties.SingleOrDefault(t => t.Name == "Levels").Value = _currentLevels;
                e.UpdatedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == "Levels"));
                NotifyPropertyChanged(e);
            }
        }

        /// <summary>
        /// Notifies PropertyChangedEvent for the PluginProperty with NewValue
        /// </summary>
        /// <param name="s"> The PropertyName</param>
        private void NotifyPropertyChanged(string s)
        {
            // Builds the properties for one channel prefix s, applies them through Configure and
            // publishes them.
            PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();

            // Only the constructor passes "In_0", so the shared properties are created once per
            // instance; later calls use "In_N_" prefixes.
            if (s == "In_0")
            {
                // Starts from _noOfChannels, which is 1 here, so the NoOfChannels branch of
                // InitializePropertyViews adds no channels on this first pass.
                e.NewProperties.Add(new PluginProperty
                {
                    Name = "NoOfChannels",
                    Value = _noOfChannels,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = "Specify the number of channels as per your requirement",
                    ItemSource = GenerateUIntCollection(1, 14)
                });
                e.NewProperties.Add(new PluginProperty
                {
                    Name = "Live",
                    Value = false,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.None,
                    Description = "Helps to enable/disable live mode for the Level Detector IP-Core"
                });
                e.NewProperties.Add(new PluginProperty
                {
                    Name = "AlphaAttack",
                    Value = 10,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.None,
                    Description = "Helps to set the filter order evaluatedenum"
                });
                e.NewProperties.Add(new PluginProperty
                {
                    Name = "AlphaRelease",
                    Value = 0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.None,
                    Description = "Helps to set the filter order"
                });
                // Updated properties whose names contain "I2C_", such as this one, make Configure
                // request a read of each Levels_N value.
                e.NewProperties.Add(new PluginProperty
                {
                    Name = "I2C_",
                    Value = false,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.None
                });
                // Takes _currentLevels as its value; the other methods reassign this property
                // after each change to that list.
                e.NewProperties.Add(new PluginProperty
                {
                    Name = "Levels",
                    Value = _currentLevels,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.None
                });
            }

            // Per-pin names are the prefix plus a suffix with no separator: "In_0" gives
            // "In_0Threshold", while "In_2_" gives "In_2_Threshold", the form
            // RemoveLevelProperties matches with "In_2_".
            e.NewProperties.Add(AddPluginProperty(s + "Threshold", 100, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            e.NewProperties.Add(AddPluginProperty(s + "Hysteresis", 0.7, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            e.NewProperties.Add(AddPluginProperty(s + "HoldTime", 2, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            e.NewProperties.Add(AddPluginProperty(s + "FilterOrder", 2, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            e.NewProperties.Add(AddPluginProperty(s + "Levels", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));

            // s is expected to look like "In_N". Substring(3) skips "In_", and the text before the
            // next underscore is the level number. Example: "In_12" gives 12.
            var levelNumber = Convert.ToInt32(s.Substring(3).Split('_').ElementAt(0),
                CultureInfo.InvariantCulture);
            // Per-level properties carry the number after an underscore, as in "Threshold_2";
            // RemoveParameterForUnavailableLevels drops their parameters by matching "_2".
            e.NewProperties.Add(AddPluginProperty("Threshold_" + levelNumber, 0, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.None));
            e.NewProperties.Add(AddPluginProperty("Hysteresis_" + levelNumber, 0, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.None));
            e.NewProperties.Add(AddPluginProperty("DetailedState_" + levelNumber, 1, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.None));
            e.NewProperties.Add(AddPluginProperty("HoldTime_" + levelNumber, 0, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.None));
            e.NewProperties.Add(AddPluginProperty("ResetLevels_" + levelNumber, 0, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.None));

            // Configure runs before the notification, so the properties already have their
            // parameters when they are published.
            Configure(this, e);
            NotifyPropertyChanged(e);
        }

        /// <summary>
        /// Collects the plugin properties of a level for deletion and removes its parameters
        /// </summary>
        /// <param name="i"> The level number</param>
        /// <param name="k">PluginPropertyChangedEventArgs collecting the deleted properties</param>
        private void RemoveLevelProperties(uint i, PluginPropertyChangedEventArgs k)
        {
            // Converts the 1-based level number to the channel index; level 3 is channel 2.
            var index = i - 1;

            // remove all plugin properties related to the level
            var pluginPropertiesToRemove = _pluginProperties
                .Where(x => x.Name.Contains("In_" + index.ToString(CultureInfo.CurrentCulture) + "_")).ToList();
            // Only plugin properties named with the "In_N_" prefix are queued; the caller
            // publishes them as deletions.
            if (pluginPropertiesToRemove != null && pluginPropertiesToRemove.Any())
            {
                pluginPropertiesToRemove.ForEach(x => { k.DeletedProperties.Add(x); });
            }

            // remove all abstract parameters / module parameters related to the level 
            RemoveParameterForUnavailableLevels(index);
        }

        private void RemoveParameterForUnavailableLevels(uint index)
        {
            // Removes from both lists every parameter whose name contains "_N" anywhere; for N = 2
            // that covers "In_2_Threshold", "Threshold_2" and "Levels_2".
            var abstractParameters = _abstractedParameters.Any(x => x.Name.Contains("_" + index.ToString(CultureInfo.CurrentCulture)));
            var deviceParameters =
                _moduleParameters.Any(x => x.Name.Contains("_" + index.ToString(CultureInfo.CurrentCulture)));

            if (abstractParameters)
            {
                _abstractedParameters.RemoveAll(x => x.Name.Contains("_" + index.ToString(CultureInfo.CurrentCulture)));
            }

            if (deviceParameters)
            {
                _moduleParameters.RemoveAll(x => x.Name.Contains("_" + index.ToString(CultureInfo.CurrentCulture)));
            }
        }

        /// <summary>
        /// Used with List.ForEach to tie every module parameter to this instance's Uid.
        /// </summary>
        private void UpdateModuleResult(IParameter result)
        {
            result.ModuleId = Uid;
        }
    }
}
