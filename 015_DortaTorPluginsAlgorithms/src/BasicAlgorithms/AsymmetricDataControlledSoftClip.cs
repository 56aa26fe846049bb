/*
 * Abstract base for a soft-clip processing algorithm that sets up its parameters, pins and
 * channel-count property when it is built, and rebuilds its channel pins whenever that property is
 * added or updated. The constructor registers two numeric arrays as parameters and inserts one
 * Input and one Output analog audio pin. It then publishes "Number Of Channels" through Configure,
 * so the override below already runs during construction. RepCount reads that same property back,
 * and Configure ends every call with ComputeAndTuneNotify.
 */
#region Using Directives

using System;
using System.Linq;

using Newtonsoft.Json;

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;


#endregion

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    public abstract class AsymmetricDataControlledSoftClip : BaseAlgorithm
    {
        /// <summary>
        /// Passed to UpdateChannels on every channel change, while RepCount reads the property's
        /// value instead of this field.
        /// </summary>
        private uint _numberOfChannels = 1; // Internal number of channels that can be fixed to simplify algo control.

        #region Pins

        /// <summary>
        /// Fixed lengths 24 and 3; these same array objects are handed to AddNumericArrayParam as
        /// "Pin Values" and "Configuration In".
        /// </summary>
        private double[] _pinValues = new double[24];
        private double[] _configurationIn = new double[3];

        #endregion

        public AsymmetricDataControlledSoftClip()
        {
            AddNumericArrayParam("Pin Values", false, _pinValues);
            AddNumericArrayParam("Configuration In", false, _configurationIn);

            #region Configure

            // Both pins are gathered into one event args object, so a single Configure call
            // announces them together.
            var pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(
            InsertPin("Input", true,
                new Position(0, 0.25),
                EPinType.Analog,
                 EDataType.Audio)
        );
            pinArgs.NewPins.Add(
            InsertPin(@"Output", false, new Position(1, 0.5), EPinType.Analog, EDataType.Audio)
        );
            Configure(this, pinArgs);

            #endregion

            #region PluginProperties

            var propertyArgs = new PluginPropertyChangedEventArgs();
            propertyArgs.NewProperties.Add(
            AddPluginProperty("Number Of Channels", _numberOfChannels, EPluginPropertyType.PluginSpecific, EPropertyUsage.ModuleSettings)
        );
            // This call goes through the PluginPropertyChangedEventArgs override below, so adding
            // the property already triggers UpdateChannels and ComputeAndTuneNotify inside the
            // constructor.
            Configure(this, propertyArgs);
            // Single throws unless exactly one property has this name, so both lookups rely on the
            // Add above having run exactly once.
            _pluginProperties.Single(t => t.Name == "Number Of Channels").Description = "Configure the number of input which can be connected to the algorithm.";
            _pluginProperties.Single(t => t.Name == "Number Of Channels").ItemSource = GenerateUIntCollection(1, 20);

            #endregion
        }

        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == "Number Of Channels"))
                    return 0;
                // Converted with the current culture. A missing property gives 0 instead of
                // throwing, but a duplicated name still makes Single throw.
                return Convert.ToInt32(_pluginProperties.Single(t => t.Name == "Number Of Channels").Value, System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        public override string ComputeReference
        {
            get
            {
                // The compute script is only an immediate return.
                return "return;";
            }
        }
        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }
        public override string Caption
        {
            get
            {
                return "ADC Asymmetric Data Control Soft Clip";
            }
        }
        public override string UiReference
        {
            get
            {
                return @"/DortaTor.Plugins.Algorithms;component/Algorithms/AsymmetricDataControlledSoftClip.xaml";
            }
        }
        public override string Documentation
        {
            get
            {
                return @"/DortaTor.Plugins.Algorithms;component/Algorithms/Documentation/AsymmetricDataControlledSoftClip_Doc.xaml";
            }
        }
        public override string TreeHierarchy
        {
            get
            {
                return "Basic/Basic_Adv/Basic_Adv_Processing";
            }
        }
        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }
        public override string Description
        {
            get
            {
                return "Asymmetric Data Controlled Soft Clip";
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs before any pin rebuild.
            base.Configure(sender, args);
            // Manage pins
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                // Once any new property belongs to this plugin, every new property in the args is
                // checked by name. Each one whose name starts with the channel label rebuilds the
                // pins and sends its own notification.
                foreach (var item in args.NewProperties)
                {
                    if (item.Name.StartsWith("Number Of Channels", StringComparison.InvariantCultureIgnoreCase))
                    {
                        var pinArgs = UpdateChannels(args, _numberOfChannels, true, true);
                        NotifyPinChange(pinArgs);
                    }
                }
            }

            // Updated properties follow the same rule, so args that both add and update the
            // channel property rebuild the pins twice.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var item in args.UpdatedProperties)
                {
                    if (item.Name.StartsWith("Number Of Channels", StringComparison.InvariantCultureIgnoreCase))
                    {
                        var pinArgs = UpdateChannels(args, _numberOfChannels, true, true);
                        NotifyPinChange(pinArgs);
                    }
                }
            }
            // Runs on every call, even when no property in the args belongs to this plugin.
            ComputeAndTuneNotify();
        }
    }
}
