/*
 * Defines a multi-channel limiter-with-hold block. Its settings are per-channel plugin properties
 * named AttackTime, ReleaseTime, HoldTime and ReleaseTimeTarget, each suffixed with a channel
 * index, plus one NumberOfChannels property. Every property change enters through Configure, which
 * sends new properties to AddEQProperties and AddChannelProperties, updates to UpdateProperties
 * and deletions to DeleteEQProperties, then calls ComputeAndTuneNotify. Those helpers keep two
 * parameter lists in step with the properties, and when the channel count changes they add or
 * delete the indexed properties by calling Configure again, so the flow is re-entrant. The shared
 * _numberOfChannels field decides which indexed names are recognised, and CreateTargetSourcePins
 * reshapes the target and source pins to one pair per channel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    [ModuleId("A08009")]
    public abstract class LimiterWithHoldAlgorithm : BaseAlgorithm
    {
        // Names this block reads (missing from the file).
        private const string ReferenceVersion = "ReferenceVersion";
        private const string VENDOR = "VENDOR";

        #region Properties

        /// <summary>
        /// Active channel count, starting at 1 to match the constructor's default. It bounds every
        /// loop that builds or matches the indexed names, so it must be set before the channel
        /// properties of the same batch are matched.
        /// </summary>
        private int _numberOfChannels = 1;

        #endregion

        #region Construction

        /// <summary>
        /// Seeds the NumberOfChannels property and the four channel-0 properties, then sends them
        /// through Configure as new properties. That builds the parameter lists and lays out the
        /// pins for one channel.
        /// </summary>
        public LimiterWithHoldAlgorithm() : base()
        {
            //NumberOfChannels
            var args = new PluginPropertyChangedEventArgs();
            // Listed first, so AddEQProperties sets the channel count from it before it matches
            // the channel-0 entries that follow.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "NumberOfChannels",
                Value = 1,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings,
                Description = "Algorithm Instances",
                ItemSource = GenerateUIntCollection(1, 20)
            });
            // Channel-0 defaults are attack 5, release 5, hold 0 and release target 0.
            // AddChannelProperties and UpdateProperties use the same defaults for any added
            // channel.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "AttackTime0",
                Value = 5,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = "ReleaseTime0",
                Value = 5,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = "HoldTime0",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });
            // In AddEQProperties this maps to offset 1 of channel 0's four-slot block, ahead of
            // ReleaseTime at offset 2.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "ReleaseTimeTarget0",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });

            // Uses the same path as any later property addition, so parameters and pins need no
            // separate setup here.
            Configure(this, args);
        }

        #endregion

        #region Reference and Uids

        public override string ComputeReference => $"{VENDOR}:LIMITER{ReferenceVersion}";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        /// <summary>
        /// Repetition count read from the stored NumberOfChannels property rather than from the
        /// _numberOfChannels field. It is 0 until that property exists.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == "NumberOfChannels"))
                {
                    return 0;
                }
                // Parsed with the invariant culture, unlike the current-culture conversions
                // elsewhere. FirstOrDefault finds a match here because the Any check above
                // succeeded.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumberOfChannels")!.Value, CultureInfo.InvariantCulture);
            }
        }
        #endregion

        #region User Interface

        public override string Caption => "LimiterWithHold";
        public override string UiReference => $"{VENDOR}:LimiterWithHold";
        public override string DefaultExpandedUiReference => string.Empty;
        /// <summary>
        /// Places the block in a dotted tree path: the vendor, then the dynamics group, then the
        /// limiter subgroup.
        /// </summary>
        public override string TreeHierarchy => $"{VENDOR}.{BuilitionGroups.Dynamics}.{BuilitionSubGroups.Limiters}";
        /// <summary>
        /// Static HTML help page covering the ports, application options, supported DSP families
        /// and how hold and release interact. Nothing in it is computed.
        /// </summary>
        public override string Documentation => @"
                <div align='center' style='vertical-align: top'>
                    <span style='font-size: 16px; font-weight: bold'>Limiter with Target Release</span>
                    <br/>
                    <img src='module_placeholder_large.png' style='border: #808080 0px none; width: 374px; height: 404px;'/>
                    <table style='width: 700px; vertical-align: top'>
                        <tr style='vertical-align: top'>
                            <td style='width: 350px; height: 16px; background-color: #006fff; color: #FFFFFF; vertical-align: top'>
                                <p style='margin: 5px;'><b>Input\Target Port:</b></p>
                            </td>
                            <td style='width: 350px; height: 16px; background-color: #006fff; color: #FFFFFF; vertical-align: top'>
                                <p style='margin: 5px;'><b>Output Port</b></p>
                            </td>
                        </tr>
                        <tr style='vertical-align: text-top'>
                            <td style='vertical-align: top'>
                                <p style='margin: 5px;'>Input - The input of each Limiter Algorithm with target release.<br/> Target Release Target - The relative gain vector of each Limiter Algorithm with target release that is providing the updated target bias gain for the specified release.</p>
                            </td>
                            <td style='vertical-align: top'>
                                <p style='margin: 5px;'>Output - The output of each Limiter Algorithm with target release.</p>
                            </td>
                        </tr>
                    </table>
                    <p style='text-decoration: underline; font-weight: bold; '>Application Options</p>
                    <ul>
                        <li>Target release limiting for a single DSP algorithm (point)</li>
                        <li>Mutli-channel target release limting</li>
                    </ul>
                </div>

                <p style='text-decoration: underline; font-weight: bold; '>Product Versions</p>
                <table>
                    <thead>
                        <tr>
                            <td>
                                <p><b>DSP Architecture</b></p>
                            </td>
                            <td colspan='3'>
                                <p><b>Supported Products</b></p>
                            </td>
                        </tr>
                    </thead>
                    <tbody>
                        <tr>
                            <td>
                                <p>SHARC® Audio</p>
                            </td>
                            <td colspan='3'>
                                <p>ADAU1702
                                    <br/>ADAU1452
                                </p>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <p>SigmaDSP</p>
                            </td>
                            <td colspan='3'>
                                <p>ADau1761
                                    <br/>ADau1961
                                    <br/>ADAU1X52 Family - ADAU1452, ADAU1452_43k, ADAU1452_16k, ADAU1452_8k, ADAU1472, ADAU1472_43k, ADAU1472_16k, ADAU1472_8k, ADAU1442, ADAU1442_48k
                                    <br/>ADAV800_2020
                                    <br/>ADAV800_3010
                                    <br/>ADAV801
                                    <br/>ADAV803
                                    <br/>ADAV803_27MHz
                                    <br/>ADAU1787
                                    <br/>ADAU1777
                                    <br/>ADAU1781
                                    <br/>ADAU1514
                                    <br/>ADAU1537
                                    <br/>ADAU1572
                                    <br/>ADAU1588
                                </p>
                            </td>
                        </tr>
                    </tbody>
                </table>

                <p style='text-decoration: underline; font-weight: bold; '>Functional Details</p>

                <p>The Limiter with Target Release is a key feature that improves dynamic range by monitoring audio signal level gain and applying attenuation, which prevents signal gain from going beyond set maximum threshold. Limiters uses a fixed threshold value and is a fast decaying mechanism to modify the input signal. Limiter Algorithm with Target Release replaces fixed threshold in Compressor and Limiter and uses gain values provided by the user. With this feature, the attenuation will often increase with a certain release time and then be transitioned over a user specified interval to the next attenuation value. This release time is specified by a user in terms of sample. The transition from one attenuation value to next occurs linearly.</p>

                <p>In the Limiter with Target Release, the Hold Time parameter represents the amount of time after the attenuation has reached its peak and before the release time takes effect. It delays the release after the peak is reached for the specified amount of time. The signal cannot expand again until the hold time has expired. The number of instances configured in the algorithms can be controlled with the ""Number of Channels"" parameter.</p>
            ";
        /// <summary>
        /// Shorter HTML summary of the same behaviour, without the port and hardware tables.
        /// </summary>
        public override string Description => @"
                <p>The Limiter with Target Release is a key feature that improves dynamic range by monitoring audio signal level gain and applying attenuation, which prevents signal gain from going beyond set maximum threshold. Limiters uses a fixed threshold value and is a fast decaying mechanism to modify the input signal. Limiter Algorithm with Target Release replaces fixed threshold in Compressor and Limiter and uses gain values provided by the user. With this feature, the attenuation will often increase with a certain release time and then be transitioned over a user specified interval to the next attenuation value.</p>

                <p>In the Limiter with Target Release, the Hold Time represents the amount of time after the attenuation has reached its peak and before the release time takes effect. In section AT each algorithm (with its corresponding specific release characteristics) block can be instantiated as many times as desired. It delays the release after the peak is reached for the specified amount of time. The signal cannot expand again until the hold time has expired. The number of instances configured in the algorithms can be controlled with the Number of Channels parameter.</p>
            ";

        #endregion

        #region Reconfigurtation

        /// <summary>
        /// Single entry point for property changes. The base class sees the arguments first, and
        /// only changes whose OwnerUid equals Uid reach the helpers. The three branches are
        /// independent, so one argument set can add, update and delete in a single call.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The Single lookups below throw unless NumberOfChannels is already in
            // _pluginProperties by this point, including on the nested calls that add only channel
            // properties.
            base.Configure(sender, args);

            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                // Builds parameters for the new properties first. AddChannelProperties then
                // creates any missing channel properties and trims surplus ones, each through a
                // nested Configure call.
                AddEQProperties(args);
                // The description and item list are re-applied on every addition, overwriting
                // whatever the incoming property carried. The choices are generated from 1 to 20.
                _pluginProperties.Single(t => t.Name == "NumberOfChannels")!.Description = "Algorithm Instances";
                _pluginProperties.Single(t => t.Name == "NumberOfChannels")!.ItemSource = GenerateUIntCollection(1,20);

                AddChannelProperties(args);
            }
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                // An update may change the channel count, in which case UpdateProperties issues
                // its own nested add or delete calls.
                UpdateProperties(args);
            }
            if (args.DeletedProperties.Any(i => i.OwnerUid == Uid))
            {
                // Only the parameter lists are pruned here.
                DeleteEQProperties(args);
            }

            // Runs at the end of every call, including each nested one, so a change of channel
            // count triggers it several times.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears both parameter lists after the base reset. They are rebuilt only when properties
        /// are added again through Configure.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }
        
        #endregion

        #region AddEQProperties

        /// <summary>
        /// Turns each new property into parameters. A channel property yields one NumericParameter
        /// in _abstractedParameters and one in _moduleParameters. The module copy's Offset places
        /// it in a four-slot block per channel: attack at 4f, release target at 4f+1, release at
        /// 4f+2 and hold at 4f+3, so ReleaseTime2 gets offset 10. Only indices below the current
        /// _numberOfChannels are matched, so a channel property arriving before the count that
        /// covers it gets no parameters.
        /// </summary>
        private void AddEQProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var item in args.NewProperties)
            {
                // Tries every channel index against the item. At most one name matches, because
                // the comparisons are whole-string and case-insensitive, so ReleaseTimeTarget0
                // never matches ReleaseTime0.
                for (int f = 0; f < _numberOfChannels; f++)
                {
                    var newNameAT = "AttackTime" + f.ToString(CultureInfo.CurrentCulture);
                    var newNameRT = "ReleaseTime" + f.ToString(CultureInfo.CurrentCulture);
                    var newNameHT = "HoldTime" + f.ToString(CultureInfo.CurrentCulture);
                    var newNameRTT = "ReleaseTimeTarget" + f.ToString(CultureInfo.CurrentCulture);
                    if (item.Name.Equals(newNameAT, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Both lists receive the value as a double, and only the module copy
                        // carries an Offset.
                        _abstractedParameters.Add(new NumericParameter { Name = item.Name, Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                        _moduleParameters.Add(new NumericParameter { Name = item.Name, Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid, Offset = Convert.ToUInt32(4 * f + 0) });
                    }
                    else if (item.Name.Equals(newNameRT, StringComparison.CurrentCultureIgnoreCase))
                    {
                        _abstractedParameters.Add(new NumericParameter { Name = item.Name, Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                        _moduleParameters.Add(new NumericParameter { Name = item.Name, Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid, Offset = Convert.ToUInt32(4 * f + 2) });
                    }
                    else if (item.Name.Equals(newNameHT, StringComparison.CurrentCultureIgnoreCase))
                    {
                        _abstractedParameters.Add(new NumericParameter { Name = item.Name, Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                        _moduleParameters.Add(new NumericParameter { Name = item.Name, Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid, Offset = Convert.ToUInt32(4 * f + 3) });
                    }
                    else if (item.Name.Equals(newNameRTT, StringComparison.CurrentCultureIgnoreCase))//for res target gain
                    {
                        _abstractedParameters.Add(new NumericParameter { Name = item.Name, Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                        _moduleParameters.Add(new NumericParameter { Name = item.Name, Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid, Offset = Convert.ToUInt32(4 * f + 1) });
                    }
                }

                // A NumberOfChannels property sets the count and adds its own parameter plus an FS
                // parameter. It then reshapes the pins and announces both changes.
                if (item.Name.Equals("NumberOfChannels", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Set before later items in the same batch are matched, so their indices are
                    // checked against the new count.
                    _numberOfChannels = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = item.Name, Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                    // FS is fixed at 48000 here, and no method in this class changes it
                    // afterwards.
                    _abstractedParameters.Add(new NumericParameter { Name = "FS", Value = 48000, ModuleId = Uid });

                    // Pins are rebuilt for the new count, and the resulting pin changes are
                    // reported to listeners.
                    var args2 = CreateTargetSourcePins();
                    NotifyPinChange(args2);

                    // The NumberOfChannels property is re-announced as an update rather than as a
                    // new property.
                    var pargs = new PluginPropertyChangedEventArgs();
                    pargs.UpdatedProperties.Add(item);
                    NotifyPropertyChanged(pargs);
                }
            }
        }

        #endregion

        #region AddChannelProperties

        /// <summary>
        /// Keeps the channel properties consistent with the count. For NumberOfChannels it creates
        /// any of the four properties missing for indices 0 to count-1, with the constructor's
        /// defaults. For a channel property whose index is at or above the count, it schedules a
        /// deletion. Both kinds of change go through a nested Configure call and are then
        /// announced.
        /// </summary>
        private void AddChannelProperties(PluginPropertyChangedEventArgs args)
        {
            // One argument object collects the additions and deletions for the whole batch, so
            // later nested calls also see what earlier items put into it.
            var pargs = new PluginPropertyChangedEventArgs();
            foreach (var item in args.NewProperties)
            {
                if (item.Name.Equals("NumberOfChannels", StringComparison.CurrentCultureIgnoreCase))
                {
                    _numberOfChannels = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    for (int f = 0; f < _numberOfChannels; f++)
                    {
                        var newNameAT = "AttackTime" + f.ToString(CultureInfo.CurrentCulture);
                        var newNameRT = "ReleaseTime" + f.ToString(CultureInfo.CurrentCulture);
                        var newNameHT = "HoldTime" + f.ToString(CultureInfo.CurrentCulture);
                        var newNameRTT = "ReleaseTimeTarget" + f.ToString(CultureInfo.CurrentCulture);
                        // Checks PluginProperties, so only properties not yet registered are
                        // created.
                        if (!PluginProperties.Any(t => t.Name == newNameAT))
                        {
                            pargs.NewProperties.Add(new PluginProperty { Name = newNameAT, Value = 5, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                        }
                        if (!PluginProperties.Any(t => t.Name == newNameRT))
                        {
                            pargs.NewProperties.Add(new PluginProperty { Name = newNameRT, Value = 5, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                        }
                        if (!PluginProperties.Any(t => t.Name == newNameHT))
                        {
                            pargs.NewProperties.Add(new PluginProperty { Name = newNameHT, Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                        }
                        if (!PluginProperties.Any(t => t.Name == newNameRTT))
                        {
                            pargs.NewProperties.Add(new PluginProperty { Name = newNameRTT, Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                        }
                    }
                    // The nested call builds parameters for the added properties through
                    // AddEQProperties, using the count just set.
                    Configure(this, pargs);
                    NotifyPropertyChanged(pargs);
                }
                if (item.Name.StartsWith("AttackTime", StringComparison.CurrentCultureIgnoreCase) ||
                    item.Name.StartsWith("ReleaseTime", StringComparison.CurrentCultureIgnoreCase) ||
                    item.Name.StartsWith("HoldTime", StringComparison.CurrentCultureIgnoreCase) ||
                    item.Name.StartsWith("ReleaseTimeTarget", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The first run of digits in the name is taken as the channel index. With two
                    // channels, HoldTime3 gives 3, which exceeds 1, so it is scheduled for
                    // deletion.
                    if (Convert.ToInt32(Regex.Match(item.Name, @"\d+").Value, CultureInfo.CurrentCulture) > _numberOfChannels - 1)
                    {
                        pargs.DeletedProperties.Add(item);
                    }
                }
                // Checked after each item, so a scheduled deletion passes through Configure and
                // DeleteEQProperties before the next item is examined.
                if (pargs.DeletedProperties.Any())
                {
                    Configure(this, pargs);
                    NotifyPropertyChanged(pargs);
                }
            }
        }

        #endregion

        #region DeleteEQProperties

        /// <summary>
        /// Drops, by exact name, the parameters that mirror deleted channel properties from both
        /// lists. SingleOrDefault throws if a list holds the same name twice, so each name must be
        /// unique within each list. A name with no parameter is skipped.
        /// </summary>
        private void DeleteEQProperties(PluginPropertyChangedEventArgs args)
        {

            foreach (var item in args.DeletedProperties)
            {
                if (item.Name.StartsWith("AttackTime", StringComparison.CurrentCultureIgnoreCase) ||
                    item.Name.StartsWith("ReleaseTime", StringComparison.CurrentCultureIgnoreCase) ||
                    item.Name.StartsWith("HoldTime", StringComparison.CurrentCultureIgnoreCase) ||
                    item.Name.StartsWith("ReleaseTimeTarget", StringComparison.CurrentCultureIgnoreCase))
                {
                    var element = _abstractedParameters.SingleOrDefault(t => t.Name == item.Name);
                    if (element is not null)
                    {
                        _abstractedParameters.Remove(element);
                    }
                }
            }
            // The second pass does the same for _moduleParameters, so a property present in only
            // one list is still removed from that list.
            foreach (var item in args.DeletedProperties)
            {
                if (item.Name.StartsWith("AttackTime", StringComparison.CurrentCultureIgnoreCase) ||
                    item.Name.StartsWith("ReleaseTime", StringComparison.CurrentCultureIgnoreCase) ||
                    item.Name.StartsWith("HoldTime", StringComparison.CurrentCultureIgnoreCase) ||
                    item.Name.StartsWith("ReleaseTimeTarget", StringComparison.CurrentCultureIgnoreCase))
                {
                    var element = _moduleParameters.SingleOrDefault(t => t.Name == item.Name);
                    if (element is not null)
                    {
                        _moduleParameters.Remove(element);
                    }
                }
            }
        }

        #endregion

        #region CreateTargetSourcePins

        /// <summary>
        /// Rebuilds the pin layout for _numberOfChannels channels and returns the changes. Targets
        /// sit on the left edge (x 0) and sources on the right (x 1), evenly spaced at steps of
        /// 1/(count+1). With three channels the step is 0.25, so the pins land at 0.25, 0.5 and
        /// 0.75. Existing pins are moved, missing pairs are added, and surplus pins at the end of
        /// the list are deleted.
        /// </summary>
        private PinChangedEventArgs CreateTargetSourcePins()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
            int existingTargetPinNumber = 0;
            int existingSourcePinNumber = 0;
            // Counts existing pins by direction, and every pin that is not a target counts as a
            // source.
            foreach (PinDefinition pd in _pinDefinitions)
            {
                if (pd.IsTarget)
                    existingTargetPinNumber++;
                else
                    existingSourcePinNumber++;
            }

            // The cast to double keeps the division from truncating to 0.
            var yCoordinatesTarget = 1 / ((double)_numberOfChannels + 1);
            var yCoordinatesSource = 1 / ((double)_numberOfChannels + 1);

            int pinNum = -1;
            // Repositions the first min(count, existing) targets in list order. Each search
            // resumes just after the previous target found.
            for (int i = 0; i < Math.Min(_numberOfChannels, existingTargetPinNumber); i++)
            {
                for (int j = pinNum + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        pinNum = j;
                        break;
                    }
                }
                // The spacing uses i, the pin's rank among targets, not its index in
                // _pinDefinitions.
                _pinDefinitions[pinNum].RelativePosition = new Position(0, (i + 1) * yCoordinatesTarget);
                args.UpdatedPins.Add(_pinDefinitions[pinNum]);
            }
            pinNum = -1;
            // Same pass for the source pins, placed on the right edge.
            for (int i = 0; i < Math.Min(_numberOfChannels, existingSourcePinNumber); i++)
            {
                for (int j = pinNum + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        pinNum = j;
                        break;
                    }
                }
                _pinDefinitions[pinNum].RelativePosition = new Position(1, (i + 1) * yCoordinatesSource);
                args.UpdatedPins.Add(_pinDefinitions[pinNum]);
            }

            // New pins are created only when both directions have the same count, as one
            // Target/Source pair per missing channel index.
            if (existingTargetPinNumber == existingSourcePinNumber)
            {
                for (int i = existingTargetPinNumber; i < _numberOfChannels; i++)
                {
                    // Each new pin is named by its channel index and gets a channel name from
                    // PluginHelper.RegisterName for a fresh AudioChannel.
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "Target" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * yCoordinatesTarget),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "Source" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * yCoordinatesSource),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Surplus targets are removed from the end. Each search starts just before the last
            // target chosen, so with five targets and two channels the last three targets are
            // deleted.
            pinNum = _pinDefinitions.Count;
            for (; existingTargetPinNumber > _numberOfChannels; existingTargetPinNumber--)
            {
                for (int j = pinNum - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        pinNum = j;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[pinNum]);
            }

            // Same trimming for the source pins.
            pinNum = _pinDefinitions.Count;
            for (; existingSourcePinNumber > _numberOfChannels; existingSourcePinNumber--)
            {
                for (int j = pinNum - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        pinNum = j;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[pinNum]);
            }

            // The changes are applied through Configure before they are returned, and callers then
            // pass them to NotifyPinChange.
            Configure(this, args);
            return args;
        }

        #endregion


        #region UpdateProperties

        /// <summary>
        /// Applies updated values in two passes. The first pass copies each value into the stored
        /// property and, for NumberOfChannels, switches the count, rebuilds the pins and
        /// re-announces the property. The second pass writes channel values into
        /// _abstractedParameters, while the module copies only have their ModuleId refreshed.
        /// Finally, properties are added or deleted for the channels gained or lost.
        /// </summary>
        private void UpdateProperties(PluginPropertyChangedEventArgs args)
        {
            // Starts at the current count, so the grow and shrink branches do nothing when the
            // count is not part of this update.
            var numberOfPinsOld = _numberOfChannels;
            foreach (var item in args.UpdatedProperties)
            {
                // Updates for names not yet stored are not added here.
                if (_pluginProperties.Any(t => t.Name == item.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == item.Name)!.Value = item.Value;
                }
                if (item.Name.Equals("NumberOfChannels", StringComparison.CurrentCultureIgnoreCase))
                {
                    // If a batch holds more than one NumberOfChannels update, the last one decides
                    // both the old and the new count.
                    numberOfPinsOld = _numberOfChannels; 
                    _numberOfChannels = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);

                    (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter)!.Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter)!.ModuleId = Uid;

                    var args2 = CreateTargetSourcePins();
                    NotifyPinChange(args2);
                    // Only the count update is announced here. Property additions or deletions
                    // follow after the second pass.
                    var pargs = new PluginPropertyChangedEventArgs();
                    pargs.UpdatedProperties.Add(item);
                    NotifyPropertyChanged(pargs);
                }
            }
            foreach (var item in args.UpdatedProperties)
            {
                // Matched against the new count, so updates for channels being removed are
                // skipped. Single throws if a matched channel has no parameter in either list.
                for (int f = 0; f < _numberOfChannels; f++)
                {
                    var newNameAT = "AttackTime" + f.ToString(CultureInfo.CurrentCulture);
                    var newNameRT = "ReleaseTime" + f.ToString(CultureInfo.CurrentCulture);
                    var newNameHT = "HoldTime" + f.ToString(CultureInfo.CurrentCulture);
                    var newNameRRTT = "ReleaseTimeTarget" + f.ToString(CultureInfo.CurrentCulture);
                    if (item.Name.Equals(newNameAT, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter)!.Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter)!.ModuleId = Uid;
                        (_moduleParameters.Single(t => t.Name == item.Name) as NumericParameter)!.ModuleId = Uid;
                    }
                    else if (item.Name.Equals(newNameRT, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter)!.Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter)!.ModuleId = Uid;
                        (_moduleParameters.Single(t => t.Name == item.Name) as NumericParameter)!.ModuleId = Uid;
                    }
                    else if (item.Name.Equals(newNameHT, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter)!.Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter)!.ModuleId = Uid;
                        (_moduleParameters.Single(t => t.Name == item.Name) as NumericParameter)!.ModuleId = Uid;
                    }
                    else if (item.Name.Equals(newNameRRTT, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter)!.Value = Convert.ToDouble(item.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter)!.ModuleId = Uid;
                        (_moduleParameters.Single(t => t.Name == item.Name) as NumericParameter)!.ModuleId = Uid;
                    }
                }
            }

            // Growing from 2 to 5 channels adds indices 2, 3 and 4, which is twelve properties
            // with the default values.
            if (_numberOfChannels > numberOfPinsOld)
            {
                var nargs = new PluginPropertyChangedEventArgs();
                for (int f = numberOfPinsOld; f < _numberOfChannels; f++)
                {
                    var newNameAT = "AttackTime" + f.ToString(CultureInfo.CurrentCulture);
                    var newNameRT = "ReleaseTime" + f.ToString(CultureInfo.CurrentCulture);
                    var newNameHT = "HoldTime" + f.ToString(CultureInfo.CurrentCulture);
                    var newNameRRTT = "ReleaseTimeTarget" + f.ToString(CultureInfo.CurrentCulture);
                    nargs.NewProperties.Add(new PluginProperty { Name = newNameAT, Value = 5, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                    nargs.NewProperties.Add(new PluginProperty { Name = newNameRT, Value = 5, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                    nargs.NewProperties.Add(new PluginProperty { Name = newNameHT, Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                    nargs.NewProperties.Add(new PluginProperty { Name = newNameRRTT, Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                }
                // The nested Configure creates their parameters. Returning here skips the shrink
                // check, whose condition is false after growth.
                Configure(this, nargs);
                NotifyPropertyChanged(nargs);
                return;
            }
            // Shrinking from 4 to 2 deletes the four properties of each of indices 2 and 3, eight
            // in all, looked up by name among the stored properties.
            if (_numberOfChannels < numberOfPinsOld)
            {
                var dargs = new PluginPropertyChangedEventArgs();
                for (int f = _numberOfChannels; f < numberOfPinsOld; f++)
                {
                    var newNameAT = "AttackTime" + f.ToString(CultureInfo.CurrentCulture);
                    var newNameRT = "ReleaseTime" + f.ToString(CultureInfo.CurrentCulture);
                    var newNameHT = "HoldTime" + f.ToString(CultureInfo.CurrentCulture);
                    var newNameRRTT = "ReleaseTimeTarget" + f.ToString(CultureInfo.CurrentCulture);
                    dargs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == newNameAT));
                    dargs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == newNameRT));
                    dargs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == newNameHT));
                    dargs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == newNameRRTT));
                }
                // The nested Configure removes the matching parameters through DeleteEQProperties.
                Configure(this, dargs);
                NotifyPropertyChanged(dargs);
            }
        }

        #endregion
    }
}
