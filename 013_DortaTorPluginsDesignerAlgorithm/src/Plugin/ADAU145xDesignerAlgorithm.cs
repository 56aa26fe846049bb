namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Plugin
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using TypeDefinitions.Events;
    using TypeDefinitions.Parameters;
    using TypeDefinitions.Plugins;

    /// <summary>
    /// The Example Algorithm designer shape.
    /// </summary>
    /// <seealso cref="DesignerBaseAlgorithm" />
    /// <seealso cref="IDesignerPlugin" />
    public sealed class ADAU145xDesignerAlgorithm : DesignerBaseAlgorithm, IDesignerPlugin
    {
        /// <summary>
        /// The code
        /// </summary>
        private string _code;

        /// <summary>
        /// The compile errors
        /// </summary>
        private string _compileErrors;

        /// <summary>
        /// Initializes a new instance of the <see cref="ADAU145xDesignerAlgorithm"/> class.
        /// </summary>
        public ADAU145xDesignerAlgorithm()
        {
            // Both fields start empty rather than null so that Code can call Replace before any
            // saved "_code" property has arrived.
            _code = string.Empty;
            _compileErrors = string.Empty;

            // The base constructor has already run by now, so this second Configure pass adds only
            // this class's two read-only properties, stamped with the Uid that the instance
            // already has.
            var args = new PluginPropertyChangedEventArgs();
            AddConfigurationProperties(args);
            base.Configure(this, args);
        }

        /// <summary>
        /// Gets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        public string Code
        {
            get
            {
                // The static token becomes the bare Uid, and the instance token keeps itself with
                // the Uid appended, so two blocks sharing the same code text still expand to
                // distinct names.
                return _code.Replace(UidStaticCodeToken, Uid)
                            .Replace(UidInstanceCodeToken, $"{UidInstanceCodeToken}{Uid}");
            }
        }

        /// <summary>
        /// Gets a value indicating whether [debug visible].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [debug visible]; otherwise, <c>false</c>.
        /// </value>
        public static bool DebugVisible
        {
            // Always false.
            get { return false; }
        }

        /// <inheritdoc/>
        public override string Name => "Algorithm Designer";

        /// <summary>
        /// Gets the version number.
        /// </summary>
        public override Version VersionNumber { get => new Version(1, 0, 0, 0); }

        /// <summary>
        /// Configures the specified sender.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base call runs first so that pin and ProcessingType handling is finished before
            // this class reads the same property lists.
            base.Configure(sender, args);
            // The order new, updated, then deleted means that a name present in both the updated
            // and deleted lists ends up cleared.
            OnNewProperties(args);
            OnUpdatedProperties(args);
            OnDeletedProperties(args);
        }

        /// <summary>
        /// Handles the <see cref="E:NewProperties" /> event.
        /// </summary>
        /// <param name="e">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        void OnNewProperties(PluginPropertyChangedEventArgs e)
        {
            foreach (var property in e.NewProperties)
            {
                // This assumes the first module parameter is the HexParameter added by the base
                // constructor; if the list were empty or its first item another type, the cast
                // would give null and the assignment would throw.
                if (property.Name == "ExpandoFirmware")
                {
                    (_moduleParameters.FirstOrDefault() as HexParameter).Value = Encoding.ASCII.GetBytes(Convert.ToString(property.Value, CultureInfo.CurrentCulture));
                }
                else if (property.Name == "_code")
                {
                    // Convert.ToString turns a null value into an empty string, so _code never
                    // becomes null here.
                    _code = Convert.ToString(property.Value, CultureInfo.CurrentCulture);
                }
                else if (property.Name == "_compileErrors")
                {
                    _compileErrors = Convert.ToString(property.Value, CultureInfo.CurrentCulture);
                }
            }
        }

        /// <summary>
        /// Handles the <see cref="E:UpdatedProperties" /> event.
        /// </summary>
        /// <param name="e">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        void OnUpdatedProperties(PluginPropertyChangedEventArgs e)
        {
            foreach (var property in e.UpdatedProperties)
            {
                // The firmware text is stored as its ASCII bytes; characters outside ASCII become
                // '?'.
                if (property.Name == "ExpandoFirmware")
                {
                    (_moduleParameters.FirstOrDefault() as HexParameter).Value = Encoding.ASCII.GetBytes(Convert.ToString(property.Value, CultureInfo.CurrentCulture));
                }
                else if (property.Name == "_code")
                {
                    _code = Convert.ToString(property.Value, CultureInfo.CurrentCulture);
                }
                else if (property.Name == "_compileErrors")
                {
                    _compileErrors = Convert.ToString(property.Value, CultureInfo.CurrentCulture);
                }
            }
        }

        /// <summary>
        /// Handles the <see cref="E:DeletedProperties" /> event.
        /// </summary>
        /// <param name="e">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        void OnDeletedProperties(PluginPropertyChangedEventArgs e)
        {
            foreach (var property in e.DeletedProperties)
            {
                // Deleting the firmware property leaves a zero-length array rather than null.
                if (property.Name == "ExpandoFirmware")
                {
                    (_moduleParameters.FirstOrDefault() as HexParameter).Value = Array.Empty<byte>();
                }
                else if (property.Name == "_code")
                {
                    _code = string.Empty;
                }
                else if (property.Name == "_compileErrors")
                {
                    _compileErrors = string.Empty;
                }
            }
        }

        /// <summary>
        /// Adds the configuration properties.
        /// </summary>
        /// <param name="e">The <see cref="PluginPropertyChangedEventArgs"/> instance containing the event data.</param>
        /// <returns>
        ///   <see cref="PluginPropertyChangedEventArgs"/>.
        /// </returns>
        PluginPropertyChangedEventArgs AddConfigurationProperties(PluginPropertyChangedEventArgs e)
        {
            // The type name is recorded as a read-only property next to the empty "_code" entry.
            e.NewProperties.Add(new PluginProperty() { Name = "CodeDataType", Value = typeof(ADAU145xDesignerAlgorithm).Name, PropertyUsage = EPropertyUsage.UserSetting, OwnerUid = Uid });
            e.NewProperties.Add(new PluginProperty() { Name = "_code", Value = string.Empty, PropertyUsage = EPropertyUsage.UserSetting, OwnerUid = Uid });
            return e;
        }
    }
}
