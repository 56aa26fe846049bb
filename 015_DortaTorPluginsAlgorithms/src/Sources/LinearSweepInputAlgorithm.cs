/*
 * Sets up a sine-sweep source plugin. The constructor registers five numeric parameters and five
 * zero-valued module parameters, adds pins named Output and Clock, and then pushes four
 * user-setting properties through Configure. Configure runs the base handling and copies each new
 * or updated property whose name matches a parameter into that parameter as a double. It also
 * stamps this instance's Uid on that parameter and on a paired module parameter, then calls
 * ComputeAndTuneNotify. Because the constructor calls Configure itself, the module parameters must
 * be added before that call.
 */
using DortaTor.TypeDefinitions;
using System;
using System.Linq;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources
{
    public abstract class LinearSweepInputAlgorithm : BaseAlgorithm
    {
        #region Constructor

        public LinearSweepInputAlgorithm()
        {
            // The last argument of each call equals the value the matching property is given
            // below, for example 20 for F1 and 20000 for F2.
            AddNumericParam("F1", true, 0.5, 24000, 20);
            AddNumericParam("F2", true, 0.5, 24000, 20000);
            AddNumericParam("Fsi", true, 2, 48000, 4);
            // Sweep
            AddNumericParam("Sweep Ratio / s", true, 1, 500, 5);
            // Fs gets no property in this constructor, so its parameter value only changes when a
            // later Configure call carries a property named Fs.
            AddNumericParam("Fs", true, 1, 100000, 48000);

            // These start at 0, and within this class only their ModuleId is rewritten, in
            // CheckUpdatedProperty. They must exist before the property Configure call runs,
            // because the lookups there use Single.
            _moduleParameters.Add(new NumericParameter { Name = "CurrFi", Value = 0, ModuleId = Uid, });
            _moduleParameters.Add(new NumericParameter { Name = "Real", Value = 0, ModuleId = Uid, });
            _moduleParameters.Add(new NumericParameter { Name = "Imaginary", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined, });
            _moduleParameters.Add(new NumericParameter { Name = "Magnitude", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined, });
            _moduleParameters.Add(new NumericParameter { Name = "Phase", Value = 0, ModuleId = Uid, });

            // Both pins are reported through one PinChangedEventArgs, so a single Configure call
            // announces them together.
            var changedEvent = new PinChangedEventArgs();
            changedEvent.NewPins.Add(InsertPin("Output", true, new Position(0, 0.5)));
            changedEvent.NewPins.Add(InsertPin("Clock (Active-Low, Internally Pulled Up", false, new Position(1, 0.5)));
            Configure(this, changedEvent);

            var props = new PluginPropertyChangedEventArgs();
            props.NewProperties.Add(new PluginProperty { Name = "F1", Value = 20, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            props.NewProperties.Add(new PluginProperty { Name = "F2", Value = 20000, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            props.NewProperties.Add(new PluginProperty { Name = "Fsi", Value = 4, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            props.NewProperties.Add(new PluginProperty { Name = "Sweep Ratio / s", Value = 5, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            // This dispatches to the override below, so the four values are converted into their
            // parameters and ComputeAndTuneNotify runs once before construction ends.
            Configure(this, props);
        }

        #endregion Constructor

        #region Getters

        /// <summary>
        /// What does the plugin compute.
        /// </summary>
        public override string ComputeReference => "Sweep Sine Generator";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "LSGA_F";

        /// <summary>
        /// Signal presentation user control
        /// </summary>
        public override string UiReference => "DortaTor.Plugins.Uiv2.WaveformPresenter";

        /// <summary>
        /// User control to be used when available extended area is opened
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "Algorithms/Signal_Sources";

        public override string Documentation => "Documentation//LinearSweepInput.html";

        /// <summary>
        /// Describe the plugin. This description is loaded into the plugin instance.
        /// </summary>
        public override string Description => "Sweep Sine Generator";

        #endregion Getters

        /// <summary>
        /// Properties in NewProperties are applied before those in UpdatedProperties, so if both
        /// carry the same name the updated value wins. Notification happens once after all of them,
        /// even when no name matched.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Check new properties
            foreach (var item in args.NewProperties)
            {
                CheckUpdatedProperty(item);
            }

            // Check updated properties
            foreach (var item in args.UpdatedProperties)
            {
                CheckUpdatedProperty(item);
            }
            // Notify changes to user interface
            ComputeAndTuneNotify();
        }

        #region Methods

        /// <summary>
        /// Matches the property name against fixed strings and ignores names that match nothing.
        /// Each lookup uses Single, which throws if no entry or several entries carry the name. The
        /// as cast yields null, and then a NullReferenceException, if the entry is not a
        /// NumericParameter.
        /// </summary>
        private void CheckUpdatedProperty(PluginProperty item)
        {
            if (item.Name == "Fs")
            {
                (_abstractedParameters.Single(t => t.Name == "Fs") as NumericParameter).Value = Convert.ToDouble(item.Value, System.Globalization.CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == "Fs") as NumericParameter).ModuleId = Uid;
            }
            if (item.Name == "F1")
            {
                (_abstractedParameters.Single(t => t.Name == "F1") as NumericParameter).Value = Convert.ToDouble(item.Value, System.Globalization.CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == "F1") as NumericParameter).ModuleId = Uid;
                (_moduleParameters.Single(p => p.Name == "CurrFi") as NumericParameter).ModuleId = Uid;
                // Names are distinct, so returning here only skips comparisons that could not
                // succeed.
                return;
            }
            if (item.Name == "F2")
            {
                (_abstractedParameters.Single(t => t.Name == "F2") as NumericParameter).Value = Convert.ToDouble(item.Value, System.Globalization.CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == "F2") as NumericParameter).ModuleId = Uid;
                (_moduleParameters.Single(p => p.Name == "Real") as NumericParameter).ModuleId = Uid;
                return;
            }
            if (item.Name == "Fsi")
            {
                (_abstractedParameters.Single(t => t.Name == "Fsi") as NumericParameter).Value = Convert.ToDouble(item.Value, System.Globalization.CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == "Fsi") as NumericParameter).ModuleId = Uid;
                (_moduleParameters.Single(p => p.Name == "Imaginary") as NumericParameter).ModuleId = Uid;
                return;
            }
            // This branch stamps two module parameters, Magnitude and Phase, where each earlier
            // branch stamps one.
            if (item.Name == "Sweep Ratio / s")
            {
                (_abstractedParameters.Single(t => t.Name == "Sweep Ratio / s") as NumericParameter).Value = Convert.ToDouble(item.Value, System.Globalization.CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == "Sweep Ratio / s") as NumericParameter).ModuleId = Uid;
                (_moduleParameters.Single(p => p.Name == "Magnitude") as NumericParameter).ModuleId = Uid;
                (_moduleParameters.Single(p => p.Name == "Phase") as NumericParameter).ModuleId = Uid;
            }
        }
        #endregion Methods
    }
}
