/*
 * Splits one analog control input into a configurable number of output pins, starting with two.
 * The constructor registers the output-count property and passes it through Configure, which
 * stores the count in _numOutputs and then builds or reshapes the pin list through CreatePins or
 * UpdatePins. Both pin methods depend on _pinDefinitions holding the input pin at index 0 with the
 * outputs after it, spaced evenly down the right edge. Each pin method returns a
 * PinChangedEventArgs that is first passed to Configure and then announced with NotifyPinChange.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    public abstract class SplitterAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Current number of output pins; every position calculation and every add or remove loop
        /// works from this value.
        /// </summary>
        private uint _numOutputs;     protected uint SizeOutBlock { get; set; }

        public SplitterAlgorithm()
        {
            // The default is set before the property is built because both its Value and the first
            // argument to GenerateUIntCollection read it.
            _numOutputs = 2;
            var args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(new PluginProperty()
            {
                Name = StringTable.Get(118),
                Value = _numOutputs,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                Description = StringTable.Get(3236),
                ItemSource = GenerateUIntCollection(_numOutputs, PluginDefaults.MixersAndSplittersMaxChannels),
            });

            // Pins are only built here if Configure accepts this property as one of the plugin's
            // own.
            Configure(this, args);
        }

        public override string ComputeReference
        {
            get { return string.Empty; }
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        public override int RepCount
        {
            get
            {
                // Returns 0 while the output-count property is not registered; otherwise returns
                // its value converted to int with the current culture.
                if (!_pluginProperties.Any(testc => testc.Name == StringTable.Get(118)))
                {
                    return 0;
                }
                return Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == StringTable.Get(118)).Value, CultureInfo.CurrentCulture);
            }
        }

        public override string Caption
        {
            get { return StringTable.Get(46862); }
        }

        public override string TreeHierarchy
        {
            get { return StringTable.Get(38448); }
        }

        public override string Documentation
        {
            get { return StringTable.Get(38512); }
        }

        public override string UiReference { get { return StringTable.Get(46902); } }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string Description
        {
            get { return StringTable.Get(38924); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Only properties whose OwnerUid matches this plugin's Uid cause pin changes. A newly
            // added count creates pins when the list is empty and reshapes the existing pins
            // otherwise.
            if (args.NewProperties.Any(IsOwnNewProperty))
            {
                if (args.NewProperties.Any(t => t.Name == StringTable.Get(118)))
                {
                    _numOutputs = Convert.ToUInt32(args.NewProperties.Single(t => t.Name == StringTable.Get(118)).Value, CultureInfo.CurrentCulture);

                    // add/remove output pins
                    var pinChangedArgs = _pinDefinitions.Count > 0 ? UpdatePins() : CreatePins();
                    NotifyPinChange(pinChangedArgs);
                }
            }

            if (args.UpdatedProperties.Any(IsOwnUpdatedProperty))
            {
                if (args.UpdatedProperties.Any(t => t.Name == StringTable.Get(118)))
                {
                    // An updated count always reshapes the existing pins rather than creating a
                    // fresh set.
                    _numOutputs = Convert.ToUInt32(args.UpdatedProperties.Single(t => t.Name == StringTable.Get(118)).Value, CultureInfo.CurrentCulture);

                    // add/remove output pins
                    var pinChangedArgs = UpdatePins();
                    NotifyPinChange(pinChangedArgs);
                }
            }
        }

        private PinChangedEventArgs CreatePins()
        {
            var originalCount = _pinDefinitions.Count - 1;
            var pinArgs = new PinChangedEventArgs();
            // The input pin is added first so that it sits at index 0, which the i + 1 indexing of
            // the outputs relies on.
            pinArgs.NewPins.Add(new PinDefinition()
            {
                Name = StringTable.Get(1002),
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.35),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });

            // The outputs split the edge into _numOutputs + 1 equal gaps. With 3 outputs,
            // deltaPosition is 0.25, giving heights of 0.25, 0.5 and 0.75.
            var deltaPosition = 1.0 / (_numOutputs + 1.0);
            for (var i = 0; i < _numOutputs; i++)
            {
                pinArgs.NewPins.Add(new PinDefinition()
                {
                    Name = StringTable.Get(1016) + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (i + 1)*deltaPosition),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel),
                });
            }

            //update pin position of existing pins
            for (var i = 0; i < Math.Min(_numOutputs, originalCount); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(1, (i + 1)*deltaPosition);
                pinArgs.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // The changes go to Configure before they are returned, so the caller's
            // NotifyPinChange announces the same set that was applied.
            Configure(this, pinArgs);

            return pinArgs;
        }

        private PinChangedEventArgs UpdatePins()
        {
            var pinArgs = new PinChangedEventArgs();
            // This is the number of existing outputs, excluding the input pin at index 0.
            var originalCount = _pinDefinitions.Count - 1;
            var deltaPosition = 1.0 / (_numOutputs + 1.0);

            //update pin position of existing pins
            for (var i = 0; i < Math.Min(_numOutputs, originalCount); i++)
            {
                // Surviving outputs move to the new spacing. Going from 2 to 3 outputs moves
                // indices 1 and 2 to heights 0.25 and 0.5.
                _pinDefinitions[i + 1].RelativePosition = new Position(1, (i + 1)*deltaPosition);
                pinArgs.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            //new output pins
            for (var i = originalCount; i < _numOutputs; i++)
            {
                // Outputs beyond the old count are appended. In the 2-to-3 example, this adds one
                // pin with suffix 2 at height 0.75.
                pinArgs.NewPins.Add(new PinDefinition()
                {
                    Name = StringTable.Get(1016) + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (i + 1)*deltaPosition),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel),
                });
            }

            //remove old output pins
            for (var i = originalCount; i > _numOutputs; i--)
            {
                // Surplus outputs are deleted from the highest index down. Shrinking from 4
                // outputs to 2 deletes indices 4 and 3.
                pinArgs.DeletedPins.Add(_pinDefinitions[i]);
            }

            Configure(this, pinArgs);

            return pinArgs;
        }

        private bool IsOwnNewProperty(PluginProperty property)
        {
            // Keeps only the new properties that belong to this plugin instance.
            return property.OwnerUid == Uid;
        }

        private bool IsOwnUpdatedProperty(PluginProperty property)
        {
            // Applies the same ownership test to updated properties.
            return property.OwnerUid == Uid;
        }
    }
}
