using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    [ModuleId("A07015")]
    public abstract class DSPReadBackGenericAlgorithm : BaseAlgorithm
    {
        #region constructore

        public DSPReadBackGenericAlgorithm()
        {
            var pinsEvent = new PinChangedEventArgs();

            pinsEvent.NewPins.Add(InsertPin("Input", true, new Position(0, 0.5)));
            pinsEvent.NewPins.Add(InsertPin("Output", false, new Position(1, 0.5)));

            // Pins must be registered before the parameters and properties below, which are
            // configured in a second pass.
            Configure(this, pinsEvent);


            // "DSP Control" accepts 1 to 64 in steps of 1, and the same name is used again for the
            // module parameter and the plugin property.
            AddNumericParam("DSP Control", true, 1, 64, 1);

            // The order of module parameters matters: First() and Last() elsewhere pick "Control"
            // and "DSP Control" by position.
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "Control",
                Value = 1.0,
                ModuleId = this.Uid,
                Offset = 1,
                Mode = EPackageMode.MemWrite
            });

            _moduleParameters.Add(new NumericParameter()
            {
                Name = "DSP Control",
                Value = 0.0,
                ModuleId = this.Uid,
                Offset = 0,
                Mode = EPackageMode.ReadRequest,
                DataFormat=EDataFormat.SinglePrecisionFloat
            });

            var pluginProperty = new PluginPropertyChangedEventArgs();

            pluginProperty.NewProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name = PluginPropertiesName.TargetCommunicatorEnable,
                Value = true,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            pluginProperty.NewProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name = "Control",
                Value = 0,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });



            pluginProperty.NewProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name = "DSP Control",
                Value = 1,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            pluginProperty.NewProperties.Add(new PluginProperty()
            {
                OwnerUid = Uid,
                Name = "Is Onboard",
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
           

            Configure(this, pluginProperty);
        }

        #endregion

        #region properties

        /// <summary>
        /// Metric based boilerplate abstraction code.Same algorithm can have different compute references
        /// </summary>
        public override string ComputeReference => "DSPReadBackGenericAlgorithm_dsp_read";

        /// <summary>
        /// Defines the shape category
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Caption displayed under the icon on the UI
        /// </summary>
        public override string Caption => "Input Output 3";

        /// <summary>
        /// Unique name to retrieve the View Model in the front-end
        /// </summary>
        public override string UiReference => "DSPReadBackGenericAlgorithmView";

        /// <summary>
        /// View template useful only when the shape is expanded. Not used in this project.
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Based on this property Device Explorer builds a tree view. Used here
        /// </summary>
        public override string TreeHierarchy => "Misc Algorithms";

        public override string Documentation => "https://docs.example/resources/eval/user-guides/ad2s1210/sw-guide/io3";

        /// <summary>
        /// Appears on the side bar
        /// </summary>
        public override string Description => "Returns a processed value through the hardware registers - called with every frame.";

        #endregion

        #region plugin functions

        /// <summary>
        /// Override the parent configure to build your own property parameter mechanism.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            //Check if the communicator notifies the update
            if (sender is ITargetCommunicator)
            {
                // Only updates coming from an ITargetCommunicator carry the raw byte buffer;
                // updates from any other sender skip this decoding and go straight to the
                // parameter refresh below.
                var prop = args.UpdatedProperties.FirstOrDefault(t => t.Name == "Control");
                if (prop != null)
                {
                    // The communicator delivers the value with its bytes in the opposite order to
                    // BitConverter on a little-endian host, so the first four bytes are flipped in
                    // place before decoding. This mutates prop.Value itself, and a buffer shorter
                    // than four bytes throws here.
                    Array.Reverse((byte[])prop.Value, 0, 4);
                    var val = GetFloatValue((byte[])prop.Value);

                    var eArgs = new PluginPropertyChangedEventArgs();
                    eArgs.UpdatedProperties.Add(new PluginProperty() { Name = "Control", OwnerUid = Uid, Value = val, PropertyType = EPluginPropertyType.PluginSpecific });
                    // Single throws if the "Control" property was removed or added twice; the
                    // constructor registers it exactly once.
                    _pluginProperties.Single(t => t.Name == "Control").Value = val;
                    // Re-entering Configure with this block as sender skips the communicator
                    // branch, so the decoded value cannot be decoded twice.
                    this.Configure(this, eArgs);
                    //Notify plugin view model
                    NotifyPropertyChanged(eArgs);
                    //Notify view model
                    NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("Control", val));
                }
            }
            //Update the module abstract parameters the module Id
            foreach (IParameter moduleParameter in _moduleParameters)
            {
                // Uid may change after construction, so every module parameter is re-stamped on
                // each configure before any compute or tune event uses it.
                moduleParameter.ModuleId = Uid;
            }
            //Update the parameter on the received live updates
            foreach (PluginProperty updatedProperty in args.UpdatedProperties)
            {
                UpdatePropertyParameter(updatedProperty);
            }
            foreach (PluginProperty updatedProperty in args.NewProperties)
            {
                UpdatePropertyParameter(updatedProperty);
            }
        }

        /// <summary>
        /// Injects any change in the single property into the module abstracted parameters
        /// </summary>
        private void UpdatePropertyParameter(PluginProperty prop)
        {
            // Only "DSP Control" drives the compute; other property names pass through with no
            // effect.
            if (prop.Name == "DSP Control")
            {
                (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).Value = Convert.ToDouble(prop.Value, CultureInfo.InvariantCulture);
                (_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).ModuleId = Uid;
                // The compute runs only after the abstracted parameter holds the new value and
                // owner, so it sees the updated setting.
                var computeArgs = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
                NotifyComputeEvent(computeArgs);
                var addParams = new Collection<IParameter>
                {
                   _moduleParameters.Last()
                };
                // Last() relies on the constructor order: the final module parameter is the
                // read-only Float32 "DSP Control" entry.
                NotifyTuneEvent(addParams);
            }
        }

        /// <summary>
        /// Plugin properties updated from the view model. Override method called when a view model property is changed
        /// </summary>
        public override void ReceivePluginActions(PluginPropertyChangedEventArgs args)
        {
            // Any update named "Command" triggers a read, whatever its value.
            if (args.UpdatedProperties.Any(t => t.Name == "Command"))
            {
                NotifyReadEvent(_moduleParameters);
            }
        }

        /// <summary>
        /// Event received from the message broker each time a plugin sends out a message
        /// </summary>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            if (args.Messages.Any(t => t.Key == "Command"))
            {
                // The flag is read with Convert.ToBoolean, so it may be stored as a bool or as a
                // string such as "True".
                var isOn = Convert.ToBoolean(_pluginProperties.First(t => t.Name == "Is Onboard").Value, CultureInfo.CurrentCulture);
                // First() relies on the constructor order: the first module parameter is
                // "Control", the one read back here.
                _moduleParameters.First().SkipCaptureDisplay = isOn;
                ICollection<IParameter> readParam = new Collection<IParameter>
                {
                   _moduleParameters.First()
                };
                // Only the "Control" parameter is read on a broker message, whereas a view action
                // or Execute reads all module parameters.
                NotifyReadEvent(readParam);
            }
        }

        /// <summary>
        /// Important function only because this algorithm has hardware dependencies.
        /// </summary>
        public override AdiError Execute(string action)
        {
            var adiError = new AdiError();

            if (action == "Command")
            {
                NotifyReadEvent(_moduleParameters);
            }

            return adiError;
        }

        #endregion

        #region public functions

        /// <summary>
        /// Decodes the first four bytes as a float in host byte order; extra bytes are ignored and
        /// fewer than four throw.
        /// </summary>
        protected virtual decimal GetFloatValue(byte[] byteArr)
        {
            var data = (decimal)0;
            var single = 0f;
            try
            {
                single = BitConverter.ToSingle(byteArr, 0);
                // Converting to decimal keeps about seven significant digits; a float too large
                // for decimal, or infinity, throws OverflowException.
                data = Convert.ToDecimal(single, CultureInfo.InvariantCulture);
            }
            catch (OverflowException)
            {
                // An out-of-range float is clamped by sign, so -1e30 gives decimal.MinValue and
                // 1e30 gives decimal.MaxValue. NaN also compares false here and becomes
                // decimal.MaxValue.
                if (single < 0)
                    data = decimal.MinValue;
                else
                    data = decimal.MaxValue;
            }

            return data;
        }
        #endregion
    }
}
