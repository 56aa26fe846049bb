/*
 * Plugin control that keeps a SectionMap view in step with plugin properties whose names carry a
 * section prefix, in both directions. Configure reads the added, updated and deleted properties,
 * strips the prefix, and adds or removes code, parameter or state sections in the view-model. When
 * a SectionEntry changes in the UI, the handler rebuilds the prefixed name, stores the entry's
 * buffer name in the matching plugin property and reports it as an update.
 */
using DortaTor.Plugins.SigmaStudioControls.Cores.SharcXICoreInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Cores.SharcXICore
{
    public sealed class SharcVSectionMap : BaseSigmaStudioControl
    {
        private SectionMap _sectionMap;

        public SharcVSectionMap()
        {
            this._sectionMap = new SectionMap();

            // Subscribed here so that user edits are forwarded from the start; Configure detaches
            // and reattaches the handler around its own changes.
            this._sectionMap.ViewModel.PropertyChanged += _sectionMapPropertyChanged;
        }

        public override string Name
        {
            get
            {
                return "SharcVSectionMap";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detaching first means any change events raised by the Add and Remove calls below are
            // not turned back into plugin updates.
            this._sectionMap.ViewModel.PropertyChanged -= _sectionMapPropertyChanged;

            //Configure the UI based on the properties supported by the UI
            foreach (var item in args.NewProperties)
            {
                // The _dataSection prefix maps to code sections here and to SectionType PGM in the
                // handler, so both sides must change together. For example, "_dataSectionFoo" with
                // value 3 adds code section "Foo" with "3".
                if (item.Name.StartsWith("_dataSection", StringComparison.CurrentCulture))
                {
                    this._sectionMap.ViewModel.AddCodeSection(item.Name.Replace("_dataSection", string.Empty), Convert.ToString(item.Value));
                }
                else if (item.Name.StartsWith("_parameterSection", StringComparison.CurrentCulture))
                {
                    this._sectionMap.ViewModel.AddParameterSection(item.Name.Replace("_parameterSection", string.Empty), Convert.ToString(item.Value));
                }
                else if (item.Name.StartsWith("_stateSection", StringComparison.CurrentCulture))
                {
                    this._sectionMap.ViewModel.AddStateSection(item.Name.Replace("_stateSection", string.Empty), Convert.ToString(item.Value));
                }              
            }
            
            // Updates go through the same Add methods as new properties; there is no separate
            // update path here.
            foreach (var item in args.UpdatedProperties)
            {
                if (item.Name.StartsWith("_dataSection", StringComparison.CurrentCulture))
                {
                    this._sectionMap.ViewModel.AddCodeSection(item.Name.Replace("_dataSection", string.Empty), Convert.ToString(item.Value));
                }
                else if (item.Name.StartsWith("_parameterSection", StringComparison.CurrentCulture))
                {
                    this._sectionMap.ViewModel.AddParameterSection(item.Name.Replace("_parameterSection", string.Empty), Convert.ToString(item.Value));
                }
                else if (item.Name.StartsWith("_stateSection", StringComparison.CurrentCulture))
                {
                    this._sectionMap.ViewModel.AddStateSection(item.Name.Replace("_stateSection", string.Empty), Convert.ToString(item.Value));
                }
            }

            foreach (var item in args.DeletedProperties)
            {
                if (item.Name.StartsWith("_dataSection", StringComparison.CurrentCulture))
                {
                    this._sectionMap.ViewModel.RemoveCodeSection(item.Name.Replace("_dataSection", string.Empty));
                }
                else if (item.Name.StartsWith("_parameterSection", StringComparison.CurrentCulture))
                {
                    this._sectionMap.ViewModel.RemoveParameterSection(item.Name.Replace("_parameterSection", string.Empty));
                }
                else if (item.Name.StartsWith("_stateSection", StringComparison.CurrentCulture))
                {
                    this._sectionMap.ViewModel.RemoveStateSection(item.Name.Replace("_stateSection", string.Empty));
                }
            }
            // The handler is reattached only after all three passes.
            this._sectionMap.ViewModel.PropertyChanged += _sectionMapPropertyChanged;
        }

        private void _sectionMapPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only events whose sender is a SectionEntry are handled; events from any other sender
            // are ignored.
            var sec = sender as SectionEntry;
            if (sec != null)
            {
                // An unrecognized SectionType leaves the key empty, so the lookup below normally
                // finds nothing and no update is sent.
                var key = string.Empty;
                if (sec.SectionType == "PGM")
                {
                    key = "_dataSection" + sec.SectionName;
                }
                else if (sec.SectionType == "PARAM")
                {
                    key = "_parameterSection" + sec.SectionName;
                }
                else if (sec.SectionType == "STATE")
                {
                    key = "_stateSection" + sec.SectionName;
                }

                // SingleOrDefault throws if two plugin properties share the key; if no property
                // matches, the change is dropped.
                var prop = _pluginProperties.SingleOrDefault(t=>t.Name == key);              

                if(prop != null)
                {
                    // The stored property is updated in place first, so _pluginProperties already
                    // holds the new buffer name. A new PluginProperty with the same name, value
                    // and owner is what gets reported.
                    prop.Value = sec.BufferName;

                    var updatedProp = new PluginProperty()
                    {
                        Name = prop.Name,
                        Value = prop.Value,
                        OwnerUid = prop.OwnerUid
                    };

                    var args = new PluginPropertyChangedEventArgs();

                    args.UpdatedProperties.Add(updatedProp);

                    NotifyPropertyChanged(args);
                }
                
            }
        }

        public override object GetView(string theme)
        {
            return this._sectionMap;
        }

        public override String Uid { get; set; }
    }
}
