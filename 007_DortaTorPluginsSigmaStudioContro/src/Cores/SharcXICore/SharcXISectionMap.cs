/*
 * Configuration control that keeps a SHARC XI section map view in step with plugin properties.
 * Each plugin property whose name starts with the code, state or parameter section prefix stands
 * for one section. Configure strips the prefix and adds, updates or removes that section in the
 * view model, passing the value as text. In the other direction, when a section entry reports a
 * change, the handler rebuilds the prefixed property name from the entry's type and name. It then
 * stores the entry's buffer name as the property value and announces it as an updated property.
 */
using System;
using System.ComponentModel;
using System.Linq;

using System.Windows;
using System.Windows.Controls;

using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioControls.Cores.SharcXICoreInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Cores.SharcXICore
{
    public sealed class SharcXISectionMap : BaseSigmaStudioControl
    {

        private SectionMap _maximized;

        public SharcXISectionMap()
        {
            _maximized = new SectionMap();

            // Subscribing here means edits are forwarded even before the first Configure call.
            // Configure removes this subscription before adding it again, so the handler is
            // attached at most once.
            _maximized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        public override string Name
        {
            get
            {
                return "Sharc XS Section Map";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }


        public override void Configure(object sender, DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detached while sections are loaded, so view model changes made here are not sent
            // back as edits.
            _maximized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            ///Filter for stuff 
            foreach (var newProp in args.NewProperties)
            {
                // Prefixes are tested in the order code, state, parameter, and the first match
                // wins; names with none of them are ignored. Replace removes every occurrence of
                // the prefix to leave the section name. Convert.ToString turns a null value into
                // an empty string.
                if(newProp.Name.StartsWith(Constants.CODE_SECTION_PROP_PREFIX, StringComparison.CurrentCulture))
                {
                    _maximized.ViewModel.AddCodeSection(newProp.Name.Replace(Constants.CODE_SECTION_PROP_PREFIX, string.Empty), Convert.ToString(newProp.Value));
                }
                else if(newProp.Name.StartsWith(Constants.STATE_SECTOIN_PROP_PREFIX, StringComparison.CurrentCulture))
                {
                    _maximized.ViewModel.AddStateSection(newProp.Name.Replace(Constants.STATE_SECTOIN_PROP_PREFIX, string.Empty), Convert.ToString(newProp.Value));
                }
                else if (newProp.Name.StartsWith(Constants.PARAM_SECTION_PROP_PREFIX, StringComparison.CurrentCulture))
                {
                    _maximized.ViewModel.AddParameterSection(newProp.Name.Replace(Constants.PARAM_SECTION_PROP_PREFIX, string.Empty), Convert.ToString(newProp.Value));
                }
            }
            // Updated properties take the same path as new ones, calling the Add methods with the
            // new value.
            foreach (var updatedProperties in args.UpdatedProperties)
            {
                if (updatedProperties.Name.StartsWith(Constants.CODE_SECTION_PROP_PREFIX, StringComparison.CurrentCulture))
                {
                    _maximized.ViewModel.AddCodeSection(updatedProperties.Name.Replace(Constants.CODE_SECTION_PROP_PREFIX, string.Empty), Convert.ToString(updatedProperties.Value));
                }
                else if (updatedProperties.Name.StartsWith(Constants.STATE_SECTOIN_PROP_PREFIX, StringComparison.CurrentCulture))
                {
                    _maximized.ViewModel.AddStateSection(updatedProperties.Name.Replace(Constants.STATE_SECTOIN_PROP_PREFIX, string.Empty), Convert.ToString(updatedProperties.Value));
                }
                else if (updatedProperties.Name.StartsWith(Constants.PARAM_SECTION_PROP_PREFIX, StringComparison.CurrentCulture))
                {
                    _maximized.ViewModel.AddParameterSection(updatedProperties.Name.Replace(Constants.PARAM_SECTION_PROP_PREFIX, string.Empty), Convert.ToString(updatedProperties.Value));
                }          
            }

            // Removal needs only the section name, so no value is read.
            foreach (var removeProperties in args.DeletedProperties)
            {
                if (removeProperties.Name.StartsWith(Constants.CODE_SECTION_PROP_PREFIX, StringComparison.CurrentCulture))
                {
                    _maximized.ViewModel.RemoveCodeSection(removeProperties.Name.Replace(Constants.CODE_SECTION_PROP_PREFIX, string.Empty));
                }
                else if (removeProperties.Name.StartsWith(Constants.STATE_SECTOIN_PROP_PREFIX, StringComparison.CurrentCulture))
                {
                    _maximized.ViewModel.RemoveStateSection(removeProperties.Name.Replace(Constants.STATE_SECTOIN_PROP_PREFIX, string.Empty));
                }
                else if (removeProperties.Name.StartsWith(Constants.PARAM_SECTION_PROP_PREFIX, StringComparison.CurrentCulture))
                {
                    _maximized.ViewModel.RemoveParameterSection(removeProperties.Name.Replace(Constants.PARAM_SECTION_PROP_PREFIX, string.Empty));
                }
            }


            _maximized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            // Only events whose sender is a SectionEntry are handled; any other sender is ignored.
            var mapViewModel = sender as SectionEntry;

            if (mapViewModel != null)
            {
                string propName = string.Empty;

                // The section type picks the prefix that Configure stripped, so a code section
                // named X maps back to the code prefix followed by X.
                if(mapViewModel.SectionType == Constants.CODE_SECTION_TYPE)
                {
                    propName = Constants.CODE_SECTION_PROP_PREFIX + mapViewModel.SectionName;
                }
                else if (mapViewModel.SectionType == Constants.STATE_SECTION_TYPE)
                {
                    propName = Constants.STATE_SECTOIN_PROP_PREFIX + mapViewModel.SectionName;
                }
                else if (mapViewModel.SectionType == Constants.PARAM_SECTION_TYPE)
                {
                    propName = Constants.PARAM_SECTION_PROP_PREFIX + mapViewModel.SectionName;
                }

                // SingleOrDefault throws if two plugin properties share this name; with no match,
                // the change is not forwarded.
                var PropToUpdate = _pluginProperties.SingleOrDefault(t => t.Name == propName);

                if (PropToUpdate != null)
                {
                    // Only the entry's buffer name is written back, whichever entry property
                    // changed.
                    PropToUpdate.Value = mapViewModel.BufferName;

                    PluginProperty newProp = new PluginProperty
                    {
                        Name = PropToUpdate.Name,
                        Value = PropToUpdate.Value,
                        OwnerUid = PropToUpdate.OwnerUid
                    };

                    PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(newProp);
                    NotifyPropertyChanged(args);
                }
            }          
            
        }

        /// <summary>
        /// Returns the same section map view on every call and ignores the theme.
        /// </summary>
        public override object GetView(string theme)
        {
            return _maximized;
        }




        public override string Uid { get; set; }
    }
}
