/*
 * Defines an abstract stereo processing module whose constructor sets up, in order, its
 * user-facing numeric parameters, its memory-write parameters (each tied to a word offset), its
 * default tuning properties and its four pins. Property changes flow through Configure, which
 * applies new and then updated properties to both the plugin properties and the parameters, then
 * issues one compute-and-tune notification. ReplaceProperties renames up to three incoming
 * selection properties in place so that a later Configure finds them under this module's own
 * names.
 */
using System;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    [ModuleId("A09002")]
    public abstract class DynamicEnhancementStereoAlgorithm : BaseAlgorithm, IPropertyReplacePlugin
    {
        /// <summary>
        /// Parameters are registered before the property Configure call, so the defaults it pushes
        /// through UpdateParameters already have entries in _moduleParameters to reach.
        /// </summary>
        public DynamicEnhancementStereoAlgorithm()
        {
            
            // parameters
            AddNumericParam("Sampling frequency [Hz]", true, 0, 100000, 48000);
            // These calls pass true as the second argument and carry no offset. Each one is
            // repeated below with false, and that copy is then given an offset, a mode and a
            // group.
            AddNumericParam("Threshold [dB]", true, -24, 20, -15);
            AddNumericParam("Ratio [%]", true, 0, 500, 100);
            AddNumericParam("Noise suppressor [dB]", true, 0, 20, 6);
            AddNumericParam("Release [ms]", true, 20, 300, 60);
            
            AddNumericParam("Threshold [dB]", false, -24, 20, -15);
            // Single throws unless exactly one entry in _moduleParameters has this name. The
            // as-cast yields null for a non-numeric match, which would make the next assignment
            // throw, so this pattern relies on one numeric entry per name.
            var thresholdParam = _moduleParameters.Single(t => t.Name == "Threshold [dB]") as NumericParameter;
            // Offsets used across the constructor are 0 for release, 1 to 3 for the three control
            // words, 4 for sampling frequency, 5 for enable, 6 for ratio, 7 for threshold and 8
            // for noise suppressor. That makes nine distinct values from 0 to 8, and a new
            // parameter needs a free one.
            thresholdParam.Offset = 7;
            thresholdParam.Mode = TypeDefinitions.Package.EPackageMode.MemWrite;
            thresholdParam.Group = "Threshold [dB]";

            AddNumericParam("Ratio [%]", false, 0, 500, 100);
            // Same lookup as for the threshold: this throws unless exactly one "Ratio [%]" entry
            // exists at this point.
            var ratioParam = _moduleParameters.Single(t => t.Name == "Ratio [%]") as NumericParameter;
            ratioParam.Offset = 6;
            ratioParam.Mode = TypeDefinitions.Package.EPackageMode.MemWrite;
            ratioParam.Group = "Ratio [%]";
            
            AddNumericParam("Noise suppressor [dB]", false, 0, 20, 6);
            var noiseSuppressorParam = _moduleParameters.Single(t => t.Name == "Noise suppressor [dB]") as NumericParameter;
            noiseSuppressorParam.Offset = 8;
            noiseSuppressorParam.Mode = TypeDefinitions.Package.EPackageMode.MemWrite;
            noiseSuppressorParam.Group = "Noise suppressor [dB]";
            
            // Release takes offset 0, the lowest word, even though it is added last of the four
            // named parameters. Offsets therefore do not follow the order of registration.
            AddNumericParam("Release [ms]", false, 20, 300, 60);
            var releaseParam = _moduleParameters.Single(t => t.Name == "Release [ms]") as NumericParameter;
            releaseParam.Offset = 0;
            releaseParam.Mode = TypeDefinitions.Package.EPackageMode.MemWrite;
            releaseParam.Group = "Release [ms]";

            
            // These five entries are built directly rather than through AddNumericParam. They
            // carry only a name, the module's Uid, an offset and the write mode, with no range or
            // default, and all are grouped under "Skip Control" instead of a group named after
            // themselves.
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "samplingFrequency", ModuleId = Uid,
                Offset = 4,
                Mode = TypeDefinitions.Package.EPackageMode.MemWrite,
                Group = "Skip Control"
            });
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "dynamicEnableControl", ModuleId = Uid,
                Offset = 5,
                Mode = TypeDefinitions.Package.EPackageMode.MemWrite,
                Group = "Skip Control"
            });
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "dynamicEnhancementThresholdControl", ModuleId = Uid,
                Offset = 1,
                Mode = TypeDefinitions.Package.EPackageMode.MemWrite,
                Group = "Skip Control"
            });
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "dynamicNoiseSuppressorControl", ModuleId = Uid,
                Offset = 2,
                Mode = TypeDefinitions.Package.EPackageMode.MemWrite,
                Group = "Skip Control"
            });
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "dynamicRatioControl", ModuleId = Uid,
                Offset = 3,
                Mode = TypeDefinitions.Package.EPackageMode.MemWrite,
                Group = "Skip Control"
            });

            // properties
            Configure(this, new PluginPropertyChangedEventArgs()
            {
                NewProperties = {
                    new PluginProperty() { Name = "Threshold [dB]", Value = -15, PropertyUsage = EPropertyUsage.Tune},  
                    new PluginProperty() { Name = "dynamicEnhancementNoiseSuppressor", Value = -24, PropertyUsage = EPropertyUsage.Tune},  
                    new PluginProperty() { Name = "dynamicEnhancementMaximumRatio", Value = 20, PropertyUsage = EPropertyUsage.Tune},  
                    new PluginProperty() { Name = "Ratio [%]", Value = 100, PropertyUsage = EPropertyUsage.Tune},  
                    new PluginProperty() { Name = "dynamicEnhancementEnable", Value = 0, PropertyUsage = EPropertyUsage.Tune},  
                    new PluginProperty() { Name = "dynamicEnhancementReleaseTime_ms", Value = 500, PropertyUsage = EPropertyUsage.Tune},  
                    new PluginProperty() { Name = "Noise suppressor [dB]", Value = 6, PropertyUsage = EPropertyUsage.Tune},  
                    new PluginProperty() { Name = "dynamicEnhancementNoiseSuppressorControl", Value = 0, PropertyUsage = EPropertyUsage.Tune},  
                    new PluginProperty() { Name = "dynamicEnhancementRatioControl", Value = 20, PropertyUsage = EPropertyUsage.Tune},  
                    new PluginProperty() { Name = "Release [ms]", Value = 60, PropertyUsage = EPropertyUsage.Tune},  
                    new PluginProperty() { Name = "dynamicEnhancementRatioMin", Value = 20, PropertyUsage = EPropertyUsage.Tune},  
                    new PluginProperty() { Name = "dynamicEnhancementReleaseTimeMin_ms", Value = 300, PropertyUsage = EPropertyUsage.Tune}
                }
            });


            // pins
            
            Configure(this, new PinChangedEventArgs()
            {
                NewPins =
                {
                    InsertPin("iPin_BypassControl", true, new Position(0, .35)),
                    InsertPin("iPin_Signal_Left", true, new Position(0, .65)),
                    InsertPin("iPin_MuteControl", false, new Position(1, .35)),
                    InsertPin("oPin_Signal_Right", false, new Position(1, .65))
                }
            });
        }
        
        /// <summary>
        /// Fixed metadata returned identically by every instance. ComputeReference names the stereo
        /// compute target, and DefaultExpandedUiReference is the empty string.
        /// </summary>
        public override string ComputeReference => "DynamicEnhancement_Stereo";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string LicenseCategory => "algorithmsAdvanced";
        public override string Caption => "Newprocessing_STEREO";
        public override string Documentation => "https://wiki.vendor.example/resources/tools-software/sigmastudio/moduleblocks/newprocessing";
        public override string TreeHierarchy => "/Forms_OLD/Processing/New Processing";
        public override string UiReference => "/DynamicEnhancementUIFiles/DynamicEnhancement_Stereo.xaml";
        public override string DefaultExpandedUiReference => "";
        public override string Description => "New Processing Control blocks are designed to provide Active control of New Processing effects. They are 8-bit unsigned integer inputs that control the effect applied by the 47-bit variety. The MSB is applied as a sign bit to create Up or Down control.";
        
        
        /// <summary>
        /// Handles both the constructor's default-property call and later property changes. The
        /// base handling runs first, then the new and the updated collections are applied, and a
        /// single notification follows.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Calling base first lets the base class process the event before this override pushes
            // values into properties and parameters.
            base.Configure(sender, args);
            ConfigureFunction(args.NewProperties);
            ConfigureFunction(args.UpdatedProperties);
            // Runs once even when both collections are empty, so every Configure call ends in a
            // notification.
            ComputeAndTuneNotify();

            // Local helper shared by both collections so that each gets the same two updates.
            void ConfigureFunction(System.Collections.Generic.ICollection<PluginProperty> dic)
            {
                // An empty collection skips both updates. A null collection makes Any throw
                // ArgumentNullException, so callers must supply both collections.
                if (dic.Any())
                {
                    // Plugin properties are updated before parameters for each collection. New
                    // properties are fully applied before any updated property is touched.
                    UpdatePluginProperties(dic);
                    UpdateParameters(dic);
                }
            }
        }

        /// <summary>
        /// Only NewProperties is examined. Each renaming mutates the caller's PluginProperty object
        /// in place, so whoever passes args on afterwards sees the new names.
        /// </summary>
        public void ReplaceProperties(PluginPropertyChangedEventArgs args)
        {
            // FirstOrDefault renames only the first match. A second property with the same
            // incoming name keeps its old name.
            var dynamicEnhancementThreshold_dB = args.NewProperties.FirstOrDefault(t => t.Name == "SelectedDynamicEnhancementStereoThreshold");
            if (dynamicEnhancementThreshold_dB != null)
            {
                // The incoming threshold setting is mapped to "Threshold [dB]".
                dynamicEnhancementThreshold_dB.Name = "Threshold [dB]";
            }
            
            // Unlike the threshold, which takes the user-facing "Threshold [dB]" name, the ratio
            // is renamed to the control property "dynamicEnhancementRatioControl" and not to
            // "Ratio [%]".
            var dynamicEnhancementRatio = args.NewProperties.FirstOrDefault(t => t.Name == "SelectedDynamicEnhancementStereoRatio");
            if (dynamicEnhancementRatio != null)
            {
                // The incoming ratio setting is mapped to the ratio control word.
                dynamicEnhancementRatio.Name = "dynamicEnhancementRatioControl";
            }
            
            // Follows the ratio case: the noise suppressor goes to its control property, whose
            // default in the constructor is 0.
            var dynamicEnhancementNoiseSuppressor = args.NewProperties.FirstOrDefault(t => t.Name == "SelectedDynamicEnhancementStereoNoiseSuppressor");
            if (dynamicEnhancementNoiseSuppressor != null)
            {
                // The incoming noise suppressor setting is mapped to the noise suppressor control
                // word.
                dynamicEnhancementNoiseSuppressor.Name = "dynamicEnhancementNoiseSuppressorControl";
            }
        }
    }
}
