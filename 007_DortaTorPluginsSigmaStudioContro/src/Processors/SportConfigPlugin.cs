/*
 * Moves SPORT register settings both ways between a SPORT configuration view and the drawing area
 * that hosts this plugin. Saved or changed properties arrive through Configure, which writes them
 * into the view model while the change handler is detached. For updated register properties,
 * Configure also sends same-level inter-plugin messages through createIPMessage. Edits made in the
 * UI raise PropertyChanged, and ViewModel_PropertyChanged turns each recognised edit into
 * PluginProperty entries tagged with this plugin's Uid, then passes them to NotifyPropertyChanged.
 * The view model inside SPORT_Config is the state both paths share, and detaching the handler
 * during Configure keeps them from feeding each other.
 */
using DortaTor.Plugins.SigmaStudioControls.Processors.GriffinInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;
using System.ComponentModel;
using System.Globalization;


namespace DortaTor.Plugins.SigmaStudioControls.Processors
{
    /// <summary>
    /// SPORT_CONFIG Processor Module Plugin Class
    /// </summary>
    public sealed class SportConfigPlugin : BaseSigmaStudioControl
    {
        /// <summary>
        /// The single view instance, created in the constructor. GetView hands out this same
        /// object. Configure writes into its ViewModel, and ViewModel_PropertyChanged observes it.
        /// </summary>
        private SPORTConfig SPORT_Config;

        /// <summary>
        /// Constructor, called once when placed in drawing area.
        /// </summary>
        public SportConfigPlugin()
        {
            SPORT_Config = new SPORTConfig();
            // Subscribing here means UI edits are reported from construction onward. Configure
            // removes and re-adds a handler built from this same method and instance, and delegate
            // equality matches on target and method, so the removal finds this subscription.
            SPORT_Config.ViewModel.PropertyChanged += new PropertyChangedEventHandler(ViewModel_PropertyChanged);
        }

        /// <summary>
        /// Called by the drawing area when it requires the Plugin's view.
        /// It is called once, generally after the constructor, and then cached by the drawing area
        /// </summary>
        /// <param name="theme">The current drawing area theme string that is being used, i.e. "Light" or "Dark"</param>
        /// <returns>The object pointing to the Plugin view (if WPF, it should be a UserControl)</returns>
        public override object GetView(string theme)
        {
            // The theme argument is ignored. Every call returns the one view built in the
            // constructor, so repeat calls from the drawing area get the same instance and the
            // same ViewModel.
            return SPORT_Config;
        }

        /// <summary>
        /// The name of the Plugin.
        /// </summary>
        /// <value>String containing the name</value>
        public override string Name
        {
            // A fixed display name, identical for every instance of this plugin.
            get { return "SPORT Config"; }
        }

