/*
 * Defines an abstract audio processing module that sends read requests to a DSP target and turns
 * the bytes the target sends back into a decimal READ value. The constructor sets up an input and
 * an output control pin, one read-request parameter and three private properties. A property
 * update, an intra-plugin message or an Execute action named "Update Read Parameter" sends the
 * module parameters out through NotifyReadEvent. When an ITargetCommunicator calls Configure, the
 * first updated property's bytes are decoded as a float. The result is written to the READ
 * property and announced to other modules.
 */
using System;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    [ModuleId("A07014")]
    public abstract class DSPReadBackAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Pins are registered first, then the read-request parameter is added, then the properties
        /// are registered through the Configure override below.
        /// </summary>
        public DSPReadBackAlgorithm() : base()
        {
            var args = new PinChangedEventArgs();
            args.NewPins.Add(new PinDefinition
            {
                Name = "Input",
                PinType = EPinType.Control,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            args.NewPins.Add(new PinDefinition
            {
                Name = "Output",
                PinType = EPinType.Control,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            Configure(this, args);

            // Mode ReadRequest marks this parameter as the read request. Configure sets its
            // ModuleId again on every call, so it keeps matching Uid.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "READ",
                Value = 1,
                ModuleId = this.Uid,
                Mode = EPackageMode.ReadRequest
            });

            var ev = new PluginPropertyChangedEventArgs();

            ev.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "Supports Read",
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Private
            });

            // Holds the last decoded read-back value and starts at 0. Configure looks it up with
            // Single, so exactly one property named READ must exist.
            ev.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "READ",
                Value = 0,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Private
            });
            // ReceiveIntraPluginMessage reads this stored flag, not the value in the message, to
            // set SkipCaptureDisplay.
            ev.NewProperties.Add(new PluginProperty
            {
                OwnerUid = this.Uid,
                Name = "Update Read Parameter",
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Private
            });

            // Goes to the override below with the module itself as sender, which runs base
            // configuration and sets the parameter ModuleIds.
            Configure(this, ev);
        }

        /// <summary>
        /// Gets the value which specifies the computation dependencies of this module.
        /// </summary>
        public override string ComputeReference => null;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        ///     Gets the caption.
        /// </summary>
        public override string Caption => "DSP Read Back Algorithm";

        /// <summary>
        ///     Gets the user interface reference glyph.
        /// </summary>
        public override string UiReference => "DSPReadBackAlgorithm.xaml";

        /// <summary>
        ///     Gets the default UI reference used in a custom controller.
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        ///     Gets the tree hierarchy.
        /// </summary>
        public override string TreeHierarchy => @"DortaTor/Audio/";

        /// <summary>
        /// Gets the documentation.
        /// </summary>
        public override string Documentation => "ProcessingBlocksCHM.chm::/ProcessingBlocksCHM/subsystems/DSPReadBack Algorithm/DSPReadBackAlgorithm.html";

        /// <summary>
        /// Gets the description.
        /// </summary>
        public override string Description => "Provides DSP target read back capabilities.\r\n\r\nThe module must be used after the core of the DUT and should only be used on DUT`s that have a read back interface.";

        public override void ReceivePluginActions(PluginPropertyChangedEventArgs args)
        {
            // Only the property name is checked; its value is ignored here.
            if (args.UpdatedProperties.Any(t => t.Name == "Update Read Parameter"))
            {
                NotifyReadEvent(_moduleParameters);
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Read-back bytes are decoded only when the target communicator is the sender.
            if (sender is ITargetCommunicator)
            {
                // Only the first updated property is used. Its Value must be a byte array of at
                // least four bytes, or the cast or Array.Reverse throws.
                var val = args.UpdatedProperties.FirstOrDefault();
                if (val != null)
                {
                    // Reverses the first four bytes in place, changing the caller's array. For
                    // example, 3F 80 00 00 becomes 00 00 80 3F, which BitConverter reads as 1.0 on
                    // a little-endian host.
                    Array.Reverse((byte[])val.Value, 0, 4);
                    var res = GetFloatValue((byte[])val.Value);

                    var ev = new PluginPropertyChangedEventArgs();
                    ev.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = "READ",
                        OwnerUid = this.Uid,
                        Value = res,
                        PropertyType = EPluginPropertyType.PluginSpecific
                    });
                    // Writes the stored READ property directly. Single throws if there are no
                    // matching properties or more than one.
                    _pluginProperties.Single(t => t.Name == "READ").Value = res;
                    Configure(this, ev);
                    NotifyPropertyChanged(ev);
                    // Sends the decoded value under the key "READ" to other modules in the plugin.
                    NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("READ",res));
                }
            }

            // Runs on every Configure call, whoever the sender is.
            foreach (var moduleParameter in _moduleParameters)
            {
                moduleParameter.ModuleId = Uid;
            }
        }

        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            if (args.Messages.Any(t => t.Key == "Update Read Parameter"))
            {
                // Converts the stored flag with the current culture.
                bool val = Convert.ToBoolean(_pluginProperties.First(t => t.Name == "Update Read Parameter").Value, System.Globalization.CultureInfo.CurrentCulture);
                // Only the first module parameter gets the flag before the read request is sent.
                _moduleParameters.First().SkipCaptureDisplay = val;
                NotifyReadEvent(_moduleParameters);
            }
        }

        /// <summary>
        ///     The execute.
        /// </summary>
        /// <param name="action"> The action. </param>
        /// <returns> The <see cref="AdiError" />. </returns>
        public override AdiError Execute(string action)
        {
            var ret = new AdiError();
            // Any other action returns a new AdiError without doing anything.
            if (action == "Update Read Parameter")
            {
                NotifyReadEvent(_moduleParameters);
            }
            return ret;
        }

        /// <summary>
        /// Virtual, so derived classes can change how the four bytes are turned into a value.
        /// </summary>
        protected virtual decimal GetFloatValue(byte[] byteArr)
        {
            decimal val = 0;
            float raw = 0;
            try
            {
                // Reads only the first four bytes, in the host's byte order.
                raw = BitConverter.ToSingle(byteArr, 0);
                val = Convert.ToDecimal(raw, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (OverflowException)
            {
                // Convert.ToDecimal throws for values outside decimal's range of about ±7.9e28,
                // and for infinity or NaN. For example, -1e30 becomes decimal.MinValue, while
                // 1e30, positive infinity and NaN become decimal.MaxValue, because NaN < 0 is
                // false.
                if (raw < 0)
                    val = decimal.MinValue;
                else
                    val = decimal.MaxValue;
            }
            return val;
    }
}
}
