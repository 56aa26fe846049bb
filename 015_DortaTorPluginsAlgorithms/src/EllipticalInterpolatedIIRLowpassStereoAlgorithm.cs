/*
 * Defines a stereo lowpass filter plugin with two audio channels, each with an input and an output
 * pin, and one cutoff setting; it computes each output pin's transfer function from its input.
 * Construction registers the four pins and then the cutoff property. Routing the property through
 * Configure fills _abstractedParameters and _moduleParameters with the cutoff parameter and five
 * fixed coefficient parameters. CalculateTF reads the cutoff and the coefficients back by name.
 * The coefficients must therefore exist before a transfer function is computed, and
 * ClearProperties removes them again.
 */
using System;
using System.Linq;
using System.Globalization;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms
{               
    /// <summary>
    /// Stereo elliptical interpolated IIR lowpass filter plugin.
    /// </summary>
    [ModuleId("A10004")]
    public abstract class EllipticalInterpolatedIIRLowpassStereoAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Creates the left and right input and output pins and the cutoff frequency property.
        /// </summary>
        public EllipticalInterpolatedIIRLowpassStereoAlgorithm()
        {
            // Pins are added in the order left input, left output, right input, right output.
            // CalculateTF relies on this, pairing each input at index 2*i with its output at
            // 2*i+1.
            var pinData = new PinChangedEventArgs();
            pinData.NewPins.Add(new PinDefinition
            {
                Name = "Input Ch. Left",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.35),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            pinData.NewPins.Add(new PinDefinition
            {
                Name = "Output Ch. Left",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.35),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            pinData.NewPins.Add(new PinDefinition
            {
                Name = "Input Ch. Right",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.65),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            pinData.NewPins.Add(new PinDefinition
            {
                Name = "Output Ch. Right",
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.65),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // The pins are configured before the property, so the channels exist by the time the
            // property change triggers ComputeAndTuneNotify.
            Configure(this, pinData);

            // The default cutoff of 6 lies inside the 0 to 10 range that AddNewProperty gives the
            // abstracted parameter.
            var pluginProperties = new PluginPropertyChangedEventArgs();
            pluginProperties.NewProperties.Add(new PluginProperty
            {
                Name = "Cutoff Frequency",
                Value = 6,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });

            // This call goes through the override below, which creates the cutoff and coefficient
            // parameters when the new property belongs to this plugin.
            Configure(this, pluginProperties);
        }

        /// <summary>
        /// Gets the String that references the compute implementation
        /// </summary>
        public override string ComputeReference => "DortaTor.Plugins.Algorithms.Compute.EllipticalInterpolatedIIRLowpassAlgorithm";

        /// <summary>
        /// Gets the shape category for this plugin
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Calculates the transfer functions of the output pins from those of the input pins
        /// </summary>
        protected override void CalculateTF()
        {
            TransferFunctionEventArgs tfArg = new TransferFunctionEventArgs(Uid);
            // The cutoff is taken as a whole number using the invariant culture. If no "Cutoff
            // Frequency" property exists, FirstOrDefault yields null and reading Value throws.
            int P = Convert.ToInt32(PluginProperties.FirstOrDefault(t => t.Name == "Cutoff Frequency").Value, CultureInfo.InvariantCulture);
           
            // Each of the two passes handles one channel: i = 0 is left (pins 0 and 1) and i = 1
            // is right (pins 2 and 3).
            for (int i = 0; i < 2; i++)
            {
                // A channel whose input has no transfer function yet is skipped. Its output keeps
                // its previous transfer function and is not reported in the event.
                if (_pinDefinitions[2 * i].TransferFunction != null)
                {
                    ComplexArray tf = _pinDefinitions[2 * i].TransferFunction;

                    // The second arguments are derived from the cutoff. For the default P = 6, a
                    // is built with -7 and b with -14.
                    ComplexArray a = new ComplexArray(tf, -P - 1); 
                    ComplexArray b = new ComplexArray(tf, -2 * P - 2);
                    ComplexArray z = new ComplexArray(tf);

                    // b0 and b1 are negated before use, while b2, a0 and a2 are passed as stored.
                    // The lookups throw if GenerateCoeffs has not added these parameters, for
                    // example after ClearProperties.
                    double b0 = -1.0 * ((NumericParameter)_moduleParameters.FirstOrDefault(t => t.Name == "b0")).Value; 
                    double b1 = -1.0 * ((NumericParameter)_moduleParameters.FirstOrDefault(t => t.Name == "b1")).Value;
                    double b2 = ((NumericParameter)_moduleParameters.FirstOrDefault(t => t.Name == "b2")).Value;
                    double a0 = ((NumericParameter)_moduleParameters.FirstOrDefault(t => t.Name == "a0")).Value;
                    double a2 = ((NumericParameter)_moduleParameters.FirstOrDefault(t => t.Name == "a2")).Value;


                    // The input transfer function is multiplied by the polynomial built from the
                    // coefficients and the two derived arrays, giving the output response.
                    tf = tf * z.Polinomial(b0, b1, b2, a0, a2, a, b);
                    // The result is stored on the paired output pin, the next index after the
                    // input.
                    _pinDefinitions[2 * i + 1].TransferFunction = tf;

                    tfArg.Pins.Add(_pinDefinitions[2 * i + 1]);
                }
            }

            // The event is raised even when neither channel had an input transfer function, in
            // which case its pin list is empty.
            NotifyTransferFunctionEvent(tfArg);
        }

        /// <summary>
        /// Gets the Caption for our plugin. This will be used for the Caption view of the plugin.
        /// </summary>
        public override string Caption => "N";

        /// <summary>
        /// Gets the String that references the UI Control implementation
        /// </summary>
        public override string UiReference => "uc://UcBiquadCalcUi";

        /// <summary>
        /// gets the uc string for the expanded UI
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// The Hierarchical Position of the Plugin
        /// </summary>
        public override string TreeHierarchy => "[IIR Filters]:[Lowpass]:[Elliptical Interpolated]:[Stereo]";

        /// <summary>
        /// Gets the various links for the plugin
        /// </summary>
        public override string Documentation => "https://plugin-docs.example/articles/Plugins/AlgorithmsPlugins.html#elliptical-interpolated-iir-lowpass";


        /// <summary>
        /// Gets the description of the plugin
        /// </summary>
        public override string Description => "Pass the frequencies above a specified cutoff frequency and attenuate the frequencies lower than the cutoff frequency.";

        /// <summary>
        /// Configure the plugin reacting to changes on its properties
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handles the property first; this plugin then reacts only to entries whose
            // OwnerUid matches its own Uid.
            base.Configure(sender, args);

            // New properties create parameters and coefficients, whereas updated properties only
            // change existing values. Keeping the two paths apart stops parameters from being
            // added twice.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                AddNewProperty(args);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                UpdateExistingProperties(args);
            }

            // Runs after every property change, including changes for other owners that left this
            // plugin's parameters untouched.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears the plugin properties and parameters
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            // Clearing _moduleParameters also removes the coefficient parameters, so CalculateTF
            // cannot find b0 to a2 until a cutoff property is added again.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        private void AddNewProperty(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty property in args.NewProperties)
            {
                // The name is matched ignoring case. Any other property is ignored here.
                if (property.Name.Equals("Cutoff Frequency", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The abstracted parameter carries the user-facing range of 0 to 10. The value
                    // is parsed with the current culture, unlike the invariant parse in
                    // CalculateTF.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 0,
                        MaxValue = 10
                    });

                    // The module parameter holds the same cutoff value as a single-precision float
                    // at offset 0. The coefficients take offsets 1 to 5.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        DataFormat = EDataFormat.SinglePrecisionFloat,
                        Offset = 0,
                        Mode = EPackageMode.ReadWrite,
                        Group = "Base"
                    });

                    // Coefficients are added once per new cutoff property. Adding the property
                    // twice would leave duplicate coefficient names, and CalculateTF uses the
                    // first match.
                    GenerateCoeffs();
                }
            }
        }

        private void UpdateExistingProperties(PluginPropertyChangedEventArgs args)
        {          
            foreach (PluginProperty property in args.UpdatedProperties)
            {
                // Only the abstracted cutoff parameter receives the new value here. Single throws
                // if no parameter, or more than one, has the property's name.
                if (property.Name.Equals("Cutoff Frequency", StringComparison.InvariantCultureIgnoreCase))
                {
                    ((NumericParameter)_abstractedParameters.Single(t => t.Name == property.Name)).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    ((NumericParameter)_abstractedParameters.Single(t => t.Name == property.Name)).ModuleId = Uid;
                }
            }

            // Called even when no cutoff entry was updated, so every module parameter is
            // re-stamped with the current Uid.
            UpdateModuleParameterAssociation();
        }

        /// <summary>
        /// Creates the five filter coefficients with constant values that do not depend on the
        /// cutoff. Each has its own offset so they occupy distinct slots in the packaged
        /// parameters.
        /// </summary>
        private void GenerateCoeffs()
        {
            NumericParameter b0 = new NumericParameter
            {
                Name = "b0",
                ModuleId = Uid,
                Value = 0.337047032319991,
                Offset = 4,
                Mode = EPackageMode.ReadWrite,
                Group = "Base"
            };

            NumericParameter b1 = new NumericParameter
            {
                Name = "b1",
                ModuleId = Uid,
                Value = -0.412049127661029,
                Offset = 5,
                Mode = EPackageMode.ReadWrite,
                Group = "Base"
            };

            NumericParameter b2 = new NumericParameter
            {
                Name = "b2",
                ModuleId = Uid,
                Value = 0.227303948459774,
                Offset = 1,
                Mode = EPackageMode.ReadWrite,
                Group = "Base"
            };

            NumericParameter a0 = new NumericParameter
            {
                Name = "a0",
                ModuleId = Uid,
                Value = 0.399296619797602,
                Offset = 2,
                Mode = EPackageMode.ReadWrite,
                Group = "Base"
            };

            NumericParameter a2 = new NumericParameter
            {
                Name = "a2",
                ModuleId = Uid,
                Value = 0.227303948459774,
                Offset = 3,
                Mode = EPackageMode.ReadWrite,
                Group = "Base"
            };

            // The add order is b0, b1, b2, a0, a2, which differs from the offset order (b2 = 1, a0
            // = 2, a2 = 3, b0 = 4, b1 = 5). Lookups are by name, not by list position.
            _moduleParameters.Add(b0);
            _moduleParameters.Add(b1);
            _moduleParameters.Add(b2);
            _moduleParameters.Add(a0);
            _moduleParameters.Add(a2);
        }

        /// <summary>
        /// Sets ModuleId to this plugin's Uid on every scalar and array numeric parameter.
        /// Parameters of any other type are left unchanged.
        /// </summary>
        private void UpdateModuleParameterAssociation()
        {
            foreach (IParameter parameter in _moduleParameters)
            {
                // The as-casts let a single loop handle both parameter kinds without throwing on a
                // type that matches neither.
                NumericParameter scalar = parameter as NumericParameter;
                if (scalar != null)
                {
                    scalar.ModuleId = Uid;
                }

                NumericArrayParameter array = parameter as NumericArrayParameter;
                if (array != null)
                {
                    array.ModuleId = Uid;
                }
            }
        }
    }
}
