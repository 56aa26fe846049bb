/*
 * Turns a DC input gain into a single four-byte memory write. The constructor registers the
 * plugin's properties and passes them through Configure. Later updates to Settings, CalcBits or
 * Gain store that value as the settings JSON and parse it into DCNoMipsHelper entries. From those
 * entries a DataResult is built, with its address taken from a helper's ParamAddress and its
 * payload being Gain scaled by 2^(32 − CalcBits), and it is sent through NotifyTuneEvent. UIParams
 * updates and UIParams intra-plugin messages are relayed between Configure and
 * ReceiveIntraPluginMessage.
 */
namespace DortaTor.Plugins.Algorithms.Sources
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Globalization;
	using System.Linq;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using DortaTor.TypeDefinitions;
	using DortaTor.TypeDefinitions.Data;
	using DortaTor.TypeDefinitions.Events;
	using DortaTor.TypeDefinitions.Package;
	using DortaTor.TypeDefinitions.Parameters;
	using DortaTor.TypeDefinitions.Plugins;
	using DortaTor.TypeDefinitions.CodeGenerator;

    public abstract class DCInputNoMips : BaseAlgorithm
	{
		/// <summary>
		/// Raw settings text; each qualifying update in Configure replaces it, and only
		/// DeserializeHelper reads it.
		/// </summary>
		private string ParamNoMips = string.Empty;
		/// <summary>
		/// Settings parsed from ParamNoMips, keyed by the JSON object's property names; it stays
		/// null until a parse yields a dictionary and keeps its previous content when a parse
		/// throws.
		/// </summary>
		private Dictionary<string, DCNoMipsHelper> NoMipsSettingsDict;
		public DCInputNoMips()
		{
			ParamNoMips = string.Empty;
			PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
			args.NewProperties.Add(new PluginProperty { 
				Name = "GrootSize", 
				Value = 1, 
				OwnerUid = Uid, 
				PropertyType = EPluginPropertyType.PluginSpecific, 
				UpdateDirection = EPropertyUpdateDirection.Samelevel 
			});
			args.NewProperties.Add(new PluginProperty { 
				OwnerUid = Uid, 
				Name = "Enabled", 
				Value = true, 
				PropertyType = EPluginPropertyType.PluginSpecific, 
				UpdateDirection = EPropertyUpdateDirection.Samelevel, 
				PropertyUsage = EPropertyUsage.UserSetting 
			});
			args.NewProperties.Add(new PluginProperty { 
				OwnerUid = Uid, 
				Name = "Gain", 
				Value = 1, 
				PropertyType = EPluginPropertyType.PluginSpecific, 
				UpdateDirection = EPropertyUpdateDirection.Samelevel, 
				PropertyUsage = EPropertyUsage.UserSetting 
			});
			args.NewProperties.Add(new PluginProperty { 
				Name = "Settings", 
				Value = ParamNoMips, 
				OwnerUid = Uid, 
				PropertyType = EPluginPropertyType.PluginSpecific, 
				UpdateDirection = EPropertyUpdateDirection.Samelevel, 
				PropertyUsage = EPropertyUsage.UserSetting 
			});
			args.NewProperties.Add(new PluginProperty { 
				Name = "UIParams", 
				Value = "", 
				OwnerUid = Uid, 
				PropertyType = EPluginPropertyType.PluginSpecific, 
				UpdateDirection = EPropertyUpdateDirection.Samelevel, 
				PropertyUsage = EPropertyUsage.UserSetting 
			});
			args.NewProperties.Add(new PluginProperty { 
				Name = "UIBinding", 
				Value = 0, 
				OwnerUid = Uid, 
				PropertyType = EPluginPropertyType.PluginSpecific, 
				UpdateDirection = EPropertyUpdateDirection.Samelevel, 
				PropertyUsage = EPropertyUsage.UserSetting 
			});
			// The defaults give an 8.24 fixed-point payload: CalcBits 8 makes ExponentValue 24, so
			// Gain 1 encodes as 0x01000000.
			args.NewProperties.Add(new PluginProperty { 
				OwnerUid = Uid, 
				Name = "CalcBits", 
				Value = 8, 
				PropertyType = EPluginPropertyType.PluginSpecific, 
				UpdateDirection = EPropertyUpdateDirection.Samelevel, 
				PropertyUsage = EPropertyUsage.UserSetting 
			});
			args.NewProperties.Add(new PluginProperty { 
				Name = "g_hasAcceptedEULA", 
				Value = false, 
				OwnerUid = Uid, 
				PropertyType = EPluginPropertyType.PluginSpecific, 
				UpdateDirection = EPropertyUpdateDirection.Samelevel, 
				PropertyUsage = EPropertyUsage.None 
			});

			// Only NewProperties are filled here, so the Settings/CalcBits/Gain branch in
			// Configure, which reads UpdatedProperties, sends no tune event during construction.
			Configure(this, args);
		}


		public override string ComputeReference {
			get {
				return null;
			}
		}

		public override EShapeCategory ShapeCategory {
			get {
				return EShapeCategory.Processing;
			}
		}

		public override string Caption {
			get
			{
				return "DC Input ";
			}
		}

		public override string UiReference
		{
			get
			{
				return "DCSource_UI_NoMips.exe";
			}
		}

		public override string DefaultExpandedUiReference
		{
			get
			{
				return string.Empty;
			}
		}

		public override string Documentation {
			get {
				return "Refer to the algorithm user guide for module usage, design constraints, and detailed description.";
			}
		}

		public override string TreeHierarchy
		{
			get
			{
				return "PluginDataPackings\\AlgorithmPlugins\\Input";
			}
		}

		public override string Description
		{
			get
			{
				return "As a constant (DC input) or a programmable signal generator (AC input), this algorithm provides one or two selectable inputs.";
			}
		}

		public override void Configure(Object sender, PluginPropertyChangedEventArgs args) {
			base.Configure(sender, args);

			// New properties are looked at only when at least one belongs to this instance; each
			// new CalcBits entry then calls GetGroupSize, which throws unless exactly one CalcBits
			// property is registered.
			if (args.NewProperties.Any(gp => (gp.OwnerUid == base.Uid))) {
				foreach (PluginProperty pluginProperty in args.NewProperties) {
					if (pluginProperty.Name.StartsWith("CalcBits", StringComparison.InvariantCultureIgnoreCase)) {
						GetGroupSize();
					}
				}
			}

			if (args.UpdatedProperties.Any(gp => (gp.OwnerUid == base.Uid))) {
				foreach (PluginProperty pluginProperty in args.UpdatedProperties) {
					// Each matching property in the batch overwrites ParamNoMips with its value as
					// text and sends its own tune event, so a batch with two matching entries
					// sends two events.
					if (pluginProperty.Name == "Settings" || pluginProperty.Name.StartsWith("CalcBits", StringComparison.InvariantCultureIgnoreCase) || pluginProperty.Name.StartsWith("Gain", StringComparison.InvariantCultureIgnoreCase)) {
						ParamNoMips = Convert.ToString(pluginProperty.Value, CultureInfo.CurrentCulture);
						ICollection<DataResult> dataResult = AddNoMipsSettingsToDataResult();
						NotifyTuneEvent(new ReadWriteEventArgs(dataResult));
					}

				}
			}


			// A UIParams update of type PluginSpecific is forwarded, which is the shape
			// ReceiveIntraPluginMessage sends. The UIParams made in the constructor has the same
			// type, so an update to it is forwarded too.
			if (args.UpdatedProperties.Any(t => t.PropertyType == EPluginPropertyType.PluginSpecific && t.Name == "UIParams"))
			{
				// Single throws if the batch holds more than one property named UIParams.
				string bindingInfo = args.UpdatedProperties.Single(t => t.Name == "UIParams").Value.ToString();
				NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("UIParams", bindingInfo));

			}
		}

		public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args) {
			if (args.Messages.Any(t => t.Key == "UIParams")) {
				// The property carries the received binding info back to side A, where Configure
				// forwards it.
				var newProperty = new PluginProperty {
					Name = "UIParams",
					Value = args.Messages.Single(t => t.Key == "UIParams").Value,
					OwnerUid = Uid,
					PropertyType = EPluginPropertyType.PluginSpecific,
					UpdateDirection = EPropertyUpdateDirection.Samelevel,
				};

				// Sending the value as an UpdatedProperties entry, not a NewProperties one, is
				// what lets the UIParams branch in Configure pick it up.
				var eventArgs = new PluginPropertyChangedEventArgs();
				eventArgs.UpdatedProperties.Add(newProperty);
				NotifyPropertyChanged(eventArgs);
			}
		}

        public override void ClearProperties()
        {
            base.ClearProperties();
            // After the base clear, also empties the inherited abstracted and module parameter
            // collections.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

		/// <summary>
		/// Adds NoMips Settings to Data Result.
		/// <returns>Returns Data Result.</returns>
		/// </summary>
		private ICollection<DataResult> AddNoMipsSettingsToDataResult()
		{
			DeserializeHelper();
			var dr = new DataResult();
			var result = new Collection<DataResult>();

			// A null parse result, as from the JSON text null, returns an empty collection, so no
			// payload is written.
			if (NoMipsSettingsDict == null)
				return result;
			else
			{
				// Each entry replaces dr, so only the last dictionary entry's name and address
				// reach the result; an empty dictionary leaves the DataResult created above.
				foreach (var item in NoMipsSettingsDict)
				{
					// RegisterByteLength 4 matches the four payload bytes added below, and
					// DataFormat is the layout GetGroupSize picks from CalcBits.
					dr = new DataResult
					{
						Name = item.Value.SelectedModuleParam,
						Address = Convert.ToUInt32(item.Value.ParamAddress),
						Protocol = EPartProtocol.All,
						RegisterByteLength = 4,
						PacketSender = Uid,
						Mode = EPackageMode.MemWrite,
						DataFormat = GetGroupSize(),
						PayloadType = EPayloadType.Data,
						DeviceID = 0,
						AddressByteLength = 2,
						PackSenderType=ESenderType.Platform
					};

				}

				// The unscaled gain goes into Values, while Data carries its encoded bytes.
				dr.Values.Add(InputGain);


				byte[] bytes;

				// CalcBits 32 gives exponent 0, an integer payload: the gain's text must parse as
				// an int, so Gain 3 encodes as 3 but Gain 1.5 fails the parse and encodes as 0.
				if (ExponentValue == 0)
				{
					int result1;
					if (int.TryParse(Convert.ToString(InputGain, CultureInfo.CurrentCulture), out result1))
						bytes = BitConverter.GetBytes(Convert.ToInt32(InputGain, CultureInfo.InvariantCulture));
					else
						bytes = BitConverter.GetBytes(Convert.ToInt32(0, CultureInfo.InvariantCulture));
				}
				else
				{
                    // Other widths scale by 2^exponent: CalcBits 8 gives 24, so Gain 0.5 becomes
                    // 8388608 (0x00800000). Products above Int32.MaxValue are clamped, so Gain 200
                    // at 8.24 gives 0x7FFFFFFF; products below Int32.MinValue are not clamped and
                    // Convert.ToInt32 throws OverflowException. In-range fractions round to the
                    // nearest integer, ties to even.
                    bytes = BitConverter.GetBytes( Convert.ToInt32((InputGain * Math.Pow(2, ExponentValue)) > 2147483647 ? 2147483647: InputGain * Math.Pow(2, ExponentValue), CultureInfo.InvariantCulture));
				}

				// BitConverter yields host byte order; reversing the four bytes puts the most
				// significant byte first on a little-endian host, so 0x01000000 is sent as 01 00
				// 00 00.
				Array.Reverse(bytes, 0, 4);

				for (var j = 0; j < 4; j++) {
					dr.Data.Add(bytes[j]);
				}
				dr.Properties.Add("isCompiled", 0);

				result.Add(dr);

				return result;
			}
		}

		/// <summary>
		/// Gets the data format for the calculation bits.
		/// <returns>Returns the data format.</returns>
		/// </summary>
		private EDataFormat GetGroupSize()
		{
			// CalcBits is matched ignoring case and converted with the current culture; Single
			// throws unless there is exactly one match.
			var groupSize = Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Equals("CalcBits", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
			var res = EDataFormat.Integer32;
			// The listed widths match ExponentValue's fractional bits (2.30, 5.27, 8.24); 32 and
			// any unlisted value fall back to Integer32.
			switch (groupSize)
			{
				case 2:
					res = EDataFormat.FixPoint2d30;
					break;
				case 5:
					res = EDataFormat.FixPoint5d27;
					break;
				case 8:
					res = EDataFormat.FixPoint8d24;
					break;
				case 32:
					res = EDataFormat.Integer32;
					break;
				default:
					res = EDataFormat.Integer32;
					break;
			}

			return res;
		}


		private double InputGain
		{
			get
			{
				// Gain is matched by exact name, and a string value is parsed with the current
				// culture's decimal separator.
				return Convert.ToDouble(PluginProperties.ToList().Single(x => x.Name == "Gain")
										.Value, CultureInfo.CurrentCulture);
			}
		}
		private int ExponentValue
		{
			get
			{
				// Fractional bit count: 32 minus CalcBits, so CalcBits 2, 5, 8 and 32 give 30, 27,
				// 24 and 0.
				return 32 - Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == "CalcBits")
					.Value, CultureInfo.CurrentCulture);
			}
		}

		/// <summary>
		/// Single point Deserialization of /Json.
		/// </summary>
		public void DeserializeHelper()
		{
            try
            {
                // A parse error is swallowed and NoMipsSettingsDict keeps the dictionary from the
                // last successful parse, so the next payload reuses its name and address.
                NoMipsSettingsDict = JsonConvert.DeserializeObject<Dictionary<string, DCNoMipsHelper>>(ParamNoMips);
            }
            catch (Exception)
            {
                //if we get into Json format issue, we skip it.
                //do nothing
            }
		}
	}
}