        /// <summary>
        /// The version number of the Plugin.
        /// </summary>
        /// <value>Number specified using the Version object</value>
        public override Version VersionNumber
        {
            // Each read creates a new Version object, so callers comparing versions should use
            // value equality (== or Equals on Version), not reference identity.
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// API to allow the plugin to configure itself based on XML in a saved file
        /// </summary>
        /// <param name="sender">The sending object (normally the drawing area).</param>
        /// <param name="args">The event args containing the XML string and version of parsed XML.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class receives the arguments before the handler is detached and before any
            // property reaches the view model.
            base.Configure(sender, args);

            //we are about to parse the configure data, we want to turn off the event handlers so it does not echo back to the 
            //drawing area and infinite loop.
            SPORT_Config.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(ViewModel_PropertyChanged);
            // New properties only update the UI. Unlike updated properties below, they never send
            // inter-plugin messages, and names that match none of the three tests are skipped.
            foreach (PluginProperty property in args.NewProperties)
            {
                // Names are compared case-sensitively, so CONFIG_REG_CNTRL_MODE does not satisfy
                // the later "ConfigReg" substring test; the mode is handled here by its exact
                // name.
                if (property.Name == "CONFIG_REG_CNTRL_MODE")
                {
                    SPORT_Config.ViewModel.ConfigureUIFromPlugin(property.Name, property.Value);
                }
                else if (property.Name == "CONFIG_REG_CNTRL_START_SEQ")
                {
                    // The flag is inverted: a true start-sequence value disables the view model,
                    // and false enables it. A null value converts to false and so enables it,
                    // while a string other than "True" or "False" makes Convert.ToBoolean throw
                    // FormatException.
                    SPORT_Config.ViewModel.IsEnabled = !Convert.ToBoolean(property.Value);
                }
                else if (property.Name.Contains("ConfigReg"))
                {
                    // Any name containing "ConfigReg" (case-sensitive) is passed, with its raw
                    // value, to the same ConfigureUIFromPlugin call used for the mode.
                    SPORT_Config.ViewModel.ConfigureUIFromPlugin(property.Name, property.Value);
                }
            }
            // Updated properties follow the same three-way dispatch as new ones. The only
            // difference is that register properties also trigger createIPMessage.
            foreach (PluginProperty property in args.UpdatedProperties)
            {
                if (property.Name == "CONFIG_REG_CNTRL_MODE")
                {
                    SPORT_Config.ViewModel.ConfigureUIFromPlugin(property.Name, property.Value);
                }
                else if (property.Name == "CONFIG_REG_CNTRL_START_SEQ")
                {
                    SPORT_Config.ViewModel.IsEnabled = !Convert.ToBoolean(property.Value);
                }
                else if (property.Name.Contains("ConfigReg"))
                {
                    SPORT_Config.ViewModel.ConfigureUIFromPlugin(property.Name, property.Value);
                    // Runs after the UI update and while the handler is still detached.
                    // createIPMessage sends through NotifyInterPlugInMessage rather than
                    // NotifyPropertyChanged, and every name reaching it contains "ConfigReg".
                    createIPMessage(property.Name, property.Value);
                }
            }
            // Re-attaching after both loops restores UI-to-drawing-area reporting. Changes made
            // above are not reported, which keeps values just loaded from being sent straight back
            // and looping.
            SPORT_Config.ViewModel.PropertyChanged += new PropertyChangedEventHandler(ViewModel_PropertyChanged);
        }

