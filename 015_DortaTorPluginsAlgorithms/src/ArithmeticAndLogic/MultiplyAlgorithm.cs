/*
 * Defines a multiply block whose number of complex input pins follows a user-editable mul_factor
 * property (default 2), plus an output_type choice. The constructor registers both properties
 * through Configure. The Configure override reads mul_factor from new or updated properties,
 * reshapes the pins, applies them, and then publishes the change with NotifyPinChange. New
 * properties go through numPinsChanged, which emits the output plus n inputs. Updates go through
 * numPinsUpdated, which only repositions, adds or deletes pins to cover the difference. Both
 * helpers spread the inputs down the left edge at y = (i+1)/(n+1) and treat index 0 of
 * _pinDefinitions as a non-input slot, with the inputs starting at index 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor.Plugins.Channels;

    public abstract class MultiplyAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Current input count (n in the pin helpers); it is overwritten each time a mul_factor
        /// property arrives through Configure.
        /// </summary>
        private UInt32 _mul_factor;

        public MultiplyAlgorithm()
        {
            // Must be set before the property list is built, because both the property Value and
            // its item source read it.
            _mul_factor = 2;

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The item source comes from GenerateUIntCollection(_mul_factor, 6).
            args.NewProperties.Add(new PluginProperty(){Name = "mul_factor", Value = _mul_factor, PropertyUsage = EPropertyUsage.UserSetting, Description = "Multiplier", ItemSource = GenerateUIntCollection(_mul_factor, 6) });
            args.NewProperties.Add(new PluginProperty(){Name = "output_type", Value = "float32", PropertyUsage = EPropertyUsage.UserSetting, Description = "Output Type", ItemSource = new List<object>(){"float32", "complex float32"} });
            // Dispatches to the override below, which builds pins only if some new property
            // carries this block's Uid as its OwnerUid.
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

        public override Int32 RepCount
        {
            get
            {
                // With no mul_factor property stored, the repetition count falls back to 0.
                if (!_pluginProperties.Any(testc => testc.Name == "mul_factor"))
                {
                    return 0;
                }
                else
                {
                    // Single requires exactly one match, so two properties named mul_factor would
                    // throw InvalidOperationException; this conversion uses the current culture,
                    // whereas Configure uses the invariant culture.
                    return Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == "mul_factor").Value, CultureInfo.CurrentCulture);
                }                
            }
        }
        public override string Caption
        {
            get
            {
                return "Multiply";
            }
        }
        public override string Documentation
        {
            get
            {
                return "This block multiplies the inputs.";
            }
        }
        public override string TreeHierarchy
        {
            get
            {
                return "Algorithms\\ArithmeticAndLogic";
            }
        }

        public override string UiReference
        {
            get
            {
                return "DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Multiply";
            } 
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string Description
        {
            get
            {
                return "#BlkDescriptionMultiplyAlg";
            }            
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The gate checks ownership only; once it passes, the loop scans every new property
            // and matches by substring, so any name containing mul_factor counts.
            bool _bNewProps_mulfactor = args.NewProperties.Any(testc => testc.OwnerUid == Uid);
            if (_bNewProps_mulfactor)
            {
                foreach (PluginProperty property in args.NewProperties)
                {
                    if (property.Name.Contains("mul_factor"))
                    {
                        // A negative or non-numeric value makes Convert throw before any pins are
                        // touched.
                        _mul_factor = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);

                        // The helper has already applied the pins through Configure; this call
                        // only publishes the same args.
                        PinChangedEventArgs _pinChangedEventArgs = numPinsChanged();  
                        NotifyPinChange(_pinChangedEventArgs);
                    }                   
                }
            }

            bool _bUpdatedProps_mulfactor = args.UpdatedProperties.Any(testc => testc.OwnerUid == Uid);
            if (_bUpdatedProps_mulfactor)
            {
                foreach (PluginProperty property in args.UpdatedProperties)
                {
                    if (property.Name.Contains("mul_factor"))
                    {
                        _mul_factor = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);
                        PinChangedEventArgs _pinChangedEventArgs = numPinsUpdated();
                        NotifyPinChange(_pinChangedEventArgs);
                    }
                }
            }
        }

        /// <summary>
        /// Helper to add the output pin and one input pin per multiplier entry along with
        /// computing the correct relative vertical positions for the entries.
        /// </summary>
        /// <returns>The input argument with update pins.</returns>
        private PinChangedEventArgs numPinsChanged()
        {
            // The minus one excludes slot 0, so a list holding the output plus three inputs gives
            // 3, and an empty list gives -1, which skips the repositioning loop.
            int _oldPinCount = this._pinDefinitions.Count - 1;
            PinChangedEventArgs _pinChangedEventArgs = new PinChangedEventArgs();


            _pinChangedEventArgs.NewPins.Add(new PinDefinition()
            {
                Name = "out",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });

            // For n = 2 the offset is 1/3, which puts in_0 at 0.333 and in_1 at 0.667; for n = 0
            // the offset is 1 and no inputs are added.
            double _dPositionOffset = 1.0 / (_mul_factor + 1.0);
            for (int _ii = 0; _ii < _mul_factor; _ii++)
            {
                _pinChangedEventArgs.NewPins.Add(new PinDefinition()
                {
                    Name = "in_" + _ii.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Complex,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, ((double)_ii + 1) * _dPositionOffset),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel),
                });
            }

            // Redistribute any stranded pins.
            for (int _ii = 0; _ii < Math.Min(_mul_factor, _oldPinCount); _ii++)
            {
                // Existing pins at indices 1 to min(n, old) get the same spacing as the new ones,
                // so for old = 3 and n = 2 only indices 1 and 2 move.
                this._pinDefinitions[_ii + 1].RelativePosition = new Position(0, ((double)_ii + 1) * _dPositionOffset);
                _pinChangedEventArgs.UpdatedPins.Add(this._pinDefinitions[_ii + 1]);
            }
            // Applies the output, the fresh inputs and the repositioned pins in one call before
            // the args are returned for publishing.
            Configure(this, _pinChangedEventArgs);
            return _pinChangedEventArgs;
        }

        /// <summary>
        /// Helper to add/remove input entries when the multiplier changes along with
        /// computing the correct relative vertical positions for the entries.
        /// </summary>
        /// <returns>The input argument with update pins.</returns>
        private PinChangedEventArgs numPinsUpdated()
        {
            PinChangedEventArgs _pinChangedEventArgs = new PinChangedEventArgs();
            // Unlike numPinsChanged, nothing is re-created here; the count decides how many pins
            // to keep, add or drop.
            int _oldPinCount = this._pinDefinitions.Count - 1;
            double _dPositionOffset = 1.0 / (_mul_factor + 1.0);

            // Redistribute the remaining pins.
            for (int _ii = 0; _ii < Math.Min(_mul_factor, _oldPinCount); _ii++)
            {
                this._pinDefinitions[_ii + 1].RelativePosition = new Position(0, ((double)_ii + 1) * _dPositionOffset);
                _pinChangedEventArgs.UpdatedPins.Add(this._pinDefinitions[_ii + 1]);
            }

            // Growing from old = 2 to n = 4 adds in_2 and in_3 at 3/5 and 4/5 while in_0 and in_1
            // move to 1/5 and 2/5.
            for (int _ii = _oldPinCount; _ii < _mul_factor; _ii++)
            {
                _pinChangedEventArgs.NewPins.Add(new PinDefinition()
                {
                    Name = "in_" + _ii.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Complex,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, ((double)_ii + 1) * _dPositionOffset),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel),
                });
            }

            // Shrinking from old = 4 to n = 2 deletes the pins at indices 4 and then 3, highest
            // first; the loop also lowers _oldPinCount as it goes.
            for (; _oldPinCount > _mul_factor; _oldPinCount--)
            {
                _pinChangedEventArgs.DeletedPins.Add(this._pinDefinitions[_oldPinCount]);
            }
            // Additions, repositions and deletions are all applied together before the caller
            // publishes them.
            Configure(this, _pinChangedEventArgs);
            return _pinChangedEventArgs;
        }
    }
}
