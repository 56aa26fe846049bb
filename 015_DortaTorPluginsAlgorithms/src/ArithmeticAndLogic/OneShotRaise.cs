/*
 * Sets up an abstract processing block with one setting, numSamples, a single input pin and one
 * output pin. The constructor registers numSamples as an abstracted parameter, as a module
 * parameter and as a plugin property. It then pushes the property through Configure so the
 * abstracted parameter takes its value, and declares the pins last. Later property batches come
 * back through Configure, which applies numSamples and then calls ComputeAndTuneNotify.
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
	public abstract class OneShotRaise : BaseAlgorithm
	{
		public OneShotRaise()
		{
			// Must come before the first Configure. CustomConfigure needs a NumericParameter named
			// numSamples in _abstractedParameters, and if there is none, the cast yields null and
			// the Value assignment throws NullReferenceException.
			AddNumericParam("numSamples", true, 0.0, 30.0, 0.0);
			// The module-side copy starts at 1.0 in Integer32 format. CustomConfigure only
			// re-stamps its ModuleId, so later numSamples changes reach the abstracted parameter
			// alone.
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
			Configure(this, pluginPropertyChangedEventArgs);
			PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
			// The lone input sits at x 0.0 and the output at x 1.0, both at y 0.5. Each pin hands
			// its own new AudioChannel to PluginHelper.RegisterName to get its channel name.
			pinChangedEventArgs.NewPins.Add(new PinDefinition
			{
				Name = "signalA",
				PinType = EPinType.Analog,
				DataType = EDataType.Audio,
				IsTarget = true,
				IsSource = false,
				IsEnabled = true,
				RelativePosition = new Position(0.0, 0.5),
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

		public override string Caption => "OneShotRaise";

		public override string UiReference => "System.Magic.Diagram.BasicBlock";

		public override string DefaultExpandedUiReference => string.Empty;

		public override string TreeHierarchy => "2,7";

		public override string Documentation => "https://plugin-docs.example/plugin-documentation/v3.17.1/RealTimePDFHelp.pdf#unique_260195320";

		public override string Description => "This module provides a pulse whenever the input changes from one low value to N number of high value on two independent channels.";

		/// <summary>
		/// Order is base handling, then new properties, then updated ones, then a single
		/// ComputeAndTuneNotify for the whole batch. If numSamples appears in both lists, the
		/// updated entry is written last and its value stays.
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
		/// A duplicate numSamples entry makes SingleOrDefault throw InvalidOperationException.
		/// String values are parsed with the current culture's number format, and boxed numbers
		/// convert directly. Both parameter copies get ModuleId from the instance's current Uid.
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
