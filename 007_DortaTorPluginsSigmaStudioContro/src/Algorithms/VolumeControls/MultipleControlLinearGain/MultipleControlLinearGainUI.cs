using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControls.MultipleControlLinearGain
{
    /// <summary>
    /// Bridges the plugin's properties and the minimized view model in both directions.
    /// </summary>
    public sealed class MultipleControlLinearGainUI : BaseSigmaStudioControl
    {
        #region Attributes

        private Minimized min;
        private string uid;

        #endregion

        public MultipleControlLinearGainUI()
        {
            this.min = new Minimized();
            this.min.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.viewModel_PropertyChanged);
        }

        #region Properties

        /// <summary>
        /// Can be set to any unique and non-empty <see cref="string"/> for the purpose
        /// of binding this instance of the control to the underlying plugin.
        /// </summary>
        public override string Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        /// <summary>
        /// Returns a <see cref="System.Windows.UIElement"/> instance intended to represent
        /// this control within the GUI.
        /// </summary>
        /// <returns>The Instance of this control as a <see cref="System.Windows.UIElement"/>.</returns>

        public override object GetView(string theme)
        {
            return this.min;
        }

        /// <summary>
        /// Returns a <see cref="string"/> useful for identifying this type of control within
        /// SigmaStudio+.
        /// </summary>
        public override string Name
        {
            get { return "Multiple Control Linear Gain Algorithm"; }
        }

        /// <summary>
        /// Returns a <see cref="System.Version"/> instance useful for keeping track of the software
        /// versioning and ultimately providing ease of updates for the consumer.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion

        #region Custom Methods

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Detached during Configure so values pushed in from the plugin are not echoed back as
            // user edits; reattached at the end. Removing a new delegate instance works because
            // delegates compare by target and method.
            this.min.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(this.viewModel_PropertyChanged);

            base.Configure(sender, args);

            //new properties in order to put them in the UI initially
            if (args.NewProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (var obj in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    if (obj.Name == "NumChannels")
                    {
                        // NumChannels is set explicitly so the channel collection is resized
                        // before channel-indexed properties are applied.
                        this.min.ViewModel.NumChannels = Convert.ToInt32(obj.Value);
                    }
                    else if (obj.Name == "SlewType")
                    {
                        // SlewType is skipped for new properties, so the initial "Custom" default
                        // stays and the pop-up is not opened on load.
                        continue;
                    }
                    else
                    {
                        this.min.ViewModel.ConfigureUIPropertiesFromPluginProperties(obj.Name, obj.Value);
                    }
                    
                }
            }
            //Batch updating properties
            if (args.UpdatedProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (var obj in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    if(obj.Name == "NumChannels")
                    {
                        this.min.ViewModel.NumChannels = Convert.ToInt32(obj.Value);
                    }
                    else
                    {
                        this.min.ViewModel.ConfigureUIPropertiesFromPluginProperties(obj.Name, obj.Value);
                    }
                }
            }

            this.min.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.viewModel_PropertyChanged);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Pushes a UI edit back to the plugin as a single-property update.
        /// </summary>
        private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs nargs = null;
            TypeDefinitions.Plugins.PluginProperty pp = null;

            //check for the main view model (just normal properties)
            if (sender is MinimizedViewModel)
            {
                MinimizedViewModel min = sender as MinimizedViewModel;
                // Only names that match a plugin property are sent; view-model-only properties are
                // ignored.
                pp = this._pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (pp != null)
                {
                    System.Reflection.PropertyInfo pi = min.GetType().GetProperty(e.PropertyName);
                    pp.Value = pi.GetValue(min);

                    // A copy is sent so the receiver does not hold the stored property object.
                    TypeDefinitions.Plugins.PluginProperty cpp = new TypeDefinitions.Plugins.PluginProperty
                    {
                        Name = pp.Name,
                        Value = pp.Value,
                        OwnerUid = pp.OwnerUid,
                        PropertyUsage = pp.PropertyUsage
                    };

                    nargs = new PluginPropertyChangedEventArgs();
                    nargs.UpdatedProperties.Add(cpp);
                    this.NotifyPropertyChanged(nargs);
                    return;
                }
            }
            else
            {
                //check for individual Channel gain edits
                GainClass New = sender as GainClass;
                if (New != null)
                {
                    // Channel properties are looked up as name plus "_" with the channel index in
                    // brackets, the form ConfigureUIPropertiesFromPluginProperties reads; a channel
                    // not in the collection gives index -1 and matches nothing.
                    pp = this._pluginProperties.SingleOrDefault(t => t.Name.StartsWith(e.PropertyName + "_") && Regex.Match(t.Name, @"(?<=\[)(.*)(?=\])").Value == this.min.ViewModel.GainCollection.IndexOf(New).ToString());
                    if (pp != null)
                    {
                        System.Reflection.PropertyInfo pi = New.GetType().GetProperty(e.PropertyName);
                        pp.Value = pi.GetValue(New);

                        TypeDefinitions.Plugins.PluginProperty cpp = new TypeDefinitions.Plugins.PluginProperty
                        {
                            Name = pp.Name,
                            Value = pp.Value,
                            OwnerUid = pp.OwnerUid,
                            PropertyUsage = pp.PropertyUsage
                        };

                        nargs = new PluginPropertyChangedEventArgs();
                        nargs.UpdatedProperties.Add(cpp);
                        this.NotifyPropertyChanged(nargs);
                    }
                }
                
            }

            
        }

        #endregion
    }
}
