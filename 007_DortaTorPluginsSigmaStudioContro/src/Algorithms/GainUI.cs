/*
 * Bridges a gain module's plugin properties and its Minimized view. Configure copies new and
 * updated properties owned by this control's Uid into the view model, with the change handler
 * detached so those writes are not sent back. ViewModelPropertyChanged works the other way: it
 * writes edited view-model values into _pluginProperties and passes them to NotifyPropertyChanged.
 * The view and its view model are created once, in the constructor, and GetView returns that same
 * instance for every theme.
 */
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.GainInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class GainUI : BaseSigmaStudioControl
    {
        private Minimized _view;
        public GainUI()
        {
           
            _view = new Minimized();
            _view.ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        public override object GetView(string theme)
        {
            return _view;
        }

        public override string Name => "Gain";
        public override Version VersionNumber => new Version(1,0,0,0);

        public override void Configure(object sender,PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender,args);

            #region new properties

            // Only properties whose OwnerUid matches this control are applied, so properties for
            // other modules in the same event are skipped; if none match, the handler is left
            // attached.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                // Detached so that applying host values does not raise ViewModelPropertyChanged
                // and echo them back through NotifyPropertyChanged; it is reattached at the end of
                // the block.
                _view.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
                foreach (PluginProperty t in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    // Matching uses Contains, so any name holding IsDB counts. A value that
                    // converts to true, such as "True" or 1, sets IsDB and displays DataInDB;
                    // false or 0 selects DataInLin.
                    if (t.Name.Contains("IsDB"))
                    {
                        if (Convert.ToBoolean(t.Value))
                        {
                            _view.ViewModel.IsDB = true;
                            _view.ViewModel.DataTypeToDisplay = MinimizedViewModel.DataInDB;

                        }
                        else
                        {
                            _view.ViewModel.IsDB = false;
                            _view.ViewModel.DataTypeToDisplay = MinimizedViewModel.DataInLin;

                        }
                    }
                }

                // The limits are matched by exact name and applied after the display mode and
                // before Gain_Value. This means the gain is assigned once the mode and limits from
                // the same batch are already in the view model.
                foreach (PluginProperty t in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (t.Name== "MaxLinearValue")
                    {
                        _view.ViewModel.MaxLinearValue = Convert.ToDecimal(t.Value);
                    }
                    else if (t.Name == "MinLinearValue")
                    {
                        _view.ViewModel.MinLinearValue = Convert.ToDecimal(t.Value);

                    }

                }
                foreach (PluginProperty t in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (t.Name.Contains("Gain_Value"))
                    {
                        _view.ViewModel.Gain_Value = Convert.ToDecimal(t.Value);

                    }
                }
                // Catch-all for the remaining owned properties; its exclusions mirror the three
                // earlier passes, so no property is applied twice.
                foreach (PluginProperty t in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (!t.Name.Contains("IsDB") && !t.Name.Contains("Gain_Value") && !(t.Name == "MaxLinearValue") && !(t.Name == "MinLinearValue"))
                    {
                        _view.ViewModel.ConfigureUIPropertiesFromPluginProperties(t.Name, t.Value);

                    }
                }
                _view.ViewModel.PropertyChanged += ViewModelPropertyChanged;


            }

            #endregion

            #region updated properties
            // The same four passes in the same order. When one event carries both lists, new
            // properties are applied first and updated ones may overwrite them.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                _view.ViewModel.PropertyChanged -= ViewModelPropertyChanged;
                foreach (PluginProperty t in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (t.Name.Contains("IsDB"))
                    {
                        if (Convert.ToBoolean(t.Value))
                        {
                            _view.ViewModel.IsDB = true;
                            _view.ViewModel.DataTypeToDisplay = MinimizedViewModel.DataInDB;

                        }
                        else
                        {
                            _view.ViewModel.IsDB = false;
                            _view.ViewModel.DataTypeToDisplay = MinimizedViewModel.DataInLin;

                        }
                    }
                }

                foreach (PluginProperty t in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (t.Name == "MaxLinearValue")
                    {
                        _view.ViewModel.MaxLinearValue = Convert.ToDecimal(t.Value);
                    }
                    else if (t.Name == "MinLinearValue")
                    {
                        _view.ViewModel.MinLinearValue = Convert.ToDecimal(t.Value);

                    }

                }
                foreach (PluginProperty t in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (t.Name.Contains("Gain_Value"))
                    {
                        _view.ViewModel.Gain_Value = Convert.ToDecimal(t.Value);

                    }
                }
                foreach (PluginProperty t in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    if (!t.Name.Contains("IsDB") && !t.Name.Contains("Gain_Value")&&!(t.Name == "MaxLinearValue")&&!(t.Name=="MinLinearValue"))
                    {
                        _view.ViewModel.ConfigureUIPropertiesFromPluginProperties(t.Name, t.Value);

                    }
                }
                _view.ViewModel.PropertyChanged += ViewModelPropertyChanged;


            }
            #endregion
        }

       
        /// <summary>
        /// Runs on view-model changes and hands the built args to NotifyPropertyChanged, unless the
        /// changed name has no stored plugin property.
        /// </summary>
        void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            if (e.PropertyName == nameof(MinimizedViewModel.Gain_Value))
            {
                // Keeps the stored Gain_Value in step with the view; the outgoing copy is
                // converted to double, while the stored value stays decimal.
                _pluginProperties.SingleOrDefault(t => t.Name == "Gain_Value").Value = _view.ViewModel.Gain_Value;
                args.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = "Gain_Value",
                        Value = Convert.ToDouble(_view.ViewModel.Gain_Value),
                        OwnerUid = Uid

                    });
                
            }
            // Generic path: any view-model property whose name matches a stored plugin property is
            // mirrored, so a new synced property needs only a PluginProperty of the same name.
            if (sender is MinimizedViewModel TheView)
            {
                var MatchingSchematicPluginProperty =
                _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                // If no stored property has this name, nothing is sent, including any Gain_Value
                // args built above.
                if (MatchingSchematicPluginProperty == null)
                        return;

				// Reflection reads the property named in the event, so e.PropertyName has to be a
				// public property of the view model's runtime type.
				PropertyInfo TheProperty = TheView.GetType().GetProperty(e.PropertyName);
                MatchingSchematicPluginProperty.Value = TheProperty.GetValue(TheView);
				
                PluginProperty t= new PluginProperty
			    {
					Name = MatchingSchematicPluginProperty.Name,
					Value = MatchingSchematicPluginProperty.Value,
					OwnerUid = MatchingSchematicPluginProperty.OwnerUid,
					PropertyUsage = MatchingSchematicPluginProperty.PropertyUsage
			    };
                // Replaces any args built earlier, so only this property is reported;
                // PropertyUsage is copied from the stored entry.
                args = new PluginPropertyChangedEventArgs();
                args.UpdatedProperties.Add(t);
            }

            NotifyPropertyChanged(args);
 
        } 
  
    }
}
