/*
 * Defines an abstract down-sampling processing block whose integer Factor divides the incoming
 * block size and sample rate to give the outgoing ones. The constructor registers the block's
 * properties, parameter ranges, module parameters and IN/OUT pins, sending the new properties
 * through Configure so Factor picks up its default. Configure applies each property change to the
 * parameter tables, caches factor, BlockSizeIn and sampleRate in fields, and on an owned factor
 * update recomputes the outputs. UpdateBlockSizeOut and UpdateFSOut publish BlockSizeOut and
 * SampleRateOut by re-entering Configure with their own update arguments and then notifying
 * listeners.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP
{
    /// <summary>
    /// The fields blockSize and sampleRate cache the input values last read in Configure; the two
    /// Update methods divide them by Factor, so these caches must be current before a factor change
    /// is handled.
    /// </summary>
    public abstract class DownSampler : BaseAlgorithm
    {
        private int blockSize;
        private int sampleRate;

        public DownSampler()
        {
            // Factor starts at 1 so it is nonzero before the first Configure runs; the "factor"
            // property added below with value 2 replaces it if Configure treats that property as
            // owned by this block.
            Factor = 1;
            blockSize = 64;
            sampleRate = 48000;
            var eventArgs = new PluginPropertyChangedEventArgs();
            eventArgs.NewProperties.Add(AddPluginProperty("factor", 2, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // Configure matches names with case-sensitive Contains("factor"), so
            // "UpdateFactorFromCategory" (capital F) does not change Factor.
            eventArgs.NewProperties.Add(AddPluginProperty("UpdateFactorFromCategory", false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            Configure(this, eventArgs);

            // Factor is limited to 2..32 with default 2, and sampleRate to 1..100000 with default
            // 48000.
            AddNumericParam("factor", true, 2, 32, 2);
            AddBooleanParam("UpdateFactorFromCategory", true, false);
            AddNumericParam("sampleRate", true, 1, 100000, 48000);

            // The Offset values 0 to 3 are not in list order: UpdateFactorFromCategory is 0,
            // SkipCount 1, factor 2 and CrosscheckParams 3.
            _moduleParameters.Add(new NumericParameter { Name = "UpdateFactorFromCategory", Value = 0.0, ModuleId = Uid, Offset = 0, Mode = EPackageMode.MemWrite, DataFormat = EDataFormat.Integer32, Group = EAppNoteParameterGroup.Controls} );
            _moduleParameters.Add(new NumericParameter { Name = "factor", Value = 0.0, ModuleId = Uid, Offset = 2, Mode = EPackageMode.MemWrite, DataFormat = EDataFormat.Integer32, Group = EAppNoteParameterGroup.Controls });
            _moduleParameters.Add(new NumericParameter { Name = "SkipCount", Value = 0.0, ModuleId = Uid, Offset = 1, Mode = EPackageMode.MemWrite, DataFormat = EDataFormat.Integer32, Group = EAppNoteParameterGroup.Controls });
            _moduleParameters.Add(new NumericArrayParameter { Name = "CrosscheckParams", Values = new double[1], ModuleId = Uid, Offset = 3, Mode = EPackageMode.MemWrite, Group = EAppNoteParameterGroup.Controls });

            var eventArgs1 = new PinChangedEventArgs();
            eventArgs1.NewPins.Add(InsertPin("IN", true, new Position(0, 0.5), EPinType.Analog, EDataType.Control));
            eventArgs1.NewPins.Add(InsertPin("OUT", false, new Position(1, 0.5), EPinType.Analog, EDataType.Control));
            Configure(this, eventArgs1);

            // The output properties are changed only if they already exist; the Any check keeps
            // FirstOrDefault from yielding null here.
            if (_pluginProperties.Any(t => t.Name == "BlockSizeOut"))
            {
                _pluginProperties.FirstOrDefault(t => t.Name == "BlockSizeOut").PropertyUsage = EPropertyUsage.UserSetting;
            }
            if (_pluginProperties.Any(t => t.Name == "SampleRateOut"))
            {
                _pluginProperties.FirstOrDefault(t => t.Name == "SampleRateOut").PropertyUsage = EPropertyUsage.UserSetting;
            }
        }

        protected int Factor
        {
            get;
            set;
        }

        //Shape category of the block
        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }

        //license category of the block
        public override string LicenseCategory { get { return ""; } }

        #region Abstract Base Algorithm

        //Caption describes the short description of the block
        public override String Caption { get { return "This block doubles the sampling rate of the signal !";
            } }

        //Default UI reference
        public override String UiReference { get { return "none"; } }

        //Default UI reference show in Expand mode
        public override String DefaultExpandedUiReference { get { return String.Empty; } }

        //Tree Hierarchy
        public override String TreeHierarchy { get { return "Down_Sampler.DownSampler"; } }

        //Name of the algorithm's class
        public override string ComputeReference { get { return "downSamplerNoAlignInit64k"; } }

        //Documentation
        public override String Documentation { get; }=
            "This block sample counter and only passes every Nth input sample, where N is the set integer factor." +
            "For input signals with bandwidth limited to fs/(2N), this results in a sampling rate reduction from fs to fs[N]";

        //Description
        public override String Description { get; } =
            "This block sample counter and only passes every Nth input sample, where N is the set integer factor." +
            "For input signals with bandwidth limited to fs/(2N), this results in a sampling rate reduction from fs to fs[N].";

        //Config method
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Parameter tables are updated from both lists before the fields below are read, so
            // they see the same changes.
            UpdateAbstractParameters(args.NewProperties);
            UpdateModuleParameters(args.NewProperties);
            UpdateAbstractParameters(args.UpdatedProperties);
            UpdateModuleParameters(args.UpdatedProperties);

            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                // Once any new property is owned by this block, the loop visits every new property
                // in the list, not only the owned ones.
                foreach (var newProperty in args.NewProperties)
                {
                    if (newProperty.Name.Contains("factor"))
                    {
                        Factor = Convert.ToInt32(newProperty.Value, CultureInfo.InvariantCulture);
                    }
                    else if (newProperty.Name.Contains("BlockSizeIn"))
                    {
                        // The value comes from the stored BlockSizeIn property, not from the
                        // incoming property object.
                        blockSize = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "BlockSizeIn")
                            .Value, CultureInfo.InvariantCulture);
                    }
                    else if (newProperty.Name.Contains("sampleRate"))
                    {
                        sampleRate = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "sampleRate")
                            .Value, CultureInfo.InvariantCulture);
                    }
                }
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                // Only this block's own updates are read, and only a factor update recomputes the
                // outputs; a sampleRate update alone changes nothing here.
                foreach (var updatedProperty in args.UpdatedProperties.Where(i => i.OwnerUid == Uid))
                {
                    if (updatedProperty.Name.Contains("factor"))
                    {
                        Factor = Convert.ToInt32(updatedProperty.Value, CultureInfo.InvariantCulture);
                        // If the property is missing, the ?? keeps the current field value, so the
                        // division below still uses the last known size or rate.
                        blockSize = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "BlockSizeIn")
                            ?.Value ?? blockSize, CultureInfo.InvariantCulture);
                        sampleRate = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "sampleRate")
                            ?.Value ?? sampleRate, CultureInfo.InvariantCulture);
                        // With blockSize 64, sampleRate 48000 and Factor 4, this publishes
                        // BlockSizeOut 16 and SampleRateOut 12000.
                        UpdateBlockSizeOut(blockSize);
                        UpdateFSOut(sampleRate);
                    }
                }
            }
            // Runs at the end of every Configure call, including the nested ones made by the two
            // Update methods.
            ComputeAndTuneNotify();
        }
        #endregion
        #region Private Functions
        protected override void UpdateBlockSizeOut(int blockSize)
        {
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            // Integer division truncates, so a block size of 64 with Factor 3 gives 21. The same
            // value is sent twice: once with SamelevelOutput direction and once with Samelevel
            // direction and UserSetting usage.
            pluginPropertyChangedEventArgs.UpdatedProperties.Add(
                new PluginProperty { Name = "BlockSizeOut", Value = blockSize/Factor,OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific,UpdateDirection = EPropertyUpdateDirection.SamelevelOutput
                });
            pluginPropertyChangedEventArgs.UpdatedProperties.Add(
                new PluginProperty { Name = "BlockSizeOut", Value = blockSize/Factor, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific,PropertyUsage = EPropertyUsage.UserSetting, UpdateDirection = EPropertyUpdateDirection.Samelevel});
            // The nested Configure sees an owned update named "BlockSizeOut", which does not
            // contain "factor", so it applies the value without triggering another recompute;
            // listeners are notified afterwards.
            Configure(this, pluginPropertyChangedEventArgs);
            NotifyPropertyChanged(pluginPropertyChangedEventArgs);
        }

        protected override void UpdateFSOut(int fs)
        {
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            pluginPropertyChangedEventArgs.UpdatedProperties.Add(
                new PluginProperty
                {
                    Name = "SampleRateOut",
                    Value = fs / Factor,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.SamelevelOutput
                });
            pluginPropertyChangedEventArgs.UpdatedProperties.Add(
                new PluginProperty
                {
                    Name = "SampleRateOut",
                    Value = fs / Factor,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            // As in UpdateBlockSizeOut, "SampleRateOut" does not match "factor", so this re-entry
            // only updates parameters before notifying listeners.
            Configure(this, pluginPropertyChangedEventArgs);
            NotifyPropertyChanged(pluginPropertyChangedEventArgs);
        }

        #endregion
    }
}
