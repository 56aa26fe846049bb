/*
 * Defines an abstract surround-processing block with two input pins, five output pins, and two
 * user settings for sample rate and output-channel count. The constructor registers the parameters
 * and builds the named numeric module parameters. It then inserts the pins and pushes both the pin
 * message and the property message through Configure. Configure copies incoming property values
 * into the stored plugin properties and the matching list parameters, stamps this instance's Uid
 * on the module parameters, and ends with ComputeAndTuneNotify. Parameters must exist before the
 * property Configure runs, because it looks them up by name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Gain
{
    public abstract class ZendaTix : BaseAlgorithm
    {

        /// <summary>
        /// Sample-rate choices. The first entry, "48000", is the default for both the Frequency
        /// list parameter and the Frequency plugin property.
        /// </summary>
        Collection<string> AudioFrequency = new Collection<string>() { "48000", "96000" };
        /// <summary>
        /// Output-count choices "1" through "10". The first entry, "1", is the default, and the
        /// last matches the maximum of 10 stated in Description.
        /// </summary>
        Collection<string> NumOutputs = new Collection<string>() { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };

        public ZendaTix()
        {
            // A numeric and a list parameter are both registered as "Frequency": the numeric one
            // goes to the module parameters, so the Single lookups on _abstractedParameters find
            // only the list.
            AddNumericParam("Frequency", false, 1, 100000, 48000);
            // The initial selection holds only the first choice, so a new instance starts at
            // "48000".
            AddListParam("Frequency", true, AudioFrequency, new List<string> { AudioFrequency.First()});
            AddListParam("numOutputChannels", true, NumOutputs, new List<string> { NumOutputs.First() });

            // Must run before the property Configure below, which stamps Uid on every entry of
            // _moduleParameters that it finds.
            InitializeParameters();

            // Collects every new pin into one event, so a single Configure call announces all
            // seven.
            PinChangedEventArgs pinChangedMsg = new PinChangedEventArgs();
            // Inputs sit at x 0 and outputs at x 1.
            pinChangedMsg.NewPins.Add(InsertPin("Left Input", true, new Position(0, 0.35), EPinType.Analog));
            pinChangedMsg.NewPins.Add(InsertPin("Right Input", true, new Position(0, 0.70), EPinType.Analog));

            // The five output y values step by roughly one sixth (0.166, 0.333, 0.5, 0.666,
            // 0.833). That is why 3/6.0 is used for the middle pin.
            pinChangedMsg.NewPins.Add(InsertPin("Left Output", false, new Position(1, 0.166), EPinType.Analog));
            pinChangedMsg.NewPins.Add(InsertPin("Right Output", false, new Position(1, 0.333), EPinType.Analog));

            pinChangedMsg.NewPins.Add(InsertPin("Cwoofer Output", false, new Position(1, 3/6.0), EPinType.Analog));

            pinChangedMsg.NewPins.Add(InsertPin("Fronl Left Output", false, new Position(1, 0.666), EPinType.Analog));
            pinChangedMsg.NewPins.Add(InsertPin("Fronl Right Output", false, new Position(1, 0.833), EPinType.Analog));

            Configure(this, pinChangedMsg);

            // Passing both new properties through Configure runs SetSynchProperty on each. This
            // writes "1" and "48000" into the list parameters' SelectedValues and sets their
            // ModuleId.
            PluginPropertyChangedEventArgs propertyChangedMessage = new PluginPropertyChangedEventArgs();
            propertyChangedMessage.NewProperties.Add(AddPluginProperty("numOutputChannels", NumOutputs.ElementAt(0), EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propertyChangedMessage.NewProperties.Add(AddPluginProperty("Frequency", AudioFrequency.ElementAt(0), EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            Configure(this, propertyChangedMessage);
        }

        public override string ComputeReference => "HD Audio SigmaStudio ";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "RALDAREN Surround";

        public override string UiReference => "ZendaTix";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "/Algorithms/Processing/Gain/Surround";

        public override string Documentation => "ZendaTix-1.html";

        public override string Description => "Surround Sound  \r\n \r\n" +
                                                "The DORTATOR Surround algorithm creates synthetic" +
                                                " stereo outputs for virtual rear speakers and center/subwoofer" +
                                                " speakers from two stereo input channels. The" +
                                                " `numOutputChannels` parameter controls number of output channels." +
                                                " Adding Frequency control. Double CustomModule parameter indexes with" +
                                                " added Frequency and Mixer/Filter parameters. Max number of output " +
                                                "for which the algorithm supports is 10";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs before the local sync and the final notify.
            base.Configure(sender, args);

            #region Plugin Property
            // The check only asks whether any property in the batch belongs to this Uid. Once that
            // is true, every property in the batch goes to SetSynchProperty.
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var newProp in args.NewProperties)
                {
                    SetSynchProperty(newProp);
                }
            }
            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var updatedProp in args.UpdatedProperties)
                {
                    SetSynchProperty(updatedProp);
                }
            }
            #endregion

            // Sets ModuleId to the current Uid on boolean, numeric and numeric-array parameters;
            // any other parameter type keeps its existing ModuleId.
            foreach (var param in _moduleParameters)
            {
                if (param is BooleanParameter bParam)
                {
                    bParam.ModuleId = Uid;
                }
                else if (param is NumericParameter nParam)
                {
                    nParam.ModuleId = Uid;
                }
                else if (param is NumericArrayParameter naParam)
                {
                    naParam.ModuleId = Uid;
                }
            }

            // these need to be last after all the synch is complete.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Copies the value into the stored plugin property of the same name, if there is one. For
        /// "numOutputChannels" or "Frequency" it also replaces the list parameter's selection with
        /// the value as a string; for example, 96000 becomes SelectedValues ["96000"]. Single
        /// throws if no abstracted parameter, or more than one, has that name.
        /// </summary>
        private void SetSynchProperty(PluginProperty property)
        {
            // make sure its in there and update it.
            if (_pluginProperties.Any(t => t.Name == property.Name))
            {
                // The Any check above keeps SingleOrDefault from returning null here, but it still
                // throws if two stored properties share the name.
                _pluginProperties.SingleOrDefault(t => t.Name == property.Name).Value =
                    property.Value;
            }

            if (property.Name == "numOutputChannels" || property.Name == "Frequency")
            {
                (_abstractedParameters.Single(t => t.Name == property.Name) as ListParameter).SelectedValues.Clear();
                (_abstractedParameters.Single(t => t.Name == property.Name) as ListParameter).SelectedValues.Add(
                    Convert.ToString(property.Value, CultureInfo.CurrentCulture));
                (_abstractedParameters.Single(t => t.Name == property.Name) as ListParameter).ModuleId = Uid;
                return;
            }

            if (property.Name == "Frequency")
            {
                (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value =
                    Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
            }
        }

        /// <summary>
        /// Adds 29 numeric module parameters, each starting at 0 and owned by this Uid. There are
        /// four "param_1" to "param_4" in TargetDefined format, ten scalars in FixPoint8d24, and
        /// fifteen Array_ entries in TargetDefined.
        /// </summary>
        private void InitializeParameters()
        {
            string[] sampleableParam = new string[] { "Param_THETA", "Param_PHI", "Param_AMP",
                    "Param_SAIN", "Param_MOUT", "Param_CBI_0_1",
                    "Param_CBI_0_2","Param_CBI_1_1","Param_CBI_1_2","Param_SP_O_0" };

            string[] samplableArray = new string[] {"Array_all_channel_path_0_Vol_ab_l0",
                    "Array_all_channel_path_0_Vol_ab_l1",
                    "Array_all_channel_path_0_Saf", "Array_all_channel_path_1_Vol_ab_l0",
                    "Array_all_channel_path_1_Vol_ab_l1",
                    "Array_all_channel_path_1_Saf",
                    "Array_all_channel_path_2_Vol_ab_l0",
                    "Array_all_channel_path_2_Vol_ab_l1",
                    "Array_all_channel_path_2_Saf",
            "Array_left_path_Vol_ab_l0",
            "Array_left_path_Vol_ab_l1",
            "Array_left_path_Vol_ab_l2",
            "Array_left_path_Vol_ab_l3",
            "Array_left_path_Saf",
            "Array_left_HPF_Switch" };

            // Runs i = 1 to 4 inclusive, so the names start at "param_1".
            for (var i = 1; i <= 4; i++)
            {
                _moduleParameters.Add(new NumericParameter
                {
                    Name = "param_" + i.ToString(),
                    Value = 0,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.TargetDefined,

                });
            }
            for (int i = 0; i < sampleableParam.Count(); i++)
            {
                _moduleParameters.Add(new NumericParameter
                {
                    Name = sampleableParam[i],
                    Value = 0,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.FixPoint8d24
                });
            }
            // Each Array_ name becomes a plain NumericParameter rather than a
            // NumericArrayParameter, so Configure handles it through its numeric branch.
            for (int i = 0; i < samplableArray.Count(); i++)
            {
                _moduleParameters.Add(new NumericParameter
                {
                    Name = samplableArray[i],
                    Value = 0,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.TargetDefined
                });
            }
        }


    }
}
