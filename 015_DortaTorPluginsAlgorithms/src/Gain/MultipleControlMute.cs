/*
 * Defines an abstract mute block whose number of paired audio input and output pins follows a
 * user-set control count, with one boolean control parameter per pair. Property changes arrive
 * through Configure, which routes new, updated and deleted properties to their handlers and then
 * stamps every module parameter with this block's Uid. A change of control count stores the count
 * in _controlCount, lays out the pins again in UpdatePins, and then creates or deletes the
 * per-index control properties by calling Configure again on itself. The _abstractedParameters and
 * _moduleParameters lists are shared state kept in step with those properties, while
 * ReplaceProperties rewrites numeric data-format values into display strings.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Gain
{
	/// <summary>
	/// Represents a mute block with a configurable number of input and output channel pins.
	/// </summary>
	/// <seealso cref="DortaTor.TypeDefinitions.Plugins.BaseAlgorithm" />
	/// <seealso cref="DortaTor.TypeDefinitions.Plugins.IPropertyReplacePlugin" />
	public abstract class MultipleControlMute : BaseAlgorithm, IPropertyReplacePlugin
	{
		/// <summary>
		/// Number of control channels currently configured. UpdatePins and the per-index control
		/// loops read it, so it must be set before either runs.
		/// </summary>
		private int _controlCount;
		/// <summary>
		/// Display strings for the data-format choice, in a fixed order. The same list serves as
		/// the list-parameter options and as the ItemSource set by ReplaceProperties.
		/// </summary>
		private Collection<string> paramDataFormats;

		/// <summary>
		/// Initializes a new instance of the <see cref="MultipleControlMute"/> class.
		/// </summary>
		public MultipleControlMute()
		{
			// Matches the ControlCount property value set below; ConfigureNewProperties overwrites
			// it from that property.
			_controlCount = 1;
			paramDataFormats = new Collection<string>
			{
				Strings.MultipleControlMute_String_1_Dec,
				Strings.MultipleControlMute_String_2_Hex,
				Strings.MultipleControlMute_String_3_MuxSafe_Hex,
				Strings.MultipleControlMute_String_4_MuxUnSafe_Hex,
				Strings.MultipleControlMute_String_5_Float
			};
			// Pushing both properties through Configure makes the control-count handler run at
			// construction, which sets _controlCount and calls UpdatePins.
			var args = new PluginPropertyChangedEventArgs();
			// The count choices are generated from 1 and 20 here, while ReplaceProperties
			// regenerates them from 1 and 16.
			args.NewProperties.Add(new PluginProperty
			{
				Name = Strings.MultipleControlMute_ControlCount,
				Value = _controlCount,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.UserSetting,
				Description = Strings.MultipleControlMute_ControlCount_Tooltip,
				ItemSource = GenerateUIntCollection(1, 20)
			});
			// No branch of ConfigureNewProperties tests for the Mute name.
			args.NewProperties.Add(new PluginProperty
			{
				Name = Strings.MultipleControlMute_Mute,
				Value = false,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.UserSetting
			});
			Configure(this, args);
		}

		/// <summary>
		/// The unique id for the compute element
		/// </summary>
		/// <value>
		/// The compute reference.
		/// </value>
		public override string ComputeReference => Strings.MultipleControlMute_1024;

		/// <summary>
		/// The shape of the block rendered in the diagram.
		/// </summary>
		/// <value>
		/// The shape category.
		/// </value>
		public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

		/// <summary>
		/// Gets the reps count for the block.
		/// </summary>
		/// <value>
		/// The reps.
		/// </value>
		public override int RepCount
		{
			get
			{
				// Returns 0 while no control-count property is stored; otherwise returns the
				// stored value converted with invariant culture.
				if (!_pluginProperties.Any(t => t.Name == Strings.MultipleControlMute_ControlCount))
				{
					return 0;
				}
				// A null Value converts to 0 through Convert.ToInt32.
				return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == Strings.MultipleControlMute_ControlCount)?.Value, CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Gets the HMI caption.
		/// </summary>
		/// <value>
		/// The caption.
		/// </value>
		public override string Caption => Strings.MultipleControlMute_Caption;


		/// <summary>
		/// Gets the UI reference.
		/// </summary>
		/// <value>
		/// The UI reference.
		/// </value>
		public override string UiReference => Strings.MultipleControlMute_Ref;

		/// <summary>
		/// Gets the default expanded UI reference.
		/// </summary>
		/// <value>
		/// The default expanded UI reference.
		/// </value>
		public override string DefaultExpandedUiReference => string.Empty;

		/// <summary>
		/// Gets the tree hierarchy.
		/// </summary>
		/// <value>
		/// The tree hierarchy.
		/// </value>
		public override string TreeHierarchy => Strings.MultipleControlMute_TreeHierarchy;

		/// <summary>
		/// Gets the documentation.
		/// </summary>
		/// <value>
		/// The documentation.
		/// </value>
		public override string Documentation => Strings.MultipleControlMute_Doc;

		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <value>
		/// The description.
		/// </value>
		public override string Description => Strings.MultipleControlMute_Desc;

		/// <summary>
		/// Configure here.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="args">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
			// The base call runs first. The control-count branch of ConfigureNewProperties looks
			// the property up with Single, which throws unless exactly one entry with that name is
			// already in _pluginProperties.
			base.Configure(sender, args);

			// Each handler runs only if at least one property in its list is owned by this block,
			// but it then walks the whole list. New, updated and deleted properties are handled in
			// that order.
			if (args.NewProperties.Any(t => t.OwnerUid == Uid))
			{
				ConfigureNewProperties(args);
			}

			if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
			{
				ConfigureUpdatedProperties(args);
			}

			if (args.DeletedProperties.Any(t => t.OwnerUid == Uid))
			{
				ConfigureDeletedProperties(args);
			}

			// Runs after every handler, so parameters created in any of them, including those from
			// the nested Configure calls in ConfigureUpdatedProperties, carry this block's Uid.
			_moduleParameters.ForEach(i => i.ModuleId = Uid);

			// The nested Configure from ConfigureUpdatedProperties also reaches this line, so a
			// count change gets here at least twice.
			ComputeAndTuneNotify();
		}

		/// <summary>
		/// Clears the properties.
		/// </summary>
		public override void ClearProperties()
		{
			base.ClearProperties();
			// The new-property handler appends to both lists without checking for existing names,
			// so entries left here would be duplicated when properties are configured again.
			_abstractedParameters.Clear();
			_moduleParameters.Clear();
		}
		/// <summary>
		/// Replaces the properties.
		/// </summary>
		/// <param name="args">The <see cref="PluginPropertyChangedEventArgs" /> instance containing the event data.</param>
		public void ReplaceProperties(PluginPropertyChangedEventArgs args)
		{
			// Rewrites the incoming control-count and data-format properties in place. Either may
			// be absent, in which case it is left alone.
			var prop = args.NewProperties.FirstOrDefault(t => t.Name == Strings.MultipleControlMute_ControlCount);
			if (prop != null)
			{
				prop.PropertyUsage = EPropertyUsage.UserSetting;
				// Regenerates the choices from 1 and 16, unlike the 1 and 20 used by the
				// constructor and ConfigureNewProperties.
				prop.ItemSource = GenerateUIntCollection(1, 16);
			}
			var prop1 = args.NewProperties.FirstOrDefault(t => t.Name == Strings.MultipleControlMute_DataFormat);
			if (prop1 != null)
			{
				prop1.PropertyUsage = EPropertyUsage.UserSetting;
				prop1.ItemSource = paramDataFormats.ToList<object>();
				// Maps the values "1", "2", "5" and "8" to the second through fifth display
				// strings; for example, "5" becomes the MuxUnSafe hex string. Any other value,
				// including one that already holds a display string, is kept.
				if (prop1.Value.ToString() == "1")
				{
					prop1.Value = Strings.MultipleControlMute_String_2_Hex;
				}
				else if (prop1.Value.ToString() == "2")
				{
					prop1.Value = Strings.MultipleControlMute_String_3_MuxSafe_Hex;
				}
				else if (prop1.Value.ToString() == "5")
				{
					prop1.Value = Strings.MultipleControlMute_String_4_MuxUnSafe_Hex;
				}
				else if (prop1.Value.ToString() == "8")
				{
					prop1.Value = Strings.MultipleControlMute_String_5_Float;
				}
			}
		}
		/// <summary>
		/// Per-index control entries become a boolean abstracted parameter plus a numeric module
		/// parameter. The count resizes the pins, the data format sets up a list parameter and the
		/// optional module data-format parameter, and ShiftOrSwap registers a numeric parameter.
		/// </summary>
		private void ConfigureNewProperties(PluginPropertyChangedEventArgs args)
		{
			foreach (var prop in args.NewProperties)
			{
				// Only indices below the current _controlCount are recognised.
				// ConfigureUpdatedProperties sets _controlCount before sending new control
				// entries, so when the count goes from 2 to 4, Control2 and Control3 match here.
				for (var i = 0; i < _controlCount; i++)
				{
					var newPropName = Strings.MultipleControlMute_Control + i.ToString(CultureInfo.CurrentCulture);
					if (prop.Name.Equals(newPropName, StringComparison.CurrentCultureIgnoreCase))
					{
						_abstractedParameters.Add(new BooleanParameter { Name = prop.Name, Value = Convert.ToBoolean(prop.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
						// The module copy stores the same value as a number, so false becomes 0
						// and true becomes 1.
						_moduleParameters.Add(new NumericParameter { Name = prop.Name, Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
					}
				}

				//control count, number of inputs to the mute block
				if (prop.Name.Equals(Strings.MultipleControlMute_ControlCount, StringComparison.CurrentCultureIgnoreCase))
				{
					// Single throws unless exactly one control-count property is stored. Its
					// description and its 1-to-20 choices are reapplied each time the property
					// arrives.
					_pluginProperties.Single(t =>
						t.Name == Strings.MultipleControlMute_ControlCount).Description =
						Strings.MultipleControlMute_ControlCount_Tooltip;
					_pluginProperties.Single(t => t.Name == Strings.MultipleControlMute_ControlCount).ItemSource
						= GenerateUIntCollection(1, 20);
					// Set before UpdatePins, which sizes and spaces the pins from this field.
					_controlCount = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
					_abstractedParameters.Add(new NumericParameter { Name = prop.Name, Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
					var args1 = UpdatePins();
					NotifyPinChange(args1);
				}
				//data format
				else if (prop.Name.Equals(Strings.MultipleControlMute_DataFormat, StringComparison.CurrentCultureIgnoreCase))
				{
					//update the listparam 
					var dataformat = Convert.ToString(prop.Value, CultureInfo.CurrentCulture);
					// The list parameter offers every format and selects the stored one.
					AddListParam(Strings.MultipleControlMute_DataFormat,
						true, paramDataFormats,
						new List<string> { dataformat });
					// The Dec format removes the module data-format parameter if present. Any
					// other format adds one with value 8030 in hexadecimal, but only when none
					// exists, so repeated arrivals never duplicate it.
					if (Convert.ToString(prop.Value, CultureInfo.CurrentCulture) == Strings.MultipleControlMute_String_1_Dec)
					{
						//remove in the module parameter -dataformat
						if (_moduleParameters.Any(t => t.Name == Strings.MultipleControlMute_DataFormatParameter))
						{
							_moduleParameters.Remove(_moduleParameters.SingleOrDefault(t => t.Name == Strings.MultipleControlMute_DataFormatParameter));
						}
					}
					else
					{
						//add data format if not present
						if (!_moduleParameters.Any(t => t.Name == Strings.MultipleControlMute_DataFormatParameter))
						{
							_moduleParameters.Add(new NumericParameter { Name = Strings.MultipleControlMute_DataFormatParameter, Value = 8030, ModuleId = Uid, DataFormat = EDataFormat.Hexadecimal });
						}

					}
					// Both branches give an existing ShiftOrSwap property UserSetting usage, so
					// the result does not depend on the chosen format.
					if (dataformat == Strings.MultipleControlMute_String_5_Float)
					{ //float 
						if (_pluginProperties.Any(t => t.Name == Strings.MultipleControlMute_ShiftOrSwap))
						{
							_pluginProperties.FirstOrDefault(t => t.Name == Strings.MultipleControlMute_ShiftOrSwap).PropertyUsage = EPropertyUsage.UserSetting;
						}
					}
					else
					{
						if (_pluginProperties.Any(t => t.Name == Strings.MultipleControlMute_ShiftOrSwap))
						{
							_pluginProperties.FirstOrDefault(t => t.Name == Strings.MultipleControlMute_ShiftOrSwap).PropertyUsage = EPropertyUsage.UserSetting;
						}
					}
				}

				//shift swap parameter
				else if (prop.Name.Equals(Strings.MultipleControlMute_ShiftOrSwap, StringComparison.CurrentCultureIgnoreCase))
				{
					// Registers the ShiftOrSwap numeric parameter with the fixed arguments 1,
					// 65535 and 8030, whatever value the property carries.
					AddNumericParam(Strings.MultipleControlMute_ShiftOrSwap,
									 true, 1, 65535, 8030);
				}
			}
		}

		/// <summary>
		/// Applies edits to existing properties in two passes, then creates or deletes control
		/// properties if the count changed.
		/// </summary>
		private void ConfigureUpdatedProperties(PluginPropertyChangedEventArgs args)
		{
			// Holds the count from before this batch. The count branch refreshes it just before
			// overwriting _controlCount, so after several count updates in one batch it holds the
			// value from before the last one.
			var originalCount = _controlCount;
			foreach (var prop in args.UpdatedProperties)
			{
				// Single throws if the numeric parameter created when the count property was first
				// configured is missing.
				if (prop.Name.Equals(Strings.MultipleControlMute_ControlCount, StringComparison.CurrentCultureIgnoreCase))
				{
					(_abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).Value =
						Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
					(_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name) as NumericParameter).ModuleId =
						Uid;
					originalCount = _controlCount;
					_controlCount = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
					// Pins are laid out again right away, and the updated count property is
					// re-announced with IsUndoRequired false.
					var args1 = UpdatePins();
					NotifyPinChange(args1);
					var pluginargs =
						new PluginPropertyChangedEventArgs { IsUndoRequired = false };
					pluginargs.UpdatedProperties.Add(prop);
					NotifyPropertyChanged(pluginargs);
				}
				else if (prop.Name == Strings.MultipleControlMute_DataFormat)
				{
					// Follows the same add/remove rule for the module data-format parameter as
					// ConfigureNewProperties. Afterwards the list parameter is set to select only
					// the new option.
					var dataOption = prop.Value.ToString();
					//Delete the module parameter for data format if the data format is Dec-1, which is not specifically needed.
					if (dataOption == Strings.MultipleControlMute_String_1_Dec)
					{
						if (_moduleParameters.Any(t => t.Name == Strings.MultipleControlMute_DataFormatParameter))
						{
							_moduleParameters.Remove(_moduleParameters.SingleOrDefault(t => t.Name == Strings.MultipleControlMute_DataFormatParameter));
						}
					}
					else
					{
						//add data format if not present
						if (!_moduleParameters.Any(t => t.Name == Strings.MultipleControlMute_DataFormatParameter))
						{
							_moduleParameters.Add(new NumericParameter { Name = Strings.MultipleControlMute_DataFormatParameter, Value = 8030, ModuleId = Uid, DataFormat = EDataFormat.Hexadecimal });
						}
					}
					if (dataOption == Strings.MultipleControlMute_String_5_Float)
					{ //float 
						if (_pluginProperties.Any(t => t.Name == Strings.MultipleControlMute_ShiftOrSwap))
						{
							_pluginProperties.FirstOrDefault(t => t.Name == Strings.MultipleControlMute_ShiftOrSwap).PropertyUsage = EPropertyUsage.UserSetting;
						}
					}
					else
					{
						if (_pluginProperties.Any(t => t.Name == Strings.MultipleControlMute_ShiftOrSwap))
						{
							_pluginProperties.FirstOrDefault(t => t.Name == Strings.MultipleControlMute_ShiftOrSwap).PropertyUsage = EPropertyUsage.UserSetting;
						}
					}

					(_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name) as ListParameter).SelectedValues.Clear();
					(_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name) as ListParameter)
						.SelectedValues.Add(dataOption);
					(_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name) as ListParameter).ModuleId = Uid;
				}
				else if (prop.Name == Strings.MultipleControlMute_ShiftOrSwap)
				{
					(_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name) as NumericParameter).Value =
						Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture);
					(_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name) as NumericParameter).ModuleId =
						Uid;
				}
			}

			// Runs after the first pass, so control indices are checked against the count as
			// updated by this batch.
			foreach (var prop in args.UpdatedProperties)
			{
				for (var i = 0; i < _controlCount; i++)
				{
					var newPropName = Strings.MultipleControlMute_Control + i.ToString(CultureInfo.CurrentCulture);
					if (prop.Name.Equals(newPropName, StringComparison.CurrentCultureIgnoreCase))
					{
						(_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name) as BooleanParameter).Value =
							Convert.ToBoolean(prop.Value, CultureInfo.CurrentCulture);
						(_abstractedParameters.SingleOrDefault(t => t.Name == prop.Name) as BooleanParameter).ModuleId =
							Uid;
					}
				}
			}
			// Growing from 2 to 4 builds Control2 and Control3 with value false. These are fed
			// back through Configure, which creates their parameters, before they are announced.
			if (_controlCount > originalCount)
			{//add new property
				var pluginargs = new PluginPropertyChangedEventArgs();
				for (var i = originalCount; i < _controlCount; i++)
				{
					var newPropName = Strings.MultipleControlMute_Control + i.ToString(CultureInfo.CurrentCulture);
					pluginargs.NewProperties.Add(new PluginProperty
					{
						Name = newPropName,
						Value = false,
						OwnerUid = Uid,
						PropertyType = EPluginPropertyType.PluginSpecific,
						UpdateDirection = EPropertyUpdateDirection.Samelevel
					}
					);
				}
				Configure(this, pluginargs);
				NotifyPropertyChanged(pluginargs);
			}
			else if (_controlCount < originalCount)
			{ //add to from param delete list
				// Shrinking from 4 to 2 collects the stored Control2 and Control3 properties as
				// deletions, so Configure drops their parameters before they are announced.
				var pluginargs = new PluginPropertyChangedEventArgs();
				for (var i = _controlCount; i < originalCount; i++)
				{
					var newPropName = Strings.MultipleControlMute_Control + i.ToString(CultureInfo.CurrentCulture);
					pluginargs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == newPropName));
				}
				Configure(this, pluginargs);
				NotifyPropertyChanged(pluginargs);
			}
		}

		/// <summary>
		/// Removes the abstracted and module parameters of each deleted property whose name starts
		/// with the control prefix, matched case-insensitively. Names with no matching parameter
		/// are skipped.
		/// </summary>
		private void ConfigureDeletedProperties(PluginPropertyChangedEventArgs args)
		{
			foreach (var prop in args.DeletedProperties)
			{
				//remove from the abstracted parameters
				if (prop.Name.StartsWith(Strings.MultipleControlMute_Control, StringComparison.CurrentCultureIgnoreCase))
				{
					var param = _abstractedParameters.SingleOrDefault(t => t.Name == prop.Name);
					if (param != null)
					{
						_abstractedParameters.Remove(param);
					}
				}
			}
			foreach (var prop in args.DeletedProperties)
			{
				//remove from the module parameters
				if (prop.Name.StartsWith(Strings.MultipleControlMute_Control, StringComparison.CurrentCultureIgnoreCase))
				{
					var param = _moduleParameters.SingleOrDefault(t => t.Name == prop.Name);
					if (param != null)
					{
						_moduleParameters.Remove(param);
					}
				}
			}
		}

		/// <summary>
		/// Lays out pins for _controlCount channels and returns the changes as one set of updated,
		/// new and deleted pins. Only the positions of existing pins are changed directly; this
		/// method itself does not add to or remove from _pinDefinitions.
		/// </summary>
		private PinChangedEventArgs UpdatePins()
		{
			var oargs = new PinChangedEventArgs();
			var absent = 0;
			var inputports = 0;
			// absent counts target pins and inputports counts all the others.
			foreach (var j in _pinDefinitions)
			{
				if (j.IsTarget)
					absent++;
				else
					inputports++;
			}

			// Spaces pins evenly on both sides with the same step. With 3 controls the step is
			// 0.25, giving heights 0.25, 0.5 and 0.75.
			var delta = 1.0 / (_controlCount + 1.0);
			var beta = 1.0 / (_controlCount + 1.0);

			var idx = -1;

			// Moves the first target pins, in list order, to x 0.0 at successive heights. The
			// inner scan resumes just after the last pin found.
			for (var j = 0; j < Math.Min(_controlCount, absent); j++)
			{
				for (var k = idx + 1; k < _pinDefinitions.Count; k++)
				{
					if (_pinDefinitions[k].IsTarget)
					{
						idx = k;
						break;
					}
				}
				_pinDefinitions[idx].RelativePosition = new Position(0.0, (j + 1) * delta);
				oargs.UpdatedPins.Add(_pinDefinitions[idx]);
			}
			idx = -1;
			// Does the same for non-target pins, placing them at x 1.0.
			for (var j = 0; j < Math.Min(_controlCount, inputports); j++)
			{
				for (var k = idx + 1; k < _pinDefinitions.Count; k++)
				{
					if (_pinDefinitions[k].IsTarget == false)
					{
						idx = k;
						break;
					}
				}
				_pinDefinitions[idx].RelativePosition = new Position(1.0, (j + 1) * beta);
				oargs.UpdatedPins.Add(_pinDefinitions[idx]);
			}

			// New pairs are added only when both sides have equal counts. Each index from that
			// count up to _controlCount minus one gets an input target and an output source, each
			// with a newly registered audio channel name. With no pins and a count of 1, this adds
			// one pair at height 0.5.
			if (absent == inputports)
			{
				for (var j = absent; j < _controlCount; j++)
				{
					oargs.NewPins.Add(new PinDefinition
					{
						Name = Strings.MultipleControlMute_InputChannel + j,
						PinType = EPinType.Analog,
						DataType = EDataType.Audio,
						IsTarget = true,
						IsSource = false,
						IsEnabled = true,
						RelativePosition = new Position(0.0, (j + 1) * delta),
						ChannelName = PluginHelper.RegisterName(new AudioChannel()),
						type = typeof(IChannel)
					});

					oargs.NewPins.Add(new PinDefinition
					{
						Name = Strings.MultipleControlMute_OutputChannel + j,
						PinType = EPinType.Analog,
						DataType = EDataType.Audio,
						IsTarget = false,
						IsSource = true,
						IsEnabled = true,
						RelativePosition = new Position(1.0, (j + 1) * beta),
						ChannelName = PluginHelper.RegisterName(new AudioChannel()),
						type = typeof(IChannel)
					});
				}
			}
			// Surplus target pins are picked backward from the end of the list, so the last ones
			// go first. Going from 4 pins down to 2 marks the last two target pins as deleted.
			idx = _pinDefinitions.Count;
			for (; absent > _controlCount; absent--)
			{
				for (var j = idx - 1; j >= 0; j--)
				{
					if (_pinDefinitions[j].IsTarget)
					{
						idx = j;
						break;
					}
				}
				oargs.DeletedPins.Add(_pinDefinitions[idx]);
			}
			// Picks surplus non-target pins the same way, backward from the end of the list.
			idx = _pinDefinitions.Count;
			for (; inputports > _controlCount; inputports--)
			{
				for (var j = idx - 1; j >= 0; j--)
				{
					if (_pinDefinitions[j].IsTarget == false)
					{
						idx = j;
						break;
					}
				}
				oargs.DeletedPins.Add(_pinDefinitions[idx]);
			}
			// The pin changes go through Configure before being returned to the caller, which
			// passes them to NotifyPinChange.
			Configure(this, oargs);
			return oargs;
		}
	}
}
