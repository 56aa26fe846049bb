/*
 * Connects a plugin configurator and its view to the host's property system. Each configurator
 * event (pins, parameters, memory sizes, sources, project, plugin change) becomes one
 * PluginPropertyChangedEventArgs holding new, updated or deleted properties. Most of them carry
 * this control's Uid as owner. Each set is applied through Configure and then announced with
 * NotifyPropertyChanged. Parameter updates are also packed into a byte buffer of 4-byte words,
 * published as a Base64 property plus a word count, and raised again as ReadWriteEvent. View-model
 * messages are forwarded unchanged, and GetView hands out one view instance that is created once.
 */
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
using DortaTor.Plugins.Designer.AlgorithmDesigner.ManagerInternal;
using DortaTor.Plugins.Designer.AlgorithmDesigner.View;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Plugin
{
    /// <summary>
    /// Besides building and exposing the view, raises ReadWriteEvent whenever the configurator
    /// reports changed parameter values.
    /// </summary>
    public sealed class DesignerConfig : BaseSigmaStudioControl, IReadWriteEventSource
    {
        #region "Global Members"
        private IPluginConfigurator _pluginConfigurator;
        /// <summary>
        /// Byte image of parameter memory, where word index N occupies bytes N*4 to N*4+3.
        /// AppendData grows it with zero padding and ResetConfigData empties it. Its length is
        /// therefore always a whole number of words.
        /// </summary>
        private IList<byte> _rawData = new List<byte>();
        /// <summary>
        /// Built once in the constructor; every GetView call returns this same instance.
        /// </summary>
        private Maximized _maximized;

        public DesignerConfig()
        {
            // The configurator gets the Uid current at construction; GetView copies Uid again
            // before returning the view, so the configurator carries the value current at that
            // time.
            _pluginConfigurator = new PluginConfigurator(Uid);
            _pluginConfigurator.UpdatePinEvent += _presenter_UpdatePinEvent;
            _pluginConfigurator.UpdateParameterEvent += _presenter_UpdateParameterEvent;
            _pluginConfigurator.UpdatePluginEvent += _presenter_UpdatePluginEvent;
            _pluginConfigurator.UpdateMemorySizeEvent += _presenter_UpdateMemorySizeEvent;
            _pluginConfigurator.UpdateSourceEvent += _presenter_UpdateSourceEvent;
            _pluginConfigurator.UpdateProjectEvent += _presenter_UpdateProjectEvent;
            // The view receives the configurator only after all handlers above are attached, so
            // events the view triggers through it already reach this control.
            _maximized = new Maximized(_pluginConfigurator);
            _maximized.ViewModel.OutputMessagesEvent += ViewModelOnOutputMessagesEvent;
        }
        #endregion

        #region "IReadWriteEventSource"
        public event EventHandler<ReadWriteEventArgs> ReadWriteEvent;
        #endregion

        #region "Overriden Implementation Members"
        public override object GetView(string theme)
        {
            // The Any check comes first because FirstOrDefault would return null when no property
            // has this name, and reading its Value would then throw.
            if (this._pluginProperties.Any(t => t.Name == ExternalResources.UidPropertyName))
            {
                _maximized.ViewModel.TargetInterface = Convert.ToString(
                    this._pluginProperties.FirstOrDefault(t => t.Name == ExternalResources.UidPropertyName).Value, CultureInfo.CurrentCulture);
            }
            _pluginConfigurator.Uid = Uid;
            return _maximized;
        }

        public override string Name
        {
            get { return "DortaTor.Plugins.Designer.AlgorithmDesigner.Plugin.DesignerConfig"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Besides the host, every event handler in this class routes its own property sets through
        /// here, so stored properties are updated before listeners are notified.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Only a non-empty project path loads a project; other properties arriving here are
            // only stored.
            if (args.NewProperties.Any(t => t.Name == ExternalResources.ProjectPath))
            {
                // First cannot throw here because the Any check above guarantees a match.
                string projectFile = Convert.ToString(args.NewProperties.First(t => t.Name == ExternalResources.ProjectPath).Value, CultureInfo.CurrentCulture);
                if (!string.IsNullOrEmpty(projectFile))
                {
                    _maximized.ViewModel.LoadProject(projectFile);
                }
            }
        }
        #endregion

        #region "Private Event Handlers"
        /// <summary>
        /// Each key/value pair becomes one property named by the indicator label prefix plus the
        /// key. For example, key 2 with value 5 gives prefix+"2" with the string "5", formatted
        /// with the current culture.
        /// </summary>
        private void _presenter_UpdateMemorySizeEvent(object sender, UpdateMemorySizeEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            foreach (var memorySize in e.MemorySizes)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.IndicatorCntPropertyLabel + memorySize.Key,
                    Value = memorySize.Value.ToString(CultureInfo.CurrentCulture),
                    OwnerUid = Uid
                });
            }
            // Configure comes before NotifyPropertyChanged, so the stored state already matches
            // the change by the time listeners learn of it. Every handler here follows this order.
            Configure(this, args);
            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Any plugin-level change discards all generated configuration through ResetConfigData.
        /// </summary>
        private void _presenter_UpdatePluginEvent(object sender, EventArgs e)
        {
            ResetConfigData();
        }

        private void _presenter_UpdateParameterEvent(object sender, UpdateParameterEventArgs e)
        {
            // With an empty list nothing happens: the buffer, the properties and ReadWriteEvent
            // all stay as they were.
            if (e.UpdatedParameters.Any())
            {
                foreach (var param in e.UpdatedParameters)
                {
                    // This stamps the caller's parameter objects in place, and those same objects
                    // are later passed in ReadWriteEventArgs.
                    param.ModuleId = Uid;
                    AppendData(param);
                }

                PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.RawData,
                    Value = Convert.ToBase64String(_rawData.ToArray()),
                    OwnerUid = Uid
                });
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.MemorySize,
                    Value = _rawData.Count / 4,
                    OwnerUid = Uid
                });

                Configure(this, args);
                NotifyPropertyChanged(args);

                // Raised only after the properties have been stored and announced.
                OnReadWriteEvent(new ReadWriteEventArgs(e.UpdatedParameters));
            }
        }

        /// <summary>
        /// Added pins become new properties, updated pins become updated properties, and removed
        /// pins become deleted ones. Removed pins come only as keys, so their deleted properties
        /// carry a name but no value.
        /// </summary>
        private void _presenter_UpdatePinEvent(object sender, UpdatePinEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            foreach (var addedInputPin in e.AddedInputPins)
            {
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.InputLabelPropertyLabel + addedInputPin.Key,
                    Value = addedInputPin.Value.ToString(CultureInfo.CurrentCulture),
                    OwnerUid = Uid
                });
            }

            foreach (var addedOutputPin in e.AddedOutputPins)
            {
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.OutputLabelPropertyLabel + addedOutputPin.Key,
                    Value = addedOutputPin.Value.ToString(CultureInfo.CurrentCulture),
                    OwnerUid = Uid
                });
            }

            foreach (var updatedInputPin in e.UpdatedInputPins)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.InputLabelPropertyLabel + updatedInputPin.Key,
                    Value = updatedInputPin.Value.ToString(CultureInfo.CurrentCulture),
                    OwnerUid = Uid
                });
            }

            foreach (var updatedOutputPin in e.UpdatedOutputPins)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.OutputLabelPropertyLabel + updatedOutputPin.Key,
                    Value = updatedOutputPin.Value.ToString(CultureInfo.CurrentCulture),
                    OwnerUid = Uid
                });
            }

            foreach (var removedInputPin in e.RemovedInputPins)
            {
                args.DeletedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.InputLabelPropertyLabel + removedInputPin,
                    OwnerUid = Uid
                });
            }

            foreach (var removedOutputPin in e.RemovedOutputPins)
            {
                args.DeletedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.OutputLabelPropertyLabel + removedOutputPin,
                    OwnerUid = Uid
                });
            }

            Configure(this, args);
            NotifyPropertyChanged(args);
        }

        private void _presenter_UpdateSourceEvent(object sender, UpdateSourceEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Only the first flag that is true in this chain is handled. If none is set, the empty
            // args still go through Configure and NotifyPropertyChanged.
            if (e.IsCSourceUpdate)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.CSourceProperty,
                    Value = e.CSource,
                    OwnerUid = Uid
                });
            }
            else if (e.IsASMSourceUpdated)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.ASMSourceProperty,
                    Value = e.ASMSource,
                    OwnerUid = Uid
                });
            }
            else if (e.IsEntryPointUpdated)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.EntryPointProperty,
                    Value = e.EntryPoint,
                    OwnerUid = Uid
                });

                // An entry point update always sends the processing type with it.
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.ProcessingType,
                    Value = e.ProcessingType,
                    OwnerUid = Uid
                });
            }
            else if (e.IsHeaderAdded)
            {
                // Header and library properties are keyed by label prefix plus name. A removal
                // must use the same name as the addition to address the same property.
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.HeaderPropertyLabel + e.HeaderName,
                    Value = e.HeaderContent,
                    OwnerUid = Uid
                });
            }
            else if (e.IsHeaderRemoved)
            {
                args.DeletedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.HeaderPropertyLabel + e.HeaderName,
                    OwnerUid = Uid
                });
            }
            else if (e.IsLibraryAdded)
            {
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.LibraryPropertyLabel + e.LibraryName,
                    Value = e.LibraryContent,
                    OwnerUid = Uid
                });
            }
            else if (e.IsLibraryRemoved)
            {
                args.DeletedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.LibraryPropertyLabel + e.LibraryName,
                    OwnerUid = Uid
                });
            }

            Configure(this, args);
            NotifyPropertyChanged(args);
        }

        private void _presenter_UpdateProjectEvent(object sender, UpdateProjectEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Sent as an updated property, so the Configure check that loads a project from
            // NewProperties does not fire for it.
            args.UpdatedProperties.Add(new PluginProperty()
            {
                Name = ExternalResources.ProjectPath,
                Value = e.ProjectFile,
                OwnerUid = Uid
            });

            Configure(this, args);
            NotifyPropertyChanged(args);
        }

        private void ViewModelOnOutputMessagesEvent(object sender, MessageEventArgs e)
        {
            // Output messages from the view model reach the host through the base notification
            // without any change.
            NotifyMessageEvent(e);
        }
        #endregion

        #region "Private Helpers Members"
        /// <summary>
        /// Offset counts 4-byte words, not bytes. Parameter types other than the two handled here
        /// leave the buffer unchanged. Missing words are filled with zeros first, so writing past
        /// the current end is allowed.
        /// </summary>
        private void AppendData(IParameter parameter)
        {
            if (parameter is NumericParameter numericParameter)
            {
                // Pads until the word at Offset exists. For example, Offset 2 pads to 12 bytes and
                // the writes below fill bytes 8 to 11.
                while (_rawData.Count < numericParameter.Offset * 4 + 4)
                {
                    _rawData.Add(0);
                }
                // Only the first four bytes of Data are used, and Data must hold at least four, or
                // the list indexing throws ArgumentOutOfRangeException.
                _rawData[Convert.ToInt32(numericParameter.Offset * 4)] = numericParameter.Data.ToList<byte>()[0];
                _rawData[Convert.ToInt32(numericParameter.Offset * 4 + 1)] = numericParameter.Data.ToList<byte>()[1];
                _rawData[Convert.ToInt32(numericParameter.Offset * 4 + 2)] = numericParameter.Data.ToList<byte>()[2];
                _rawData[Convert.ToInt32(numericParameter.Offset * 4 + 3)] = numericParameter.Data.ToList<byte>()[3];

            }
            else if (parameter is NumericArrayParameter numericArrayParameter)
            {
                // Pads until the last word of the array exists. For example, Offset 1 with Length
                // 2 pads to 12 bytes and fills bytes 4 to 11.
                while (_rawData.Count < (numericArrayParameter.Offset + numericArrayParameter.Length) * 4)
                {
                    _rawData.Add(0);
                }
                for (int i = 0; i < numericArrayParameter.Length; i++)
                {
                    // Element i is taken from Data bytes i*4 to i*4+3, so Data needs at least
                    // Length*4 bytes.
                    _rawData[Convert.ToInt32((numericArrayParameter.Offset + i) * 4)] = numericArrayParameter.Data.ToList<byte>()[i * 4];
                    _rawData[Convert.ToInt32((numericArrayParameter.Offset + i) * 4 + 1)] = numericArrayParameter.Data.ToList<byte>()[i * 4 + 1];
                    _rawData[Convert.ToInt32((numericArrayParameter.Offset + i) * 4 + 2)] = numericArrayParameter.Data.ToList<byte>()[i * 4 + 2];
                    _rawData[Convert.ToInt32((numericArrayParameter.Offset + i) * 4 + 3)] = numericArrayParameter.Data.ToList<byte>()[i * 4 + 3];
                }
            }
        }

        /// <summary>
        /// Returns the generated configuration to its empty state. The entry point is cleared,
        /// processing becomes Block, the buffer and RawData are emptied, source properties are
        /// blanked, pin labels are removed and indicator counts are set to zero. All of this goes
        /// out as one property change.
        /// </summary>
        private void ResetConfigData()
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty()
            {
                Name = ExternalResources.EntryPointProperty,
                Value = string.Empty
            });
            args.UpdatedProperties.Add(new PluginProperty()
            {
                Name = ExternalResources.ProcessingType,
                Value = EProcessingType.Block.ToString()
            });
            // The buffer is cleared together with the RawData property, so later parameter writes
            // start again from zero length.
            this._rawData.Clear();
            args.UpdatedProperties.Add(new PluginProperty()
            {
                Name = ExternalResources.RawData,
                Value = string.Empty,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Which source properties get blanked depends on the stored UID property. If it equals
            // the UserDefined type name, only the ASM source is cleared; otherwise the C source,
            // generate-button, ASM preview and headers properties are cleared.
            if (this._pluginProperties.Any(t => t.Name == ExternalResources.UidPropertyName) &&
                Convert.ToString(this._pluginProperties.FirstOrDefault(t => t.Name == ExternalResources.UidPropertyName).Value, CultureInfo.CurrentCulture) == typeof(UserDefined).Name)
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.ASMSourceProperty,
                    Value = string.Empty,
                    PropertyUsage = EPropertyUsage.HexNumericUserSetting
                });
            }
            else
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.CSourceProperty,
                    Value = string.Empty,
                    PropertyUsage = EPropertyUsage.HexNumericUserSetting
                });
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.GenerateSourceButtonLabel,
                    Value = string.Empty,
                    PropertyUsage = EPropertyUsage.HexNumericUserSetting
                });
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.AsmPreview,
                    Value = string.Empty,
                    PropertyUsage = EPropertyUsage.HexNumericUserSetting
                });
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = ExternalResources.HeadersPropertyLabel,
                    Value = string.Empty,
                    PropertyUsage = EPropertyUsage.HexNumericUserSetting
                });
            }
            // Every input and output label property is deleted by passing the stored property
            // object itself, while indicator counters are kept and reset to 0.
            foreach (var prop in _pluginProperties)
            {
                if (prop.Name.StartsWith(ExternalResources.InputLabelPropertyLabel, StringComparison.InvariantCulture) ||
                   prop.Name.StartsWith(ExternalResources.OutputLabelPropertyLabel, StringComparison.InvariantCulture))
                {
                    args.DeletedProperties.Add(prop);
                }
                else if (prop.Name.StartsWith(ExternalResources.IndicatorCntPropertyLabel, StringComparison.InvariantCulture))
                {
                    args.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = prop.Name,
                        Value = 0,
                        OwnerUid = Uid
                    });
                }
            }
            Configure(this, args);
            NotifyPropertyChanged(args);
        }

        private void OnReadWriteEvent(ReadWriteEventArgs e)
        {
            // The null-conditional call makes raising the event harmless when there are no
            // subscribers.
            ReadWriteEvent?.Invoke(this, e);
        }


        #endregion
    }
}
