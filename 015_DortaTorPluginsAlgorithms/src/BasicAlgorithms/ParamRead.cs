/*
 * Turns a user's choice of another module's parameter into four numeric module parameters: output
 * address, output offset, output format code and module offset, stored at offsets 0 to 3. Property
 * changes enter through Configure. New properties create the numeric parameters in
 * HandleProperties, and updated ones rewrite their values in HandleUpdatedProperties. A
 * plugin-specific target-module property carries a JSON ParameterDictionary layout. Whenever that
 * layout, the target UID or the parameter name changes, SetModuleOffset looks the target up in the
 * layout and feeds the computed values back through Configure and NotifyPropertyChanged. Incoming
 * set-parameter messages are re-published as same-level property updates.
 */
namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    using Newtonsoft.Json;
    using System;
    using System.Globalization;
    using System.Linq;
    using TypeDefinitions;
    using TypeDefinitions.Data;
    using TypeDefinitions.Events;
    using TypeDefinitions.Parameters;
    using TypeDefinitions.Plugins;

    /// <summary>
    /// Abstract, so only derived types are created, but this constructor runs for each of them and
    /// seeds the pin and the default properties.
    /// </summary>
    public abstract class ParamRead : BaseAlgorithm
    {
        /// <summary>
        /// Layout deserialized from the target-module property in Configure; null until that
        /// property first arrives, and SetModuleOffset treats null as having no target and zeroes
        /// the outputs.
        /// </summary>
        private ParameterDictionary _targetModuleInformation;

        /// <summary>
        /// UID of the module whose parameter is read, compared against each ModuleUid in the
        /// layout; empty by default.
        /// </summary>
        private string _targetModuleUid;

        /// <summary>
        /// Key looked up in the target module's Address and DataFormat maps; an empty value makes
        /// SetModuleOffset fall back to zeroed outputs.
        /// </summary>
        private string _targetModuleParamName;

        /// <summary>
        /// The pin is registered before any properties exist; both steps go through Configure so
        /// defaults follow the same path as properties changed later.
        /// </summary>
        public ParamRead()
        {
            // initialize to default empty string
            _targetModuleUid = string.Empty;
            _targetModuleParamName = string.Empty;

            // add input pin
            var configArgs = new PinChangedEventArgs();
            // One input pin is announced as a pin change rather than added directly, so Configure
            // handles it like any other pin event.
            configArgs.NewPins.Add(InsertPin($"{Strings.Input}:", false, new Position(x: 1, y: 0.5)));
            this.Configure(this, configArgs);

            // set the default properties
            var args = new PluginPropertyChangedEventArgs();
            // Defaults start with an empty target UID and parameter name, so no address is
            // computed until the user picks a target and a layout has arrived.
            args.NewProperties.Add(new PluginProperty { Name = Strings.ParameterReadModuleOffsetProperty, Value = 0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = Strings.ParameterReadModuleUidProperty, Value = string.Empty, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = Strings.ParameterReadParamNameProperty, Value = string.Empty, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = Strings.ParameterReadOutputAddressProperty, Value = 0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = Strings.ParameterReadOutputOffsetProperty, Value = 0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            // Hexadecimal maps to format code 0 in GetDataFormatOffset, so the format parameter
            // starts at 0 like the address and offsets.
            args.NewProperties.Add(new PluginProperty { Name = Strings.ParameterReadOutputFormatProperty, Value = EDataFormat.Hexadecimal.ToString(), OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = Strings.ParameterReadModulePropertyNameProperty, Value = Strings.ParameterReadParamName, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = Strings.ParameterRead23bitFixFormatProperty, Value = false, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            // These are new properties owned by this Uid, so Configure passes them to
            // HandleProperties, which creates the NumericParameters that later updates rely on
            // finding; SetModuleOffset is not reached from here.
            this.Configure(this, args);
        }

        /// <inheritdoc />
        public override string ComputeReference => string.Empty;

        /// <inheritdoc />
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <inheritdoc />
        public override int RepCount
        {
            get
            {
                // With no Rep property the count is 0; otherwise the first match is converted with
                // the invariant culture, and a non-numeric value makes Convert throw.
                if (!_pluginProperties.Any(t => t.Name == Strings.Rep))
                {
                    return 0;
                }

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == Strings.Rep).Value, CultureInfo.InvariantCulture);
            }
        }

        /// <inheritdoc />
        public override string Caption => Strings.ParamReadCaption;

        /// <inheritdoc />
        public override string UiReference => Strings.MemoryIcon;

        /// <inheritdoc />
        public override string DefaultExpandedUiReference => string.Empty;

        /// <inheritdoc />
        public override string TreeHierarchy => $"/{Strings.Product}/{Strings.Evaluator}/{Strings.FilterModules}/{Strings.BasicTuningModules}/{Strings.ParamReadCaption}";

        /// <inheritdoc />
        public override string Documentation => string.Format(
                 CultureInfo.InvariantCulture,
                 Strings.Documentation,
                 "https://wiki.analog.com/resources/tools-software/sigmastudio/userguide/src/f100.basicalgos.outputmod#output_modification_function_section");

        /// <inheritdoc />
        public override string Description =>
            $"This algorithm outputs values of parameters or Input value of the parameter modifier module instantiated in SigmaStudio. Please find below a set of examples which show how the algorithm is to be used:{Environment.NewLine}" +
            $"Constant Toggle Step{Environment.NewLine}" +
            $"{Environment.NewLine}" +
            $"This algorithm outputs a definable amplitude, frequency, and number of steps.The input signal (triangle, saw tooth, pulse train, or sine wave) is defined by the module specific properties. The newly created signal is sampled at a definable mixrate to minimize processing overhead in specific designs.{Environment.NewLine}" +
            $"{Environment.NewLine}" +
            $"A typical timing diagram is shown below using the following parameters:{Environment.NewLine}" +
            $"Fs = Sampling rate{Environment.NewLine}" +
            $"Fc = Clock rate{Environment.NewLine}" +
            $"{Environment.NewLine}" +
            $"Min:{Environment.NewLine}" +
            $"A definable value to determine the lower bound of the output signal.{Environment.NewLine}" +
            $"{Environment.NewLine}" +
            $"Max:{Environment.NewLine}" +
            $"A definable value to determine the upper bound of the output signal.{Environment.NewLine}" +
            $"{Environment.NewLine}" +
            $"Frequency:{Environment.NewLine}" +
            $"A definable value at which the algorithm sequences the signal across the specified range.{Environment.NewLine}" +
            $"{Environment.NewLine}" +
            $"Steps:{Environment.NewLine}" +
            $"A definable value at which the algorithm will output a number of steps in a linear fashion.{Environment.NewLine}" +
            $"{Environment.NewLine}" +
            $"Amplitude:{Environment.NewLine}" +
            $"The step size.{Environment.NewLine}" +
            $"{Environment.NewLine}" +
            $"Waveform Type:{Environment.NewLine}" +
            $"Triangle – the signal counts up to the specified step and back down with a set of 2x the steps specified.  The step size determines the size of the corresponding step.{Environment.NewLine}" +
            $"{Environment.NewLine}" +
            $"Sawtooth -   the signal counts up to the specified step and repeats itself after each step.  The step size determines the size of the corresponding step.{Environment.NewLine}" +
            $"{Environment.NewLine}" +
            $" Pulse -   the signal counts up steps specified and steps back down to zero.  This produces a pulse style output.  The step size determines the size of the corresponding step.{Environment.NewLine}" +
            $"{Environment.NewLine}" +
            $"Sine wave - the signal steps up a specified number of steps.  The step size determines the size of the corresponding step.{Environment.NewLine}" +
            $"{Environment.NewLine}" +
            $"Signal Usage:{Environment.NewLine}" +
            $"The algorithm is sampled at definable rate to minimize cycle usage. The different waveforms can be used as a stimulus to test adaptive algorithms.{Environment.NewLine}";

        /// <inheritdoc />
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handling runs before the checks below, and each check reads the same args,
            // so one call can add, update and retarget at once.
            base.Configure(sender, args);

            // The test only needs one property owned by this instance, but HandleNewProperties
            // then walks every new property in args, including those of other owners.
            if (args.NewProperties.Any(t => t.OwnerUid == this.Uid))
            {
                this.HandleNewProperties(args);
            }

            // Same pattern for updates; the nested Configure call from SetModuleOffset re-enters
            // here with updates owned by this Uid, which is how computed values reach the local
            // parameters.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == this.Uid))
            {
                this.HandleUpdatedProperties(args);
            }

            if (args.UpdatedProperties.Any(t => t.Name == Strings.IntraPluginMessage_ETargetModuleProperty && t.PropertyType == EPluginPropertyType.PluginSpecific))
            {
                // Single throws if args holds more than one target-module property, and throws if
                // the matching property has a null Value.
                var modules = args.UpdatedProperties.Single(t => t.Name == Strings.IntraPluginMessage_ETargetModuleProperty).Value.ToString();
                _targetModuleInformation = JsonConvert.DeserializeObject<ParameterDictionary>(modules);
                // Offsets are recomputed right after the layout is replaced, and the raw JSON
                // string is then forwarded unchanged as an intra-plugin message.
                this.SetModuleOffset();
                this.NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs(Strings.IntraPluginMessage_ETargetModuleProperty, modules));
            }

            // Every Configure call ends with this notification, including the nested calls made by
            // SetModuleOffset and the two made by the constructor.
            base.ComputeAndTuneNotify();
        }

        /// <inheritdoc />
        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Only the set-parameter key triggers a reply; any other message is ignored.
            if (args.Messages.Any(t => t.Key == Strings.IntraPluginMessage_ESetParameterProperty))
            {
                // The update carries just the name, owner, plugin-specific type and same-level
                // direction, with no Value set.
                var targetArgs = new PluginProperty { Name = Strings.IntraPluginMessage_ESetParameterProperty, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel };
                var args2 = new PluginPropertyChangedEventArgs();
                args2.UpdatedProperties.Add(targetArgs);
                this.NotifyPropertyChanged(args2);
            }
        }

        /// <inheritdoc />
        public override void ClearProperties()
        {
            // HandleProperties appends without checking for an existing name, so clearing both
            // lists here keeps a later reload of properties from adding duplicate entries.
            base.ClearProperties();

            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        private void HandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.NewProperties)
            {
                this.HandleProperties(property);
            }
        }

        /// <summary>
        /// Properties are matched by name prefix, ignoring case, and the first matching branch
        /// wins. The address, output offset and format branches cast the entry HandleProperties
        /// created, so that entry must already exist. The module offset is stored negated here,
        /// while HandleProperties stores it as given; for example, a base offset of 40 is stored as
        /// -40.
        /// </summary>
        private void HandleUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var property in args.UpdatedProperties)
            {
                if (property.Name.StartsWith(Strings.ParameterReadModuleUid, StringComparison.CurrentCultureIgnoreCase))
                {
                    // Changing the module UID recomputes the address, as does a change of the
                    // parameter name or a new layout.
                    _targetModuleUid = Convert.ToString(property.Value, CultureInfo.CurrentCulture);
                    // The nested updates sent by SetModuleOffset cover only address, offsets and
                    // format, never the UID or parameter name, so this call does not recurse back
                    // into itself.
                    this.SetModuleOffset();
                }
                else if (property.Name.StartsWith(Strings.ParameterReadParamName, StringComparison.CurrentCultureIgnoreCase))
                {
                    _targetModuleParamName = Convert.ToString(property.Value, CultureInfo.CurrentCulture);
                    // A parameter-name change retargets the same way as a UID change, using
                    // whichever UID is currently cached.
                    this.SetModuleOffset();
                }
                else if (property.Name.StartsWith(Strings.ParameterReadOutputAddress, StringComparison.CurrentCultureIgnoreCase) || property.Name.StartsWith(Strings.ParameterReadOutputOffset, StringComparison.CurrentCultureIgnoreCase))
                {
                    (_moduleParameters.FirstOrDefault(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                }
                else if (property.Name.StartsWith(Strings.ParameterReadModuleOffsetProperty, StringComparison.CurrentCultureIgnoreCase))
                {
                    (_moduleParameters.FirstOrDefault(t => t.Name == property.Name) as NumericParameter).Value = -1 * Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                }
                else if (property.Name.StartsWith(Strings.ParameterReadOutputFormat, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The format name is parsed ignoring case, and an unknown name makes
                    // Enum.Parse throw. The stored value is a code, not the format itself; for
                    // example, "FixPoint5d27" stores 1.
                    var dataFormat = (EDataFormat)Enum.Parse(typeof(EDataFormat), Convert.ToString(property.Value, CultureInfo.CurrentCulture), true);
                    (_moduleParameters.FirstOrDefault(t => t.Name == property.Name) as NumericParameter).Value = GetDataFormatOffset(dataFormat);
                }
            }
        }

        /// <summary>
        /// Handles a single new property. The target UID and parameter name are only cached here,
        /// and no address is computed. The four numeric properties each become a NumericParameter
        /// tagged with this Uid and FixPoint5d27, whose Offset fixes its slot.
        /// </summary>
        private void HandleProperties(PluginProperty property)
        {
            if (property.Name.StartsWith(Strings.ParameterReadModuleUid, StringComparison.CurrentCultureIgnoreCase))
            {
                _targetModuleUid = Convert.ToString(property.Value, CultureInfo.CurrentCulture);
            }
            else if (property.Name.StartsWith(Strings.ParameterReadParamName, StringComparison.CurrentCultureIgnoreCase))
            {
                _targetModuleParamName = Convert.ToString(property.Value, CultureInfo.CurrentCulture);
            }
            else if (property.Name.StartsWith(Strings.ParameterReadOutputAddress, StringComparison.CurrentCultureIgnoreCase))
            {
                // The output address takes slot 0 and starts at the property's value, which
                // defaults to 0.
                _moduleParameters.Add(new NumericParameter { Name = property.Name, Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture), Offset = 0, ModuleId = Uid, DataFormat = EDataFormat.FixPoint5d27 });
            }
            else if (property.Name.StartsWith(Strings.ParameterReadOutputOffset, StringComparison.CurrentCultureIgnoreCase))
            {
                // The output offset takes slot 1.
                _moduleParameters.Add(new NumericParameter { Name = property.Name, Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture), Offset = 1, ModuleId = Uid, DataFormat = EDataFormat.FixPoint5d27 });
            }
            else if (property.Name.StartsWith(Strings.ParameterReadOutputFormat, StringComparison.CurrentCultureIgnoreCase))
            {
                var dataFormat = (EDataFormat)Enum.Parse(typeof(EDataFormat), Convert.ToString(property.Value, CultureInfo.CurrentCulture), true);
                // Slot 2 holds the format code from GetDataFormatOffset rather than the enum
                // value.
                _moduleParameters.Add(new NumericParameter { Name = property.Name, Value = GetDataFormatOffset(dataFormat), Offset = 2, ModuleId = Uid, DataFormat = EDataFormat.FixPoint5d27 });
            }
            else if (property.Name.StartsWith(Strings.ParameterReadModuleOffsetProperty, StringComparison.CurrentCultureIgnoreCase))
            {
                // The module offset takes slot 3 and is stored without the negation that
                // HandleUpdatedProperties applies.
                _moduleParameters.Add(new NumericParameter { Name = property.Name, Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture), Offset = 3, ModuleId = Uid, DataFormat = EDataFormat.FixPoint5d27 });
            }
        }

        /// <summary>
        /// Rebuilds the four output properties from the cached target and layout, then applies them
        /// locally and publishes them.
        /// </summary>
        private void SetModuleOffset()
        {
            var args = new PluginPropertyChangedEventArgs();
            // With no parameter name or no layout, all outputs reset to 0 and Hexadecimal,
            // whatever UID is cached. An empty UID alone does not trigger this reset; it just
            // finds no module below.
            if (string.IsNullOrEmpty(_targetModuleParamName) || _targetModuleInformation == null)
            {
                args.UpdatedProperties.Add(new PluginProperty { Name = Strings.ParameterReadOutputAddressProperty, Value = 0, OwnerUid = Uid });
                args.UpdatedProperties.Add(new PluginProperty { Name = Strings.ParameterReadOutputOffsetProperty, Value = 0, OwnerUid = Uid });
                args.UpdatedProperties.Add(new PluginProperty { Name = Strings.ParameterReadOutputFormatProperty, Value = EDataFormat.Hexadecimal.ToString(), OwnerUid = Uid });
                args.UpdatedProperties.Add(new PluginProperty { Name = Strings.ParameterReadModuleOffsetProperty, Value = 0, OwnerUid = Uid });
            }
            else
            {
                var moduleInfo = _targetModuleInformation.Modules.FirstOrDefault(i => i.ModuleUid == _targetModuleUid);
                // If the target UID is not in the layout, args stays empty, but Configure and the
                // notification below still run with no updates.
                if (moduleInfo != null)
                {
                    // The module offset is this module's own base offset in the same layout,
                    // looked up by this Uid rather than the target's.
                    var paramOffset = _targetModuleInformation.Modules.FirstOrDefault(t => t.ModuleUid == Uid).BaseOffset;
                    // The address is the target's base plus the parameter's relative address; for
                    // example, base 100 and address 5 give 105.
                    var targetOffset = moduleInfo.BaseOffset + moduleInfo.Address.FirstOrDefault(t => t.Key == _targetModuleParamName).Value;
                    var targetFormat = moduleInfo.DataFormat.FirstOrDefault(t => t.Key == _targetModuleParamName).Value;
                    args.UpdatedProperties.Add(new PluginProperty { Name = Strings.ParameterReadOutputAddressProperty, Value = targetOffset, OwnerUid = Uid });
                    // The output offset is always reset to 0 when a target is found.
                    args.UpdatedProperties.Add(new PluginProperty { Name = Strings.ParameterReadOutputOffsetProperty, Value = 0, OwnerUid = Uid });
                    args.UpdatedProperties.Add(new PluginProperty { Name = Strings.ParameterReadOutputFormatProperty, Value = targetFormat.ToString(), OwnerUid = Uid });
                    args.UpdatedProperties.Add(new PluginProperty { Name = Strings.ParameterReadModuleOffsetProperty, Value = paramOffset, OwnerUid = Uid });
                }
            }

            // Configure applies the updates to the local NumericParameters, because they are owned
            // by this Uid, before NotifyPropertyChanged publishes the same args.
            this.Configure(this, args);
            this.NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Collapses a data format into a three-value code: Integer32 and Hexadecimal give 0,
        /// FixPoint5d27 gives 1, and every other format gives 2.
        /// </summary>
        private static uint GetDataFormatOffset(EDataFormat dataFormat)
        {
            if (dataFormat == EDataFormat.Integer32 || dataFormat == EDataFormat.Hexadecimal)
            {
                return 0;
            }

            if (dataFormat == EDataFormat.FixPoint5d27)
            {
                return 1;
            }

            return 2;
        }
    }
}
