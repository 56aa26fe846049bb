/*
 * An abstract processing plugin that keeps a Delay setting plus a block of SPI and instance-count
 * settings as named plugin properties. The constructor publishes all of them through Configure.
 * Configure routes every new or updated property to UpdateValue, so a Delay value reshapes the pin
 * layout through HandleUpdatePins and a SampleRate value retunes through ComputeAndTuneNotify.
 * InstanceCount and NumberOfInstances updates are rebuilt under this plugin's Uid and pushed
 * through Configure and NotifyPropertyChanged. The protected accessors look up stored properties
 * by name for derived classes.
 */
using System;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Derived classes get the pin reshaping and the typed setting accessors below, and can
    /// override UpdateValue and HandleUpdatePins.
    /// </summary>
    public abstract class ExtSPIDelay : BaseAlgorithm
    {
        /// <summary>
        /// Starting delay, used as the initial Value of the Delay property that the constructor
        /// publishes.
        /// </summary>
        int _delay;

        /// <summary>
        /// Builds the full property set before anything else can read it, because the accessors in
        /// the Plugin Properties region use Single and throw on a missing name.
        /// </summary>
        public ExtSPIDelay()
        {
            //set the delay and add the property
            _delay = 1;
            AddNumericParam(Resources.Delay, true, 1, 4, 1);

            // All properties are gathered into one argument object so a single Configure call both
            // stores them and runs UpdateValue on each.
            var configArgs = new PluginPropertyChangedEventArgs();

            //add the propery to notify UI - the delay
            configArgs.NewProperties.Add(new PluginProperty
            {
                Name = Resources.Delay,
                Value = _delay,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.ModuleSettings,
                Description = Resources.ModeDescription,
                ItemSource = GenerateUIntCollection(1, 4)
            });

            //max delay
            configArgs.NewProperties.Add(AddPluginProperty(Resources.MaxDelay, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            //speed khz
            configArgs.NewProperties.Add(AddPluginProperty(Resources.SpeedKhz, 10000, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            //max read/write bytes
            configArgs.NewProperties.Add(AddPluginProperty(Resources.MaxRwBytes, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            //SPI mode
            configArgs.NewProperties.Add(AddPluginProperty(Resources.SPIMode, Resources.DefaultSPIMode, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            //write instruc enable
            configArgs.NewProperties.Add(AddPluginProperty(Resources.WriteInstEn, false, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            // Unlike most entries here, this one and the two instance-count entries are tagged
            // ModuleSettings rather than UserSetting.
            configArgs.NewProperties.Add(AddPluginProperty(Resources.WriteEnableIns, 6, EPluginPropertyType.PluginSpecific, EPropertyUsage.ModuleSettings));
            configArgs.NewProperties.Add(AddPluginProperty(Resources.MemorySize, 131072, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            //address bytes
            configArgs.NewProperties.Add(AddPluginProperty(Resources.AddrBytes, 3, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            //SPI read insctruction
            configArgs.NewProperties.Add(AddPluginProperty(Resources.ReadIns, 3, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            //spi address bytes
            configArgs.NewProperties.Add(AddPluginProperty(Resources.SPIAddrBytes, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            //write instructioona
            configArgs.NewProperties.Add(AddPluginProperty(Resources.WriteIns, 2, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            //instance count
            configArgs.NewProperties.Add(AddPluginProperty(Resources.InstanceCount, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.ModuleSettings));
            //the total number of instance of SPI objects
            configArgs.NewProperties.Add(AddPluginProperty(Resources.NumberOfInstances, 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.ModuleSettings));

            // Configure is virtual and runs UpdateValue for every new property, so the Delay entry
            // (value 1) already calls HandleUpdatePins(1) while the object is being constructed.
            Configure(this, configArgs);
        }

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Reads the stored Delay value with invariant culture; if no property is named Delay the
        /// count is 0.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(t => t.Name == Resources.Delay)
            ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == Resources.Delay)?.Value, System.Globalization.CultureInfo.InvariantCulture)
            : 0;

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => Resources.TreeHierarchy_Speciality;

        public override string Documentation => Resources.Module_Doc_Delay;

        public override string Description => Resources.DelayDescription;


        #region Events

        /// <summary>
        /// Lets the base class handle the arguments first, then applies new properties before
        /// updated ones. If both lists carry the same name, the updated value is the one
        /// UpdateValue sees last.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            foreach (var item in args.NewProperties)
            {
                UpdateValue(item);
            }
            foreach (var item in args.UpdatedProperties)
            {
                UpdateValue(item);
            }

            // This match checks only name and type, so an InstanceCount update from any owner
            // qualifies. The NumberOfInstances check below also requires the owner to be this
            // plugin.
            if (args.UpdatedProperties.Any(t => t.Name == Resources.InstanceCount && t.PropertyType == EPluginPropertyType.PluginSpecific))
            {
                // forward the module-wide instance count as a source property
                var deleteArgs = new PluginPropertyChangedEventArgs();
                // The forwarded value comes from the first updated property with this name,
                // whatever its type or owner, and is restamped with this plugin's Uid.
                deleteArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Resources.InstanceCount,
                    OwnerUid = Uid,
                    Value = args.UpdatedProperties.First(t => t.Name == Resources.InstanceCount).Value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

                // The rebuilt property goes through this same method before listeners are told, so
                // the local handling runs first.
                Configure(this, deleteArgs);
                NotifyPropertyChanged(deleteArgs);
            }
            
            // Uses FindNumberOfInstancesPropertyFilter, which matches name, PluginSpecific type
            // and this plugin's Uid.
            if (args.UpdatedProperties.Any(FindNumberOfInstancesPropertyFilter))
            {
                // forward the module-wide number of instances as a source property
                var deleteArgs = new PluginPropertyChangedEventArgs();
                deleteArgs.UpdatedProperties.Add(new PluginProperty
                {
                    Name = Resources.NumberOfInstances,
                    OwnerUid = Uid,
                    Value = args.UpdatedProperties.First(t => t.Name == Resources.NumberOfInstances).Value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });

                Configure(this, deleteArgs);
                NotifyPropertyChanged(deleteArgs);
            }

        }

        /// <summary>
        /// Publishes InstanceCount = -1 under this plugin's Uid to listeners only. Nothing here
        /// passes it through Configure, so the stored InstanceCount is not changed by this call.
        /// </summary>
        public override void HandleDelete()
        {
            var updateProps = new PluginPropertyChangedEventArgs();

            updateProps.UpdatedProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = Resources.InstanceCount,
                Value = -1,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            NotifyPropertyChanged(updateProps);
        }

        /// <summary>
        /// Counterpart of HandleDelete: publishes InstanceCount = 1 under this Uid, again only
        /// through NotifyPropertyChanged.
        /// </summary>
        public override void FinishUpdates()
        {
            var updateProps = new PluginPropertyChangedEventArgs();

            updateProps.UpdatedProperties.Add(new PluginProperty
            {
                OwnerUid = Uid,
                Name = Resources.InstanceCount,
                Value = 1,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            NotifyPropertyChanged(updateProps);
        }

        #endregion Events

        #region Plugin Properties

        /// <summary>
        /// Each accessor takes a list snapshot of PluginProperties and finds the one entry with the
        /// given name. Single throws if the name is absent or appears twice. Values are converted
        /// with the current culture, so a string value is parsed with the local number format.
        /// </summary>
        protected int InstanceCount =>
            Convert.ToInt32(
                PluginProperties.ToList().Single(x => x.Name == Resources.InstanceCount).Value,
                System.Globalization.CultureInfo.CurrentCulture);

        protected int NumberOfInstance =>
            Convert.ToInt32(
                PluginProperties.ToList().Single(x => x.Name == Resources.NumberOfInstances).Value,
                System.Globalization.CultureInfo.CurrentCulture);

        protected string SPIMode =>
            Convert.ToString(
                PluginProperties.ToList().Single(x => x.Name == Resources.SPIMode).Value,
                System.Globalization.CultureInfo.CurrentCulture);

        protected int MaxDelay =>
    Convert.ToInt32(
        PluginProperties.ToList().Single(x => x.Name == Resources.MaxDelay).Value,
        System.Globalization.CultureInfo.CurrentCulture);

        protected int SpeedKhz =>
            Convert.ToInt32(
                PluginProperties.ToList().Single(x => x.Name == Resources.SpeedKhz).Value,
                System.Globalization.CultureInfo.CurrentCulture);

        protected int AddressBytes =>
            Convert.ToInt32(
                PluginProperties.ToList().Single(x => x.Name == Resources.AddrBytes).Value,
                System.Globalization.CultureInfo.CurrentCulture);

        protected int SPIAddressBytes =>
            Convert.ToInt32(
                PluginProperties.ToList().Single(x => x.Name == Resources.SPIAddrBytes).Value,
                System.Globalization.CultureInfo.CurrentCulture);

        protected int ReadInstruction =>
            Convert.ToInt32(
                PluginProperties.ToList().Single(x => x.Name == Resources.ReadIns).Value,
                System.Globalization.CultureInfo.CurrentCulture);

        protected int SlaveSelect =>
            Convert.ToInt32(
                PluginProperties.ToList().Single(x => x.Name == Resources.MaxRwBytes).Value,
                System.Globalization.CultureInfo.CurrentCulture);

        protected int WriteInstruction =>
            Convert.ToInt32(
                PluginProperties.ToList().Single(x => x.Name == Resources.WriteIns).Value,
                System.Globalization.CultureInfo.CurrentCulture);

        /// <summary>
        /// Convert.ToBoolean accepts true or false strings, and treats any non-zero number as true.
        /// </summary>
        protected bool WriteInstructEnable =>
            Convert.ToBoolean(
                PluginProperties.ToList().Single(x => x.Name == Resources.WriteInstEn).Value,
                System.Globalization.CultureInfo.CurrentCulture);


        #endregion Plugin Properties

        #region  Handle pluagin callbacks and update various states and properties

        /// <summary>
        /// Only two names do anything here; every other property is ignored. Single requires
        /// exactly one matching abstracted parameter, otherwise it throws.
        /// </summary>
        protected virtual void UpdateValue(PluginProperty param)
        {
            //update the delay variable
            if (param.Name.Equals(Resources.Delay, StringComparison.CurrentCultureIgnoreCase))
            {
                // Delay is converted twice: as an int to size the pins, and as a double for the
                // numeric parameter.
                var value = Convert.ToInt32(param.Value, System.Globalization.CultureInfo.CurrentCulture);
                ((NumericParameter) _abstractedParameters.Single(t => t.Name == param.Name)).Value = Convert.ToDouble(param.Value, System.Globalization.CultureInfo.CurrentCulture);
                ((NumericParameter) _abstractedParameters.Single(t => t.Name == param.Name)).ModuleId = this.Uid;

                // The pin changes are computed and passed to the pin Configure overload inside
                // HandleUpdatePins, then sent on to the UI here.
                var args = HandleUpdatePins(value);
                // update UI
                NotifyPinChange(args);
            }
            else if (param.Name == Resources.SampleRate)
            {
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == param.Name)).Value = Convert.ToDouble(param.Value, System.Globalization.CultureInfo.CurrentCulture);
                ((NumericParameter)_abstractedParameters.Single(t => t.Name == param.Name)).ModuleId = this.Uid;
                ((NumericParameter)_moduleParameters.Single(t => t.Name == Resources.SampleRateParameter)).ModuleId = this.Uid;
                // Runs after both ModuleIds are set, so the recompute sees this plugin as the
                // owner.
                ComputeAndTuneNotify();

            }
        }



        // notice - based on number of channels we are changing the pin which is directly not controlled by the delay
        protected virtual PinChangedEventArgs HandleUpdatePins(int X)
        {

            // Y is the wanted number of pins on each side. Pins with IsTarget sit on the left edge
            // (x = 0) and the rest on the right (x = 1).
            int Y = X;
            PinChangedEventArgs pinEvent = new PinChangedEventArgs();
            // Despite the names, sourceCount counts IsTarget pins and targetCount counts the
            // others.
            int sourceCount = 0;

            int targetCount = 0;
            foreach (var pinDef in _pinDefinitions)
            {
                if (pinDef.IsTarget)
                {
                    sourceCount++;
                }
                else
                {
                    targetCount++;
                }

            }
            // Both sides share one spacing of 1/(Y+1), so Y pins sit evenly between the edges. For
            // Y = 3 the spacing is 0.25, giving y values 0.25, 0.5 and 0.75.
            double targetYIncrement = (1.0 / (Y + 1));
            double sourceYIncrement = (1.0 / (Y + 1));

            // update existing pins before creating new ones or deleting existing ones

            int pinDefIndex = -1;
            // Repositions the first min(Y, sourceCount) IsTarget pins in list order; these keep
            // their identity and are reported as updated rather than recreated.
            for (int i = 0; i < Math.Min(Y, sourceCount); i++)
            {
                // Resumes the forward scan just past the last pin used, so each pass picks the
                // next IsTarget pin.
                for (int j = pinDefIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        pinDefIndex = j;
                        break;
                    }
                }

                // The i-th kept left pin gets y = (i + 1) * spacing. For Y = 2 that is 1/3 and
                // then 2/3.
                _pinDefinitions[pinDefIndex].RelativePosition = new Position(0.0, (i + 1) * targetYIncrement);
                pinEvent.UpdatedPins.Add(_pinDefinitions[pinDefIndex]);
            }

            pinDefIndex = -1;
            // Same pass for the right side, scanning from the start of the list again for pins
            // without IsTarget.
            for (int i = 0; i < Math.Min(Y, targetCount); i++)
            {
                for (int j = pinDefIndex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        pinDefIndex = j;
                        break;
                    }
                }


                _pinDefinitions[pinDefIndex].RelativePosition = new Position(1, (i + 1) * sourceYIncrement);
                pinEvent.UpdatedPins.Add(_pinDefinitions[pinDefIndex]);
            }

            // same amount of sources and targets
            if (sourceCount == targetCount)
            {
                // New pins are added only when both sides already have equal counts. One pair is
                // added for each index from the current count up to Y - 1. Going from 1 pair to Y
                // = 3 adds pairs 1 and 2 at y = 0.5 and 0.75. With unequal counts nothing is
                // added.
                for (int i = sourceCount; i < Y; i++)
                {
                    // Left-edge input pin. Each new pin registers its own AudioChannel name.
                    pinEvent.NewPins.Add(new PinDefinition()
                    {
                        Name = Resources.SourcePins + i.ToString(System.Globalization.CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * targetYIncrement),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    // Right-edge output pin for the same index, placed at the same height as its
                    // partner.
                    pinEvent.NewPins.Add(new PinDefinition()
                    {
                        Name = Resources.TargetPins + i.ToString(System.Globalization.CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * sourceYIncrement),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // delete existing pins
            //if the current pin count  already exceeds the sourceCount , delete it and push  it notify list
            pinDefIndex = _pinDefinitions.Count;
            // Surplus left pins are taken from the end of the list backward. Going from 4 to Y = 2
            // lists the last two IsTarget pins for deletion.
            while (sourceCount > Y)
            {
                // Each search starts just before the previously chosen index, so successive
                // iterations pick successively earlier pins.
                for (int i = pinDefIndex - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        pinDefIndex = i;
                        break;
                    }
                }
                // The pin is only listed in the event here; this method does not remove it from
                // _pinDefinitions itself.
                pinEvent.DeletedPins.Add(_pinDefinitions[pinDefIndex]);
                sourceCount--;
            }



            pinDefIndex = _pinDefinitions.Count;
            // Same backward trimming for right-side pins. With Y = 0 nothing is repositioned or
            // added, and every pin ends up listed for deletion.
            while (targetCount > Y)
            {
                for (int i = pinDefIndex - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        pinDefIndex = i;
                        break;
                    }
                }
                pinEvent.DeletedPins.Add(_pinDefinitions[pinDefIndex]);
                targetCount--;
            }

            // Hands the updated, new and deleted pins to the pin-change Configure overload before
            // the event is returned.
            Configure(this, pinEvent);

            // The same event object goes back to UpdateValue, which forwards it to
            // NotifyPinChange.
            return pinEvent;
        }

        #endregion Handle pluagin callbacks and update various states and properties

        #region Private Methods

        /// <summary>
        /// Predicate used by Configure to spot a NumberOfInstances update meant for this plugin: it
        /// requires the name, the PluginSpecific type and this plugin's Uid.
        /// </summary>
        private bool FindNumberOfInstancesPropertyFilter(PluginProperty t)
        {
            return t.Name == Resources.NumberOfInstances && t.PropertyType == EPluginPropertyType.PluginSpecific &&
                   t.OwnerUid == Uid;
        }

        #endregion Private Methods



    }

}
