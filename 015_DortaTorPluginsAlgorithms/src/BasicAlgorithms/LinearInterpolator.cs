/*
 * Defines an abstract processing-category algorithm plugin whose pin layout follows a NumberOfPins
 * property. The constructor registers numeric parameters and two initial control pins, then sends
 * a batch of plugin properties through Configure. Configure routes each new or updated property to
 * SetProperty, stamps Uid on the module parameters, and then calls ComputeAndTuneNotify. A
 * NumberOfPins change stores the count and lets FixPinDefinitions spread, add or delete pins
 * evenly along the left (target) and right (source) edges, and NotifyPinChange then publishes the
 * result. The Y bounds, x-values and point count are copied into same-named entries of
 * _abstractedParameters.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Abstract, so it is only used through derived types; the members shown here are shared setup
    /// and property handling.
    /// </summary>
    public abstract class LinearInterpolator : BaseAlgorithm
    {
        /// <summary>
        /// Pin count per side, starting at 1; only SetProperty overwrites it (on NumberOfPins), and
        /// FixPinDefinitions reads it for spacing, additions and deletions.
        /// </summary>
        int numPoints = 1;
        /// <summary>
        /// Default x-values; this list reference is passed to AddNumericArrayParam, the X Values
        /// module parameter and the X Values plugin property.
        /// </summary>
        List<double> xValues= new List<double> { 1, 2, 3, 4, 5 };

        public override string ComputeReference => "BasicAlgorithms.Algorithm";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override int RepCount
        {
            get
            {
                // Reports 0 when no property named NumberOfPins exists, instead of reading Value
                // from a null FirstOrDefault result.
                if (!_pluginProperties.Any(t => t.Name == "NumberOfPins"))
                {
                    return 0;
                }
                // Parsed with the invariant culture, while SetProperty parses the same property
                // with the current culture.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumberOfPins").Value, CultureInfo.InvariantCulture);
            }
        }

        public override string Caption => "LinearInterpolator";

        public override string UiReference => "BasicAlgorithms.LinearInterpolator.uiml";

        public override string DefaultExpandedUiReference => "AD2355.Assets.LinearInterpolator.uiml";

        public override string TreeHierarchy => "S/S/LinearInterpolator";

        public override string Documentation => "BasicAlgorithms.LinearInterpolator";

        public override string Description => "LinearInterpolator";



        public LinearInterpolator()
        {
            AddNumericParam("Max Y Value", true, -14.14, 15.99, 5);
            AddNumericParam("Min Y Value", true, -15.99, 14.94, -0.06);
            AddNumericParam("Number of interpolation points", true, 2, 100, 5);
            AddNumericArrayParam("X Values", true, xValues);



            // Each module parameter gets the current Uid and the shared group; Configure reassigns
            // ModuleId on all numeric parameters later, so the stamp is refreshed on every
            // property change.
            _moduleParameters.Add(new NumericArrayParameter
            {
                Name = "X Values",
                Mode = EPackageMode.MemWrite | EPackageMode.MemWrite,
                DataFormat = EDataFormat.FixPoint16d16,
                Values = xValues,
                Group = "LinearInterpolator#",
                ModuleId = Uid
            });

            _moduleParameters.Add(new NumericParameter
            {
                Name = "Max Y Value",
                Mode = EPackageMode.MemWrite | EPackageMode.MemWrite,
                DataFormat = EDataFormat.FixPoint16d16,
                Value = 127.999999940395,
                Group = "LinearInterpolator#",
                ModuleId = Uid
            });

            _moduleParameters.Add(new NumericParameter
            {
                Name = "Min Y Value",
                Mode = EPackageMode.MemWrite | EPackageMode.MemWrite,
                DataFormat = EDataFormat.FixPoint16d16,
                Value = 1,
                Group = "LinearInterpolator#",
                ModuleId = Uid
            });

            // No plugin property carries this name, so SetProperty never changes this slope value.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Slope between each of the interpolated points of the linear interpolation function",
                Mode = EPackageMode.MemWrite | EPackageMode.MemWrite,
                DataFormat = EDataFormat.FixPoint16d16,
                Value = 2.38,
                Group = "LinearInterpolator#",
                ModuleId = Uid
            });


            var eventArguments = new PinChangedEventArgs();

            // PinIn is a target on the left edge and ExecutePin a source on the right, both at
            // height 0.5, which is where FixPinDefinitions puts a single pin per side (1 / (1 +
            // 1)).
            eventArguments.NewPins.Add(InsertPin("PinIn", true, new Position(0, 0.5), EPinType.Digital, EDataType.Control));
            eventArguments.NewPins.Add(InsertPin("ExecutePin", false, new Position(1.0, 0.5), EPinType.Digital, EDataType.Control));

            // The pin batch is configured before the property batch; the NumberOfPins property
            // applied later runs FixPinDefinitions over whatever _pinDefinitions holds at that
            // moment.
            Configure(this, eventArguments);
            var newPluginProps = new PluginPropertyChangedEventArgs();
            newPluginProps.NewProperties.Add(new PluginProperty()
            {
                Name = "NumberOfPins",
                Value = numPoints,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Serves as a way to set the number of interpolation points for the linear interpolator. The lines of code corresponding to this function are used to transverse or iterate over an array containing a specified integer from 1 - 24. ",
                ItemSource = GenerateUIntCollection(1, 24)
            });


            // Each of these names matches a branch in SetProperty, which copies the value into the
            // same-named entry of _abstractedParameters.
            newPluginProps.NewProperties.Add(AddPluginProperty("Max Y Value", 5, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            newPluginProps.NewProperties.Add(AddPluginProperty("Min Y Value", -0.06, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            newPluginProps.NewProperties.Add(AddPluginProperty("Number of interpolation points", 5, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            newPluginProps.NewProperties.Add(AddPluginProperty("X Values", xValues, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Runs the override below, so every property in this batch passes through SetProperty.
            Configure(this, newPluginProps);
        }
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling comes first; the local steps after it apply each property and restamp
            // ModuleId.
            base.Configure(sender, args);
            // New properties are applied before updated ones, so when both lists hold the same
            // name the updated value is the one left in place.
            foreach (var property in args.NewProperties)
            {
                SetProperty(property);
            }
            foreach (var property in args.UpdatedProperties)
            {
                SetProperty(property);
            }

            // Stamps the current Uid on every numeric and numeric-array module parameter;
            // parameters of other kinds are left unchanged.
            foreach (var parameter in _moduleParameters)
            {
                if (parameter is NumericParameter numParam)
                {
                    numParam.ModuleId = Uid;
                    continue;
                }
                if(parameter is NumericArrayParameter numArr)
                {
                    numArr.ModuleId = Uid;
                    continue;
                }
            }
            // Runs once per Configure call, after all properties and ModuleIds have been applied.
            ComputeAndTuneNotify();
        }

        protected int NumPoints
        {
            get
            {
                // Single throws InvalidOperationException when no property, or more than one, has
                // this name; the value is parsed with the current culture.
                return Convert.ToInt32(PluginProperties.ToList().Single(t => t.Name == "Number of interpolation points").Value, CultureInfo.CurrentCulture);
            }
        }

        private void SetProperty(PluginProperty i)
        {
            // Only this name is compared case-insensitively; the other branches need an exact
            // match.
            if (i.Name.Equals("NumberOfPins", StringComparison.CurrentCultureIgnoreCase))
            {
                // The count is stored first because FixPinDefinitions reads numPoints for spacing,
                // additions and deletions.
                numPoints = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);
                // FixPinDefinitions already hands the change to Configure; the same event args are
                // then published through NotifyPinChange.
                var eventArgs = FixPinDefinitions();
                NotifyPinChange(eventArgs);
                return;
            }
            // Both bounds are converted to double with the current culture and written, together
            // with Uid, into the same-named entry of _abstractedParameters rather than
            // _moduleParameters.
            if (i.Name == "Max Y Value" || i.Name == "Min Y Value")
            {
                (_abstractedParameters.SingleOrDefault(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.SingleOrDefault(t => t.Name == i.Name) as NumericParameter).ModuleId = Uid;
                return;
            }
            // The property value is used as a List<double> for the array parameter's Values, and
            // the entry is stamped with Uid.
            if (i.Name == "X Values")
            {
                (_abstractedParameters.SingleOrDefault(t => t.Name == i.Name) as NumericArrayParameter).Values = i.Value as List<double>;
                (_abstractedParameters.SingleOrDefault(t => t.Name == i.Name) as NumericArrayParameter).ModuleId = Uid;
                return;
            }
            // Unlike the Y bounds, this branch sets only Value and leaves ModuleId as it was;
            // names matching no branch are ignored.
            if (i.Name == "Number of interpolation points")
            {
                (_abstractedParameters.SingleOrDefault(t => t.Name == i.Name) as NumericParameter).Value = Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
                return;
            }
        }

        /// <summary>
        /// Builds a single pin change that repositions, adds and deletes pins, moving each side
        /// toward numPoints evenly spaced pins.
        /// </summary>
        private PinChangedEventArgs FixPinDefinitions()
        {
            var eventArgs = new PinChangedEventArgs();
            // Targets are inputs on the left edge; every non-target pin is counted as a source.
            var targetCount = 0;
            var sourceCount = 0;
            foreach (var pd in _pinDefinitions)
            {
                if (pd.IsTarget)
                {
                    targetCount++;
                }
                else
                {
                    sourceCount++;
                }
            }
            // Pin k (from 1) sits at k / (numPoints + 1) of the height; numPoints 3 gives spacing
            // 0.25 and pins at 0.25, 0.5 and 0.75, with equal gaps top and bottom.
            var distLeft = 1.0 / (numPoints + 1.0);
            var distRight = 1.0 / (numPoints + 1.0);

            var index = -1;
            // Repositions the first min(numPoints, targetCount) targets in list order; index
            // carries over, so each inner search resumes just after the previous target found.
            for (int i = 0; i < Math.Min(numPoints, targetCount); i++)
            {
                for (int j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }

                _pinDefinitions[index].RelativePosition = new Position(0, (i + 1) * distLeft);
                eventArgs.UpdatedPins.Add(_pinDefinitions[index]);
            }

            index = -1;
            // Same forward walk for sources, placed on the right edge at x = 1.
            for (int i = 0; i < Math.Min(numPoints, sourceCount); i++)
            {
                for (int j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                _pinDefinitions[index].RelativePosition = new Position(1, (i + 1) * distRight);
                eventArgs.UpdatedPins.Add(_pinDefinitions[index]);
            }
            // New pins are added in In_/Out_ pairs, so this step runs only when both sides hold
            // the same count; names continue from that count, e.g. one pin per side and numPoints
            // 3 adds In_1, Out_1, In_2, Out_2.
            if (targetCount == sourceCount)
            {
                for (var i = targetCount; i < numPoints; i++)
                {
                    eventArgs.NewPins.Add(
                        new PinDefinition
                        {
                            Name = "In_" + i.ToString(CultureInfo.CurrentCulture),
                            PinType = EPinType.Digital,
                            DataType =EDataType.Control,
                            IsTarget = true,
                            IsSource = false,
                            IsEnabled = true,
                            RelativePosition = new Position(0, (i + 1) * distLeft),
                            ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                            type = typeof (IChannel)
                        });
                    eventArgs.NewPins.Add(
                        new PinDefinition
                        {
                            Name = "Out_" + i.ToString(CultureInfo.CurrentCulture),
                            PinType = EPinType.Digital,
                            DataType =EDataType.Control,
                            IsTarget = false,
                            IsSource = true,
                            IsEnabled = true,
                            RelativePosition = new Position(1, (i + 1) * distRight),
                            ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                            type = typeof (IChannel)
                        });

                }
            }
            // Searching backwards from past the end removes targets from the tail: five targets
            // with numPoints 2 loops three times and deletes the last three targets.
            index = _pinDefinitions.Count;
            for (var i = targetCount; i > numPoints; i--)
            {
                for(var j=index-1; j>=0; j--)
                {
                    if(_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                eventArgs.DeletedPins.Add(_pinDefinitions[index]);
            }
            index = _pinDefinitions.Count;
            // Same tail-first removal for sources, so the sources kept are the first numPoints,
            // exactly the ones repositioned above.
            for (var i = sourceCount; i > numPoints; i--)
            {
                for (var j = index-1; j >=0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                eventArgs.DeletedPins.Add(_pinDefinitions[index]);
            }
            // The change is applied through the pin-change Configure overload before it is
            // returned, so the caller's NotifyPinChange publishes a change that has already been
            // configured.
            Configure(this, eventArgs);

            return eventArgs;
        }
    }
}
