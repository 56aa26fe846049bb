/*
 * Manages a processing module whose pin layout follows a user-set signal count: for a count of n
 * it keeps 2n target pins on the left edge (x = 0) and n source pins on the right edge (x = 1).
 * The count arrives as a plugin property, either from the constructor or later through Configure.
 * UpdateChannelCount or UpdatePluginProperty stores it in _i32Index and calls
 * AddRemovePinDefinitions, which repositions, adds or deletes pins and reports them through
 * NotifyPinChange. CalculateTF combines the transfer functions of pins 1 through RepCount onto pin
 * 0 and raises a transfer-function event.
 */
using DortaTor.TypeDefinitions;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Globalization;
using System.Linq;
namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    [ModuleId("A01002")]
    public abstract class SignalAdd2ch : BaseAlgorithm
    {
        /// <summary>
        /// Starting signal count. It is the default value of the signal-count property and the
        /// lower bound of the choice list built in the constructor.
        /// </summary>
        private uint SignalsCount = 1;

        /// <summary>
        /// Channel count behind the current pin layout, overwritten from the signal-count property
        /// just before each AddRemovePinDefinitions call.
        /// </summary>
        private int _i32Index = 1;
        public SignalAdd2ch()
        {           
            SignalsCount = 1;

            _i32Index = 1;
            // Carries the signal-count property as a new property owned by this module's Uid, so
            // that Configure treats it as this module's own setting.
            var _signalCount = new PluginPropertyChangedEventArgs();

            // The choice list offered here runs from SignalsCount up to
            // PluginDefaults.ArithmeticAndLogicMaxChannels; Configure later replaces it with a
            // list from 1 to 20.
            _signalCount.NewProperties.Add(new PluginProperty
            {
                Name = Resources.ResourceService.Get("A01002_SignalCountName"),
                Value = SignalsCount, 
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = Resources.ResourceService.Get("A01002_SignalCountDescription"),
                ItemSource = GenerateUIntCollection(SignalsCount, PluginDefaults.ArithmeticAndLogicMaxChannels)

            });            
            // Routing the property through Configure rather than storing it directly is what
            // builds the first pin set. UpdateChannelCount reads the count of 1 and
            // AddRemovePinDefinitions adds two target pins and one source pin.
            Configure(this, _signalCount);
        }
        
        public override string ComputeReference => null;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Returns 0 when no signal-count property exists yet; otherwise it parses the stored value
        /// with the invariant culture, so a stored value of "3" gives 3.
        /// </summary>
        public override int RepCount => !_pluginProperties.Any(t => t.Name == Resources.ResourceService.Get("A01002_SignalCountName")) ? 0 : Convert.ToInt32(_pluginProperties.FirstOrDefault(t => (t.Name == Resources.ResourceService.Get("A01002_SignalCountName"))).Value, CultureInfo.InvariantCulture);

        /// <summary>
        /// Calculates the transfer function of the plugin for the given parameters.
        /// </summary>
        protected override void CalculateTF()
        {
            var _stTransferFun = new TransferFunctionEventArgs(Uid);
            ComplexArray tcArrMultiplicationResult = null;
            ComplexArray tcArrTFResult = null;
            // Walks pins by list index. Index 0 receives the result, so pins 1 through RepCount
            // are read.
            for (int i = 0; i < RepCount; i++)
            {
                // Pins without a transfer function are skipped; if every one is null, pin 0 is set
                // to null.
                if (_pinDefinitions[i + 1].TransferFunction != null)
                {
                    tcArrTFResult = new ComplexArray(_pinDefinitions[i + 1].TransferFunction);
                    tcArrTFResult += _pinDefinitions[i + 1].TransferFunction;
                    // The first non-null result seeds the accumulator; later pins only add to it.
                    if (tcArrMultiplicationResult == null)
                    {
                        tcArrMultiplicationResult = new ComplexArray(tcArrTFResult);
                    }

                    var _tcArrHelper = new ComplexArray(tcArrTFResult, 0d);
                    tcArrMultiplicationResult += (_tcArrHelper * tcArrTFResult);
                }
            }

            // Only pin 0 is placed in the event, so listeners see just this pin's new transfer
            // function.
            _pinDefinitions[0].TransferFunction = tcArrMultiplicationResult;
            _stTransferFun.Pins.Add(_pinDefinitions[0]);
            NotifyTransferFunctionEvent(_stTransferFun);

        }

        public override string Caption => Resources.ResourceService.Get("A01002_Caption");

        public override string Description => Resources.ResourceService.Get("A01002_Description");
        
        public override string UiReference => Resources.ResourceService.Get("A01002_UiReference");

        public override string DefaultExpandedUiReference => string.Empty; 

        public override string Documentation => Resources.ResourceService.Get("A01002_Documentation"); 

        public override string TreeHierarchy => Resources.ResourceService.Get("A01_TreeHierarchy");



        /// <summary>
        /// Configure the properties of the module.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="EventArgs"/> instance containing the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base runs first; the signal-count lookups below use Single, which throws unless
            // exactly one property with that name exists in _pluginProperties.
            base.Configure(sender, args);

            // Only properties owned by this module's Uid trigger a pin rebuild; properties of
            // other plugins in the same event are ignored here.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                UpdateChannelCount(args);
                _pluginProperties.Single(t => t.Name == Resources.ResourceService.Get("A01002_SignalCountName")).Description = Resources.ResourceService.Get("A01002_SignalCountDescription");
                // Resets the choice list to the range 1 to 20 each time this module's own new
                // properties arrive.
                _pluginProperties.Single(t => t.Name == Resources.ResourceService.Get("A01002_SignalCountName")).ItemSource = GenerateUIntCollection(1, 20);
            }
            // Updated values follow a separate path, so a changed signal count also rebuilds the
            // pins.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                UpdatePluginProperty(args);                
            }
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Both parameter collections are emptied after the base clear, so no parameters
            // survive a property reset.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Looks up a property named "Dither" ignoring case; Single throws if it is absent or
        /// appears more than once.
        /// </summary>
        protected bool Dither => Convert.ToBoolean(PluginProperties.ToList().Single(x => x.Name.Equals("Dither", StringComparison.InvariantCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        private void UpdateChannelCount(PluginPropertyChangedEventArgs i)
        {

            foreach (var t in i.NewProperties)
            {
                // The name match ignores case, unlike the exact match that RepCount uses.
                if (t.Name.Equals(Resources.ResourceService.Get("A01002_SignalCountName"), StringComparison.CurrentCultureIgnoreCase))
                {
                    // Parses with the current culture, whereas RepCount parses with the invariant
                    // culture.
                    _i32Index = Convert.ToInt32(t.Value, CultureInfo.CurrentCulture);
                    var _returnValue = AddRemovePinDefinitions();
                    NotifyPinChange(_returnValue);
                }
            }
        }

        private void UpdatePluginProperty(PluginPropertyChangedEventArgs i)
        {

            foreach (var updatedProperty in i.UpdatedProperties)
            {
                // Copies the new value onto the stored property with the same exact name; names
                // with no stored match are not added.
                if (_pluginProperties.Any(t => t.Name == updatedProperty.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == updatedProperty.Name).Value = updatedProperty.Value;
                }

                // A changed signal count takes the same rebuild path as a new one: store, rebuild,
                // notify.
                if (updatedProperty.Name.Equals(Resources.ResourceService.Get("A01002_SignalCountName"), StringComparison.CurrentCultureIgnoreCase))
                {
                    _i32Index = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                    var _returnValue = AddRemovePinDefinitions();
                    NotifyPinChange(_returnValue);
                }
            }
        }

        private PinChangedEventArgs AddRemovePinDefinitions()
        {
            int i32TargetCounter, i32SourceCounter;
            PinChangedEventArgs _returnValue = new PinChangedEventArgs();
            var _currentTargetPinCount = 0;
            var _currentSourcePinCount = 0;
            // Target layout: two per channel. For _i32Index = 2 this gives 4 targets and 2
            // sources.
            i32TargetCounter = _i32Index * 2;
            i32SourceCounter = _i32Index;

            // Any pin that is not a target counts as a source, so these two counts always add up
            // to the total pin count.
            foreach (PinDefinition _st in _pinDefinitions)
            {
                if (_st.IsTarget)
                    _currentTargetPinCount++;
                else
                    _currentSourcePinCount++;
            }

            // Spaces pins evenly and keeps them off the edges: 4 targets give an offset of 0.2 and
            // y = 0.2, 0.4, 0.6, 0.8; 2 sources give 1/3 and y ≈ 0.33, 0.67.
            var _dTargetCurrentOffset = 1.0 / (i32TargetCounter+1);
            var _dSourceCurrentOffset = 1.0 / (i32SourceCounter+1);
            var _i32PinNumber = -1;

            // Repositions only pins that already exist and are kept, scanning forward for the next
            // target after the previous one found.
            for (int _i = 0; _i < Math.Min(i32TargetCounter, _currentTargetPinCount); _i++)
            {
                for (int _j = _i32PinNumber + 1; _j < _pinDefinitions.Count; _j++)
                {
                    if (_pinDefinitions[_j].IsTarget)
                    {
                        _i32PinNumber = _j;
                        break;
                    }
                }
                _pinDefinitions[_i32PinNumber].RelativePosition = new Position(0, (_i + 1) * _dTargetCurrentOffset);
                _returnValue.UpdatedPins.Add(_pinDefinitions[_i32PinNumber]);
            }

            // Resets the scan so the source pass starts again from the front of the list.
            _i32PinNumber = -1;
            for (int _i = 0; _i < Math.Min(i32SourceCounter, _currentSourcePinCount); _i++)
            {
                for (int _j = _i32PinNumber + 1; _j < _pinDefinitions.Count; _j++)
                {
                    if (!_pinDefinitions[_j].IsTarget)
                    {
                        _i32PinNumber = _j;
                        break;
                    }
                }
                _pinDefinitions[_i32PinNumber].RelativePosition = new Position(1, (_i + 1) * _dSourceCurrentOffset);
                _returnValue.UpdatedPins.Add(_pinDefinitions[_i32PinNumber]);
            }

            // The loop is driven by the source count, so each missing channel adds exactly two
            // targets and one source. Growing from 1 to 3 runs it for channels 1 and 2.
            for (int _i = _currentSourcePinCount; _i < _i32Index; _i++)
            {
                // The even-numbered input of channel _i takes target slot 2*_i + 1, continuing the
                // even spacing set above.
                _returnValue.NewPins.Add(new PinDefinition
                {
                    Name = Resources.ResourceService.Get("A01002_InputNo") + (_i * 2).ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Complex,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (_i * 2 + 1) * _dTargetCurrentOffset),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel() { }),
                    type = typeof(IChannel)
                });
                // The odd-numbered input takes slot 2*_i + 2, directly below its partner.
                _returnValue.NewPins.Add(new PinDefinition
                {
                    Name = Resources.ResourceService.Get("A01002_InputNo") + (_i * 2 + 1).ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Complex,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (_i * 2 + 2) * _dTargetCurrentOffset),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel() { }),
                    type = typeof(IChannel)
                });

                // One output per channel, numbered by the channel index itself.
                _returnValue.NewPins.Add(new PinDefinition
                {
                    Name = Resources.ResourceService.Get("A01002_OutputNo") + _i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Complex,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (_i + 1) * _dSourceCurrentOffset),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel() { }),
                    type = typeof(IChannel)
                });
            }
            // Surplus pins are taken from the end of the list backwards. Going from 3 channels to
            // 1 marks the last 4 targets and last 2 sources for deletion.
            _i32PinNumber = _pinDefinitions.Count;
            for (; _currentTargetPinCount > i32TargetCounter; _currentTargetPinCount--)
            {
                for (int _j = _i32PinNumber - 1; _j >= 0; _j--)
                {
                    if (_pinDefinitions[_j].IsTarget)
                    {
                        _i32PinNumber = _j;
                        break;
                    }
                }
                _returnValue.DeletedPins.Add(_pinDefinitions[_i32PinNumber]);
            }
            // The backward scan restarts at the list end for sources, independently of the target
            // pass.
            _i32PinNumber = _pinDefinitions.Count;
            for (; _currentSourcePinCount > i32SourceCounter; _currentSourcePinCount--)
            {
                for (int _j = _i32PinNumber - 1; _j >= 0; _j--)
                {
                    if (!_pinDefinitions[_j].IsTarget)
                    {
                        _i32PinNumber = _j;
                        break;
                    }
                }
                _returnValue.DeletedPins.Add(_pinDefinitions[_i32PinNumber]);
            }
            // The same change set goes to Configure before it is returned; the caller then raises
            // NotifyPinChange with it.
            Configure(this, _returnValue);
           return _returnValue;
                
        }

    }
}