        //Handles changes from the UI and notifies the drawing area of any changes to the registers
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Dispatches on the runtime type of sender: the main view model, a SportSelect, or a
            // SportConfig. Any other sender, and any property name not listed below, produces no
            // notification.
            SPORTConfigViewModel viewModel = sender as SPORTConfigViewModel;
            if ( viewModel != null)
            {
                _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                // Each notification builds fresh event args holding just this property. The value
                // is read from the view model, not from the event, and OwnerUid is set to this
                // plugin.
                if (e.PropertyName == "CONFIG_REG_CNTRL_NumberOfSources")
                {
                    // The property keeps the event's own name, so the drawing area receives the
                    // same key the UI raised.
                    PluginProperty _PluginProperty = new PluginProperty() { Name = e.PropertyName, Value = viewModel.SPORTCFG_NUMSOURCES, OwnerUid = Uid };
                    PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(_PluginProperty);
                    // NotifyPropertyChanged is the outbound path to the drawing area. Configure
                    // detaches this handler so values it loads do not come back through here.
                    NotifyPropertyChanged(eventArgs);
                }
                else if (e.PropertyName == "CONFIG_REG_CNTRL_NumberOfSinks")
                {
                    // Sinks mirror sources: the same name is passed through, and the value comes
                    // from SPORTCFG_NUMSINKS.
                    PluginProperty _PluginProperty = new PluginProperty() { Name = e.PropertyName, Value = viewModel.SPORTCFG_NUMSINKS, OwnerUid = Uid };
                    PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(_PluginProperty);
                    NotifyPropertyChanged(eventArgs);
                }
                
            }
            else
            {
                // Not the main view model, so the per-slot SPORT selector is tried next.
                SportSelect sportSel = sender as SportSelect;
                if (sportSel != null)
                {
                    // Only a SelSPORT change is forwarded; other SportSelect property changes are
                    // ignored.
                    if (e.PropertyName == "SelSPORT")
                    {
                        // bIsSource picks between the SOURCE and SINK key families, and the slot
                        // index is appended without padding. For example, source slot 2 becomes
                        // CONFIG_REG_CNTRL_SOURCE_SPORTS_2 and sink slot 0 becomes
                        // CONFIG_REG_CNTRL_SINK_SPORTS_0.
                        if (sportSel.bIsSource)
                        {
                            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                            eventArgs.UpdatedProperties.Add(new PluginProperty { Name = "CONFIG_REG_CNTRL_SOURCE_SPORTS_" + sportSel.nSrcSinkIdx, Value = sportSel.sSelSPORT, OwnerUid = Uid });
                            NotifyPropertyChanged(eventArgs);
                        }
                        else
                        {
                            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                            eventArgs.UpdatedProperties.Add(new PluginProperty { Name = "CONFIG_REG_CNTRL_SINK_SPORTS_" + sportSel.nSrcSinkIdx, Value = sportSel.sSelSPORT, OwnerUid = Uid });
                            NotifyPropertyChanged(eventArgs);
                        }
                        
                    }
                }
                else
                {
                    // The last candidate is a per-SPORT settings object whose SportName is spliced
                    // into every key it produces.
                    SportConfig sportCfg = sender as SportConfig;
                    if (sportCfg != null)
                    {
                        // A change to IsEnabled or UInodeID resends all seven settings of this
                        // SPORT in one event, so the drawing area receives a full snapshot rather
                        // than one field.
                        if (e.PropertyName == "IsEnabled" || e.PropertyName == "UInodeID")
                        {
                            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                            // Keys are built as CONFIG_REG_CNTRL_SPORT + SportName + suffix, with
                            // no separator after SPORT. A SportName of X gives
                            // CONFIG_REG_CNTRL_SPORTX_DAI_MODE.
                            eventArgs.UpdatedProperties.Add(new PluginProperty { Name = "CONFIG_REG_CNTRL_SPORT" + sportCfg.SportName + "_DAI_MODE", Value = sportCfg.DAIModeSelection, OwnerUid = Uid });
                            eventArgs.UpdatedProperties.Add(new PluginProperty { Name = "CONFIG_REG_CNTRL_SPORT" + sportCfg.SportName + "_DAI_PIN", Value = sportCfg.DAIPinSelection, OwnerUid = Uid });
                            eventArgs.UpdatedProperties.Add(new PluginProperty { Name = "CONFIG_REG_CNTRL_SPORT" + sportCfg.SportName + "_BITCLK_POL", Value = sportCfg.BitClockPol, OwnerUid = Uid });
                            eventArgs.UpdatedProperties.Add(new PluginProperty { Name = "CONFIG_REG_CNTRL_SPORT" + sportCfg.SportName + "_FS_POL", Value = sportCfg.FsPol, OwnerUid = Uid });
                            eventArgs.UpdatedProperties.Add(new PluginProperty { Name = "CONFIG_REG_CNTRL_SPORT" + sportCfg.SportName + "_OP_MODE", Value = sportCfg.OpMode, OwnerUid = Uid });
                            eventArgs.UpdatedProperties.Add(new PluginProperty { Name = "CONFIG_REG_CNTRL_SPORT" + sportCfg.SportName + "_NUM_CHS", Value = sportCfg.NumChannels, OwnerUid = Uid });
                            eventArgs.UpdatedProperties.Add(new PluginProperty { Name = "CONFIG_REG_CNTRL_SPORT" + sportCfg.SportName + "_SER_WRD_LEN", Value = sportCfg.SerWordLen, OwnerUid = Uid });
                            // All seven properties go out together in a single
                            // NotifyPropertyChanged call, in the order added above.
                            NotifyPropertyChanged(eventArgs);
                        }
                        else if (e.PropertyName == "DAIModeSelection")
                        {
                            // Each single-field case below sends only the changed setting, using
                            // the same key suffix as the snapshot above, so both paths update the
                            // same drawing-area property.
                            PluginProperty _PluginProperty = new PluginProperty { Name = "CONFIG_REG_CNTRL_SPORT" + sportCfg.SportName + "_DAI_MODE", Value = sportCfg.DAIModeSelection, OwnerUid = Uid };
                            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                            eventArgs.UpdatedProperties.Add(_PluginProperty);
                            NotifyPropertyChanged(eventArgs);
                        }
                        else if (e.PropertyName == "DAIPinSelection")
                        {
                            // The pin key ends in _DAI_PIN, matching the second entry of the
                            // snapshot.
                            PluginProperty _PluginProperty = new PluginProperty { Name = "CONFIG_REG_CNTRL_SPORT" + sportCfg.SportName + "_DAI_PIN", Value = sportCfg.DAIPinSelection, OwnerUid = Uid };
                            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                            eventArgs.UpdatedProperties.Add(_PluginProperty);
                            NotifyPropertyChanged(eventArgs);
                        }
                        else if (e.PropertyName == "BitClockPol")
                        {
                            PluginProperty _PluginProperty = new PluginProperty { Name = "CONFIG_REG_CNTRL_SPORT" + sportCfg.SportName + "_BITCLK_POL", Value = sportCfg.BitClockPol, OwnerUid = Uid };
                            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                            eventArgs.UpdatedProperties.Add(_PluginProperty);
                            NotifyPropertyChanged(eventArgs);
                        }
                        else if (e.PropertyName == "FsPol")
                        {
                            PluginProperty _PluginProperty = new PluginProperty { Name = "CONFIG_REG_CNTRL_SPORT" + sportCfg.SportName + "_FS_POL", Value = sportCfg.FsPol, OwnerUid = Uid };
                            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                            eventArgs.UpdatedProperties.Add(_PluginProperty);
                            NotifyPropertyChanged(eventArgs);
                        }
                        else if (e.PropertyName == "OpMode")
                        {
                            PluginProperty _PluginProperty = new PluginProperty { Name = "CONFIG_REG_CNTRL_SPORT" + sportCfg.SportName + "_OP_MODE", Value = sportCfg.OpMode, OwnerUid = Uid };
                            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                            eventArgs.UpdatedProperties.Add(_PluginProperty);
                            NotifyPropertyChanged(eventArgs);
                        }
                        else if (e.PropertyName == "NumChannels")
                        {
                            PluginProperty _PluginProperty = new PluginProperty { Name = "CONFIG_REG_CNTRL_SPORT" + sportCfg.SportName + "_NUM_CHS", Value = sportCfg.NumChannels, OwnerUid = Uid };
                            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                            eventArgs.UpdatedProperties.Add(_PluginProperty);
                            NotifyPropertyChanged(eventArgs);
                        }
                        else if (e.PropertyName == "SerWordLen")
                        {
                            // SerWordLen is the last recognised name. Any other SportConfig
                            // property change falls through without a notification.
                            PluginProperty _PluginProperty = new PluginProperty { Name = "CONFIG_REG_CNTRL_SPORT" + sportCfg.SportName + "_SER_WRD_LEN", Value = sportCfg.SerWordLen, OwnerUid = Uid };
                            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
                            eventArgs.UpdatedProperties.Add(_PluginProperty);
                            NotifyPropertyChanged(eventArgs);
                        }
                    }
                }
            }
            
        }

