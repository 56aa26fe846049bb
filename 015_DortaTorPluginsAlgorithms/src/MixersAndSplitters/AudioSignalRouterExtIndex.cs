/*
 * Models a signal router plugin that keeps its whole configuration as named plugin properties. Per
 * table it stores input gains and mutes, output delay values and mutes, and an input-by-output
 * routing grid, plus counts of inputs, outputs and tables. The constructor seeds a default set and
 * runs it through Configure, which passes additions, updates and deletions owned by this instance
 * to three handlers and then calls ComputeAndTuneNotify. The addition and update handlers flatten
 * property values into double arrays that back the abstracted and module parameter lists, and they
 * recompute module offsets from the counts. When a count changes, the update handler builds
 * follow-up change sets, feeds them back into Configure and announces them, and the pin layout is
 * rebuilt to match the new input and output counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    /// <summary>
    /// Keeps the counts in fields so the update handler can compare old and new sizes. The values
    /// themselves stay in _pluginProperties and are read back by name each time the arrays are
    /// rebuilt.
    /// </summary>
    public abstract class AudioSignalRouterExtIndex : BaseAlgorithm
    {
        /// <summary>
        /// Number of audio inputs. The pin layout adds one control pin on top of these, so the
        /// target side has _inputPins + 1 pins.
        /// </summary>
        private int _inputPins;
        /// <summary>
        /// Number of outputs. It sizes the per-output delay arrays and one side of the routing
        /// grid.
        /// </summary>
        private int _outputPins;
        /// <summary>
        /// Number of tables, taken from the PropertyOutputChannelsCount property. Every array below
        /// holds one block per table, so this count multiplies each array length.
        /// </summary>
        private int _RepCount;
        /// <summary>
        /// Mirrors the PropertyGainCount property. It is 0 unless set, and its abstracted parameter
        /// allows 0 to 32.
        /// </summary>
        private int _gainRepCount;
        /// <summary>
        /// Mirrors the PropertyDelayCount property. It is 12 by default and its parameters allow 1
        /// to 24.
        /// </summary>
        private int _delayRepCount;
        /// <summary>
        /// Input gains from the PropertyGainId properties, one per input per table, at index
        /// _inputPins * table + input. For example, with 2 inputs, input 1 of table 1 is slot 3.
        /// </summary>
        double[] _a;
        /// <summary>
        /// Gain mutes in the same layout as _a. Each is stored as 1 for true and 0 for false so it
        /// can travel in a numeric array.
        /// </summary>
        double[] _mute;
        /// <summary>
        /// Per-output values from the PropertyDelayId properties, at index _outputPins * table +
        /// output.
        /// </summary>
        double[] _gain;
        /// <summary>
        /// Mutes for _gain, in the same layout, stored as 1 or 0.
        /// </summary>
        double[] _gainMute;
        /// <summary>
        /// Routing grid from the PropertyRouteGainId properties, at index table * inputs * outputs
        /// + input * outputs + output. For example, with 3 inputs and 2 outputs, input 2 to output
        /// 1 of table 1 is 6 + 5 = 11.
        /// </summary>
        double[] _delayA;
        /// <summary>
        /// Routing mutes, in the grid layout of _delayA, stored as 1 or 0.
        /// </summary>
        double[] _delayMute;
        /// <summary>
        /// _aName and _muteName hold the property names being searched for during a GetCurrentGains
        /// pass. They are set before each scan and read by GetPropertyGainChannelsValue, so the two
        /// methods share them instead of passing them as arguments.
        /// </summary>
        string _aName;
        string _muteName;
        /// <summary>
        /// Search names for GetCurrentDelays and its per-property check, set once per output before
        /// each scan.
        /// </summary>
        string _gainName;
        string _gainMuteName;
        /// <summary>
        /// Search names for the routing grid, set once per input-output pair in
        /// GetCurrentRoutingGains.
        /// </summary>
        string _delayName;
        string _delayMuteName;

        /// <summary>
        /// Seeds the defaults: 2 inputs, 1 output, 1 table, delay count 12 and gain count 0. It
        /// builds one property per setting and runs them through Configure, so the addition handler
        /// builds the arrays, parameters and pins from them.
        /// </summary>
        public AudioSignalRouterExtIndex()
        {
            _inputPins = 2;
            _outputPins = 1;
            _RepCount = 1;
            _delayRepCount = 12;

            // The count properties are added before the per-table ones. The addition handler sizes
            // its arrays only after its loop, so this order does not change the array sizes.
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty { Name = Constants.PropertyOutputChannelsCount, Value = _RepCount, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
            args.NewProperties.Add(new PluginProperty { Name = Constants.PropertyInputChannelsCount, Value = _inputPins, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.Tune });
            args.NewProperties.Add(new PluginProperty { Name = Constants.PropertyOutputChannelsCounts, Value = _outputPins, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.Tune });
            args.NewProperties.Add(new PluginProperty { Name = Constants.PropertyGainCount, Value = _gainRepCount, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
            args.NewProperties.Add(new PluginProperty { Name = Constants.PropertyDelayCount, Value = _delayRepCount, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
            // For each table this adds a gain and mute per input, a delay value and mute per
            // output, and a route value and mute per input-output pair, each named
            // constant_index_table. With the defaults, table 0 gets 4 + 2 + 4 = 10 properties.
            for (var j = 0; j < _RepCount; j++)
            {
                for (var i = 0; i < _inputPins; i++)
                {
                    args.NewProperties.Add(new PluginProperty { Name = Constants.PropertyGainId + @"_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + j.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                    args.NewProperties.Add(new PluginProperty { Name = Constants.PropertyGainMuteId + @"_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + j.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                }
                for (var i = 0; i < _outputPins; i++)
                {
                    args.NewProperties.Add(new PluginProperty { Name = Constants.PropertyDelayId + @"_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + j.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                    args.NewProperties.Add(new PluginProperty { Name = Constants.PropertyDelayMuteId + @"_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + j.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                }
                for (var i = 0; i < _outputPins; i++)
                {
                    for (var m = 0; m < _inputPins; m++)
                    {
                        // A route mute starts false only where the input index equals the output
                        // index, so only the diagonal cells start unmuted. With 2 inputs and 1
                        // output, route 0_0 is unmuted and route 1_0 is muted.
                        var init = m == i ? false : true;
                        args.NewProperties.Add(new PluginProperty { Name = Constants.PropertyRouteGainId + @"_" + m.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + j.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                        args.NewProperties.Add(new PluginProperty { Name = Constants.PropertyRouteMuteId + @"_" + m.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + j.ToString(CultureInfo.CurrentCulture), Value = init, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                    }
                }
            }
            // Configure filters on OwnerUid, and every property here carries this instance's Uid,
            // so all of them take the addition path.
            Configure(this, args);
        }

        #region Required Interface Method

        public override string ComputeReference => Constants.AudioSignalRouterExtIndex;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Reads the input count from the PropertyInputChannelsCount property rather than from the
        /// _inputPins field. It returns 0 when that property is missing and parses with the
        /// invariant culture.
        /// </summary>
        public override int RepCount
        {
            get
            {
                var inputPinsCountProperty = _pluginProperties.Any(t => t.Name == Constants.PropertyInputChannelsCount) ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == Constants.PropertyInputChannelsCount)?.Value, CultureInfo.InvariantCulture) : 0;
                return inputPinsCountProperty;
            }
        }

        /// <summary>
        /// Same lookup for the output count through PropertyOutputChannelsCounts. It returns 0 when
        /// that property is absent.
        /// </summary>
        public override int RepCount2
        {
            get
            {
                var outputPinsCountProperty = _pluginProperties.Any(t => t.Name == Constants.PropertyOutputChannelsCounts) ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == Constants.PropertyOutputChannelsCounts)?.Value, CultureInfo.InvariantCulture) : 0;
                return outputPinsCountProperty;
            }
        }

        public override string Caption => Constants.Audio_Mixer_Splitter_ExtIndex_Caption;

        public override string UiReference => Constants.AudioSignalRouterUiControlExtIndex;

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => Constants.AudioSignalRouterExtIndexTreeHierarchy;

        public override string Documentation => Constants.Audio_Mixer_Splitter_ExtIndex_Documentation;

        public override string Description => Constants.AudioSignalRouterExtIndex_Description;

        #endregion Required Interface method


        /// <summary>
        /// Entry point for every property change. base.Configure runs first. Each handler then runs
        /// only when at least one item in its list belongs to this instance, in the order add,
        /// update, delete, and ComputeAndTuneNotify runs on every call. The update handler calls
        /// back into this method with follow-up change sets, so calls can nest.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The handler receives the whole list, not just the owned items, and processes every
            // item in it.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                this.HandleNewPropertiesArgsAddition(args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                this.HandleNewPropertiesArgsUpdate(args);
            }

            if (args.DeletedProperties.Any(i => i.OwnerUid == Uid))
            {
                this.HandleNewPropertiesArgsDeletion(args);
            }
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Besides the base reset, empties both parameter lists. Otherwise a later addition pass
        /// would stack duplicate names, and the SingleOrDefault lookups in the update handler throw
        /// on duplicates.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #region our private properties

        /// <summary>
        /// Input count plus one, matching the control pin placed before the inputs in the pin
        /// layout. These helpers re-read the properties on every call and use Single, which throws
        /// if the property is absent or appears twice.
        /// </summary>
        protected int GetCurrentInputPins => (Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == Constants.PropertyInputChannelsCount).Value, CultureInfo.CurrentCulture)) + 1;

        /// <summary>
        /// Output count, with no extra pin added.
        /// </summary>
        protected int GetCurrentOutputPins => (Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == Constants.PropertyOutputChannelsCounts).Value, CultureInfo.CurrentCulture));

        /// <summary>
        /// NCount and MCount return the raw input and output counts.
        /// </summary>
        protected int NCount => Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == Constants.PropertyInputChannelsCount).Value, CultureInfo.CurrentCulture);
        protected int MCount => Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == Constants.PropertyOutputChannelsCounts).Value, CultureInfo.CurrentCulture);
        /// <summary>
        /// Table count, read from the same PropertyOutputChannelsCount property that the handlers
        /// store in _RepCount.
        /// </summary>
        protected int TableCount => Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == Constants.PropertyOutputChannelsCount).Value, CultureInfo.CurrentCulture);

        #endregion our private properties

        #region Private methods


        /// <summary>
        /// Registers parameters for the count properties in a batch, then rebuilds arrays once all
        /// items are read. The gain arrays are rebuilt only if an input count arrived, and the
        /// delay and routing arrays only if an output count arrived. A pin update follows if either
        /// did. A batch with neither count leaves the arrays untouched.
        /// </summary>
        private void HandleNewPropertiesArgsAddition(PluginPropertyChangedEventArgs args)
        {
            var numericParametersDataFormatConfig = false;
            var numericParametersDelayConfig = false;

            foreach (var i in args.NewProperties)
            {
                // Branches are chosen with Contains, not equality, so any name that includes this
                // constant's text lands here. The count property is looked up in
                // _pluginProperties, so it must already be stored there when this runs.
                if (i.Name.Contains(Constants.PropertyInputChannelsCount))
                {

                    var outChangedprop = _pluginProperties.SingleOrDefault(x => x.Name == Constants.PropertyInputChannelsCount);
                    outChangedprop.Description = Constants.ChangingSizesNotSuported;
                    // Offers 2 to 32 as choices, the same range as the parameter added below.
                    outChangedprop.ItemSource = GenerateUIntCollection(2, 32);
                    _inputPins = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = i.Name, Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 2, MaxValue = 32 });
                   // The sample rate parameter is created together with the input count, with
                   // 48000 as its value. The update handler later finds it by the PropertyFsId
                   // name.
                   _abstractedParameters.Add(new NumericParameter { Name = Constants.PropertyFsId, Value = 48000, ModuleId = Uid, MinValue = 1, MaxValue = 1000000 });
                    numericParametersDataFormatConfig = true;
                }

                // This test is not chained to the input test, so one property could pass both. The
                // else branch below belongs to this test alone, so a name containing
                // PropertyOutputChannelsCounts is never also treated as the table count.
                if (i.Name.Contains(Constants.PropertyOutputChannelsCounts))
                {

                    var outChangedprop = _pluginProperties.SingleOrDefault(x => x.Name == Constants.PropertyOutputChannelsCounts);
                    outChangedprop.Description = Constants.ChangingSizesNotSuported;
                    outChangedprop.ItemSource = GenerateUIntCollection(1, 32);
                    _outputPins = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = i.Name, Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 32 });
                    numericParametersDelayConfig = true;
                }

                else if (i.Name.Contains(Constants.PropertyOutputChannelsCount))
                {
                    _RepCount = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 8
                    });
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = i.Name,
                        Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 8,
                        DataFormat = EDataFormat.TargetDefined,
                        Offset = 1
                    });
                }

                // The gain count goes only to the abstracted list, with a range of 0 to 32.
                if (i.Name.Contains(Constants.PropertyGainCount))
                {
                    _gainRepCount = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = i.Name, Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 0, MaxValue = 32 });
                }

                // The delay count goes into both lists, at module Offset 0.
                if (i.Name.Contains(Constants.PropertyDelayCount))
                {
                    _delayRepCount = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = i.Name, Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 24 });
                    _moduleParameters.Add(new NumericParameter { Name = i.Name, Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = 1, MaxValue = 24, Offset = 0 });

                }
            }

            // Arrays are sized after the loop, so they use the final counts from the whole batch,
            // whatever order the items arrived in.
            if (numericParametersDataFormatConfig)
            {
                // Fresh zeroed arrays. Any slot whose property is not found keeps 0.
                this._a = new double[this._inputPins * this._RepCount];
                this._mute = new double[this._inputPins * this._RepCount];

                for (int i = 0; i < _RepCount; i++)
                {
                    this.GetCurrentGains(i);
                }

                // The update handler allocates new arrays later and assigns them to these
                // parameters again, finding each parameter by name.
                _abstractedParameters.Add(new NumericArrayParameter
                {
                    Name = Constants.PropertyGainsArray,
                    Values = _a,
                    ModuleId = Uid
                });

                _abstractedParameters.Add(new NumericArrayParameter
                {
                    Name = Constants.PropertyGainsMuteState,
                    Values = _mute,
                    ModuleId = Uid
                });

                // Only the gains array goes to the module list, at Offset 2, right after the two
                // counts. The mute states stay in the abstracted list only.
                _moduleParameters.Add(new NumericArrayParameter
                {
                    Name = Constants.PropertyGainsArray,
                    Values = _a,
                    ModuleId = Uid,
                    Offset = 2
                });
            }

            // Delay values and mutes are sized per output, and routing values and mutes per
            // input-output pair. Both are multiplied by the table count.
            if (numericParametersDelayConfig)
            {
                this._gain = new double[this._outputPins * this._RepCount];
                this._gainMute = new double[this._outputPins * this._RepCount];
                // For example, 2 inputs, 1 output and 1 table give two routing slots.
                this._delayA = new double[this._outputPins * this._inputPins * this._RepCount];
                this._delayMute = new double[this._outputPins * this._inputPins * this._RepCount];

                for (int i = 0; i < _RepCount; i++)
                {
                    this.GetCurrentDelays(i);
                    this.GetCurrentRoutingGains(i);
                }

                _abstractedParameters.Add(new NumericArrayParameter
                {
                    Name = Constants.PropertyDelayId,
                    Values = _gain,
                    ModuleId = Uid
                });

                _abstractedParameters.Add(new NumericArrayParameter
                {
                    Name = Constants.PropertyDelayMuteId,
                    Values = _gainMute,
                    ModuleId = Uid
                });

                // The delay values follow the gains block. With 2 inputs and 1 table the gains
                // fill offsets 2 and 3, so this block starts at 2 + 1 * 2 = 4.
                _moduleParameters.Add(new NumericArrayParameter
                {
                    Name = Constants.PropertyDelayId,
                    Values = _gain,
                    ModuleId = Uid,
                    Offset = (uint)(2 + (_RepCount * _inputPins))
                });

                _abstractedParameters.Add(new NumericArrayParameter
                {
                    Name = Constants.PropertyDelayId + "_" + Constants.PabstractedName,
                    Values = _delayA,
                    ModuleId = Uid
                });

                _abstractedParameters.Add(new NumericArrayParameter
                {
                    Name = Constants.PropertyDelayId + "_" + Constants.PabstractedName + "_" + Constants.Mute,
                    Values = _delayMute,
                    ModuleId = Uid
                });

                // The routing values follow both blocks. With 2 inputs, 1 output and 1 table this
                // gives 2 + 1 * (2 + 1) = 5.
                _moduleParameters.Add(new NumericArrayParameter
                {
                    Name = Constants.PropertyDelayId + "_" + Constants.PabstractedName,
                    Values = _delayA,
                    ModuleId = Uid,
                    Offset = (uint)(2 + (_RepCount * (this._inputPins + this._outputPins)))
                });
            }

            // Pin positions depend on both counts, so a change to either one re-lays out all pins
            // and sends the result.
            if (numericParametersDelayConfig || numericParametersDataFormatConfig)
            {
             var arg = this.Get_inputPins_outputPins_ChangeProperty();
                    this.NotifyPinChange(arg);

            }
        }

        /// <summary>
        /// Fills the gains and mutes of one table. It scans every property once per input, which
        /// costs inputs times properties comparisons per table.
        /// </summary>
        private void GetCurrentGains(int loop)
        {
            for (int i = 0; i < _inputPins; i++)
            {
                this._aName = Constants.PropertyGainId + @"_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + loop.ToString(CultureInfo.CurrentCulture);
                this._muteName = Constants.PropertyGainMuteId + @"_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + loop.ToString(CultureInfo.CurrentCulture);

                // The target names go into fields first because GetPropertyGainChannelsValue reads
                // them from there.
                foreach (var j in _pluginProperties)
                    GetPropertyGainChannelsValue(i, loop, j);
            }
        }

        private void GetPropertyGainChannelsValue(int i, int loop, PluginProperty j)
        {
            // Names are compared case-insensitively under the current culture. A gain match writes
            // the converted double and a mute match writes 1 or 0. For input 1 of table 2 with 2
            // inputs, the slot is 2 * 2 + 1 = 5.
            if (j.Name.Equals(this._aName, StringComparison.CurrentCultureIgnoreCase))
                this._a[this._inputPins * loop + i] = Convert.ToDouble(j.Value, CultureInfo.CurrentCulture);
            else if ((j.Name.Equals(this._muteName, StringComparison.CurrentCultureIgnoreCase)))
            {
                bool value = Convert.ToBoolean(j.Value, CultureInfo.CurrentCulture);
                this._mute[this._inputPins * loop + i] = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Fills one table's per-output delay values and mutes the same way, with one full property
        /// scan per output.
        /// </summary>
        private void GetCurrentDelays(int loop)
        {
            for (int i = 0; i < _outputPins; i++)
            {
                this._gainName = Constants.PropertyDelayId + @"_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + loop.ToString(CultureInfo.CurrentCulture);
                this._gainMuteName = Constants.PropertyDelayMuteId + @"_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + loop.ToString(CultureInfo.CurrentCulture);

                foreach (var j in _pluginProperties)
                    this.GetPropertyDelayChannelsValue(i, loop, j);
            }
        }

        /// <summary>
        /// The slot is _outputPins * table + output. A match writes either the value or a 1/0 mute.
        /// </summary>
        private void GetPropertyDelayChannelsValue(int i, int loop, PluginProperty j)
        {
            if (j.Name.Equals(this._gainName, StringComparison.CurrentCultureIgnoreCase))
                this._gain[this._outputPins * loop + i] = Convert.ToDouble(j.Value, CultureInfo.CurrentCulture);
            else if (j.Name.Equals(this._gainMuteName, StringComparison.CurrentCultureIgnoreCase))
            {
                var muteValue = Convert.ToBoolean(j.Value, CultureInfo.CurrentCulture);
                this._gainMute[this._outputPins * loop + i] = muteValue ? 1 : 0;
            }
        }

        /// <summary>
        /// Walks every input-output pair of one table and scans all properties for that pair's
        /// route value name and mute name.
        /// </summary>
        private void GetCurrentRoutingGains(int loop)
        {
            for (int i = 0; i < _inputPins; i++)
            {
                for (int k = 0; k < _outputPins; k++)
                {
                    this._delayName = Constants.PropertyRouteGainId + @"_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + loop.ToString(CultureInfo.CurrentCulture);
                    this._delayMuteName = Constants.PropertyRouteMuteId + @"_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + loop.ToString(CultureInfo.CurrentCulture);

                    foreach (var j in _pluginProperties)
                        this.GetPropertyRouteDelayChannelsValue(i, k, loop, j);
                }
            }
        }

        /// <summary>
        /// The grid slot is a table block of inputs * outputs, then an input row of outputs, then
        /// the output. With 2 inputs and 2 outputs, input 1 to output 0 of table 1 lands at 4 + 2 =
        /// 6.
        /// </summary>
        private void GetPropertyRouteDelayChannelsValue(int i, int k, int loop, PluginProperty j)
        {
            if (j.Name.Equals(this._delayName, StringComparison.CurrentCultureIgnoreCase))
                this._delayA[loop * this._inputPins * this._outputPins + (i * this._outputPins + k)] = Convert.ToDouble(j.Value, CultureInfo.CurrentCulture);
            else if (j.Name.Equals(this._delayMuteName, StringComparison.CurrentCultureIgnoreCase))
            {
                var muteValue = Convert.ToBoolean(j.Value, CultureInfo.CurrentCulture);
                this._delayMute[loop * this._inputPins * this._outputPins + (i * this._outputPins + k)] = muteValue ? 1 : 0;
            }
        }

        /// <summary>
        /// Applies the updated values, then rebuilds every array from the stored properties. When a
        /// count changed, it adds or deletes the per-index properties by comparing the new counts
        /// with the old ones. Each follow-up change set goes back through Configure, which runs the
        /// addition or deletion handler for it, and is then announced through
        /// NotifyPropertyChanged.
        /// </summary>
        private void HandleNewPropertiesArgsUpdate(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs changeArgs = new PluginPropertyChangedEventArgs();
            // The old counts are captured before any item is processed. The growth and shrink
            // blocks below compare against these values.
            int inputPinOld = _inputPins;
            int outputPinsOld = _outputPins;
            int RepsOld = _RepCount;

            foreach (var i in args.UpdatedProperties)
            {
                // Copies the new value into the stored property with the same exact name, so later
                // rebuilds read it. Names that are not stored are skipped here.
                if (_pluginProperties.Any(x => x.Name == i.Name))
                {
                    _pluginProperties.SingleOrDefault(x => x.Name == i.Name).Value = i.Value;
                }

                // Branches are chosen with Contains, and only the first match runs. Each count
                // branch writes to the abstracted parameter found by exact name, so that parameter
                // must exist from the addition pass.
                if (i.Name.Contains(Constants.PropertyInputChannelsCount))
                {
                    (_abstractedParameters.SingleOrDefault(x => x.Name == i.Name) as NumericParameter).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.SingleOrDefault(x => x.Name == i.Name) as NumericParameter).ModuleId = Uid;
                    inputPinOld = _inputPins;
                    _inputPins = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    // The pin layout is rebuilt at once from the new input count and the current
                    // output count. The count property is then re-announced with IsUndoRequired
                    // set to false.
                    DortaTor.TypeDefinitions.Events.PinChangedEventArgs arg2 = Get_inputPins_outputPins_ChangeProperty();
                    this.NotifyPinChange(arg2);

                    PluginPropertyChangedEventArgs requestPropertyRefresh = new PluginPropertyChangedEventArgs();
                    requestPropertyRefresh.IsUndoRequired = false;
                    requestPropertyRefresh.UpdatedProperties.Add(i);
                    this.NotifyPropertyChanged(requestPropertyRefresh);
                }
                else if (i.Name.Contains(Constants.PropertyOutputChannelsCounts))
                {

                    (_abstractedParameters.SingleOrDefault(x => x.Name == i.Name) as NumericParameter).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.SingleOrDefault(x => x.Name == i.Name) as NumericParameter).ModuleId = Uid;
                    outputPinsOld = _outputPins;
                    _outputPins = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    DortaTor.TypeDefinitions.Events.PinChangedEventArgs arg1 = Get_inputPins_outputPins_ChangeProperty();
                    this.NotifyPinChange(arg1);

                    PluginPropertyChangedEventArgs requestPropertyRefresh = new PluginPropertyChangedEventArgs();
                    requestPropertyRefresh.IsUndoRequired = false;
                    requestPropertyRefresh.UpdatedProperties.Add(i);
                    this.NotifyPropertyChanged(requestPropertyRefresh);
                }
                else if (i.Name.Contains(Constants.PropertyOutputChannelsCount))
                {
                    (_abstractedParameters.SingleOrDefault(x => x.Name == i.Name) as NumericParameter).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.SingleOrDefault(x => x.Name == i.Name) as NumericParameter).ModuleId = Uid;
                    RepsOld = _RepCount;
                    _RepCount = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                }
                else if (i.Name.Contains(Constants.PropertyGainCount))
                {
                    (_abstractedParameters.SingleOrDefault(x => x.Name == i.Name) as NumericParameter).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.SingleOrDefault(x => x.Name == i.Name) as NumericParameter).ModuleId = Uid;
                    _gainRepCount = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                }
                else if (i.Name.Contains(Constants.PropertyDelayCount))
                {
                    (_abstractedParameters.SingleOrDefault(x => x.Name == i.Name) as NumericParameter).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.SingleOrDefault(x => x.Name == i.Name) as NumericParameter).ModuleId = Uid;
                    _delayRepCount = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                }
                else if (i.Name == Constants.PropertyFsId)
                {
                    (_abstractedParameters.SingleOrDefault(x => x.Name == i.Name) as NumericParameter).Value = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.SingleOrDefault(x => x.Name == i.Name) as NumericParameter).ModuleId = Uid;
                }

                // After any of these count changes, the module offsets of the delay and routing
                // blocks are recomputed from the current fields. For example, 3 inputs, 2 outputs
                // and 2 tables give 2 + 2 * 3 = 8 and 2 + 2 * 5 = 12. Both module parameters must
                // already exist.
                if ((i.Name.Contains(Constants.PropertyInputChannelsCount)) ||
                    (i.Name.Contains(Constants.PropertyGainCount)) ||
                    (i.Name.Contains(Constants.PropertyOutputChannelsCount)))
                {
                    (_moduleParameters.SingleOrDefault(x => x.Name == Constants.PropertyDelayId) as NumericArrayParameter).Offset = (uint)(2 + (_RepCount * _inputPins));
                    (_moduleParameters.SingleOrDefault(x => x.Name == Constants.PropertyDelayId + "_" + Constants.PabstractedName) as NumericArrayParameter).Offset = (uint)(2 + (_RepCount * (_inputPins + _outputPins)));
                }
            }

            // Updating Gains
            this._a = new double[this._inputPins * this._RepCount];
            // The arrays are reallocated at the new sizes even when only a value changed, then
            // refilled from the stored properties. Properties for indices beyond the new counts
            // are never looked up, and slots whose properties are not yet created stay 0.
            this._mute = new double[this._inputPins * this._RepCount];
            this._gain = new double[this._outputPins * this._RepCount];
            this._gainMute = new double[this._outputPins * this._RepCount];
            this._delayA = new double[this._outputPins * this._inputPins * this._RepCount];
            this._delayMute = new double[this._outputPins * this._inputPins * this._RepCount];


            // Gains are refilled for all tables before the delays and routing.
            for (int i = 0; i < this._RepCount; i++)
                this.GetCurrentGains(i);

            for (int i = 0; i < this._RepCount; i++)
            {
                this.GetCurrentDelays(i);
                this.GetCurrentRoutingGains(i);
            }

            (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyGainsArray) as NumericArrayParameter).Values = _a;
            (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyGainsMuteState) as NumericArrayParameter).Values = _mute;
            (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyDelayId) as NumericArrayParameter).Values = _gain;
            (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyDelayMuteId) as NumericArrayParameter).Values = _gainMute;
            (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyDelayId + "_" + Constants.PabstractedName) as NumericArrayParameter).Values = _delayA;
            (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyDelayId + "_" + Constants.PabstractedName + "_" + Constants.Mute) as NumericArrayParameter).Values = _delayMute;

            (_moduleParameters.SingleOrDefault(x => x.Name == Constants.PropertyGainsArray) as NumericArrayParameter).Values = _a;
            (_moduleParameters.SingleOrDefault(x => x.Name == Constants.PropertyDelayId) as NumericArrayParameter).Values = _gain;
            (_moduleParameters.SingleOrDefault(x => x.Name == Constants.PropertyDelayId + "_" + Constants.PabstractedName) as NumericArrayParameter).Values = _delayA;

            // For each updated item, assigns the new array again to the parameter of that item's
            // kind and stamps the module's Uid on it. Only the first matching kind per item is
            // handled.
            foreach (var i in args.UpdatedProperties)
            {
                if (i.Name.Contains(Constants.PropertyGainId))
                {
                    (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyGainsArray) as NumericArrayParameter).Values = _a;
                    (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyGainsArray) as NumericArrayParameter).ModuleId = Uid;
                }
                else if (i.Name.Contains(Constants.PropertyGainMuteId))
                {
                    (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyGainsMuteState) as NumericArrayParameter).Values = _mute;
                    (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyGainsMuteState) as NumericArrayParameter).ModuleId = Uid;
                }
                else if (i.Name.Contains(Constants.PropertyDelayId))
                {
                    (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyDelayId) as NumericArrayParameter).Values = _gain;
                    (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyDelayId) as NumericArrayParameter).ModuleId = Uid;
                }
                else if (i.Name.Contains(Constants.PropertyDelayMuteId))
                {
                    (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyDelayMuteId) as NumericArrayParameter).Values = _gainMute;
                    (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyDelayMuteId) as NumericArrayParameter).ModuleId = Uid;
                }
                else if (i.Name.Contains(Constants.PropertyRouteGainId))
                {
                    (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyDelayId + "_" + Constants.PabstractedName) as NumericArrayParameter).Values = _delayA;
                    (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyDelayId + "_" + Constants.PabstractedName) as NumericArrayParameter).ModuleId = Uid;
                }
                else if (i.Name.Contains(Constants.PropertyRouteMuteId))
                {
                    (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyDelayId + "_" + Constants.PabstractedName + "_" + Constants.Mute) as NumericArrayParameter).Values = _delayMute;
                    (_abstractedParameters.SingleOrDefault(x => x.Name == Constants.PropertyDelayId + "_" + Constants.PabstractedName + "_" + Constants.Mute) as NumericArrayParameter).ModuleId = Uid;
                }
            }

            // changeArgs is replaced before each group of resize blocks below, so each Configure
            // and notification carries only the additions and deletions collected by its own
            // group.
            if (this._RepCount > RepsOld)
            {
                // New tables get the full set of properties for the current input and output
                // counts, in the same shape the constructor builds.
                for (int i = RepsOld; i < this._RepCount; i++)
                {
                    for (int j = 0; j < this._inputPins; j++)
                    {
                        changeArgs.NewProperties.Add(new PluginProperty { Name = Constants.PropertyGainId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                        changeArgs.NewProperties.Add(new PluginProperty { Name = Constants.PropertyGainMuteId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                    }

                    for (var k = 0; k < this._outputPins; k++)
                    {
                        changeArgs.NewProperties.Add(new PluginProperty { Name = Constants.PropertyDelayId + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                        changeArgs.NewProperties.Add(new PluginProperty { Name = Constants.PropertyDelayMuteId + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                    }

                    for (var k = 0; k < this._outputPins; k++)
                    {
                        for (var j = 0; j < this._inputPins; j++)
                        {
                            // Same diagonal rule as in the constructor: only routes whose input
                            // index equals the output index start unmuted.
                            var init = j == k ? false : true;

                            changeArgs.NewProperties.Add(new PluginProperty { Name = Constants.PropertyRouteGainId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                            changeArgs.NewProperties.Add(new PluginProperty { Name = Constants.PropertyRouteMuteId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture), Value = init, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                        }
                    }
                }
                // Configure passes these owned additions to the addition handler, and the same set
                // is then announced.
                Configure(this, changeArgs);
                this.NotifyPropertyChanged(changeArgs);
            }
            else if (this._RepCount < RepsOld)
            {
                // Removed tables lose their gain, delay and routing properties. The gain and delay
                // lookups use Single, so each of those properties must be stored exactly once. The
                // routing lookups skip any that are missing.
                for (int i = _RepCount; i < RepsOld; i++)
                {
                    for (int j = 0; j < this._inputPins; j++)
                    {
                        var targetPropertyName = Constants.PropertyGainId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture);
                        var targetPropertyMuteName = Constants.PropertyGainMuteId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture);
                        var targetProperty = _pluginProperties.Single(x => x.Name == targetPropertyName);
                        var targetPropertyMute = _pluginProperties.Single(x => x.Name == targetPropertyMuteName);
                        changeArgs.DeletedProperties.Add(targetProperty);
                        changeArgs.DeletedProperties.Add(targetPropertyMute);
                    }
                    for (var k = 0; k < this._outputPins; k++)
                    {
                        var targetPropertyName = Constants.PropertyDelayId + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture);
                        var targetPropertyMuteName = Constants.PropertyDelayMuteId + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture);
                        var targetProperty = _pluginProperties.Single(x => x.Name == targetPropertyName);
                        var targetPropertyMute = _pluginProperties.Single(x => x.Name == targetPropertyMuteName);
                        changeArgs.DeletedProperties.Add(targetProperty);
                        changeArgs.DeletedProperties.Add(targetPropertyMute);
                    }

                    for (var k = 0; k < this._outputPins; k++)
                    {
                        for (var j = 0; j < this._inputPins; j++)
                        {
                            var targetPropertyName = Constants.PropertyRouteGainId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture);
                            var targetPropertyMuteName = Constants.PropertyRouteMuteId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture);
                            var targetProperty = _pluginProperties.SingleOrDefault(x => x.Name == targetPropertyName);
                            var targetPropertyMute = _pluginProperties.SingleOrDefault(x => x.Name == targetPropertyMuteName);

                            if (targetProperty != null)
                                changeArgs.DeletedProperties.Add(targetProperty);

                            if (targetPropertyMute != null)
                                changeArgs.DeletedProperties.Add(targetPropertyMute);
                        }
                    }
                }

                Configure(this, changeArgs);
                this.NotifyPropertyChanged(changeArgs);
            }

            // Output changes touch only the per-output delay properties here, for every current
            // table. Routing cells are handled in the last group.
            changeArgs = new PluginPropertyChangedEventArgs();
            if (this._outputPins > outputPinsOld)
            {
                for (int i = 0; i < this._RepCount; i++)
                {
                    for (int k = outputPinsOld; k < this._outputPins; k++)
                    {
                        changeArgs.NewProperties.Add(new PluginProperty { Name = Constants.PropertyDelayId + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                        changeArgs.NewProperties.Add(new PluginProperty { Name = Constants.PropertyDelayMuteId + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                    }
                }

                Configure(this, changeArgs);
                this.NotifyPropertyChanged(changeArgs);
            }
            else if (this._outputPins < outputPinsOld)
            {
                // Removes the delay properties for output indices at or above the new count in
                // each table, skipping names that are not found.
                for (int i = 0; i < this._RepCount; i++)
                {
                    for (int k = this._outputPins; k < outputPinsOld; k++)
                    {
                        var targetPropertyName = Constants.PropertyDelayId + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture);
                        var targetPropertyMuteName = Constants.PropertyDelayMuteId + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture);
                        var targetProperty = _pluginProperties.SingleOrDefault(x => x.Name == targetPropertyName);
                        var targetPropertyMute = _pluginProperties.SingleOrDefault(x => x.Name == targetPropertyMuteName);
                        if (targetProperty != null)
                            changeArgs.DeletedProperties.Add(targetProperty);
                        if (targetPropertyMute != null)
                            changeArgs.DeletedProperties.Add(targetPropertyMute);
                    }
                }
                Configure(this, changeArgs);
                this.NotifyPropertyChanged(changeArgs);
            }

            changeArgs = new PluginPropertyChangedEventArgs();
            // Input changes add or remove only gain and gain-mute properties per table, for
            // indices between the old and new counts. For example, going from 2 to 4 inputs with 1
            // table adds a gain and mute for inputs 2 and 3.
            if (this._inputPins > inputPinOld)
            {
                for (int i = 0; i < this._RepCount; i++)
                {
                    for (int j = inputPinOld; j < this._inputPins; j++)
                    {
                        changeArgs.NewProperties.Add(new PluginProperty { Name = Constants.PropertyGainId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                        changeArgs.NewProperties.Add(new PluginProperty { Name = Constants.PropertyGainMuteId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                    }
                }
                Configure(this, changeArgs);
                this.NotifyPropertyChanged(changeArgs);
            }
            else if (this._inputPins < inputPinOld)
            {
                for (int i = 0; i < this._RepCount; i++)
                {
                    for (int j = this._inputPins; j < inputPinOld; j++)
                    {
                        var targetPropertyName = Constants.PropertyGainId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture);
                        var targetPropertyMuteName = Constants.PropertyGainMuteId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture);
                        var targetProperty = _pluginProperties.SingleOrDefault(x => x.Name == targetPropertyName);
                        var targetPropertyMute = _pluginProperties.SingleOrDefault(x => x.Name == targetPropertyMuteName);
                        if (targetProperty != null)
                            changeArgs.DeletedProperties.Add(targetProperty);
                        if (targetPropertyMute != null)
                            changeArgs.DeletedProperties.Add(targetPropertyMute);
                    }
                }
                Configure(this, changeArgs);
                this.NotifyPropertyChanged(changeArgs);
            }

            changeArgs = new PluginPropertyChangedEventArgs();
            // Routing grows along two strips: new inputs across the old outputs, and all inputs
            // across the new outputs. Each cell is muted unless its input index equals its output
            // index.
            if ((this._inputPins > inputPinOld) || (this._outputPins > outputPinsOld))
            {
                // Example: inputs going from 2 to 3 and outputs from 1 to 2 add cell 2_0 in the
                // first strip and cells 0_1, 1_1 and 2_1 in the second. The two strips never share
                // a cell.
                for (int i = 0; i < this._RepCount; i++)
                {
                    if (this._inputPins > inputPinOld)
                    {
                        for (int k = 0; k < outputPinsOld; k++)
                        {
                            for (int j = inputPinOld; j < this._inputPins; j++)
                            {
                                var init = j == k ? false : true;
                                changeArgs.NewProperties.Add(new PluginProperty { Name = Constants.PropertyRouteGainId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                                changeArgs.NewProperties.Add(new PluginProperty { Name = Constants.PropertyRouteMuteId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture), Value = init, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                            }
                        }
                    }

                    if (this._outputPins > outputPinsOld)
                    {
                        for (int j = 0; j < this._inputPins; j++)
                        {
                            for (int k = outputPinsOld; k < this._outputPins; k++)
                            {
                                var init = j == k ? false : true;
                                changeArgs.NewProperties.Add(new PluginProperty { Name = Constants.PropertyRouteGainId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                                changeArgs.NewProperties.Add(new PluginProperty { Name = Constants.PropertyRouteMuteId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture), Value = init, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                            }
                        }
                    }
                }
                Configure(this, changeArgs);
                this.NotifyPropertyChanged(changeArgs);
            }
            else if ((this._inputPins < inputPinOld) || (this._outputPins < outputPinsOld))
            {
                // Shrinking removes the dropped inputs across the old outputs, then all old inputs
                // across the dropped outputs. Corner cells fall in both strips, so they can be
                // listed twice. In the deletion handler, a second entry for a name that is already
                // removed finds nothing and is skipped.
                for (int i = 0; i < this._RepCount; i++)
                {
                    if (this._inputPins < inputPinOld)
                    {
                        for (int k = 0; k < outputPinsOld; k++)
                        {
                            for (int j = this._inputPins; j < inputPinOld; j++)
                            {
                                var targetPropertyName = Constants.PropertyRouteGainId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture);
                                var targetPropertyMuteName = Constants.PropertyRouteMuteId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture);
                                var targetProperty = _pluginProperties.SingleOrDefault(x => x.Name == targetPropertyName);
                                var targetPropertyMute = _pluginProperties.SingleOrDefault(x => x.Name == targetPropertyMuteName);
                                if (targetProperty != null)
                                    changeArgs.DeletedProperties.Add(targetProperty);
                                if (targetPropertyMute != null)
                                    changeArgs.DeletedProperties.Add(targetPropertyMute);
                            }
                        }
                    }

                    if (this._outputPins < outputPinsOld)
                    {
                        // This strip runs over the old input count, so it covers the corner cells
                        // that the first strip also listed.
                        for (int j = 0; j < inputPinOld; j++)
                        {
                            for (int k = this._outputPins; k < outputPinsOld; k++)
                            {
                                var targetPropertyName = Constants.PropertyRouteGainId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture);
                                var targetPropertyMuteName = Constants.PropertyRouteMuteId + @"_" + j.ToString(CultureInfo.CurrentCulture) + @"_" + k.ToString(CultureInfo.CurrentCulture) + @"_" + i.ToString(CultureInfo.CurrentCulture);
                                var targetProperty = _pluginProperties.SingleOrDefault(x => x.Name == targetPropertyName);
                                var targetPropertyMute = _pluginProperties.SingleOrDefault(x => x.Name == targetPropertyMuteName);
                                if (targetProperty != null)
                                    changeArgs.DeletedProperties.Add(targetProperty);
                                if (targetPropertyMute != null)
                                    changeArgs.DeletedProperties.Add(targetPropertyMute);
                            }
                        }
                    }
                }

                Configure(this, changeArgs);
                this.NotifyPropertyChanged(changeArgs);
            }

            // Stamps this instance's Uid on every module parameter of the three known kinds.
            // Parameters of any other type are left alone.
            foreach (var i in _moduleParameters)
            {
                if (i as BooleanParameter != null)
                {
                    (i as BooleanParameter).ModuleId = Uid;
                }
                else if (i as NumericParameter != null)
                {
                    (i as NumericParameter).ModuleId = Uid;
                }
                else if (i as NumericArrayParameter != null)
                {
                    (i as NumericArrayParameter).ModuleId = Uid;
                }
            }
        }

        /// <summary>
        /// Removes each stored property whose name matches a deleted item. Deleted names that are
        /// not stored are ignored.
        /// </summary>
        private void HandleNewPropertiesArgsDeletion(PluginPropertyChangedEventArgs args)
        {
            foreach (var i in args.DeletedProperties)
            {
                var targetProperty = _pluginProperties.SingleOrDefault(t => t.Name == i.Name);

                if (targetProperty != null)
                {
                    _pluginProperties.Remove(targetProperty);
                }
            }
        }

        /// <summary>
        /// Builds the pin change set for the current counts. It counts the existing target and
        /// source pins, moves existing ones to evenly spaced positions, creates missing ones and
        /// lists surplus ones for deletion. It then passes the set to Configure and returns it for
        /// NotifyPinChange.
        /// </summary>
        private DortaTor.TypeDefinitions.Events.PinChangedEventArgs Get_inputPins_outputPins_ChangeProperty()
        {
            DortaTor.TypeDefinitions.Events.PinChangedEventArgs returnArgs = new DortaTor.TypeDefinitions.Events.PinChangedEventArgs();
            int targetCounter = 0;
            int sourceCounter = 0;
            // The target side holds one control pin plus one pin per input, so 2 inputs need 3
            // target pins.
            int controlChannel = _inputPins + 1;
            double inputInterval, outputInterval;

            // Pins are split by IsTarget only; any pin without it is counted as a source.
            foreach (var i in _pinDefinitions)
            {
                if (i.IsTarget)
                    targetCounter++;
                else
                    sourceCounter++;
            }

            // Pins are spaced at 1 / (count + 1) along each edge. With 3 target pins the interval
            // is 0.25, placing them at 0.25, 0.5 and 0.75, and a single output sits at 0.5.
            inputInterval = 1 / ((double)controlChannel + 1);
            outputInterval = 1 / ((double)_outputPins + 1);

            // Walks forward from the last matched index to find the next target pin, so existing
            // targets keep their list order and take positions 1, 2, 3 and so on. At most
            // controlChannel of them are moved.
            int previousInputIndex = -1;
            for (int i = 0; i < Math.Min(controlChannel, targetCounter); i++)
            {
                for (int j = (previousInputIndex + 1); j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        previousInputIndex = j;
                        break;
                    }
                }

                // Targets sit on edge x = 0 and sources on edge x = 1. Each moved pin is also
                // listed as updated.
                _pinDefinitions[previousInputIndex].RelativePosition = new Position(0, ((i + 1) * inputInterval));
                returnArgs.UpdatedPins.Add(_pinDefinitions[previousInputIndex]);
            }

            previousInputIndex = -1;
            // Same forward walk for source pins, capped at the output count.
            for (int i = 0; i < Math.Min(_outputPins, sourceCounter); i++)
            {
                for (int j = (previousInputIndex + 1); j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        previousInputIndex = j;
                        break;
                    }
                }

                _pinDefinitions[previousInputIndex].RelativePosition = new Position(1, ((i + 1) * outputInterval));
                returnArgs.UpdatedPins.Add(_pinDefinitions[previousInputIndex]);
            }

            // Creates the missing target pins, continuing the numbering and spacing from the
            // existing count. Index 0 is the control pin, and each index i above it is named
            // Input_(i - 1), so the first input is Input_0.
            for (int i = targetCounter; i < controlChannel; i++)
            {
                // The control pin is created only when there were no target pins at all.
                if (i == 0)
                {
                    returnArgs.NewPins.Add(new PinDefinition
                    {
                        Name = Constants.Control,
                        PinType = EPinType.Analog,
                        DataType = EDataType.Logic,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, ((i + 1) * inputInterval)),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    continue;
                }

                returnArgs.NewPins.Add(new PinDefinition
                {
                    Name = Constants.Input + @"_" + (i - 1).ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, ((i + 1) * inputInterval)),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Missing source pins are named Output_i and placed at (i + 1) * outputInterval.
            for (int i = sourceCounter; i < _outputPins; i++)
            {
                returnArgs.NewPins.Add(new PinDefinition
                {
                    Name = Constants.Output + @"_" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, ((i + 1) * outputInterval)),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }
            // Surplus target pins are picked from the end of the list backward, one per excess
            // count. They are only listed here and stay in _pinDefinitions, so each search starts
            // just before the index picked last.
            previousInputIndex = this._pinDefinitions.Count;
            for (; targetCounter > controlChannel; targetCounter--)
            {
                for (int j = (previousInputIndex - 1); j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        previousInputIndex = j;
                        break;
                    }
                }
                returnArgs.DeletedPins.Add(_pinDefinitions[previousInputIndex]);
            }
            // Surplus source pins are chosen the same way, from the end backward.
            previousInputIndex = _pinDefinitions.Count;
            for (; sourceCounter > _outputPins; sourceCounter--)
            {
                for (int j = (previousInputIndex - 1); j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        previousInputIndex = j;
                        break;
                    }
                }
                returnArgs.DeletedPins.Add(_pinDefinitions[previousInputIndex]);
            }
            // The change set is applied through Configure before it is returned, so callers only
            // need to send the notification.
            Configure(this, returnArgs);
            return returnArgs;
        }
        #endregion
    }
}
