using DortaTor.TypeDefinitions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
	[ModuleId("A01015")]
	public abstract class RMSWithTCAlgorithm : BaseAlgorithm
	{
		/// <summary>
		/// Last channel count taken from a new Number property; it starts at 1 and is also the
		/// initial value offered in the constructor.
		/// </summary>
		private uint _valueToPassOn;
		/// <summary>
		/// Upper bound on the channel count, read once from the plugin defaults and enforced when
		/// Number is updated.
		/// </summary>
		private readonly uint _maxChannels;
		/// <summary>
		/// Sent unchanged to the module as the Constants array at offset 1, after Time at offset 0.
		/// </summary>
		protected static readonly double[] LogCoeff = { 0.86858896, 1.0857362, 1.4476482666666666, 2.1714724, 4.3429448 };

		public RMSWithTCAlgorithm()
		{
			_valueToPassOn = 1;
			_maxChannels = PluginDefaults.ArithmeticAndLogicMaxChannels;
			_abstractedParameters.Add(new NumericParameter { Name = ParameterName.Time, Value = 1, ModuleId = Uid});
            // GetSampleRate falls back to 48000 when no Samplerate property is present yet.
            _abstractedParameters.Add(new NumericParameter{Name = ParameterName.Samplerate, Value = GetSampleRate(), ModuleId =Uid});
            _abstractedParameters.Add(new BooleanParameter{Name = ParameterName.Rms, Value = false, ModuleId = Uid});

            _moduleParameters.Add(new NumericParameter {Name = ParameterName.Time, Value = 1, ModuleId = Uid, Offset = 0});
			_moduleParameters.Add(new NumericArrayParameter {Name = ParameterName.Constants, Values = LogCoeff, ModuleId = Uid, Offset = 1});
            
            PinChangedEventArgs pinEventArgs = new PinChangedEventArgs();

			// The first pair is I0 and O0, on the left and right edges at mid-height; later pairs
			// continue the same naming so ConvertPins can parse indices from the names.
			pinEventArgs.NewPins.Add(new PinDefinition {Name = "I0", PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0,0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel)});
			pinEventArgs.NewPins.Add(new PinDefinition {Name = "O0", PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
			Configure(this, pinEventArgs);

            PluginPropertyChangedEventArgs pluginEventArgs = new PluginPropertyChangedEventArgs();
            pluginEventArgs.NewProperties.Add(new PluginProperty { Name = ParameterName.Time, Value = 121, PropertyUsage = EPropertyUsage.None});
            pluginEventArgs.NewProperties.Add(new PluginProperty{Name= ParameterName.Rms, Value = true, PropertyUsage = EPropertyUsage.None });

			// The channel-count setting and the pin resizing only exist for modules whose name
			// contains the RMS string.
			if (Name.Contains(AudioStrings.RMS))
			{
				pluginEventArgs.NewProperties.Add(new PluginProperty
				{
					Name = ParameterName.Number,
					Value = _valueToPassOn,
					PropertyUsage = EPropertyUsage.UserSetting,
					Description = AudioStrings.Channels,
					ItemSource = GenerateUIntCollection(_valueToPassOn, _maxChannels)
				});
			}
			// Runs this class's property Configure, so the initial properties follow the same path
			// as later user edits.
			Configure(this, pluginEventArgs);
		}

	    public override string ComputeReference => AudioStrings.CalculationRMSWithTC;

	    public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override int RepCount
		{
			get
			{
				// Returns 0 when no Number property exists, for example for modules whose name
				// lacks the RMS string.
				if (!_pluginProperties.Any(testc => testc.Name == ParameterName.Number))
				{
					return 0;
				}
				
				return Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == ParameterName.Number).Value, CultureInfo.CurrentCulture);
			}
		}

		public override string Caption => AudioStrings.RMSWithTC;
		public override string UiReference => AudioStrings.RMSWithTCUisource;
		public override string Documentation => AudioStrings.RMSWithTCDoc;

		public override string TreeHierarchy => AudioStrings.AudioTreeHierarchy;
		
		public override string DefaultExpandedUiReference => string.Empty;

		public override string Description => AudioStrings.RMSWithTCDescription;

		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
			// Base handling runs first, before the updated properties are analysed and before the
			// pins are resized.
			base.Configure(sender, args);

		    // Applies the UpdatedProperties and returns any pin additions or deletions caused by a
		    // Number change.
		    PinChangedEventArgs pinsTodelete = AnalyseAndChangePropertyValue(args);

            PinChangedEventArgs pinsToAdd = new PinChangedEventArgs();
			// Once any new property belongs to this module, every new property in the list is
			// processed.
			if (args.NewProperties.Any(i => i.OwnerUid == Uid))
			{
				foreach (PluginProperty property in args.NewProperties)
				{
					//Dynamic change of Pins
					if (property.Name.Contains(ParameterName.Number) && Name.Contains(AudioStrings.RMS))
					{

						_valueToPassOn = Convert.ToUInt32(property.Value, CultureInfo.CurrentCulture);

					    // ConvertPins reads the last pin via Last(), which throws on an empty
					    // list, so resizing is skipped until pins exist.
					    if (_pinDefinitions.Any())
					    {
					        pinsToAdd = ConvertPins(_valueToPassOn);
					    }
					}
					
					if (property.Name.Contains(ParameterName.Rms))
					{
						_pluginProperties.SingleOrDefault(t => t.Name == ParameterName.Rms).Value = property.Value;
						
					}
				}
				// Parameter lists are refreshed from the new properties before the compute event
				// below reads them.
				UpdateAbstractParameters(args.NewProperties);
				UpdateModuleParameters(args.NewProperties);
			}

			if (Name.Contains(AudioStrings.RMS))
			{
				// MoveThePins treats both arguments the same way, so the order of the two change
				// sets does not affect the result.
				MoveThePins(pinsTodelete, pinsToAdd);
			}

            ComputeEventArgs computeEventArgs = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
			
			NotifyComputeEvent(computeEventArgs);
			NotifyTuneEvent(_moduleParameters);
		}

		private void MoveThePins(PinChangedEventArgs pinsToAdd, PinChangedEventArgs pinsTodelete)
		{
			PinChangedEventArgs pinArgs = new PinChangedEventArgs();

			// Spaces the pairs evenly, leaving a gap at each end; with 4 pins (2 pairs) the step
			// is 1/3, so the pairs sit at heights 1/3 and 2/3.
			double step = 1.0 / ((_pinDefinitions.Count / 2.0) + 1);

			// Walks the list two entries at a time, relying on each input being followed by its
			// output.
			for (int i = 0; i < _pinDefinitions.Count; i = i + 2)
			{
				uint.Parse(Regex.Match(_pinDefinitions[i].Name, "(\\d)+").Value, CultureInfo.CurrentCulture);
				_pinDefinitions[i].RelativePosition = new Position (0, step * ((i / 2) + 1));
				_pinDefinitions[i + 1].RelativePosition = new Position(1, step * ((i / 2) + 1));

                // A pair created in either change set is reported as new, while existing pairs are
                // only reported as moved.
                if (pinsToAdd.NewPins.Any(t => t.Name == _pinDefinitions[i].Name) || pinsTodelete.NewPins.Any(t => t.Name == _pinDefinitions[i].Name))
				{
					pinArgs.NewPins.Add(_pinDefinitions[i]);
					pinArgs.NewPins.Add(_pinDefinitions[i + 1]);
				}
				else
				{
					pinArgs.UpdatedPins.Add(_pinDefinitions[i]);
					pinArgs.UpdatedPins.Add(_pinDefinitions[i + 1]);
				}
			}

			// Deletions from both change sets are merged so a single pin notification carries the
			// whole change.
			foreach (PinDefinition delPin in pinsToAdd.DeletedPins)
			{
				pinArgs.DeletedPins.Add(delPin);
			}

			foreach (PinDefinition delPin in pinsTodelete.DeletedPins)
			{
				pinArgs.DeletedPins.Add(delPin);
			}

			NotifyPinChange(pinArgs);
		}


	    private uint GetSampleRate()
	    {
	        if (!_pluginProperties.Any(testc => testc.Name ==  ParameterName.Samplerate))
	        {
	            return 48000;
	        }
	        return Convert.ToUInt32(_pluginProperties.Single(testc => testc.Name == ParameterName.Samplerate).Value,CultureInfo.CurrentCulture);
	      
        }

        /// <summary>
        /// Handles UpdatedProperties: Time and Rms go to the abstracted parameters, other known
        /// properties are copied into the plugin properties, and a Number on an RMS module is
        /// validated and then triggers the pin resize.
        /// </summary>
        private PinChangedEventArgs AnalyseAndChangePropertyValue(PluginPropertyChangedEventArgs args)
		{
			// Ensures a run with several out-of-range Number values records only one error.
			bool errorHasOccured = false;
			var pinArgs = new PinChangedEventArgs();

			if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
			{
				foreach (PluginProperty property in args.UpdatedProperties)
				{
					if (property.Name.Contains(ParameterName.Time))
					{
					    (_abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as NumericParameter).Value
					        = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);

					    (_abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;

					}

				    if (property.Name.Contains(ParameterName.Rms))
				    {
				        (_abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as BooleanParameter).Value
				            = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);

				        (_abstractedParameters.SingleOrDefault(t => t.Name == property.Name) as BooleanParameter).ModuleId = Uid;


				    }

				    // Number on an RMS module is excluded here because it must pass the range
				    // check below before it is stored.
				    if (_pluginProperties.Any(t => t.Name == property.Name) && !(property.Name.Contains(ParameterName.Number) && Name.Contains(AudioStrings.RMS)))
					{
						_pluginProperties.SingleOrDefault(t => t.Name == property.Name).Value = property.Value;
						
					}
					
					if (property.Name.Contains(ParameterName.Number) && Name.Contains(AudioStrings.RMS))
					{
						var value = Convert.ToUInt32(property.Value, CultureInfo.CurrentCulture);

						// An out-of-range count leaves the stored value and the pins untouched,
						// and the returned change set stays empty.
						if (value > _maxChannels)
						{
							if (!errorHasOccured)
							{
								errorHasOccured = true;
								args.Error.AddError(AudioStrings.RMSChannelsTooMuch, AudioStrings.TooManyChannels);
							}
						}
						else
						{
							_pluginProperties.SingleOrDefault(testc => testc.Name.Contains(ParameterName.Number)).Value = value;
							pinArgs = ConvertPins(value);
							
						}
					}
				}
			}
			return pinArgs;
		}

		/// <summary>
		/// Resizes the pin list to i pairs, records the removed or added pins, and pushes them
		/// through the pin Configure.
		/// </summary>
		private PinChangedEventArgs ConvertPins(uint i)
		{
			var pinChangedEventArgs = new PinChangedEventArgs();
			// The digits in the last pin's name give the highest existing index; for example, O3
			// means four pairs, 0 through 3.
			int j = int.Parse(Regex.Match(_pinDefinitions.Last().Name, "(\\d)+").Value, CultureInfo.CurrentCulture);

			// A count of zero returns an empty change set and never removes the last pair.
			if (i == 0)
			{
				return pinChangedEventArgs;
			}

			// Shrinking example: with j = 3 and i = 2, the pairs with indices 2 and 3 are removed,
			// leaving I0/O0 and I1/O1.
			if (i < j + 1)
			{
				uint z = i;
				while (z < j + 1)
				{
					PinDefinition delPin = _pinDefinitions.Single(t => t.Name == "I" + z);
					_pinDefinitions.Remove(delPin);
					PinDefinition delPin2 = _pinDefinitions.Single(t => t.Name == "O" + z);
                    _pinDefinitions.Remove(delPin2);
					pinChangedEventArgs.DeletedPins.Add(delPin);
					pinChangedEventArgs.DeletedPins.Add(delPin2);
					z++;

				}
			}
			else
			{
				// Growing example: with j = 0 and i = 3, the pairs with indices 1 and 2 are added;
				// when i equals j + 1, nothing changes.
				for (int h = j + 1; h < i; h++)
				{
					// New pins get no position here, because MoveThePins assigns positions
					// afterwards.
					PinDefinition inputPinDef = new PinDefinition
					{
						PinType = EPinType.Analog,
						IsSource = false,
						IsTarget = true,
						Name = "I" + h,
						IsEnabled = true, ChannelName = PluginHelper.RegisterName(new AudioChannel()),
						type = typeof(IChannel),
						
					};

					_pinDefinitions.Add(inputPinDef);

					PinDefinition outputPinDef = new PinDefinition
					{
						PinType = EPinType.Analog,
						IsSource = true,
						IsTarget = false,
						Name = "O" + h,
						IsEnabled = true, ChannelName = PluginHelper.RegisterName(new AudioChannel()),
						type = typeof(IChannel),
					};

					_pinDefinitions.Add(outputPinDef);

					pinChangedEventArgs.NewPins.Add(inputPinDef);
					pinChangedEventArgs.NewPins.Add(outputPinDef);
				}
			}

			Configure(this, pinChangedEventArgs);

			return pinChangedEventArgs;
		}
	}
}
