/*
 * Sets up a processing block with an audio input and a logic toggle input, plus matching audio and
 * logic count outputs. It also registers user settings for file saving, an offset, start and end
 * times, a moving-average window and an expected identifier. Of these properties, only "Max Files
 * Count" and "Save To File" are copied into same-named parameters here. Every call to the property
 * Configure overload stamps all Boolean, numeric and numeric-array module parameters with this
 * module's Uid, then calls ComputeAndTuneNotify.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.GPIOConditioning
{
    public abstract class ToggleCounter : BaseAlgorithm
    {
        public ToggleCounter()
        {
            AddNumericParam("Max Files Count", true, 3, 100, 3);
            AddBooleanParam("Save To File", true, true);
            // Delta lives only in _moduleParameters as a 32-bit integer defaulting to 3; no
            // property handled here updates it.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Delta",
                Value = 3,
                ModuleId = Uid,
                DataFormat = EDataFormat.Integer32
            });

            var pinArgs = new PinChangedEventArgs();
            // Inputs sit on the left edge and outputs on the right, paired by height: 0.35 for
            // audio and 0.7 for logic.
            pinArgs.NewPins.Add(InsertPin("Input", true, new Position(0, 0.35), EPinType.SampleAnalog, EDataType.Audio));
            pinArgs.NewPins.Add(InsertPin("Input_Toggle", true, new Position(0, 0.7), EPinType.SampleAnalog, EDataType.Logic));
            pinArgs.NewPins.Add(InsertPin("Output", false, new Position(1, 0.35), EPinType.SampleAnalog, EDataType.Audio));
            pinArgs.NewPins.Add(InsertPin("Count_Output", false, new Position(1, 0.7), EPinType.SampleAnalog, EDataType.Logic));
            Configure(this, pinArgs);
       
            var propArgs = new PluginPropertyChangedEventArgs();
            // The first two property names must match the parameter names exactly, because
            // Handle_NewProperties resolves those parameters by name with Single.
            propArgs.NewProperties.Add(AddPluginProperty("Max Files Count", 3, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propArgs.NewProperties.Add(AddPluginProperty("Save To File", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propArgs.NewProperties.Add(AddPluginProperty("Offset", 100, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propArgs.NewProperties.Add(AddPluginProperty("Start Time", 3, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propArgs.NewProperties.Add(AddPluginProperty("End Time", 40, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propArgs.NewProperties.Add(AddPluginProperty("Moving Avg Window Size (ms)", 9.542, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            propArgs.NewProperties.Add(AddPluginProperty("Expected Id", "urn:uuid:f508a179-0178-46c5-9316-0b793dcde475", EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // Runs the property overload during construction; properties are handled only if at
            // least one of them carries this module's Uid as owner.
            Configure(this, propArgs);
        }
        public override string ComputeReference => "3cd8d518-8f40-4597-a4c6-2f084c7bebbb";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string Caption => "Toggle Counter CN0379";
        
        public override string UiReference => "9f35fd9b-5d17-44e0-b5aa-9e8ccad18118";

        public override string DefaultExpandedUiReference => "";
        public override string TreeHierarchy => "_GPIO Conditioning";
        public override string Documentation =>
            "https://docs.example/resources/eval/user-guides/circuits-from-the-lab/cn0379";

        public override string Description => "CN";
        #region Plugin specifics

        /// <summary>
        ///     Determine when to refresh presentation pins and preferences
        /// </summary>
        /// <param name="sender">An instance of a module which should correspond to the processing owner</param>
        /// <param name="args">Event argument, exposing the specifics of an event</param>
        /// <seealso cref="EPluginPropertyType" />
        /// <seealso cref="EPluginProperties" />
        /// <seealso cref="PluginPropertyChangedEventArgs" />
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // The Uid check gates the whole list: if any property belongs to this module, every
            // property in that list is handled, including those from other owners.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var prop in args.NewProperties)
                {
                    Handle_NewProperties(prop);
                }
            }
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var prop in args.UpdatedProperties)
                {
                    Handle_NewProperties(prop);
                }
            }
            // Runs on every call, not only when a property matched; parameters of any other type
            // are left unchanged.
            foreach (var param in _moduleParameters)
            {
                if (param is BooleanParameter bp)
                {
                    bp.ModuleId = Uid;
                }
                else if (param is NumericParameter np)
                {
                    np.ModuleId = Uid;
                }
                else if (param is NumericArrayParameter nap)
                {
                    nap.ModuleId = Uid;
                }
            }
            ComputeAndTuneNotify();
        }

        private void Handle_NewProperties(PluginProperty pp)
        {
            // Names compare ordinally and case-sensitively, so any other name, such as Offset or
            // Start Time, falls through with no effect; Single throws if the parameter is missing
            // or duplicated.
            if (pp.Name == "Max Files Count")
            {
                _abstractedParameters.Where(t => t.Name == pp.Name).Single<IParameter>().As<NumericParameter>()
                    .Value =
                    Convert.ToDouble(pp.Value, CultureInfo.CurrentCulture);
                _abstractedParameters.Where(t => t.Name == pp.Name).Single<IParameter>().As<NumericParameter>()
                    .ModuleId = Uid;
            }
            else if (pp.Name == "Save To File")
            {
                // When the value is a string, Convert.ToBoolean accepts only "True" or "False" in
                // any case and throws FormatException for anything else.
                _abstractedParameters.Where(t => t.Name == pp.Name).Single<IParameter>().As<BooleanParameter>().Value =
                    Convert.ToBoolean(
                        pp.Value, CultureInfo.CurrentCulture);
                _abstractedParameters.Where(t => t.Name == pp.Name).Single<IParameter>().As<BooleanParameter>()
                    .ModuleId = Uid;
            }
        }

        #endregion
    }
}
