/*
 * Provides an abstract multi-channel volume control plugin that keeps its plugin properties,
 * abstracted parameters, module parameters and pins in step with a channel count and an optional
 * slew type. Every property change enters through Configure, which runs the base handling, toggles
 * the slew parameters, routes new, updated and deleted properties to AddNewProperties,
 * UpdateProperties and DeleteProperties, and ends with ComputeAndTuneNotify. Changing the count
 * re-enters Configure with generated per-channel properties or deletions and rebuilds pins through
 * CreatePinList, so channelCount is updated before those calls. CalculateTF walks the pins as
 * input/output pairs at indices 2*i and 2*i+1 and applies each channel's gain parameter.
 * ReplaceProperties rewrites stored slew-type values into forms that the slew branches accept.
 */
namespace DortaTor.Plugins.Algorithms.Gain
{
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
    using System.Text.RegularExpressions;

    /// <summary>
    /// 複数音量調整
    /// </summary>
    [ModuleId("A02007")]
    public abstract class MultipleVolumeControl : BaseAlgorithm, IPropertyReplacePlugin
    {
        /// <summary>
        /// Builds the module and abstracted slew parameters. The same instance serves
        /// ToggleSlewType, AddNewProperties and UpdateProperties.
        /// </summary>
        private SlewTransactionFactory slewParameterFactory;
        /// <summary>
        /// Number of channels, starting at 1. It is set from the property named by
        /// Localization.IQgyC72JPY_118() and bounds the per-channel loops, CreatePinList and
        /// ReplaceVolumeControl. UpdateProperties compares its old and new values to decide whether
        /// to add or delete per-channel properties.
        /// </summary>
        private int channelCount;
        /// <summary>
        /// Copy of SlewType, refreshed at the start of ToggleSlewType, AddNewProperties and
        /// UpdateProperties. AddNewProperties seeds the selection of the new slew list parameter
        /// from it.
        /// </summary>
        private string currentSlewType;

        /// <summary>
        /// スルーの入力タイプ
        /// </summary>
        protected Collection<string> SupportedSlewTypes;

        /// <summary>
        /// Returns false in this class. The constructor reads it to decide whether to add the two
        /// slew properties, so a derived class must override it to get the slew type list.
        /// </summary>
        protected virtual bool IsSlewTypeSupported => false;

        /// <summary>
        /// Returns the value of the property named by Localization.IQgyC72JPY_144() as a string, or
        /// Localization.IQgyC72JPY_0() when no such property exists. Single throws if more than one
        /// property carries that name. Every slew branch in this class compares against this value.
        /// </summary>
        protected string SlewType => PluginProperties.ToList().Any(t => t.Name == Localization.IQgyC72JPY_144()) ? _pluginProperties.Single(t => t.Name == Localization.IQgyC72JPY_144()).Value.ToString() : Localization.IQgyC72JPY_0();

