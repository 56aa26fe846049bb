/*
 * Sets up an abstract processing block with one setting, numSamples, inputs signalA and signalB,
 * and output signalOut. The constructor registers numSamples as an abstracted parameter, as a
 * module parameter and as a plugin property. It then passes the property to Configure so the
 * abstracted parameter picks up its value, and adds the three pins afterwards. Each later property
 * batch goes through Configure, which applies numSamples and then calls ComputeAndTuneNotify.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
	public abstract class OneShotRaiseReset : BaseAlgorithm
	{
		public OneShotRaiseReset()
		{
			// Has to run before the Configure call below. CustomConfigure looks up a
			// NumericParameter named numSamples in _abstractedParameters, and a missing entry
			// turns the cast into null so the Value write throws.
			AddNumericParam("numSamples", true, 0.0, 30.0, 0.0);
			// This copy holds 1.0 in Integer32 format. Property changes only overwrite its
			// ModuleId, never its Value.
			_moduleParameters.Add(new NumericParameter
			{
				Name = "numSamples",
				Value = 1.0,
				ModuleId = base.Uid,
				Offset = 0,
				Mode = EPackageMode.ReadWrite,
				DataFormat = EDataFormat.Integer32,
				Group = "Module Parameters"
			});
			PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
			pluginPropertyChangedEventArgs.NewProperties.Add(base.AddPluginProperty("numSamples", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
			// Because this class overrides Configure, CustomConfigure handles the property here. A
			// Value of 0 ends up as 0.0 in the abstracted parameter.
			Configure(this, pluginPropertyChangedEventArgs);
			PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
			// The inputs share x 0.0 at heights 0.35 and 0.7, and the output sits at x 1.0. Every
			// pin registers a separate new AudioChannel for its channel name.
			pinChangedEventArgs.NewPins.Add(new PinDefinition
			{
				Name = "signalA",
				PinType = EPinType.Analog,
				DataType = EDataType.Audio,
				IsTarget = true,
				IsSource = false,
				IsEnabled = true,
				RelativePosition = new Position(0.0, 0.35),
				ChannelName = PluginHelper.RegisterName(new AudioChannel()),
				type = typeof(IChannel)
			});
			pinChangedEventArgs.NewPins.Add(new PinDefinition
			{
				Name = "signalB",
				PinType = EPinType.Analog,
				DataType = EDataType.Logic,
				IsTarget = true,
				IsSource = false,
				IsEnabled = true,
				RelativePosition = new Position(0.0, 0.7),
				ChannelName = PluginHelper.RegisterName(new AudioChannel()),
				type = typeof(IChannel)
			});
			pinChangedEventArgs.NewPins.Add(new PinDefinition
			{
				Name = "signalOut",
				PinType = EPinType.Analog,
				DataType = EDataType.Logic,
				IsTarget = false,
				IsSource = true,
				IsEnabled = true,
				RelativePosition = new Position(1.0, 0.5),
				ChannelName = PluginHelper.RegisterName(new AudioChannel()),
				type = typeof(IChannel)
			});
			Configure(this, pinChangedEventArgs);
		}

		public override string ComputeReference => "System.Magic.Logic.OneShotFallReset";

		public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

		public override string Caption => "OneShotRaiseReset";

		public override string UiReference => "System.Magic.Diagram.BasicBlock";

		public override string TreeHierarchy => "2,7";

		public override string DefaultExpandedUiReference => string.Empty;

		public override string Documentation => "https://plugin-docs.example/plugin-documentation/v3.17.1/RealTimePDFHelp.pdf#unique_260195320";

		public override string Description => "This module provides a pulse whenever the input changes from one low value to N number of high value on two independent channels.";

		/// <summary>
		/// base.Configure runs before any property is applied, and new properties are applied
		/// before updated ones. A numSamples entry in both lists therefore ends with the updated
		/// value. ComputeAndTuneNotify runs once, after every property in the batch.
		/// </summary>
		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
			base.Configure(sender, args);
			foreach (PluginProperty newProperty in args.NewProperties)
			{
				CustomConfigure(newProperty);
			}
			foreach (PluginProperty updatedProperty in args.UpdatedProperties)
			{
				CustomConfigure(updatedProperty);
			}
			ComputeAndTuneNotify();
		}

		/// <summary>
		/// Property names other than numSamples are ignored here. Duplicate numSamples parameters
		/// make SingleOrDefault throw InvalidOperationException. Text values are converted with the
		/// current culture's number format. ModuleId on both copies is reset to the present Uid.
		/// </summary>
		private void CustomConfigure(PluginProperty pluginProperty)
		{
			if (pluginProperty.Name == "numSamples")
			{
				(_abstractedParameters.SingleOrDefault((IParameter t) => t.Name == "numSamples") as NumericParameter).Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture);
				(_abstractedParameters.SingleOrDefault((IParameter t) => t.Name == "numSamples") as NumericParameter).ModuleId = base.Uid;
				(_moduleParameters.SingleOrDefault((IParameter t) => t.Name == "numSamples") as NumericParameter).ModuleId = base.Uid;
			}
		}
	}
}
