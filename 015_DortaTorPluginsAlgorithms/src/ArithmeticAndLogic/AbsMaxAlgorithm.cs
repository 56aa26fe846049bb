/*
 * Defines an abstract max-absolute-value processing block whose number of input pins follows a
 * user setting named "Numbers of channels". The constructor registers that setting with a value of
 * 2 and passes it through Configure. Configure rebuilds the whole pin set when the setting arrives
 * as a new property, and resizes the existing pins when it arrives as an updated one. Both pin
 * builders put the output at index 0 and the inputs at indices 1..n, spaced evenly down the left
 * edge. Each builder applies its result through the pin overload of Configure and returns it so
 * the caller can pass it to NotifyPinChange.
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
    [ModuleId("A01012")]
    public abstract class AbsMaxAlgorithm : BaseAlgorithm
    {
        #region Private Variables

        /// <summary>
        /// Current input count. It starts at 2 and is reset from the setting's value each time
        /// Configure sees the setting, before any pins are built, so the pin builders always read
        /// the new count.
        /// </summary>
        private UInt32 _numChannles;

        #endregion

        #region Public Constructors

        public AbsMaxAlgorithm()
        {
            _numChannles = 2;

            var ea = new PluginPropertyChangedEventArgs();
            // The item source is built by GenerateUIntCollection from the starting count and
            // PluginDefaults.ArithmeticAndLogicMaxChannels.
            ea.NewProperties.Add(new PluginProperty()
                                     {
                                         Name = "Numbers of channels",
                                         Value = _numChannles,
                                         PropertyUsage = EPropertyUsage.UserSetting,
                                         Description = "Numbers of channels",
                                         ItemSource =
                                             GenerateUIntCollection(_numChannles,
                                                                    PluginDefaults.
                                                                        ArithmeticAndLogicMaxChannels)
                                     });

            // Passed to the Configure override below, which builds pins only if some new property
            // has an OwnerUid equal to Uid.
            Configure(this, ea);
        }

        #endregion

        #region Public Properties

        public override string ComputeReference { get { return string.Empty; } }
        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }

        public override Int32 RepCount
        {
            get
            {
                // Returns 0 when no property with this name exists.
                if (_pluginProperties.Any(testc => testc.Name == "Numbers of channels") == false)
                    return 0;

                // Single throws if more than one property has this name. The value is converted
                // with the current culture, while Configure parses it with the invariant culture.
                return Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == "Numbers of channels").Value,
                                       CultureInfo.CurrentCulture);
            }
        }

        public override String Caption { get { return @"Max absolute value"; } }
        public override String Documentation { get { return @"Max absolute value"; } }
        public override String TreeHierarchy { get { return @"Math"; } }

        public override String UiReference { get { return @"wwwwww"; } }

        public override String DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string Description { get { return @"Returns the largest absolut value in selected set of integers."; } }

        #endregion

        #region Public Methods

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // This check gates the whole loop: if any new property belongs to this plugin, every
            // new property is scanned, and each one whose name contains the setting's name
            // triggers a rebuild.
            if (args.NewProperties.Any(testc => testc.OwnerUid == Uid))
            {
                foreach (var prop in args.NewProperties)
                {
                    if (prop.Name.Contains("Numbers of channels"))
                    {
                        // A value that cannot be converted to UInt32 throws here, before any pin
                        // change is built.
                        _numChannles = Convert.ToUInt32(prop.Value, CultureInfo.InvariantCulture);
                        // A new setting builds a complete pin set: the output plus n inputs.
                        var ea = NumberOfPinChaned();
                        NotifyPinChange(ea);
                    }
                }
            }

            if (args.UpdatedProperties.Any(testc => testc.OwnerUid == Uid))
            {
                foreach (var prop in args.UpdatedProperties)
                {
                    if (prop.Name.Contains("Numbers of channels"))
                    {
                        _numChannles = Convert.ToUInt32(prop.Value, CultureInfo.InvariantCulture);
                        // An updated setting resizes the existing pin set instead, keeping the
                        // first inputs that still fit.
                        var ea = DeleteConnectedPinChanged();
                        NotifyPinChange(ea);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the full pin set for _numChannles inputs. count is the existing input count,
        /// since index 0 is taken as the output. With no pins yet, count is -1, and Math.Min(2u,
        /// -1) resolves through long to -1, so the reposition loop below does nothing.
        /// </summary>
        private PinChangedEventArgs NumberOfPinChaned()
        {
            var count = _pinDefinitions.Count - 1;
            var ea = new PinChangedEventArgs();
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

            // Spacing divides the left edge into n+1 gaps. For n = 3, dh = 0.25 and the inputs sit
            // at 0.25, 0.5 and 0.75; for n = 2 they sit at about 0.333 and 0.667.
            var dh = 1.0d / (_numChannles + 1.0d);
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

            //update the old input position
            for (int i = 0; i < Math.Min(_numChannles, count); i++)
            {
                // Existing inputs at indices 1..min(n, count) are moved to the new spacing and
                // reported as updated.
                _pinDefinitions[i + 1].RelativePosition = new Position(0.0d, (i + 1) * dh);
                ea.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }
            // Applied through the PinChangedEventArgs overload of Configure before the caller
            // notifies listeners with the same arguments.
            Configure(this, ea);

            return ea;
        }

        /// <summary>
        /// Resizes the pin set in place. With 4 existing inputs (pins 1..4) and n = 2, pins 1 and 2
        /// move to 1/3 and 2/3 and pins 4 then 3 are marked for deletion. With 2 inputs and n = 4,
        /// pins 1 and 2 move to 0.2 and 0.4, and Input_2 and Input_3 are added at 0.6 and 0.8.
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

            // New inputs continue numbering from the existing count, so each name's number equals
            // its pin index minus one.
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

            // Marks pins from the highest index downward until exactly n inputs remain; this loop
            // consumes count.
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
