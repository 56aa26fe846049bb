/*
 * Defines an abstract FFT processing block whose only user setting is an integer block size. The
 * constructor registers four complex pins, a BlockSize module parameter and a BlockSize property
 * of 64. It then runs that property through the Configure override below. The override stores the
 * size in NVar and mirrors it into a FrequencyResolution abstracted parameter. Later property
 * changes take the same path, and ClearProperties drops the mirrored parameters.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.Plugins;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP
{
    public abstract class FFT : BaseAlgorithm
    {
        /// <summary>
        /// Current block size. It is 64 until a BlockSize property is applied, and only the
        /// Configure override changes it, so derived classes can read it but not set it.
        /// </summary>
        protected int NVar { get; private set; }
      
        public FFT()
        {
            // Set before any Configure call, so NVar already holds the default before the property
            // pass below sets it again.
            NVar = 64;

            // Inputs sit on the left edge (x 0) and outputs on the right edge (x 1), each pair at
            // one third and two thirds of the height. Every pin registers a fresh AudioChannel for
            // its own channel name.
            PinChangedEventArgs pinChanged = new PinChangedEventArgs();

            pinChanged.NewPins.Add(new PinDefinition()
            {
                Name = "CInput",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new TypeDefinitions.Position(0, 1.0 / 3),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pinChanged.NewPins.Add(new PinDefinition()
            {
                Name = "CInput_s",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new TypeDefinitions.Position(0, 2.0 / 3),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
           
            pinChanged.NewPins.Add(new PinDefinition()
            {
                Name = "COutput",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new TypeDefinitions.Position(1, 1.0 / 3),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pinChanged.NewPins.Add(new PinDefinition()
            {
                Name = "COutput_s",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new TypeDefinitions.Position(1, 2.0 / 3),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });


            // Sends the pin set to the pin overload of Configure; the property overload is called
            // separately further down.
            Configure(this, pinChanged);

            // Offset 0, MemWrite mode, written as a 32-bit integer. It exists before the property
            // pass below reaches ComputeAndTuneNotify.
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "BlockSize",
                Offset = 0,
                Mode = TypeDefinitions.Package.EPackageMode.MemWrite,
                ModuleId = Uid,
                DataFormat = TypeDefinitions.Data.EDataFormat.Integer32
            });


            PluginPropertyChangedEventArgs propertyChanged = new PluginPropertyChangedEventArgs();


            // Owned by this plugin's Uid, so the Configure call below sets NVar, adds
            // FrequencyResolution and triggers ComputeAndTuneNotify.
            propertyChanged.NewProperties.Add(new PluginProperty()
            {
                Name = "BlockSize",
                Value = 64,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            Configure(this, propertyChanged);

        }

        public override string ComputeReference => "FFT";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string LicenseCategory => LicenseCategoryConstants.Standard;

        public override string Documentation => "http://wiki.vendor.example/resources/tools-software/cfsi/plugins/documentation";

        public override string Caption => "FFT";

        public override string Description => "Fast Fourier transform";

        public override string TreeHierarchy => Constants.AdvancedDSPHierarchy;

        public override string UiReference => "FFTUI";

        public override string DefaultExpandedUiReference => "";

        public override void ClearProperties()
        {
            base.ClearProperties();

            // Because this also removes FrequencyResolution, a BlockSize must arrive again as a
            // new property before an updated BlockSize has an entry to change.
            _abstractedParameters.Clear();
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Updated properties are applied before new ones, so if one call carries BlockSize in
            // both lists, NVar ends with the new value.
            foreach (var i in args.UpdatedProperties)
            {
                if (i.Name == "BlockSize")
                {
                    // Conversion uses the current culture. For example, "128" sets NVar to 128 and
                    // FrequencyResolution to 128.0, which is the block size itself.
                    NVar = Convert.ToInt32(i.Value, System.Globalization.CultureInfo.CurrentCulture);
                    _abstractedParameters.FirstOrDefault(x => x.Name == "FrequencyResolution").Update(Convert.ToDouble(i.Value, System.Globalization.CultureInfo.CurrentCulture));
                }
            }
            foreach (var i in args.NewProperties)
            {
                if (i.Name == "BlockSize")
                {
                    NVar = Convert.ToInt32(i.Value, System.Globalization.CultureInfo.CurrentCulture);
                    // Each new BlockSize adds another FrequencyResolution entry, and the update
                    // branch above changes only the first one with that name.
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Value = Convert.ToDouble(i.Value, System.Globalization.CultureInfo.CurrentCulture),
                        Name = "FrequencyResolution",
                        ModuleId = Uid
                    });
                }

            }

#pragma warning disable RCS1146 // Use conditional access.
            // Recomputation runs when any new or updated property in the call belongs to this
            // plugin, whatever its name. Properties owned by other plugins are handled by the base
            // call alone.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid) || args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
#pragma warning restore RCS1146 // Use conditional access.
            {
                ComputeAndTuneNotify();
            }
        }
    }
}