        //handles any updates from plugin and create an IP message to be sent to the drawing area.
        private void createIPMessage(string propertyName, object value)
        {
            // Branches are tested in order by substring, and the first match wins; a name matching
            // none sends nothing. Each branch fills one InterPlugInMessageEventArgs, adds its
            // messages in a fixed order, stamps SenderUid and sends once.
            if (propertyName.Contains("CONFIG_REG_CNTRL_NumberOfSources"))
            {
                InterPlugInMessageEventArgs _InterPlugInMessageEventArgs = new InterPlugInMessageEventArgs();
                InterPlugInMessage _InterPlugInMessage = new InterPlugInMessage();
                _InterPlugInMessage.Name = "SourceSPORT1SelectionInt";
                _InterPlugInMessage.Direction = EInterPlugInMessageDirection.Samelevel;
                // Convert.ToInt32 with the invariant culture parses strings without regard to the
                // user's locale. A null value yields 0, and a non-numeric string throws
                // FormatException.
                _InterPlugInMessage.MessageInfo.Add("DecimalValue", Convert.ToInt32(value, CultureInfo.InvariantCulture));
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage);
                // SenderUid marks this plugin as the origin of the whole batch.
                _InterPlugInMessageEventArgs.SenderUid = this.Uid;
                NotifyInterPlugInMessage(_InterPlugInMessageEventArgs);
            }
            else if (propertyName.Contains("CONFIG_REG_CNTRL_NumberOfSinks"))
            {
                InterPlugInMessageEventArgs _InterPlugInMessageEventArgs = new InterPlugInMessageEventArgs();
                InterPlugInMessage _InterPlugInMessage = new InterPlugInMessage();
                // Sinks use the same single-message layout as sources and differ only in the
                // message name.
                _InterPlugInMessage.Name = "SourceSPORT2SelectionInt";
                _InterPlugInMessage.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage.MessageInfo.Add("DecimalValue", Convert.ToInt32(value, CultureInfo.InvariantCulture));
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage);
                _InterPlugInMessageEventArgs.SenderUid = this.Uid;
                NotifyInterPlugInMessage(_InterPlugInMessageEventArgs);
            }
            else if (propertyName.Contains("ConfigReg_0_DAI_MODE"))
            {
                InterPlugInMessageEventArgs _InterPlugInMessageEventArgs = new InterPlugInMessageEventArgs();
                InterPlugInMessage _InterPlugInMessage = new InterPlugInMessage();
                _InterPlugInMessage.Name = "m_DAIMode1Select";
                _InterPlugInMessage.Direction = EInterPlugInMessageDirection.Samelevel;
                // The direct cast requires value to be a string or null; any other type throws
                // InvalidCastException.
                _InterPlugInMessage.MessageInfo.Add("StringValue", (string)value);
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage);
                InterPlugInMessage _InterPlugInMessagePrev = new InterPlugInMessage();
                _InterPlugInMessagePrev.Name = "m_DAIMode1SelectPrev";
                _InterPlugInMessagePrev.Direction = EInterPlugInMessageDirection.Samelevel;
                // Finds the source selector currently set to this DAI mode value. SingleOrDefault
                // returns null when none matches and throws InvalidOperationException if two
                // selectors hold the same value.
                SportSelect selectSP = this.SPORT_Config.ViewModel.cSelSourceSports.SingleOrDefault(t => t.sSelSPORT == (string)value);
                // The previous-value message is added only when a matching selector exists;
                // otherwise the batch carries just the current value.
                if (selectSP != null)
                {
                    _InterPlugInMessagePrev.MessageInfo.Add("StringValue", selectSP.SelSPORTOld);
                    _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessagePrev);
                }
                // Whether one or two messages were added, the batch is sent in a single call.
                _InterPlugInMessageEventArgs.SenderUid = this.Uid;
                NotifyInterPlugInMessage(_InterPlugInMessageEventArgs);
            }
            else if (propertyName.Contains("ConfigReg_1_DAI_MODE"))
            {
                InterPlugInMessageEventArgs _InterPlugInMessageEventArgs = new InterPlugInMessageEventArgs();
                InterPlugInMessage _InterPlugInMessage = new InterPlugInMessage();
                // For slot 1, the current-value message reuses the matched key as its name, while
                // the previous-value message uses a separate name.
                _InterPlugInMessage.Name = "ConfigReg_1_DAI_MODE";
                _InterPlugInMessage.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage.MessageInfo.Add("StringValue", (string)value);
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage);         

                InterPlugInMessage _InterPlugInMessagePrev = new InterPlugInMessage();
                _InterPlugInMessagePrev.Name = "m_DAIMode2SelectPrev";
                _InterPlugInMessagePrev.Direction = EInterPlugInMessageDirection.Samelevel;
                // The same lookup as slot 0, but run against the sink selectors instead of the
                // source selectors.
                SportSelect selectSP = this.SPORT_Config.ViewModel.cSelSinkSports.SingleOrDefault(t => t.sSelSPORT == (string)value);
                if (selectSP != null)
                {
                    _InterPlugInMessagePrev.MessageInfo.Add("StringValue", selectSP.SelSPORTOld);
                    _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessagePrev);
                }
                _InterPlugInMessageEventArgs.SenderUid = this.Uid;
                NotifyInterPlugInMessage(_InterPlugInMessageEventArgs);
            }
            else if (propertyName.Contains("ConfigReg_0_BitClockPol"))
            {
                char[] delimiterChars = { '_' };
                // The second underscore-delimited segment of the property name supplies two
                // characters: index 5 becomes the register selector and index 6 the SPORT
                // selector. For a segment such as ABCDE3B, IntValue is 3 and CharValue is 'B'. The
                // segment must be at least seven characters long, or the indexing throws
                // IndexOutOfRangeException.
                char[] arraySPORTCfgReg = propertyName.Split(delimiterChars)[1].ToCharArray();
                InterPlugInMessageEventArgs _InterPlugInMessageEventArgs = new InterPlugInMessageEventArgs();
                InterPlugInMessage _InterPlugInMessage = new InterPlugInMessage();
                _InterPlugInMessage.Name = "m_ConfigRegSelect";
                _InterPlugInMessage.Direction = EInterPlugInMessageDirection.Samelevel;
                // Char.GetNumericValue returns a double, and -1 for a non-digit character, so the
                // cast yields -1 in that case rather than throwing.
                _InterPlugInMessage.MessageInfo.Add("IntValue", (int)Char.GetNumericValue(arraySPORTCfgReg[5]));
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage);

                InterPlugInMessage _InterPlugInMessage2 = new InterPlugInMessage();
                _InterPlugInMessage2.Name = "m_ConfigRegSPORTSelect";
                _InterPlugInMessage2.Direction = EInterPlugInMessageDirection.Samelevel;
                // The character is sent as a char, not converted to a number.
                _InterPlugInMessage2.MessageInfo.Add("CharValue", arraySPORTCfgReg[6]);
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage2);

                // The third message repeats the matched key as its name and carries the value. The
                // batch order is always register selector, SPORT selector, then value.
                InterPlugInMessage _InterPlugInMessage3 = new InterPlugInMessage();
                _InterPlugInMessage3.Name = "ConfigReg_0_BitClockPol";
                _InterPlugInMessage3.Direction = EInterPlugInMessageDirection.Samelevel;
                // Bit clock polarity travels as a string, so value must be a string or null.
                _InterPlugInMessage3.MessageInfo.Add("StringValue", (string)value);
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage3);
                _InterPlugInMessageEventArgs.SenderUid = this.Uid;
                NotifyInterPlugInMessage(_InterPlugInMessageEventArgs);
            }
            else if (propertyName.Contains("ConfigReg_0_FsPol"))
            {
                // Frame sync polarity uses exactly the same three-message layout as bit clock
                // polarity, with its value also sent as a string.
                char[] delimiterChars = { '_' };
                char[] arraySPORTCfgReg = propertyName.Split(delimiterChars)[1].ToCharArray();
                InterPlugInMessageEventArgs _InterPlugInMessageEventArgs = new InterPlugInMessageEventArgs();
                InterPlugInMessage _InterPlugInMessage = new InterPlugInMessage();
                _InterPlugInMessage.Name = "m_ConfigRegSelect";
                _InterPlugInMessage.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage.MessageInfo.Add("IntValue", (int)Char.GetNumericValue(arraySPORTCfgReg[5]));
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage);

                InterPlugInMessage _InterPlugInMessage2 = new InterPlugInMessage();
                _InterPlugInMessage2.Name = "m_ConfigRegSPORTSelect";
                _InterPlugInMessage2.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage2.MessageInfo.Add("CharValue", arraySPORTCfgReg[6]);
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage2);

                InterPlugInMessage _InterPlugInMessage3 = new InterPlugInMessage();
                _InterPlugInMessage3.Name = "ConfigReg_0_FsPol";
                _InterPlugInMessage3.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage3.MessageInfo.Add("StringValue", (string)value);
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage3);
                _InterPlugInMessageEventArgs.SenderUid = this.Uid;
                NotifyInterPlugInMessage(_InterPlugInMessageEventArgs);
            }
            else if (propertyName.Contains("ConfigReg_0_OpMode"))
            {
                // OpMode uses the same three-message layout but sends its value as an
                // invariant-culture integer under DecimalValue instead of a string.
                char[] delimiterChars = { '_' };
                char[] arraySPORTCfgReg = propertyName.Split(delimiterChars)[1].ToCharArray();
                InterPlugInMessageEventArgs _InterPlugInMessageEventArgs = new InterPlugInMessageEventArgs();
                InterPlugInMessage _InterPlugInMessage = new InterPlugInMessage();
                _InterPlugInMessage.Name = "m_ConfigRegSelect";
                _InterPlugInMessage.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage.MessageInfo.Add("IntValue", (int)Char.GetNumericValue(arraySPORTCfgReg[5]));
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage);

                InterPlugInMessage _InterPlugInMessage2 = new InterPlugInMessage();
                _InterPlugInMessage2.Name = "m_ConfigRegSPORTSelect";
                _InterPlugInMessage2.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage2.MessageInfo.Add("CharValue", arraySPORTCfgReg[6]);
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage2);

                InterPlugInMessage _InterPlugInMessage3 = new InterPlugInMessage();
                _InterPlugInMessage3.Name = "ConfigReg_0_OpMode";
                _InterPlugInMessage3.Direction = EInterPlugInMessageDirection.Samelevel;
                // A null value becomes 0 here, while a non-numeric string throws before anything
                // is sent.
                _InterPlugInMessage3.MessageInfo.Add("DecimalValue", Convert.ToInt32(value, CultureInfo.InvariantCulture));
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage3);
                _InterPlugInMessageEventArgs.SenderUid = this.Uid;
                NotifyInterPlugInMessage(_InterPlugInMessageEventArgs);
            }
            else if (propertyName.Contains("ConfigReg_0_NumChannels"))
            {
                // NumChannels also sends its value as an integer under DecimalValue.
                char[] delimiterChars = { '_' };
                char[] arraySPORTCfgReg = propertyName.Split(delimiterChars)[1].ToCharArray();
                InterPlugInMessageEventArgs _InterPlugInMessageEventArgs = new InterPlugInMessageEventArgs();
                InterPlugInMessage _InterPlugInMessage = new InterPlugInMessage();
                _InterPlugInMessage.Name = "m_ConfigRegSelect";
                _InterPlugInMessage.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage.MessageInfo.Add("IntValue", (int)Char.GetNumericValue(arraySPORTCfgReg[5]));
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage);

                InterPlugInMessage _InterPlugInMessage2 = new InterPlugInMessage();
                _InterPlugInMessage2.Name = "m_ConfigRegSPORTSelect";
                _InterPlugInMessage2.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage2.MessageInfo.Add("CharValue", arraySPORTCfgReg[6]);
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage2);

                InterPlugInMessage _InterPlugInMessage3 = new InterPlugInMessage();
                _InterPlugInMessage3.Name = "ConfigReg_0_NumChannels";
                _InterPlugInMessage3.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage3.MessageInfo.Add("DecimalValue", Convert.ToInt32(value, CultureInfo.InvariantCulture));
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage3);
                _InterPlugInMessageEventArgs.SenderUid = this.Uid;
                NotifyInterPlugInMessage(_InterPlugInMessageEventArgs);
            }
            else if (propertyName.Contains("ConfigReg_0_SerWordLen"))
            {
                // SerWordLen sends its value as a string under StringValue, like the two polarity
                // settings.
                char[] delimiterChars = { '_' };
                char[] arraySPORTCfgReg = propertyName.Split(delimiterChars)[1].ToCharArray();
                InterPlugInMessageEventArgs _InterPlugInMessageEventArgs = new InterPlugInMessageEventArgs();
                InterPlugInMessage _InterPlugInMessage = new InterPlugInMessage();
                _InterPlugInMessage.Name = "m_ConfigRegSelect";
                _InterPlugInMessage.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage.MessageInfo.Add("IntValue", (int)Char.GetNumericValue(arraySPORTCfgReg[5]));
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage);

                InterPlugInMessage _InterPlugInMessage2 = new InterPlugInMessage();
                _InterPlugInMessage2.Name = "m_ConfigRegSPORTSelect";
                _InterPlugInMessage2.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage2.MessageInfo.Add("CharValue", arraySPORTCfgReg[6]);
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage2);

                InterPlugInMessage _InterPlugInMessage3 = new InterPlugInMessage();
                _InterPlugInMessage3.Name = "ConfigReg_0_SerWordLen";
                _InterPlugInMessage3.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage3.MessageInfo.Add("StringValue", (string)value);
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage3);
                _InterPlugInMessageEventArgs.SenderUid = this.Uid;
                NotifyInterPlugInMessage(_InterPlugInMessageEventArgs);

            }
            else if (propertyName.Contains("ConfigReg_0_BurstModeCnt"))
            {
                // BurstModeCnt sends its value as an integer under DecimalValue.
                char[] delimiterChars = { '_' };
                char[] arraySPORTCfgReg = propertyName.Split(delimiterChars)[1].ToCharArray();
                InterPlugInMessageEventArgs _InterPlugInMessageEventArgs = new InterPlugInMessageEventArgs();
                InterPlugInMessage _InterPlugInMessage = new InterPlugInMessage();
                _InterPlugInMessage.Name = "m_ConfigRegSelect";
                _InterPlugInMessage.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage.MessageInfo.Add("IntValue", (int)Char.GetNumericValue(arraySPORTCfgReg[5]));
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage);

                InterPlugInMessage _InterPlugInMessage2 = new InterPlugInMessage();
                _InterPlugInMessage2.Name = "m_ConfigRegSPORTSelect";
                _InterPlugInMessage2.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage2.MessageInfo.Add("CharValue", arraySPORTCfgReg[6]);
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage2);

                InterPlugInMessage _InterPlugInMessage3 = new InterPlugInMessage();
                _InterPlugInMessage3.Name = "ConfigReg_0_BurstModeCnt";
                _InterPlugInMessage3.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage3.MessageInfo.Add("DecimalValue", Convert.ToInt32(value, CultureInfo.InvariantCulture));
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage3);
                _InterPlugInMessageEventArgs.SenderUid = this.Uid;
                NotifyInterPlugInMessage(_InterPlugInMessageEventArgs);
            }
            else if (propertyName.Contains("ConfigReg_0_SlotWidth"))
            {
                // SlotWidth is the final branch; a ConfigReg name not matched by this point
                // results in no inter-plugin message.
                char[] delimiterChars = { '_' };
                char[] arraySPORTCfgReg = propertyName.Split(delimiterChars)[1].ToCharArray();
                InterPlugInMessageEventArgs _InterPlugInMessageEventArgs = new InterPlugInMessageEventArgs();
                InterPlugInMessage _InterPlugInMessage = new InterPlugInMessage();
                _InterPlugInMessage.Name = "m_ConfigRegSelect";
                _InterPlugInMessage.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage.MessageInfo.Add("IntValue", (int)Char.GetNumericValue(arraySPORTCfgReg[5]));
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage);

                InterPlugInMessage _InterPlugInMessage2 = new InterPlugInMessage();
                _InterPlugInMessage2.Name = "m_ConfigRegSPORTSelect";
                _InterPlugInMessage2.Direction = EInterPlugInMessageDirection.Samelevel;
                _InterPlugInMessage2.MessageInfo.Add("CharValue", arraySPORTCfgReg[6]);
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage2);

                InterPlugInMessage _InterPlugInMessage3 = new InterPlugInMessage();
                _InterPlugInMessage3.Name = "ConfigReg_0_SlotWidth";
                _InterPlugInMessage3.Direction = EInterPlugInMessageDirection.Samelevel;
                // Like the other integer cases, the value is parsed with the invariant culture
                // before the single send below.
                _InterPlugInMessage3.MessageInfo.Add("DecimalValue", Convert.ToInt32(value, CultureInfo.InvariantCulture));
                _InterPlugInMessageEventArgs.Messages.Add(_InterPlugInMessage3);
                _InterPlugInMessageEventArgs.SenderUid = this.Uid;
                NotifyInterPlugInMessage(_InterPlugInMessageEventArgs);
            }
        }
    }
}
