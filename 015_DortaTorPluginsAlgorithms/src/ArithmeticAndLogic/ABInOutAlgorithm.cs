/*
 * Defines an abstract comparison node whose dropDown setting picks one of four comparisons (=, ≠,
 * >, <) by index. The constructor first adds two digital input pins and one output pin, each given
 * a channel name registered from a new AudioChannel. It then creates the list parameter, an
 * optional memory-write numeric parameter for "Module" instances, and a default plugin property of
 * 0. Configure applies dropDown values through AriTwo, but only for property batches that contain
 * a property owned by this instance. For "Module" instances, Configure then raises compute and
 * tune events.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    [ModuleId(@"A01018")]
    public abstract class ABInOutAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Comparison symbols in index order: 0 is "=", 1 is "≠", 2 is "&gt;" and 3 is "&lt;".
        /// </summary>
        private List<string> _dropdownItems;

        /// <summary>
        /// Index of the selected comparison, written only by AriTwo.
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
                _statevalue = value;
            }
        }

        public ABInOutAlgorithm()
        {
            _dropdownItems = new List<string>
            {
                "=",
                "≠",
                ">",
                "<"
            };

            var parameter = new PluginPropertyChangedEventArgs();
            var pin = new PinChangedEventArgs();
            // The inputs sit on the left edge at 0.35 and 0.7 and are targets only; the output on
            // the right edge at 0.45 is a source only.
            pin.NewPins.Add(new PinDefinition
            {
                Name = "in0",
                PinType = EPinType.Digital,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.35),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pin.NewPins.Add(new PinDefinition
            {
                Name = "in1",
                PinType = EPinType.Digital,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.7),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pin.NewPins.Add(new PinDefinition
            {
                Name = "out",
                PinType = EPinType.Digital,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.45),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            Configure(this, pin);

            _abstractedParameters.Add(
                new ListParameter(_dropdownItems)
                {
                    Name = "dropDown",
                    ModuleId = Uid
                });

            // Seeds the selection with the first item, "=", to match the default index 0; AriTwo
            // clears the selection before adding its own value.
            foreach (string item in _dropdownItems)
            {
                (_abstractedParameters.SingleOrDefault(t => t.Name == "dropDown") as ListParameter).SelectedValues.Add(_dropdownItems.First());
            }

            // Only instances whose Name contains "Module" get the memory-write numeric parameter;
            // AriTwo and Configure test the same condition before using it.
            if (Name.Contains("Module"))
                _moduleParameters.Add(new NumericParameter()
                {
                    Name = "dropDown",
                    Value = 0,
                    ModuleId = Uid,
                    Offset = 0,
                    Mode = EPackageMode.MemWrite,
                    Group = "Algorithms/Fixed Math/Bitwise Ops/Bitwise Operations"
                });

            // The default is stored in _pluginProperties rather than in the event args, so the
            // Configure call below carries no properties and AriTwo does not run from the
            // constructor.
            _pluginProperties.Add(new PluginProperty
            {
                Name = "dropDown",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // With empty args this call runs only the base handling and, for "Module" instances,
            // raises the first compute and tune events.
            Configure(this, parameter);
        }

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Compare";

        public override string UiReference => "DortaTor.Devices.Core.Plugins.dll\\DortaTor.Devices.Core.Plugins.UI.UiTwoPinAlgorithmRepresentation.uxml";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "Arithmetic and Logic";

        public override string Documentation => @"Location\AB_IN_OUT_Operation.html";

        public override string Description => @"Compare is a logic module, that compare two inputs. And has two inputs and one output. This module compares two values.
The algorithm is configured using the dropDown dropdown box, with a default of '='. This can be changed by either typing into its value in Properties or right-clicking on the node in the diagram and selecting Properties, with the latter having a dropdown selection view.";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // A batch is applied only if at least one of its properties belongs to this Uid, and
            // then every property in that list is passed on, including any owned by others. New
            // properties take precedence: when any new property matches, the updated ones in the
            // same args are skipped.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var param in args.NewProperties)
                {
                    AriTwo(param);
                }
            }
            else if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var param in args.UpdatedProperties)
                {
                    AriTwo(param);
                }
            }

            // For "Module" instances the notifications are raised on every call, even when no
            // property was applied.
            if (Name.Contains("Module"))
            {
                var computeEventArgs = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
                NotifyComputeEvent(computeEventArgs);
                NotifyTuneEvent(_moduleParameters);
            }
        }

        /// <summary>
        /// Example: a value of 3 gives index 3 and selects "&lt;". The lookup must find the
        /// dropDown ListParameter, and values outside 0 to 3 make the indexer throw after
        /// statevalue has already been set.
        /// </summary>
        private void AriTwo(PluginProperty param)
        {
            if (param.Name == "dropDown")
            {
                // Conversion uses the current culture, so string values follow the local number
                // format.
                statevalue = Convert.ToInt32(param.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.SingleOrDefault(t => t.Name == param.Name) as ListParameter).SelectedValues.Clear();
                (_abstractedParameters.SingleOrDefault(t => t.Name == param.Name) as ListParameter).SelectedValues.Add(_dropdownItems[statevalue]);

                // Refreshes the numeric parameter's ModuleId from Uid, relying on the parameter
                // added in the constructor under the same "Module" condition.
                if (Name.Contains("Module"))
                    (_moduleParameters.SingleOrDefault(t => t.Name == "dropDown") as NumericParameter).ModuleId = Uid;
            }
        }
    }
}
