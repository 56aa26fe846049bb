/*
 * Builds a block-processing Sigma300 readback module that converts raw 32-bit fixed-point words to
 * decimal values. The constructor registers Integer Bit Length (8) and Decimal Bit Length (24)
 * settings and runs Configure. Configure turns the fractional bit count into an EDataFormat and
 * pushes it to every module parameter. GetFloatValue reads the same Decimal Bit Length on each
 * call, so a change to that setting affects both the parameter format and the decoded value. The
 * Code getter emits a macro naming the first target and the first source pin.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
	public sealed class Sigma300DSPReadback : DSPReadBackAlgorithm, ISigma300Algorithm
	{
		public Sigma300DSPReadback() : base()
		{
			var e = new PluginPropertyChangedEventArgs();
			e.NewProperties.Add(new PluginProperty()
			{
				OwnerUid = Uid,
				Name = "Integer Bit Length",
				Value = 8,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.UserSetting
			});
			e.NewProperties.Add(new PluginProperty()
			{
				OwnerUid = Uid,
				Name = "Decimal Bit Length",
				Value = 24,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.UserSetting
			});
			Configure(this, e);
		}

		public override string Name => "Sigma300 DSP Readback";
		public override Version VersionNumber => new Version(1, 0, 0, 0);

		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
			base.Configure(sender, args);

			// Acts only when Decimal Bit Length itself is added or changed; Single throws unless
			// exactly one property has that name, compared case-insensitively.
			if (args.NewProperties.Any(t => t.Name == "Decimal Bit Length") || args.UpdatedProperties.Any(t => t.Name == "Decimal Bit Length"))
			{
				int length = Convert.ToInt32((PluginProperties.ToList().Single(t => t.Name.Equals("Decimal Bit Length", StringComparison.CurrentCultureIgnoreCase))).Value, CultureInfo.CurrentCulture);
				// The word is 32 bits wide, so the integer part is whatever the fractional bits
				// leave; 24 fractional bits gives 8 integer bits, format FixPoint8d24.
				int integerLength = 32 - length;

				// Zero fractional bits maps to Fractional; any other length must match an
				// EDataFormat member named FixPoint<int>d<frac>, or Enum.Parse throws.
				EDataFormat format = length == 0 ? EDataFormat.TargetDefined : (EDataFormat)Enum.Parse(typeof(EDataFormat), "FixPoint" + integerLength.ToString(CultureInfo.CurrentCulture) + "d" + length.ToString(CultureInfo.CurrentCulture));

				foreach (IParameter parameter in _moduleParameters)
				{
					parameter.UpdateDataFormat(format);
				}
			}
		}

		public override EProcessingType ProcessingType => EProcessingType.Block;
		public override string UiReference => @"/DortaTor.BasicAlgorithms;component/Sigma300/DSPReadback/DSPReadBackView.xaml";

		string ISigma300Algorithm.Code
		{
			get
			{
				var codeBuilder = new StringBuilder();

				#region Module Code
				List<string> targets = new List<string>();
				List<string> sources = new List<string>();

				codeBuilder.AppendLine("MODULE " + Uid);
				foreach (PinDefinition definition in PinDefinitions)
				{
					// Every pin here uses the PIN_ prefix whatever its direction, with a name
					// built from Uid plus the pin name.
					codeBuilder.AppendLine("   pin PIN_" + Uid + definition.Name.ToString() + "         # Pin name");
					
					if (definition.IsTarget)
						targets.Add(Uid + definition.Name.ToString());
					else
						sources.Add(Uid + definition.Name.ToString());
				}
				codeBuilder.AppendLine(string.Format(@"    #include ""{0}_CONFIG.h""", Uid));
				codeBuilder.AppendLine("   NOALLOC_Register;        # block");
				// targets[0] and sources[0] throw ArgumentOutOfRangeException unless at least one
				// target and one source pin are defined.
				codeBuilder.AppendLine("   MOD_Reg_TARGET " + targets[0] + ";");
				codeBuilder.AppendLine("   MOD_Reg_NOALLOC");
				codeBuilder.AppendLine("   MOD_Reg_SOURCE " + sources[0] + ")");
				codeBuilder.AppendLine("END_MACRO");
				#endregion

				return codeBuilder.ToString();
			}
		}
		
		public bool DebugVisible => true;

		protected override decimal GetFloatValue(byte[] byteArr)
		{
			int dec = Convert.ToInt32((PluginProperties.ToList().Single(t => t.Name.Equals("Decimal Bit Length", StringComparison.CurrentCultureIgnoreCase))).Value, CultureInfo.CurrentCulture);
			decimal value = default(decimal);

			try
			{
				// Reads the first four bytes as a signed Int32 in the machine's byte order and
				// divides by 2^dec; with dec 24, a raw value of 16777216 gives 1.0 and -8388608
				// gives -0.5.
				value = Convert.ToDecimal(BitConverter.ToInt32(byteArr, 0) / (Math.Pow(2, dec)), CultureInfo.CurrentCulture);
			}
			catch (OverflowException)
			{
				if (value < 0)
					value = decimal.MinValue;
				else
					value = decimal.MaxValue;
			}

			return value;
		}
	}
}
