/*
 * Builds a seven-band level detector module. The constructor creates an input pin and an output
 * pin, seven BandLevel properties plus two flag properties, and a table of memory-mapped
 * parameters in the inherited _moduleParameters list. That table holds seven five-coefficient
 * filter sections, a detector constant, a smoothing array, two scalars and the band level array,
 * and the order of its first 36 slots depends on whether Name contains "540". A separate
 * moduleParameters list holds one AlgModuleId read request aimed at the band level offset.
 * Configure sends that request on a BandLevelsArray update from a non-communicator, and
 * ProcessUpdatedPropetries decodes the communicator's reply into the BandLevel properties.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Abstract, so only subclasses are instantiated; the constructor already reads Name, Uid and
    /// FS, so these must be set by the time it runs.
    /// </summary>
    [ModuleId("A07020")]
    public abstract class SevenBandLevelDetector : BaseAlgorithm
    {
        /// <summary>
        /// Seven values handed to the Band Levels Array parameter; the constructor leaves them all
        /// zero.
        /// </summary>
        private double[] _bands;
        /// <summary>
        /// Five fixed values sent as the smoothing filter array; their count, 5, also fixes every
        /// later offset, such as 35 + 5 + 3 = 43 for the band levels.
        /// </summary>
        double[] _coeffs;
        /// <summary>
        /// Kept apart from the inherited _moduleParameters table: it holds only the AlgModuleId
        /// read request that Configure passes to NotifyReadEvent and re-stamps with Uid.
        /// </summary>
        private List<IParameter> moduleParameters;

        public SevenBandLevelDetector()
        {
            _bands = new double[7];
            _coeffs = new double[] { 0.86858896, 1.0857362, 1.4476482666666666, 2.1714724, 4.3429448 };

            //default channels: input and output
            var e = new PinChangedEventArgs();
            e.NewPins.Add(new PinDefinition
            {
                Name = "Input",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, .5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            e.NewPins.Add(new PinDefinition
            {
                Name = "Output",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, .5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // Goes to the pin-change overload of Configure, not the property overload defined
            // below.
            Configure(this, e);

            //default parameters
            var propertiesArgs = new PluginPropertyChangedEventArgs();
            // Produces BandLevel1 to BandLevel7; ProcessUpdatedPropetries finds them by the same
            // string built the same way, so changing the name format on one side breaks the
            // read-back.
            for (int i = 1; i <= 7; i++)
            {
                propertiesArgs.NewProperties.Add(
                    new PluginProperty
                    {
                        Name = "BandLevel" + i.ToString(CultureInfo.CurrentCulture),
                        Value = 0,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting
                    });
            }

            // Configure treats any update to a property whose name contains BandLevelsArray as a
            // request to read from the target.
            propertiesArgs.NewProperties.Add(
                 new PluginProperty
                 {
                     Name = "BandLevelsArray",
                     Value = false,
                     OwnerUid = Uid,
                     PropertyType = EPluginPropertyType.PluginSpecific,
                     UpdateDirection = EPropertyUpdateDirection.Samelevel,
                     PropertyUsage = EPropertyUsage.UserSetting
                 });

            propertiesArgs.NewProperties.Add(
                 new PluginProperty
                 {
                     Name = "BandLevelsJSONPacket",
                     Value = false,
                     OwnerUid = Uid,
                     PropertyType = EPluginPropertyType.PluginSpecific,
                     UpdateDirection = EPropertyUpdateDirection.Samelevel,
                     PropertyUsage = EPropertyUsage.UserSetting
                 });

            // Runs the override below while moduleParameters is still unassigned; only
            // NewProperties is filled here, and the AlgModuleId lookup in Configure is reached
            // only through UpdatedProperties.
            Configure(this, propertiesArgs);

            // stamp parameters
            if (Name.Contains("540"))
            {
                // Any Name containing "540" gets the layout with the detector constant at offset 0
                // and each section's coefficients reversed; every other Name gets the other
                // layout. Both place the smoothing array at 36 and the band levels at 43.
                AddParametersBf540();
            }
            else
            {
                AddParametersBf544();
            }

            moduleParameters = new List<IParameter>();
            // Offset 35 + 5 + 3 = 43 equals the Band Levels Array offset in both layouts, so this
            // request addresses the slot where the seven band levels sit.
            moduleParameters.Add(
                new NumericParameter
                {
                    Name = "AlgModuleId",
                    Value = 7,
                    ModuleId = Uid,
                    Mode = EPackageMode.MemWrite,
                    SkipCaptureDisplay = true,
                    Offset = Convert.ToUInt32(35 + _coeffs.Length + 3)
                });
        }

        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "7-Band Level Detector";

        public override string TreeHierarchy => "Basic Algorithms/Level Detector";

        public override string UiReference => "78EqIconSmall.png";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => @"https://learn.analog.com/level-detector";

        public override string Description => @"
This algorithm splits the input signal into seven parts using fixed frequency filtering. Each filtered output is converted to some logarithmic value with the use of accelerated RMS detector. Upon a trigger, these numbers can be read from the hardware using a JSON packet. Note that there is additional offset for the resulting values during the first 100 ms after the initialization.
";

        /// <summary>
        /// After the base call it applies new and updated properties. It then takes one of two
        /// paths, depending on the sender: a non-communicator touching BandLevelsArray triggers a
        /// read, and an ITargetCommunicator delivers data.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any())
            {
                UpdatePluginProperties(args.NewProperties);
            }

            // Re-stamps the read request with the current Uid before it can be sent; the
            // constructor always adds AlgModuleId, so after construction the lookup finds it.
            if (args.UpdatedProperties.Any())
            {
                ((NumericParameter)moduleParameters
                    .FirstOrDefault(t => t.Name == "AlgModuleId")).ModuleId = Uid;

                UpdatePluginProperties(args.UpdatedProperties);
            }

            // Contains also matches longer names that hold BandLevelsArray; the whole
            // moduleParameters list goes to NotifyReadEvent.
            if (args.UpdatedProperties.Any(t => t.Name.Contains("BandLevelsArray")) && !(sender is ITargetCommunicator))
            {
                NotifyReadEvent(moduleParameters);

                return;
            }

            // Only updates from an ITargetCommunicator carry the raw bytes that
            // ProcessUpdatedPropetries decodes.
            if (args.UpdatedProperties.Any() && sender is ITargetCommunicator)
            {
                ProcessUpdatedPropetries(args);
            }
        }

        /// <summary>
        /// Layout used when Name lacks "540": offsets 0–34 hold seven sections in b0, b1, b2, a1,
        /// a2 order, 35 the detector constant, 36–40 the smoothing array, 41 the ramp value, 42 the
        /// envelope value and 43 the band levels.
        /// </summary>
        private void AddParametersBf544()
        {
            FilterCoefficients f = new FilterCoefficients();
            double Q;
            double gain;
            uint offset = 0;
            // Section 0 is a low-pass at 150 with Q 0.6. Sections 1–5 are peaking filters at 250,
            // 500, 1000, 2500 and 5000 with Q 10 and gain 0. Section 6 is a high-pass at 9500 with
            // Q 0.7. Each is computed against FS.
            for (int i = 0; i < 7; i++)
            {
                if (i == 0)
                {
                    Q = 0.6;
                    gain = 0;
                    f = FilterMath.GeneralLowPass(150, Q, gain, FS);
                }
                else if (i == 1)
                {
                    double fc = 250;
                    Q = 10;
                    gain = 0;
                    f = FilterMath.PeakingFilter(fc, Q, gain, FS);
                }
                else if (i == 2)
                {
                    double fc = 500;
                    Q = 10;
                    gain = 0;
                    f = FilterMath.PeakingFilter(fc, Q, gain, FS);
                }
                else if (i == 3)
                {
                    double fc = 1000;
                    Q = 10;
                    gain = 0;
                    f = FilterMath.PeakingFilter(fc, Q, gain, FS);
                }
                else if (i == 4)
                {
                    double fc = 2500;
                    Q = 10;
                    gain = 0;
                    f = FilterMath.PeakingFilter(fc, Q, gain, FS);
                }
                else if (i == 5)
                {
                    double fc = 5000;
                    Q = 10;
                    gain = 0;
                    f = FilterMath.PeakingFilter(fc, Q, gain, FS);
                }
                else if (i == 6)
                {
                    Q = 0.7;
                    gain = 0;
                    f = FilterMath.GeneralHighPass(9500, Q, gain, FS);
                }

                // Each section takes five consecutive offsets, so section i starts at 5 * i;
                // section 3, for example, occupies 15 to 19.
                _moduleParameters.Add(
                    new NumericParameter
                    {
                        Name = "HPF/LPF Section " + i.ToString(CultureInfo.CurrentCulture) + " Coefficient b0",
                        Value = f.B0,
                        ModuleId = Uid,
                        Offset = offset++
                    });
                _moduleParameters.Add(
                    new NumericParameter
                    {
                        Name = "HPF/LPF Section " + i.ToString(CultureInfo.CurrentCulture) + " Coefficient b1",
                        Value = f.B1,
                        ModuleId = Uid,
                        Offset = offset++
                    });
                _moduleParameters.Add(
                    new NumericParameter
                    {
                        Name = "HPF/LPF Section " + i.ToString(CultureInfo.CurrentCulture) + " Coefficient b2",
                        Value = f.B2,
                        ModuleId = Uid,
                        Offset = offset++
                    });

                // a1 and a2 are stored negated, so the target receives -A1 and -A2 rather than the
                // values FilterMath returned.
                _moduleParameters.Add(
                    new NumericParameter
                    {
                        Name = "HPF/LPF Section " + i.ToString(CultureInfo.CurrentCulture) + " Coefficient a1",
                        Value = -f.A1,
                        ModuleId = Uid,
                        Offset = offset++
                    });

                _moduleParameters.Add(
                    new NumericParameter
                    {
                        Name = "HPF/LPF Section " + i.ToString(CultureInfo.CurrentCulture) + " Coefficient a2",
                        Value = -f.A2,
                        ModuleId = Uid,
                        Offset = offset++
                    });
            }
            // With FS = 48000, the exponent is 500 / 480000 ≈ 0.0010417 and 10 raised to it is
            // about 1.0024, so the result here is about -0.0024.
            double _a1 = 1 - Math.Pow(10, 500d / (10d * FS)); // [t_smfilt = 500 ms]
            // Any positive FS makes the power exceed 1 and the difference negative, so Abs yields
            // the positive value that is stored, about 0.0024 in the example above.
            _a1 = Math.Abs(_a1);
            _moduleParameters.Add(
                new NumericParameter
                {
                    Name = "RMSDetector Offset (a1)",
                    Value = _a1,
                    ModuleId = Uid,
                    Offset = offset++
                });
            // offset is 36 here because the loop advanced it 35 times and the detector constant
            // once; the five values occupy 36 to 40.
            _moduleParameters.Add(
                new NumericArrayParameter
                {
                    Name = "Smoothing Filter Coefficient",
                    Values = _coeffs,
                    ModuleId = Uid,
                    Offset = offset
                });
            // Placed right after the smoothing array, at 41; with FS = 48000 the value is 0.002.
            _moduleParameters.Add(
                new NumericParameter
                {
                    Name = "Ramp Coefficients",
                    Value = 96d / FS,
                    ModuleId = Uid,
                    Offset = Convert.ToUInt32(offset + _coeffs.Length)
                });
            // At 42, FS * 0.01, for example 480 when FS = 48000; its data format is left to the
            // target.
            _moduleParameters.Add(
                new NumericParameter
                {
                    Name = "Envelop Free Parameter",
                    Value = FS * 0.01,
                    ModuleId = Uid,
                    DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.TargetDefined,
                    Offset = Convert.ToUInt32(offset + _coeffs.Length + 1)
                });
            // Written as a fixed 35 + 5 + 3 rather than from offset; this gives the same 43 only
            // while the sections take 35 slots and the detector constant takes one.
            _moduleParameters.Add(
                new NumericArrayParameter
                {
                    Name = "Band Levels Array",
                    Values = _bands,
                    ModuleId = Uid,
                    Offset = Convert.ToUInt32(35 + _coeffs.Length + 3)
                });
        }

        /// <summary>
        /// Layout used when Name contains "540": the detector constant moves to offset 0, and the
        /// sections shift to 1–35, each written in b2, b1, b0, a2, a1 order. Everything from the
        /// smoothing array on keeps the other layout's offsets.
        /// </summary>
        private void AddParametersBf540()
        {
            FilterCoefficients f = new FilterCoefficients();
            double Q;
            double gain;
            // Starts at 1 because the detector constant added just below takes slot 0.
            uint offset = 1;

            double _a1 = 1 - Math.Pow(10, 500d / (10d * FS)); // [t_smfilt = 500 ms]
            _a1 = Math.Abs(_a1);

            _moduleParameters.Add(
                new NumericParameter
                {
                    Name = "RMSDetector Offset (a1)",
                    Value = _a1,
                    ModuleId = Uid,
                    Offset = 0
                });

            for (int i = 0; i < 7; i++)
            {
                if (i == 0)
                {
                    Q = 0.6;
                    gain = 0;
                    f = FilterMath.GeneralLowPass(150, Q, gain, FS);
                }
                else if (i == 1)
                {
                    double fc = 250;
                    Q = 10;
                    gain = 0;
                    f = FilterMath.PeakingFilter(fc, Q, gain, FS);
                }
                else if (i == 2)
                {
                    double fc = 500;
                    Q = 10;
                    gain = 0;
                    f = FilterMath.PeakingFilter(fc, Q, gain, FS);
                }
                else if (i == 3)
                {
                    double fc = 1000;
                    Q = 10;
                    gain = 0;
                    f = FilterMath.PeakingFilter(fc, Q, gain, FS);
                }
                else if (i == 4)
                {
                    double fc = 2500;
                    Q = 10;
                    gain = 0;
                    f = FilterMath.PeakingFilter(fc, Q, gain, FS);
                }
                else if (i == 5)
                {
                    double fc = 5000;
                    Q = 10;
                    gain = 0;
                    f = FilterMath.PeakingFilter(fc, Q, gain, FS);
                }
                else if (i == 6)
                {
                    Q = 0.7;
                    gain = 0;
                    f = FilterMath.GeneralHighPass(9500, Q, gain, FS);
                }

                // Section i starts at 1 + 5 * i here; section 0 writes b2 at 1 and a1 at 5.
                _moduleParameters.Add(
                    new NumericParameter
                    {
                        Name = "HPF/LPF Section " + i.ToString(CultureInfo.CurrentCulture) + " Coefficient b2",
                        Value = f.B2,
                        ModuleId = Uid,
                        Offset = offset++
                    });
                _moduleParameters.Add(
                    new NumericParameter
                    {
                        Name = "HPF/LPF Section " + i.ToString(CultureInfo.CurrentCulture) + " Coefficient b1",
                        Value = f.B1,
                        ModuleId = Uid,
                        Offset = offset++
                    });
                _moduleParameters.Add(
                    new NumericParameter
                    {
                        Name = "HPF/LPF Section " + i.ToString(CultureInfo.CurrentCulture) + " Coefficient b0",
                        Value = f.B0,
                        ModuleId = Uid,
                        Offset = offset++
                    });

                _moduleParameters.Add(
                    new NumericParameter
                    {
                        Name = "HPF/LPF Section " + i.ToString(CultureInfo.CurrentCulture) + " Coefficient a2",
                        Value = -f.A2,
                        ModuleId = Uid,
                        Offset = offset++
                    });

                _moduleParameters.Add(
                    new NumericParameter
                    {
                        Name = "HPF/LPF Section " + i.ToString(CultureInfo.CurrentCulture) + " Coefficient a1",
                        Value = -f.A1,
                        ModuleId = Uid,
                        Offset = offset++
                    });
            }

            // offset ends at 36 after 35 section coefficients, matching the other layout.
            _moduleParameters.Add(
                new NumericArrayParameter
                {
                    Name = "Smoothing Filter Coefficient",
                    Values = _coeffs,
                    ModuleId = Uid,
                    Offset = offset
                });
            _moduleParameters.Add(
                new NumericParameter
                {
                    Name = "Ramp Coefficients",
                    Value = 96d / FS,
                    ModuleId = Uid,
                    Offset = Convert.ToUInt32(offset + _coeffs.Length)
                });
            _moduleParameters.Add(
                new NumericParameter
                {
                    Name = "Envelop Free Parameter",
                    Value = FS * 0.01,
                    ModuleId = Uid,
                    DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.TargetDefined,
                    Offset = Convert.ToUInt32(offset + _coeffs.Length + 1)
                });
            // The same 43 as in AddParametersBf544 and in the AlgModuleId read request.
            _moduleParameters.Add(
                new NumericArrayParameter
                {
                    Name = "Band Levels Array",
                    Values = _bands,
                    ModuleId = Uid,
                    Offset = Convert.ToUInt32(_coeffs.Length + 35 + 3)
                });
        }

        /// <summary>
        /// Acts only when the update includes a property named exactly AlgModuleId; its Value must
        /// be a byte array of at least 28 bytes holding seven 4-byte floats.
        /// </summary>
        private void ProcessUpdatedPropetries(PluginPropertyChangedEventArgs i)
        {
            if (i.UpdatedProperties.Any())
            {
                var s = i.UpdatedProperties.FirstOrDefault(t => t.Name == "AlgModuleId");

                if (s != null)
                {
                    var e = new PluginPropertyChangedEventArgs
                    {
                        IsUndoRequired = false
                    };

                    double[] floatArray = new double[7];

                    for(int j = 0; j < 7; j++)
                    {
                        // Reverses each word in place, so BitConverter, which reads in the
                        // machine's byte order, sees the bytes the other way round; this step
                        // changes the reply's own byte array.
                        Array.Reverse((byte[])s.Value, 4 * j, 4);
                        floatArray[j] = BitConverter.ToSingle((byte[])s.Value, 4 * j);
                    }

                    int u = 0;
                    while (u < floatArray.Length)
                    {
                        // Words map in reverse: BandLevel1 takes the last word (index 6) and
                        // BandLevel7 the first. SingleOrDefault throws if two properties share a
                        // name.
                        _pluginProperties.SingleOrDefault(t => t.Name == "BandLevel" + (u + 1).ToString(CultureInfo.CurrentCulture)).Value = floatArray[6 - u];
                        e.UpdatedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == "BandLevel" + (u + 1).ToString(CultureInfo.CurrentCulture)));
                        u++;
                    }

                    // One notification carries all seven updated levels together.
                    NotifyPropertyChanged(e);
                }
            }
        }
    }
}
