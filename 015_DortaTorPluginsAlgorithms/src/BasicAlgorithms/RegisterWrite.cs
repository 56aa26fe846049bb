/*
 * Models a register-write block whose number of inputs is a tunable "Inputs" property (1 to 15),
 * and keeps pins, plugin properties and parameters in step with that count. Every property change
 * goes through Configure, which hands new, updated and deleted properties to NewProperty,
 * PropertyUpdate and DeleteProperty. Changing "Inputs" rebuilds the target pins via
 * GeneratePinChangedArgs and adds or removes numbered ADDR/DATA property pairs. Those pairs then
 * re-enter Configure, so each ADDR entry also gets a matching abstracted parameter and module
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    public abstract class RegisterWrite : BaseAlgorithm
    {
        /// <summary>
        /// Current input count. It is set from the "Inputs" property and drives pin layout and how
        /// many indexed ADDR/DATA pairs exist.
        /// </summary>
        private int _inputs;

        public RegisterWrite()
        {
            // Set before any Configure call because NewProperty and GeneratePinChangedArgs read
            // it.
            _inputs = 1;
            var pinChange = new PinChangedEventArgs();
            pinChange.NewPins.Add(
                InsertPin("CFG", true, new Position(0, 0.5), EPinType.Analog, EDataType.Control));
            // Registers the CFG pin first, so it already sits in the pin list when the "Inputs"
            // property below triggers pin generation.
            Configure(this, pinChange);

            var moduleSetupArgs = new PluginPropertyChangedEventArgs();
            moduleSetupArgs.NewProperties.Add(new PluginProperty
            {
                Name = "Inputs",
                Value = _inputs,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune,
                ItemSource = GenerateUIntCollection(1, 15)
            });

            moduleSetupArgs.NewProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = "DO_Mode",
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // The unsuffixed "ADDR_9_0" passes through NewProperty like any other ADDR entry. It
            // yields the module parameter "_inputA", so _moduleParameters starts with one entry.
            moduleSetupArgs.NewProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = "ADDR_9_0",
                Value = 0xF000,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // Runs the override below, so NewProperty sets _inputs from "Inputs" and builds the
            // parameters for "ADDR_9_0" before the constructor returns.
            Configure(this, moduleSetupArgs);
        }

        public override string ComputeReference => "dispatch:BaseAlgorithms8";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Reads the count straight from the stored "Inputs" property rather than from _inputs. It
        /// returns 0 when that property is absent, for example after ClearProperties.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (_pluginProperties.Any(t => t.Name == "Inputs") == false)
                {
                    return 0;
                }

                return Convert.ToInt32(
                    _pluginProperties.FirstOrDefault(t => t.Name == "Inputs").Value,
                    CultureInfo.InvariantCulture);
            }
        }

        public override string Caption => "Register write";

        public override string UiReference => "dispatch:RegisterWrite";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => "help:868435878";

        public override string TreeHierarchy => "help:529298582";

        public override string Description => "Stores up to 15 bit values in the external registers as defined in Address and Data fields.";

        /// <summary>
        /// Each handler runs only if at least one entry in its list belongs to this plugin. The
        /// order is new, then updated, then deleted, and ComputeAndTuneNotify runs after all three
        /// on every call.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                NewProperty(args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                PropertyUpdate(args);
            }

            if (args.DeletedProperties.Any(i => i.OwnerUid == Uid))
            {
                DeleteProperty(args);
            }

            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Only an "Inputs" change has its own handling here. Every other update is passed only to
        /// UpdateAbstractParameters.
        /// </summary>
        private void PropertyUpdate(PluginPropertyChangedEventArgs i)
        {
            UpdateAbstractParameters(i.UpdatedProperties);

            foreach (var pluginProperty in i.UpdatedProperties)
            {
                if (pluginProperty.Name.Equals("Inputs", StringComparison.CurrentCultureIgnoreCase))
                {
                    _inputs = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);

                    // Pins are regenerated before the property pairs change, using the new
                    // _inputs.
                    NotifyPinChange(GeneratePinChangedArgs());

                    var pluginChangedEventArgs = new PluginPropertyChangedEventArgs();
                    // The existing module parameter count is the start index. With 1 parameter and
                    // Inputs raised to 3, the loop adds "ADDR_9_01"/"DATA_14_01" and
                    // "ADDR_9_02"/"DATA_14_02", which are plain string concatenations of the
                    // index.
                    var j = _moduleParameters.Count;
                    for (; j < _inputs; j++)
                    {
                        pluginChangedEventArgs.NewProperties.Add(new PluginProperty
                        {
                            OwnerUid = Uid,
                            Name = "ADDR_9_0" + j.ToString(CultureInfo.CurrentCulture),
                            Value = 0xF000,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });

                        pluginChangedEventArgs.NewProperties.Add(new PluginProperty
                        {
                            OwnerUid = Uid,
                            Name = "DATA_14_0" + j.ToString(CultureInfo.CurrentCulture),
                            Value = false,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }

                    // When lowering, j counts down from the current parameter count. From 3 to 1
                    // it queues index 2 and then index 1 for deletion, each as an ADDR and DATA
                    // pair.
                    while (j > _inputs)
                    {
                        j--;
                        pluginChangedEventArgs.DeletedProperties.Add(
                            _pluginProperties.FirstOrDefault(
                                t => t.Name == "ADDR_9_0" + j.ToString(CultureInfo.CurrentCulture)));
                        pluginChangedEventArgs.DeletedProperties.Add(
                            _pluginProperties.FirstOrDefault(
                                t => t.Name == "DATA_14_0" + j.ToString(CultureInfo.CurrentCulture)));
                    }

                    // Feeding the pairs back through Configure lets NewProperty and DeleteProperty
                    // adjust the parameter lists before listeners hear of the change. This args
                    // object has no updated entries, so PropertyUpdate is not re-entered.
                    if (pluginChangedEventArgs.NewProperties.Any() ||
                        pluginChangedEventArgs.DeletedProperties.Any())
                    {
                        Configure(this, pluginChangedEventArgs);
                        NotifyPropertyChanged(pluginChangedEventArgs);
                    }
                }
            }
        }

        /// <summary>
        /// Once any new entry belongs to this plugin, every entry in the list is handled by name,
        /// whatever its owner. DATA entries match no branch and create no parameters.
        /// </summary>
        private void NewProperty(PluginPropertyChangedEventArgs i)
        {
            if (i.NewProperties.Any(i2 => i2.OwnerUid == Uid))
            {
                foreach (var pluginProperty in i.NewProperties)
                {
                    // Each ADDR entry produces two parameters. One is abstracted, keeps the
                    // property name and has a bounded range. The other is a module parameter named
                    // by replacing the prefix, so "ADDR_9_01" becomes "_inputA1".
                    if (pluginProperty.Name.StartsWith("ADDR_9_0", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _abstractedParameters.Add(
                            new NumericParameter
                            {
                                Name = pluginProperty.Name,
                                Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                                ModuleId = Uid,
                                MinValue = 0xF000,
                                MaxValue = 63632
                            });

                        _moduleParameters.Add(
                            new NumericParameter
                            {
                                Name = pluginProperty.Name.Replace("ADDR_9_0", "_inputA"),
                                Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                                ModuleId = Uid,
                                DataFormat = EDataFormat.Integer32
                            });
                    }
                    else if (pluginProperty.Name.Equals("Inputs", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Here, unlike in RepCount, Convert uses the current culture.
                        _inputs = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                        NotifyPinChange(GeneratePinChangedArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Finds the parameters created in NewProperty by rebuilding their names. Only ADDR entries
        /// are matched, so removing a DATA property touches no parameter.
        /// </summary>
        private void DeleteProperty(PluginPropertyChangedEventArgs i)
        {
            if (i.DeletedProperties.Any(i2 => i2.OwnerUid == Uid))
            {
                foreach (var t in i.DeletedProperties)
                {
                    if (t.Name.StartsWith("ADDR_9_0", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(p => p.Name == t.Name));
                        _moduleParameters.Remove(_moduleParameters.FirstOrDefault(p => p.Name == t.Name.Replace("ADDR_9_0", "_inputA")));
                    }
                }
            }
        }

        /// <summary>
        /// Builds one pin change that moves the first min(_inputs, target pins) target pins to even
        /// spacing, adds missing "InputA" pins and drops surplus target pins from the end. It
        /// applies the change itself through Configure before returning it.
        /// </summary>
        private PinChangedEventArgs GeneratePinChangedArgs()
        {
            var pinChange = new PinChangedEventArgs();
            var inputPins = 0;
            foreach (var pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    inputPins++;
                }
            }

            // Splits the height into _inputs+1 gaps so that no pin lands on an edge. For 3 inputs
            // the step is 0.25, giving positions 0.25, 0.5 and 0.75.
            var rangePerPort = 1d / (_inputs + 1);
            var count = -1;
            for (int i = 0; i < Math.Min(_inputs, inputPins); i++)
            {
                // Resumes scanning just after the previous target pin, so the i-th target pin in
                // list order is the one moved.
                for (int j = count + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        count = j;
                        break;
                    }
                }

                _pinDefinitions[count].RelativePosition = 
                    new Position(
                        0,
                        (i + 1) * rangePerPort);

                pinChange.UpdatedPins.Add(
                    _pinDefinitions[count]);
            }

            // New pins take indexes from the current target count upward, and their positions use
            // the same spacing as the moved pins.
            for (int i = inputPins; i < _inputs; i++)
            {
                pinChange.NewPins.Add(
                    new PinDefinition
                    {
                        Name = "InputA" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition =
                            new Position(
                                0,
                                (i + 1) * rangePerPort),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
            }

            // Scans backwards from the end of the list. Each pass finds the next target pin before
            // the last one found, so the last surplus target pins are deleted.
            count = _pinDefinitions.Count; 
            for (int k = inputPins; k > _inputs; k--)
            {
                for (int j = count - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        count = j;
                        break;
                    }
                }

                pinChange.DeletedPins.Add(
                    _pinDefinitions[count]);
            }

            // The pins are applied here; callers then pass the same args to NotifyPinChange.
            Configure(this, pinChange);
            return pinChange;
        }

        /// <summary>
        /// Empties both parameter lists alongside the base properties. This keeps them from
        /// pointing at ADDR properties that no longer exist.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }
    }
}
