/*
 * Implements a scalar-addition processing block whose only user settings are a constant and the
 * number of input/output pairs, and keeps its pin layout and parameter lists in step with them.
 * Configure is the single entry point: new properties go through OnLoadProcess and updated
 * properties through OnReconfigurationProcess, and both refresh the module parameter ids and
 * tuning afterwards. A change to the pair count recomputes the pin layout in
 * GeneratePinChangedEventArgs, which re-spaces existing pins, adds missing In/Out pairs or deletes
 * surplus ones. The Constant value is mirrored in two parameter lists that share one name, so
 * OnLoadProcess must run before any reconfiguration can look it up.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Linq;
using System.Globalization;

using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    /// <summary>
    /// Abstract, so a concrete subclass supplies the rest of the BaseAlgorithm members; the
    /// properties here give fixed catalog strings plus the pair count.
    /// </summary>
    public abstract class ScalarAddition : BaseAlgorithm
    {
        #region Fields
        /// <summary>
        /// Current number of input/output pairs, read by GeneratePinChangedEventArgs; it starts at
        /// 1 and follows the InputsOutputs property value.
        /// </summary>
        private int _inputsOutputs;
        #endregion //Fields

        #region Constructors
        public ScalarAddition()
        {
            _inputsOutputs = 1;

            // Both settings are gathered into one event so a single Configure call can treat them
            // as newly loaded properties.
            var args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(AddPluginProperty("Constant", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty("InputsOutputs", _inputsOutputs, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Running Configure here is what creates the Constant parameters and the first pin
            // layout through OnLoadProcess.
            Configure(this, args);

            // Single throws unless exactly one property has this name, so the two properties added
            // above must keep their names.
            _pluginProperties.Single(t => t.Name == "InputsOutputs").Description = "Number of inputs/outputs";
            // Offers the generated collection bounded by 1 and 20 as the choices for the pair
            // count.
            _pluginProperties.Single(t => t.Name == "InputsOutputs").ItemSource = GenerateUIntCollection(1, 20);
        }

        #endregion //Constructors

        #region Properties
        public override string ComputeReference
        {
            get
            {
                return "AD::ScalarAddition::ExecutionCore::x64";
            }
        }

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        /// <summary>
        /// Reports the pair count as the repetition count, returning 0 rather than throwing when
        /// the InputsOutputs property is absent.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == "InputsOutputs"))
                {
                    return 0;
                }

                // Parsed with the invariant culture, whereas the load and reconfigure paths parse
                // with the current culture.
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "InputsOutputs").Value, CultureInfo.InvariantCulture);
            }
        }

        public override string Caption
        {
            get { return "Scalar Addition"; }
        }

        public override string UiReference
        {
            get { return "CollapsedUI_WithImageAndText"; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string TreeHierarchy
        {
            get { return "Arithmetic/ScalarAddition"; }
        }

        public override string Documentation
        {
            get { return "/AD.SigmaStudio.Plugins.Module.Algorithms.ArithmeticAndLogic/resources/ScalarAddition.htm"; }
        }

        public override string Description
        {
            get { return "N-Input Scalar Addition"; }
        }
        #endregion //Properties

        #region Methods
        /// <summary>
        /// The base class handles the event first, then this override dispatches on which list
        /// holds properties owned by this instance.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Properties belonging to other owners are ignored, so events shared between plugins
            // do not disturb this one.
            if (args.NewProperties.Any(t => t.OwnerUid == this.Uid))
            {
                OnLoadProcess(args);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == this.Uid))
            {
                OnReconfigurationProcess(args);
            }

            // Runs on every call, even when neither list held a property of this instance.
            UpdateModuleParamUid();
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Besides the base cleanup, both parameter lists are emptied, so a later load must add the
        /// Constant parameters again.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }
        #endregion //Methods

        #region private processFunctions
        /// <summary>
        /// Handles first-time properties: InputsOutputs rebuilds the pins and Constant creates its
        /// two parameter entries.
        /// </summary>
        private void OnLoadProcess(PluginPropertyChangedEventArgs args)
        {
            foreach (var p in args.NewProperties)
            {
                if (p.Name.Equals("InputsOutputs", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The field must be set before the layout is generated, because
                    // GeneratePinChangedEventArgs sizes everything from it.
                    _inputsOutputs = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);

                    var pinEvnt = GeneratePinChangedEventArgs();

                    NotifyPinChange(pinEvnt);
                }

                if (p.Name.Equals("Constant", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = p.Name,
                        Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                    // The value stored for the module is the constant as entered, matching
                    // the abstracted parameter; a constant of 0.25 stores 0.25.
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = p.Name,
                        Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        Offset = 0
                    });
                }

            }
        }

        /// <summary>
        /// Applies changed values to the stored plugin properties, then updates whichever derived
        /// state the property drives.
        /// </summary>
        private void OnReconfigurationProcess(PluginPropertyChangedEventArgs args)
        {
            foreach (var p in args.UpdatedProperties)
            {
                // The name match here is case-sensitive, unlike the case-insensitive checks that
                // follow.
                if (_pluginProperties.Any(t => t.Name == p.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == p.Name).Value = p.Value;
                }

                // Both the abstracted and the module parameter take a Constant change; Single
                // throws if OnLoadProcess never added the parameter.
                if (p.Name.Equals("Constant", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == p.Name) as NumericParameter).Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == p.Name) as NumericParameter).ModuleId = Uid;
                    (_moduleParameters.Single(t => t.Name == p.Name) as NumericParameter).Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture);
                }

                if (p.Name.Equals("InputsOutputs", StringComparison.CurrentCultureIgnoreCase))
                {
                    // As on load, the new count is stored before the pins are recomputed.
                    _inputsOutputs = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);

                    var pinEvnt = GeneratePinChangedEventArgs();

                    NotifyPinChange(pinEvnt);
                }
            }
        }

        /// <summary>
        /// Builds one event describing every pin change needed to reach _inputsOutputs pairs, with
        /// inputs on the left edge and outputs on the right.
        /// </summary>
        private PinChangedEventArgs GeneratePinChangedEventArgs()
        {
            var args = new PinChangedEventArgs();

            int numTargetPins = 0;
            int numSourcePins = 0;

            // Pins are counted by direction; any pin that is not a target counts as a source.
            foreach (var b in _pinDefinitions)
            {
                if (b.IsTarget)
                {
                    ++numTargetPins;
                }
                else
                {
                    ++numSourcePins;
                }
            }

            // Pins are spread evenly over the height; with 3 pairs the spacing is 0.25, placing
            // pins at 0.25, 0.5 and 0.75.
            var ySpacingLeft = 1.0 / (_inputsOutputs + 1.0);
            var ySpacingRight = 1.0 / (_inputsOutputs + 1.0);

            var prevIndex = -1;

            // Only pins that survive the new count are repositioned, the first ones in list order.
            for (var i = 0; i < Math.Min(_inputsOutputs, numTargetPins); i++)
            {
                // The search resumes after the previous match, so each pass picks the next target
                // pin in order.
                for (var j = prevIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        prevIndex = j;
                        break;
                    }
                }

                _pinDefinitions[prevIndex].RelativePosition = new Position(0.0, (i + 1) * ySpacingLeft);
                args.UpdatedPins.Add(_pinDefinitions[prevIndex]);
            }

            prevIndex = -1;

            for (var i = 0; i < Math.Min(_inputsOutputs, numSourcePins); i++)
            {
                for (var j = prevIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        prevIndex = j;
                        break;
                    }
                }

                _pinDefinitions[prevIndex].RelativePosition = new Position(1.0, (i + 1) * ySpacingRight);
                args.UpdatedPins.Add(_pinDefinitions[prevIndex]);
            }

            // New pairs are added only when existing inputs and outputs are balanced.
            if (numTargetPins == numSourcePins)
            {
                // Growing from 1 pair to 3 adds In1/Out1 at 0.5 and In2/Out2 at 0.75; names are
                // zero-based, so the first pair would be In0/Out0.
                for (var i = numTargetPins; i < _inputsOutputs; i++)
                {
                    args.NewPins.Add(new PinDefinition()
                    {
                        Name = "In" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 1) * ySpacingLeft),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(DortaTor.TypeDefinitions.Plugins.IChannel)
                    }
                    );

                    args.NewPins.Add(new PinDefinition()
                    {
                        Name = "Out" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (i + 1) * ySpacingRight),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(DortaTor.TypeDefinitions.Plugins.IChannel)
                    });
                }
            }


            // Deletion walks backward from the end of the list, so the last pins of each direction
            // are removed first.
            prevIndex = _pinDefinitions.Count;


            // Shrinking from 3 inputs to 1 runs twice, marking the last and then the
            // second-to-last target pin for deletion.
            for (; numTargetPins > _inputsOutputs; numTargetPins--)
            {
                for (var i = prevIndex - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        prevIndex = i;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[prevIndex]);
            }

            prevIndex = _pinDefinitions.Count;

            for (; numSourcePins > _inputsOutputs; numSourcePins--)
            {
                for (var i = prevIndex - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        prevIndex = i;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[prevIndex]);
            }

            // The assembled event goes through Configure before it is returned, and the caller
            // then also passes it to NotifyPinChange.
            Configure(this, args);

            return args;
        }
        #endregion //private processFunctions
    }
}
