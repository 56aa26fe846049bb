/*
 * Connects a SigmaStudio plugin control to the input minimized view, converting between plugin
 * properties named "Channel<n>" and InputChannelModel entries. Configure takes batches of new and
 * updated properties: new ones set the caption and create channel models, and updated ones change
 * the matching model's Enabled while its change handler is detached. When the user toggles a
 * model, OnInputChannelModelEnabled writes the value into the matching plugin property and reports
 * it through NotifyPropertyChanged. One Minimized control, created in the constructor, serves as
 * the view for this object's whole lifetime.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IO.Input.InputInternals
{
    #region DLLIMPORT

    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Controls;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;

    #endregion DLLIMPORT
    /// <summary>
    /// Main class for the ADC input. Handles all of the communication between the minimized
    /// state and SigmaStudio
    /// </summary>
    public sealed class InputUI : BaseSigmaStudioControl
    {
        #region Private Fields

        private Minimized minimized;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// The view is built once here, so every Configure call fills and updates the same view
        /// model.
        /// </summary>
        public InputUI()
        {
            this.minimized = new Minimized();
        }

        #endregion Public Constructors

        #region Public Properties

        public override string Name
        {
            get
            {
                return "ADC Input";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        #endregion Public Properties

        #region Public Methods

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the batch first; the steps below only react to properties
            // whose OwnerUid matches this control.
            base.Configure(sender, args);

            // New channel entries are built only when one of the new properties belongs to this
            // control's Uid; the new properties of this Uid in the batch are then scanned.
            if (args.NewProperties.Any(n => n.OwnerUid == this.Uid))
            {
                            // The caption comes from the Uid, compared in lower case: a Uid
                            // containing "input1" gives "Input 1", one containing "input3" gives
                            // "Input 3", and any other gives "Input 2".
                            if (this.Uid.ToLower().Contains("input1"))
                            {
                                this.minimized.ViewModel.Caption = "Input 1";
                            }
                            else if (this.Uid.ToLower().Contains("input3"))
                            {
                                this.minimized.ViewModel.Caption = "Input 3";
                            }
                            else
                            {
                                this.minimized.ViewModel.Caption = "Input 2";
                            }

                foreach (PluginProperty property in args.NewProperties.Where(n => n.OwnerUid == this.Uid))
                {
                    // A property named "Channel3" becomes a model named "3"; its Value must be a
                    // boxed bool, or the cast throws.
                    if (property.Name.Contains("Channel"))
                    {
                        var input = new InputChannelModel();
                        input.Name = property.Name.Replace("Channel", "");
                        input.Enabled = (bool)property.Value;
                        // The handler is attached only after Enabled is set, so building the model
                        // does not report its initial value back as a user change.
                        input.PropertyChanged += this.OnInputChannelModelEnabled;
                        this.minimized.ViewModel.ChannelModels.Add(input);
                    }
                }
            }

            if (args.UpdatedProperties.Any(n => n.OwnerUid == this.Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties.Where(n => n.OwnerUid == this.Uid))
                {
                    if (property.Name.Contains("Channel"))
                    {
                        string name = property.Name.Replace("Channel", "");
                        var Input = this.minimized.ViewModel.ChannelModels.
                                                    FirstOrDefault(t => t.Name.Equals(name, StringComparison.CurrentCulture));
                        // An update for a channel that has no model yet is skipped.
                        if (Input != null)
                        {
                            // The handler is detached while the host's value is applied, so an
                            // update coming from the host is not sent back to it as a user change.
                            Input.PropertyChanged -= OnInputChannelModelEnabled;
                            Input.Enabled = (bool)property.Value;
                            Input.PropertyChanged += OnInputChannelModelEnabled;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The theme argument is not used; every call returns the same Minimized instance.
        /// </summary>
        public override object GetView(string theme)
        {
            return this.minimized;
        }

        #endregion Public Methods

        #region Private Methods

        private void OnInputChannelModelEnabled(object sender, PropertyChangedEventArgs ev)
        {
            // The first run of digits in the model name gives the channel number, e.g. name "3"
            // gives 3; a name without digits yields an empty match, which Convert.ToUInt32 rejects
            // with an exception.
            uint channel = Convert.ToUInt32(Regex.Match(
                                ((InputChannelModel)sender).Name, @"\d+").Value,
                                System.Globalization.CultureInfo.CurrentCulture);


            // Single requires exactly one property named "Channel" plus the number, e.g.
            // "Channel3"; none or several throw.
            this._pluginProperties.Single(t => t.Name == "Channel" + channel).Value = ((InputChannelModel)sender).Enabled;

            var pluginArgs = new PluginPropertyChangedEventArgs();
            pluginArgs.UpdatedProperties.Add(this._pluginProperties.Single(t => t.Name == "Channel" + channel));

            foreach (var item in pluginArgs.UpdatedProperties)
            {
                // Each reported property is stamped with this control's Uid so the receiver can
                // tell which control it belongs to.
                item.OwnerUid = this.Uid;
            }

            this.NotifyPropertyChanged(pluginArgs);
        }

        #endregion Private Methods
    }
}
