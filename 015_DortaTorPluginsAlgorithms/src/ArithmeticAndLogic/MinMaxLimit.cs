/*
 * Defines an abstract Limit processing block with a user-set channel count (Size) and Min/Max
 * bounds, and keeps its pins and tuning values in step with those settings. The constructor
 * registers the Size, Min and Max properties and matching numeric parameters, then passes them to
 * Configure, the same path later property changes take. On a Size change, Configure builds or
 * reconciles input/output pin pairs and sends a pin-change notification. On a Min or Max change,
 * it copies the value into the abstracted parameter and requests one retune. Resizing depends on
 * _pinDefinitions holding pins as consecutive in/out pairs, the order AddNewPin creates them in.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using Newtonsoft.Json;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    public abstract class MinMaxLimit : BaseAlgorithm
    {
        /// <summary>
        /// Current channel count. Each channel gets one input and one output pin. It starts at 1
        /// and is replaced whenever Configure receives a Size property.
        /// </summary>
        private uint _size;
        public MinMaxLimit()
        {
            //Initialize plugin properties
            //Register all properties that are visible and able to user interactions.
            _size = 1;
            // All three user properties go into one args object, so the single Configure call at
            // the end treats them as new properties. That builds the first pins and tuning through
            // the same code later changes use.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Size",
                Value = _size,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Number of audio-channels/signals to be merged",
                ItemSource = GenerateUIntCollection(_size, PluginDefaults.ArithmeticAndLogicMaxChannels)
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Min",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Min is added to both parameter lists, but Configure only ever writes user changes
            // into the _abstractedParameters copy. Both copies are Integer32 and range from -128
            // to 128.
            _abstractedParameters.Add(new NumericParameter
            {
                Name = "Min",
                Value = 0,
                DataFormat = EDataFormat.Integer32,
                Mode = EPackageMode.MemWrite,
                MaxValue = 128,
                MinValue = -128,
                Offset = 0
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Min",
                Value = 0,
                DataFormat = EDataFormat.Integer32,
                Mode = EPackageMode.MemWrite,
                MaxValue = 128,
                MinValue = -128,
                Offset = 0
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Max",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            _abstractedParameters.Add(new NumericParameter
            {
                Name = "Max",
                Value = 10,
                DataFormat = EDataFormat.Integer32,
                Mode = EPackageMode.MemWrite,
                MaxValue = 128,
                MinValue = -128,
                Offset = 0
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Max",
                Value = 10,
                DataFormat = EDataFormat.Integer32,
                Mode = EPackageMode.MemWrite,
                MaxValue = 128,
                MinValue = -128,
                Offset = 0
            });

            // Runs the new-property path: Size 1 builds one pin pair, and the Min and Max entries
            // set needsReTune, so the constructor ends with a retune request.
            Configure(this, args);
        }

        public override string ComputeReference => "ADALMIDUAP/ADAU146X/Algorithms/Arithmetic_And_Logic/Limit.xml";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Reads the live Size value from the registered properties instead of _size, and falls
        /// back to 0 when no Size property exists.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(t => t.Name == "Size") ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Size")?.Value, CultureInfo.InvariantCulture) : 0;
        public override string Caption => "Limit";
        public override string Description => "Takes a list of values and returns values which lie between cerain minimum and maximum values";
        public override string UiReference => "ADALMIDUAP/ADAU146X/Algorithms/Arithmetic_And_Logic/Limit.xaml";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string Documentation => "ADALMIDUAP/ADAU146X/Algorithms/Arithmetic_And_Logic/Limit.md";
        public override string TreeHierarchy => "Product/Audio/Algorithms/Arithmetic and Logic";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // A Size in NewProperties triggers a full pin build, while a Size in UpdatedProperties
            // reconciles the existing pins. If both are present, both branches run in that order
            // and the updated value wins.
            PluginProperty spp = args.NewProperties.FirstOrDefault(IsNewSizeProperty);
            if (spp != null)
            {
                _size = Convert.ToUInt32(spp.Value, CultureInfo.InvariantCulture);
                NotifyPinChange(GetPinDefinitions());
            }

            PluginProperty spp2 = args.UpdatedProperties.FirstOrDefault(IsUpdatedSizeProperty);
            if (spp2 != null)
            {
                _size = Convert.ToUInt32(spp2.Value, CultureInfo.InvariantCulture);
                NotifyPinChange(GetUpdatedPinDefinitions());
            }

            // Collects the result of all four Min/Max checks, so ComputeAndTuneNotify fires only
            // once even when Min and Max change together.
            bool needsReTune = false;
            // The value is converted using the current culture. The cast assumes the constructor
            // has already registered a NumericParameter named Min in _abstractedParameters.
            PluginProperty mixProperty = args.NewProperties.FirstOrDefault(IsNewMinProperty);
            if (mixProperty != null)
            {
                (_abstractedParameters.FirstOrDefault(t => t.Name == "Min") as NumericParameter).Value =
                    Convert.ToDouble(mixProperty.Value, CultureInfo.CurrentCulture);
                needsReTune = true;
            }

            PluginProperty mixProperty2 = args.UpdatedProperties.FirstOrDefault(IsUpdatedMinProperty);
            if (mixProperty2 != null)
            {
                (_abstractedParameters.FirstOrDefault(t => t.Name == "Min") as NumericParameter).Value =
                    Convert.ToDouble(mixProperty2.Value, CultureInfo.CurrentCulture);
                needsReTune = true;
            }

            PluginProperty mixProperty3 = args.NewProperties.FirstOrDefault(IsNewMaxProperty);
            if (mixProperty3 != null)
            {
                (_abstractedParameters.FirstOrDefault(t => t.Name == "Max") as NumericParameter).Value =
                    Convert.ToDouble(mixProperty3.Value, CultureInfo.CurrentCulture);
                needsReTune = true;
            }

            PluginProperty mixProperty4 = args.UpdatedProperties.FirstOrDefault(IsUpdatedMaxProperty);
            if (mixProperty4 != null)
            {
                (_abstractedParameters.FirstOrDefault(t => t.Name == "Max") as NumericParameter).Value =
                    Convert.ToDouble(mixProperty4.Value, CultureInfo.CurrentCulture);
                needsReTune = true;
            }
            //Trigger a control request because the limits were changed
            if (needsReTune)
            {
                ComputeAndTuneNotify();
            }
        }
        public override void ClearProperties()
        {
            // Also empties the pin list. After this, GetUpdatedPinDefinitions counts zero old pins
            // and adds every pin as new.
            base.ClearProperties();
            _pinDefinitions.Clear();
        }
        private PinChangedEventArgs GetPinDefinitions()
        {
            // Spreads the pairs evenly over the block height. For example, _size 3 gives a spacing
            // of 0.25 and pins at 0.25, 0.5 and 0.75. A size of 0 adds no pins.
            double dSpacing = 1.0 / (_size + 1);
            PinChangedEventArgs args = new PinChangedEventArgs();
            for (int i = 0; i < _size; i++)
            {
                AddNewPin(args, i, dSpacing);
            }
            // Hands the new pins to the pin-change Configure overload before returning, so that
            // call runs before NotifyPinChange publishes the same args.
            Configure(this, args);
            return args;
        }

        private PinChangedEventArgs GetUpdatedPinDefinitions()
        {
            // Pins are stored as pairs (in at 2i, out at 2i+1), so halving the list gives the old
            // channel count. Six stored pins mean three channels.
            int oldPinCount = _pinDefinitions.Count / 2;
            double dSpacing = 1.0 / (_size + 1);
            PinChangedEventArgs args = new PinChangedEventArgs();
            // Channels that exist in both the old and new layout keep their pin objects and are
            // only moved to the new spacing. They are reported as updated, not recreated.
            for (int i = 0; i < Math.Min(_size, oldPinCount); i++)
            {
                _pinDefinitions[2 * i].RelativePosition = new Position(0, (i + 1) * dSpacing);
                args.UpdatedPins.Add(_pinDefinitions[2 * i]);
                _pinDefinitions[2 * i + 1].RelativePosition = new Position(1, (i + 1) * dSpacing);
                args.UpdatedPins.Add(_pinDefinitions[2 * i + 1]);
            }
            // Runs only when the block grows. For example, going from 2 to 4 channels moves pairs
            // 0 and 1 to 0.2 and 0.4, then adds pairs 2 and 3 at 0.6 and 0.8.
            for (int i = oldPinCount; i < _size; i++)
            {
                AddNewPin(args, i, dSpacing);
            }
            // Runs only when the block shrinks and removes pairs from the end, output pin first.
            // Going from 3 channels to 2 deletes indices 5 and 4, then stops when oldPinCount
            // reaches 2.
            for (; oldPinCount > _size; oldPinCount--)
            {
                args.DeletedPins.Add(_pinDefinitions[2 * oldPinCount - 1]);
                args.DeletedPins.Add(_pinDefinitions[2 * oldPinCount - 2]);
            }
            Configure(this, args);
            return args;
        }

        /// <summary>
        /// Creates one channel's pair: a target pin named inN on the left edge (x 0) and a source
        /// pin named outN on the right edge (x 1), both at the same height. Each pin registers its
        /// own new AudioChannel for its channel name.
        /// </summary>
        private void AddNewPin(PinChangedEventArgs args, int i, double dSpacing)
        {
            args.NewPins.Add(new PinDefinition
            {
                Name = "in" + i.ToString(CultureInfo.CurrentCulture),
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, (i + 1) * dSpacing),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            args.NewPins.Add(new PinDefinition
            {
                Name = "out" + i.ToString(CultureInfo.CurrentCulture),
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, (i + 1) * dSpacing),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
        }
        //Key Extraction predicates
        private bool IsNewSizeProperty(PluginProperty t) => (t.OwnerUid == Uid) && t.Name == "Size";

        /// <summary>
        /// The new and updated predicates have identical bodies. Each matches only properties owned
        /// by this instance's Uid with the given name, so properties belonging to other plugins in
        /// the same args are ignored.
        /// </summary>
        private bool IsUpdatedSizeProperty(PluginProperty t) => (t.OwnerUid == Uid) && t.Name == "Size";

        private bool IsNewMinProperty(PluginProperty x) => (x.OwnerUid == Uid) && x.Name == "Min";

        private bool IsUpdatedMinProperty(PluginProperty t) => (t.OwnerUid == Uid) && t.Name == "Min";

        private bool IsNewMaxProperty(PluginProperty t) => (t.OwnerUid == Uid) && t.Name == "Max";

        private bool IsUpdatedMaxProperty(PluginProperty t) => (t.OwnerUid == Uid) && t.Name == "Max";
    }
}
