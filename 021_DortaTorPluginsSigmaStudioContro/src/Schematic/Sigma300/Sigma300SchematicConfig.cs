/*
 * Hosts a Sigma300 property sheet as a schematic plugin and keeps the view model behind it in step
 * with the host's plugin properties in both directions. Incoming property sets in Configure are
 * pushed into the view model, and view-model or mode changes are turned back into
 * PluginPropertyChangedEventArgs by DataSource_PropertyChanged. Read/write requests raised by the
 * view model are stamped with this plugin's Uid and re-raised through ReadWriteEvent. Variant
 * modes and capture entries travel as JSON with embedded type names. Every "$type" in that JSON is
 * checked against an allow-list before deserialization.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;

#region Plugin Namespaces
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.Plugins.SigmaStudioControls.Schematic.Sigma300CoreInternals;

#endregion

namespace DortaTor.Plugins.SigmaStudioControls.Schematic.Sigma300
{
    /// <summary>
    /// SigmaStudio Config/Property Sheet Plugin for use in the Schematic View.
    /// </summary>
    public sealed class Sigma300SchematicConfig : BaseSigmaStudioControl, IReadWriteEventSource
    {
        #region Private Members
        /// <summary>
        /// TypeNameHandling.Auto writes "$type" only where the runtime type differs from the
        /// declared one, and reads it back on load. The same settings serialize VariantEditorModes
        /// and deserialize them in DeserializeModel, so the two stay compatible.
        /// </summary>
        private readonly JsonSerializerSettings _settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            Formatting = Formatting.Indented,
        };
        /// <summary>
        /// Allow-list used by IsModelType: a non-generic type outside these four assemblies is
        /// accepted only if it is a primitive, enum, string or decimal.
        /// </summary>
        private static readonly Assembly[] ModelAssemblies =
        {
            typeof(Mode).Assembly,
            typeof(CaptureViewEntry).Assembly,
            typeof(IParameter).Assembly,
            typeof(Sigma300SchematicConfig).Assembly,
        };
        Maximized _myUserControl;
        private string _uid;
        #endregion Private Members

        #region Public Members
        /// <summary>
        /// Constructor.
        /// </summary>
        public Sigma300SchematicConfig()
        {
            _myUserControl = new Maximized();
            _myUserControl.ViewModel.PropertyChanged += DataSource_PropertyChanged;

            // Uid is read when the event fires, not at construction, so a Uid assigned later is
            // still applied. Every parameter must be a NumericParameter, otherwise the cast
            // throws.
            _myUserControl.ViewModel.ReadWriteIPATParam += (s, data) =>
            {
                foreach (IParameter param in data.ReadWriteParameters)
                {
                    ((NumericParameter)param).ModuleId = Uid;
                }
                OnReadWriteEvent(data);
            };
            _myUserControl.ViewModel.ReadWrite += (s, data) =>
            {
                // Each packet is tagged with this plugin as sender and a "dest" entry of 0 before
                // being forwarded.
                foreach(DataResult dr in data.ReadWritePacks)
                {
                    dr.PacketSender = Uid;
                    dr.Properties.Add("dest", 0);

                }
                OnReadWriteEvent(data);
            };

        }

        public override void ReceiveData(ICollection<object> datas)
        {
            // A null or empty collection is ignored and the view model is not touched.
            if (datas != null && datas.Count > 0)
            {
                _myUserControl.ViewModel.UpdateReadValue(datas);
            }
        }

        public override string Uid
        {
            // Plain backing field; stays null until the host assigns it.
            get { return _uid; ; }
            set { _uid = value; }
        }

        /// <summary>
        /// ReadWriteEvent event.
        /// </summary>
        public event EventHandler<ReadWriteEventArgs> ReadWriteEvent;

        public override string Name
        {
            get
            {
                // Fixed identifier string, independent of the instance or its Uid.
                return "DortaTor.Plugins.SigmaStudioControls.Schematic.Sigma300.Sigma300SchematicConfig";
            }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Materializes NewProperties once so the loop works over an array.
            var enumerableArgsNewProperies = args.NewProperties as PluginProperty[] ?? args.NewProperties.ToArray();
            foreach (var it in enumerableArgsNewProperies)
            {
                // Detaching the handler means view-model changes made while applying this property
                // are not echoed back to the host as new property updates. It is reattached at the
                // end of each iteration.
                _myUserControl.ViewModel.PropertyChanged -= DataSource_PropertyChanged;  //stops an infinite loop inside the Calls 
                // Called for every new property before the name-specific branches; only the first
                // matching branch below then runs.
                _myUserControl.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(it.Name, it.Value);
                if (it.Name == Strings.FrameworkList)
                {
                    _myUserControl.ViewModel.FrameworkSelectionList = it.ItemSource.OfType<string>().ToList();
                }
                else if (it.Name == Strings.SerializedPartInformation)
                {
                    _myUserControl.ViewModel.HelperDeSerialize((string)it.Value);
                }
                else if (it.Name == Strings.SchematicParamList)
                {
                    _myUserControl.ViewModel.SchematicParamList = (string)it.Value;
                }
                else if (it.Name == Strings.PMCheckSumAddr)
                {
                    // Converted with Convert.ToInt32, so a string or other convertible value is
                    // accepted here, unlike the direct unboxing cast used for updates.
                    _myUserControl.ViewModel.PMCheckSumAddr = Convert.ToInt32(it.Value, System.Globalization.CultureInfo.CurrentCulture);
                }
                else if (it.Name == Properties.Resources.Variants)
                {
                    var varientModesString = Convert.ToString(it.Value, System.Globalization.CultureInfo.CurrentCulture);
                    // An empty or null string keeps the current modes; the subscriptions below are
                    // made on whichever collection is current.
                    if (!string.IsNullOrEmpty(varientModesString))
                    {
                        _myUserControl.ViewModel.VariantEditorModes = DeserializeModel<ObservableCollection<Mode>>(varientModesString);
                    }
                    foreach(var m in _myUserControl.ViewModel.VariantEditorModes)
                    {
                        m.PropertyChanged += DataSource_PropertyChanged;
                        foreach(var s in m.Sequences)
                        {
                            s.PropertyChanged+=_myUserControl.ViewModel.EntryPropertyChanged;
                        }
                    }

                }
                else if (it.Name.Contains("inout_pin"))
                {
                    _myUserControl.ViewModel.UpdateGPIOPins(it.Value);
                }
                _myUserControl.ViewModel.PropertyChanged += DataSource_PropertyChanged;
            }

            foreach (PluginProperty it in args.UpdatedProperties)
            {
                _myUserControl.ViewModel.PropertyChanged -= DataSource_PropertyChanged;  //stops an infinite loop inside the Calls 

                // Updates are matched by reflection first. If the view model has a public property
                // with this exact name, its value is set directly and none of the named branches
                // below run.
                var p = _myUserControl.ViewModel.GetType().GetProperty(it.Name);
                if (p != null)
                {
                    p.SetValue(_myUserControl.ViewModel, it.Value);
                }
                else if (it.Name == Strings.FrameworkList)
                {
                    _myUserControl.ViewModel.FrameworkSelectionList = it.ItemSource.OfType<string>().ToList();
                }
                else if (it.Name == Strings.SerializedPartInformation)
                {
                    _myUserControl.ViewModel.HelperDeSerialize((string)it.Value);
                }
                else if (it.Name == Strings.SchematicParamList)
                {
                    _myUserControl.ViewModel.SchematicParamList = (string)it.Value;
                }
                else if (it.Name == Strings.PMCheckSumAddr)
                {
                    // Direct unboxing cast: the value must be a boxed int, or this throws
                    // InvalidCastException.
                    _myUserControl.ViewModel.PMCheckSumAddr = (int)it.Value;
                }
                else if (it.Name == Properties.Resources.Variants)
                {
                    var varientModesString = Convert.ToString(it.Value, System.Globalization.CultureInfo.CurrentCulture);
                    if (!string.IsNullOrEmpty(varientModesString))
                    {
                        _myUserControl.ViewModel.VariantEditorModes = DeserializeModel<ObservableCollection<Mode>>(varientModesString);
                    }
                    foreach (var m in _myUserControl.ViewModel.VariantEditorModes)
                    {
                        m.PropertyChanged += DataSource_PropertyChanged;
                        foreach (var s in m.Sequences)
                        {
                            s.PropertyChanged += _myUserControl.ViewModel.EntryPropertyChanged;
                        }
                    }
                }
                else if (it.Name.Contains("inout_pin"))
                {
                    _myUserControl.ViewModel.UpdateGPIOPins(it.Value);
                }
                _myUserControl.ViewModel.PropertyChanged += DataSource_PropertyChanged;
            }
        }

        public override void FinishUpdates()
        {
            // Sends "fw" = true to the other plugins; ReceiveIntraPluginMessage turns that into a
            // visible framework ASM viewer.
            NotifyIntraPlugInMessage(new IntraPluginMessageEventArgs("fw", true));
        }

        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // The three keys are checked independently and in this order, so one message may
            // toggle visibility, apply changes and load capture entries together.
            if (args.Messages.Any(t => t.Key == "fw"))
            {
                bool b = Convert.ToBoolean(args.Messages["fw"], System.Globalization.CultureInfo.CurrentCulture);
                if (b)
                {
                    _myUserControl.ViewModel.FrameworkASMViewerVisibility = Visibility.Visible;
                }
                else
                {
                    _myUserControl.ViewModel.FrameworkASMViewerVisibility = Visibility.Collapsed;
                }
            }

            if (args.Messages.Any(t => t.Key == "applyChanges"))
            {
                _myUserControl.ViewModel.ApplyChanges.Execute(true);
            }


            if (args.Messages.Any(t => t.Key == "captureViewEntries"))
            {
                try
                {
                    // The value must be a collection holding exactly one item whose ToString() is
                    // JSON for a CaptureViewEntry collection; Single throws otherwise. That
                    // exception is caught below, and the capture-entry step is then skipped.
                    var captureEntries = DeserializeModel<ObservableCollection<CaptureViewEntry>>(
                        (args.Messages.Single(t => t.Key == "captureViewEntries").Value as ICollection<object>).Single().ToString());
                    _myUserControl.ViewModel.UpdateModeWCaptureEntries(captureEntries);
                }
                catch { }

            }

        }

        public override object GetView(string theme)
        {
            // The theme is not used; the same control instance is returned on every call.
            return _myUserControl;
        }

        #endregion Public Members

        #region Private Methods

        private void DataSource_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            var newArgs = new PluginPropertyChangedEventArgs();

            // Only view-model changes are mapped to plugin properties here. Changes from Mode
            // objects reach only the variant branch further down.
            if (sender is MaximizedViewModel ms)
            {
                var propInfo = ms.GetType().GetProperty(args.PropertyName);
                // Matched by name against the registered plugin properties; SingleOrDefault throws
                // if two share the same name.
                var returnValue = _pluginProperties.SingleOrDefault(t => t.Name == args.PropertyName);

                if (returnValue != null)
                {
                    // Keeps the registered property's name, owner and usage but takes the value
                    // live from the view model through reflection.
                    var prop = new PluginProperty
                    {
                        Name = returnValue.Name,
                        OwnerUid = returnValue.OwnerUid,
                        Value = propInfo.GetValue(ms),
                        PropertyUsage = returnValue.PropertyUsage
                    };

                    newArgs.UpdatedProperties.Add(prop);
                    NotifyPropertyChanged(newArgs);

                }

                else if (args.PropertyName==Strings.SelectedFramework)
                {
                    // A SelectedFramework change that is not itself a registered property is
                    // reported as the framework property with a fixed value of 0.
                    var prop = new PluginProperty
                    {
                        Name = Strings.FrameworkPropertyName,
                        Value = 0,
                        OwnerUid = Uid
                    };
                    newArgs = new PluginPropertyChangedEventArgs();
                    newArgs.UpdatedProperties.Add(prop);
                    NotifyPropertyChanged(newArgs);
                }
            }
            // This check is independent of the one above, so a single change can raise two
            // notifications. For example, a VariantEditorModes change that is also a registered
            // property produces one for the property and one for the serialized Variants.
            if ((args.PropertyName == Strings.VariantEditorModesProperty) ||
                    (args.PropertyName == Strings.VariantEditorModeProperty) ||
                    (sender is Sequence) ||
                    (sender is Mode))
            {
                // The whole mode collection is re-serialized on every change; Configure reads this
                // string back through DeserializeModel.
                var s = JsonConvert.SerializeObject(_myUserControl.ViewModel.VariantEditorModes, _settings);
                var prop = new PluginProperty
                {
                    Name = Properties.Resources.Variants,
                Value = s,
                    OwnerUid = Uid,

                };
                newArgs = new PluginPropertyChangedEventArgs();
                newArgs.UpdatedProperties.Add(prop);
                NotifyPropertyChanged(newArgs);
            }
        }


        private void OnReadWriteEvent(ReadWriteEventArgs e)
        {
            // Nothing happens when no handler is attached.
            ReadWriteEvent?.Invoke(this, e);
        }

        private T DeserializeModel<T>(string json)
        {
            // A root that is not an object or array, such as a bare string, has no "$type"
            // properties, so it skips the scan and goes straight to deserialization.
            if (JToken.Parse(json) is JContainer root)
            {
                var binder = new DefaultSerializationBinder();
                // Every "$type" at any depth must resolve to an allowed type before JsonConvert
                // runs. One disallowed type rejects the whole document with a
                // JsonSerializationException.
                foreach (var typeProperty in root.DescendantsAndSelf().OfType<JProperty>().Where(p => p.Name == "$type"))
                {
                    var typeName = (string)typeProperty.Value;
                    // Splits "type, assembly" at the first comma outside brackets. For
                    // "Ns.List`1[[Ns.Mode, A]], B", the comma inside [[...]] is skipped, giving
                    // type "Ns.List`1[[Ns.Mode, A]]" and assembly "B".
                    int split = FirstTopLevelComma(typeName);
                    Type type = split < 0
                        ? binder.BindToType(null, typeName.Trim())
                        : binder.BindToType(typeName.Substring(split + 1).Trim(), typeName.Substring(0, split).Trim());
                    if (!IsModelType(type))
                    {
                        throw new JsonSerializationException("Type '" + typeName + "' is not allowed in mode data.");
                    }
                }
            }
            return JsonConvert.DeserializeObject<T>(json, _settings);
        }

        private static int FirstTopLevelComma(string typeName)
        {
            // Bracket depth: commas inside generic-argument brackets belong to nested
            // assembly-qualified names. Returns -1 when no top-level comma exists, and the caller
            // then binds with no assembly name.
            int depth = 0;
            for (int i = 0; i < typeName.Length; i++)
            {
                switch (typeName[i])
                {
                    case '[': depth++; break;
                    case ']': depth--; break;
                    case ',': if (depth == 0) return i; break;
                }
            }
            return -1;
        }

        private static bool IsModelType(Type type)
        {
            // Arrays are judged by their element type, so Mode[] is allowed exactly when Mode is.
            if (type.IsArray)
            {
                return IsModelType(type.GetElementType());
            }
            if (type.IsGenericType && !type.IsGenericTypeDefinition)
            {
                var definition = type.GetGenericTypeDefinition();
                // A closed generic passes only if its definition is allowed, and every type
                // argument must pass too. For ObservableCollection<Mode>, the definition's
                // namespace starts with "System.Collections" and Mode comes from an allowed
                // assembly, so it is accepted. List<object> is rejected because object is not
                // primitive and not from a listed assembly.
                return (IsModelType(definition) || definition == typeof(Nullable<>) ||
                        (definition.Namespace ?? string.Empty).StartsWith("System.Collections", StringComparison.Ordinal)) &&
                       type.GetGenericArguments().All(IsModelType);
            }
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) ||
                   ModelAssemblies.Contains(type.Assembly);
        }
        #endregion Private Methods
    }
}