        /// <summary>
        /// Constructor of MultipleVolumeControl Module
        /// </summary>
        public MultipleVolumeControl()
        {
            // Starting at one channel means the per-channel loops in AddNewProperties cover index
            // 0 before the count property in the batch is reached.
            channelCount = 1;
            // These five values serve both as the ItemSource of the slew property and as the
            // options of the abstracted slew list parameter. Localization.IQgyC72JPY_0() is the
            // value that removes slew parameters.
            SupportedSlewTypes = new Collection<string> { Localization.IQgyC72JPY_0(), Localization.IQgyC72JPY_18(), Localization.IQgyC72JPY_42(), Localization.IQgyC72JPY_74(), Localization.IQgyC72JPY_96() };
            // Matches the fallback that SlewType returns when no slew property exists.
            currentSlewType = Localization.IQgyC72JPY_0();
            slewParameterFactory = new SlewTransactionFactory();
            // Gathers the default properties so that the single Configure call at the end treats
            // all of them as new properties owned by this plugin.
            var cfg = new PluginPropertyChangedEventArgs();

            // Properties
            cfg.NewProperties.Add(new PluginProperty { Name = Localization.IQgyC72JPY_118(), Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            cfg.NewProperties.Add(new PluginProperty { Name = Localization.IQgyC72JPY_17134(), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            cfg.NewProperties.Add(new PluginProperty { Name = Localization.IQgyC72JPY_73916(), Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            cfg.NewProperties.Add(new PluginProperty { Name = Localization.IQgyC72JPY_73944(), Value = -80, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            cfg.NewProperties.Add(new PluginProperty { Name = Localization.IQgyC72JPY_73972(), Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            cfg.NewProperties.Add(new PluginProperty { Name = Localization.IQgyC72JPY_74014(), Value = true, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });

            // In this class the flag is false, so only a derived override adds the slew type list
            // and the slew value property.
            if (IsSlewTypeSupported)
            {
                // The slew property starts at Localization.IQgyC72JPY_0(), the value that SlewType
                // treats as no slewing. The first Configure run therefore creates no slew module
                // parameter.
                cfg.NewProperties.Add(new PluginProperty { Name = Localization.IQgyC72JPY_144(), OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting, Value = Localization.IQgyC72JPY_0(), ItemSource = SupportedSlewTypes.ToList<object>() });
                // The starting value 8330 is the same one the first slewing branch passes to the
                // factory.
                cfg.NewProperties.Add(new PluginProperty { Name = Localization.IQgyC72JPY_164(), OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting, Value = 8330 });
            }

            // Runs the whole Configure path. AddNewProperties registers the abstracted parameters
            // and the count, CreatePinList lays out pins, and ReplaceVolumeControl generates the
            // per-channel properties for one channel.
            Configure(this, cfg);
        }

        /// <inheritdoc />
        public override string ComputeReference => Localization.IQgyC72JPY_74044();

        /// <inheritdoc />
        public override int RepCount => _pluginProperties.Any(t => t.Name == Localization.IQgyC72JPY_118()) ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == Localization.IQgyC72JPY_118()).Value, CultureInfo.InvariantCulture) : 0;

        /// <inheritdoc />
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <inheritdoc />
        protected override void CalculateTF()
        {
            // Only output pins whose transfer function is recomputed are collected. They are
            // reported together in one event at the end.
            var args = new TransferFunctionEventArgs(Uid);

            // RepCount is 0 when the count property is missing, so no pins are computed then and
            // an empty event is sent.
            for (var i = 0; i < RepCount; i++)
            {
                double gain;
                ComplexArray ca, poly, gain1;

                // Pins are treated as pairs, with the input at index 2*i and the output at 2*i+1.
                // For channel 1 the code reads pin 2 and writes pin 3. A channel is skipped when
                // its input pin is missing or has no transfer function. When the input pin exists,
                // the output pin at 2*i+1 must exist too.
                if (_pinDefinitions.Count > 2 * i && _pinDefinitions[2 * i].TransferFunction != null)
                {
                    // The gain comes from the module parameter named Localization.IQgyC72JPY_188()
                    // plus the index, formatted with the invariant culture. If that parameter is
                    // missing or is not a NumericParameter, the as-cast yields null and reading
                    // Value throws.
                    gain = (_moduleParameters.FirstOrDefault(t => t.Name == Localization.IQgyC72JPY_188() + i.ToString(CultureInfo.InvariantCulture)) as NumericParameter).Value;
                    ca = new ComplexArray(_pinDefinitions[2 * i].TransferFunction);
                    // ca ends up as the input transfer function with the same function added to it
                    // once more.
                    ca = ca + _pinDefinitions[2 * i].TransferFunction;
                    poly = new ComplexArray(ca);
                    // gain1 is built from ca with a second argument of 0. It is scaled by the gain
                    // and added to the copy in poly.
                    gain1 = new ComplexArray(ca, 0);
                    poly = poly + gain1 * gain;
                    // The output transfer function is ca times poly. The input pin's own transfer
                    // function is left unchanged.
                    _pinDefinitions[2 * i + 1].TransferFunction = ca * poly;
                    args.Pins.Add(_pinDefinitions[2 * i + 1]);
                }
            }

            NotifyTransferFunctionEvent(args);
        }

        /// <inheritdoc />
        public override string Caption => Localization.IQgyC72JPY_77718();

        /// <inheritdoc />
        public override string UiReference => Localization.IQgyC72JPY_74246();

        /// <inheritdoc />
        public override string DefaultExpandedUiReference => string.Empty;

        /// <inheritdoc />
        public override string Documentation => Localization.IQgyC72JPY_74506();

        /// <inheritdoc />
        public override string TreeHierarchy => Localization.IQgyC72JPY_74704();

        /// <inheritdoc />
        public override string Description => Localization.IQgyC72JPY_74730();

        /// <inheritdoc />
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs before every step below, and none of those steps runs without it.
            base.Configure(sender, args);

            // ToggleSlewType runs whenever the slew property is added or updated, before the
            // handlers for new and updated properties repeat their own checks for each slew type.
            if (args.NewProperties.Any(t => t.Name == Localization.IQgyC72JPY_144()) ||
                args.UpdatedProperties.Any(t => t.Name == Localization.IQgyC72JPY_144()))
            {
                ToggleSlewType();
            }

            // Only properties owned by this plugin (OwnerUid equal to Uid) trigger the handlers.
            // The update and delete steps use the same check.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                AddNewProperties(args);
                // Single requires exactly one property named by Localization.IQgyC72JPY_118() in
                // _pluginProperties. It receives a description and an item list from
                // GenerateUIntCollection with the bounds 1 and 16.
                _pluginProperties.Single(t => t.Name == Localization.IQgyC72JPY_118()).Description = Localization.IQgyC72JPY_3236();
                _pluginProperties.Single(t => t.Name == Localization.IQgyC72JPY_118()).ItemSource = GenerateUIntCollection(1, 16);
                // ReplaceVolumeControl runs after AddNewProperties. It generates missing
                // per-channel properties and deletes those beyond the count, and it calls
                // Configure again, so this method is re-entered.
                ReplaceVolumeControl(args);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                UpdateProperties(args);
            }

            if (args.DeletedProperties.Any(t => t.OwnerUid == Uid))
            {
                DeleteProperties(args);
            }

            // Runs once per Configure call after all handlers, so each nested Configure call also
            // triggers it.
            base.ComputeAndTuneNotify();
        }

        /// <inheritdoc />
        public override void ClearProperties()
        {
            // Clears the two lists this class fills after the base clearing, so later
            // configuration rebuilds them from empty.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// A two-way check. The value Localization.IQgyC72JPY_0() removes the slew module parameter
        /// (Localization.IQgyC72JPY_958()) and the abstracted one (Localization.IQgyC72JPY_164()).
        /// Any other value adds both with 8330 when the module parameter is missing. The removal
        /// uses Single, so the abstracted entry must be present exactly once whenever the module
        /// entry exists.
        /// </summary>
        private void ToggleSlewType()
        {
            currentSlewType = SlewType;
            if (SlewType == Localization.IQgyC72JPY_0())
            {
                if (_moduleParameters.Any(t => t.Name == Localization.IQgyC72JPY_958()))
                {
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == Localization.IQgyC72JPY_958()));
                    _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == Localization.IQgyC72JPY_164()));
                }
            }
            else if (_moduleParameters.All(t => t.Name != Localization.IQgyC72JPY_958()))
            {
                _moduleParameters.Add(slewParameterFactory.CreateModuleParameter(Localization.IQgyC72JPY_958(), 8330, EDataFormat.FixPoint2d30));
                _abstractedParameters.Add(slewParameterFactory.CreateAbstractedParameter(Localization.IQgyC72JPY_164(), 8330));
            }
        }

        /// <summary>
        /// Registers parameters for newly added properties. The slew parameters are handled first,
        /// and then each new property is matched against the per-channel names, the count and the
        /// property named by Localization.IQgyC72JPY_1076().
        /// </summary>
        private void AddNewProperties(PluginPropertyChangedEventArgs args)
        {
            currentSlewType = SlewType;
            if (args.NewProperties.Any(t => t.Name == Localization.IQgyC72JPY_144()))
            {
                // The slew list parameter is added only once. Its options come from
                // SupportedSlewTypes and its selection from currentSlewType.
                if (!_abstractedParameters.Any(t => t.Name == Localization.IQgyC72JPY_144()))
                {
                    var parameter = new ListParameter(SupportedSlewTypes) { Name = Localization.IQgyC72JPY_144(), DataFormat = EDataFormat.FixPoint2d30, ModuleId = Uid };
                    parameter.SelectedValues.Add(currentSlewType);
                    _abstractedParameters.Add(parameter);
                }

                var selectedSlewType = SlewType;
                // Each branch accepts one entry of SupportedSlewTypes or one paired value, and
                // ReplaceProperties maps two of those paired values onto the entries used here.
                // The numbers 8330, 8325 and 8320 go to the factory as they stand. Parameters are
                // only added when missing, so switching between two slewing types keeps the
                // existing slew module parameter.
                if (selectedSlewType == Localization.IQgyC72JPY_0() || selectedSlewType == Localization.IQgyC72JPY_894())
                {
                    if (_moduleParameters.Any(t => t.Name == Localization.IQgyC72JPY_958()))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == Localization.IQgyC72JPY_958()));
                        _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == Localization.IQgyC72JPY_164()));
                    }
                }
                else if (selectedSlewType == Localization.IQgyC72JPY_18() || selectedSlewType == Localization.IQgyC72JPY_910())
                {
                    if (!_moduleParameters.Any(t => t.Name == Localization.IQgyC72JPY_958()))
                    {
                        _moduleParameters.Add(slewParameterFactory.CreateModuleParameter(Localization.IQgyC72JPY_958(), 8330, EDataFormat.FixPoint2d30));
                        _abstractedParameters.Add(slewParameterFactory.CreateAbstractedParameter(Localization.IQgyC72JPY_164(), 8330));
                    }
                }
                else if (selectedSlewType == Localization.IQgyC72JPY_42() || selectedSlewType == Localization.IQgyC72JPY_918())
                {
                    if (!_moduleParameters.Any(t => t.Name == Localization.IQgyC72JPY_958()))
                    {
                        _moduleParameters.Add(slewParameterFactory.CreateModuleParameter(Localization.IQgyC72JPY_958(), 8325, EDataFormat.FixPoint2d30));
                        _abstractedParameters.Add(slewParameterFactory.CreateAbstractedParameter(Localization.IQgyC72JPY_164(), 8325));
                    }
                }
                else if (selectedSlewType == Localization.IQgyC72JPY_74() || selectedSlewType == Localization.IQgyC72JPY_926())
                {
                    if (!_moduleParameters.Any(t => t.Name == Localization.IQgyC72JPY_958()))
                    {
                        _moduleParameters.Add(slewParameterFactory.CreateModuleParameter(Localization.IQgyC72JPY_958(), 8320, EDataFormat.FixPoint2d30));
                        _abstractedParameters.Add(slewParameterFactory.CreateAbstractedParameter(Localization.IQgyC72JPY_164(), 8320));
                    }
                }
                else if (selectedSlewType == Localization.IQgyC72JPY_96() || selectedSlewType == Localization.IQgyC72JPY_942())
                {
                    if (!_moduleParameters.Any(t => t.Name == Localization.IQgyC72JPY_958()))
                    {
                        // The property named by Localization.IQgyC72JPY_164() must exist exactly
                        // once. Its value is converted with the invariant culture and becomes the
                        // value for both parameters.
                        var z = Convert.ToInt32(_pluginProperties.Single(t => t.Name == Localization.IQgyC72JPY_164()).Value, CultureInfo.InvariantCulture);
                        _moduleParameters.Add(slewParameterFactory.CreateModuleParameter(Localization.IQgyC72JPY_958(), z, EDataFormat.FixPoint2d30));
                        _abstractedParameters.Add(slewParameterFactory.CreateAbstractedParameter(Localization.IQgyC72JPY_164(), z));
                    }
                }
            }

