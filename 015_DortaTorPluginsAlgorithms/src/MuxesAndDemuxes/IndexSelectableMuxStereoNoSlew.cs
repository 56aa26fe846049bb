/*
 * Implements a stereo multiplexer module whose number of inputs follows a user-set count, with a
 * selectable slew type. The count property made in the constructor goes through Configure, which
 * turns it into a left-side pin count and builds or rebuilds pins through UpdatePinDefinitions or
 * ResetPinDefinitions before notifying listeners. FinishUpdates runs once Uid is known, adds the
 * slew-type drop-down and one extra slew property, then feeds them back through Configure so
 * UpdateSlewParameters adds or removes the matching module and abstracted parameters.
 * _prevSelectedSlewType carries the last selection between these calls, and ReplaceProperties maps
 * older stored slew names onto current ones.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
	[ModuleId("A04008")]
	public abstract class IndexSelectableMuxStereoNoSlew : BaseAlgorithm, IPropertyReplacePlugin
	{
		/// <summary>
		/// When false, FinishUpdates adds no slew drop-down or slew properties at all.
		/// </summary>
		protected bool SlewTypeSupported;
		/// <summary>
		/// Items offered in the slew-type drop-down; whether it holds SlewDefault or SlewCustom
		/// also decides which extra property FinishUpdates adds.
		/// </summary>
		protected Collection<string> SupportedSlewTypes;

		/// <summary>
		/// Number of left-side target pins: one index pin plus two audio inputs per count step, so
		/// it equals RepCount*2+1 once Configure has seen the count property.
		/// </summary>
		private uint _numSources;
		private SlewDefaultAlgorithm _slewDefaultAlgo;
		private SlewCustomAlgorithm _slewCustomAlgo;
		/// <summary>
		/// Last slew type seen by UpdateSlewParameters; FinishUpdates uses it as the drop-down's
		/// current value and initial selection.
		/// </summary>
		private string _prevSelectedSlewType;

		public IndexSelectableMuxStereoNoSlew()
		{
			SlewTypeSupported = true;
			_numSources = 2;
			_slewDefaultAlgo = new SlewDefaultAlgorithm();
			_slewCustomAlgo = new SlewCustomAlgorithm();
			_prevSelectedSlewType = Global.NoSlew;
			// With only NoSlew and SlewCustom listed, FinishUpdates takes its ramp-time branch
			// rather than the server-slew branch.
			SupportedSlewTypes = new Collection<string> { Global.NoSlew, Global.SlewCustom };
			var args = new PluginPropertyChangedEventArgs();
			args.NewProperties.Add(new PluginProperty
			{
				Name = Diagram.RepCount,
				Value =_numSources,
				PropertyUsage =EPropertyUsage.UserSetting,
				Description="Maximum target0 pin index; setting sets number of inputs (2 to 20) in the MUX (targets 1 to n) - total number = number of inputs +1",
				ItemSource = GenerateUIntCollection(2, 20)
			});
			
			// Runs the count property through the same Configure path as later edits, so pin
			// creation starts from here.
			this.Configure(this, args);
		}

		#region PluginInfo

		public override string ComputeReference => Global.PluginFileName;
		public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

		/// <summary>
		/// Returns the user-set count as stored, such as 2, not the pin count in _numSources; 0
		/// when the property is absent.
		/// </summary>
		public override int RepCount =>
			_pluginProperties.Any(t => t.Name == Diagram.RepCount)
				? Convert.ToInt32(
					_pluginProperties
						.FirstOrDefault(t => t.Name == Diagram.RepCount)
						.Value, CultureInfo.InvariantCulture)
				: 0;

		public override string Caption => Global.PluginFriendlyName;

		public override string UiReference => Global.PluginFileName + "/HorizontalMux.svg";
		public override string DefaultExpandedUiReference => string.Empty;

		public override string TreeHierarchy =>
			ProsperoTreeHierarchyTopLevel.Processors + "/" + ProsperoTreeHierarchySubLevel.MuxesAndDemuxes;

		public override string Documentation => @"Help\ModuleHelp.htm";
		public override string Description => Global.PluginDescription;

		#endregion

		public override void FinishUpdates()
		{
			base.FinishUpdates();
			// The slew helpers stamp this id on the properties and parameters they generate, so it
			// must be set before they are used below.
			_slewDefaultAlgo.Uid = Uid;
			_slewCustomAlgo.Uid = Uid;
			if (SlewTypeSupported)
			{
				var args = new PluginPropertyChangedEventArgs();
				args.NewProperties.Add(_slewDefaultAlgo.GenerateDropDownProperty(Global.SelectedSlewType,
					_prevSelectedSlewType, SupportedSlewTypes, Global.PluginSlewAlgorithms));
				// Registers the abstracted list parameter with the current selection, so
				// GenerateCustomSlewParameters can later find it by name and replace its selected
				// value.
				_abstractedParameters.Add(_slewCustomAlgo.GenerateAbstractedDropDownParameter(Global.SelectedSlewType, SupportedSlewTypes,
					new List<string>{ _prevSelectedSlewType}));
				if (SupportedSlewTypes.Contains(Global.SlewDefault))
				{
					args.NewProperties.Add(_slewDefaultAlgo.GenerateCustomSlewProperty(Global.DoServerSlew, 8330));
				}

				else if (SupportedSlewTypes.Contains(Global.SlewCustom))
				{
					args.NewProperties.Add(_slewDefaultAlgo.GenerateRampTimeProperty(Global.DefaultRampTime,
						11));
				}
				
				// Because args holds the SelectedSlewType property, this Configure call also runs
				// UpdateSlewParameters for the restored selection.
				this.Configure(this, args);
				NotifyPropertyChanged(args);
			}
		}

		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
			base.Configure(sender, args);
			
			// Slew parameters are brought in line before the per-property loops, so the loops find
			// the module and abstracted parameters they update.
			if (args.NewProperties.Any(t => t.Name == Global.SelectedSlewType) ||
			    args.UpdatedProperties.Any(t => t.Name == Global.SelectedSlewType))
			{
				UpdateSlewParameters();
			}
			// Once any new property belongs to this module, every new property in args is
			// processed, not only the owned ones.
			if (args.NewProperties.Any(t => t.OwnerUid == Uid))
			{
				foreach (var property in args.NewProperties)
				{
					if (property.Name.Contains(Diagram.RepCount))
					{
						// Example: a count of 2 gives 2*2+1 = 5 pins, which are the index pin plus
						// four audio inputs.
						_numSources = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture)*2 +1;
						var pinArgs = UpdatePinDefinitions();
						NotifyPinChange(pinArgs);
					}
					GenerateCustomSlewParameters(property);
				}
			}

			if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
			{
				foreach (var property in args.UpdatedProperties)
				{
					if (property.Name.Contains(Diagram.RepCount))
					{
						// Updates reuse the existing pins and add or delete only the difference,
						// unlike the new-property path, which builds the full pin set.
						_numSources = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture) * 2 + 1;
						var pinArgs = ResetPinDefinitions();
						NotifyPinChange(pinArgs);
					}
					GenerateCustomSlewParameters(property);
				}
			}
			// Runs after every Configure call, whether or not any property in args was recognised.
			ComputeAndTuneNotify();
		}

		/// <summary>
		///     For creating DropDown Serizializable properties from hidden PluginProperties during workspace recover.
		/// </summary>
		public void ReplaceProperties(PluginPropertyChangedEventArgs args)
		{
			// Called while a saved workspace is restored; the property arrives hidden and is
			// turned back into a user-visible drop-down listing the supported types.
			var slewTypeProperty = args.NewProperties.FirstOrDefault(t => t.Name == Global.SelectedSlewType);
			if (slewTypeProperty != null)
			{
				slewTypeProperty.PropertyUsage = EPropertyUsage.UserSetting;
				slewTypeProperty.ItemSource = SupportedSlewTypes.ToList<object>();
				//adding slew Algos for model backwards compatibility...
				if (slewTypeProperty.Value.ToString() == Global.LinearDown)
				{
					slewTypeProperty.Value = Global.SlewLinear;
				}
				else if (slewTypeProperty.Value.ToString() == Global.LogDown)
				{
					slewTypeProperty.Value = Global.SlewLog;
				}
				else if (slewTypeProperty.Value.ToString() == Global.LinearUp)
				{
					slewTypeProperty.Value = Global.SlewTimed;
				}
				else if (slewTypeProperty.Value.ToString() == Global.LogUp)
				{
					slewTypeProperty.Value = Global.SlewDefault;
				}
			}
		}

		private void GenerateCustomSlewParameters(PluginProperty i)
		{
			// Server-slew values are pushed into the abstracted parameter, and the SlewTimeMS
			// module parameter and DoServerSlew abstracted parameter are created together at 8330
			// when missing.
			if (i.Name.Equals(Global.DoServerSlew, StringComparison.CurrentCultureIgnoreCase))
			{
				if (_abstractedParameters.Any(t => t.Name == i.Name))
				{
					((NumericParameter)
						_abstractedParameters.Single(t => t.Name == i.Name)).Value =
						Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
					((NumericParameter)
						_abstractedParameters.Single(t => t.Name == i.Name)).ModuleId = Uid;
				}
				if (!_moduleParameters.Any(t => t.Name == Global.SlewTimeMS))
				{
					_moduleParameters.Add(_slewCustomAlgo.GenerateCustomSlewParameter(Global.SlewTimeMS,
						8330d, EDataFormat.ExtendedPrecisionFloat));
					_abstractedParameters.Add(_slewCustomAlgo.GenerateAbstractedCustomSlewParameter(Global.DoServerSlew, 8330d));

				}
			}
			else if (i.Name == Global.SelectedSlewType)
			{
				// The selected slew name replaces whatever the list parameter held, so it always
				// carries exactly one selected value.
				var index = Convert.ToString(i.Value, CultureInfo.InvariantCulture);
				if (_abstractedParameters.Any(t => t.Name == i.Name))
				{
					((ListParameter)_abstractedParameters.SingleOrDefault(t => t.Name == i.Name))
						.SelectedValues.Clear();
					((ListParameter)_abstractedParameters.SingleOrDefault(t => t.Name == i.Name))
						.SelectedValues
						.Add(index);
					((ListParameter)_abstractedParameters.SingleOrDefault(t => t.Name == i.Name))
						.ModuleId = Uid;
				}
			}
			else if (i.Name == Global.DefaultRampTime && _abstractedParameters.Any(t => t.Name == i.Name))
			{
				((NumericParameter)
					_abstractedParameters.Single(t => t.Name == i.Name)).Value =
					Convert.ToDouble(i.Value, CultureInfo.CurrentCulture);
				((NumericParameter)
					_abstractedParameters.Single(t => t.Name == i.Name)).ModuleId = Uid;
				((NumericParameter)
					_moduleParameters.Single(t => t.Name == i.Name)).ModuleId = Uid;
			}
		}

		/// <summary>
		/// Single throws unless exactly one SelectedSlewType property exists, so this is valid only
		/// after FinishUpdates has added it.
		/// </summary>
		protected string SelectedSlewType
			=> Convert.ToString(PluginProperties.ToList().Single(x => x.Name == Global.SelectedSlewType).Value, CultureInfo.CurrentCulture);

		private void UpdateSlewParameters()
		{
			// Stored so a later FinishUpdates rebuilds the drop-down with this selection.
			_prevSelectedSlewType = SelectedSlewType;
			if (SelectedSlewType == Global.NoSlew)
			{
				// SlewTimeMS and DoServerSlew are added and removed as a pair, so finding the
				// module parameter means the abstracted one is expected too.
				if (_moduleParameters.Any(t => t.Name == Global.SlewTimeMS))
				{
					_moduleParameters.Remove(_moduleParameters.Single(t => t.Name == Global.SlewTimeMS));
					_abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == Global.DoServerSlew));
				}
				if (_moduleParameters.Any(t => t.Name == Global.DefaultRampTime))
				{
					_moduleParameters.Remove(_moduleParameters.Single(t => t.Name == Global.DefaultRampTime));
					_abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == Global.DefaultRampTime));
				}
				if (_pluginProperties.Any(t => t.Name == Global.DefaultRampTime))
				{
					// The ramp-time property is kept but hidden rather than removed, so its value
					// survives switching back to custom slew.
					_pluginProperties.FirstOrDefault(t => t.Name == Global.DefaultRampTime).PropertyUsage = EPropertyUsage.None;
				}
			}
			else if (SelectedSlewType == Global.SlewCustom)
			{
				if (!_moduleParameters.Any(t => t.Name == Global.DefaultRampTime))
				{
					// Adds the ramp-time parameter with -10 and 10 as range arguments and 0 as
					// default, alongside a module parameter at offset 0 that
					// GenerateCustomSlewParameters later looks up by name.
					AddNumericParam(Global.DefaultRampTime, true, -10d, 10d, 0d);
					_moduleParameters.Add(new NumericParameter
					{
						Name = Global.DefaultRampTime, Value = 0d, ModuleId = Uid, Offset = 0
					});
				}
				if (_pluginProperties.Any(t => t.Name == Global.DefaultRampTime))
				{
					_pluginProperties.FirstOrDefault(t => t.Name == Global.DefaultRampTime).PropertyUsage = EPropertyUsage.UserSetting;
				}
			}
			else
			{
				// Any other type, such as a recovered legacy name mapped by ReplaceProperties,
				// gets the timed-slew parameter pair and hides ramp time.
				if (!_moduleParameters.Any(t => t.Name == Global.SlewTimeMS))
				{
					_moduleParameters.Add(_slewCustomAlgo.GenerateCustomSlewParameter(Global.SlewTimeMS,
						8330d, EDataFormat.ExtendedPrecisionFloat));
					_abstractedParameters.Add(_slewCustomAlgo.GenerateAbstractedCustomSlewParameter(Global.DoServerSlew, 8330d));
				}
				if (_pluginProperties.Any(t => t.Name == Global.DefaultRampTime))
				{
					_pluginProperties.FirstOrDefault(t => t.Name == Global.DefaultRampTime).PropertyUsage = EPropertyUsage.None;
				}
			}
		}

		/// <summary>
		/// Builds the complete pin set for a newly added count: two audio source pins on the right,
		/// then the index pin and audio inputs on the left.
		/// </summary>
		private PinChangedEventArgs UpdatePinDefinitions()
		{
			// Pins 0 and 1 are the right-side sources, so i counts the left-side pins already
			// defined.
			int i = _pinDefinitions.Count - 2;
			var args = new PinChangedEventArgs();
			args.NewPins.Add(new PinDefinition
			{
				Name = Diagram.DefaultTarget0Name, PinType = EPinType.Complex,
				DataType = EDataType.Audio, IsTarget = false, IsSource = true,
				IsEnabled = true, RelativePosition = new Position(1.0, 0.33),
				ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel)
			});
			args.NewPins.Add(new PinDefinition
			{
				Name = Diagram.DefaultTarget1Name, PinType = EPinType.Complex,
				DataType = EDataType.Audio, IsTarget = false, IsSource = true,
				IsEnabled = true, RelativePosition = new Position(1.0, 0.66),
				ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel)
			});
			// Spreads left pins evenly: with 5 pins the step is 1/6, placing them at 1/6 to 5/6 of
			// the height.
			double displaceValue = 1.0d/(_numSources + 1d);
			for (int j = 0; j < _numSources; j++)
			{
				if (j == 0)
				{
					args.NewPins.Add(new PinDefinition
					{
						Name = Global.IndexTargetName, PinType = EPinType.Complex,
						DataType = EDataType.Control, IsTarget = true, IsSource = false,
						IsEnabled = true, RelativePosition = new Position(0.0, (j + 1)*displaceValue),
						ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel)
					});
				}
				else
				{
					// Audio inputs are numbered from 0 because the index pin takes j = 0, so with
					// 5 pins the names end in 0 to 3.
					args.NewPins.Add(new PinDefinition
					{
						Name = Diagram.DefaultTargetName + (j - 1).ToString(CultureInfo.CurrentCulture),
						PinType = EPinType.Complex, DataType = EDataType.Audio,
						IsTarget = true, IsSource = false, IsEnabled = true,
						RelativePosition = new Position(0.0, (j + 1)*displaceValue),
						ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel)
					});
				}
			}
			//update the old pins to be correct relative positioning
			for (int j = 1; j <= Math.Min(_numSources, i); ++j)
			{
				// Left pin j sits at _pinDefinitions[j + 1]; index 2 is the index pin and gets
				// position 1*step, matching the new-pin formula.
				_pinDefinitions[j + 1].RelativePosition = new Position(0, j*displaceValue);
				args.UpdatedPins.Add(_pinDefinitions[j + 1]);
			}
			// The same pin changes go to Configure before they are returned for NotifyPinChange.
			Configure(this, args);
			return args;
		}

		/// <summary>
		/// Adjusts existing pins to a changed count: repositions those that stay, appends missing
		/// inputs and deletes extra ones from the end.
		/// </summary>
		private PinChangedEventArgs ResetPinDefinitions()
		{
			var args = new PinChangedEventArgs();
			int i = _pinDefinitions.Count - 2;
			double displaceValue = 1.0d/(_numSources + 1d);
			// Example: going from a count of 3 to 2 gives i = 7 and _numSources = 5, so only pins
			// 2 to 6 are repositioned, with a step of 1/6.
			for (int j = 1; j <= Math.Min(_numSources, i); ++j)
			{
				_pinDefinitions[j + 1].RelativePosition = new Position(0, j*displaceValue);
				args.UpdatedPins.Add(_pinDefinitions[j + 1]);
			}
			// Growing from 5 to 7 pins adds j = 5 and 6, named with suffixes 4 and 5 and placed at
			// 6/8 and 7/8.
			for (int j = i; j < _numSources; j++)
			{
				if (j == 0)
				{
					args.NewPins.Add(new PinDefinition
					{
						Name = Global.IndexTargetName, PinType = EPinType.Complex,
						DataType = EDataType.Control, IsTarget = true, IsSource = false,
						IsEnabled = true, RelativePosition = new Position(0.0, (j + 1)*displaceValue),
						ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel)
					});
				}
				else
				{
					args.NewPins.Add(new PinDefinition
					{
						Name = Diagram.DefaultTargetName + (j - 1).ToString(CultureInfo.CurrentCulture),
						PinType = EPinType.Complex, DataType = EDataType.Audio,
						IsTarget = true, IsSource = false, IsEnabled = true,
						RelativePosition = new Position(0.0, (j + 1)*displaceValue),
						ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel)
					});
				}
			}
			// Shrinking from 7 to 5 pins deletes _pinDefinitions[8] and [7], the highest-numbered
			// inputs.
			for (int j = i; j > _numSources; j--)
			{
				args.DeletedPins.Add(_pinDefinitions[j + 1]);
			}

			Configure(this, args);
			return args;
		}
	}
}
