/*
 * Declares a multiplier block whose number of inputs comes from a Dimension property. The
 * constructor publishes Dimension and inserts no pins itself. A new Dimension value goes to
 * SetNewPins, which creates the output and every input. Later updates go to UpdateNewPins, which
 * repositions, adds or deletes inputs. Both helpers treat index 0 of _pinDefinitions as the output
 * and the indices after it as inputs. They apply their changes through Configure and return them
 * for NotifyPinChange.
 */
using DortaTor.TypeDefinitions;
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    public abstract class BlockMultiply : BaseAlgorithm
    {
        /// <summary>
        /// Current input count, starting at 2; the Dimension choices run from this starting value
        /// up to 8.
        /// </summary>
        private uint _numInputs;
        public BlockMultiply()
        {
            _numInputs = 2;
            // This property sets no OwnerUid, unlike the BitShift properties.
            var pluginProperty = new PluginPropertyChangedEventArgs();
            pluginProperty.NewProperties.Add(new PluginProperty
            {
                Name = LanguageHelper.Names.Dimension,
                Value = _numInputs,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = LanguageHelper.Descriptions.NumInputsMultiplier,
                ItemSource = GenerateUIntCollection(_numInputs, 8)
            });

            Configure(this, pluginProperty);
        }

        public override string ComputeReference => string.Empty;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Returns 0 when no Dimension property exists, otherwise its value. Single throws if two
        /// properties share that exact name.
        /// </summary>
        public override int RepCount
        {
            get
            {
                return !_pluginProperties.Any(testc => testc.Name == LanguageHelper.Names.Dimension)
                   ? 0
                   : Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == LanguageHelper.Names.Dimension).Value, CultureInfo.CurrentCulture);
            }
        }

        public override string Caption => @"Multiplier";

        public override string Documentation => @"Algorithms/BlockMultiply.md";

        public override string TreeHierarchy => "Algorithms/Arithmetic And Logic";

        public override string UiReference => @"Algorithms.ArithmeticAndLogic.View.UiBlockMultiply";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Description => LanguageHelper.Descriptions.Multiplier;

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Here a Dimension property is found by substring match (Contains) and parsed with the
            // invariant culture, whereas RepCount needs an exact name.
            if (args.NewProperties.Any(buoiw => buoiw.OwnerUid == Uid))
            {
                foreach (var pl in args.NewProperties)
                {
                    if (pl.Name.Contains(LanguageHelper.Names.Dimension))
                    {
                        _numInputs = Convert.ToUInt32(pl.Value, CultureInfo.InvariantCulture);
                        var pinEdit = SetNewPins();
                        NotifyPinChange(pinEdit);
                    }
                }
            }

            // Updates use UpdateNewPins rather than SetNewPins, so existing inputs are kept
            // instead of the whole set being created again.
            if (args.UpdatedProperties.Any(buoiw => buoiw.OwnerUid == Uid))
            {
                foreach (var up in args.UpdatedProperties)
                {
                    if (up.Name.Contains(LanguageHelper.Names.Dimension))
                    {
                        _numInputs = Convert.ToUInt32(up.Value, CultureInfo.InvariantCulture);
                        var pinEdit = UpdateNewPins();
                        NotifyPinChange(pinEdit);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the new pins based on dimensionality
        /// </summary>
        private PinChangedEventArgs SetNewPins()
        {
            // Counts pins already present, excluding index 0; when nothing exists yet this is -1,
            // so the reposition loop below does nothing.
            var totalInputs = _pinDefinitions.Count - 1;

            var picha = new PinChangedEventArgs();

            picha.NewPins.Add(new PinDefinition
            {
                Name = LanguageHelper.Names.AlgorithmOutput,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // For _numInputs = 2, y = 1/3, so Input0 sits at (0, 0.333) and Input1 at (0, 0.667).
            var y = 1 / (_numInputs + 1.0);
            for (var i = 0; i < _numInputs; i++)
                picha.NewPins.Add(new PinDefinition
                {
                    Name = LanguageHelper.Names.AlgorithmInput + i,
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * y),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });

            // Any inputs already present are also moved to the new spacing, alongside the full new
            // set added above.
            for (var i = 0; i < Math.Min(_numInputs, totalInputs); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0, (i + 1) * y);
                picha.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }
            Configure(this, picha);
            return picha;
        }

        /// <summary>
        /// Example: going from 2 to 4 inputs with 3 pins gives totalInputs = 2 and y = 0.2. Indices
        /// 1 and 2 move to 0.2 and 0.4, and Input2 and Input3 are added at 0.6 and 0.8.
        /// </summary>
        private PinChangedEventArgs UpdateNewPins()
        {
            var picha = new PinChangedEventArgs();
            var totalInputs = _pinDefinitions.Count - 1;
            var y = 1 / (_numInputs + 1.0);
            for (var i = 0; i < Math.Min(_numInputs, totalInputs); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0, (i + 1) * y);
                picha.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }
            // New inputs take indices from totalInputs upward, so names continue from the highest
            // existing one.
            for (var i = totalInputs; i < _numInputs; i++)
            {
                picha.NewPins.Add(new PinDefinition
                {
                    Name = LanguageHelper.Names.AlgorithmInput + i,
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 1) * y),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Going from 4 to 2 inputs deletes indices 4 and then 3, the last inputs, while
            // indices 1 and 2 were moved to 1/3 and 2/3 above.
            for (var i = totalInputs; i > _numInputs; i--)
                picha.DeletedPins.Add(_pinDefinitions[i]);
            Configure(this, picha);
            return picha;
        }
    }
}
