/*
 * Registers a complex-in, complex-out processing block with an FFT size setting, and keeps length
 * properties in step with its BlockSize. The constructor publishes the FFT size as an abstracted
 * parameter and a user-setting property, then declares one input pin and one output pin. Every
 * property change, including the constructor's own, passes through Configure, which hands new
 * properties to ProcessNewProperties and updated ones to ProcessUpdatedProperties before calling
 * ComputeAndTuneNotify. New properties are answered with length announcements named with the
 * current BlockSize, while updated ones are renamed and passed to Configure and
 * NotifyPropertyChanged.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP
{
    /// <summary>
    /// The RealIFFT computes an inverse FFT from the sequence in the complex FFT domain as it were real data
    /// </summary>
    public abstract class RealIFFT : BaseAlgorithm 
    {
        /// <summary>
        /// Setup runs in a fixed order: parameter, then property, then pins. The property pass goes
        /// through Configure, so the input-length announcement is already emitted during
        /// construction.
        /// </summary>
        public RealIFFT()
        {
            // The FFT size parameter starts at whatever BlockSize holds when the constructor runs.
            _abstractedParameters.Add(new NumericParameter
            {
                Name = Constants.ParameterFftSize,
                ModuleId = Uid,
                Value = BlockSize
            });

            var args = new PluginPropertyChangedEventArgs();

            // This property holds true rather than a size. ProcessNewProperties reads only its
            // name, so its job here is to trigger the InputLengthSet announcement.
            args.NewProperties.Add(new PluginProperty
            {
                Name = Constants.ParameterFftSize,
                Value = true,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Routing through Configure rather than notifying directly means base.Configure and
            // ComputeAndTuneNotify also run for this initial property.
            Configure(this, args);

            var argPin = new PinChangedEventArgs();

            // Both pins carry complex data on an audio channel. The input sits midway down the
            // left edge at (0, 0.5) and the output midway down the right edge at (1, 0.5).
            argPin.NewPins.Add(new PinDefinition
            {
                Name = Constants.ParameterInput,
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof (IChannel)
            });


            argPin.NewPins.Add(new PinDefinition
            {
                Name = Constants.ParameterOutput,
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof (IChannel)
            });

            Configure(this, argPin);
        }

        #region IPlugin properties  ----------------------------

        public override string ComputeReference => Constants.IfftReference;
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string Caption => Constants.IfftCaption;
        public override string UiReference => Constants.FftUiReference;
        public override string DefaultExpandedUiReference => string.Empty;
        public override string Documentation => Constants.IfftDocRef;
        public override string TreeHierarchy => Constants.IfftTreeHierarchy;
        public override string Description => Constants.IfftDescription;

        #endregion ----------------------------

        #region IPlugin methods ----------------------------

        /// <summary>
        /// Base handling runs first, then new properties, then updated ones. ComputeAndTuneNotify
        /// runs on every call, even when both lists are empty.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any())
            {
                ProcessNewProperties(args);
            }

            if (args.UpdatedProperties.Any())
            {
                ProcessUpdatedProperties(args);
            }

            base.ComputeAndTuneNotify();
        }

        #endregion ----------------------------

        #region Process methods ----------------------------

        /// <summary>
        /// Names are matched exactly, and names other than the two checked are ignored. For
        /// example, with BlockSize 512, a new FFT size property yields an updated property named
        /// ParameterInputLengthSet followed by "512".
        /// </summary>
        private void ProcessNewProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.NewProperties)
            {
                if (property.Name == Constants.ParameterFftSize)
                {
                    var outputArgs = new PluginPropertyChangedEventArgs();

                    // The size travels only in the name, formatted with the current culture. This
                    // property sets no Value.
                    outputArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = Constants.ParameterInputLengthSet + BlockSize.ToString(CultureInfo.CurrentCulture),
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });

                    NotifyPropertyChanged(outputArgs);
                }

                // A new input-length property is answered with an OutputLengthSet announcement
                // carrying the same BlockSize suffix, not the incoming property's value.
                if (property.Name == Constants.ParameterInputLength)
                {
                    var outputArgs = new PluginPropertyChangedEventArgs();

                    outputArgs.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = Constants.ParameterOutputLengthSet + BlockSize.ToString(CultureInfo.CurrentCulture),
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });

                    NotifyPropertyChanged(outputArgs);
                }
            }
        }

        private void ProcessUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // Abstracted parameters are refreshed from the incoming list before any property is
            // forwarded.
            UpdateAbstractParameters(args.UpdatedProperties);

            foreach (var property in args.UpdatedProperties)
            {
                // The match uses Contains rather than equality, so names that merely include the
                // FFT size name, for example with a suffix, also match. Properties of any other
                // type are skipped.
                if (property.Name.Contains(Constants.ParameterFftSize))
                {
                    if (property.PropertyType == EPluginPropertyType.PluginSpecific)
                    {
                        var updateArgs = new PluginPropertyChangedEventArgs();

                        // The forwarded property keeps the incoming value but uses the bare FFT
                        // size name and this plugin's Uid as owner.
                        updateArgs.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = Constants.ParameterFftSize,
                            Value = property.Value,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific
                        });

                        // The same args go to Configure for local handling and then out through
                        // NotifyPropertyChanged.
                        Configure(this, updateArgs);
                        NotifyPropertyChanged(updateArgs);
                    }
                }
                else if (property.Name.Contains(Constants.ParameterOutputLengthSet))
                {
                    if (property.PropertyType == EPluginPropertyType.PluginSpecific)
                    {
                        // An OutputLengthSet announcement, such as OutputLengthSet followed by
                        // "512", becomes a plain input-length property with the incoming value.
                        var updateArgs = new PluginPropertyChangedEventArgs();

                        updateArgs.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = Constants.ParameterInputLength,
                            Value = property.Value,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific
                        });

                        Configure(this, updateArgs);
                        NotifyPropertyChanged(updateArgs);
                    }
                }
            }
        }

        #endregion
    }
}
