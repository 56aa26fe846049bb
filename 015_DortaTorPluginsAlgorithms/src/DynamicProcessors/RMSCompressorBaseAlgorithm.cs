/*
 * Sets up an RMS compressor plugin. The constructor registers its user parameters, lays out the
 * module parameter block at fixed offsets, and seeds the plugin properties by passing them through
 * Configure as one batch of new properties. After that, Configure routes each property change into
 * the plugin, abstract and module parameters. It rebuilds channel pins when the channel count
 * property is in the batch and always ends with ComputeAndTuneNotify. Toggling the smooth property
 * converts the attack and release times, and the converted values are applied through a nested
 * Configure call.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    public abstract class RMSCompressorBaseAlgorithm : BaseAlgorithm
    {    
        /// <summary>
        /// Passed to UpdateChannels on each channel rebuild and also used as the starting value of
        /// the channel count property.
        /// </summary>
        private readonly uint _maximumChannels = 1;
        /// <summary>
        /// Last seen state of the smooth property. CheckAttackRelease compares incoming values
        /// against it, so attack and release are converted only on an actual toggle.
        /// </summary>
        private bool _smooth;

        /// <summary>
        /// Thirty-three entries, matching TableSize. The same list seeds the user table parameter,
        /// the module table block and the table property.
        /// </summary>
        protected IList<double> tableValues = new List<double> {1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1,
            1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1};
        /// <summary>
        /// Its length sets the module offsets of the blocks after it, so changing the coefficient
        /// count shifts release, fixed and table.
        /// </summary>
        protected double[] logcoeffs;
        protected uint TableSize = 33;

        public RMSCompressorBaseAlgorithm()
        {
            _smooth = true;
            logcoeffs = new[] {0.86858896, 1.0857362, 1.4476482666666666, 2.1714724, 4.3429448};
            AddNumericParam(StringsTable.sampleRate, true, 1, 100000, 48000); //sample rate
            AddNumericParam(StringsTable.attackTime, true, 1, 10000, 0);
            AddNumericParam(StringsTable.@fixed, true, 1, 10000, 121);
            AddNumericParam(StringsTable.releaseTime, true, 1, 10000, 10);
            AddBooleanParam(StringsTable.softKnee, true, false);
            AddNumericArrayParam(StringsTable.table, true, tableValues);
            AddBooleanParam(StringsTable.smooth, true, true);

            // With five coefficients the module block is laid out as attack at offset 0,
            // coefficients at 1 to 5, release at 6, fixed at 7 and the table from 8 onward.
            AddNumericModuleParam(StringsTable.attackTime, 121);

            ((NumericParameter)_moduleParameters.Single(t => t.Name == StringsTable.attackTime)).Offset = 0;
            AddNumericArrayParam("_logcoeffs", false, logcoeffs.ToList());
            ((NumericArrayParameter)_moduleParameters.Single(t => t.Name == "_logcoeffs")).Offset = 1;

            AddNumericModuleParam(StringsTable.releaseTime, 10);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == StringsTable.releaseTime)).Offset = (uint)(logcoeffs.Length+1);

            // Fixed is the only module value here that is switched to single-precision float
            // format.
            AddNumericModuleParam(StringsTable.@fixed, 0);
            ((NumericParameter)_moduleParameters.Single(t => t.Name == StringsTable.@fixed)).Offset = (uint)(logcoeffs.Length+2);

            ((NumericParameter)_moduleParameters.Single(t => t.Name == StringsTable.@fixed)).DataFormat = EDataFormat.SinglePrecisionFloat;

            AddNumericArrayParam(StringsTable.table, false, tableValues);
            ((NumericArrayParameter)_moduleParameters.Single(t => t.Name == StringsTable.table)).Offset = (uint)(logcoeffs.Length+3);

            // Every property goes in as NewProperties, so the Configure call below applies them
            // through the same path as runtime changes, including the first channel setup.
            var newArgs = new PluginPropertyChangedEventArgs();
            newArgs.NewProperties.Add(AddPluginProperty(StringsTable.attackTime, 121));
            newArgs.NewProperties.Add(AddPluginProperty(StringsTable.@fixed, 0));
            newArgs.NewProperties.Add(AddPluginProperty(StringsTable.releaseTime, 10, EPluginPropertyType.PluginSpecific,
                EPropertyUsage.None));
            newArgs.NewProperties.Add(AddPluginProperty(StringsTable.smooth, true, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            newArgs.NewProperties.Add(AddPluginProperty(StringsTable.softKnee, false, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            newArgs.NewProperties.Add(AddPluginProperty(StringsTable.transferFunction, -90, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            newArgs.NewProperties.Add(AddPluginProperty(StringsTable.compressionRatio, 6));
            newArgs.NewProperties.Add(AddPluginProperty(StringsTable.expansionRatio, 6));
            newArgs.NewProperties.Add(AddPluginProperty(StringsTable.quietThreshold, -90));
            newArgs.NewProperties.Add(AddPluginProperty(StringsTable.table, tableValues, EPluginPropertyType.PluginSpecific, EPropertyUsage.None));
            newArgs.NewProperties.Add(AddPluginProperty(StringsTable.linearTransientRatio, 6));
            newArgs.NewProperties.Add(AddPluginProperty(StringsTable.linearTransientWindowTime, 32));
            newArgs.NewProperties.Add(AddPluginProperty(StringsTable.limiterTimeWindow, new Collection<Position>()));
            newArgs.NewProperties.Add(AddPluginProperty(StringsTable.pluginMaximumChannels, _maximumChannels, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            Configure(this, newArgs);
            // These settings are made after Configure, so the channel count property must already
            // exist by then, because Single throws if no match is found.
            _pluginProperties.Single(t => t.Name == StringsTable.pluginMaximumChannels).Description = StringsTable.linearTransientWindowTimeDescription;
            _pluginProperties.Single(t => t.Name == StringsTable.pluginMaximumChannels).ItemSource = GenerateUIntCollection(1, 20);
        }

        /// <summary>
        /// Reads the channel count property as the repetition count, or 0 when that property is
        /// absent.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(testc => testc.Name == StringsTable.pluginMaximumChannels) ? Convert.ToInt32(_pluginProperties.Single(t => t.Name == StringsTable.pluginMaximumChannels).Value, System.Globalization.CultureInfo.CurrentCulture) : 0;
        public override string ComputeReference => @"DortaTor_-_RMS_Compressor.dll";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string DefaultExpandedUiReference => string.Empty;
        public override string Documentation => @"Documentation/Dynamic_Processors/RMS_Compressor.pdf";
        public override string TreeHierarchy => @"Dynamic Processors";
        public override string UiReference => @"Icons/Dynamic_Processors/RMS_Compressor.png";
        public override string Description => @"RMS Compressor";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            PinChangedEventArgs e = new PinChangedEventArgs();
            // Smooth is read from the stored properties before the new batch is applied, which
            // gives CheckAttackRelease its baseline.
            if (args.NewProperties.Any())
            {
                _smooth = Convert.ToBoolean(_pluginProperties.SingleOrDefault(t => t.Name == StringsTable.smooth)?.Value,System.Globalization.CultureInfo.CurrentCulture);
                UpdatePluginProperties(args.NewProperties);
                UpdateAbstractParameters(args.NewProperties);
                UpdateModuleParameters(args.NewProperties);

                // Uses Contains rather than equality, so any property whose name includes the
                // channel count key triggers a pin rebuild.
                if (args.NewProperties.Any(t => t.Name.Contains(StringsTable.pluginMaximumChannels)))
                {
                    e = UpdateChannels(args, _maximumChannels, true, true);
                    NotifyPinChange(e);
                }

            }

            if (args.UpdatedProperties.Any())
            {
                // Runs before the batch is applied, so it compares the incoming smooth value with
                // the previous one. Its nested Configure call finishes before this batch's own
                // updates run.
                CheckAttackRelease(args.UpdatedProperties);
                UpdatePluginProperties(args.UpdatedProperties);
                UpdateAbstractParameters(args.UpdatedProperties);
                UpdateModuleParameters(args.UpdatedProperties);

                if (args.UpdatedProperties.Any(t => t.Name.Contains(StringsTable.pluginMaximumChannels)))
                {
                    e = UpdateChannels(args, _maximumChannels, true, true);
                    NotifyPinChange(e);
                }

            }
            // Runs on every Configure call, including nested ones, even when both batches are
            // empty.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Acts only when the batch carries a smooth value that differs from the stored one. It
        /// then converts both times and applies them together with the new smooth state.
        /// </summary>
        private void CheckAttackRelease(ICollection<PluginProperty> i)
        {
            if (i.Any(t => t.Name == StringsTable.smooth))
            {
                var newSmooth  = Convert.ToBoolean(i.First(t => t.Name == StringsTable.smooth).Value, System.Globalization.CultureInfo.CurrentCulture);

                if (_smooth != newSmooth)
                {
                    // Stored before the nested Configure call so that the recursive
                    // CheckAttackRelease sees no change and does not recurse again.
                    _smooth = newSmooth;
                    // Maps a time t to 20000/(t·ln 10), rounded to the nearest integer. Attack 121
                    // gives 20000/278.6 ≈ 71.8, so 72, and feeding 72 back gives about 120.6, so
                    // 121 again. Release 10 gives about 868.6, so 869. Each toggle therefore moves
                    // the values between the two forms.
                    var newAttackTime = Convert.ToInt32(20 * 1000 / (Convert.ToInt32(_pluginProperties.SingleOrDefault(t => t.Name == StringsTable.attackTime)?.Value, System.Globalization.CultureInfo.CurrentCulture) * Math.Log(10)));
                    var newReleaseTime = Convert.ToInt32(20 * 1000 / (Convert.ToInt32(_pluginProperties.SingleOrDefault(t => t.Name == StringsTable.releaseTime)?.Value, System.Globalization.CultureInfo.CurrentCulture) * Math.Log(10)));

                    var changedArgs = new PluginPropertyChangedEventArgs();
                    changedArgs.UpdatedProperties.Add(new PluginProperty { Name = StringsTable.smooth, Value = _smooth, OwnerUid = Uid });
                    changedArgs.UpdatedProperties.Add(new PluginProperty { Name = StringsTable.attackTime, Value = newAttackTime, OwnerUid = Uid });
                    changedArgs.UpdatedProperties.Add(new PluginProperty { Name = StringsTable.releaseTime, Value = newReleaseTime, OwnerUid = Uid });
                    // The converted values are applied like a user update and then announced
                    // through NotifyPropertyChanged.
                    Configure(this, changedArgs);
                    NotifyPropertyChanged(changedArgs);
                }
            }
        }
    }
}
