/*
 * Maintains a multi-tap delay block whose layout comes from three counts: _mRepCount sets the
 * delay taps and input pins, _mRepCount2 sets the gain columns and output pins, and _mRepCount3
 * sets the rows of Gain/CrossGain properties. The constructor builds the full property set for a
 * 1×1×1 layout and passes it to Configure. Configure sends new, updated and deleted properties to
 * UpdatePropertiesOnChange, UpdateOnChange and RemovePropertiesOnChange. These handlers keep
 * _abstractedParameters (one entry per UI property) and _moduleParameters (packed values with
 * fixed-point format and offsets) in step with _pluginProperties, matching entries by composed
 * names. When a count changes, UpdateOnChange fills a follow-up event with properties to add or
 * delete and feeds it back into Configure, and ReturnPinDefChange repositions, adds or removes
 * pins to match the tap and column counts.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
	/// <summary>
	/// This is an example/prototype of an algorithm which can serves as a base to build other algorithms.
	/// </summary>
	/// <inheritdoc cref="BaseAlgorithm" />
	public abstract class MultiChannelMultiTapDelay : BaseAlgorithm
	{
		/// <summary>
		/// Delay tap count, which also sets the number of input pins and the length of the delay
		/// memory array; starts at 1 and is overwritten when a RepCountStr property arrives as new
		/// or updated.
		/// </summary>
		private uint _mRepCount;
		/// <summary>
		/// Number of Gain/CrossGain pairs per row, which also sets the number of output pins and
		/// how many pairs are packed after the delay memory.
		/// </summary>
		private uint _mRepCount2;
		/// <summary>
		/// Number of rows; each row index j holds _mRepCount2 Gain/CrossGain pairs whose names end
		/// in RowStr and j.
		/// </summary>
		private uint _mRepCount3;
		/// <summary>
		/// Index of the row whose gain edits UpdateOnChange copies into _abstractedParameters;
		/// mirrors the SelectedRowStr property and is 0 until that property sets it.
		/// </summary>
		private uint _streamCountSaved;
		/// <summary>
		/// List object used as the EchoGainNamesStr property value; UpdateOnChange appends a
		/// PinInStr name for each added tap, trims the end when taps shrink, and assigns the list
		/// back to the property.
		/// </summary>
		private List<string> _mEchoGainsName;
		/// <summary>
		/// List object used as the InputChanGainsNameStr property value; gains a PinOutStr name for
		/// each added column and is trimmed from the end when columns shrink.
		/// </summary>
		private List<string> _mInputChanGainsName;
		/// <summary>
		/// Backing store for TotalDelaySize, which is recomputed from DelaySize after new or
		/// updated properties are handled.
		/// </summary>
		private int _totalDelaySize;

		#region Constructor

		/// <summary>
		/// Created new MultiChannelMultiTapDelay BaseAlgorithm
		/// </summary>
		public MultiChannelMultiTapDelay()
		{
			// These defaults give one tap, one column and one row, so the loops below create one
			// delay tap size property and one Gain/CrossGain pair for row 0.
			_mRepCount = 1;
			_mRepCount2 = 1;
			_mRepCount3 = 1;

			// Each name list starts with one entry to match the single default tap and column.
			_mEchoGainsName = new List<string> { "col: 0, row: 0" };
			_mInputChanGainsName = new List<string> { "band0" };

			// All default properties go into one event that is handed to Configure at the end, so
			// the handlers receive them as NewProperties and build the matching parameters.
			var eventArgs = new PluginPropertyChangedEventArgs();

			// The three counts are UserSetting properties; UpdatePropertiesOnChange later gives
			// them descriptions and 1..32 choice lists.
			eventArgs.NewProperties.Add(new PluginProperty()
			{
				Name = Resources.RepCountStr,
				Value = _mRepCount,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.UserSetting
			});

			eventArgs.NewProperties.Add(new PluginProperty()
			{
				Name = Resources.RepCount2Str,
				Value = _mRepCount2,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.UserSetting
			});

			eventArgs.NewProperties.Add(new PluginProperty()
			{
				Name = Resources.RepCount3Str,
				Value = _mRepCount3,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.UserSetting
			});

			// SelectedRowStr carries _streamCountSaved, which is still 0 here, so row 0 is the
			// selected row by default.
			eventArgs.NewProperties.Add(new PluginProperty()
			{
				Name = Resources.SelectedRowStr,
				Value = _streamCountSaved,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.Tune
			});

			// The property value is the list object itself, so UpdateOnChange can change the list
			// and then assign it back to the property.
			eventArgs.NewProperties.Add(new PluginProperty()
			{
				Name = Resources.EchoGainNamesStr,
				Value = _mEchoGainsName,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.Tune
			});

			eventArgs.NewProperties.Add(new PluginProperty()
			{
				Name = Resources.InputChanGainsNameStr,
				Value = _mInputChanGainsName,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.Tune
			});

			// One size property per tap, each set to 10; its name is the DelayTapSizeStr prefix
			// followed by the tap index.
			for (var i = 0; i < _mRepCount; i++)
			{
				eventArgs.NewProperties.Add(new PluginProperty()
				{
					Name = Resources.DelayTapSizeStr + i.ToString(CultureInfo.CurrentCulture),
					Value = 10,
					OwnerUid = Uid,
					PropertyType = EPluginPropertyType.PluginSpecific,
					UpdateDirection = EPropertyUpdateDirection.Samelevel,
					PropertyUsage = EPropertyUsage.UserSetting
				});
			}

			// For each row j and column i this adds a Gain property set to 1 and a CrossGain
			// property whose value m steps through the tap indices.
			for (var j = 0; j < _mRepCount3; j++)
			{
				var m = 0;

				for (var i = 0; i < _mRepCount2; i++)
				{
					// m goes back to 0 once it reaches the tap count; for example, 3 taps and 5
					// columns give CrossGain values 0, 1, 2, 0, 1 in each row.
					m = m < _mRepCount ? m : 0;
					eventArgs.NewProperties.Add(new PluginProperty()
					{
						Name = Resources.GainStr + i.ToString(CultureInfo.CurrentCulture) + ", " + Resources.RowStr + j.ToString(CultureInfo.CurrentCulture),
						Value = 1,
						OwnerUid = Uid,
						PropertyType = EPluginPropertyType.PluginSpecific,
						UpdateDirection = EPropertyUpdateDirection.Samelevel,
						PropertyUsage = EPropertyUsage.Tune
					});

					eventArgs.NewProperties.Add(new PluginProperty()
					{
						Name = Resources.CrossGainStr + i.ToString(CultureInfo.CurrentCulture) + ", " + Resources.RowStr + j.ToString(CultureInfo.CurrentCulture),
						Value = m,
						OwnerUid = Uid,
						PropertyType = EPluginPropertyType.PluginSpecific,
						UpdateDirection = EPropertyUpdateDirection.Samelevel,
						PropertyUsage = EPropertyUsage.Tune
					});
					m++;
				}
			}

			// Sends the defaults through the same path as any outside property event, so the
			// handlers create the abstracted parameters, module parameters and pins for them.
			Configure(this, eventArgs);
		}

		#endregion

		#region Properties

		/// <inheritdoc cref="IPlugin.ShapeCategory" />
		public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

		/// <summary>
		/// Gets the first repetition count: the amount of delay taps in the module
		/// </summary>
		/// <inheritdoc />
		public override int RepCount =>
			_pluginProperties.Any(t => t.Name == Resources.RepCountStr) ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == Resources.RepCountStr)?.Value, CultureInfo.InvariantCulture) : 0;

		/// <summary>
		/// Gets the second repetition count: the amount of gains to   on a per delay tap basis 
		/// </summary>
		/// <inheritdoc />
		public override int RepCount2 =>
			_pluginProperties.Any(t => t.Name == Resources.RepCount2Str) ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == Resources.RepCount2Str)?.Value, CultureInfo.InvariantCulture) : 0;

		/// <inheritdoc cref="IPlugin.ComputeReference"/> 
		public override string ComputeReference => "AD_MultiTapDelay";

		/// <inheritdoc cref="IPlugin.Caption"/>
		public override string Caption => "Multichannel Multitap Delay";

		/// <inheritdoc cref="IPlugin.UiReference"/> 
		public override string UiReference => "AD_MultitapDelay_Block.svg";

		/// <inheritdoc cref="IPlugin.DefaultExpandedUiReference"/>
		public override string DefaultExpandedUiReference => string.Empty;

		/// <inheritdoc cref="IPlugin.Documentation"/> 
		public override string Documentation =>
			"A module which sets a delayed output using Nu-Tech";

		/// <inheritdoc cref="IPlugin.TreeHierarchy"/>
		public override string TreeHierarchy => Resources.AudioTreeHierarchy;

		/// <inheritdoc cref="IPlugin.Description"/>
		public override string Description =>
			"Sets a delayed output using Nu-Tech";
		#endregion

		#region Methods

		/// <inheritdoc />
		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
			// Any incoming property whose name contains TapGainNameStr is switched to UserSetting
			// before the base class sees the event.
			foreach (var args_newProp in args.NewProperties)
			{
				if (args_newProp.Name.Contains(Resources.TapGainNameStr))
				{
					args_newProp.PropertyUsage = EPropertyUsage.UserSetting;
				}
			}
			// The base class handles the event first. UpdatePropertiesOnChange then looks up the
			// count properties in _pluginProperties with Single, so each must be there exactly
			// once by that point.
			base.Configure(sender, args);

			// The handlers run only for properties owned by this instance, in the order new,
			// updated, deleted, so one event can carry all three kinds.
			if (args.NewProperties.Any(pp => pp.OwnerUid == Uid))
				UpdatePropertiesOnChange(args);

			if (args.UpdatedProperties.Any(pp => pp.OwnerUid == Uid))
				UpdateOnChange(args);

			if (args.DeletedProperties.Any(pp => pp.OwnerUid == Uid))
				RemovePropertiesOnChange(args);
			// Runs at the end of every Configure, including the nested calls made by
			// UpdateOnChange and ReturnPinDefChange.
			ComputeAndTuneNotify();
		}

		/// <inheritdoc />
		public override void ClearProperties()
		{
			// Also clears both parameter lists, so no abstracted or module parameter remains after
			// the properties it mirrors are gone.
			base.ClearProperties();

			_abstractedParameters.Clear();
			_moduleParameters.Clear();
		}

		/// <summary>
		/// Read the tap and column counts straight from the plugin properties; Single throws if the
		/// property is missing or appears more than once.
		/// </summary>
		protected int NCount => Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == Resources.RepCountStr).Value, CultureInfo.CurrentCulture);

		protected int MCount => Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name == Resources.RepCount2Str).Value, CultureInfo.CurrentCulture);

		protected int TotalDelaySize { get => _totalDelaySize; set => _totalDelaySize = value; }

		/// <summary>
		/// Adds up, for each abstracted parameter whose name contains DelayTapSizeStr, its value
		/// plus BlockSize plus one. Two taps of 10 and 20 with BlockSize 64 give 75 + 85 = 160.
		/// Each matching entry must be a NumericParameter.
		/// </summary>
		protected int DelaySize()
		{
			var size = 0;
			foreach (var parm in _abstractedParameters)
			{
				if (parm.Name.Contains(Resources.DelayTapSizeStr))
				{
					size += Convert.ToInt32((parm as NumericParameter).Value + BlockSize + 1);
				}
			}
			return size;
		}

		/// <summary>
		/// Designed to update the program data to properly alter MATLAB code when properties are added from UI
		/// </summary>
		/// <param name="args"></param>
		private void UpdatePropertiesOnChange(PluginPropertyChangedEventArgs args)
		{

			// Record whether a tap or column count arrived, so the pins are recomputed once after
			// every property has been handled.
			var updateMrCount = false;
			var updateMr2Count = false;
			foreach (var ppropIn in args.NewProperties)
			{
				// Names are matched with Contains, so any property whose name includes RepCountStr
				// is treated as the tap count.
				if (ppropIn.Name.Contains(Resources.RepCountStr))
				{
					// The field takes the new value. The abstracted parameter, limited to 1..32,
					// is added only if none with that name exists, so repeated events do not
					// duplicate it.
					_mRepCount = Convert.ToUInt32(ppropIn.Value, CultureInfo.CurrentCulture);
					if (!_abstractedParameters.Any(t => t.Name == ppropIn.Name))
					{
						_abstractedParameters.Add(new NumericParameter()
						{
							Name = ppropIn.Name,
							Value = Convert.ToInt32(ppropIn.Value, CultureInfo.CurrentCulture),
							ModuleId = Uid,
							MinValue = 1,
							MaxValue = 32
						});

					}
					// Single needs exactly one tap count property in _pluginProperties; that
					// property gets its description and a 1..32 list of choices.
					var updateProp = _pluginProperties.Single(x => (x.Name == Resources.RepCountStr));
					updateProp.Description = Resources.EchoGainsDescriptionStr;
					updateProp.ItemSource = GenerateUIntCollection(1, 32);
					updateMrCount = true;
				}

				if (ppropIn.Name.Contains(Resources.RepCount2Str))
				{
					// The column count is handled the same way, with the same 1..32 range and
					// choice list.
					_mRepCount2 = Convert.ToUInt32(ppropIn.Value, CultureInfo.CurrentCulture);
					if (!_abstractedParameters.Any(t => t.Name == ppropIn.Name))
					{
						_abstractedParameters.Add(new NumericParameter()
						{
							Name = ppropIn.Name,
							Value = Convert.ToInt32(ppropIn.Value, CultureInfo.CurrentCulture),
							ModuleId = Uid,
							MinValue = 1,
							MaxValue = 32
						});

					}

					updateMr2Count = true;
					var updateProp = _pluginProperties.Single(x => (x.Name == Resources.RepCount2Str));
					updateProp.Description = Resources.InputChanGainsDescriptionStr;
					updateProp.ItemSource = GenerateUIntCollection(1, 32);
				}

				if (ppropIn.Name.Contains(Resources.RepCount3Str))
				{
					// The row count is limited to 1..24 and does not change the pins.
					_mRepCount3 = Convert.ToUInt32(ppropIn.Value, CultureInfo.CurrentCulture);
					if (!_abstractedParameters.Any(t => t.Name == ppropIn.Name))
					{
						_abstractedParameters.Add(new NumericParameter()
						{
							Name = ppropIn.Name,
							Value = Convert.ToInt32(ppropIn.Value, CultureInfo.CurrentCulture),
							ModuleId = Uid,
							MinValue = 1,
							MaxValue = 24
						});
					}
				}

				if (ppropIn.Name.Contains(Resources.SelectedRowStr))
				{
					// The selected row is limited to 0..23, which covers the row indices allowed
					// by the 24-row maximum.
					_streamCountSaved = Convert.ToUInt32(ppropIn.Value, CultureInfo.CurrentCulture);
					if (!_abstractedParameters.Any(t => t.Name == ppropIn.Name))
					{
						_abstractedParameters.Add(new NumericParameter()
						{
							Name = ppropIn.Name,
							Value = Convert.ToInt32(ppropIn.Value, CultureInfo.CurrentCulture),
							ModuleId = Uid,
							MinValue = 0,
							MaxValue = 23
						});
					}
				}
			}
			var delaySize = 0;
			// For each current tap index, a DelayTapSize property with that index in this event
			// gets an abstracted parameter limited to 10..2500, unless one already exists.
			for (var i = 0; i < _mRepCount; i++)
			{
				var nameString = Resources.DelayTapSizeStr + i.ToString(CultureInfo.CurrentCulture);
				foreach (var ppropIn in args.NewProperties)
				{
					// Names are compared ignoring case under the current culture, and the indices
					// are formatted with the current culture, as they were when the names were
					// built.
					if (ppropIn.Name.Equals(nameString, StringComparison.CurrentCultureIgnoreCase))
					{
						if (!_abstractedParameters.Any(t => t.Name == ppropIn.Name))
						{
							_abstractedParameters.Add(new NumericParameter()
							{
								Name = ppropIn.Name,
								Value = Convert.ToInt32(ppropIn.Value, CultureInfo.CurrentCulture),
								ModuleId = Uid,
								MaxValue = 2500,
								MinValue = 10
							});
						}
						delaySize += (Convert.ToInt32(ppropIn.Value, CultureInfo.CurrentCulture) + Convert.ToInt32(BlockSize) + 1);
					}
				}
			}

			// The total is taken from all abstracted tap sizes, not only those in this event, so
			// taps added earlier are still counted.
			TotalDelaySize = DelaySize();
			// Goes through every row and column and looks for the matching CrossGain and Gain
			// names among the new properties.
			for (var m = 0; m < _mRepCount3; m++)
			{
				var x = 0;
				while (x < _mRepCount2)
				{
					var nameString = Resources.CrossGainStr + x.ToString(CultureInfo.CurrentCulture) + ", " + Resources.RowStr + m.ToString(CultureInfo.CurrentCulture);
					var gainString = Resources.GainStr + x.ToString(CultureInfo.CurrentCulture) + ", " + Resources.RowStr + m.ToString(CultureInfo.CurrentCulture);
					foreach (var ppropIn in args.NewProperties)
					{
						if (ppropIn.Name.Equals(nameString, StringComparison.CurrentCultureIgnoreCase))
						{
							if (!_abstractedParameters.Any(t => t.Name == ppropIn.Name))
							{
								_abstractedParameters.Add(new NumericParameter()
								{
									Name = ppropIn.Name,
									Value = Convert.ToInt32(ppropIn.Value, CultureInfo.CurrentCulture),
									ModuleId = Uid,
								});
							}
							// Only row 0 creates module parameters; the other rows exist only as
							// abstracted parameters.
							if (m == 0)
							{
								// The module CrossGain for column x drops the row suffix and sits
								// at offset _mRepCount + 2x, just after the delay memory at offset
								// 0. Its Gain takes the next slot, so with 2 taps column 1 uses
								// offsets 4 and 5.
								if (!_moduleParameters.Any(t => t.Name == Resources.CrossGainStr + x.ToString(CultureInfo.CurrentCulture)))
								{
									_moduleParameters.Add(new NumericParameter()
									{

										Name = Resources.CrossGainStr + x.ToString(CultureInfo.CurrentCulture),
										Value = Convert.ToInt32(ppropIn.Value, CultureInfo.CurrentCulture),
										ModuleId = Uid,
										DataFormat = EDataFormat.FixPoint1d31,
										Offset = (uint)(_mRepCount + (x * 2)),
										Mode = EPackageMode.ReadRequest,
										Group = Resources.PackageGroupStr
									});
								}
							}
						}
						else if (ppropIn.Name.Equals(gainString, StringComparison.CurrentCultureIgnoreCase))
						{
							// Gain abstracted parameters are limited to 1..2500; CrossGain ones
							// have no limits set.
							if (!_abstractedParameters.Any(t => t.Name == ppropIn.Name))
							{
								_abstractedParameters.Add(new NumericParameter()
								{
									Name = ppropIn.Name,
									Value = Convert.ToInt32(ppropIn.Value, CultureInfo.CurrentCulture),
									ModuleId = Uid,
									MinValue = 1,
									MaxValue = 2500,
								});
							}
							if (m == 0)
							{
								if (!_moduleParameters.Any(t => t.Name == Resources.GainStr + x.ToString(CultureInfo.CurrentCulture)))
								{
									_moduleParameters.Add(new NumericParameter()
									{

										Name = Resources.GainStr + x.ToString(CultureInfo.CurrentCulture),
										Value = Convert.ToInt32(ppropIn.Value, CultureInfo.CurrentCulture),
										ModuleId = Uid,
										DataFormat = EDataFormat.FixPoint1d31,
										Offset = (uint)(_mRepCount + (x * 2) + 1),
										Mode = EPackageMode.ReadRequest,
										Group = Resources.PackageGroupStr
									});
								}
							}
						}
					}
					x++;
				}
			}
			// The delay memory array is created only once, with one entry of 10 for each tap that
			// exists at that moment; later resizes happen in UpdateOnChange.
			if (updateMrCount)
			{
				var sizes = new double[_mRepCount];
				for (var i = 0; i < _mRepCount; i++)
				{
					sizes[i] = 10;
				}

				if (!_moduleParameters.Any(t => t.Name == Resources.DelayMemStr))
				{
					_moduleParameters.Add(new NumericArrayParameter()
					{
						Name = Resources.DelayMemStr,
						Values = sizes,
						ModuleId = Uid,
						DataFormat = EDataFormat.FixPoint1d31,
						Offset = 0,
						Mode = EPackageMode.ReadRequest,
						Group = Resources.PackageGroupStr
					});
				}
			}

			// Pins are recomputed only when a tap or column count arrived. ReturnPinDefChange
			// already applies the change through Configure, and NotifyPinChange then publishes it.
			if (updateMr2Count || updateMrCount)
			{
				var pinChangedEventArgs = ReturnPinDefChange();
				NotifyPinChange(pinChangedEventArgs);
			}
		}

		/// <summary>
		/// Designed to update the plugin properties as well as the array/dictionary whenever the UI on the left side of diagram updates
		/// </summary>
		/// <param name="args"></param>

		private void UpdateOnChange(PluginPropertyChangedEventArgs args)
		{
			// One event object collects every follow-up addition and deletion; each resize below
			// passes it to Configure along with whatever earlier resizes in this call already
			// added.
			var argToUpdate = new PluginPropertyChangedEventArgs();
			// Copies of the counts before this event; comparing them with the fields after the
			// first loop decides which properties to add or remove.
			var _uiStreamCount = _mRepCount;
			var _uiRowCount = _mRepCount2;
			var _uiColCount = _mRepCount3;
			foreach (var eachProp in args.UpdatedProperties)
			{
				// The stored plugin property takes the incoming value first, so later lookups see
				// the new value.
				if (_pluginProperties.Any(t => t.Name == eachProp.Name))
				{
					_pluginProperties.SingleOrDefault(t => t.Name == eachProp.Name).Value = eachProp.Value;
				}

				// For a tap count change, the abstracted parameter must already exist (Single).
				// The field is updated, the pins are recomputed and published, and the change is
				// announced again with IsUndoRequired false.
				if (eachProp.Name.Contains(Resources.RepCountStr))
				{
					(_abstractedParameters.Single(t => t.Name == eachProp.Name) as NumericParameter).Value =
						Convert.ToInt32(eachProp.Value, CultureInfo.CurrentCulture);
					(_abstractedParameters.Single(t => t.Name == eachProp.Name) as NumericParameter).ModuleId = Uid;
					// Takes the value held just before this property, so a second tap count in the
					// same event is compared with the first.
					_uiStreamCount = _mRepCount;
					_mRepCount = Convert.ToUInt32(eachProp.Value, CultureInfo.CurrentCulture);
					var eventArgs = ReturnPinDefChange();
					NotifyPinChange(eventArgs);
					var propertyChangedArgs = new PluginPropertyChangedEventArgs() { IsUndoRequired = false };
					propertyChangedArgs.UpdatedProperties.Add(eachProp);
					this.NotifyPropertyChanged(propertyChangedArgs);
				}
				// A column count change follows the same steps as a tap count change, including
				// the pin update.
				if (eachProp.Name.Contains(Resources.RepCount2Str))
				{
					(_abstractedParameters.Single(t => t.Name == eachProp.Name) as NumericParameter).Value =
						Convert.ToInt32(eachProp.Value, CultureInfo.CurrentCulture);
					(_abstractedParameters.Single(t => t.Name == eachProp.Name) as NumericParameter).ModuleId = Uid;
					_uiRowCount = _mRepCount2;
					_mRepCount2 = Convert.ToUInt32(eachProp.Value, CultureInfo.CurrentCulture);

					var eventArgs = ReturnPinDefChange();
					NotifyPinChange(eventArgs);

					var propertyChangedArgs = new PluginPropertyChangedEventArgs() { IsUndoRequired = false };
					propertyChangedArgs.UpdatedProperties.Add(eachProp);
					this.NotifyPropertyChanged(propertyChangedArgs);
				}

				// A row count change only updates the parameter and the field; rows are added or
				// removed after the loop.
				if (eachProp.Name.Contains(Resources.RepCount3Str))
				{
					(_abstractedParameters.Single(t => t.Name == eachProp.Name) as NumericParameter).Value =
						Convert.ToInt32(eachProp.Value, CultureInfo.CurrentCulture);
					(_abstractedParameters.Single(t => t.Name == eachProp.Name) as NumericParameter).ModuleId = Uid;
					_uiColCount = _mRepCount3;
					_mRepCount3 = Convert.ToUInt32(eachProp.Value, CultureInfo.CurrentCulture); ;
				}

				// The selected row decides which row's gain edits the second loop copies into the
				// abstracted parameters.
				if (eachProp.Name.Contains(Resources.SelectedRowStr))
				{
					(_abstractedParameters.Single(t => t.Name == eachProp.Name) as NumericParameter).Value =
						Convert.ToInt32(eachProp.Value, CultureInfo.CurrentCulture);
					(_abstractedParameters.Single(t => t.Name == eachProp.Name) as NumericParameter).ModuleId = Uid;
					_streamCountSaved = Convert.ToUInt32(eachProp.Value, CultureInfo.CurrentCulture);
				}
			}
			// Second pass over the updates, now using the new counts and the new selected row.
			foreach (var eachProp in args.UpdatedProperties)

			{
				for (var i = 0; i < _mRepCount3; i++)
				{
					// Only gains in the selected row update their abstracted parameters; edits to
					// other rows change only the stored plugin property from the first loop.
					if (i == _streamCountSaved)
					{
						for (var j = 0; j < _mRepCount2; j++)
						{
							var nameString1 = Resources.CrossGainStr + j.ToString(CultureInfo.CurrentCulture) + ", " +
											  Resources.RowStr + i.ToString(CultureInfo.CurrentCulture);
							var nameString2 = Resources.GainStr + j.ToString(CultureInfo.CurrentCulture) + ", " +
											  Resources.RowStr + i.ToString(CultureInfo.CurrentCulture);

							if (eachProp.Name.Equals(nameString1, StringComparison.CurrentCultureIgnoreCase))
							{
								(_abstractedParameters.Single(t => t.Name == eachProp.Name) as NumericParameter).Value =
									Convert.ToInt32(eachProp.Value, CultureInfo.CurrentCulture);
								(_abstractedParameters.Single(t => t.Name == eachProp.Name) as NumericParameter).ModuleId = Uid;
							}
							else if (eachProp.Name.Equals(nameString2, StringComparison.CurrentCultureIgnoreCase))
							{
								(_abstractedParameters.Single(t => t.Name == eachProp.Name) as NumericParameter).Value =
									Convert.ToInt32(eachProp.Value, CultureInfo.CurrentCulture);
								(_abstractedParameters.Single(t => t.Name == eachProp.Name) as NumericParameter).ModuleId = Uid;
							}
						}
					}
				}
				var streamCounter = 0;
				// A tap size edit updates its abstracted parameter, which must already exist
				// because Single is used.
				for (var i = 0; i < _mRepCount; i++)
				{
					var nameStr = Resources.DelayTapSizeStr + i.ToString(CultureInfo.CurrentCulture);
					if (!eachProp.Name.Equals(nameStr, StringComparison.CurrentCultureIgnoreCase)) continue;
					streamCounter += Convert.ToInt32(eachProp.Value, CultureInfo.CurrentCulture) + 1 + Convert.ToInt32(BlockSize);
					(_abstractedParameters.Single(t => t.Name == eachProp.Name) as NumericParameter).Value =
						Convert.ToInt32(eachProp.Value, CultureInfo.CurrentCulture);
					(_abstractedParameters.Single(t => t.Name == eachProp.Name) as NumericParameter).ModuleId = Uid;
				}
				// Recomputed after each updated property, so TotalDelaySize follows the latest tap
				// sizes.
				TotalDelaySize = DelaySize();
			}
			// Rows were added: each new row gets a CrossGain and Gain (1) pair for every column,
			// with CrossGain values cycling through the tap indices as in the constructor.
			if (_mRepCount3 > _uiColCount)
			{
				for (var i = _uiColCount; i < _mRepCount3; i++)
				{
					var tap = 0;
					for (var j = 0; j < _mRepCount2; j++)
					{
						tap = tap < _mRepCount ? tap : 0;
						argToUpdate.NewProperties.Add(new PluginProperty()
						{
							Name = Resources.CrossGainStr + j.ToString(CultureInfo.CurrentCulture) + ", " + Resources.RowStr + i.ToString(CultureInfo.CurrentCulture),
							Value = tap,
							OwnerUid = Uid,
							PropertyType = EPluginPropertyType.PluginSpecific,
							UpdateDirection = EPropertyUpdateDirection.Samelevel,
							PropertyUsage = EPropertyUsage.Tune
						});
						tap++;
						argToUpdate.NewProperties.Add(new PluginProperty()
						{
							Name = Resources.GainStr + j.ToString(CultureInfo.CurrentCulture) + ", " + Resources.RowStr + i.ToString(CultureInfo.CurrentCulture),
							Value = 1,
							OwnerUid = Uid,
							PropertyType = EPluginPropertyType.PluginSpecific,
							UpdateDirection = EPropertyUpdateDirection.Samelevel,
							PropertyUsage = EPropertyUsage.Tune
						});
					}
				}
				// Sending the additions back through Configure creates their abstracted
				// parameters; NotifyPropertyChanged then publishes them.
				Configure(this, argToUpdate);
				NotifyPropertyChanged(argToUpdate);
			}
			else if (_mRepCount3 < _uiColCount)
			{

				// Rows were removed: each Gain and CrossGain property of the dropped rows still in
				// _pluginProperties is queued for deletion, and Configure passes it to
				// RemovePropertiesOnChange.
				for (var i = _mRepCount3; i < _uiColCount; i++)
				{
					for (var j = 0; j < _mRepCount2; j++)
					{
						var nameString1 = Resources.CrossGainStr + j.ToString(CultureInfo.CurrentCulture) + ", " +
										  Resources.RowStr + i.ToString(CultureInfo.CurrentCulture);
						var nameString2 = Resources.GainStr + j.ToString(CultureInfo.CurrentCulture) + ", " +
										  Resources.RowStr + i.ToString(CultureInfo.CurrentCulture);

						var crossChannelProp = _pluginProperties.SingleOrDefault(x => x.Name == nameString1);
						var crossChannelGainProp = _pluginProperties.SingleOrDefault(x => x.Name == nameString2);
						if (crossChannelProp != null)
						{
							argToUpdate.DeletedProperties.Add(crossChannelProp);
						}

						if (crossChannelGainProp != null)
						{
							argToUpdate.DeletedProperties.Add(crossChannelGainProp);
						}
					}
				}

				Configure(this, argToUpdate);
				NotifyPropertyChanged(argToUpdate);
			}
			// Taps were added: each new tap gets a size property of 10 and a PinInStr name at the
			// end of the echo gain name list, and the list is assigned back to its property.
			if (_mRepCount > _uiStreamCount)
			{
				for (var i = _uiStreamCount; i < _mRepCount; i++)
				{
					argToUpdate.NewProperties.Add(new PluginProperty()
					{
						Name = Resources.DelayTapSizeStr + i.ToString(CultureInfo.CurrentCulture),
						Value = 10,
						OwnerUid = Uid,
						PropertyType = EPluginPropertyType.PluginSpecific,
						UpdateDirection = EPropertyUpdateDirection.Samelevel,
						PropertyUsage = EPropertyUsage.UserSetting
					});
					_mEchoGainsName.Add(Resources.PinInStr + i.ToString(CultureInfo.CurrentCulture));
				}
				_pluginProperties.SingleOrDefault(t => t.Name == Resources.EchoGainNamesStr).Value = _mEchoGainsName;
				Configure(this, argToUpdate);
				NotifyPropertyChanged(argToUpdate);
			}
			else if (_mRepCount < _uiStreamCount)
			{
				// Taps were removed: the size property of each dropped tap must exist (Single) and
				// is queued for deletion.
				for (var i = _mRepCount; i < _uiStreamCount; i++)
				{
					var tapName = Resources.DelayTapSizeStr + i.ToString(CultureInfo.CurrentCulture);
					var delayTapProp = _pluginProperties.Single(x => x.Name == tapName);
					argToUpdate.DeletedProperties.Add(delayTapProp);
				}

				// Names are removed from the end only when the list length still equals the old
				// tap count; going from 4 taps to 2 removes the last two names.
				if (_mEchoGainsName.Count == _uiStreamCount)
				{
					for (var j = _mRepCount; j < _uiStreamCount; j++)
					{
						_mEchoGainsName.Remove(_mEchoGainsName.Last());
					}
				}
				_pluginProperties.SingleOrDefault(t => t.Name == Resources.EchoGainNamesStr).Value = _mEchoGainsName;

				Configure(this, argToUpdate);
				NotifyPropertyChanged(argToUpdate);
			}
			// Columns were added: every row gets pairs for the new column indices. tap starts
			// again at 0 in each row, so the first new column's CrossGain is 0 whatever its index.
			if (_mRepCount2 > _uiRowCount)
			{
				for (var i = 0; i < _mRepCount3; i++)
				{
					var tap = 0;
					for (var j = _uiRowCount; j < _mRepCount2; j++)
					{
						tap = tap < _mRepCount ? tap : 0;
						argToUpdate.NewProperties.Add(new PluginProperty()
						{
							Name = Resources.CrossGainStr + j.ToString(CultureInfo.CurrentCulture) + ", " + Resources.RowStr + i.ToString(CultureInfo.CurrentCulture),
							Value = tap,
							OwnerUid = Uid,
							PropertyType = EPluginPropertyType.PluginSpecific,
							UpdateDirection = EPropertyUpdateDirection.Samelevel,
							PropertyUsage = EPropertyUsage.Tune
						});
						tap++;
						argToUpdate.NewProperties.Add(new PluginProperty()
						{
							Name = Resources.GainStr + j.ToString(CultureInfo.CurrentCulture) + ", " + Resources.RowStr + i.ToString(CultureInfo.CurrentCulture),
							Value = 1,
							OwnerUid = Uid,
							PropertyType = EPluginPropertyType.PluginSpecific,
							UpdateDirection = EPropertyUpdateDirection.Samelevel,
							PropertyUsage = EPropertyUsage.Tune
						});
					}
				}
				// One PinOutStr name is added for each new column index, and the list is assigned
				// back to its property.
				for (var j = _uiRowCount; j < _mRepCount2; j++)
				{
					_mInputChanGainsName.Add(Resources.PinOutStr + j.ToString(CultureInfo.CurrentCulture));
				}
				_pluginProperties.SingleOrDefault(t => t.Name == Resources.InputChanGainsNameStr).Value = _mInputChanGainsName;
				Configure(this, argToUpdate);
				NotifyPropertyChanged(argToUpdate);
			}
			else if (_mRepCount2 < _uiRowCount)
			{

				// Columns were removed: the dropped columns' properties in every row are queued
				// for deletion, and the name list is trimmed from the end with the same length
				// check used for tap names.
				for (var i = 0; i < _mRepCount3; i++)
				{
					for (var j = _mRepCount2; j < _uiRowCount; j++)
					{
						var nameString1 = Resources.CrossGainStr + j.ToString(CultureInfo.CurrentCulture) + ", " +
										  Resources.RowStr + i.ToString(CultureInfo.CurrentCulture);
						var nameString2 = Resources.GainStr + j.ToString(CultureInfo.CurrentCulture) + ", " +
										  Resources.RowStr + i.ToString(CultureInfo.CurrentCulture);

						var crossChannelProp = _pluginProperties.SingleOrDefault(x => x.Name == nameString1);
						var crossChannelGainProp = _pluginProperties.SingleOrDefault(x => x.Name == nameString2);
						if (crossChannelProp != null)
						{
							argToUpdate.DeletedProperties.Add(crossChannelProp);
						}

						if (crossChannelGainProp != null)
						{
							argToUpdate.DeletedProperties.Add(crossChannelGainProp);
						}
					}
				}

				if (_uiRowCount == _mInputChanGainsName.Count)
				{
					for (var j = _mRepCount2; j < _uiRowCount; j++)
					{
						_mInputChanGainsName.Remove(_mInputChanGainsName.Last());
					}
				}
				_pluginProperties.SingleOrDefault(t => t.Name == Resources.InputChanGainsNameStr).Value = _mInputChanGainsName;

				Configure(this, argToUpdate);
				NotifyPropertyChanged(argToUpdate);
			}

			// A tap count change shifts the packed layout. The delay memory must already exist; it
			// is resized with zeros and stays at offset 0. Each column's CrossGain and Gain move
			// to _mRepCount + 2x and the slot after, so going from 2 to 3 taps moves column 0 from
			// 2, 3 to 3, 4.
			if (_mRepCount > _uiStreamCount || _mRepCount < _uiStreamCount)
			{
				var sizes = new double[_mRepCount];
				for (var i = 0; i < _mRepCount; i++)
				{
					sizes[i] = 0;
				}

				(_moduleParameters.SingleOrDefault(t => t.Name == Resources.DelayMemStr) as NumericArrayParameter).Values = sizes;
				(_moduleParameters.SingleOrDefault(t => t.Name == Resources.DelayMemStr) as NumericArrayParameter).Offset = 0;
				for (var x = 0; x < _mRepCount2; x++)
				{
					var crossParam = _moduleParameters.SingleOrDefault(t => t.Name == Resources.CrossGainStr + x.ToString(CultureInfo.CurrentCulture)) as NumericParameter;
					if (crossParam != null)
					{
						crossParam.Offset = (uint)(_mRepCount + (x * 2));
					}
					var gainParam = _moduleParameters.SingleOrDefault(t => t.Name == Resources.GainStr + x.ToString(CultureInfo.CurrentCulture)) as NumericParameter;
					if (gainParam != null)
					{
						gainParam.Offset = (uint)(_mRepCount + (x * 2) + 1);
					}
				}
			}


			// Every module parameter gets this instance's Uid again, whichever of the three
			// parameter types it is.
			foreach (var parameter in _moduleParameters)
			{
				if (parameter is BooleanParameter)
				{
					(parameter as BooleanParameter).ModuleId = Uid;
				}
				else if (parameter is NumericParameter)
				{
					(parameter as NumericParameter).ModuleId = Uid;

				}
				else if (parameter is NumericArrayParameter)
				{
					(parameter as NumericArrayParameter).ModuleId = Uid;
				}
			}
		}
		/// <summary>
		/// Remove plugin and abstracted properties when the UI property is removed on the left hand side
		/// </summary>
		/// <param name="args"></param>
		private void RemovePropertiesOnChange(PluginPropertyChangedEventArgs args)
		{
			// First pass removes the abstracted parameter that has the same name as each deleted
			// property, if one exists.
			foreach (var eachProp in args.DeletedProperties)
			{
				var removedParameter = _abstractedParameters.SingleOrDefault(t => t.Name == eachProp.Name);
				if (removedParameter != null)
				{
					_abstractedParameters.Remove(removedParameter);
				}


			}
			// Second pass handles Gain and CrossGain names: it reads the column number from the
			// name and removes that column's module parameter only when the deleted property
			// belongs to row 0.
			foreach (var eachProp in args.DeletedProperties)
			{
				if (eachProp.Name.StartsWith(Resources.GainStr, StringComparison.CurrentCultureIgnoreCase) || eachProp.Name.StartsWith(Resources.CrossGainStr, StringComparison.CurrentCultureIgnoreCase))
				{
					var remParam = new NumericParameter();
					var removedParameter = _abstractedParameters.SingleOrDefault(t => t.Name == eachProp.Name);
					if (removedParameter != null)
					{
						_abstractedParameters.Remove(removedParameter);
					}
					remParam.Name = eachProp.Name;
					if (eachProp.Name.StartsWith(Resources.GainStr, StringComparison.CurrentCultureIgnoreCase))
					{
						// Splitting on the prefix and on the comma-space leaves the column index
						// as the first piece; a name built from GainStr, 3, comma-space, RowStr
						// and 0 gives 3.
						var number = Convert.ToUInt32(eachProp.Name.Split(new[] { Resources.GainStr, ", " }, StringSplitOptions.RemoveEmptyEntries)[0], CultureInfo.CurrentCulture);
						remParam.Name = Resources.GainStr + number;
					}
					else if (eachProp.Name.StartsWith(Resources.CrossGainStr, StringComparison.CurrentCultureIgnoreCase))
					{
						var number = Convert.ToUInt32(eachProp.Name.Split(new[] { Resources.CrossGainStr, ", " }, StringSplitOptions.RemoveEmptyEntries)[0], CultureInfo.CurrentCulture);
						remParam.Name = Resources.CrossGainStr + number;
					}
					var removedMParameter = _moduleParameters.SingleOrDefault(t => t.Name == remParam.Name);
					// Comparing the full name with the rebuilt row-0 name limits removal to row 0,
					// so deleting a pair from another row leaves the packed value in place.
					if (removedMParameter != null && eachProp.Name.Equals(remParam.Name + ", " + Resources.RowStr + 0.ToString(CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase))
					{
						_moduleParameters.Remove(removedMParameter);
					}
				}
				else
				{
					var removedParameter = _abstractedParameters.SingleOrDefault(t => t.Name == eachProp.Name);
					if (removedParameter != null)
					{
						_abstractedParameters.Remove(removedParameter);
					}
				}
			}
		}
		/// <summary>
		/// Builds the pin change that makes the input pins match _mRepCount and the output pins
		/// match _mRepCount2, applies it through Configure, and returns it for publishing.
		/// </summary>
		private PinChangedEventArgs ReturnPinDefChange()

		{
			var eventArgs = new PinChangedEventArgs();
			// Pins are split by IsTarget: targets count as inputs and all other pins count as
			// outputs.
			var sumInputs = 0;
			var sumOutputs = 0;
			//Collect Sum of Inputs
			foreach (var pin in _pinDefinitions)
			{
				if (pin.IsTarget)
				{
					sumInputs++;
				}
				else
				{
					sumOutputs++;
				}
			}

			//Calc Space Between vert points
			var inputSpacing = 1 / (_mRepCount + 1d);
			// Pins are spaced evenly along their edge at (i+1)/(count+1); 3 taps place inputs at
			// 0.25, 0.5 and 0.75 on the left edge (x 0), and outputs use the right edge (x 1).
			var outputSpacing = 1 / (_mRepCount2 + 1d);

			//Process Updates Pins
			var lookupIndex = -1;
			// Existing pins up to the new count are repositioned. Each pass scans forward from the
			// last index found to the next pin of the right kind, so the pins keep their list
			// order.
			for (var i = 0; i < Math.Min(_mRepCount, sumInputs); i++)
			{
				for (int j = lookupIndex + 1; j < _pinDefinitions.Count; j++)
				{
					if (_pinDefinitions[j].IsTarget)
					{
						lookupIndex = j;
						break;
					}
				}
				_pinDefinitions[lookupIndex].RelativePosition = new Position(0, (i + 1d) * inputSpacing);
				eventArgs.UpdatedPins.Add(_pinDefinitions[lookupIndex]);
			}
			lookupIndex = -1;
			for (var i = 0; i < Math.Min(_mRepCount2, sumOutputs); i++)
			{
				for (int j = lookupIndex + 1; j < _pinDefinitions.Count; j++)
				{
					if (!_pinDefinitions[j].IsTarget)
					{
						lookupIndex = j;
						break;
					}
				}
				_pinDefinitions[lookupIndex].RelativePosition = new Position(1, (i + 1d) * outputSpacing);
				eventArgs.UpdatedPins.Add(_pinDefinitions[lookupIndex]);
			}

			//Make New Pins
			for (var i = sumInputs; i < _mRepCount; i++)
			{
				// New input pins are added for indices from the existing count up to _mRepCount,
				// each with a newly registered audio channel name; nothing is added if the count
				// did not grow.
				eventArgs.NewPins.Add(new PinDefinition
				{
					Name = Resources.PinInStr + i.ToString(CultureInfo.CurrentCulture),
					PinType = EPinType.Analog,
					DataType = EDataType.Audio,
					IsTarget = true,
					IsSource = false,
					IsEnabled = true,
					RelativePosition = new Position(0, (i + 1d) * inputSpacing),
					ChannelName = PluginHelper.RegisterName(new AudioChannel()),
					type = typeof(IChannel)
				});
			}

			// Output pins follow the same rule, from sumOutputs up to _mRepCount2.
			for (var i = sumOutputs; i < _mRepCount2; i++)
			{
				eventArgs.NewPins.Add(new PinDefinition
				{
					Name = Resources.PinOutStr + i.ToString(CultureInfo.CurrentCulture),
					PinType = EPinType.Analog,
					DataType = EDataType.Audio,
					IsTarget = false,
					IsSource = true,
					IsEnabled = true,
					RelativePosition = new Position(1, (i + 1d) * outputSpacing),
					ChannelName = PluginHelper.RegisterName(new AudioChannel()),
					type = typeof(IChannel)
				});
			}

			//Delete Extra Pins
			lookupIndex = _pinDefinitions.Count;
			// Extra pins are removed from the end: each pass scans backward from the last index
			// picked to the previous pin of that kind, so the pins last in the list are deleted
			// first.
			for (; sumInputs > _mRepCount; sumInputs--)
			{
				for (var i = lookupIndex - 1; i >= 0; i--)
				{
					if (_pinDefinitions[i].IsTarget)
					{
						lookupIndex = i;
						break;
					}
				}
				eventArgs.DeletedPins.Add(_pinDefinitions[lookupIndex]);
			}
			lookupIndex = _pinDefinitions.Count;
			for (; sumOutputs > _mRepCount2; sumOutputs--)
			{
				for (var i = lookupIndex - 1; i >= 0; i--)
				{
					if (!_pinDefinitions[i].IsTarget)
					{
						lookupIndex = i;
						break;
					}
				}
				eventArgs.DeletedPins.Add(_pinDefinitions[lookupIndex]);
			}
			// The change is applied here, so callers only need to publish the returned event.
			Configure(this, eventArgs);
			return eventArgs;
		}
		#endregion
	}
}
