/*
 * Links the look-up-table view model to the plugin host in both directions. Configure takes the
 * host properties owned by this control's Uid and passes each one to IndLookUpReconfigureProp,
 * which sets the matching view-model property. The PropertyChanged handler is detached during this
 * so those assignments are not sent back. When the view model raises a change,
 * IndLookUp_PropertyChanged finds the host property with that name in _pluginProperties, copies
 * the current view-model value into it and reports it with NotifyPropertyChanged. The view model
 * raises host names, so ToViewModelPropertyName must map each one to a real view-model property.
 */
using System;
using System.ComponentModel;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System.Collections.Generic;
using System.Reflection;
using DortaTor.TypeDefinitions.Plugins;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.IndexLookUpTableStandard
{
    public sealed class IndexLookUpTableStandard : BaseSigmaStudioControl
    {
        Minimized _indLookUp;

        #region IEZ Contract
        public IndexLookUpTableStandard()
        {
            _indLookUp = new Minimized();
            // This subscription makes view-model edits flow out to the host; Configure removes it
            // temporarily.
            _indLookUp.ViewModel.PropertyChanged += IndLookUp_PropertyChanged;
        }

        #region IDataflowPlugin
        string _uid;
        public override string Uid
        {
            get
            {
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }

        public override object GetView(string theme)
        {
            return _indLookUp;
        }

        public override string Name
        {
            get
            {
                return "Standard Look-Up Table";
            }
        }

        Version _version = new Version(1, 0, 0, 0);

        public override Version VersionNumber
        {
            get
            {
                return _version;
            }
        }

        /// <summary>
        /// New properties are applied before updated ones, so when both lists carry the same name
        /// in one call, the updated value is the one left in the view model.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Setters called by IndLookUpReconfigureProp raise PropertyChanged; without detaching,
            // host-supplied values would be reported back as edits. Because of this, a uiShowAsdB
            // value from the host only sets the flag and does not convert the table.
            _indLookUp.ViewModel.PropertyChanged -= IndLookUp_PropertyChanged;
            foreach (var prop in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                IndLookUpReconfigureProp(prop);
            }
            foreach (var prop in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                IndLookUpReconfigureProp(prop);
            }
            _indLookUp.ViewModel.PropertyChanged += IndLookUp_PropertyChanged;
        }

        /// <summary>
        /// Unrecognised names are ignored. The order of arrival matters: setting NoOfTableValues
        /// resizes the current table, and setting TableValues trims or pads to the current size. A
        /// table that arrives before its size is therefore cut or padded to the old length.
        /// </summary>
        private void IndLookUpReconfigureProp(PluginProperty prop)
        {
            if (prop.Name == "tableSizeM1")
            {
                _indLookUp.ViewModel.NoOfTableValues = Convert.ToDouble(prop.Value);
            }
            if (prop.Name == "uiShowAsdB")
            {
                _indLookUp.ViewModel.IsDB = Convert.ToBoolean(prop.Value);
            }
            if (prop.Name == "inputInTeger")
            {
                _indLookUp.ViewModel.IntegerInput = Convert.ToBoolean(prop.Value);
            }
            if (prop.Name == "outputInTeger")
            {
                _indLookUp.ViewModel.IntegerOutput = Convert.ToBoolean(prop.Value);
            }
            if (prop.Name == "tableValues")
            {
                // A value that is not a List<double> makes the cast yield null, and ToList then
                // throws.
                _indLookUp.ViewModel.TableValues = (prop.Value as List<double>).ToList();
            }
        }

        /// <summary>
        /// Returns the view-model property name that corresponds to a host property name.
        /// </summary>
        private static string ToViewModelPropertyName(string hostName)
        {
            // Names without a mapping are returned unchanged, so they must already match a
            // view-model property.
            if (hostName == "tableSizeM1") return "NoOfTableValues";
            if (hostName == "uiShowAsdB") return "IsDB";
            if (hostName == "inputInTeger") return "IntegerInput";
            if (hostName == "outputInTeger") return "IntegerOutput";
            if (hostName == "tableValues") return "TableValues";
            return hostName;
        }

        #region Event Handlers
        private void IndLookUp_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs pargs = null;

            // Events from any sender other than a MinimizedViewModel are ignored.
            var ViewModel = sender as MinimizedViewModel;
            if (ViewModel is null) return;
            // When no host property has this name, the whole update is skipped; SingleOrDefault
            // throws if two properties share the name.
            PluginProperty p = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

            if (p is object)
            {
                // Reflection maps e.PropertyName to the view-model CLR property name first, since
                // names such as "tableSizeM1" differ from the view-model property names.
                PropertyInfo pi = ViewModel.GetType().GetProperty(ToViewModelPropertyName(e.PropertyName));
                // GetProperty returns null if the mapped name is not a public view-model property,
                // and GetValue then throws.
                p.Value = pi.GetValue(ViewModel);

                pargs = new PluginPropertyChangedEventArgs();

                if (p.Name == "uiShowAsdB")
                {
                    // ChangeTabVal reassigns TableValues, which raises tableValues and re-enters
                    // this handler; that nested call sends the converted table together with the
                    // dB flag. The outer call then reports an empty pargs.
                    ViewModel.ChangeTabVal();
                }

                if (p.Name == "tableValues")
                {
                    // Separate copies are sent, so the reported entries are not the objects held
                    // in _pluginProperties.
                    PluginProperty TableValues = new PluginProperty
                    {
                        Name = p.Name,
                        Value = p.Value,
                        OwnerUid = p.OwnerUid,
                        PropertyUsage = p.PropertyUsage
                    };

                    // The current IsDB value is sent alongside the table, so the host receives the
                    // flag that goes with these values.
                    PluginProperty uiShowAsdB = new PluginProperty
                    {
                        Name = "uiShowAsdB",
                        Value = ViewModel.IsDB,
                        OwnerUid = p.OwnerUid,
                        PropertyUsage = p.PropertyUsage
                    };

                    pargs.UpdatedProperties.Add(uiShowAsdB);
                    pargs.UpdatedProperties.Add(TableValues);
                }

                if (p.Name == "tableSizeM1" || p.Name == "inputInTeger" || p.Name == "outputInTeger")
                {
                    PluginProperty NewVal = new PluginProperty
                    {
                        Name = p.Name,
                        Value = p.Value,
                        OwnerUid = p.OwnerUid,
                        PropertyUsage = p.PropertyUsage
                    };

                    pargs.UpdatedProperties.Add(NewVal);
                }

                // Runs for every matched name, including uiShowAsdB, where no updated properties
                // were added.
                NotifyPropertyChanged(pargs);
            }
        }
        #endregion
    }
    #endregion
    #endregion
}
