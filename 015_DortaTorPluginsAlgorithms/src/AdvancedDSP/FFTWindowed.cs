/*
 * Defines an abstract windowed FFT processing block with the same four complex pins as the plain
 * FFT block, plus window-related settings. The constructor registers module parameters for
 * BlockSize, WindowType, ResolutionType and Alpha at offsets 0 to 3. It then applies default
 * BlockSize and Alpha properties through the Configure override. That override keeps the block
 * size in NVar and mirrors BlockSize and Alpha into abstracted parameters. When a property owned
 * by this plugin changes, it calls ComputeAndTuneNotify.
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
    public abstract class FFTWindowed : BaseAlgorithm
    {
        /// <summary>
        /// Current block size. It is 64 until a BlockSize property is applied, and only the
        /// Configure override below changes it.
        /// </summary>
        protected int NVar { get; private set; }

        public FFTWindowed()
        {
            // Gives NVar its default before the property pass sets it again from the BlockSize
            // property.
            NVar = 64;

            // Two inputs on the left edge and two outputs on the right, each pair at one third and
            // two thirds of the height. Each pin registers its own AudioChannel name.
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

            // Pins go through the pin overload of Configure; properties follow in a separate call.
            Configure(this, pinChanged);

            // Offset 0, MemWrite mode, written as a 32-bit integer. The other three parameters
            // below set no DataFormat.
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "BlockSize",
                Offset = 0,
                Mode = TypeDefinitions.Package.EPackageMode.MemWrite,
                ModuleId = Uid,
                DataFormat = TypeDefinitions.Data.EDataFormat.Integer32
            });
            // WindowType and ResolutionType take offsets 1 and 2. No property with either name is
            // created or handled in this class, so neither gets an abstracted parameter here.
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "WindowType",
                Offset = 1,
                Mode = TypeDefinitions.Package.EPackageMode.MemWrite,
                ModuleId = Uid
            });

            _moduleParameters.Add(new NumericParameter()
            {
                Name = "ResolutionType",
                Offset = 2,
                Mode = TypeDefinitions.Package.EPackageMode.MemWrite,
                ModuleId = Uid
            });

            // Offset 3. Its value is mirrored by the Alpha property handled in Configure.
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "Alpha",
                Offset = 3,
                Mode = TypeDefinitions.Package.EPackageMode.MemWrite,
                ModuleId = Uid
            });

            PluginPropertyChangedEventArgs propertyChanged = new PluginPropertyChangedEventArgs();


            // Both defaults travel in one event, so the single Configure call below sets NVar,
            // adds FrequencyResolution and Alpha, and reaches ComputeAndTuneNotify once for the
            // pair.
            propertyChanged.NewProperties.Add(new PluginProperty()
            {
                Name = "BlockSize",
                Value = 64,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
       
            propertyChanged.NewProperties.Add(new PluginProperty()
            {
                Name = "Alpha",
                Value = 0.1,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            Configure(this, propertyChanged);
        }

        public override string ComputeReference => "FFTWindowed";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string LicenseCategory => LicenseCategoryConstants.Standard;

        public override string Documentation => "http://wiki.vendor.example/resources/tools-software/cfsi/plugins/documentation";

        public override string Caption => "FFT Windowed";

        public override string Description => "Fast Fourier transform with window";

        public override string TreeHierarchy => Constants.AdvancedDSPHierarchy;

        public override string UiReference => "FFTWindowedUI";

        public override string DefaultExpandedUiReference => "";

        public override void ClearProperties()
        {
            base.ClearProperties();

            // Removes the FrequencyResolution and Alpha entries. New BlockSize and Alpha
            // properties are needed before updates to them have entries to change.
            _abstractedParameters.Clear();
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Updates are applied before new properties, so a BlockSize present in both lists
            // leaves NVar at the new value.
            foreach (var i in args.UpdatedProperties)
            {
                if (i.Name == "BlockSize")
                {
                    // Parsed with the current culture. For example, "256" gives NVar 256 and
                    // FrequencyResolution 256.0, the block size itself.
                    NVar = Convert.ToInt32(i.Value, System.Globalization.CultureInfo.CurrentCulture);
                    _abstractedParameters.FirstOrDefault(x => x.Name == "FrequencyResolution").Update(Convert.ToDouble(i.Value, System.Globalization.CultureInfo.CurrentCulture));
                } else if (i.Name == "Alpha")
                {
                    // Alpha is mirrored under its own name and not kept in a field. An update of
                    // 0.25 sets the first Alpha entry to 0.25.
                    _abstractedParameters.FirstOrDefault(x => x.Name == "Alpha").Update(Convert.ToDouble(i.Value, System.Globalization.CultureInfo.CurrentCulture));
                }
            }
            foreach (var i in args.NewProperties)
            {
                if (i.Name == "BlockSize")
                {
                    NVar = Convert.ToInt32(i.Value, System.Globalization.CultureInfo.CurrentCulture);
                    // Each new BlockSize appends a FrequencyResolution entry, and the update
                    // branch touches only the first one found.
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Value = Convert.ToDouble(i.Value, System.Globalization.CultureInfo.CurrentCulture),
                        Name = "FrequencyResolution",
                        ModuleId = Uid
                    });
                } else if (i.Name == "Alpha")
                {
                    // As with BlockSize, a repeated new Alpha adds a second entry rather than
                    // replacing the first.
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Value = Convert.ToDouble(i.Value, System.Globalization.CultureInfo.CurrentCulture),
                        Name = "Alpha",
                        ModuleId = Uid
                    });
                }
            }

#pragma warning disable RCS1146 // Use conditional access.
            // Any new or updated property owned by this plugin triggers recomputation, including
            // names this method does not handle. Other plugins' properties are handled only by the
            // base call.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid) || args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
#pragma warning restore RCS1146 // Use conditional access.
            {
                ComputeAndTuneNotify();
            }

        }
    }
}
