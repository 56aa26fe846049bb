namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Plugin
{
    using DortaTor.Plugins.Channels;
    using System;
    using System.Globalization;
    using System.Linq;
    using TypeDefinitions;
    using TypeDefinitions.Events;
    using TypeDefinitions.Parameters;
    using TypeDefinitions.Plugins;

    /// <summary>
    /// The example all pins algorithm block.
    /// </summary>
    /// <seealso cref="IDesignerPlugin" />
    public abstract class DesignerBaseAlgorithm : BaseAlgorithm
    {
        EProcessingType _processingType;

        /// <summary>
        /// Token in the designed code that is replaced by the block's Uid.
        /// </summary>
        public const string UidStaticCodeToken = "$Uid$";

        /// <summary>
        /// Token in the designed code that is kept and has the block's Uid appended.
        /// </summary>
        public const string UidInstanceCodeToken = "_Instance";

        /// <summary>
        /// Initializes a new instance of the <see cref="DesignerBaseAlgorithm"/> class.
        /// </summary>
        public DesignerBaseAlgorithm()
        {
            // The processing type (Block) is set before AddConfigurationProperties, because that method publishes
            // the current value as the initial "ProcessingType" property.
            _processingType = EProcessingType.Block;

            var args = new PluginPropertyChangedEventArgs();
            AddConfigurationProperties(args);
            // The ExpandoFirmware parameter must be in _moduleParameters before any Configure
            // call, because the derived class writes to the first parameter.
            AddModuleParameters();
            base.Configure(this, args);
        }

        /// <summary>
        /// Gets the compute reference.
        /// </summary>
        /// <value>
        /// The compute reference.
        /// </value>
        public override string ComputeReference => string.Empty;

        /// <summary>
        /// Gets the shape category.
        /// </summary>
        /// <value>
        /// The shape category.
        /// </value>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Gets the license category.
        /// </summary>
        /// <value>
        /// The license category.
        /// </value>
        public override string LicenseCategory => EParameterPluginCategory.Generic.ToString();

        /// <summary>
        /// Gets the type of the processing.
        /// </summary>
        /// <value>
        /// The type of the processing.
        /// </value>
        public override EProcessingType ProcessingType
        {
            get { return _processingType; }
        }

        /// <inheritdoc/>
        public override string Caption => "Example All Pins";

        /// <inheritdoc/>
        public override string Documentation => "AlgorithmDesignerPlugins/Overview/ExampleAllPins";

        /// <inheritdoc/>
        public override string UiReference => "DortaTor.Plugins.Designer.AlgorithmDesigner.Resources.Views.Help.ExampleAllPins.html";

        /// <inheritdoc/>
        public override string DefaultExpandedUiReference => "DortaTor.Plugins.Designer.AlgorithmDesigner.Resources.Views.Help.ExampleAllPins.Expanded.html";

        /// <inheritdoc/>
        public override string TreeHierarchy => "Example Algorithm/Designer/ExampleAllPins";

        /// <inheritdoc/>
        public override string Description => "The sole purpose of this plugin is to demonstrate the various Pin types and Name lengths that can be applied to most ";

        /// <inheritdoc/>
        public override bool IsConfigurable => true;

        /// <inheritdoc/>
        public override bool IsDoubleClickToConfigure => true;

        /// <inheritdoc/>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            var pinChangedArgs = new PinChangedEventArgs();

            foreach (PluginProperty p in args.NewProperties)
            {
                if (p.Name.StartsWith("SourcePin_", StringComparison.InvariantCulture) ||
                    p.Name.StartsWith("TargetPin_", StringComparison.InvariantCulture))
                {
                    // A "SourcePin_" name gives a target pin placed on the left edge (x = 0), and
                    // a "TargetPin_" name gives a source pin on the right edge (x = 1).
                    var isTarget = p.Name.StartsWith("SourcePin_", StringComparison.InvariantCulture);

                    // The prefix is removed to make the pin name, so a source and a target with
                    // the same suffix share one name, and deleting that name matches the pin on
                    // the side given by the prefix.
                    string name = p.Name.Replace("SourcePin_", string.Empty).Replace("TargetPin_", string.Empty);
                    string v = Convert.ToString(p.Value, CultureInfo.CurrentCulture);
                    // Audio pins carry Control data; for any other value the text itself must be an
                    // EDataType name, or Enum.Parse throws.
                    string dataType = v == EPinType.Audio.ToString() ? EDataType.Control.ToString() : v;
                    // Only Audio and Control keep their own pin type; every other value becomes an
                    // Analog pin.
                    string portType = (v == EPinType.Audio.ToString()
                                        ||
                                        v == EPinType.Control.ToString()) ? v : EPinType.Analog.ToString();

                    // This is called before the new pin is added, so its isNew increment reserves
                    // the slot that the new pin will fill.
                    var pos = this.CalculateYRelativePosition(isTarget, true, pinChangedArgs);

                    pinChangedArgs.NewPins.Add(new PinDefinition()
                    {
                        Name = name,
                        PinType = (EPinType)Enum.Parse(typeof(EPinType), portType),
                        DataType = (EDataType)Enum.Parse(typeof(EDataType), dataType),
                        IsTarget = isTarget,
                        IsSource = !isTarget,
                        IsEnabled = true,
                        RelativePosition = isTarget ? new Position(0, pos) : new Position(1, pos),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(AudioChannel)
                    });
                }
                else if (p.Name == "ProcessingType")
                {
                    _processingType = (EProcessingType)Enum.Parse(typeof(EProcessingType), Convert.ToString(p.Value, CultureInfo.CurrentCulture));
                }
            }

            foreach (var property in args.UpdatedProperties)
            {
                if (property.Name == "ProcessingType")
                {
                    _processingType = (EProcessingType)Enum.Parse(typeof(EProcessingType), Convert.ToString(property.Value, CultureInfo.CurrentCulture));
                }
            }

            foreach (var property in args.DeletedProperties)
            {
                if (property.Name.StartsWith("SourcePin_", StringComparison.InvariantCulture) ||
                    property.Name.StartsWith("TargetPin_", StringComparison.InvariantCulture))
                {
                    var name = property.Name.Replace("SourcePin_", string.Empty).Replace("TargetPin_", string.Empty);

                    var isTarget = property.Name.StartsWith("SourcePin_", StringComparison.InvariantCulture);

                    // Names with no existing pin are skipped, so deleting a pin that is already
                    // gone does nothing.
                    if (_pinDefinitions.Any(t => t.Name == name && t.IsTarget == isTarget))
                    {
                        pinChangedArgs.DeletedPins.Add(_pinDefinitions.FirstOrDefault(t => t.Name == name && t.IsTarget == isTarget));
                    }
                }
            }

            // This is a second pass so that all deletions are listed before respacing; otherwise a
            // survivor could be placed using a count that still includes pins deleted later in the
            // same list.
            foreach (var property in args.DeletedProperties)
            {
                if (property.Name.StartsWith("SourcePin_", StringComparison.InvariantCulture) ||
                    property.Name.StartsWith("TargetPin_", StringComparison.InvariantCulture))
                {
                    var name = property.Name.Replace("SourcePin_", string.Empty).Replace("TargetPin_", string.Empty);
                    var isTarget = property.Name.StartsWith("SourcePin_", StringComparison.InvariantCulture);
                    this.CalculateYRelativePosition(isTarget, false, pinChangedArgs);
                }
            }

            // Pin changes are applied to the base before observers are notified, so listeners see
            // the updated pin set.
            base.Configure(this, pinChangedArgs);
            NotifyPinChange(pinChangedArgs);
        }

        /// <summary>
        /// Clears the properties.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
        }

        /// <summary>
        /// Calculates the y relative position.
        /// </summary>
        /// <param name="isTarget">if set to <c>true</c> [is target].</param>
        /// <param name="isNew">if set to <c>true</c> [is new].</param>
        /// <param name="args">The <see cref="PinChangedEventArgs"/> instance containing the event data.</param>
        /// <returns></returns>
        private double CalculateYRelativePosition(bool isTarget, bool isNew, PinChangedEventArgs args)
        {
            // Counts one side only: existing pins, plus pending new pins, minus pending deletions.
            int portCount = _pinDefinitions.Where(t => t.IsTarget == isTarget).ToList().Count +
                            args.NewPins.Where(t => t.IsTarget == isTarget).ToList().Count -
                            args.DeletedPins.Where(t => t.IsTarget == isTarget).ToList().Count;

            if (isNew)
            {
                // With two existing pins and one new one, the count is 3 and the separation is
                // 1/4, giving positions 0.25, 0.5 and 0.75.
                portCount++;
            }

            // The spacing divides by count + 1 so the pins never sit on the very top or bottom
            // edge; with no pins the separation is 1.
            double portSeperation = 1 / (double)(portCount + 1);
            int index = 1;

            if (isNew)
            {
                foreach (var p in _pinDefinitions.Where(t => t.IsTarget == isTarget))
                {
                    p.RelativePosition = isTarget ? new Position(0, (index++) * portSeperation) : new Position(1, (index++) * portSeperation);
                    args.UpdatedPins.Add(p);
                }

                // New pins from earlier iterations of the same call are respaced here too, and
                // they take the slots after the existing pins.
                foreach (var j in args.NewPins.Where(t => t.IsTarget == isTarget))
                {
                    j.RelativePosition = isTarget ? new Position(0, (index++) * portSeperation) : new Position(1, (index++) * portSeperation);
                }
            }
            else
            {
                foreach (var p in _pinDefinitions.Where(t => t.IsTarget == isTarget))
                {
                    if (!args.DeletedPins.Any(t => t.Name == p.Name))
                    {
                        p.RelativePosition = isTarget ? new Position(0, (index++) * portSeperation) : new Position(1, (index++) * portSeperation);
                        args.UpdatedPins.Add(p);
                    }
                }
            }

            // In the new-pin case this returns the last free slot; the delete path ignores the
            // value.
            return index * portSeperation;
        }

        /// <summary>
        /// Adds the configuration properties.
        /// </summary>
        /// <param name="e">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        /// <returns>
        ///   <see cref="PluginPropertyChangedEventArgs"/>.
        /// </returns>
        private PluginPropertyChangedEventArgs AddConfigurationProperties(PluginPropertyChangedEventArgs e)
        {
            e.NewProperties.Add(new PluginProperty() { Name = "ProcessingType", Value = _processingType.ToString(), OwnerUid = Uid });
            e.NewProperties.Add(new PluginProperty() { Name = "_compileErrors", Value = string.Empty, OwnerUid = Uid });
            // The hidden ExpandoFirmware property mirrors the HexParameter of the same name
            // created in AddModuleParameters.
            e.NewProperties.Add(new PluginProperty() { Name = "ExpandoFirmware", Value = string.Empty, PropertyUsage = EPropertyUsage.None, OwnerUid = Uid });
            e.NewProperties.Add(new PluginProperty() { Name = "SP", Value = string.Empty, PropertyUsage = EPropertyUsage.UserSetting, OwnerUid = Uid });
            return e;
        }

        void AddModuleParameters()
        {
            var list = _moduleParameters;
            // Address and offset are both zero, so this is the only module parameter at that
            // location.
            var parameter = new HexParameter()
            {
                Name = "ExpandoFirmware",
                ModuleId = Uid,
                Address = 0,
                Offset = 0,
            };

            list.Add(parameter);
        }
    }
}
