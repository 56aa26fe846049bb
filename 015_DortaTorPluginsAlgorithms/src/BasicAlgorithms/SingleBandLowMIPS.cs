/*
 * Turns two peak-magnitude readings fetched from a target into a smoothed dB level, which it
 * publishes as the OutMag property. The constructor declares two read-request parameters, an
 * ANALYZE input pin, an OUT output pin and three user properties. When a sender that is not the
 * target changes an averaging property, Configure sends a read request for both peaks. The
 * target's reply comes back through Configure and goes to UpdatePluginPropertiesFromTarget. That
 * method decodes each 4-byte fixed-point value and may blend the squared sum with the previous
 * result in averagePow. It then converts the result to dB on a -96..0 scale and raises a property
 * change.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
	public abstract class SingleBandLowMIPS : BaseAlgorithm
	{
		/// <summary>
		/// Read requests for both peak values; Configure stamps each one with the current Uid
		/// before every request.
		/// </summary>
		protected List<IParameter> _readBackModuleParameters;
		/// <summary>
		/// Decoded PeakMagnitudeLow and PeakMagnitude values; -999 marks a value not yet received
		/// since the last output.
		/// </summary>
		protected double x;
		protected double xlow;
		protected double linx;
		protected double linxlow;
		/// <summary>
		/// The previous power result, kept across updates as the averaging state.
		/// </summary>
		private double averagePow;
		public SingleBandLowMIPS()
		{
			_readBackModuleParameters = new List<IParameter>();
			_readBackModuleParameters.Add(new NumericParameter()
			{
				DataFormat = EDataFormat.SinglePrecisionFloat,
				Name = "PeakMagnitudeLow",
				SkipCaptureDisplay = true,
				Mode = EPackageMode.ReadRequest,
				ModuleId = this.Uid
			});
			_readBackModuleParameters.Add(new NumericParameter()
			{
				DataFormat = EDataFormat.SinglePrecisionFloat,
				Name = "PeakMagnitude",
				SkipCaptureDisplay = true,
				Mode = EPackageMode.ReadRequest,
				ModuleId = this.Uid
			});

			// The ANALYZE input and OUT output pins both carry the audio channel name.
			var pinConfigItems = new PinChangedEventArgs();
			pinConfigItems.NewPins.Add(new PinDefinition
			{
				Name = "ANALYZE",
				PinType = EPinType.Analog,
				DataType = EDataType.Control,
				IsTarget = true,
				IsSource = false,
				IsEnabled = true,
				RelativePosition = new Position(0.0, 0.5),
				ChannelName = PluginHelper.RegisterName(new AudioChannel()),
				type = typeof(IChannel)
			});
			pinConfigItems.NewPins.Add(new PinDefinition
			{
				Name = "OUT",
				PinType = EPinType.Analog,
				DataType = EDataType.Control,
				IsTarget = false,
				IsSource = true,
				IsEnabled = true,
				RelativePosition = new Position(1.0, 0.5),
				ChannelName = PluginHelper.RegisterName(new AudioChannel()),
				type = typeof(IChannel)
			});
			Configure(this, pinConfigItems);

			// OutMag receives each computed dB value; Configure watches Averaging and
			// AveragingFactor to decide when to request new readings.
			var propertyDictionary = new PluginPropertyChangedEventArgs();
			propertyDictionary.NewProperties.Add(new PluginProperty
			{
				Name = "OutMag",
				Value = 0,
				OwnerUid = this.Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.SamelevelOutput,
				PropertyUsage = EPropertyUsage.UserSetting
			}); propertyDictionary.NewProperties.Add(new PluginProperty
			{
				Name = "Averaging",
				Value = false,
				OwnerUid = this.Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.SamelevelOutput,
				PropertyUsage = EPropertyUsage.UserSetting
			});  
			propertyDictionary.NewProperties.Add(new PluginProperty
			{
				Name = "AveragingFactor",
				Value = false,
				OwnerUid = this.Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.SamelevelOutput,
				PropertyUsage = EPropertyUsage.UserSetting
			});
			Configure(this, propertyDictionary);

		}

		public override string ComputeReference => string.Empty;
		public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
		public override string Caption => "SingleBandLowMIPS Detect";
		public override string TreeHierarchy => "Algorithms";
		public override string UiReference => "BaseAlgorithms/UiExpanded/SingleBandLowMIPS/SingleBandLowMIPSExpanded.xaml";
		public override string DefaultExpandedUiReference => string.Empty;
		public override string Documentation => @"/GroupMIPS/onDemandRead.chm";
		public override string Description => @"
       Single band low MIPS detect algorithm evaluates signal peak power from x and xlow at every time step and sends it to application for display. Additionally, output of the module can be provided to other modules. 
 	   <img src=""..\..\SingleBandLowMIPS_ML.jpg"" alt=""Picture not rendered"">
Formulation:
x = ((LIN X) + (LIN_L XLOW)) * 2 ^ -31;
line_pow = (1 – a) * (x * x) + a * line_pow;
db_pow = 10 * log10(line_pow);
 
LIN X and LIN_L XLOW represent frame peak magnitude of ANALYZE and SIDECHAIN_IN input samples respectively.
a is the filter coefficient of low pass filter and it varies according to averaging factor.
line_pow represents peak power of input samples which is evaluated using above equations.
x represents digital peak magnitude of input signal.
db_pow represents power of input samples in decibel scale.
DBPOW_VAL represents block output value corresponding to db_pow.";
		public override void Configure(Object sender, PluginPropertyChangedEventArgs args)
		{
			base.Configure(sender, args);
			// Contains matches both Averaging and AveragingFactor, so changing either one from the
			// UI reads both peaks again. Updates from the target take the other branch, so replies
			// never start another read.
			if (args.UpdatedProperties.Any(t => t.Name.Contains("Averaging")) && sender is ITargetCommunicator == false)
			{
				_readBackModuleParameters.ForEach(i => i.ModuleId = this.Uid);
				var readDictionary = new ReadWriteEventArgs(_readBackModuleParameters);
				NotifyReadEvent(readDictionary);
			}
			else
			{
				if (args.UpdatedProperties.Any() && sender is ITargetCommunicator)
				{
					UpdatePluginPropertiesFromTarget(args);
				}
			}
		}
		/// <summary>
		/// Runs when the target replies; one update may carry either peak or both.
		/// </summary>
		protected virtual void UpdatePluginPropertiesFromTarget(PluginPropertyChangedEventArgs args)
		{

			var updatedProperties = new PluginPropertyChangedEventArgs();
			if (args.UpdatedProperties.Any(t => t.Name == "PeakMagnitudeLow"))
			{
				// Takes the updated property with this name.
				var prop = args.UpdatedProperties.FirstOrDefault(t => t.Name == "PeakMagnitudeLow");
				if (prop != null)
				{
					// Reverses the first four bytes in place before BitConverter reads them in
					// machine byte order; because this changes the property's own array, each
					// value must be decoded only once.
					Array.Reverse((byte[])prop.Value, 0, 4);
					this.x = GetFloatValue((byte[])prop.Value);
				}
			}
			if(args.UpdatedProperties.Any(t => t.Name == "PeakMagnitude"))
			{
				var prop = args.UpdatedProperties.FirstOrDefault(t => t.Name == "PeakMagnitude");
				if (prop != null)
				{
					Array.Reverse((byte[])prop.Value, 0, 4);
					this.xlow = GetFloatValue((byte[])prop.Value);
				}
			}
			// Both values must be present. After each output both are set back to -999, so the
			// next result waits for a fresh pair.
			if (this.x != -999 && this.xlow != -999)
			{
				double k = 0.50f;
				double db_pow;
				// Single throws unless exactly one property has each name.
				string averagingFactor = _pluginProperties.Single(t => t.Name == "AveragingFactorPlaceholder").Value.ToString();
				bool averaging = Convert.ToBoolean(_pluginProperties.Single(t => t.Name == "AveragingPlaceholder").Value, CultureInfo.InvariantCulture);
				// Only xlow is scaled by 2^-31; x is used as decoded.
				xlow = xlow * Math.Pow(2, -31);
				double squaredMagnitude = (Math.Pow((xlow + x), 2));
				// A factor string that matches no case leaves k at 0.5.
				switch (averagingFactor)
				{
					case "FactorPlaceholder1":
						k = 0.3;
						break;
					case "FactorPlaceholder2":
						k = 0.5;
						break;
					case "FactorPlaceholder3":
						k = 0.85;
						break;
					case "FactorPlaceholder4":
						k = 0.99;
						break;
				}
				if (averaging)
				{
					// Equals k*new + (1-k)*old. With k = 0.3, a new squared sum of 1 and an
					// averagePow of 0 give 0.3, so a larger k follows new readings faster.
					db_pow = squaredMagnitude * k - averagePow * k + averagePow;
				}
				else
				{
					// Without averaging the raw squared sum is used, and averagePow still follows
					// it.
					db_pow = Math.Pow(x + xlow, 2);
				}
				averagePow = db_pow;

				// Unlike ==, double.Equals returns true for NaN, so a NaN result is cleared here;
				// db_pow itself stays NaN.
				if (averagePow.Equals(double.NaN))
				{
					averagePow = 0;
				}
				var DbLevel = (double)(10 * Math.Log10(db_pow));
				double High = -96;
				double Low = 0;
				(double xRangeMin, double xRangeMax) = (-96, 0);
				(double yRangeMin, double yRangeMax) = (0, 100);
		
				double m = (yRangeMax - yRangeMin) / (xRangeMax - xRangeMin);

				// Maps dB from -96..0 onto 0..100 with a slope of 100/96 and treats -Infinity
				// (zero power) as 0; values outside the range are not clamped.
				double newValue = double.IsNegativeInfinity(DbLevel) ? yRangeMin : yRangeMin + (DbLevel - xRangeMin) * m;
				// Rounds to a whole percent, with midpoints to even, maps back to dB, then rounds
				// to whole dB. For example, -30.2 dB gives 68.54, which rounds to 69; 96*69/100 -
				// 96 = -29.76, which becomes -30.
				double temp = (Low - High) * (Int32)Math.Round(newValue) / 100 + High;
				double roundedNumber = Math.Round(temp, MidpointRounding.AwayFromZero);

				updatedProperties.UpdatedProperties.Add(new PluginProperty
				{
					Name = "OutMag",
					OwnerUid = this.Uid,
					Value = roundedNumber
				});
				this.x = this.xlow = -999.0f;
				updatedProperties.IsUndoRequired = false;
				NotifyPropertyChanged(updatedProperties);
			}
		}

		/// <summary>
		/// Reads the four bytes as a signed 32-bit fixed-point number with 24 fractional bits, so
		/// an integer of 8388608 yields 0.5; the result is narrowed to float.
		/// </summary>
		protected static float GetFloatValue(byte[] byteArr)
		{
			float convVal = Convert.ToSingle(BitConverter.ToInt32(byteArr, 0) / (Math.Pow(2, 24)), CultureInfo.CurrentCulture);
			return convVal;
		}
	}
}
