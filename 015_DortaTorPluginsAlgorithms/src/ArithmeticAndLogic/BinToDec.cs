/*
 * Defines an abstract binary-to-decimal processing block with a user-chosen number of inputs, set
 * by the "Numbers of channels" setting whose choices GenerateUIntCollection builds from the count
 * 2 and the limit 15. It follows the same flow as the max-absolute-value block. The constructor
 * registers the setting through Configure; a new setting builds the output plus the inputs, and an
 * updated setting resizes the existing pins. It differs from that block in four ways: the setting
 * is tagged with this plugin's Uid, names match by case-insensitive prefix, a full build leaves
 * existing pins untouched, and ClearProperties also empties the pin list.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    public abstract class BinToDec : BaseAlgorithm
    {
        #region Private Variables

        /// <summary>
        /// Input count, 2 until Configure reads the setting; the pin builders divide the left edge
        /// by this value plus one.
        /// </summary>
        private UInt32 _numChannles;
        #endregion

        #region Public Constructors

        public BinToDec()
        {
            _numChannles = 2;

            var ea = new PluginPropertyChangedEventArgs();
            // OwnerUid is set to Uid, so the ownership check in Configure matches and the
            // constructor's Configure call builds the first pin set.
            ea.NewProperties.Add(new PluginProperty()
            {
                Name = "Numbers of channels",
                Value = _numChannles,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Numbers of channels",
                ItemSource =
                    GenerateUIntCollection(_numChannles, 15)
            });

            Configure(this, ea);
        }

        #endregion

        #region Public Properties

        public override String ComputeReference { get { return string.Empty; } }
        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }
        public override String Caption { get { return @"BinToDec"; } }
        public override string Description { get { return @"Binary to decimal numbers"; } }
        public override String UiReference { get { return @"wwwww"; } }

        public override String DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }
        public override String Documentation { get { return @"Returns a fractional decimal position representation of a binary value"; } }
        public override String TreeHierarchy { get { return @"Mathematical"; } }

        public override Int32 RepCount
        {
            get
            {
                if (_pluginProperties.Any(t => t.Name == "Numbers of channels") == false)
                    return 0;

                // FirstOrDefault cannot return null here because the Any check guarantees a match.
                // Unlike the max-absolute-value block, duplicate properties do not throw here, and
                // the value is converted with the invariant culture.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Numbers of channels").Value,
                    CultureInfo.InvariantCulture);
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var prop in args.NewProperties)
                {
                    // Case-insensitive prefix match, so a longer name that begins with the
                    // setting's name in any casing also triggers a rebuild.
                    if (prop.Name.StartsWith("Numbers of channels", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _numChannles = Convert.ToUInt32(prop.Value, CultureInfo.InvariantCulture);
                        var ea = NumberOfInputPinsChange();
                        NotifyPinChange(ea);
                    }
                }
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var prop in args.UpdatedProperties)
                {
                    if (prop.Name.StartsWith("Numbers of channels", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _numChannles = Convert.ToUInt32(prop.Value, CultureInfo.InvariantCulture);
                        var ea = DeleteConnectedPinChanged();
                        NotifyPinChange(ea);
                    }
                }
            }
        }

        /// <summary>
        /// Besides the base reset, this empties the pin list, so the next full build starts with no
        /// pins.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _pinDefinitions.Clear();
        }
        /// <summary>
        /// Builds the output plus n fresh inputs. Unlike the max-absolute-value version, it neither
        /// reads nor repositions existing pins.
        /// </summary>
        private PinChangedEventArgs NumberOfInputPinsChange()
        {
            var ea = new PinChangedEventArgs();

            // For n = 4, dh = 0.2 and the inputs land at 0.2, 0.4, 0.6 and 0.8.
            var dh = 1.0d / (_numChannles + 1.0d);
            ea.NewPins.Add(new PinDefinition
            {
                Name = "output",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0d, 0.5d),
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(IChannel)
            });
            for (int i = 0; i < _numChannles; i++)
            {
                ea.NewPins.Add(new PinDefinition
                {
                    Name = "Input_" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0.0d, (i + 1) * dh),
                    ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                    type = typeof(IChannel)
                }
                    );
            }
            // Applied through the pin overload of Configure, then returned for NotifyPinChange.
            Configure(this, ea);
            return ea;
        }
        /// <summary>
        /// Resizes the existing pins with index 0 taken as the output, so count is the input count.
        /// Inputs up to min(n, count) are moved, missing inputs are appended, and surplus inputs
        /// are marked for deletion from the highest index down.
        /// </summary>
        private PinChangedEventArgs DeleteConnectedPinChanged()
        {
            var ea = new PinChangedEventArgs();
            var count = _pinDefinitions.Count - 1;

            var dh = 1.0d / (_numChannles + 1.0d);

            for (int i = 0; i < Math.Min(_numChannles, count); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0.0d, (i + 1) * dh);
                ea.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }
            // Appended inputs are numbered from count, so with 2 inputs and n = 3 the single new
            // pin is Input_2 at 0.75.
            for (int i = count; i < _numChannles; i++)
            {
                ea.NewPins.Add(new PinDefinition
                {
                    Name = "Input_" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0.0d, (i + 1) * dh),
                    ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                    type = typeof(IChannel)
                }
                    );
            }
            // With 5 inputs and n = 3, this marks pins 5 then 4 for deletion.
            for (; count > _numChannles; count--)
            {
                ea.DeletedPins.Add(_pinDefinitions[count]);
            }

            Configure(this, ea);

            return ea;
        }
        #endregion
    }
}
