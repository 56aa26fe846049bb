/*
 * Defines an abstract logic-gate node whose single dropDown setting picks one of five operations
 * (and, or, xor, nand, nor) by index. The constructor registers a list parameter, an optional
 * memory-write numeric parameter and a default plugin property of 0. It then sends that property
 * through Configure, so the list selection is filled before four digital inputs and one output pin
 * are added. Configure passes every new or updated property to AriOne, which turns the value into
 * an index and mirrors it into the list selection. When the name contains "Module", Configure then
 * raises compute and tune events with the current parameters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    [ModuleId(@"A01019")]
    public abstract class ABInCDOutAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Operation names in index order; the dropDown value is an index into this list, so 0
        /// selects "and" and 4 selects "nor".
        /// </summary>
        private List<string> _dropdownItems;

        /// <summary>
        /// Index of the selected operation, written only by AriOne from the dropDown property.
        /// </summary>
        private int _statevalue;

        protected int statevalue
        {
            get
            {
                return _statevalue;
            }
            set
            {
                if (value != _statevalue)
                {
                    _statevalue = value;
                }
            }
        }

        public ABInCDOutAlgorithm()
        {
            _dropdownItems = new List<string>
            {
                "and",
                "or",
                "xor",
                "nand",
                "nor"
            };

            var parameter = new PluginPropertyChangedEventArgs();

            // The list parameter must exist before the Configure call below, because AriOne looks
            // it up by name and dereferences the result.
            _abstractedParameters.Add(
                new ListParameter(_dropdownItems)
                {
                    Name = "dropDown",
                    ModuleId = Uid
                });

            // Only instances whose Name contains "Module" get module parameters; AriOne and
            // Configure test the same condition before touching them.
            if (Name.Contains("Module"))
            {
                // Starts at 0 with offset 0 in MemWrite mode, matching the default property value
                // below.
                _moduleParameters.Add(new NumericParameter
                {
                    Name = "dropDown",
                    Value = 0,
                    ModuleId = Uid,
                    Offset = 0,
                    Mode = EPackageMode.MemWrite,
                    Group = "Control"
                });
            }

            // Default value 0 selects "and" once this property is applied through Configure.
            parameter.NewProperties.Add(new PluginProperty
            {
                Name = "dropDown",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });


            // Applying the default through the normal path fills the list selection and, for
            // "Module" instances, raises the first compute and tune events.
            Configure(this, parameter);

            var pin = new PinChangedEventArgs();
            // The four inputs are spaced 0.15 apart down the left edge, from 0.25 to 0.7, and the
            // single output sits on the right edge at 0.45.
            pin.NewPins.Add(InsertPin("in0", true, new Position(0, 0.25), EPinType.Digital, EDataType.Control));
            pin.NewPins.Add(InsertPin("in1", true, new Position(0, 0.4), EPinType.Digital, EDataType.Control));
            pin.NewPins.Add(InsertPin("in2", true, new Position(0, 0.55), EPinType.Digital, EDataType.Control));
            pin.NewPins.Add(InsertPin("in3", true, new Position(0, 0.7), EPinType.Digital, EDataType.Control));
            pin.NewPins.Add(InsertPin("out0", false, new Position(1, 0.45), EPinType.Digital, EDataType.Control));
            Configure(this, pin);
        }

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;


        public override string Caption => "ABCD Out";

        public override string UiReference => "DortaTor.Devices.Core.Plugins.dll\\DortaTor.Devices.Core.Plugins.UI.UiTwoPinAlgorithmRepresentation.uxml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "Arithmetic and Logic";

        public override string Documentation => @"Location\ABCD_Out_Operation.html";

        public override string Description => @"The ABCDOut is a dual-input logic module designed to handle basic logical operations AND, OR, XOR, NAND, and NOR. It accepts two inputs, *a* and *b*, and outputs results *c* and *c_not*
The algorithm is configured using the dropDown dropdown box, with a default of 'AND'. This can be changed by either typing into its value in Properties or right-clicking on the node in the diagram and selecting Properties, with the latter having a dropdown selection view.";

        /// <summary>
        /// Runs the base handling first, then applies every new and every updated property without
        /// filtering by owner; AriOne ignores any name other than dropDown.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            foreach (var param in args.NewProperties)
            {
                AriOne(param);
            }

            foreach (var param in args.UpdatedProperties)
            {
                AriOne(param);
            }

            // The notifications go out only after all properties are applied, so listeners see the
            // final selection.
            if (Name.Contains("Module"))
            {
                var computeEventArgs = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
                NotifyComputeEvent(computeEventArgs);
                NotifyTuneEvent(_moduleParameters);
            }
        }

        /// <summary>
        /// Example: a value of "2" converts to index 2, and the list selection is cleared and set
        /// to "xor". Values outside 0 to 4 make the list indexer throw ArgumentOutOfRangeException
        /// after statevalue has already changed.
        /// </summary>
        private void AriOne(PluginProperty param)
        {
            if (param.Name == "dropDown")
            {
                // Conversion uses the current culture, so a string value is parsed under the local
                // number format.
                statevalue = Convert.ToInt32(param.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.SingleOrDefault(t => t.Name == param.Name) as ListParameter).SelectedValues.Clear();
                (_abstractedParameters.SingleOrDefault(t => t.Name == param.Name) as ListParameter).SelectedValues.Add(_dropdownItems[statevalue]);

                // Reasserts the numeric parameter's ModuleId from Uid, relying on that parameter
                // having been added in the constructor under the same "Module" condition.
                if (Name.Contains("Module"))
                {
                    (_moduleParameters.SingleOrDefault(t => t.Name == "dropDown") as NumericParameter).ModuleId = Uid;
                }
            }
        }
    }
}
