/*
 * Defines a plugin algorithm that writes a configured value to a register chosen by module ID and
 * address, optionally at an offset into a register array. The constructor creates one input
 * control pin and a set of user properties, and feeds both through Configure. Configure sends
 * newly added properties to PluginPropertyAdded, which builds the module parameter list, and
 * updated ones to UpdatedProperty, which edits that list in place. When a "Configurations" JSON
 * property arrives, the parsed layout is kept, and UpdateInformation derives Offset, DataFormat
 * and Capacity from it, feeding them back through Configure and out to listeners. Every Configure
 * call ends with ComputeAndTuneNotify.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
  /// <summary>
  /// Declared abstract, so only derived types are instantiated, and they inherit all the behaviour
  /// below.
  /// </summary>
  public abstract class ParamWrite : BaseAlgorithm
	{
		#region Variables

		/// <summary>
		/// Module layout parsed from the last "Configurations" property. It stays null until one
		/// arrives, and UpdateInformation treats null as a reason to reset the dependent
		/// properties.
		/// </summary>
		private ParameterDictionary _configuration;
		/// <summary>
		/// Uid of the target module, compared with each module's ModuleUid in the configuration.
		/// </summary>
		private string _moduleid;
		/// <summary>
		/// Key of the target register, looked up in the target module's Address and DataFormat
		/// maps.
		/// </summary>
		private string _address;

		#endregion Variables

        #region Constructor

        public ParamWrite() : base()
        {
            _moduleid = string.Empty;
            _address = string.Empty;
            PinChangedEventArgs oPinChangedEventArgs = new PinChangedEventArgs();
            // Only one pin, a digital control input, is created; the plugin declares no output
            // pins.
            oPinChangedEventArgs.NewPins.Add(InsertPin("In", true, new Position(0, 0.5), EPinType.Digital, EDataType.Control));
            Configure(this, oPinChangedEventArgs);
            // All eight user properties go out in one batch, so PluginPropertyAdded builds the
            // four numeric module parameters (Value, Offset, DataFormat, Capacity) in one pass.
            // LatchTrigger and LatchOutput match none of its prefixes and get no module parameter.
            PluginPropertyChangedEventArgs oPluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            oPluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Capacity",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            oPluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "ModuleID",
                Value = string.Empty,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            oPluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Address",
                Value = string.Empty,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            oPluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Offset",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            oPluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "Value",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            oPluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "DataFormat",
                Value = EDataFormat.TargetDefined.ToString(),
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            oPluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "LatchTrigger",
                Value = "Address",
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            oPluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "LatchOutput",
                Value = false,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Every property here is owned by this plugin's Uid, so this call goes through
            // PluginPropertyAdded. ModuleID and Address start empty, so _moduleid and _address
            // stay empty until the user sets them.
            Configure(this, oPluginPropertyChangedEventArgs);
        }

		#endregion Constructor

		#region Properties

		public override string ComputeReference
		{
			get { return string.Empty; }
		}

		public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

		/// <summary>
		/// Returns the integer in the Value property, read with the invariant culture, or 0 if no
		/// property named Value exists; for example, a Value of "5" gives 5.
		/// </summary>
		public override int RepCount
		{
			get
			{
				if (!(_pluginProperties.Any(t => t.Name == "Value")))
				{
					return 0;
				}

				return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Value").Value, CultureInfo.InvariantCulture);
			}
		}

		public override string Caption => "ParamWrite";

		public override string UiReference => @"Plugins\BasicAlgorithms\ParamWriteUi.xaml";

		public override string DefaultExpandedUiReference => string.Empty;

		public override string TreeHierarchy => "Plugins\\Basic Algorithms\\";

		public override string Documentation => @"../Plugins/BasicAlgorithms/ParamWrite.pdf";

		public override string Description => "The ParamWrite plugin allows users to write a value to a single register. It also allows for writing to a register array. The value is defined in the Value property. The register selected via the Module IDand Address properties. The offset property defines which register in the array will be written, if a single register is selected the offset can be left as the default value of 0.";

		#endregion Properties

		#region Methods

		/// <summary>
		/// Additions are handled before updates, so any module parameter an update edits already
		/// exists when both arrive together. The Configurations branch runs last, so the
		/// UpdateInformation it triggers sees the current module ID and address.
		/// </summary>
		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
            base.Configure(sender, args);

            // Only properties owned by this plugin change its fields and parameters; all
            // properties still pass through base.Configure first.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                PluginPropertyAdded(args);
            }

            #region Updated properties
            if (args.UpdatedProperties.Any(u => u.OwnerUid == Uid))
            {
                UpdatedProperty(args);
            }

            // This check is not limited to this plugin's own properties, so a Configurations
            // update from any owner is taken in.
            if (args.UpdatedProperties.Any(t => t.PropertyType == EPluginPropertyType.PluginSpecific && t.Name == "Configurations"))
            {
                // Single throws unless exactly one updated property in the batch is named
                // Configurations, whatever its property type.
                string configuration = args.UpdatedProperties.Single(t => t.Name == "Configurations").Value.ToString();
                _configuration = JsonConvert.DeserializeObject<ParameterDictionary>(configuration);
                // Recomputes the dependent properties for the current target now that the layout
                // is known; the raw JSON is then passed on as an intra-plugin message.
                UpdateInformation();
                this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("Configurations", configuration));
            }
            #endregion
            // Runs on every Configure call, including the nested one issued by UpdateInformation.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Turns a RefreshSignal message into a RefreshSignal property update with no value and
        /// publishes it to listeners; messages without that key are ignored.
        /// </summary>
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            if (args.Messages.Any(t => t.Key == "RefreshSignal"))
            {
                var oPluginProperty = new PluginProperty()
                {
                    Name = "RefreshSignal",
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                };

                PluginPropertyChangedEventArgs oPluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                oPluginPropertyChangedEventArgs.UpdatedProperties.Add(oPluginProperty);
                NotifyPropertyChanged(oPluginPropertyChangedEventArgs);
            }
        }

        /// <summary>
        /// Clears the base properties and both parameter collections. PluginPropertyAdded must run
        /// again to rebuild the module parameters before UpdatedProperty can edit them.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Maps newly added properties onto state: ModuleID and Address go into fields, while
        /// Value, Offset, DataFormat and Capacity each become an Integer32 numeric parameter at
        /// fixed slots 0 to 3. Matching is by case-insensitive prefix, so a name such as ValueX
        /// also takes the Value branch, and a batch holding the same name twice adds two
        /// parameters.
        /// </summary>
        private void PluginPropertyAdded(PluginPropertyChangedEventArgs e)
        {
            foreach (var item in e.NewProperties)
            {
                if (item.Name.StartsWith("ModuleID", StringComparison.CurrentCultureIgnoreCase))
                {
                    _moduleid = Convert.ToString(item.Value, CultureInfo.CurrentCulture);
                }
                else if (item.Name.StartsWith("Address", StringComparison.CurrentCultureIgnoreCase))
                {
                    _address = Convert.ToString(item.Value, CultureInfo.CurrentCulture);
                }
                else if (item.Name.StartsWith("Value", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Slot 0 holds the value to write; ModuleId is this plugin's own Uid, not the
                    // target module's.
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = item.Name,
                        Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture),
                        Offset = 0,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.Integer32
                    });
                }
                else if (item.Name.StartsWith("Offset", StringComparison.CurrentCultureIgnoreCase))
                {
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = item.Name,
                        Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture),
                        Offset = 1,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.Integer32
                    });
                }
                else if (item.Name.StartsWith("DataFormat", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Enum.Parse ignores case and throws if the text names no EDataFormat member.
                    // The stored number is the DataFormatMapper code, so Integer32 becomes 1.
                    EDataFormat format = (EDataFormat)Enum.Parse(typeof(EDataFormat), Convert.ToString(item.Value, CultureInfo.CurrentCulture), true);
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = item.Name,
                        Value = DataFormatMapper(format),
                        Offset = 2,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.Integer32
                    });
                }
                else if (item.Name.StartsWith("Capacity", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Capacity is stored as given here, while UpdatedProperty stores its negation;
                    // the initial 0 makes both the same.
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = item.Name,
                        Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture),
                        Offset = 3,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.Integer32
                    });
                }
            }
        }

        /// <summary>
        /// Applies updates. ModuleID and Address refresh their field and then rederive the
        /// dependent properties through UpdateInformation. Value, Offset, Capacity and DataFormat
        /// overwrite the Value of the parameter with the same name, which PluginPropertyAdded must
        /// have created. Capacity is stored negated, so a Capacity of 64 becomes -64.
        /// </summary>
        private void UpdatedProperty(PluginPropertyChangedEventArgs e)
        {
            foreach (var item in e.UpdatedProperties)
            {
                if (item.Name.StartsWith("ModuleID", StringComparison.CurrentCultureIgnoreCase))
                {
                    _moduleid = Convert.ToString(item.Value, CultureInfo.CurrentCulture);
                    // UpdateInformation calls Configure again with only Offset, Value, DataFormat
                    // and Capacity. None of these reaches the ModuleID or Address branch, so the
                    // recursion stops after one level.
                    this.UpdateInformation();
                }
                else if (item.Name.StartsWith("Address", StringComparison.CurrentCultureIgnoreCase))
                {
                    _address = Convert.ToString(item.Value, CultureInfo.CurrentCulture);
                    this.UpdateInformation();
                }
                else if (item.Name.StartsWith("Value", StringComparison.CurrentCultureIgnoreCase) || item.Name.StartsWith("Offset", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_moduleParameters.FirstOrDefault(t => t.Name == item.Name) as NumericParameter).Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                }
                else if (item.Name.StartsWith("Capacity", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_moduleParameters.FirstOrDefault(t => t.Name == item.Name) as NumericParameter).Value = -1 * Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                }
                else if (item.Name.StartsWith("DataFormat", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Parses and maps as on addition; for example, SinglePrecisionFloat is stored
                    // as 0.
                    EDataFormat format = (EDataFormat)Enum.Parse(typeof(EDataFormat), Convert.ToString(item.Value, CultureInfo.CurrentCulture), true);
                    (_moduleParameters.FirstOrDefault(t => t.Name == item.Name) as NumericParameter).Value = DataFormatMapper(format);
                }
            }
        }

        /// <summary>
        /// Derives the dependent properties for the current target. With no address or no layout,
        /// Offset, Value and Capacity reset to 0 and DataFormat resets to TargetDefined. If the
        /// layout lacks the target module, the batch stays empty but is still applied and sent.
        /// </summary>
        private void UpdateInformation()
        {
            var oPluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            if (string.IsNullOrEmpty(_address) || _configuration == null)
            {
                oPluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "Offset",
                    Value = 0,
                    OwnerUid = Uid
                });
                oPluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "Value",
                    Value = 0,
                    OwnerUid = Uid
                });
                oPluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "DataFormat",
                    Value = EDataFormat.TargetDefined.ToString(),
                    OwnerUid = Uid
                });
                oPluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "Capacity",
                    Value = 0,
                    OwnerUid = Uid
                });
            }
            else
            {
                var oParameterInfo = _configuration.Modules.FirstOrDefault(p => p.ModuleUid == _moduleid);
                if (oParameterInfo != null)
                {
                    // Capacity comes from this plugin's own module entry in the layout, found by
                    // its Uid, not from the target module.
                    uint baseoffset = _configuration.Modules.FirstOrDefault(m => m.ModuleUid == Uid).BaseOffset;
                    // The register offset is the target module's base plus the address's offset
                    // within it; for example, a base of 100 and an address offset of 4 give 104.
                    uint offset = oParameterInfo.BaseOffset + oParameterInfo.Address.FirstOrDefault(a => a.Key == _address).Value;
                    EDataFormat format = oParameterInfo.DataFormat.FirstOrDefault(a => a.Key == _address).Value;
                    // Offset is a uint here, and UpdatedProperty converts it with Convert.ToInt32,
                    // which throws OverflowException above int.MaxValue.
                    oPluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "Offset",
                        Value = offset,
                        OwnerUid = Uid
                    });
                    // Value is reset to 0 whenever the layout is reapplied or the target changes.
                    oPluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "Value",
                        Value = 0,
                        OwnerUid = Uid
                    });
                    oPluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "DataFormat",
                        Value = format.ToString(),
                        OwnerUid = Uid
                    });
                    oPluginPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "Capacity",
                        Value = baseoffset,
                        OwnerUid = Uid
                    });
                }
            }

            // The values are applied locally first, which runs UpdatedProperty on the four
            // parameters, and are then published so listeners see the same values.
            this.Configure(this, oPluginPropertyChangedEventArgs);
            this.NotifyPropertyChanged(oPluginPropertyChangedEventArgs);
        }

        /// <summary>
        /// Encodes a data format as a small number: TargetDefined and SinglePrecisionFloat give 0,
        /// Integer32 gives 1, and every other format gives 2.
        /// </summary>
        private static uint DataFormatMapper(EDataFormat dataFormat)
        {
            if (dataFormat == EDataFormat.TargetDefined || dataFormat == EDataFormat.SinglePrecisionFloat)
            {
                return 0;
            }
            else if (dataFormat == EDataFormat.Integer32)
            {
                return 1;
            }
            else
            {
                return 2;
            }
        }
		#endregion Methods
	}
}
