/*
 * Implements a gain block with one audio input whose "Channel Count" property drives how many
 * times it is replicated. The constructor declares numeric params, adds four memory-write module
 * parameters at offsets 0 to 3, adds an input pin, and raises three properties through Configure.
 * Each Configure call runs the base class first and rebuilds the pins from the channel count. It
 * then applies the new and then the updated properties to the parameters. Finally it sends a
 * compute event carrying both parameter lists and a tune event carrying the module parameters.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Linq;
using System.Globalization;
using System;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    [ModuleId("A09008")]
    public abstract class GALAGainAlgorithm : BaseAlgorithm
    {
        
        /// <summary>
        /// Starting channel count, given to the property and to UpdateChannels; no shown code
        /// assigns it again.
        /// </summary>
        private uint mChannelCount = 1;


        public GALAGainAlgorithm()
        {

            //Numeric Params
            AddNumericParam("Gain (°)", true, 0.01, 1.0, 0.1);
            AddNumericParam("Step Count", true, 0, 15, 0);
            // Sampling Frequency gets no module parameter or plugin property in this class.
            AddNumericParam("Sampling Frequency", true, 1, 100000, 48000);

            // Each entry takes its own offset, 0 to 3, inside the "Parameters" group. The Gain and
            // Step Count starting values 0.1 and 0 match the properties raised below.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Gain (°)",
                Value = 0.1,
                ModuleId = Uid,
                Offset = 0,
                Mode = EPackageMode.MemWrite,
                Group = "Parameters"
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = "Step Count",
                Value = 0,
                ModuleId = Uid,
                Offset = 1u,
                Mode = EPackageMode.MemWrite,
                Group = "Parameters"
            });
            // No property named "VTRM 0" or "VTRM 1" is raised here, so both start at 0.
            _moduleParameters.Add(new NumericParameter
            {
                Name = "VTRM 0",
                Value = 0,
                ModuleId = Uid,
                Offset = 2u,
                Mode = EPackageMode.MemWrite,
                Group = "Parameters"
            });
            _moduleParameters.Add(new NumericParameter
            {
                Name = "VTRM 1",
                Value = 0,
                ModuleId = Uid,
                Offset = 3u,
                Mode = EPackageMode.MemWrite,
                Group = "Parameters"
            });

            
            //Pin configuration
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            // Only this one input pin is defined directly; Configure then replaces it with the pin
            // set returned by UpdateChannels.
            pinChangedEventArgs.NewPins.Add(InsertPin("IN 0", true, new Position(0.00, 0.25), EPinType.Analog, EDataType.Audio));

            Configure(this, pinChangedEventArgs);


            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();

            // A uint starting at 1, with the choices taken from GenerateUIntCollection(1, 20).
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "Channel Count",
                Value = mChannelCount,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.None,
                Description = "The channel count represents how many channels are pushed for the object in the concentrator",
                ItemSource = GenerateUIntCollection(1, 20)
            });


            // These two use the same names as the module parameters above.
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty("Gain (°)", 0.1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty("Step Count", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // All three properties go through one Configure call, so the compute and tune events
            // fire once here.
            Configure(this, pluginPropertyChangedEventArgs);

        }

        public override string ComputeReference => "BaseAlgorithms.GALAGainAlgorithm.ComputeReference";
        
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        
        /// <summary>
        /// Returns 0 when no "Channel Count" property exists; otherwise its value is converted with
        /// the invariant culture, so a uint 4 gives 4.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any((PluginProperty t) => t.Name == "Channel Count"))
                {
                    return 0;
                }
                return Convert.ToInt32(_pluginProperties.FirstOrDefault((PluginProperty t) => t.Name == "Channel Count").Value, CultureInfo.InvariantCulture);
            }
        }

        public override string LicenseCategory => "BaseAlgoAudio";
        
        public override string Caption => "GALAGainAlgorithm";
        
        public override string UiReference => "IBaseAlgorithm";
        
        public override string DefaultExpandedUiReference => string.Empty;
        
        public override string TreeHierarchy => "ANALOG.Base Algorithms.GALAGainAlgorithm";
        
        public override string Documentation =>
            "https://wiki.example/plugins/algorithms/baseAlgorithms/GALAGainAlgorithm";

        public override string Description => "Provides control of the IC's Virtual Trim registers";

        /// <summary>
        /// The order is base configure, pin update, parameter update, compute event, then tune
        /// event, on every call.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Passes mChannelCount, which stays 1 in this class, and two true flags.
            PinChangedEventArgs pin = UpdateChannels(args, mChannelCount, true, true);

            NotifyPinChange(pin);

            // New properties are applied before updated ones from the same args.
            UpdateParameters(args.NewProperties);
            UpdateParameters(args.UpdatedProperties);
            
            ComputeEventArgs computeEventArgs = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
            NotifyComputeEvent(computeEventArgs);

            // Sent after the compute event, with only the module parameters.
            NotifyTuneEvent(_moduleParameters);
        }
    }
}
