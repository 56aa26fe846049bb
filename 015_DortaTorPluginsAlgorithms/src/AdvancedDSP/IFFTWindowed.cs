/*
 * Defines an abstract IFFT block with two analog inputs (IRin, IIin) and two analog outputs (ROut,
 * IOut) that carries one plugin-specific FFTSize setting. The constructor first registers the
 * pins, then a memory-write FFTSize parameter, then sends an initial FFTSize property of NVar's
 * default through Configure. Configure keeps NVar and an abstracted NValue entry in step with
 * FFTSize, whether the property arrives as new or updated. It then calls ComputeAndTuneNotify when
 * any property owned by this block is involved. ClearProperties empties the abstracted list, so
 * NValue returns only with a later FFTSize property.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using System;
using System.Linq;
using DortaTor.Plugins.Channels;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP
{
    public abstract class IFFTWindowed : BaseAlgorithm
    {
        /// <summary>
        /// Only Configure sets this, from FFTSize; the default of 64 is the value the constructor
        /// sends as the initial FFTSize property.
        /// </summary>
        protected int NVar { get; private set; } = 64;

        public IFFTWindowed()
        {
            // The real-part pins sit at one third of each edge's height and the imaginary-part
            // pins at two thirds, inputs on the left and outputs on the right.
            var args = new PinChangedEventArgs();
            args.NewPins.Add(new PinDefinition { Name = "IRin", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 1.0 / 3.0), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            args.NewPins.Add(new PinDefinition { Name = "IIin", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 2.0 / 3.0), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            args.NewPins.Add(new PinDefinition { Name = "ROut", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 1.0 / 3.0), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            args.NewPins.Add(new PinDefinition { Name = "IOut", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 2.0 / 3.0), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            Configure(this, args);
            // Describes how FFTSize is packaged: a 32-bit integer written to memory at offset 0;
            // no Value is set here.
            _moduleParameters.Add(new NumericParameter { Name = "FFTSize", Offset = 0, Mode = EPackageMode.MemWrite, ModuleId = Uid, DataFormat = EDataFormat.Integer32 });
            var args3 = new PluginPropertyChangedEventArgs();
            // The property is owned by this block, so the Configure call below sets NVar to 64,
            // adds NValue = 64.0 and calls ComputeAndTuneNotify.
            args3.NewProperties.Add(new PluginProperty { Name = "FFTSize", Value = NVar, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
            // new property needs to be pushed back into the parameter list
            Configure(this, args3);
        }

        //API for Model
        public override string ComputeReference { get { return "ALGOR_HPX_IFFT_WINDOWED"; } }
        //API for View
        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }


        public override string LicenseCategory => "HPX";
        public override string Documentation => "This document gives instructions to setup, compile and run the IFFT plugin code.";
        public override string Caption { get { return "IFFT Windowed"; } }
        public override string Description => "This block takes the complex spectrum data can converts back to time domain signal with FFT/IFFT core(Winograd algorithm implementation).";
        public override string TreeHierarchy { get { return "Advanced Dsp\\Analysis\\FFT rev2 plugin"; } }
        public override string UiReference { get { return "/AdvancedDSP/FFTView"; } }
        public override string DefaultExpandedUiReference { get { return ""; } }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Also drops NValue; a later FFTSize property adds it again.
            _abstractedParameters.Clear();
        }

        /// <summary>
        /// The base class handles the arguments first, then updated properties, then new ones.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Example: an update with FFTSize "128" sets NVar to 128 and NValue to 128.0; a value
            // Convert cannot parse throws.
            foreach (var prop in args.UpdatedProperties)
            {
                if (prop.Name == "FFTSize")
                {
                    NVar = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    // NValue is normally added by an earlier new FFTSize property; it is added
                    // here when that entry is missing.
                    var nValue = _abstractedParameters.FirstOrDefault(x => x.Name == "NValue");
                    if (nValue == null)
                        _abstractedParameters.Add(new NumericParameter { Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture), Name = "NValue", ModuleId = Uid });
                    else
                        nValue.Update(Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture));
                }
            }

            foreach (var newProp in args.NewProperties)
            {
                if (newProp.Name == "FFTSize")
                {
                    NVar = Convert.ToInt32(newProp.Value, CultureInfo.CurrentCulture);
                    // Added without looking for an existing NValue entry.
                    _abstractedParameters.Add(new NumericParameter { Value = Convert.ToDouble(newProp.Value, CultureInfo.CurrentCulture), Name = "NValue", ModuleId = Uid });
                }
            }

            // The FFTSize handling above ignores the owner, but only properties owned by this
            // block lead to ComputeAndTuneNotify.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid) || args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
                ComputeAndTuneNotify();
        }
    }
}
