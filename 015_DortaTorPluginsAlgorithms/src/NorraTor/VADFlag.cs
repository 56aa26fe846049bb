/*
 * Sets up a processing plugin with a VOICE pin and a GATED_AUDIO pin and two properties: a
 * threshold defaulting to -30 and a timeout defaulting to 250. Its Configure override runs the
 * base handling, turns this plugin's new threshold and timeout properties into abstract and module
 * parameters, and passes updated ones to UpdateAbstractParameters. It then calls
 * ComputeAndTuneNotify. ClearProperties empties both parameter lists along with the base state, so
 * they can be rebuilt from the next set of new properties.
 */
#region Headers
using System;
using System.Linq;
using System.Globalization;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
#endregion
namespace DortaTor.Plugins.Algorithms.NorraTor
{
    public abstract class VADFlag : BaseAlgorithm
    {
        // Names this block reads (missing from the file).
        private const string GATED_AUDIO = "GATED_AUDIO";
        private const string HOLD_TIME = "HOLD_TIME";
        private const string HOLD_TIMEOUT = "HOLD_TIMEOUT";
        private const string THRESHOLD = "THRESHOLD";
        private const string THRESHOLD_LEVEL = "THRESHOLD_LEVEL";
        private const string TIMEOUT = "TIMEOUT";
        private const string VOICE = "VOICE";

        #region Constructor
        public VADFlag ()
        {
            // VOICE sits on the left edge and GATED_AUDIO on the right, both halfway down; they
            // are configured before the properties, in their own call.
            PinChangedEventArgs pinChangedArgs = new PinChangedEventArgs();

            pinChangedArgs.NewPins.Add(
                InsertPin(VOICE, true, new Position(0, 0.5), EPinType.Analog, EDataType.Control));

            pinChangedArgs.NewPins.Add(
                InsertPin(GATED_AUDIO,false, new Position(1,0.5), EPinType.Analog, EDataType.Control));
            
            Configure(this, pinChangedArgs);

            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();

            // OwnerUid is set to this plugin's Uid so that the Configure override recognises these
            // properties and routes them to HandleNewProperties; without it no parameters would be
            // built from them.
            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty()
                {
                    Name = THRESHOLD,
                    Value = -30,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.None
                });
            // The timeout default of 250 lies within the 1 to 10000 range given to its abstract
            // parameter.
            pluginPropertyChangedEventArgs.NewProperties.Add(
                new PluginProperty()
                {
                    Name = TIMEOUT,
                    Value = 250,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.None
                });


            Configure(this, pluginPropertyChangedEventArgs);
        }

        #endregion

        #region Public Methods

        #endregion

        #region Public Properties

        public override string ComputeReference
        {
            get { return "loader/VADFlag.html"; ; }
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        public override string Caption
        {
            get { return "Flag VAD"; }
        }

        public override string UiReference
        {
            get { return "ui/VADFlag.html"; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return String.Empty; }
        }

        public override string TreeHierarchy
        {
            get { return "process/voice/vad";}
        }

        public override string Documentation
        {
            get { return "docs/voice/vad/VADFlag.pdf";}
        }

        public override string Description
        {
            get { return "Flag VAD";}
        }

        #endregion


        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Handling starts only if at least one new property belongs to this Uid.
            // HandleNewProperties then walks every new property in the event and selects by name
            // alone.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                HandleNewProperties(args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                HandleUpdatedProperties(args);
            }

            // Compute and tune notification runs on every call, whether or not any owned property
            // changed.
            base.ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // HandleNewProperties rebuilds both parameter lists, so clearing them here keeps
            // entries from an earlier set from remaining beside the new ones.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #region Private Methods

        private void HandleNewProperties(PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs)
        {
            foreach (PluginProperty pluginProperty in pluginPropertyChangedEventArgs.NewProperties)
            {
                // Names match case-insensitively under the current culture. A threshold yields two
                // abstract parameters, the threshold itself within -96 to 24 and a hold-time
                // value, plus one THRESHOLD_LEVEL module parameter; the default -30 converts to
                // -30.0 in both.
                if (pluginProperty.Name.Equals(THRESHOLD, StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                        {
                            Name = THRESHOLD,
                            Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            MaxValue = 24,
                            MinValue = -96
                        });
                    // The hold-time entry takes its name and Int32 value from the first stored
                    // plugin property whose name contains HOLD_TIME, limited to 1 through 100000.
                    _abstractedParameters.Add(new NumericParameter
                        {
                            Name = _pluginProperties.FirstOrDefault(x => x.Name.Contains(HOLD_TIME)).Name,
                            Value =
                                Convert.ToInt32(
                                    _pluginProperties.FirstOrDefault(x => x.Name.Contains(HOLD_TIME)).Value,
                                    CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            MinValue = 1,
                            MaxValue = 100000
                        });
                    // The module copy is sent with Safeload and grouped under THRESHOLD.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = THRESHOLD_LEVEL,
                        Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                        Mode = EPackageMode.Safeload,
                        Group = THRESHOLD,
                        ModuleId = Uid
                    });
                }
                else if (pluginProperty.Name.Equals(TIMEOUT, StringComparison.CurrentCultureIgnoreCase))
                {
                    // A timeout keeps its incoming property name for the abstract parameter, with
                    // a range of 1 to 10000.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name     = pluginProperty.Name,
                        Value    = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MaxValue = 10000,
                        MinValue = 1
                    });
                    // The module copy, HOLD_TIMEOUT, carries the converted double value (250
                    // becomes 250.0) with a 32-bit integer format and is sent with Safeload under
                    // group TIMEOUT.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name       = HOLD_TIMEOUT,
                        Value      = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId   = Uid,
                        Mode       = EPackageMode.Safeload,
                        Group      = TIMEOUT,
                        DataFormat = EDataFormat.Integer32
                    });
                }
            }
        }

        private void HandleUpdatedProperties(PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs)
        {
            // All updated properties are passed on to UpdateAbstractParameters, and this class
            // adds no handling of its own for them.
            UpdateAbstractParameters(pluginPropertyChangedEventArgs.UpdatedProperties);
        }

        #endregion
    }
}
