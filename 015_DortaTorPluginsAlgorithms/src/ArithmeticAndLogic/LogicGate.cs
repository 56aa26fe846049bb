/*
 * Declares an abstract logic block with two control inputs and one control output, whose operation
 * is picked from a fixed list of five gate names. The selection is held as an integer state and
 * exposed to the user as a "State" plugin property. It is mirrored into a list parameter and, when
 * Name contains "PackageBuilder", into a numeric module parameter. The constructor adds the
 * parameters, routes the initial property through the overridden Configure, and then registers the
 * pins. Every later property change takes the same path, and for PackageBuilder blocks it ends by
 * raising compute and tune events.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    public abstract class LogicGate : BaseAlgorithm
    {
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "LogicGate";

        public override string UiReference => "/SolbeVex;component/Diagram/Pins/PinView_Default.xaml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override String TreeHierarchy => "\\Arithmetic_And_Logic";

        public override String Description => "This block can select the realted operation to be performed";

        public override string Documentation =>
@"
This block can perform different operations

Usage
-----

#type of operation you need to do:

#pin In1
- _Input type: Real value_
- Input value

#pin In2 
- _Input type: Real value_
- Input value

#pin output 
- _Output type: Real value_
- Op of input value
";
        /// <summary>
        /// The state integer indexes this list, so 0 is "AND" and 4 is "NAND"; reordering the list
        /// changes what a stored state means.
        /// </summary>
        private List<String> CollectionOp = new List<string> { "AND", "OR", "NOT", "XOR", "NAND" };


        /// <summary>
        /// Reads and writes the backing field state; the setter assigns only when the new value
        /// differs.
        /// </summary>
        protected int statevalue
        {
            get
            {
                return state;
            }
            set
            {
                if (value != state)
                {
                    state = value;
                }
            }
        }


        /// <summary>
        /// Starts at 0, the index of "AND".
        /// </summary>
        private int state = 0;

        /// <summary>
        /// Plugin constructor
        /// </summary>
        public LogicGate()
        {
            #region Parameter
            // CollectionOp is a field initializer, so it is already filled when this line runs.
            ListParameter statepar = new ListParameter(CollectionOp)
            {
                Name = "State",
                ModuleId = Uid
            };
            // This must be added before the Configure call below, because Configures looks this
            // parameter up by name and casts it to ListParameter.
            _abstractedParameters.Add(statepar);

            //core module parameter  to show the status
            if (Name.Contains("PackageBuilder"))
            {
                // The module-level copy exists only under the PackageBuilder name check, and
                // Configures repeats that check before touching it.
                _moduleParameters.Add(new NumericParameter
                {
                    Name = "State",
                    Value = 0,
                    ModuleId = Uid,
                    Offset = 0x00,
                    Mode = DortaTor.TypeDefinitions.Package.EPackageMode.ReadRequest,
                    Group = "Logic",
                });
            }

            // The initial value 0 travels through Configure like any user change, so the list
            // parameter starts with "AND" selected.
            PluginPropertyChangedEventArgs plugin_states = new PluginPropertyChangedEventArgs();

            plugin_states.NewProperties.Add(new PluginProperty
            {
                Name = "State",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = DortaTor.TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting

            });  
            // Dispatches to the override below, which calls the base Configure first.
            Configure(this, plugin_states);
            #endregion

            // Pins are registered only after the state handling above is set up.
            PinChangedEventArgs pinargc = new PinChangedEventArgs();
            // In1 and In2 sit on the input side at heights 0.35 and 0.7, and the output is
            // centered on the other side.
            pinargc.NewPins.Add(new PinDefinition
            {
                Name = "In1",
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.Analog,
                DataType = DortaTor.TypeDefinitions.Plugins.EDataType.Control,
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new DortaTor.TypeDefinitions.Position(0.0f, 0.35),


            });

            pinargc.NewPins.Add(new PinDefinition
            {
                Name = "In2",
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.Analog,
                DataType = DortaTor.TypeDefinitions.Plugins.EDataType.Control,
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new DortaTor.TypeDefinitions.Position(0f, 0.7),

            });

            pinargc.NewPins.Add(new PinDefinition
            {
                Name = "Output",
                DataType = DortaTor.TypeDefinitions.Plugins.EDataType.Control,
                PinType = DortaTor.TypeDefinitions.Plugins.EPinType.Analog,
                IsSource = true,
                IsTarget = false,
                IsEnabled = true,
                RelativePosition = new DortaTor.TypeDefinitions.Position(1f, 0.5f),

                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)

            });

            Configure(this, pinargc);
        }

        /// <summary>
        /// Base handling runs first. Then each new property and each updated property goes through
        /// Configures in list order, so if both lists carry State, the updated value is applied
        /// last.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            foreach (var katiarow in args.NewProperties)
            {
                Configures(katiarow);
            }

            foreach (var katiarow in args.UpdatedProperties)
            {
                Configures(katiarow);
            }

            // For PackageBuilder blocks, both parameter sets and ComputeReference are sent after
            // every property change, and then the module parameters are pushed as a tune.
            if (Name.Contains("PackageBuilder"))
            {
                NotifyComputeEvent(new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference));
                NotifyTuneEvent(_moduleParameters);
            }
        }

        /// check if the input belongs to this block only and call respective method (based on input name)
        private void Configures(PluginProperty rowToProcess)
        {
            /// checking the name of the plugin with its property.

            if (rowToProcess.Name == "State")
            {
                // Converts with the current culture, so "3" gives 3 and the list then holds "XOR"
                // alone. A value outside 0 to 4 makes the CollectionOp index throw, and a
                // non-numeric string makes Convert throw.
                this.statevalue = Convert.ToInt32(rowToProcess.Value, System.Globalization.CultureInfo.CurrentCulture);
                (_abstractedParameters.SingleOrDefault(t => t.Name == rowToProcess.Name) as ListParameter).SelectedValues.Clear();
                (_abstractedParameters.SingleOrDefault(t => t.Name == rowToProcess.Name) as ListParameter).SelectedValues.Add(CollectionOp[this.statevalue]);

                //do the core module parameter block handling
                if (Name.Contains("PackageBuilder"))
                {
                    (_moduleParameters.SingleOrDefault(p => p.Name == "State") as NumericParameter).ModuleId = Uid;
                }
            }
        }
    }
}
