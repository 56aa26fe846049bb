/*
 * Defines an abstract FFT block for real input, with one input pin, one output pin and a boolean
 * Window setting. The constructor adds a Block_Size abstracted parameter, sends an initial Window
 * property through Configure, registers a boolean Window parameter, then adds the pins. Configure
 * passes new and updated properties to UpdateAbstractParameters. For updates whose name holds
 * "Window", a plugin-specific update owned by this block is re-broadcast under a name tagged with
 * BlockSize. Any other such update is re-applied as this block's own update by calling Configure
 * recursively and notifying. ComputeAndTuneNotify ends each call unless an early return cuts it
 * short.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP
{
    public abstract class RealFFT : BaseAlgorithm
    {
        public RealFFT()
        {
            // BlockSize is read once, at construction.
            _abstractedParameters.Add(new NumericParameter { Name = "Block_Size", ModuleId = Uid, Value = BlockSize });

            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty { Name = "Window", Value = true, OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting | EPropertyUsage.UserSetting });
            // Configure runs here before AddBooleanParam registers the boolean Window entry that
            // the foreign-update branch later fetches with Single.
            Configure(this, args);
            AddBooleanParam("Window", true, true);
            // input and output pin definitions
            var argsPin = new PinChangedEventArgs();
            // Both pins sit at mid-height, the input on the left edge and the output on the right.
            argsPin.NewPins.Add(new PinDefinition { Name = "Input", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            argsPin.NewPins.Add(new PinDefinition { Name = "Output", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            Configure(this, argsPin);
        }

        public override string ComputeReference => "ALGOR_HPX_FFT";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string Caption => "Real FFT";
        public override string UiReference => "/AdvancedDSP/FFTView";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string Documentation => "This document gives instructions to setup, compile and run the FFT plugin code.";
        public override string TreeHierarchy => "Advanced Dsp\\Analysis\\FFT rev2 plugin";
        public override string Description => "A real data input FFT block: User should set the parameters of the FFT size, window generation and window functions.";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any())
            {
                UpdateAbstractParameters(args.NewProperties);
            }

            if (args.UpdatedProperties.Any())
            {
                UpdateAbstractParameters(args.UpdatedProperties);
                foreach (var prop in args.UpdatedProperties)
                {
                    // Contains matches any name holding "Window", including "Window Function" and
                    // size-tagged names such as "Window Function64".
                    if (prop.Name.Contains("Window"))
                    {
                        // With BlockSize 256 this sends "Window Function256" carrying the same
                        // value, marked Samelevel; nothing here calls Configure again.
                        if (prop.PropertyType == EPluginPropertyType.PluginSpecific && prop.OwnerUid == Uid)
                        {
                            var updateRes = new PluginPropertyChangedEventArgs();
                            updateRes.UpdatedProperties.Add(new PluginProperty { Name = "Window Function" + $"{BlockSize}", Value = prop.Value, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
                            NotifyPropertyChanged(updateRes);
                        }
                        else
                        {
                            // Unboxing throws if the value is not a bool, and Single throws unless
                            // exactly one entry is named Window. An equal value returns from
                            // Configure, skipping the remaining properties and
                            // ComputeAndTuneNotify.
                            if (((BooleanParameter)_abstractedParameters.Single(t => t.Name == "Window")).Value == (bool)prop.Value) { return; }
                            var updateRes = new PluginPropertyChangedEventArgs();
                            updateRes.UpdatedProperties.Add(new PluginProperty { Name = "Window", Value = prop.Value, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific });
                            // The re-issued update is owned by this block and is plugin-specific,
                            // so the recursive call takes the branch above: it broadcasts the
                            // size-tagged name and runs ComputeAndTuneNotify before this
                            // notification goes out.
                            Configure(this, updateRes);
                            NotifyPropertyChanged(updateRes);
                        }
                    }
                    else if (prop.Name.Contains("Window Function"))
                    {
                        if (prop.PropertyType == EPluginPropertyType.PluginSpecific && prop.OwnerUid == Uid)
                        {
                            var updateRes = new PluginPropertyChangedEventArgs();
                            updateRes.UpdatedProperties.Add(new PluginProperty { Name = "Window Function" + $"{BlockSize}", Value = prop.Value, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
                            NotifyPropertyChanged(updateRes);
                        }
                        else
                        {
                            // The stored "Window Function" entry is found ignoring case, and both
                            // values are compared as current-culture strings.
                            if (Convert.ToString(PluginProperties.ToList().Single(t => t.Name.Equals("Window Function", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture) == Convert.ToString(prop.Value, CultureInfo.CurrentCulture)) { return; }
                            var updateRes = new PluginPropertyChangedEventArgs();
                            updateRes.UpdatedProperties.Add(new PluginProperty { Name = "Window Function", Value = prop.Value, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific });
                            Configure(this, updateRes);
                            NotifyPropertyChanged(updateRes);
                        }
                    }
                }
            }
            // Reached for every property event that does not return early, even one that holds no
            // properties owned by this block.
            ComputeAndTuneNotify();
        }

    }
}
