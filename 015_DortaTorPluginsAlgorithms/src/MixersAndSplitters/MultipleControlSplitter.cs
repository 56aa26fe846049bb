/*
 * Splits one audio input into a user-chosen number of outputs, and each output's transfer function
 * is the input's scaled by that output's own gain parameter. Every change arrives as a
 * PluginPropertyChangedEventArgs through Configure. Configure runs base handling and refreshes the
 * slew-type-dependent offset parameter, then sends new, updated and deleted properties owned by
 * this plugin to their handlers. A change to the output count rebuilds the pins and adds or
 * removes the four per-output properties (PROP_MOD_GAIN_LABEL, PROP_MOD_COF_HP_LABEL,
 * PROP_MOD_ORDER_HP_LABEL and PROP_MOD_QVALUEHP_LABEL plus an index). Those handlers feed their
 * batches back into Configure, so it is re-entered recursively. _numControl, the stored plugin
 * properties and the two parameter lists are shared state that the handlers keep in step by name.
 */
#region using

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

#endregion

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
	/// <summary>
	/// Implements IPropertyReplacePlugin so that a stored slew-type property can be upgraded
	/// through ReplaceProperties before it is loaded.
	/// </summary>
	public abstract class MultipleControlSplitter : BaseAlgorithm, IPropertyReplacePlugin
	{
	    // Names this block reads (missing from the file).
	    private const string CAPTION = "CAPTION";
	    private const string COMPUTE_TF = "COMPUTE_TF";
	    private const string DESCRIPTION = "DESCRIPTION";
	    private const string DESCRIPTION_PROP_SLEW_TYPE = "DESCRIPTION_PROP_SLEW_TYPE";
	    private const string DOCUMENTATION_LINK = "DOCUMENTATION_LINK";
	    /// <summary>
	    /// Matches a run of one or more digits; SplitControlNewChanged takes the first such run in
	    /// a per-output property name as that output's index.
	    /// </summary>
	    private const string INT_INDEX = @"\d+";
	    private const string LEGACY_ACO_A = "LEGACY_ACO_A";
	    private const string LEGACY_ACO_F = "LEGACY_ACO_F";
	    private const string LEGACY_ACO_LAP = "LEGACY_ACO_LAP";
	    private const string LEGACY_ACO_NONE = "LEGACY_ACO_NONE";
	    private const string NAME_PROP_OFFSET_A_G = "NAME_PROP_OFFSET_A_G";
	    private const string NAME_PROP_SLEW_TYPE = "NAME_PROP_SLEW_TYPE";
	    private const string PROP_COF_HP_DB = "PROP_COF_HP_DB";
	    private const string PROP_COF_LP_DB = "PROP_COF_LP_DB";
	    private const string PROP_DESCRIPTION_PROP_NUM_CONTROLS = "PROP_DESCRIPTION_PROP_NUM_CONTROLS";
	    private const string PROP_FREQ_LP = "PROP_FREQ_LP";
	    private const string PROP_GAIN_DB = "PROP_GAIN_DB";
	    private const string PROP_MOD_COF_HP_LABEL = "PROP_MOD_COF_HP_LABEL";
	    private const string PROP_MOD_GAIN_LABEL = "PROP_MOD_GAIN_LABEL";
	    private const string PROP_MOD_ORDER_HP_LABEL = "PROP_MOD_ORDER_HP_LABEL";
	    private const string PROP_MOD_QVALUEHP_LABEL = "PROP_MOD_QVALUEHP_LABEL";
	    private const string PROP_NUM_CONTROLS = "PROP_NUM_CONTROLS";
	    private const string PROP_ORDER_HP = "PROP_ORDER_HP";
	    private const string PROP_ORDER_LP = "PROP_ORDER_LP";
	    private const string PROP_QVALUEHP_LP = "PROP_QVALUEHP_LP";
	    private const string PROP_QVALUELP_LP = "PROP_QVALUELP_LP";
	    private const string TF_ACCELERATION_G = "TF_ACCELERATION_G";
	    private const string TF_A_WEIGHTED = "TF_A_WEIGHTED";
	    private const string TF_F_WEIGHTED = "TF_F_WEIGHTED";
	    private const string TF_LAP = "TF_LAP";
	    private const string TF_LAP_FULL = "TF_LAP_FULL";
	    private const string TF_NONE = "TF_NONE";
	    private const string TRANSFER_FUNCTION_UI_REFERENCE = "TRANSFER_FUNCTION_UI_REFERENCE";
	    private const string _TREEHIERARCHY_MXR_SPLITTERS = "TREEHIERARCHY_MXR_SPLITTERS";

		#region Fields

		/// <summary>
		/// Current number of outputs, starting at 2. NewProphandler, SplitControlLinkedChanged and
		/// SplitControlNewChanged overwrite it from PROP_NUM_CONTROLS, and UpdatePins and every
		/// per-output loop read it, so it must be set before those loops run.
		/// </summary>
		private int _numControl;
		private readonly UnitHelper _unitHelper;
		private readonly TransferFunctionHelper _helper;
		/// <summary>
		/// Last slew type read by HandleSlewType; FinishUpdates uses it as the current value when
		/// it regenerates the slew-type property and its list parameter.
		/// </summary>
		private string _currentSlewType;
		/// <summary>
		/// Protected and mutable, so a derived class can change the list; FinishUpdates and
		/// ReplaceProperties offer only these entries, and FinishUpdates generates the offset
		/// property only while TF_ACCELERATION_G is among them.
		/// </summary>
		protected Collection<string> SupportedSlewTypes;

		#endregion

		#region Plugin Definitions

		public MultipleControlSplitter()
		{
			_numControl = 2;
			_unitHelper = new UnitHelper();
			_helper = new TransferFunctionHelper();
			_currentSlewType = TF_NONE;
			SupportedSlewTypes = new Collection<string>
			{
				TF_NONE,
				TF_A_WEIGHTED,
				TF_F_WEIGHTED,
				TF_LAP,
				TF_ACCELERATION_G
			};
			// All defaults go in one batch through Configure at the end, so the normal Configure
			// routing builds the parameters, pins and per-output properties from them.
			var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
			// PROP_NUM_CONTROLS gets no OwnerUid, but the other properties in this batch do, so
			// Configure's owner check still passes and the whole batch, this property included,
			// reaches NewProphandler and SplitControlNewChanged.
			pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
			{
				Name = PROP_NUM_CONTROLS,
				Value = _numControl,
				PropertyUsage = EPropertyUsage.UserSetting,
				ItemSource = GenerateUIntCollection(2, 20),
				Description = PROP_DESCRIPTION_PROP_NUM_CONTROLS
			});
			pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
			{
				Name = PROP_GAIN_DB,
				Value = 0,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.UserSetting
			});
			pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
			{
				Name = PROP_COF_HP_DB,
				Value = -36,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.UserSetting
			});
			pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
			{
				Name = PROP_ORDER_HP,
				Value = 6,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.UserSetting
			});
			pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
			{
				Name = PROP_QVALUEHP_LP,
				Value = 1.0,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.UserSetting
			});
			pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
			{
				Name = PROP_COF_LP_DB,
				Value = 0,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.UserSetting
			});
			pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
			{
				Name = PROP_ORDER_LP,
				Value = -36,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.UserSetting
			});
			pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
			{
				Name = PROP_QVALUELP_LP,
				Value = 6,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.UserSetting
			});
			pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
			{
				Name = PROP_FREQ_LP,
				Value = 1.0,
				OwnerUid = Uid,
				PropertyType = EPluginPropertyType.PluginSpecific,
				UpdateDirection = EPropertyUpdateDirection.Samelevel,
				PropertyUsage = EPropertyUsage.UserSetting
			});
			// The choices offered here include TF_LAP_FULL, which SupportedSlewTypes does not;
			// ReplaceProperties and FinishUpdates rebuild the choices from SupportedSlewTypes.
			pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
			{
				Name = NAME_PROP_SLEW_TYPE,
				OwnerUid = Uid,
				PropertyUsage = EPropertyUsage.UserSetting,
				Value = TF_NONE,
				ItemSource = new List<object>
				{
					TF_NONE,
					TF_A_WEIGHTED,
					TF_F_WEIGHTED,
					TF_LAP,
					TF_LAP_FULL,
					TF_ACCELERATION_G
				}
			});
			// The default 8330 is the same value that HandleSlewType and FinishUpdates use when
			// they create the offset parameter or property.
			pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
			{
				Name = NAME_PROP_OFFSET_A_G,
				OwnerUid = Uid,
				PropertyUsage = EPropertyUsage.UserSetting,
				Value = 8330
			});
			// Runs before any derived constructor body, so changes a derived class makes to
			// SupportedSlewTypes in its constructor are not yet in place for this first pass.
			Configure(this, pluginPropertyChangedEventArgs);
		}

		public override string ComputeReference => COMPUTE_TF;

		public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

		/// <summary>
		/// Reads PROP_NUM_CONTROLS from the stored properties. It returns 0 while that property is
		/// not stored yet; otherwise it converts the value with the invariant culture, so a stored
		/// 4 yields 4.
		/// </summary>
		public override int RepCount
		{
			get
			{
				if (!_pluginProperties.Any(t => t.Name == PROP_NUM_CONTROLS))
				{
					return 0;
				}
				return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == PROP_NUM_CONTROLS).Value,
					CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Pin 0 is taken as the input and every later pin as an output. Pin k gets the input
		/// transfer function multiplied by the module parameter named PROP_MOD_GAIN_LABEL followed
		/// by k-1, so pin 1 uses gain index 0. A gain module parameter must exist for each output
		/// pin. If the input has no transfer function yet, the event is still sent but lists no
		/// pins.
		/// </summary>
		protected override void CalculateTF()
		{
			var transferFunctionsEventArgs = new TransferFunctionEventArgs(Uid);
			if (_pinDefinitions[0].TransferFunction != null)
			{
				// The input function is wrapped in a ComplexArray once, and each output is
				// assigned gain times that array.
				var local = new ComplexArray(_pinDefinitions[0].TransferFunction);
				for (var index = 1; index < _pinDefinitions.Count; index++)
				{
					var gain = (_moduleParameters.FirstOrDefault(t => t.Name == PROP_MOD_GAIN_LABEL + (index - 1).ToString(CultureInfo.CurrentCulture)) as NumericParameter).Value;
					_pinDefinitions[index].TransferFunction = gain * local;
					transferFunctionsEventArgs.Pins.Add(_pinDefinitions[index]);
				}
			}
			NotifyTransferFunctionEvent(transferFunctionsEventArgs);
		}

		#endregion

		#region Documentation

		public override string Caption => CAPTION;

		public override string UiReference => TRANSFER_FUNCTION_UI_REFERENCE;

		public override string DefaultExpandedUiReference => string.Empty;

		public override string TreeHierarchy => _TREEHIERARCHY_MXR_SPLITTERS;

		public override string Documentation => DOCUMENTATION_LINK;

		public override string Description => DESCRIPTION;

		#endregion

		#region Handlers


		/// <summary>
		/// Rebuilds the slew-type property and its list parameter from _currentSlewType and
		/// SupportedSlewTypes, and adds the offset property only when TF_ACCELERATION_G is
		/// supported. The batch is applied through Configure before it is announced, so listeners
		/// receive properties this plugin has already processed.
		/// </summary>
		public override void FinishUpdates()
		{
			base.FinishUpdates();
			_helper.UpdateSortValue(Uid);
			var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
			pluginPropertyChangedEventArgs.NewProperties.Add(_helper.GenerateReplaceProperty(NAME_PROP_SLEW_TYPE, _currentSlewType,
				SupportedSlewTypes, DESCRIPTION_PROP_SLEW_TYPE));
			// Added directly rather than through Configure, so the list parameter already exists
			// when the Configure call below reaches NewProphandler's slew-type branch.
			_abstractedParameters.Add(_unitHelper.GenerateListParameter(NAME_PROP_SLEW_TYPE, SupportedSlewTypes,
				new List<string>
				{
					_currentSlewType
				}));
			if (SupportedSlewTypes.Contains(TF_ACCELERATION_G))
			{
				pluginPropertyChangedEventArgs.NewProperties.Add(_helper.GenerateReplaceProperty(NAME_PROP_OFFSET_A_G, 8330));
			}
			Configure(this, pluginPropertyChangedEventArgs);
			NotifyPropertyChanged(pluginPropertyChangedEventArgs);
		}

		/// <summary>
		/// base.Configure comes first because HandleSlewType reads the slew type from
		/// PluginProperties with Single, so that property must be stored by then. Each new, updated
		/// or deleted group is handled only when at least one entry is owned by this plugin's Uid.
		/// ComputeAndTuneNotify runs at the end of every call, including the nested calls the
		/// handlers make.
		/// </summary>
		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
			base.Configure(sender, args);
			if (args.NewProperties.Any(t => t.Name == NAME_PROP_SLEW_TYPE) ||
				args.UpdatedProperties.Any(t => t.Name == NAME_PROP_SLEW_TYPE))
			{
				HandleSlewType();
			}
			// NewProphandler runs before SplitControlNewChanged, so the count and gain parameters
			// are registered before missing per-output properties are generated and fed back in.
			if (args.NewProperties.Any(new Func<PluginProperty, bool>(OnPropertyNewChanged)))
			{
				NewProphandler(args);
				SplitControlNewChanged(args);
			}
			if (args.UpdatedProperties.Any(new Func<PluginProperty, bool>(OnPropertyChanged)))
			{
				SplitControlLinkedChanged(args);
			}
			if (args.DeletedProperties.Any(OnPropertyDeleted))
			{
				DeletedProp(args);
			}
			ComputeAndTuneNotify();
		}

		/// <summary>
		/// Besides the base properties, both parameter lists are emptied, so later batches rebuild
		/// every parameter from scratch.
		/// </summary>
		public override void ClearProperties()
		{
			base.ClearProperties();
			_abstractedParameters.Clear();
			_moduleParameters.Clear();
		}

		#endregion

		#region Property Replacement

		/// <summary>
		/// Only the first property named NAME_PROP_SLEW_TYPE is touched, and nothing happens if
		/// there is none. Its choices are reset to SupportedSlewTypes, and each of the four legacy
		/// names is replaced by the current type given in the chain below; any other value is left
		/// as is.
		/// </summary>
		public void ReplaceProperties(PluginPropertyChangedEventArgs args)
		{
			var pluginProperty = args.NewProperties.FirstOrDefault(t => t.Name == NAME_PROP_SLEW_TYPE);
			if (pluginProperty != null)
			{
				pluginProperty.PropertyUsage = EPropertyUsage.UserSetting;
				pluginProperty.ItemSource = SupportedSlewTypes.ToList<object>();
				if (pluginProperty.Value.ToString() == LEGACY_ACO_A)
				{
					pluginProperty.Value = TF_A_WEIGHTED;
				}
				else if (pluginProperty.Value.ToString() == LEGACY_ACO_F)
				{
					pluginProperty.Value = TF_F_WEIGHTED;
				}
				else if (pluginProperty.Value.ToString() == LEGACY_ACO_NONE)
				{
					pluginProperty.Value = TF_LAP;
				}
				else if (pluginProperty.Value.ToString() == LEGACY_ACO_LAP)
				{
					pluginProperty.Value = TF_ACCELERATION_G;
				}
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Single requires exactly one stored property with this name, so reading it before the
		/// slew-type property is stored, or while two share the name, throws.
		/// </summary>
		protected string SelectedSlewType =>
			 Convert.ToString(PluginProperties.ToList().Single(x => x.Name == NAME_PROP_SLEW_TYPE).Value, CultureInfo.CurrentCulture);

		#endregion

		#region Methods

		/// <summary>
		/// Keeps the offset parameter in line with the selected slew type. TF_NONE and TF_LAP
		/// remove it from both parameter lists; any other type adds it with default 8330 if it is
		/// missing. Both lists must hold it together, because once _moduleParameters shows the
		/// entry, the removal also looks it up in _abstractedParameters with Single.
		/// </summary>
		private void HandleSlewType()
		{
			_currentSlewType = SelectedSlewType;
			if (SelectedSlewType == TF_NONE || SelectedSlewType == TF_LAP)
			{
				if (_moduleParameters.Any(t => t.Name == NAME_PROP_OFFSET_A_G))
				{
					_moduleParameters.Remove(_moduleParameters.Single(t => t.Name == NAME_PROP_OFFSET_A_G));
					_abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == NAME_PROP_OFFSET_A_G));
				}
			}
			else if (!_moduleParameters.Any(t => t.Name == NAME_PROP_OFFSET_A_G))
			{
				_moduleParameters.Add(_unitHelper.CreateMathScriptParameter(NAME_PROP_OFFSET_A_G, 8330, EDataFormat.ExtendedPrecisionFloat));
				_abstractedParameters.Add(_unitHelper.CreateAbstractedParameter(NAME_PROP_OFFSET_A_G, 8330));
			}
		}

		/// <summary>
		/// A gain property is matched only for indices below _numControl as it stands when that
		/// property is reached. It gets a NumericParameter in both lists, and the module one
		/// carries the index as Offset, so index 3 gives Offset 3. Later lookups use Single, so
		/// each gain name must arrive as new only once.
		/// </summary>
		private void NewProphandler(PluginPropertyChangedEventArgs args)
		{
			foreach (var pluginProperty2 in args.NewProperties)
			{
				for (var index = 0; index < _numControl; index++)
				{
					var name = PROP_MOD_GAIN_LABEL + index.ToString(CultureInfo.CurrentCulture);
					if (pluginProperty2.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase))
					{
						_abstractedParameters.Add(new NumericParameter
						{
							Name = pluginProperty2.Name,
							Value = Convert.ToDouble(pluginProperty2.Value, CultureInfo.CurrentCulture),
							ModuleId = Uid
						});
						_moduleParameters.Add(new NumericParameter
						{
							Name = pluginProperty2.Name,
							Value = Convert.ToDouble(pluginProperty2.Value, CultureInfo.CurrentCulture),
							ModuleId = Uid,
							Offset = Convert.ToUInt32(index)
						});
					}
				}
				// A new count is also recorded as a parameter, and the pins are rebuilt at once
				// with the pin changes announced.
				if (pluginProperty2.Name.Equals(PROP_NUM_CONTROLS, StringComparison.CurrentCultureIgnoreCase))
				{
					_numControl = Convert.ToInt32(pluginProperty2.Value, CultureInfo.CurrentCulture);
					_abstractedParameters.Add(new NumericParameter
					{
						Name = pluginProperty2.Name,
						Value = Convert.ToInt32(pluginProperty2.Value, CultureInfo.CurrentCulture),
						ModuleId = Uid
					});
					var pinChangedEventArgs = UpdatePins();
					NotifyPinChange(pinChangedEventArgs);
				}
				else if (pluginProperty2.Name.Equals(NAME_PROP_OFFSET_A_G, StringComparison.CurrentCultureIgnoreCase))
				{
					// The value is written only if HandleSlewType has already created the
					// parameter for the current slew type; otherwise it is ignored here.
					if (_abstractedParameters.Any(t => t.Name == NAME_PROP_OFFSET_A_G))
					{
						(_abstractedParameters.Single(t => t.Name == NAME_PROP_OFFSET_A_G) as NumericParameter).Value =
							Convert.ToDouble(pluginProperty2.Value, CultureInfo.CurrentCulture);
						(_abstractedParameters.Single(t => t.Name == NAME_PROP_OFFSET_A_G) as NumericParameter).ModuleId = Uid;
					}
				}
                else if (pluginProperty2.Name == NAME_PROP_SLEW_TYPE)
				{
					// The selection is replaced by this single value, but only if the list
					// parameter from FinishUpdates already exists.
					var str13 = Convert.ToString(pluginProperty2.Value, CultureInfo.InvariantCulture);
					if (_abstractedParameters.Any(t => t.Name == NAME_PROP_SLEW_TYPE))
					{
						(_abstractedParameters.SingleOrDefault(t => t.Name == NAME_PROP_SLEW_TYPE) as ListParameter).SelectedValues
							.Clear();
						(_abstractedParameters.SingleOrDefault(t => t.Name == NAME_PROP_SLEW_TYPE) as ListParameter).SelectedValues
							.Add(str13);
						(_abstractedParameters.SingleOrDefault(t => t.Name == NAME_PROP_SLEW_TYPE) as ListParameter).ModuleId = Uid;
					}
				}
			}
		}

		/// <summary>
		/// Applies edits to existing properties. The old output count is kept in oldControlCount so that, after
		/// a count change, the per-output properties can be added or removed for the index range
		/// that lies between the old and new counts.
		/// </summary>
		private void SplitControlLinkedChanged(PluginPropertyChangedEventArgs args)
		{
			// Starts equal to _numControl, so without a count change in this batch neither the
			// grow branch nor the shrink branch at the end runs.
			var oldControlCount = _numControl;
			foreach (var pluginProperty in args.UpdatedProperties)
			{
				var str = pluginProperty;
				// Updated values are written into the stored property of the same name, so
				// RepCount, SelectedSlewType and the shrink branch read current values.
				if (_pluginProperties.Any(t => t.Name == str.Name))
				{
					_pluginProperties.SingleOrDefault(t => t.Name == str.Name).Value = str.Value;
				}
				// The count parameter must already exist, because NewProphandler adds it and
				// Single throws otherwise. Pins are rebuilt and this property is announced before
				// the per-output properties are adjusted below.
				if (str.Name.Equals(PROP_NUM_CONTROLS, StringComparison.CurrentCultureIgnoreCase))
				{
					(_abstractedParameters.Single(t => t.Name == str.Name) as NumericParameter).Value =
						Convert.ToInt32(str.Value, CultureInfo.CurrentCulture);
					(_abstractedParameters.Single(t => t.Name == str.Name) as NumericParameter).ModuleId = Uid;
					oldControlCount = _numControl;
					_numControl = Convert.ToInt32(str.Value, CultureInfo.CurrentCulture);
					var pinChangedEventArgs = UpdatePins();
					NotifyPinChange(pinChangedEventArgs);
					var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
					pluginPropertyChangedEventArgs.UpdatedProperties.Add(str);
					NotifyPropertyChanged(pluginPropertyChangedEventArgs);
				}
				else if (str.Name.Equals(NAME_PROP_OFFSET_A_G, StringComparison.CurrentCultureIgnoreCase))
				{
					if (_abstractedParameters.Any(x => x.Name == NAME_PROP_OFFSET_A_G))
					{
						(_abstractedParameters.Single(t => t.Name == NAME_PROP_OFFSET_A_G) as NumericParameter).Value =
							Convert.ToDouble(str.Value, CultureInfo.CurrentCulture);
						(_abstractedParameters.Single(t => t.Name == NAME_PROP_OFFSET_A_G) as NumericParameter).ModuleId = Uid;
					}
				}
                else if (str.Name == NAME_PROP_SLEW_TYPE)
				{
					// The list parameter that FinishUpdates adds must exist here, because the
					// lookup result is used without a null check.
					var str13 = Convert.ToString(str.Value, CultureInfo.InvariantCulture);
					(_abstractedParameters.SingleOrDefault(t => t.Name == NAME_PROP_SLEW_TYPE) as ListParameter).SelectedValues
						.Clear();
					(_abstractedParameters.SingleOrDefault(t => t.Name == NAME_PROP_SLEW_TYPE) as ListParameter).SelectedValues
						.Add(str13);
					(_abstractedParameters.SingleOrDefault(t => t.Name == NAME_PROP_SLEW_TYPE) as ListParameter).ModuleId = Uid;
				}
			}
			// Gains are applied in a second pass, after any count change, so the index range uses
			// the new _numControl and a gain at or above it is ignored.
			foreach (var pluginProperty3 in args.UpdatedProperties)
			{
				for (var index1 = 0; index1 < _numControl; index1++)
				{
					var name = PROP_MOD_GAIN_LABEL + index1.ToString(CultureInfo.CurrentCulture);
					if (pluginProperty3.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase))
					{
						(_abstractedParameters.Single(x => x.Name == pluginProperty3.Name) as NumericParameter).Value =
							Convert.ToDouble(pluginProperty3.Value, CultureInfo.CurrentCulture);
						(_abstractedParameters.Single(x => x.Name == pluginProperty3.Name) as NumericParameter).ModuleId = Uid;
						(_moduleParameters.Single(x => x.Name == pluginProperty3.Name) as NumericParameter).Value =
							Convert.ToDouble(pluginProperty3.Value, CultureInfo.CurrentCulture);
						(_moduleParameters.Single(x => x.Name == pluginProperty3.Name) as NumericParameter).ModuleId = Uid;
					}
				}
			}
			// Growing creates four per-output properties with defaults 0, -36, 6 and 1.0 for each
			// new index; going from 2 to 5 creates indices 2, 3 and 4, twelve properties. They
			// pass through Configure, where NewProphandler creates the matching gain parameters,
			// before they are announced.
			if (_numControl > oldControlCount)
			{
				var pluginPropertyChangedEventArgs2 = new PluginPropertyChangedEventArgs();
				for (var index2 = oldControlCount; index2 < _numControl; index2++)
				{
					var str6 = PROP_MOD_GAIN_LABEL + index2.ToString(CultureInfo.CurrentCulture);
					var str7 = PROP_MOD_COF_HP_LABEL + index2.ToString(CultureInfo.CurrentCulture);
					var str8 = PROP_MOD_ORDER_HP_LABEL + index2.ToString(CultureInfo.CurrentCulture);
					var str9 = PROP_MOD_QVALUEHP_LABEL + index2.ToString(CultureInfo.CurrentCulture);
					pluginPropertyChangedEventArgs2.NewProperties.Add(new PluginProperty
					{
						Name = str6,
						Value = 0,
						OwnerUid = Uid,
						PropertyType = EPluginPropertyType.PluginSpecific,
						UpdateDirection = EPropertyUpdateDirection.Samelevel,
						PropertyUsage = EPropertyUsage.UserSetting
					});
					pluginPropertyChangedEventArgs2.NewProperties.Add(new PluginProperty
					{
						Name = str7,
						Value = -36,
						OwnerUid = Uid,
						PropertyType = EPluginPropertyType.PluginSpecific,
						UpdateDirection = EPropertyUpdateDirection.Samelevel,
						PropertyUsage = EPropertyUsage.UserSetting
					});
					pluginPropertyChangedEventArgs2.NewProperties.Add(new PluginProperty
					{
						Name = str8,
						Value = 6,
						OwnerUid = Uid,
						PropertyType = EPluginPropertyType.PluginSpecific,
						UpdateDirection = EPropertyUpdateDirection.Samelevel,
						PropertyUsage = EPropertyUsage.UserSetting
					});
					pluginPropertyChangedEventArgs2.NewProperties.Add(new PluginProperty
					{
						Name = str9,
						Value = 1.0,
						OwnerUid = Uid,
						PropertyType = EPluginPropertyType.PluginSpecific,
						UpdateDirection = EPropertyUpdateDirection.Samelevel,
						PropertyUsage = EPropertyUsage.UserSetting
					});
				}
				Configure(this, pluginPropertyChangedEventArgs2);
				NotifyPropertyChanged(pluginPropertyChangedEventArgs2);
				return;
			}
			// Shrinking sends the four stored per-output properties of each removed index as
			// deletions; going from 4 to 2 removes indices 2 and 3, eight properties. Each must be
			// stored, because SingleOrDefault would otherwise put null into the deletions.
			if (_numControl < oldControlCount)
			{
				var pluginPropertyChangedEventArgs3 = new PluginPropertyChangedEventArgs();
				for (var index3 = _numControl; index3 < oldControlCount; index3++)
				{
					var str10 = PROP_MOD_GAIN_LABEL + index3.ToString(CultureInfo.CurrentCulture);
					var str11 = PROP_MOD_COF_HP_LABEL + index3.ToString(CultureInfo.CurrentCulture);
					var str12 = PROP_MOD_ORDER_HP_LABEL + index3.ToString(CultureInfo.CurrentCulture);
					var str13 = PROP_MOD_QVALUEHP_LABEL + index3.ToString(CultureInfo.CurrentCulture);
					pluginPropertyChangedEventArgs3.DeletedProperties.Add(_pluginProperties.SingleOrDefault(x => x.Name == str10));
					pluginPropertyChangedEventArgs3.DeletedProperties.Add(
						_pluginProperties.SingleOrDefault(x => x.Name == str11));
					pluginPropertyChangedEventArgs3.DeletedProperties.Add(
						_pluginProperties.SingleOrDefault(x => x.Name == str12));
					pluginPropertyChangedEventArgs3.DeletedProperties.Add(
						_pluginProperties.SingleOrDefault(x => x.Name == str13));
				}
				// These properties carry this plugin's Uid, so Configure sends them to
				// DeletedProp, which drops the matching gain parameters.
				Configure(this, pluginPropertyChangedEventArgs3);
				NotifyPropertyChanged(pluginPropertyChangedEventArgs3);
			}
		}

		/// <summary>
		/// Only gain-prefixed properties have parameters, so only they are looked up, and a name
		/// with no parameter is skipped. The abstracted list is handled in one pass and the module
		/// list in a second.
		/// </summary>
		private void DeletedProp(PluginPropertyChangedEventArgs args)
		{
			foreach (var pluginProperty in args.DeletedProperties)
			{
				if (pluginProperty.Name.StartsWith(PROP_MOD_GAIN_LABEL, StringComparison.CurrentCultureIgnoreCase))
				{
					var parameter = _abstractedParameters.SingleOrDefault(t => t.Name == pluginProperty.Name);
					if (parameter != null)
					{
						_abstractedParameters.Remove(parameter);
					}
				}
			}
			foreach (var pluginProperty2 in args.DeletedProperties)
			{
				if (pluginProperty2.Name.StartsWith(PROP_MOD_GAIN_LABEL, StringComparison.CurrentCultureIgnoreCase))
				{
					var parameter2 = _moduleParameters.SingleOrDefault(t => t.Name == pluginProperty2.Name);
					if (parameter2 != null)
					{
						_moduleParameters.Remove(parameter2);
					}
				}
			}
		}

		/// <summary>
		/// Matches the pins to _numControl and applies the result through the BaseDiagramPlugin
		/// overload of Configure that takes pin changes. The same changes are returned so the
		/// caller can announce them. Pins with IsTarget set count as inputs, and every other pin
		/// counts as an output.
		/// </summary>
		private PinChangedEventArgs UpdatePins()
		{
			var pinChangedEventArgs = new PinChangedEventArgs();
			var inputCount = 0;
			var outputCount = 0;
			foreach (var pinDefinition in _pinDefinitions)
			{
				if (pinDefinition.IsTarget)
				{
					inputCount++;
				}
				else
				{
					outputCount++;
				}
			}
			// Outputs are spaced evenly down the right edge: with 3 outputs, scale is 0.25 and
			// they sit at heights 0.25, 0.5 and 0.75.
			var scale = 1.0 / (_numControl + 1.0);
			var index = -1;
			// Existing outputs, up to the new count, are moved to their new heights in list order.
			// Each search starts just after the previous output found, and the start value -1
			// makes the first search begin at pin 0.
			for (var index2 = 0; index2 < Math.Min(_numControl, outputCount); index2++)
			{
				for (var index3 = index + 1; index3 < _pinDefinitions.Count; index3++)
				{
					if (!_pinDefinitions[index3].IsTarget)
					{
						index = index3;
						break;
					}
				}
				_pinDefinitions[index].RelativePosition = new Position(1.0, (index2 + 1) * scale);
				pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[index]);
			}
			// Runs only when there are no inputs and adds a single In_0 at the middle of the left
			// edge.
			for (var index2 = inputCount; index2 < 1; index2++)
			{
				pinChangedEventArgs.NewPins.Add(new PinDefinition
				{
					Name = "In_" + index2.ToString(CultureInfo.CurrentCulture),
					PinType = EPinType.Analog,
					DataType = EDataType.Audio,
					IsTarget = true,
					IsSource = false,
					IsEnabled = true,
					RelativePosition = new Position(0.0, 0.5),
					ChannelName = PluginHelper.RegisterName(new AudioChannel()),
					type = typeof(IChannel)
				});
			}
			// Outputs are appended for indices from the current output count up to _numControl -
			// 1, so 2 outputs and a count of 4 add Out_2 and Out_3.
			for (var index2 = outputCount; index2 < _numControl; index2++)
			{
				pinChangedEventArgs.NewPins.Add(new PinDefinition
				{
					Name = "Out_" + index2.ToString(CultureInfo.CurrentCulture),
					PinType = EPinType.Analog,
					DataType = EDataType.Audio,
					IsTarget = false,
					IsSource = true,
					IsEnabled = true,
					RelativePosition = new Position(1.0, (index2 + 1) * scale),
					ChannelName = PluginHelper.RegisterName(new AudioChannel()),
					type = typeof(IChannel)
				});
			}
			// Excess outputs are removed from the end. Each pass searches backwards from the last
			// one found, so a drop from 5 outputs to 3 marks the last two for deletion.
			index = _pinDefinitions.Count;
			while (outputCount > _numControl)
			{
				for (var index2 = index - 1; index2 >= 0; index2--)
				{
					if (!_pinDefinitions[index2].IsTarget)
					{
						index = index2;
						break;
					}
				}
				pinChangedEventArgs.DeletedPins.Add(_pinDefinitions[index]);
				outputCount--;
			}
			((BaseDiagramPlugin)this).Configure(this, pinChangedEventArgs);
			return pinChangedEventArgs;
		}

		/// <summary>
		/// On a new count, creates any of the four per-output properties that are missing for
		/// indices 0 to _numControl - 1, using the same defaults as the grow branch, and applies
		/// and announces them at once. Any per-output property whose index is at or above the count
		/// is queued as a deletion.
		/// </summary>
		private void SplitControlNewChanged(PluginPropertyChangedEventArgs args)
		{
			string gainKey;
			string cofHpKey;
			string orderHpKey;
			string qValueHpKey;
			var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
			foreach (var key in args.NewProperties)
			{
				if (key.Name.Equals(PROP_NUM_CONTROLS, StringComparison.CurrentCultureIgnoreCase))
				{
					_numControl = Convert.ToInt32(key.Value, CultureInfo.CurrentCulture);
					for (var index = 0; index < _numControl; index++)
					{
						gainKey = PROP_MOD_GAIN_LABEL + index.ToString(CultureInfo.CurrentCulture);
						cofHpKey = PROP_MOD_COF_HP_LABEL + index.ToString(CultureInfo.CurrentCulture);
						orderHpKey = PROP_MOD_ORDER_HP_LABEL + index.ToString(CultureInfo.CurrentCulture);
						qValueHpKey = PROP_MOD_QVALUEHP_LABEL + index.ToString(CultureInfo.CurrentCulture);
						if (!PluginProperties.Any(t => t.Name == gainKey))
						{
							pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
							{
								Name = gainKey,
								Value = 0,
								OwnerUid = Uid,
								PropertyType = EPluginPropertyType.PluginSpecific,
								UpdateDirection = EPropertyUpdateDirection.Samelevel,
								PropertyUsage = EPropertyUsage.UserSetting
							});
						}
						if (!PluginProperties.Any(t => t.Name == orderHpKey))
						{
							pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
							{
								Name = orderHpKey,
								Value = 6,
								OwnerUid = Uid,
								PropertyType = EPluginPropertyType.PluginSpecific,
								UpdateDirection = EPropertyUpdateDirection.Samelevel,
								PropertyUsage = EPropertyUsage.UserSetting
							});
						}
						if (!PluginProperties.Any(t => t.Name == cofHpKey))
						{
							pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
							{
								Name = cofHpKey,
								Value = -36,
								OwnerUid = Uid,
								PropertyType = EPluginPropertyType.PluginSpecific,
								UpdateDirection = EPropertyUpdateDirection.Samelevel,
								PropertyUsage = EPropertyUsage.UserSetting
							});
						}
						if (!PluginProperties.Any(t => t.Name == qValueHpKey))
						{
							pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
							{
								Name = qValueHpKey,
								Value = 1.0,
								OwnerUid = Uid,
								PropertyType = EPluginPropertyType.PluginSpecific,
								UpdateDirection = EPropertyUpdateDirection.Samelevel,
								PropertyUsage = EPropertyUsage.UserSetting
							});
						}
					}
					// Re-enters Configure, where NewProphandler creates the gain parameters for
					// these properties; all their indices are below the count, so none of them is
					// queued for deletion.
					Configure(this, pluginPropertyChangedEventArgs);
					NotifyPropertyChanged(pluginPropertyChangedEventArgs);
					pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
				}
				if (key.Name.StartsWith(PROP_MOD_GAIN_LABEL, StringComparison.CurrentCultureIgnoreCase) ||
				key.Name.StartsWith(PROP_MOD_COF_HP_LABEL, StringComparison.CurrentCultureIgnoreCase) ||
				key.Name.StartsWith(PROP_MOD_ORDER_HP_LABEL, StringComparison.CurrentCultureIgnoreCase) ||
				key.Name.StartsWith(PROP_MOD_QVALUEHP_LABEL, StringComparison.CurrentCultureIgnoreCase))
				{
					// The first run of digits in the name is the output index. With a count of 2
					// the highest valid index is 1, so a property with index 2 is deleted.
					var outputIndex = Convert.ToInt32(Regex.Match(key.Name, INT_INDEX).Value, CultureInfo.CurrentCulture);
					if (outputIndex > _numControl - 1)
					{
						pluginPropertyChangedEventArgs.DeletedProperties.Add(key);
					}
				}
				// This check runs on every pass of the loop. A fresh args object is started after
				// each send, so queued deletions are sent only once.
				if (pluginPropertyChangedEventArgs.DeletedProperties.Any())
				{
					Configure(this, pluginPropertyChangedEventArgs);
					NotifyPropertyChanged(pluginPropertyChangedEventArgs);
					pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
				}
			}
		}

		/// <summary>
		/// This predicate and the two below select properties owned by this plugin, for Configure's
		/// new, updated and deleted checks respectively.
		/// </summary>
		private bool OnPropertyNewChanged(PluginProperty i)
		{
			return i.OwnerUid == Uid;
		}

		private bool OnPropertyChanged(PluginProperty i)
		{
			return i.OwnerUid == Uid;
		}

		private bool OnPropertyDeleted(PluginProperty i)
		{
			return i.OwnerUid == Uid;
		}

		#endregion
	}
}
