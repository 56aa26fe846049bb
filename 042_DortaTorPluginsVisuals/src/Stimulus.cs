/*
 * Stimulus is a visual with one input pin and one output pin that publishes a single stored
 * complex array as the transfer function of its source pins. The constructor sets up its
 * properties and pins, then builds a logarithmic frequency grid and a complex array over it. An
 * update to the RawData property through Configure, or a FixedPointStorageFormat intra-plugin
 * message, calls UpdateTransferFunction. That method attaches the array to every source pin and
 * raises one transfer function event.
 */
using System;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Visuals
{
    public sealed class Stimulus : BaseVisual
    {
        // NOTE: This plugin is suppose to visualize the transfer function of analog signal.
        //Do not focus on discrete sequencies.
        private readonly int _numberOfFrequencyPoints;

        private readonly FrequencyArray _frequencyArray;
        /// <summary>
        /// One instance shared by every source pin. UpdateTransferFunction republishes this object
        /// and does not build a new one.
        /// </summary>
        private ComplexArray _transferFunction;

        public Stimulus()
        {
            #region Plugin Properties

            _numberOfFrequencyPoints = 300;
            var propertyArgs = new PluginPropertyChangedEventArgs();
            propertyArgs.NewProperties.Add(new PluginProperty { Name = "IsVirtual", Value = false });          
            // Only new properties are passed here, so Configure does not reach
            // UpdateTransferFunction before _transferFunction is created further down.
            Configure(this, propertyArgs);

            #endregion

            #region Pin Definition

            var pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(new PinDefinition
                                        {
                                            Name = "Input",
                                            PinType = EPinType.Analog,
                                            DataType = EDataType.Complex,
                                            IsTarget = true,
                                            IsSource = false,
                                            IsEnabled = true,
                                            RelativePosition = new Position(0, 0.5),
                                            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                                            type = typeof (IChannel)
                                        });
            pinArgs.NewPins.Add(new PinDefinition
                                        {
                                            Name = "Output",
                                            PinType = EPinType.Analog,
                                            DataType = EDataType.Complex,
                                            IsTarget = false,
                                            IsSource = true,
                                            IsEnabled = true,
                                            RelativePosition = new Position(1, 0.5),
                                            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                                            type = typeof (IChannel)
                                        });
            Configure(this, pinArgs);

            #endregion

            // Grid of 300 points of the Logarithmic type, from 3 up to floor((FS - 1) / 2), which
            // stays below FS / 2. With FS = 48000 the top is floor(23999.5) = 23999.
            _frequencyArray = new FrequencyArray(FS, _numberOfFrequencyPoints, EFrequencyArrayType.Logarithmic,
                                                              3, Math.Floor(((FS - 1) / 2.0)));

            // Built once over the grid; this is the object later attached to the source pins.
            _transferFunction = new ComplexArray(_frequencyArray, 0, Uid);
        }

        /// <summary>
        ///   Unique name of the plugin, i.e. PluginAssembly.PluginClass
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.Visuals.Stimulus"; }
        }

        /// <summary>
        ///   Plugin version number.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        ///   Succinct summary of a plugin.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.BlockSample; }
        }

        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Only the message key matters and its value is not read. Any number of matching
            // messages in one batch triggers a single republish.
            if (args.Messages.Any(t => t.Key == "FixedPointStorageFormat"))
            {
                UpdateTransferFunction();
            }
        }

        /// <summary>
        ///   Tree view hierarchy that the plugin should be shown inside.
        /// </summary>
        public override string TreeHierarchy
        {
            get { return Resources.Visual; }
        }

        public override string Caption
        {
            get { return Resources.Stumulus; }
        }

        public override string UiReference
        {
            get { return "DortaTor.Plugins.Visuals.Stimulus.StimulusAdapter"; }
        }

        public override string Documentation
        {
            get { return Resources.None; }
        }

        public override string Description
        {
            get { return Resources.Stumulus; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        /// <summary>
        ///   Assuming that this plugin is just created at the target object, and property bag is received
        ///   to configure the plugin, it should define its properties and pins that it already has. It should
        ///   return this defined values.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="args">Event arguments holding configuration information that can be used for configuration.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure (sender, args);
            
            // Only updated RawData entries owned by this plugin trigger republishing; new ones do
            // not.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid && t.Name == "RawData"))
            {
                UpdateTransferFunction();
            }
        }

        private void UpdateTransferFunction()
        {
                var transferFunctionArgs =
                    new TransferFunctionEventArgs(Uid);

            // Every source pin gets the same array, stamped with this plugin's Uid as sender, and
            // all of them go into one event. With no source pins the event is still raised, with
            // no pins in it.
            for (int index = 0; index < _pinDefinitions.Count; index++)
            {
                if (_pinDefinitions[index].IsSource)
                {
                    _transferFunction.SenderName = Uid;
                    _pinDefinitions[index].TransferFunction = _transferFunction;
                    transferFunctionArgs.Pins.Add(_pinDefinitions[index]);
                }
            }

            NotifyTransferFunctionEvent(transferFunctionArgs);
        }
    }
}
