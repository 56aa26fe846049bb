/*
 * Applies a batch of plugin property changes to a schematic's state and answers with property
 * messages of its own. New properties are copied straight into fields. Updated properties are
 * matched by name and then stored, forwarded under this plugin's Uid, or used to update shared
 * bookkeeping. That bookkeeping covers enable and pin arrays, per-owner instance indices, delays,
 * channel lists and slot numbers, plus a heap flag and a range step that persist between calls.
 * Most replies collect in one outgoing args object that is sent part-way through. A few branches
 * notify on their own, and the later steps run after that send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.CodeGenerator;
using System.Globalization;

namespace DortaTor.Plugins.Schematics
{
    public abstract partial  class Sigma300BaseSchematics : BaseSchematic, IDisposable
    {
        /// <summary>
        /// Applies the new and updated plugin properties.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the same batch first, before anything below reads or changes
            // this class's fields.
            base.Configure(sender, args);

            // Collects the replies queued by the handlers below. It is sent once after slot
            // assignment. The OutputNameRequest and FixedAddressTableRequest steps send the same
            // object again, carrying every entry gathered up to that point.
            PluginPropertyChangedEventArgs monitoredProperties = new PluginPropertyChangedEventArgs();
            // Used only by the RequestSoftMuteState step, so the soft-mute replies go out in a
            // notification of their own instead of being mixed into monitoredProperties.
            PluginPropertyChangedEventArgs tempDeletedProperties = new PluginPropertyChangedEventArgs();

            // Each of these lines tests with Any and reads with Single, so a batch holding two new
            // properties with the same name throws InvalidOperationException. The (bool) cast
            // unboxes, so the value must arrive as a boxed bool; a string such as "true" or a
            // boxed int throws InvalidCastException, unlike the Convert-based reads further down.
            if (args.NewProperties.Any(x => x.Name.Equals("PowerOnDM0"))) { PowerOnDM0 = (bool)args.NewProperties.Single(x => x.Name.Equals("PowerOnDM0")).Value; }
            if (args.NewProperties.Any(x => x.Name.Equals("Power2KOnDM0"))) { Power2KOnDM0 = (bool)args.NewProperties.Single(x => x.Name.Equals("Power2KOnDM0")).Value; }
            if (args.NewProperties.Any(x => x.Name.Equals("SoftMute0DM0"))) { SoftMute0DM0 = (bool)args.NewProperties.Single(x => x.Name.Equals("SoftMute0DM0")).Value; }
            if (args.NewProperties.Any(x => x.Name.Equals("SoftMute1DM0"))) { SoftMute1DM0 = (bool)args.NewProperties.Single(x => x.Name.Equals("SoftMute1DM0")).Value; }
            if (args.NewProperties.Any(x => x.Name.Equals("SoftMute2DM0"))) { SoftMute2DM0 = (bool)args.NewProperties.Single(x => x.Name.Equals("SoftMute2DM0")).Value; }
            if (args.NewProperties.Any(x => x.Name.Equals("SoftMute3DM0"))) { SoftMute3DM0 = (bool)args.NewProperties.Single(x => x.Name.Equals("SoftMute3DM0")).Value; }
            // The DM1 flags follow the same pattern. A name that is absent from the batch leaves
            // its field at whatever it held before this call.
            if (args.NewProperties.Any(x => x.Name.Equals("PowerOnDM1"))) { PowerOnDM1 = (bool)args.NewProperties.Single(x => x.Name.Equals("PowerOnDM1")).Value; }
            if (args.NewProperties.Any(x => x.Name.Equals("Power2KOnDM1"))) { Power2KOnDM1 = (bool)args.NewProperties.Single(x => x.Name.Equals("Power2KOnDM1")).Value; }
            if (args.NewProperties.Any(x => x.Name.Equals("SoftMute0DM1"))) { SoftMute0DM1 = (bool)args.NewProperties.Single(x => x.Name.Equals("SoftMute0DM1")).Value; }
            if (args.NewProperties.Any(x => x.Name.Equals("SoftMute1DM1"))) { SoftMute1DM1 = (bool)args.NewProperties.Single(x => x.Name.Equals("SoftMute1DM1")).Value; }

            // Indexed names such as "OutputEnableDM0O[3]" are parsed here. Every test is a
            // separate if, so a name that contains more than one of the tested strings updates
            // more than one array.
            foreach (PluginProperty prop in args.NewProperties)
            {
                // Contains matches the text anywhere in the name, while the output source tests
                // below use StartsWith. So "XOutputEnableDM0O[1]" is accepted here, but
                // "XOutputSourceDM0OutPin[1]" would be ignored there.
                if (prop.Name.Contains("OutputEnableDM0O"))
                {
                    // The regex takes the text between the first "[" and the next "]", so
                    // "OutputEnableDM0O[3]" gives "3" and sets OutputEnableDM0[3]. A name without
                    // brackets yields an empty match and int.Parse throws FormatException. An
                    // index outside the array throws IndexOutOfRangeException.
                    int outputNumber = int.Parse(Regex.Match(prop.Name, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                    OutputEnableDM0[outputNumber] = (bool)prop.Value;
                }
                if (prop.Name.Contains("OutputEnableDM1O"))
                {
                    int outputNumber = int.Parse(Regex.Match(prop.Name, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                    OutputEnableDM1[outputNumber] = (bool)prop.Value;
                }
                if (prop.Name.Contains("OutputEnableAuxO"))
                {
                    int outputNumber = int.Parse(Regex.Match(prop.Name, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                    OutputEnableAux[outputNumber] = (bool)prop.Value;
                }
                // Output source entries fill the pin arrays: DM0 writes SelectedOutputPin, DM1
                // writes SelectedOutputPinDM1 and Aux writes SelectedOutputPinAux. For example,
                // "OutputSourceDM1OutPin[0]" with true sets SelectedOutputPinDM1[0].
                if (prop.Name.StartsWith("OutputSourceDM0OutPin", StringComparison.CurrentCulture))
                {
                    int outputNumber = int.Parse(Regex.Match(prop.Name, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                    SelectedOutputPin[outputNumber] = (bool)prop.Value;
                }
                if (prop.Name.StartsWith("OutputSourceDM1OutPin", StringComparison.CurrentCulture))
                {
                    int outputNumber = int.Parse(Regex.Match(prop.Name, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                    SelectedOutputPinDM1[outputNumber] = (bool)prop.Value;
                }
                if (prop.Name.StartsWith("OutputSourceAuxOutPin", StringComparison.CurrentCulture))
                {
                    int outputNumber = int.Parse(Regex.Match(prop.Name, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                    SelectedOutputPinAux[outputNumber] = (bool)prop.Value;
                }
                // Input enables use the same bracket parsing. For example, "InputEnableAuxI[2]"
                // with the value false clears InputEnableAux[2]. The value must be a boxed bool.
                if (prop.Name.Contains("InputEnableDM0I"))
                {
                    int inputNumber = int.Parse(Regex.Match(prop.Name, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                    InputEnableDM0[inputNumber] = (bool)prop.Value;
                }
                if (prop.Name.Contains("InputEnableDM1I"))
                {
                    int inputNumber = int.Parse(Regex.Match(prop.Name, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                    InputEnableDM1[inputNumber] = (bool)prop.Value;
                }
                if (prop.Name.Contains("InputEnableAuxI"))
                {
                    int inputNumber = int.Parse(Regex.Match(prop.Name, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                    InputEnableAux[inputNumber] = (bool)prop.Value;
                }
            }

            // From here on, new properties are read through Convert. A string "True" or a boxed
            // int 1 therefore also works for bool fields, and numeric strings or other numeric
            // types work for int fields. IsAppSupportedDM0 is copied into _IsAppSupportedDM0_, so
            // both hold the same value afterwards.
            if (args.NewProperties.Any(x => x.Name.Equals("IsAppSupportedDM0"))) { IsAppSupportedDM0 = Convert.ToBoolean(args.NewProperties.Single(x => x.Name.Equals("IsAppSupportedDM0")).Value); _IsAppSupportedDM0_ = IsAppSupportedDM0; }
            // Convert.ToString turns a null value into an empty string, so these lines never set
            // AddressPageDM0 or BitSelectDM0 to null.
            if (args.NewProperties.Any(x => x.Name.Equals("AddressPageDM0"))) { AddressPageDM0 = Convert.ToString(args.NewProperties.Single(x => x.Name.Equals("AddressPageDM0")).Value); }
            if (args.NewProperties.Any(x => x.Name.Equals("BitSelectDM0"))) { BitSelectDM0 = Convert.ToString(args.NewProperties.Single(x => x.Name.Equals("BitSelectDM0")).Value); }
            // Convert.ToInt32 rounds a double to the nearest even integer, so 2.5 becomes 2 and
            // 3.5 becomes 4. A null value gives 0, and a string that is not a number throws
            // FormatException.
            if (args.NewProperties.Any(x => x.Name.Equals("HeapSizeDM0"))) { HeapSizeDM0 = Convert.ToInt32(args.NewProperties.Single(x => x.Name.Equals("HeapSizeDM0")).Value); }
            if (args.NewProperties.Any(x => x.Name.Equals("AddressDM0"))) { AddressDM0 = Convert.ToInt32(args.NewProperties.Single(x => x.Name.Equals("AddressDM0")).Value); }
            if (args.NewProperties.Any(x => x.Name.Equals("LengthDM0"))) { LengthDM0 = Convert.ToInt32(args.NewProperties.Single(x => x.Name.Equals("LengthDM0")).Value); }
            if (args.NewProperties.Any(x => x.Name.Equals("TotalProgramLengthDM0"))) { TotalProgramLengthDM0 = Convert.ToInt32(args.NewProperties.Single(x => x.Name.Equals("TotalProgramLengthDM0")).Value); }
            if (args.NewProperties.Any(x => x.Name.Equals("TotalDataLengthDM0"))) { TotalDataLengthDM0 = Convert.ToInt32(args.NewProperties.Single(x => x.Name.Equals("TotalDataLengthDM0")).Value); }
            if (args.NewProperties.Any(x => x.Name.Equals("PageDM0"))) { PageDM0 = Convert.ToInt32(args.NewProperties.Single(x => x.Name.Equals("PageDM0")).Value); }
            // Convert.ToBoolean gives false for a null value and parses "True" or "False" strings
            // without regard to case.
            if (args.NewProperties.Any(x => x.Name.Equals("MuteDM0"))) { MuteDM0 = Convert.ToBoolean(args.NewProperties.Single(x => x.Name.Equals("MuteDM0")).Value); }
            if (args.NewProperties.Any(x => x.Name.Equals("MuteIo0DM0"))) { MuteIo0DM0 = Convert.ToBoolean(args.NewProperties.Single(x => x.Name.Equals("MuteIo0DM0")).Value); }
            if (args.NewProperties.Any(x => x.Name.Equals("MuteIo1DM0"))) { MuteIo1DM0 = Convert.ToBoolean(args.NewProperties.Single(x => x.Name.Equals("MuteIo1DM0")).Value); }
            if (args.NewProperties.Any(x => x.Name.Equals("PowerSupplyMuteIo0DM0"))) { PowerSupplyMuteIo0DM0 = Convert.ToBoolean(args.NewProperties.Single(x => x.Name.Equals("PowerSupplyMuteIo0DM0")).Value); }
            if (args.NewProperties.Any(x => x.Name.Equals("PowerSupplyMuteIo1DM0"))) { PowerSupplyMuteIo1DM0 = Convert.ToBoolean(args.NewProperties.Single(x => x.Name.Equals("PowerSupplyMuteIo1DM0")).Value); }
            if (args.NewProperties.Any(x => x.Name.Equals("IsWndVisibleDM0"))) { IsWndVisibleDM0 = Convert.ToBoolean(args.NewProperties.Single(x => x.Name.Equals("IsWndVisibleDM0")).Value); }
            if (args.NewProperties.Any(x => x.Name.Equals("IsSchematicsCompletedDM0"))) { IsSchematicsCompletedDM0 = Convert.ToBoolean(args.NewProperties.Single(x => x.Name.Equals("IsSchematicsCompletedDM0")).Value); }

            // The outer check only skips the loop when none of the four names is present. Inside,
            // every updated property is visited and matched by name again. MultFrequency has its
            // own if; the other three share an if/else-if chain.
            if (args.UpdatedProperties.Any(x => x.Name == "MultFrequency" || x.Name == "IsWndSelected" || x.Name == "IsWndReady" || x.Name == "OutputValuesDM0"))
            {
                foreach (PluginProperty updatedProperty in args.UpdatedProperties)
                {
                    if (updatedProperty.Name == "MultFrequency")
                    {
                        // AddMultipleDataResult builds the register data. GenerateTargetData is
                        // called only when that result is non-null and holds at least one item, so
                        // an empty result sends nothing to the target.
                        ICollection<DataResult> loadRegistersInfo = AddMultipleDataResult();
                        if (loadRegistersInfo != null && loadRegistersInfo.Count > 0)
                        {
                            GenerateTargetData(this, loadRegistersInfo);
                        }
                    }
                    if (updatedProperty.Name == "IsWndSelected")
                    {
                        // An application event carrying this plugin's Uid is raised before the
                        // registers are rebuilt, and a second event without a Uid follows
                        // afterwards. GetRegisters receives disableRegisterDownload,
                        // disablePLLReset and isSelfbootEnabled as they stand at this point.
                        ApplicationEventArgs myEvent = new ApplicationEventArgs(EApplicationEventType.Default, this.Uid);
                        NotifyApplicationOperationEvent(this, myEvent);
                        UpdateDeviceRegistersForWnd(GetRegisters(disableRegisterDownload, disablePLLReset, isSelfbootEnabled));
                        myEvent = new ApplicationEventArgs(EApplicationEventType.Default);

                        NotifyApplicationOperationEvent(this, myEvent);
                    }
                    else if (updatedProperty.Name == "IsWndReady")
                    {
                        // IsWndReady raises only the event carrying the Uid and then updates the
                        // registers. No second event follows, unlike the IsWndSelected branch.
                        ApplicationEventArgs myEvent = new ApplicationEventArgs(EApplicationEventType.Default, this.Uid);
                        NotifyApplicationOperationEvent(this, myEvent);
                        UpdateDeviceRegistersForWnd(GetRegisters(disableRegisterDownload, disablePLLReset, isSelfbootEnabled));
                    }
                    else if (updatedProperty.Name == "OutputValuesDM0")
                    {
                        // UpdateMPModeRegisters receives the incoming property first. The same
                        // value is then re-sent at once in its own notification, with this
                        // plugin's Uid as owner. That notification is separate from
                        // monitoredProperties, so it goes out before the main batch of replies.
                        UpdateMPModeRegisters(updatedProperty);
                        PluginPropertyChangedEventArgs myargs = new PluginPropertyChangedEventArgs();
                        myargs.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "OutputValuesDM0",
                            OwnerUid = Uid,
                            Value = updatedProperty.Value,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });

                        this.NotifyPropertyChanged(myargs);
                    }
                }
            }

            // The reply name joins "HeapIsUpdated" with the binding owner's Uid; for owner "A1"
            // the name is "HeapIsUpdatedA1". The value is _heapUpdatedFlag as it was before the
            // assignment just below sets it to true. So the first bind after a reset reports
            // false, and later binds report true until IsWndProfileUpdated clears the flag.
            if (args.UpdatedProperties.Any(x => x.Name == "IsAppBinded"))
            {
                monitoredProperties.UpdatedProperties.Add(
                            new PluginProperty()
                            {
                                Name = "HeapIsUpdated" + args.UpdatedProperties.Single(x => x.Name.Equals("IsAppBinded")).OwnerUid,
                                OwnerUid = Uid,
                                Value = _heapUpdatedFlag,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel

                            }
                        );
                _heapUpdatedFlag = true;
            }
            // The flag is cleared after the bind handling, so a batch holding both IsAppBinded and
            // IsWndProfileUpdated leaves the flag false.
            if (args.UpdatedProperties.Any(x => x.Name == "IsWndProfileUpdated"))
            {
                _heapUpdatedFlag = false;
            }
            // Any update with this name produces a HeapIsUpdatedDM0 reply whose value is true. The
            // incoming value is not read.
            if (args.UpdatedProperties.Any(x => x.Name == "OutputEnableSelectionDM0"))
            {
                monitoredProperties.UpdatedProperties.Add(
                    new PluginProperty()
                    {
                        Name = "HeapIsUpdatedDM0",
                        OwnerUid = Uid,
                        Value = true,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel

                    }
                );
            }
            // The Request handlers reply with the inverse of the stored field and leave the field
            // unchanged. They run before the field updates further down. So in a batch holding
            // both MuteIo0DM0Request and MuteIo0DM0, the State reply uses the old value: if
            // MuteIo0DM0 was false, the reply is true even though the same batch sets the field to
            // true.
            if (args.UpdatedProperties.Any(x => x.Name == "MuteIo0DM0Request"))
            {
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "MuteIo0DM0State",
                    OwnerUid = Uid,
                    Value = !MuteIo0DM0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            if (args.UpdatedProperties.Any(x => x.Name == "MuteIo1DM0Request"))
            {
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "MuteIo1DM0State",
                    OwnerUid = Uid,
                    Value = !MuteIo1DM0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            // The power-supply mute requests follow the same rule: the reply is the negated
            // current field, built before any same-batch update to that field.
            if (args.UpdatedProperties.Any(x => x.Name == "PowerSupplyMuteIo0DM0Request"))
            {
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "PowerSupplyMuteIo0DM0State",
                    OwnerUid = Uid,
                    Value = !PowerSupplyMuteIo0DM0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            if (args.UpdatedProperties.Any(x => x.Name == "PowerSupplyMuteIo1DM0Request"))
            {
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "PowerSupplyMuteIo1DM0State",
                    OwnerUid = Uid,
                    Value = !PowerSupplyMuteIo1DM0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            // The window-visible and schematics-completed requests work the same way: only the
            // State reply is queued, and the field stays as it is.
            if (args.UpdatedProperties.Any(x => x.Name == "IsWndVisibleDM0Request"))
            {
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "IsWndVisibleDM0State",
                    OwnerUid = Uid,
                    Value = !IsWndVisibleDM0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            if (args.UpdatedProperties.Any(x => x.Name == "IsSchematicsCompletedDM0Request"))
            {
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "IsSchematicsCompletedDM0State",
                    OwnerUid = Uid,
                    Value = !IsSchematicsCompletedDM0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Each of these updates stores the new value and echoes it as a "Control" property
            // owned by this plugin; for example, MuteDM0 = true yields MuteDM0Control = true. The
            // stored value is the one later Request handlers in following calls will invert.
            if (args.UpdatedProperties.Any(x => x.Name.Equals("MuteDM0")))
            {
                MuteDM0 = Convert.ToBoolean(args.UpdatedProperties.Single(x => x.Name.Equals("MuteDM0")).Value);
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "MuteDM0Control",
                    OwnerUid = Uid,
                    Value = MuteDM0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            // Because the field is assigned before the echo is built, the Control reply carries
            // the converted value. A string "False" therefore goes out as the bool false.
            if (args.UpdatedProperties.Any(x => x.Name.Equals("MuteIo0DM0")))
            {
                MuteIo0DM0 = Convert.ToBoolean(args.UpdatedProperties.Single(x => x.Name.Equals("MuteIo0DM0")).Value);
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "MuteIo0DM0Control",
                    OwnerUid = Uid,
                    Value = MuteIo0DM0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("MuteIo1DM0")))
            {
                MuteIo1DM0 = Convert.ToBoolean(args.UpdatedProperties.Single(x => x.Name.Equals("MuteIo1DM0")).Value);
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "MuteIo1DM0Control",
                    OwnerUid = Uid,
                    Value = MuteIo1DM0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("PowerSupplyMuteIo0DM0")))
            {
                PowerSupplyMuteIo0DM0 = Convert.ToBoolean(args.UpdatedProperties.Single(x => x.Name.Equals("PowerSupplyMuteIo0DM0")).Value);
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "PowerSupplyMuteIo0DM0Control",
                    OwnerUid = Uid,
                    Value = PowerSupplyMuteIo0DM0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("PowerSupplyMuteIo1DM0")))
            {
                PowerSupplyMuteIo1DM0 = Convert.ToBoolean(args.UpdatedProperties.Single(x => x.Name.Equals("PowerSupplyMuteIo1DM0")).Value);
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "PowerSupplyMuteIo1DM0Control",
                    OwnerUid = Uid,
                    Value = PowerSupplyMuteIo1DM0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("IsWndVisibleDM0")))
            {
                IsWndVisibleDM0 = Convert.ToBoolean(args.UpdatedProperties.Single(x => x.Name.Equals("IsWndVisibleDM0")).Value);
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "IsWndVisibleDM0Control",
                    OwnerUid = Uid,
                    Value = IsWndVisibleDM0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("IsSchematicsCompletedDM0")))
            {
                IsSchematicsCompletedDM0 = Convert.ToBoolean(args.UpdatedProperties.Single(x => x.Name.Equals("IsSchematicsCompletedDM0")).Value);
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "IsSchematicsCompletedDM0Control",
                    OwnerUid = Uid,
                    Value = IsSchematicsCompletedDM0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            #region Output enables
            // The block runs only if some updated name contains AddOutputEnableDM0 or
            // RemoveOutputEnableDM0. The flag list is then rebuilt for all outputs, even when
            // every such property is skipped by the checks inside.
            if (args.UpdatedProperties.Any(x => x.Name.Contains("AddOutputEnableDM0")) || args.UpdatedProperties.Any(x => x.Name.Contains("RemoveOutputEnableDM0")))
            {
                foreach (PluginProperty prop in args.UpdatedProperties)
                {
                    // Properties owned by this plugin are skipped, so its own replies coming back
                    // do not change state again. Empty or null values are skipped too. The value
                    // must be a string, or the cast throws InvalidCastException. The index comes
                    // from the value, not the name: "[5]" sets OutputEnableDM0[5].
                    if (prop.Name.Contains("AddOutputEnableDM0") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int outputEnableNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        OutputEnableDM0[outputEnableNumber] = true;
                        // The echo name has the number appended without brackets, for example
                        // "OutputEnableDM0O5".
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "OutputEnableDM0O" + outputEnableNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = true,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                    // When one batch holds an Add and a Remove for the same index, they are
                    // applied in collection order, so the later one decides the final state.
                    if (prop.Name.Contains("RemoveOutputEnableDM0") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int outputEnableNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        OutputEnableDM0[outputEnableNumber] = false;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "OutputEnableDM0O" + outputEnableNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = false,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                }
                // Each flag holds the inverse of its enable. With NumberOfOutputEnableDM0 = 3 and
                // enables {true, false, true}, the flags are OutputEnableDM0Flag0 false, Flag1
                // true and Flag2 false. The count must not exceed the array length, or indexing
                // throws.
                ICollection<PluginProperty> flags = new List<PluginProperty>();
                for (int index = 0; index < NumberOfOutputEnableDM0; index++)
                {
                    flags.Add(new PluginProperty
                    {
                        Name = "OutputEnableDM0Flag" + index.ToString(CultureInfo.CurrentCulture),
                        OwnerUid = Uid,
                        Value = !OutputEnableDM0[index],
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
                // The whole flag list goes out as the value of one property, OutputEnableDM0Flags,
                // alongside the individual echoes queued above.
                monitoredProperties.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "OutputEnableDM0Flags",
                    OwnerUid = Uid,
                    Value = flags,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // DM1 output enables repeat the DM0 handling on OutputEnableDM1, with echoes named
            // like "OutputEnableDM1O2".
            if (args.UpdatedProperties.Any(x => x.Name.Contains("AddOutputEnableDM1")) || args.UpdatedProperties.Any(x => x.Name.Contains("RemoveOutputEnableDM1")))
            {
                foreach (PluginProperty prop in args.UpdatedProperties)
                {
                    if (prop.Name.Contains("AddOutputEnableDM1") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int outputEnableNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        OutputEnableDM1[outputEnableNumber] = true;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "OutputEnableDM1O" + outputEnableNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = true,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                    if (prop.Name.Contains("RemoveOutputEnableDM1") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int outputEnableNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        OutputEnableDM1[outputEnableNumber] = false;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "OutputEnableDM1O" + outputEnableNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = false,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                }
                // Here the flag entries are named "Output0", "Output1" and so on, without a DM1
                // prefix. They are identified by the OutputEnableDM1Flags container that carries
                // them.
                ICollection<PluginProperty> flags = new List<PluginProperty>();
                for (int index = 0; index < NumberOfOutputEnableDM1; index++)
                {
                    flags.Add(new PluginProperty
                    {
                        Name = "Output" + index.ToString(CultureInfo.CurrentCulture),
                        OwnerUid = Uid,
                        Value = !OutputEnableDM1[index],
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
                monitoredProperties.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "OutputEnableDM1Flags",
                    OwnerUid = Uid,
                    Value = flags,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Aux output enables write OutputEnableAux and echo names such as "OutputEnableAuxO2".
            // Their flags, also named "Output" plus the index, travel inside OutputEnableAuxFlags.
            if (args.UpdatedProperties.Any(x => x.Name.Contains("AddOutputEnableAux")) || args.UpdatedProperties.Any(x => x.Name.Contains("RemoveOutputEnableAux")))
            {
                foreach (PluginProperty prop in args.UpdatedProperties)
                {
                    if (prop.Name.Contains("AddOutputEnableAux") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int outputEnableNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        OutputEnableAux[outputEnableNumber] = true;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "OutputEnableAuxO" + outputEnableNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = true,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                    if (prop.Name.Contains("RemoveOutputEnableAux") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int outputEnableNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        OutputEnableAux[outputEnableNumber] = false;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "OutputEnableAuxO" + outputEnableNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = false,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                }
                ICollection<PluginProperty> flags = new List<PluginProperty>();
                for (int index = 0; index < NumberOfOutputEnableAux; index++)
                {
                    flags.Add(new PluginProperty
                    {
                        Name = "Output" + index.ToString(CultureInfo.CurrentCulture),
                        OwnerUid = Uid,
                        Value = !OutputEnableAux[index],
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
                monitoredProperties.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "OutputEnableAuxFlags",
                    OwnerUid = Uid,
                    Value = flags,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            #endregion

            #region Output pins
            // Output pin requests set or clear entries of SelectedOutputPin, the DM0 pin array.
            // Echoes use the OutputSourceDM0OutPin prefix read from new properties earlier, but
            // without brackets, for example "OutputSourceDM0OutPin4".
            if (args.UpdatedProperties.Any(x => x.Name.Contains("AddOutputPinDM0")) || args.UpdatedProperties.Any(x => x.Name.Contains("RemoveOutputPinDM0")))
            {
                foreach (PluginProperty prop in args.UpdatedProperties)
                {
                    if (prop.Name.Contains("AddOutputPinDM0") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int outputPinNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        SelectedOutputPin[outputPinNumber] = true;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "OutputSourceDM0OutPin" + outputPinNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = true,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                    if (prop.Name.Contains("RemoveOutputPinDM0") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int outputPinNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        SelectedOutputPin[outputPinNumber] = false;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "OutputSourceDM0OutPin" + outputPinNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = false,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                }
                // DM0 pin flags are named "OutPin" plus the index and are inverted like the
                // enables, so a selected pin gives false.
                ICollection<PluginProperty> flags = new List<PluginProperty>();
                for (int index = 0; index < NumberOfSelectedOutputPinDM0; index++)
                {
                    flags.Add(new PluginProperty
                    {
                        Name = "OutPin" + index.ToString(CultureInfo.CurrentCulture),
                        OwnerUid = Uid,
                        Value = !SelectedOutputPin[index],
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
                monitoredProperties.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "SelectedOutputPinDM0Flags",
                    OwnerUid = Uid,
                    Value = flags,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // DM1 pins write SelectedOutputPinDM1 and echo under OutputSourceDM1OutPin. Their flag
            // entries are named "OutputPin" plus the index inside SelectedOutputPinDM1Flags.
            if (args.UpdatedProperties.Any(x => x.Name.Contains("AddOutputPinDM1")) || args.UpdatedProperties.Any(x => x.Name.Contains("RemoveOutputPinDM1")))
            {
                foreach (PluginProperty prop in args.UpdatedProperties)
                {
                    if (prop.Name.Contains("AddOutputPinDM1") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int outputPinNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        SelectedOutputPinDM1[outputPinNumber] = true;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "OutputSourceDM1OutPin" + outputPinNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = true,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                    if (prop.Name.Contains("RemoveOutputPinDM1") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int outputPinNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        SelectedOutputPinDM1[outputPinNumber] = false;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "OutputSourceDM1OutPin" + outputPinNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = false,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                }
                ICollection<PluginProperty> flags = new List<PluginProperty>();
                for (int index = 0; index < NumberOfSelectedOutputPinDM1; index++)
                {
                    flags.Add(new PluginProperty
                    {
                        Name = "OutputPin" + index.ToString(CultureInfo.CurrentCulture),
                        OwnerUid = Uid,
                        Value = !SelectedOutputPinDM1[index],
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
                monitoredProperties.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "SelectedOutputPinDM1Flags",
                    OwnerUid = Uid,
                    Value = flags,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Aux pins write SelectedOutputPinAux and echo under OutputSourceAuxOutPin. The
            // resulting flags go out as SelectedOutputPinAuxFlags.
            if (args.UpdatedProperties.Any(x => x.Name.Contains("AddOutputPinAux")) || args.UpdatedProperties.Any(x => x.Name.Contains("RemoveOutputPinAux")))
            {
                foreach (PluginProperty prop in args.UpdatedProperties)
                {
                    if (prop.Name.Contains("AddOutputPinAux") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int outputPinNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        SelectedOutputPinAux[outputPinNumber] = true;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "OutputSourceAuxOutPin" + outputPinNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = true,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                    if (prop.Name.Contains("RemoveOutputPinAux") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int outputPinNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        SelectedOutputPinAux[outputPinNumber] = false;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "OutputSourceAuxOutPin" + outputPinNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = false,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                }
                ICollection<PluginProperty> flags = new List<PluginProperty>();
                for (int index = 0; index < NumberOfSelectedOutputPinDM1; index++)
                {
                    flags.Add(new PluginProperty
                    {
                        Name = "OutputPin" + index.ToString(CultureInfo.CurrentCulture),
                        OwnerUid = Uid,
                        Value = !SelectedOutputPinAux[index],
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
                monitoredProperties.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "SelectedOutputPinAuxFlags",
                    OwnerUid = Uid,
                    Value = flags,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            #endregion

            #region Input enables
            // Input enables follow the same add/remove pattern. Here the flag entries reuse the
            // echo name format, "InputEnableDM0I" plus the index. An echo and a flag for the same
            // input share a name, but the echo sits directly in the batch while the flag sits
            // inside InputEnableDM0Flags.
            if (args.UpdatedProperties.Any(x => x.Name.Contains("AddInputEnableDM0")) || args.UpdatedProperties.Any(x => x.Name.Contains("RemoveInputEnableDM0")))
            {
                foreach (PluginProperty prop in args.UpdatedProperties)
                {
                    if (prop.Name.Contains("AddInputEnableDM0") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int inputEnableNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        InputEnableDM0[inputEnableNumber] = true;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "InputEnableDM0I" + inputEnableNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = true,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                    if (prop.Name.Contains("RemoveInputEnableDM0") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int inputEnableNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        InputEnableDM0[inputEnableNumber] = false;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "InputEnableDM0I" + inputEnableNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = false,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                }
                // The flags are inverted as for outputs: with NumberOfInputEnableDM0 = 2 and
                // enables {false, true}, InputEnableDM0I0 carries true and InputEnableDM0I1
                // carries false.
                ICollection<PluginProperty> flags = new List<PluginProperty>();
                for (int index = 0; index < NumberOfInputEnableDM0; index++)
                {
                    flags.Add(new PluginProperty
                    {
                        Name = "InputEnableDM0I" + index.ToString(CultureInfo.CurrentCulture),
                        OwnerUid = Uid,
                        Value = !InputEnableDM0[index],
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
                monitoredProperties.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "InputEnableDM0Flags",
                    OwnerUid = Uid,
                    Value = flags,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // DM1 inputs repeat the DM0 handling on InputEnableDM1, bounded by
            // NumberOfInputEnableDM1.
            if (args.UpdatedProperties.Any(x => x.Name.Contains("AddInputEnableDM1")) || args.UpdatedProperties.Any(x => x.Name.Contains("RemoveInputEnableDM1")))
            {
                foreach (PluginProperty prop in args.UpdatedProperties)
                {
                    if (prop.Name.Contains("AddInputEnableDM1") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int inputEnableNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        InputEnableDM1[inputEnableNumber] = true;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "InputEnableDM1I" + inputEnableNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = true,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                    if (prop.Name.Contains("RemoveInputEnableDM1") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int inputEnableNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        InputEnableDM1[inputEnableNumber] = false;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "InputEnableDM1I" + inputEnableNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = false,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                }
                ICollection<PluginProperty> flags = new List<PluginProperty>();
                for (int index = 0; index < NumberOfInputEnableDM1; index++)
                {
                    flags.Add(new PluginProperty
                    {
                        Name = "InputEnableDM1I" + index.ToString(CultureInfo.CurrentCulture),
                        OwnerUid = Uid,
                        Value = !InputEnableDM1[index],
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
                monitoredProperties.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "InputEnableDM1Flags",
                    OwnerUid = Uid,
                    Value = flags,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }

            // Aux inputs repeat the same handling on InputEnableAux, bounded by
            // NumberOfInputEnableAux.
            if (args.UpdatedProperties.Any(x => x.Name.Contains("AddInputEnableAux")) || args.UpdatedProperties.Any(x => x.Name.Contains("RemoveInputEnableAux")))
            {
                foreach (PluginProperty prop in args.UpdatedProperties)
                {
                    if (prop.Name.Contains("AddInputEnableAux") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int inputEnableNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        InputEnableAux[inputEnableNumber] = true;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "InputEnableAuxI" + inputEnableNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = true,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                    if (prop.Name.Contains("RemoveInputEnableAux") && prop.OwnerUid != Uid && !string.IsNullOrEmpty((string)prop.Value))
                    {
                        int inputEnableNumber = int.Parse(Regex.Match((string)prop.Value, @"(?<=\[)(.*?)(?=\])").Value, CultureInfo.CurrentCulture);
                        InputEnableAux[inputEnableNumber] = false;
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "InputEnableAuxI" + inputEnableNumber.ToString(CultureInfo.CurrentCulture),
                            OwnerUid = Uid,
                            Value = false,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                }
                ICollection<PluginProperty> flags = new List<PluginProperty>();
                for (int index = 0; index < NumberOfInputEnableAux; index++)
                {
                    flags.Add(new PluginProperty
                    {
                        Name = "InputEnableAuxI" + index.ToString(CultureInfo.CurrentCulture),
                        OwnerUid = Uid,
                        Value = !InputEnableAux[index],
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
                monitoredProperties.UpdatedProperties.Add(new PluginProperty
                {
                    Name = "InputEnableAuxFlags",
                    OwnerUid = Uid,
                    Value = flags,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
            }
            #endregion

            // The three clip properties are relayed with their name and value unchanged, but with
            // OwnerUid replaced by this plugin's Uid. Nothing is stored.
            if (args.UpdatedProperties.Any(x => x.Name.Equals("ClipDetectionFD")))
            {
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = args.UpdatedProperties.Single(x => x.Name.Equals("ClipDetectionFD")).Name,
                    Value = args.UpdatedProperties.Single(x => x.Name.Equals("ClipDetectionFD")).Value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    OwnerUid = Uid
                });
            }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("ClipDetectionREO")))
            {
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = args.UpdatedProperties.Single(x => x.Name.Equals("ClipDetectionREO")).Name,
                    Value = args.UpdatedProperties.Single(x => x.Name.Equals("ClipDetectionREO")).Value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    OwnerUid = Uid
                });
            }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("IsClipDetected")))
            {
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = args.UpdatedProperties.Single(x => x.Name.Equals("IsClipDetected")).Name,
                    Value = args.UpdatedProperties.Single(x => x.Name.Equals("IsClipDetected")).Value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    OwnerUid = Uid
                });
            }

            // Convert.ToInt32 lets the value arrive as a bool, a number or a numeric string. Only
            // a result of 1 (a true bool or 1) activates; any other number deactivates.
            if (args.UpdatedProperties.Any(x => x.Name.Equals("IsDM0InstanceActive")))
            {
                int isActive = Convert.ToInt32(args.UpdatedProperties.Single(x => x.Name.Equals("IsDM0InstanceActive")).Value);
                string ownerUid = Convert.ToString(args.UpdatedProperties.Single(x => x.Name.Equals("IsDM0InstanceActive")).OwnerUid);
                if (isActive == 1)
                {
                    if (!_instanceIndicesDM0.ContainsKey(ownerUid))
                    {
                        // The new index is the count before adding plus one, so indices start at
                        // 1: the first owner gets 1 and the second gets 2. Both replies are
                        // addressed to the activating owner's Uid rather than this plugin's. An
                        // owner that is already present gets no reply.
                        _instanceIndicesDM0.Add(ownerUid, _instanceIndicesDM0.Count + 1);
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "InstanceIndexDM0",
                            Value = _instanceIndicesDM0[ownerUid],
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            OwnerUid = ownerUid
                        });
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "InstanceCountDM0",
                            Value = _instanceIndicesDM0.Count,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            OwnerUid = ownerUid
                        });
                    }
                }
                else if (_instanceIndicesDM0.ContainsKey(ownerUid))
                {
                    // Deactivation only removes the owner. No reply is queued and the remaining
                    // owners keep their indices.
                    _instanceIndicesDM0.Remove(ownerUid);
                }
            }
            // DM1 instances are tracked in _instanceIndicesDM1 with the same 1-based numbering and
            // replies named InstanceIndexDM1 and InstanceCountDM1.
            if (args.UpdatedProperties.Any(x => x.Name.Equals("IsDM1InstanceActive")))
            {
                int isActive = Convert.ToInt32(args.UpdatedProperties.Single(x => x.Name.Equals("IsDM1InstanceActive")).Value);
                string ownerUid = Convert.ToString(args.UpdatedProperties.Single(x => x.Name.Equals("IsDM1InstanceActive")).OwnerUid);
                if (isActive == 1)
                {
                    if (!_instanceIndicesDM1.ContainsKey(ownerUid))
                    {
                        _instanceIndicesDM1.Add(ownerUid, _instanceIndicesDM1.Count + 1);
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "InstanceIndexDM1",
                            Value = _instanceIndicesDM1[ownerUid],
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            OwnerUid = ownerUid
                        });
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "InstanceCountDM1",
                            Value = _instanceIndicesDM1.Count,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            OwnerUid = ownerUid
                        });
                    }
                }
                else if (_instanceIndicesDM1.ContainsKey(ownerUid))
                {
                    _instanceIndicesDM1.Remove(ownerUid);
                }
            }

            // Verbose output level info is relayed under this plugin's Uid, as with the clip
            // properties, and is not stored.
            if (args.UpdatedProperties.Any(x => x.Name.Equals("OutputLevelInfoDM0Verbose")))
            {
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = args.UpdatedProperties.Single(x => x.Name.Equals("OutputLevelInfoDM0Verbose")).Name,
                    Value = args.UpdatedProperties.Single(x => x.Name.Equals("OutputLevelInfoDM0Verbose")).Value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    OwnerUid = Uid
                });
            }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("OutputLevelInfoDM1Verbose")))
            {
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = args.UpdatedProperties.Single(x => x.Name.Equals("OutputLevelInfoDM1Verbose")).Name,
                    Value = args.UpdatedProperties.Single(x => x.Name.Equals("OutputLevelInfoDM1Verbose")).Value,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    OwnerUid = Uid
                });
            }

            #region Delays
            if (args.UpdatedProperties.Any(x => x.Name.Equals("DelayAllocated")))
            {
                // The value must be a Dictionary<string, double>. For any other type the as-cast
                // yields null and First throws. Only the first entry is read, and its key selects
                // the delay bank.
                Dictionary<string, double> requestedDelay = args.UpdatedProperties.Single(x => x.Name.Equals("DelayAllocated")).Value as Dictionary<string, double>;
                string ownerUid = args.UpdatedProperties.Single(x => x.Name.Equals("DelayAllocated")).OwnerUid;
                int totalDelayDM1 = 0;
                int totalDelayDM0 = 0;
                double remainingDelay = 0d;
                string delayKey = requestedDelay.First().Key;
                // DM0Delay stores the amount under the owner in _delaysDM0. DM1DelayLeft and
                // DM1DelayRight both store under the same owner key in _delaysDM1, so a Right
                // request replaces an earlier Left amount from the same owner. Any other key
                // changes nothing but still produces an AvailableDelay reply.
                if (delayKey == "DM0Delay")
                {
                    if (!_delaysDM0.Any(x => x.Key == ownerUid))
                    {
                        // Convert.ToInt32 rounds to the nearest even integer, so a request of 12.5
                        // is stored as 12.
                        _delaysDM0.Add(ownerUid, Convert.ToInt32(requestedDelay.First().Value));
                    }
                    else
                    {
                        _delaysDM0[ownerUid] = Convert.ToInt32(requestedDelay.First().Value);
                    }
                }
                else if (delayKey == "DM1DelayLeft" || delayKey == "DM1DelayRight")
                {
                    if (!_delaysDM1.Any(x => x.Key == ownerUid))
                    {
                        _delaysDM1.Add(ownerUid, Convert.ToInt32(requestedDelay.First().Value));
                    }
                    else
                    {
                        _delaysDM1[ownerUid] = Convert.ToInt32(requestedDelay.First().Value);
                    }
                }
                // Totals are summed over all owners on every request, so they reflect the entry
                // just added or replaced.
                foreach (KeyValuePair<string, int> delay in _delaysDM0)
                {
                    totalDelayDM0 += delay.Value;
                }
                foreach (KeyValuePair<string, int> delay in _delaysDM1)
                {
                    totalDelayDM1 += delay.Value;
                }
                // The remaining amount per bank is the maximum minus the total, written back into
                // the dictionary from GetMaxDelayValue. With a DM0Delay maximum of 100 and owners
                // holding 30 and 45, the reply shows 25. The value is not clamped, so it goes
                // negative when the totals exceed the maximum. Banks absent from that dictionary
                // are left out.
                IDictionary<string, double> maxDelay = GetMaxDelayValue();
                if (maxDelay.Any(x => x.Key == "DM1Delay"))
                {
                    remainingDelay = maxDelay["DM1Delay"] - totalDelayDM1;
                    maxDelay["DM1Delay"] = remainingDelay == 0d ? 0d : remainingDelay;
                }
                if (maxDelay.Any(x => x.Key == "DM0Delay"))
                {
                    remainingDelay = maxDelay["DM0Delay"] - totalDelayDM0;
                    maxDelay["DM0Delay"] = remainingDelay == 0d ? 0d : remainingDelay;
                }
                // The AvailableDelay reply is addressed to the requesting owner, not to this
                // plugin.
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "AvailableDelay",
                    Value = maxDelay,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    OwnerUid = ownerUid
                });
            }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("DelayReleased")))
            {
                // A release needs the same Dictionary<string, double> shape as an allocation; only
                // its first key is checked and the amounts are ignored.
                Dictionary<string, double> releasedDelay = args.UpdatedProperties.Single(x => x.Name.Equals("DelayReleased")).Value as Dictionary<string, double>;
                string ownerUid = args.UpdatedProperties.Single(x => x.Name.Equals("DelayReleased")).OwnerUid;
                int totalDelayDM1 = 0;
                int totalDelayDM0 = 0;
                double remainingDelay = 0d;
                // The owner's entry is removed from the bank named by the key. Remaining amounts
                // are then recomputed as for an allocation: releasing the 45 in the example above
                // brings DM0Delay back to 70.
                if (releasedDelay.First().Key == "DM0Delay" && _delaysDM0.Any(x => x.Key == ownerUid))
                {
                    _delaysDM0.Remove(ownerUid);
                }
                if (releasedDelay.First().Key == "DM1DelayLeft" || releasedDelay.First().Key == "DM1DelayRight")
                {
                    if (_delaysDM1.Any(x => x.Key == ownerUid))
                    {
                        _delaysDM1.Remove(ownerUid);
                    }
                }
                foreach (KeyValuePair<string, int> delay in _delaysDM0)
                {
                    totalDelayDM0 += delay.Value;
                }
                foreach (KeyValuePair<string, int> delay in _delaysDM1)
                {
                    totalDelayDM1 += delay.Value;
                }
                IDictionary<string, double> maxDelay = GetMaxDelayValue();
                if (maxDelay.Any(x => x.Key == "DM1Delay"))
                {
                    remainingDelay = maxDelay["DM1Delay"] - totalDelayDM1;
                    maxDelay["DM1Delay"] = remainingDelay == 0d ? 0d : remainingDelay;
                }
                if (maxDelay.Any(x => x.Key == "DM0Delay"))
                {
                    remainingDelay = maxDelay["DM0Delay"] - totalDelayDM0;
                    maxDelay["DM0Delay"] = remainingDelay == 0d ? 0d : remainingDelay;
                }
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "AvailableDelay",
                    Value = maxDelay,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    OwnerUid = ownerUid
                });
            }
            #endregion

            // The selected core name is forwarded as CoreNameControl and RefreshCoreName is
            // called. This branch does not assign the CoreName field itself.
            if (args.UpdatedProperties.Any(x => x.Name.Equals("CoreNameSelected")))
            {
                string selectedCoreName = (string)args.UpdatedProperties.Single(x => x.Name.Equals("CoreNameSelected")).Value;
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "CoreNameControl",
                    OwnerUid = Uid,
                    Value = selectedCoreName,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
                RefreshCoreName();
            }

            // Updated properties use direct casts, so each value must arrive boxed with the exact
            // type: string for the page and bit selections, int for sizes, addresses and page, and
            // bool for flags. A boxed long or a string "1" throws InvalidCastException. None of
            // these assignments queue a reply.
            if (args.UpdatedProperties.Any(x => x.Name.Equals("AddressPageDM0"))) { AddressPageDM0 = (string)args.UpdatedProperties.Single(x => x.Name.Equals("AddressPageDM0")).Value; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("BitSelectDM0"))) { BitSelectDM0 = (string)args.UpdatedProperties.Single(x => x.Name.Equals("BitSelectDM0")).Value; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("HeapSizeDM0"))) { HeapSizeDM0 = (int)args.UpdatedProperties.Single(x => x.Name.Equals("HeapSizeDM0")).Value; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("AddressDM0"))) { AddressDM0 = (int)args.UpdatedProperties.Single(x => x.Name.Equals("AddressDM0")).Value; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("LengthDM0"))) { LengthDM0 = (int)args.UpdatedProperties.Single(x => x.Name.Equals("LengthDM0")).Value; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("TotalProgramLengthDM0"))) { TotalProgramLengthDM0 = (int)args.UpdatedProperties.Single(x => x.Name.Equals("TotalProgramLengthDM0")).Value; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("TotalDataLengthDM0"))) { TotalDataLengthDM0 = (int)args.UpdatedProperties.Single(x => x.Name.Equals("TotalDataLengthDM0")).Value; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("PageDM0"))) { PageDM0 = (int)args.UpdatedProperties.Single(x => x.Name.Equals("PageDM0")).Value; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("PowerOnDM0"))) { PowerOnDM0 = (bool)args.UpdatedProperties.Single(x => x.Name.Equals("PowerOnDM0")).Value; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("Power2KOnDM0"))) { Power2KOnDM0 = (bool)args.UpdatedProperties.Single(x => x.Name.Equals("Power2KOnDM0")).Value; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("SoftMute0DM0"))) { SoftMute0DM0 = (bool)args.UpdatedProperties.Single(x => x.Name.Equals("SoftMute0DM0")).Value; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("SoftMute1DM0"))) { SoftMute1DM0 = (bool)args.UpdatedProperties.Single(x => x.Name.Equals("SoftMute1DM0")).Value; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("SoftMute2DM0"))) { SoftMute2DM0 = (bool)args.UpdatedProperties.Single(x => x.Name.Equals("SoftMute2DM0")).Value; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("SoftMute0DM1"))) { SoftMute0DM1 = (bool)args.UpdatedProperties.Single(x => x.Name.Equals("SoftMute0DM1")).Value; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("SoftMute1DM1"))) { SoftMute1DM1 = (bool)args.UpdatedProperties.Single(x => x.Name.Equals("SoftMute1DM1")).Value; }
            // IsAppSupportedDM0 also updates _IsAppSupportedDM0_ here, so the two stay equal
            // whether the value came as new or updated.
            if (args.UpdatedProperties.Any(x => x.Name.Equals("IsAppSupportedDM0"))) { IsAppSupportedDM0 = (bool)args.UpdatedProperties.Single(x => x.Name.Equals("IsAppSupportedDM0")).Value; _IsAppSupportedDM0_ = IsAppSupportedDM0; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("SoftMute3DM0"))) { SoftMute3DM0 = (bool)args.UpdatedProperties.Single(x => x.Name.Equals("SoftMute3DM0")).Value; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("PowerOnDM1"))) { PowerOnDM1 = (bool)args.UpdatedProperties.Single(x => x.Name.Equals("PowerOnDM1")).Value; }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("Power2KOnDM1"))) { Power2KOnDM1 = (bool)args.UpdatedProperties.Single(x => x.Name.Equals("Power2KOnDM1")).Value; }

            #region Channel allocation
            // Each owner has a list of channel numbers in _allocatedChannels. The entry is created
            // empty on the owner's first request, so a first request for 0 leaves an empty entry
            // with no reply.
            if (args.UpdatedProperties.Any(x => x.Name.Equals("RequestedChannelCount")))
            {
                string ownerUid = args.UpdatedProperties.Single(x => x.Name.Equals("RequestedChannelCount")).OwnerUid;
                int requestedCount = Convert.ToInt32(args.UpdatedProperties.Single(x => x.Name.Equals("RequestedChannelCount")).Value);
                if (!_allocatedChannels.Any(x => x.Key == ownerUid))
                {
                    _allocatedChannels.Add(ownerUid, new List<int>());
                }
                int currentCount = _allocatedChannels.Single(x => x.Key == ownerUid).Value.Count;
                // ownerChannels is the list stored in the dictionary, so adding to or removing
                // from it changes the owner's allocation directly.
                List<int> ownerChannels = _allocatedChannels.Single(x => x.Key == ownerUid).Value;
                // Shrinking takes channels from the end of the owner's list. With [0, 1, 2] and a
                // request for 1, releasedChannels becomes [2, 1] and the list becomes [0]. Remove
                // deletes the first occurrence of the value, which is the last item when the list
                // holds no duplicates.
                if (requestedCount < currentCount)
                {
                    List<int> releasedChannels = new List<int>();
                    for (int channel = requestedCount; channel < currentCount; channel++)
                    {
                        releasedChannels.Add(ownerChannels.Last());
                        ownerChannels.Remove(ownerChannels.Last());
                    }
                    // The released numbers are sent under "AllocatedChannels" plus the owner's
                    // Uid. A request for 0 instead drops the owner's entry entirely and sends no
                    // reply.
                    if (requestedCount != 0)
                    {
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "AllocatedChannels" + ownerUid,
                            Value = releasedChannels,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                    else
                    {
                        _allocatedChannels.Remove(ownerUid);
                    }
                }
                else if (requestedCount > currentCount)
                {
                    // Growing picks the lowest number not held by any owner, this one included.
                    // For example, A holds [0, 1] and B holds [2]; when A asks for 3, the scan
                    // passes 0, 1 and 2 and picks 3. A then holds [0, 1, 3] and the reply is [3].
                    // channelNumber carries over between picks because every number below it was
                    // already taken.
                    List<int> newChannels = new List<int>();
                    int channelNumber = 0;
                    for (int channel = currentCount; channel < requestedCount; channel++)
                    {
                        while (_allocatedChannels.Any(x => x.Value.Contains(channelNumber)))
                        {
                            channelNumber++;
                        }
                        newChannels.Add(channelNumber);
                        ownerChannels.Add(channelNumber);
                    }
                    // Growing and shrinking reply under the same name and carry only the changed
                    // numbers, not the owner's full list. A request equal to the current count
                    // changes nothing and sends nothing.
                    monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "AllocatedChannels" + ownerUid,
                        Value = newChannels,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
            }
            // The total is the sum of all owners' list lengths. The incoming value is ignored.
            if (args.UpdatedProperties.Any(x => x.Name.Equals("GetTotalChannelCount")))
            {
                int totalChannelCount = 0;
                foreach (KeyValuePair<string, List<int>> channels in _allocatedChannels)
                {
                    totalChannelCount += channels.Value.Count;
                }
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "TotalChannelCount",
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    Value = totalChannelCount
                });
            }
            #endregion

            #region Slot assignment
            if (args.UpdatedProperties.Any(x => x.Name.Equals("SlotSelection")))
            {
                string ownerUid = args.UpdatedProperties.Single(x => x.Name.Equals("SlotSelection")).OwnerUid;
                // The value is parsed with the invariant culture. 999 asks for a new slot, -1
                // releases the owner's slot, and any other number asks to move to that slot.
                int slotIndex = Convert.ToInt32(args.UpdatedProperties.Single(x => x.Name.Equals("SlotSelection")).Value, CultureInfo.InvariantCulture);
                if (slotIndex == 999)
                {
                    // An owner that already has a slot gets no reply. A new owner receives the
                    // lowest unused number: with slots {A:0, B:2}, the newcomer gets 1. SlotCount
                    // and the owner's own SlotIndex are both queued.
                    if (!_slotAssignments.Any(x => x.Key == ownerUid))
                    {
                        int freeSlot = 0;
                        while (_slotAssignments.Any(x => x.Value == freeSlot))
                        {
                            freeSlot++;
                        }
                        _slotAssignments.Add(ownerUid, freeSlot);
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "SlotCount",
                            OwnerUid = Uid,
                            Value = _slotAssignments.Count,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "SlotIndex" + ownerUid,
                            OwnerUid = Uid,
                            Value = freeSlot,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                }
                else if (slotIndex == -1)
                {
                    if (_slotAssignments.Any(x => x.Key == ownerUid))
                    {
                        // The owner's slot is read before removal, because the shift below needs
                        // it. An owner with no slot is ignored without reply.
                        int releasedSlot = _slotAssignments.Single(x => x.Key == ownerUid).Value;
                        _slotAssignments.Remove(_slotAssignments.Single(x => x.Key == ownerUid));
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "SlotCount",
                            OwnerUid = Uid,
                            Value = _slotAssignments.Count,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                        // The loop iterates over a copy because entries are removed and re-added
                        // inside it. Every slot above the released one moves down by one. For
                        // example, with A0, B1, C2, releasing B leaves A0 and C1, and SlotIndexC =
                        // 1 is queued.
                        foreach (KeyValuePair<string, int> slot in new Dictionary<string, int>(_slotAssignments))
                        {
                            if (slot.Value > releasedSlot)
                            {
                                int newSlot = slot.Value - 1;
                                _slotAssignments.Remove(slot);
                                _slotAssignments.Add(slot.Key, newSlot);
                                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                                {
                                    Name = "SlotIndex" + slot.Key,
                                    OwnerUid = Uid,
                                    Value = newSlot,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                                });
                            }
                        }
                    }
                }
                else
                {
                    if (!_slotAssignments.Any(x => x.Key == ownerUid))
                    {
                        // An owner without a slot ends the whole method here. The main notify and
                        // every step after it are skipped for this call, including the range
                        // update and read-back check.
                        return;
                    }
                    // A move only happens when the target slot is held by someone; otherwise
                    // nothing changes and no reply is queued. The two owners swap: A at 0 asking
                    // for 2, held by B, leaves A at 2 and B at 0. Only the requester's new index
                    // is queued, as SlotIndexA = 2.
                    if (_slotAssignments.Any(x => x.Value == slotIndex))
                    {
                        KeyValuePair<string, int> ownerSlot = _slotAssignments.Single(x => x.Key == ownerUid);
                        KeyValuePair<string, int> occupiedSlot = _slotAssignments.Single(x => x.Value == slotIndex);
                        _slotAssignments.Remove(ownerSlot);
                        _slotAssignments.Remove(occupiedSlot);
                        _slotAssignments.Add(ownerSlot.Key, occupiedSlot.Value);
                        _slotAssignments.Add(occupiedSlot.Key, ownerSlot.Value);
                        monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = "SlotIndex" + ownerSlot.Key,
                            OwnerUid = Uid,
                            Value = occupiedSlot.Value,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel
                        });
                    }
                }
            }
            #endregion

            // The reply batch goes out when it holds any entry. It is also sent when the incoming
            // args carry deletions, in which case it may go out empty.
            if (monitoredProperties.UpdatedProperties.Any() || monitoredProperties.NewProperties.Any() || args.DeletedProperties.Any())
            {
                this.NotifyPropertyChanged(monitoredProperties);
            }

            // CoreName from new properties is applied after the main send, so no reply already
            // sent in this call reflects it. RefreshCoreName runs right after the assignment.
            if (args.NewProperties.Any(x => x.Name.Equals("CoreName")))
            {
                CoreName = (string)args.NewProperties.Single(x => x.Name.Equals("CoreName")).Value;
                RefreshCoreName();
            }

            if (args.UpdatedProperties.Any(x => x.Name.Equals("OutputNameRequest")))
            {
                // The value must be a string; a null value makes Replace throw
                // NullReferenceException.
                string outputName = (string)args.UpdatedProperties.Single(x => x.Name.Equals("OutputNameRequest")).Value;
                // Removes the word "Output" from the name to get the key for the framework's text.
                // For example, "Output3" becomes "3".
                outputName = outputName.Replace("Output", string.Empty);
                // The text returned by _frameWork.GetText for the trimmed key is what gets sent as
                // OutputNameControl.
                string outputText = _frameWork.GetText(outputName);
                monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "OutputNameControl",
                    OwnerUid = Uid,
                    Value = outputText,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
                // This sends monitoredProperties again, so every reply queued earlier in this call
                // goes out a second time together with OutputNameControl.
                this.NotifyPropertyChanged(monitoredProperties);
            }

            // Start and end reset to 0 on each call and change only when present in the batch. The
            // step comes from _rangeStep, which keeps the last value received. UpdateAddressRange
            // runs on every call that reaches this point; with no range property it receives 0, 0
            // and the stored step.
            uint rangeStart = 0u;
            uint rangeEnd = 0u;
            if (args.UpdatedProperties.Any(x => x.Name.Equals("RangeStart")))
            {
                // The (uint) cast unboxes, so the value must be a boxed uint; a boxed int throws
                // InvalidCastException. RangeStep likewise needs a boxed int.
                rangeStart = (uint)args.UpdatedProperties.Single(x => x.Name.Equals("RangeStart")).Value;
            }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("RangeEnd")))
            {
                rangeEnd = (uint)args.UpdatedProperties.Single(x => x.Name.Equals("RangeEnd")).Value;
            }
            if (args.UpdatedProperties.Any(x => x.Name.Equals("RangeStep")))
            {
                _rangeStep = (int)args.UpdatedProperties.Single(x => x.Name.Equals("RangeStep")).Value;
            }
            UpdateAddressRange(rangeStart, rangeEnd, _rangeStep);

            // Read-back checking needs three things: a LoadRegistersFirst property in the batch,
            // at least one property from another owner, and a sender that implements
            // ITargetCommunicator.
            if (args.UpdatedProperties.Any(x => x.Name.Equals("LoadRegistersFirst")) && args.UpdatedProperties.Any(x => x.OwnerUid != Uid) && sender is ITargetCommunicator)
            {
                bool allMatched = true;
                // Every non-null updated property in the batch is treated as a byte array, so each
                // must carry a byte[] value; otherwise the cast throws.
                foreach (PluginProperty updatedProperty in args.UpdatedProperties)
                {
                    if (updatedProperty != null)
                    {
                        byte[] ValueArray = (byte[])updatedProperty.Value;
                        // Reverse works on the property's own array, so the incoming property's
                        // byte order is changed for anyone who reads it later. Bytes {0x01, 0x02,
                        // 0x03} become {3, 2, 1} and then the doubles 3.0, 2.0 and 1.0.
                        System.Array.Reverse(updatedProperty.Value as byte[], 0, ValueArray.Length);
                        List<double> doubleList = new List<double>();
                        int j = 0;
                        for (j = 0; j < (updatedProperty.Value as byte[]).Length; j++)
                        {
                            doubleList.Add(Convert.ToDouble((updatedProperty.Value as byte[])[j]));
                        }
                        // j restarts at 0 for each property but not for each parameter. If two
                        // parameters share the property's name, the second continues from where
                        // the first stopped.
                        j = 0;
                        foreach (IParameter p in LoadRegistersFirst)
                        {
                            // Only parameters whose name equals the property name are compared.
                            // Each must be a NumericArrayParameter and hold no more values than
                            // the property has bytes, or indexing throws.
                            if (updatedProperty.Name == p.Name)
                            {
                                bool matched = true;
                                // Values are compared in order. {3, 2, 1} against the received {3,
                                // 2, 1} matches. {3, 5, 1} stops with j = 1, so the message reads
                                // "mismatch at index 1".
                                foreach (double value in (p as NumericArrayParameter).Values)
                                {
                                    if (value != doubleList[j])
                                    {
                                        matched = false;
                                        allMatched = false;
                                        break;
                                    }
                                    j++;
                                }
                                if (matched)
                                {
                                    DisplayGeneralInfoMessage(p.Name + " read back successfully");
                                }
                                else
                                {
                                    DisplayGeneralInfoMessage(p.Name + " read back mismatch at index " + j.ToString());
                                }
                            }
                        }
                    }
                }
                // One summary error follows the per-parameter messages when any comparison failed.
                // A batch with no matching parameter produces no message at all.
                if (!allMatched)
                {
                    DisplayGeneralErrorMessage("Read back verification failed");
                }
            }

            if (args.UpdatedProperties.Any(x => x.Name.Equals("RequestSoftMuteState")))
            {
                // RequestSoftMuteState is answered with the current SoftMute3DM0 and PowerOnDM1
                // values, sent immediately through tempDeletedProperties rather than through
                // monitoredProperties.
                tempDeletedProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "SoftMute3DM0State",
                    OwnerUid = Uid,
                    Value = SoftMute3DM0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
                tempDeletedProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "PowerOnDM1State",
                    OwnerUid = Uid,
                    Value = PowerOnDM1,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel
                });
                this.NotifyPropertyChanged(tempDeletedProperties);
            }

            if (args.UpdatedProperties.Any(x => x.Name.Equals("FixedAddressTableRequest")))
            {
                // Each reply is added only when its source is non-null. PopulateParameterTable
                // turns the parameter list into the string sent as FixedAddressTable.
                if (FixedAddressTableParametersList != null)
                {
                    string val = PopulateParameterTable(FixedAddressTableParametersList);
                    monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "FixedAddressTable",
                        Value = val,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
                if (DM1TargetPack != null)
                {
                    monitoredProperties.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = "DM1TargetPackAddress",
                        Value = DM1TargetPack.Address,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel
                    });
                }
                // This sends monitoredProperties once more, with every reply queued so far in this
                // call, even when neither table reply was added.
                this.NotifyPropertyChanged(monitoredProperties);
            }
        }
    }
}
