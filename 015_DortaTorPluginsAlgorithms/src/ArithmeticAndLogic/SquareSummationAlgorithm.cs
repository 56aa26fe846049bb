/*
 * Builds a square-summation block whose pin layout follows a user setting N: one leading input
 * plus N input/output pairs. The constructor registers N as a user property starting at 1 and
 * passes it to the overridden Configure. Configure sees the new property and calls InitializePins
 * to lay out every pin from scratch. Later updates to N go through ExtendPins, which moves the
 * pins that stay, appends missing pairs and marks surplus ones for deletion. Both paths first
 * store N in _sizeDefinition, then apply the pin change to the base class and announce it with
 * NotifyPinChange. RepCount reads N back from the stored properties.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    [ModuleId("A01010")]
    public abstract class SquareSummationAlgorithm : BaseAlgorithm
    {        
        /// <summary>
        /// Current N, the number of input/output pairs. Both pin builders read it, so it must be
        /// set before either of them is called.
        /// </summary>
        private uint _sizeDefinition;
        public SquareSummationAlgorithm()
        {
            // Starts at 1, so a new block is created with one input/output pair.
            _sizeDefinition = 1;
            PluginPropertyChangedEventArgs pluginPropertyArgs = new PluginPropertyChangedEventArgs();

            // OwnerUid = Uid lets the overridden Configure recognise this property as its own. The
            // item source is generated from the current size and
            // PluginDefaults.ArithmeticAndLogicMaxChannels.
            pluginPropertyArgs.NewProperties.Add(new PluginProperty
            {
                Name = Captions.P118_SquareSummation_N,
                Value = _sizeDefinition,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,               
                Description = Captions.PD118_SquareSummation_N,
                ItemSource = GenerateUIntCollection(_sizeDefinition, PluginDefaults.ArithmeticAndLogicMaxChannels)
            });

            // Configure is overridden, so this call runs the override below. The new N property
            // therefore triggers InitializePins, and the pins exist once the constructor finishes.
            Configure( this, pluginPropertyArgs);
        }
        
        /// <summary>
        /// Gets the compute reference.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Determines the shape of the component in the diagram. 
        ///  </summary>
        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        /// <summary>
        /// Gets the repeat count.
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Returns 0 when no property named N is stored. Otherwise it converts the stored
                // value with the invariant culture.
                if (!_pluginProperties.Any(t => t.Name == Captions.P118_SquareSummation_N))
                {
                    return 0;
                }

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == Captions.P118_SquareSummation_N)?.Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gets the caption.
        /// </summary>
        public override string Caption
        {
            get
            {
                return Captions.C118_SquareSummation_Label;
            }
        }        

        /// <summary>
        /// Gets the UI reference.
        /// </summary>
        public override string UiReference
        {
            get
            {
                return Captions.C118_SquareSummation_UiReference;
            }
        }

        /// <summary>
        /// Gets the default UI reference.
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the documentation.
        /// </summary>
        public override string Documentation
        {
            get
            {
                return Captions.C118_SquareSummation_DocumentationLink;
            }
        }

        /// <summary>
        /// Gets the tree hierarchy.
        /// </summary>
        public override string TreeHierarchy
        {
            get
            {
                return Captions.C0100_ArithmeticAndLogicMenu_PathCaption;
            }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        public override string Description
        {
            get
            {
                return Captions.C118_SquareSummation_Description;
            }
        }
        
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the properties first. Pin changes follow only for batches
            // that contain at least one property owned by this instance.
            base.Configure(sender, args);

            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                // Once any property in the batch is owned here, every property in it is checked. A
                // name that begins with the N caption, compared ignoring case, rebuilds all pins
                // from scratch.
                foreach (PluginProperty property in args.NewProperties)
                {
                    if (property.Name.StartsWith(Captions.P118_SquareSummation_N, StringComparison.InvariantCultureIgnoreCase))
                    {
                        _sizeDefinition = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);
                        PinChangedEventArgs pinChangedEventArgs = InitializePins();
                        NotifyPinChange(pinChangedEventArgs);
                    }
                }
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                // Updates to N go through ExtendPins instead, so pins that remain are moved rather
                // than replaced.
                foreach (PluginProperty property in args.UpdatedProperties)
                {
                    if (property.Name.StartsWith(Captions.P118_SquareSummation_N, StringComparison.InvariantCultureIgnoreCase))
                    {
                        _sizeDefinition = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);
                        PinChangedEventArgs pinChangedEventArgs = ExtendPins();
                        NotifyPinChange(pinChangedEventArgs);
                    }
                }
            }
        }

         public override void ClearProperties()
        {
            // Besides the base clearing, this empties the pin definitions and both parameter
            // collections, so the next configuration starts without stale pins.
            base.ClearProperties();
            _pinDefinitions.Clear();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }


        private PinChangedEventArgs InitializePins()
        {
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();

            // The left edge holds N+1 inputs and the right edge N outputs, spaced evenly. For N =
            // 2, inputOffset = 1/4 and outputOffset = 1/3, so the inputs sit at 0.25, 0.5 and 0.75
            // and the outputs at 1/3 and 2/3.
            double inputOffset = 1.0 / (_sizeDefinition + 2);
            double outputOffset = 1.0 / (_sizeDefinition + 1);

            pinChangedEventArgs.NewPins.Add(new PinDefinition
            {
                Name = Captions.P118_SquareSummation_NInput,
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, inputOffset),
                ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                type = typeof(IChannel)
            });
            
            // After the leading input, pins are added as input i then output i. This gives index 0
            // for the N input, 2i+1 for input i and 2i+2 for output i, and ExtendPins indexes
            // _pinDefinitions by this order. The (i + 2) factor skips the slot held by the leading
            // input.
            for (int i = 0; i < _sizeDefinition; i++)
            {                
                pinChangedEventArgs.NewPins.Add(new PinDefinition
                {
                    Name = Captions.C1002_SqrtAlg_Input + i,
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 2) * inputOffset),
                    ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                    type = typeof(IChannel)
                });

                pinChangedEventArgs.NewPins.Add(new PinDefinition
                {
                    Name = Captions.C1016_SqrtAlg_Output + i,
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (i + 1) * outputOffset),
                    ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                    type = typeof(IChannel)
                });
            }
            // Applies the pins to the base class before the caller broadcasts the same change set
            // through NotifyPinChange.
            Configure(this, pinChangedEventArgs);
            
            return pinChangedEventArgs;
        }

        private PinChangedEventArgs ExtendPins()
        {
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            
            // Number of pairs present now, because the list holds the leading input plus two pins
            // per pair; for example, 7 pins give middle = 3.
            int middle = (_pinDefinitions.Count -1) / 2;

            double inputOffset = 1.0 / (_sizeDefinition + 2);
            double outputOffset = 1.0 / (_sizeDefinition + 1);

            // Offsets use the new N, so existing pins are moved in place and reported as updates.
            _pinDefinitions[0].RelativePosition = new Position(0, inputOffset);
            pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[0]);

            // Only pairs that exist and also remain after the change are moved. Pairs about to be
            // deleted keep their old positions.
            for (int i = 0; i < Math.Min(_sizeDefinition, middle); i++)
            {
                _pinDefinitions[2 * i + 1].RelativePosition = new Position(0, (i + 2) * inputOffset);
                _pinDefinitions[2 * i + 2].RelativePosition = new Position(1, (i + 1) * outputOffset);
                pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[2 * i + 1]);
                pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[2 * i + 2]);
            }
            
            // Runs only when N grew. With middle = 2 and N = 4, pairs 2 and 3 are appended at the
            // new spacing. When N is unchanged, neither this loop nor the deletion loop runs, and
            // only positions are refreshed.
            for (int i = middle; i < _sizeDefinition; i++)
            {
                pinChangedEventArgs.NewPins.Add(new PinDefinition
                {
                    Name = Captions.C1002_SqrtAlg_Input + i,
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0, (i + 2) * inputOffset),
                    ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                    type = typeof(IChannel)
                });

                pinChangedEventArgs.NewPins.Add(new PinDefinition
                {
                    Name = Captions.C1016_SqrtAlg_Output + i,
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1, (i + 1) * outputOffset),
                    ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                    type = typeof(IChannel)
                });
            }
            
            // Runs only when N shrank. Iteration i removes pair i-1: its output at 2i and its
            // input at 2i-1. With middle = 3 and N = 1, it deletes indexes 6 and 5, then 4 and 3,
            // leaving pair 0.
            for (int i = middle; i > _sizeDefinition; i--)
            {
                pinChangedEventArgs.DeletedPins.Add(_pinDefinitions[2 * i]);                
                pinChangedEventArgs.DeletedPins.Add(_pinDefinitions[2 * i - 1]);               
            }
            
            // The base class applies the updates, additions and deletions together, before the
            // calling Configure passes the same set to NotifyPinChange.
            Configure(this, pinChangedEventArgs);

            return pinChangedEventArgs;
        }       
    }
}