            // Each new property is compared, ignoring case, against the names for every channel
            // index below channelCount. The check for an existing abstracted parameter keeps
            // re-entrant Configure calls from adding duplicates.
            foreach (var property in args.NewProperties)
            {
                for (var i = 0; i < channelCount; i++)
                {
                    string paramname = Localization.IQgyC72JPY_188() + i.ToString(CultureInfo.CurrentCulture), mutename = Localization.IQgyC72JPY_74818() + i.ToString(CultureInfo.CurrentCulture), gainMax, gainMin;
                    gainMax = Localization.IQgyC72JPY_74846() + i.ToString(CultureInfo.CurrentCulture);
                    gainMin = Localization.IQgyC72JPY_74872() + i.ToString(CultureInfo.CurrentCulture);

                    if (property.Name.Equals(paramname, StringComparison.CurrentCultureIgnoreCase) && !_abstractedParameters.Any(t => t.Name == property.Name))
                    {
                        // The minimum and maximum are read from the same batch of new properties.
                        // The max and min properties for that index must therefore arrive together
                        // with the gain property, or FirstOrDefault returns null and reading Value
                        // throws.
                        _abstractedParameters.Add(new NumericParameter { Name = property.Name, Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MinValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == gainMin).Value, CultureInfo.CurrentCulture), MaxValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == gainMax).Value, CultureInfo.CurrentCulture) });
                        // Each channel gets two module parameters: the gain at offset 2*i+1, and
                        // the parameter named by Localization.IQgyC72JPY_74898() plus the index at
                        // offset 2*i with the value 2^-12 = 0.000244140625. For channel 2 the
                        // offsets are 5 and 4.
                        _moduleParameters.Add(new NumericParameter { Name = property.Name, Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid, Offset = (uint)(2 * i + 1) });
                        _moduleParameters.Add(new NumericParameter { Name = Localization.IQgyC72JPY_74898() + i.ToString(CultureInfo.CurrentCulture), Value = Math.Pow(2, -12), ModuleId = Uid, Offset = (uint)(2 * i) });
                    }

                    if (property.Name.Equals(mutename, StringComparison.CurrentCultureIgnoreCase) && !_abstractedParameters.Any(t => t.Name == property.Name))
                    {
                        // The mute setting is only abstracted as a boolean and gets no module
                        // parameter.
                        _abstractedParameters.Add(new BooleanParameter { Name = property.Name, Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                    }
                }

                // The count property updates channelCount and is abstracted with the range 1 to
                // 23. Pins are then rebuilt and announced.
                if (property.Name.Equals(Localization.IQgyC72JPY_118(), StringComparison.CurrentCultureIgnoreCase) && !_abstractedParameters.Any(t => t.Name == property.Name))
                {
                    channelCount = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = property.Name, Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MaxValue = 23, MinValue = 1 });
                    var listdef = CreatePinList();
                    NotifyPinChange(listdef);
                }

                // This property is abstracted as an integer in the range 1 to 100000.
                if (property.Name.Equals(Localization.IQgyC72JPY_1076(), StringComparison.CurrentCultureIgnoreCase) && !_abstractedParameters.Any(t => t.Name == property.Name))
                {
                    _abstractedParameters.Add(new NumericParameter { Name = property.Name, Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid, MaxValue = 100000, MinValue = 1 });
                }
            }
        }

        private void UpdateProperties(PluginPropertyChangedEventArgs args)
        {
            // Seeds the previous count so that the grow/shrink check at the end compares against
            // the value held before this batch.
            var oldrepcount = channelCount;
            currentSlewType = SlewType;
            // The base helper receives the updated properties before this class applies its own
            // slew and count handling.
            UpdateAbstractParameters(args.UpdatedProperties);
            // The slew parameters are revisited when either the type or the value property
            // changes, using the same branch table as AddNewProperties. When only the value
            // changes and the module parameter already exists, no branch recreates it. The new
            // value reaches the abstracted parameter in the loop below.
            if (args.UpdatedProperties.Any(t => t.Name == Localization.IQgyC72JPY_144()) ||
                args.UpdatedProperties.Any(t => t.Name == Localization.IQgyC72JPY_164()))
            {
                if (SlewType != Localization.IQgyC72JPY_894() &&
                    SlewType != Localization.IQgyC72JPY_0() &&
                    !_moduleParameters.Any(t => t.Name == Localization.IQgyC72JPY_958()))
                {
                    _moduleParameters.Add(new NumericParameter { Name = Localization.IQgyC72JPY_958(), DataFormat = EDataFormat.FixPoint2d30, ModuleId = Uid });
                }

                var selectedSlewType = SlewType;
                if (selectedSlewType == Localization.IQgyC72JPY_0() || selectedSlewType == Localization.IQgyC72JPY_894())
                {
                    if (_moduleParameters.Any(t => t.Name == Localization.IQgyC72JPY_958()))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == Localization.IQgyC72JPY_958()));
                        _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == Localization.IQgyC72JPY_164()));
                    }
                }
                else if (selectedSlewType == Localization.IQgyC72JPY_18() || selectedSlewType == Localization.IQgyC72JPY_910())
                {
                    if (!_moduleParameters.Any(t => t.Name == Localization.IQgyC72JPY_958()))
                    {
                        _moduleParameters.Add(slewParameterFactory.CreateModuleParameter(Localization.IQgyC72JPY_958(), 8330, EDataFormat.FixPoint2d30));
                        _abstractedParameters.Add(slewParameterFactory.CreateAbstractedParameter(Localization.IQgyC72JPY_164(), 8330));
                    }
                }
                else if (selectedSlewType == Localization.IQgyC72JPY_42() || selectedSlewType == Localization.IQgyC72JPY_918())
                {
                    if (!_moduleParameters.Any(t => t.Name == Localization.IQgyC72JPY_958()))
                    {
                        _moduleParameters.Add(slewParameterFactory.CreateModuleParameter(Localization.IQgyC72JPY_958(), 8325, EDataFormat.FixPoint2d30));
                        _abstractedParameters.Add(slewParameterFactory.CreateAbstractedParameter(Localization.IQgyC72JPY_164(), 8325));
                    }
                }
                else if (selectedSlewType == Localization.IQgyC72JPY_74() || selectedSlewType == Localization.IQgyC72JPY_926())
                {
                    if (!_moduleParameters.Any(t => t.Name == Localization.IQgyC72JPY_958()))
                    {
                        _moduleParameters.Add(slewParameterFactory.CreateModuleParameter(Localization.IQgyC72JPY_958(), 8320, EDataFormat.FixPoint2d30));
                        _abstractedParameters.Add(slewParameterFactory.CreateAbstractedParameter(Localization.IQgyC72JPY_164(), 8320));
                    }
                }
                else if (selectedSlewType == Localization.IQgyC72JPY_96() || selectedSlewType == Localization.IQgyC72JPY_942())
                {
                    if (!_moduleParameters.Any(t => t.Name == Localization.IQgyC72JPY_958()))
                    {
                        var z = Convert.ToInt32(_pluginProperties.Single(t => t.Name == Localization.IQgyC72JPY_164()).Value, CultureInfo.InvariantCulture);
                        _moduleParameters.Add(slewParameterFactory.CreateModuleParameter(Localization.IQgyC72JPY_958(), z, EDataFormat.FixPoint2d30));
                        _abstractedParameters.Add(slewParameterFactory.CreateAbstractedParameter(Localization.IQgyC72JPY_164(), z));
                    }
                }
            }

            // Copies each updated value into the matching entry of _pluginProperties. The count,
            // the property named by Localization.IQgyC72JPY_1076() and the slew value are then
            // applied to their abstracted parameters.
            foreach (var property in args.UpdatedProperties)
            {
                if (_pluginProperties.Any(t => t.Name == property.Name))
                {
                    _pluginProperties.SingleOrDefault(t => t.Name == property.Name).Value = property.Value;
                }

                // A count change records the previous count and sets the new one. It then rebuilds
                // the pins and announces the property again with IsUndoRequired set to false.
                if (property.Name.Equals(Localization.IQgyC72JPY_118(), StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                    oldrepcount = channelCount;
                    channelCount = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    var listdef = CreatePinList();
                    NotifyPinChange(listdef);
                    var args2 = new PluginPropertyChangedEventArgs { IsUndoRequired = false };
                    args2.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(args2);
                }
                else if (property.Name.Equals(Localization.IQgyC72JPY_1076(), StringComparison.CurrentCultureIgnoreCase) || property.Name.Equals(Localization.IQgyC72JPY_164(), StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                }
            }

            // A second pass that runs after channelCount may have changed, so every index up to
            // the new count is checked. Single requires abstracted parameters for the gain and
            // mute names. The gain module parameter only gets its ModuleId set again, and its
            // value is not changed here.
            foreach (var property in args.UpdatedProperties)
            {
                for (var i = 0; i < channelCount; i++)
                {
                    string paramname, mutename;
                    paramname = Localization.IQgyC72JPY_188() + i.ToString(CultureInfo.CurrentCulture);
                    mutename = Localization.IQgyC72JPY_74818() + i.ToString(CultureInfo.CurrentCulture);

                    if (property.Name.Equals(paramname, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                        (_moduleParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                    }

                    if (property.Name.Equals(mutename, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.Single(t => t.Name == property.Name) as BooleanParameter).Value = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == property.Name) as BooleanParameter).ModuleId = Uid;
                    }
                }
            }

            // Example: going from 2 to 4 channels builds five properties each for indices 2 and 3,
            // ten in all. Configure then registers them through AddNewProperties, and listeners
            // are told about them.
            if (channelCount > oldrepcount)
            {
                var newargs = new PluginPropertyChangedEventArgs();
                for (var i = oldrepcount; i < channelCount; i++)
                {
                    string paramname, propmutename, propmaxgain, propmingain, propstepsgain;
                    paramname = Localization.IQgyC72JPY_188() + i.ToString(CultureInfo.CurrentCulture);
                    propmutename = Localization.IQgyC72JPY_74818() + i.ToString(CultureInfo.CurrentCulture);
                    propmaxgain = Localization.IQgyC72JPY_74846() + i.ToString(CultureInfo.CurrentCulture);
                    propmingain = Localization.IQgyC72JPY_74872() + i.ToString(CultureInfo.CurrentCulture);
                    propstepsgain = Localization.IQgyC72JPY_74926() + i.ToString(CultureInfo.CurrentCulture);

                    newargs.NewProperties.Add(new PluginProperty { Name = paramname, Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    newargs.NewProperties.Add(new PluginProperty { Name = propmutename, Value = true, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    newargs.NewProperties.Add(new PluginProperty { Name = propmaxgain, Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    newargs.NewProperties.Add(new PluginProperty { Name = propmingain, Value = -80, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    newargs.NewProperties.Add(new PluginProperty { Name = propstepsgain, Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                }

                Configure(this, newargs);
                NotifyPropertyChanged(newargs);
            }
            else if (channelCount < oldrepcount)
            {
                // Example: going from 4 to 2 channels queues five properties each for indices 2
                // and 3 for deletion. Configure routes them to DeleteProperties, which removes the
                // gain and mute abstracted parameters and the gain module parameter.
                var deleteargs = new PluginPropertyChangedEventArgs();
                for (var i = channelCount; i < oldrepcount; i++)
                {
                    string paramname, propmutename, propmaxgain, propmingain, propstepsgain, delayname;
                    paramname = Localization.IQgyC72JPY_188() + i.ToString(CultureInfo.CurrentCulture);
                    propmutename = Localization.IQgyC72JPY_74818() + i.ToString(CultureInfo.CurrentCulture);
                    propmaxgain = Localization.IQgyC72JPY_74846() + i.ToString(CultureInfo.CurrentCulture);
                    propmingain = Localization.IQgyC72JPY_74872() + i.ToString(CultureInfo.CurrentCulture);
                    propstepsgain = Localization.IQgyC72JPY_74926() + i.ToString(CultureInfo.CurrentCulture);
                    delayname = Localization.IQgyC72JPY_74898() + i.ToString(CultureInfo.CurrentCulture);
                    deleteargs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == paramname));
                    deleteargs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == propmutename));
                    deleteargs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == propmaxgain));
                    deleteargs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == propmingain));
                    deleteargs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == propstepsgain));

                    // The parameter named by Localization.IQgyC72JPY_74898() is removed here
                    // directly, because DeleteProperties only removes module parameters whose
                    // names start with Localization.IQgyC72JPY_188().
                    var param = _moduleParameters.SingleOrDefault(t => t.Name == delayname) as NumericParameter;
                    _moduleParameters.Remove(param);
                }

                Configure(this, deleteargs);
                NotifyPropertyChanged(deleteargs);
            }

            // Sets ModuleId to Uid again on boolean, numeric and numeric-array module parameters.
            // Parameters of any other type are left as they are.
            foreach (var param in _moduleParameters)
            {
                switch (param)
                {
                    case BooleanParameter boolParam:
                        boolParam.ModuleId = Uid;
                        break;
                    case NumericParameter numParam:
                        numParam.ModuleId = Uid;
                        break;
                    case NumericArrayParameter numArrayParam:
                        numArrayParam.ModuleId = Uid;
                        break;
                }
            }
        }

        private void DeleteProperties(PluginPropertyChangedEventArgs args)
        {
            // Abstracted parameters with either the gain or the mute prefix are removed when
            // present. Missing ones are skipped.
            foreach (var property in args.DeletedProperties)
            {
                if (property.Name.StartsWith(Localization.IQgyC72JPY_188(), StringComparison.CurrentCultureIgnoreCase) ||
                    property.Name.StartsWith(Localization.IQgyC72JPY_74818(), StringComparison.CurrentCultureIgnoreCase))
                {
                    var abstracteddeleted = _abstractedParameters.SingleOrDefault(t => t.Name == property.Name);
                    if (abstracteddeleted != null)
                    {
                        _abstractedParameters.Remove(abstracteddeleted);
                    }
                }
            }

            foreach (var property in args.DeletedProperties)
            {
                // Only names with the Localization.IQgyC72JPY_188() prefix are removed from the
                // module parameters, since mute names have no module parameter.
                if (property.Name.StartsWith(Localization.IQgyC72JPY_188(), StringComparison.CurrentCultureIgnoreCase))
                {
                    var moduledeleted = _moduleParameters.SingleOrDefault(t => t.Name == property.Name);
                    if (moduledeleted != null)
                    {
                        _moduleParameters.Remove(moduledeleted);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one pin-change set. It moves existing pins to evenly spaced positions, adds
        /// input/output pairs for missing channels, and marks surplus pins for deletion.
        /// </summary>
        private PinChangedEventArgs CreatePinList()
        {
            var args = new PinChangedEventArgs();
            var targetcount = 0;
            var sourcecount = 0;

            foreach (var definition in _pinDefinitions)
            {
                if (definition.IsTarget)
                {
                    targetcount++;
                }
                else
                {
                    sourcecount++;
                }
            }

            // Pins are spaced evenly along each edge. With channelCount 3 the step is 0.25, so
            // pins sit at 0.25, 0.5 and 0.75, with inputs at x=0 and outputs at x=1.
            var targetdist = 1.0 / (channelCount + 1);
            var sourcedist = 1.0 / (channelCount + 1);
            var lastindex = -1;
            // Each pass scans forward from the last target found, so every existing target pin is
            // placed once, in list order.
            for (var i = 0; i < Math.Min(channelCount, targetcount); i++)
            {
                for (var j = lastindex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        lastindex = j;
                        break;
                    }
                }

                _pinDefinitions[lastindex].RelativePosition = new Position(0, (i + 1) * targetdist);
                args.UpdatedPins.Add(_pinDefinitions[lastindex]);
            }

            lastindex = -1;
            for (var i = 0; i < Math.Min(channelCount, sourcecount); i++)
            {
                for (var j = lastindex + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        lastindex = j;
                        break;
                    }
                }

                _pinDefinitions[lastindex].RelativePosition = new Position(1, (i + 1) * sourcedist);
                args.UpdatedPins.Add(_pinDefinitions[lastindex]);
            }

            // New pairs are added only when the input and output counts are equal. With one pin of
            // each and channelCount 3, pairs for indices 1 and 2 are added at 0.5 and 0.75, named
            // Localization.IQgyC72JPY_1002() or Localization.IQgyC72JPY_1016() plus the index.
            if (targetcount == sourcecount)
            {
                for (var i = targetcount; i < channelCount; i++)
                {
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = Localization.IQgyC72JPY_1002() + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * targetdist),
                        ChannelName = PluginHelper.RegisterName(new DortaTor.Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });

                    args.NewPins.Add(new PinDefinition
                    {
                        Name = Localization.IQgyC72JPY_1016() + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (i + 1) * sourcedist),
                        ChannelName = PluginHelper.RegisterName(new DortaTor.Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Surplus pins are found by scanning backward from the end, so the last ones are
            // chosen. With 4 target pins and channelCount 2, the last two target pins are listed.
            // They are only added to DeletedPins and are not removed from the list here.
            lastindex = _pinDefinitions.Count;
            while (targetcount > channelCount)
            {
                for (var i = lastindex - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        lastindex = i;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[lastindex]);
                targetcount--;
            }

            lastindex = _pinDefinitions.Count;
            while (sourcecount > channelCount)
            {
                for (var i = lastindex - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        lastindex = i;
                        break;
                    }
                }

                args.DeletedPins.Add(_pinDefinitions[lastindex]);
                sourcecount--;
            }

            // Passes the pin changes to Configure before returning them. The callers then pass the
            // same set to NotifyPinChange.
            Configure(this, args);
            return args;
        }

        /// <summary>
        /// Makes the per-channel properties match a new count property, generating missing ones and
        /// deleting those whose index is too high.
        /// </summary>
        private void ReplaceVolumeControl(PluginPropertyChangedEventArgs args)
        {
            var newargs = new PluginPropertyChangedEventArgs();

            foreach (var property in args.NewProperties)
            {
                if (property.Name.Equals(Localization.IQgyC72JPY_118(), StringComparison.CurrentCultureIgnoreCase))
                {
                    channelCount = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    for (var i = 0; i < channelCount; i++)
                    {
                        string paramname, propmutename, gainMax, gainMin, gainSteps;
                        paramname = Localization.IQgyC72JPY_188() + i.ToString(CultureInfo.CurrentCulture);
                        propmutename = Localization.IQgyC72JPY_74818() + i.ToString(CultureInfo.CurrentCulture);
                        gainMax = Localization.IQgyC72JPY_74846() + i.ToString(CultureInfo.CurrentCulture);
                        gainMin = Localization.IQgyC72JPY_74872() + i.ToString(CultureInfo.CurrentCulture);
                        gainSteps = Localization.IQgyC72JPY_74926() + i.ToString(CultureInfo.CurrentCulture);

                        // Each of the five per-channel properties is generated only when no
                        // existing property name contains its name.
                        if (!PluginProperties.Any(t => t.Name.Contains(paramname)))
                        {
                            newargs.NewProperties.Add(new PluginProperty { Name = paramname, Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                        }

                        if (!PluginProperties.Any(t => t.Name.Contains(propmutename)))
                        {
                            newargs.NewProperties.Add(new PluginProperty { Name = propmutename, Value = true, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                        }

                        if (!PluginProperties.Any(t => t.Name.Contains(gainMax)))
                        {
                            newargs.NewProperties.Add(new PluginProperty { Name = gainMax, Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                        }

                        if (!PluginProperties.Any(t => t.Name.Contains(gainMin)))
                        {
                            newargs.NewProperties.Add(new PluginProperty { Name = gainMin, Value = -80, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                        }

                        if (!PluginProperties.Any(t => t.Name.Contains(gainSteps)))
                        {
                            newargs.NewProperties.Add(new PluginProperty { Name = gainSteps, Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                        }
                    }

                    // Configure re-enters AddNewProperties with the generated batch, which creates
                    // the matching parameters before listeners are notified.
                    Configure(this, newargs);
                    NotifyPropertyChanged(newargs);
                }

                if (property.Name.StartsWith(Localization.IQgyC72JPY_188(), StringComparison.CurrentCultureIgnoreCase) ||
                    property.Name.StartsWith(Localization.IQgyC72JPY_74818(), StringComparison.CurrentCultureIgnoreCase) ||
                    property.Name.StartsWith(Localization.IQgyC72JPY_74846(), StringComparison.CurrentCultureIgnoreCase) ||
                    property.Name.StartsWith(Localization.IQgyC72JPY_74872(), StringComparison.CurrentCultureIgnoreCase) ||
                    property.Name.StartsWith(Localization.IQgyC72JPY_74926(), StringComparison.CurrentCultureIgnoreCase))
                {
                    // The number matched by the pattern from Localization.IQgyC72JPY_980() is
                    // compared with channelCount - 1. With channelCount 2, a matched 3 exceeds 1
                    // and the property is queued for deletion. If the match is empty,
                    // Convert.ToInt32 throws.
                    if (Convert.ToInt32(Regex.Match(property.Name, Localization.IQgyC72JPY_980()).Value, CultureInfo.CurrentCulture) > channelCount - 1)
                    {
                        newargs.DeletedProperties.Add(property);
                    }
                }

                // Deletions are applied through Configure, which routes them to DeleteProperties,
                // and are then announced.
                if (newargs.DeletedProperties.Any())
                {
                    Configure(this, newargs);
                    NotifyPropertyChanged(newargs);
                }
            }
        }

        /// <summary>
        /// This method is used to rename plugin properties and change its attribute.
        /// Method is to be called once per vertex.
        /// </summary>
        /// <param name="args">Vertex being processed by design file handler and vertex upgrade metadata.</param>
        public void ReplaceProperties(PluginPropertyChangedEventArgs args)
        {
            // Only the slew property is changed. Every other property passes through untouched.
            var property = args.NewProperties.FirstOrDefault(t => t.Name == Localization.IQgyC72JPY_144());
            if (property != null)
            {
                property.PropertyUsage = EPropertyUsage.UserSetting;
                property.ItemSource = SupportedSlewTypes.ToList<object>();
                // Four stored values are rewritten to entries of SupportedSlewTypes, and any other
                // value is kept. The slew branches accept Localization.IQgyC72JPY_926() and
                // Localization.IQgyC72JPY_942() as well as the values they map to here.
                if (property.Value.ToString() == Localization.IQgyC72JPY_27398())
                {
                    property.Value = Localization.IQgyC72JPY_18();
                }
                else if (property.Value.ToString() == Localization.IQgyC72JPY_27416())
                {
                    property.Value = Localization.IQgyC72JPY_42();
                }
                else if (property.Value.ToString() == Localization.IQgyC72JPY_926())
                {
                    property.Value = Localization.IQgyC72JPY_74();
                }
                else if (property.Value.ToString() == Localization.IQgyC72JPY_942())
                {
                    property.Value = Localization.IQgyC72JPY_96();
                }
            }
        }
    }
}
