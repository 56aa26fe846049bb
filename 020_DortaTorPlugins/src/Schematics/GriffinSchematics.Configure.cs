/*
 * Applies property changes that reach this schematic plugin to its private state, and turns them
 * into a second batch of properties owned by the plugin. Configure first lets the base class
 * handle the incoming change. It then reads UpdatedProperties section by section, storing values
 * in fields and adding derived or forwarded properties to one shared subCoreArgs batch. That batch
 * is dispatched once in the middle, either as a recursive Configure when it adds or deletes
 * properties or through base.Configure otherwise, and a notification follows. Only after that are
 * NewProperties read to set the same fields, so state set from new properties never enters this
 * call's outgoing batch. A final section may notify a second time with the same, larger batch.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.Plugins.Cores.Sharc.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Schematics
{
	public sealed partial class GriffinSchematics : BaseSchematic, INotifyPlugin
	{
		/// <summary>
		/// Most sections pair Any with Single on the same name, so a batch that carries one of
		/// these names twice throws InvalidOperationException. Values are cast or converted per
		/// section, so a value of an unexpected type throws InvalidCastException or a conversion
		/// exception.
		/// </summary>
		public override void Configure(object sender, PluginPropertyChangedEventArgs args)
		{
			// Base handling runs before any field here changes. The batch built below goes back to
			// base only at the dispatch step.
			base.Configure(sender, args);

			#region DpiSai RX Flags

			// Collects everything this call derives. It keeps the caller's undo setting unless the
			// SelectedCore section clears it, and every section shares it up to the final
			// notification.
			PluginPropertyChangedEventArgs subCoreArgs = new PluginPropertyChangedEventArgs
			{
				IsUndoRequired = args.IsUndoRequired
			};

			// nameof yields member names, so this matches any updated property whose name contains
			// the literal text SAI1, SAI2 or SAI3 (case-sensitive), not the resource strings. The
			// TX region below uses the same test.
			if (args.UpdatedProperties.Any(x => x.Name.Contains(nameof(Resources.SAI1))) ||
			    args.UpdatedProperties.Any(x => x.Name.Contains(nameof(Resources.SAI2))) ||
			    args.UpdatedProperties.Any(x => x.Name.Contains(nameof(Resources.SAI3))))
			{
				foreach (PluginProperty updatedProp in args.UpdatedProperties)
				{
					// Only changes from other plugins with a non-empty string value are parsed.
					// Properties this plugin emitted carry its own Uid and are skipped, so the
					// recursive Configure below does not reflag them. The cast throws if Value is
					// not a string.
					if (updatedProp.Name.Contains(@"RX") &&
						updatedProp.OwnerUid != Uid &&
						!string.IsNullOrEmpty((string) updatedProp.Value))
					{
						// Takes the first run of digits in the value as the index, so a value such
						// as Core 3 gives 3. A value with no digits gives an empty match, and
						// int.Parse then throws. The index must fall inside _sai.
						int sai = int.Parse(Regex.Match((string) updatedProp.Value, @"\d+").Value, CultureInfo.CurrentCulture);

						// An RX entry sets the index true here and a TX entry below sets it false.
						// A name containing both texts runs both branches and ends false.
						_sai[sai] = true;

						subCoreArgs.UpdatedProperties.Add(new PluginProperty
						{
							Name = $"{Resources.RX}{sai}",
							OwnerUid = Uid,
							Value = true,
							PropertyType = EPluginPropertyType.PluginSpecific,
							UpdateDirection = EPropertyUpdateDirection.Samelevel
						});
					}

					// A TX entry clears the same index but still emits an RX-prefixed property,
					// with value false.
					if (updatedProp.Name.Contains(@"TX") &&
							 updatedProp.OwnerUid != Uid &&
							 !string.IsNullOrEmpty((string) updatedProp.Value))
					{
						int sai = int.Parse(Regex.Match((string) updatedProp.Value, @"\d+").Value, CultureInfo.CurrentCulture);

						_sai[sai] = false;

						subCoreArgs.UpdatedProperties.Add(new PluginProperty
						{
							Name = $"{Resources.RX}{sai}",
							OwnerUid = Uid,
							Value = false,
							PropertyType = EPluginPropertyType.PluginSpecific,
							UpdateDirection = EPropertyUpdateDirection.Samelevel
						});
					}
				}

				// Rebuilds the full flag list from _coresNumber as it stands before the DPI
				// section below updates it in this call. Each entry is inverted: with _coresNumber
				// 3 and only _sai[1] true, the values are true, false, true.
				ICollection<PluginProperty> properties = new List<PluginProperty>();
				for (int i = 0; i < _coresNumber; ++i)
				{
					properties.Add(new PluginProperty
					{
						Name = $"{Resources.RX}{i}",
						OwnerUid = Uid,
						Value = !_sai[i],
						PropertyType = EPluginPropertyType.PluginSpecific,
						UpdateDirection = EPropertyUpdateDirection.SamelevelOutput
					});
				}

				// The whole list travels as one property whose Value is the collection, next to
				// the per-index properties added above.
				subCoreArgs.UpdatedProperties.Add(new PluginProperty
				{
					Name = Resources.DpiSaiRX,
					OwnerUid = Uid,
					Value = properties,
					PropertyType = EPluginPropertyType.PluginSpecific,
					UpdateDirection = EPropertyUpdateDirection.SamelevelOutput
				});
			}
			

			#endregion DpiSai RX Flags

			#region DpiSai TX Flags

			// Same trigger as the RX region, but this one tracks _saiTxExist and emits TX-prefixed
			// properties. Both regions walk the same batch, so each matching entry updates both
			// arrays.
			if (args.UpdatedProperties.Any(x => x.Name.Contains(nameof(Resources.SAI1))) ||
			    args.UpdatedProperties.Any(x => x.Name.Contains(nameof(Resources.SAI2))) ||
			    args.UpdatedProperties.Any(x => x.Name.Contains(nameof(Resources.SAI3))))
			{
				foreach (PluginProperty updatedProp in args.UpdatedProperties)
				{
					if (updatedProp.Name.Contains(@"RX") &&
						updatedProp.OwnerUid != Uid &&
						!string.IsNullOrEmpty((string) updatedProp.Value))
					{
						// Parses the index the same way as the RX region, so the same value drives
						// both _sai and _saiTxExist.
						int sai = int.Parse(Regex.Match((string) updatedProp.Value, @"\d+").Value, CultureInfo.CurrentCulture);

						_saiTxExist[sai] = true;

						subCoreArgs.UpdatedProperties.Add(new PluginProperty
						                        {
							                        Name = $"{Resources.TX}{sai}",
							                        OwnerUid = Uid,
							                        Value = true,
							                        PropertyType = EPluginPropertyType.PluginSpecific,
							                        UpdateDirection = EPropertyUpdateDirection.Samelevel
						                        });
					}

					if (updatedProp.Name.Contains(@"TX") &&
						     updatedProp.OwnerUid != Uid &&
						     !string.IsNullOrEmpty((string) updatedProp.Value))
					{
						int sai = int.Parse(Regex.Match((string) updatedProp.Value, @"\d+").Value, CultureInfo.CurrentCulture);

						_saiTxExist[sai] = false;

						subCoreArgs.UpdatedProperties.Add(new PluginProperty
						                        {
							                        Name = $"{Resources.TX}{sai}",
							                        OwnerUid = Uid,
							                        Value = false,
							                        PropertyType = EPluginPropertyType.PluginSpecific,
							                        UpdateDirection = EPropertyUpdateDirection.Samelevel
						                        });
					}

					// Each incoming SaiTxSelection entry that converts to true adds another
					// SaiTxExistFlags list, so duplicates in the batch produce duplicate lists.
					// Convert.ToBoolean throws on values it cannot convert.
					if (updatedProp.Name.Contains(nameof(SchematicProperties.SaiTxSelection)) &&
					         updatedProp.OwnerUid != Uid &&
					         Convert.ToBoolean(updatedProp.Value, CultureInfo.InvariantCulture))
					{
						// Prop for Schematics
						ICollection<PluginProperty> properties = new List<PluginProperty>();
						// Uses _coresNumberUpdatedFlag as it stood before the Cores section of
						// this call. Each entry carries the RX prefix but holds the inverted TX
						// existence flag.
						for (int i = 0; i < _coresNumberUpdatedFlag; ++i)
						{
							properties.Add(new PluginProperty
							{
								Name = $"{Resources.RX}{i}",
								OwnerUid = Uid,
								Value = !_saiTxExist[i],
								PropertyType = EPluginPropertyType.PluginSpecific,
								UpdateDirection = EPropertyUpdateDirection.SamelevelOutput
							});
						}

						subCoreArgs.UpdatedProperties.Add(new PluginProperty
						{
							Name = nameof(SchematicProperties.SaiTxExistFlags),
							OwnerUid = Uid,
							Value = properties,
							PropertyType = EPluginPropertyType.PluginSpecific,
							UpdateDirection = EPropertyUpdateDirection.SamelevelOutput
						});
					}
				}

				// count becomes one past the highest index set true, not the number of true
				// entries. With only indices 0 and 5 set, count is 6; with none set it stays 0.
				// The loop reads indices 0 to 127, so _saiTxExist must hold at least 128 entries.
				uint count = 0;
				for (int i = 0; i < 128; ++i)
				{
					if (_saiTxExist[i])
					{
						count = (uint)(i + 1);
					}
				}

				// Published on every pass through this region, even when no flag changed in this
				// batch.
				subCoreArgs.UpdatedProperties.Add(new PluginProperty
				{
					Name = Resources.NumberOfCores,
					OwnerUid = Uid,
					Value = count,
					PropertyType = EPluginPropertyType.PluginSpecific,
					UpdateDirection = EPropertyUpdateDirection.Samelevel
				});
			}

			#endregion DpiSai TX Flags

			#region XCVR Frequency

			// From here to the DPI section, values are only stored in fields and nothing is added
			// to subCoreArgs.
			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.XcvrICMCFrequency)))
			{
				// Converted with InvariantCulture, so strings and other numeric types are
				// accepted. A negative or too large value throws OverflowException.
				_xcvrFrequency = Convert.ToUInt32(args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.XcvrICMCFrequency)).Value, CultureInfo.InvariantCulture);
			}

			#endregion XCVR Frequency

			#region Number Of Cores

			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.NumberOfCores)))
			{
				_numberOfCores = Convert.ToUInt32(args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.NumberOfCores)).Value, CultureInfo.InvariantCulture);
			}

			#endregion Number Of Cores

			#region M Configuration

			if (args.UpdatedProperties.Any(x => x.Name == nameof(Resources.Mconfiguration)))
			{
				// The value must be a string holding a JSON list of SportConfig; the cast throws
				// on any other type.
				_mConfigurationList = JsonConvert.DeserializeObject<List<SportConfig>>((string) args.UpdatedProperties.Single(x => x.Name == nameof(Resources.Mconfiguration)).Value);
			}

			#endregion M Configuration

			#region N Configuration

			if (args.UpdatedProperties.Any(x => x.Name == nameof(Resources.Nconfiguration)))
			{
				_nConfigurationList = JsonConvert.DeserializeObject<List<SportConfig>>((string) args.UpdatedProperties.Single(x => x.Name == nameof(Resources.Nconfiguration)).Value);
			}

			#endregion N Configuration

			#region XCVR SelectedCoreFlag

			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.XcvrSelectedCoreForICM)))
			{
				_coreId = Convert.ToUInt32(args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.XcvrSelectedCoreForICM)).Value, CultureInfo.InvariantCulture);
			}

			#endregion XCVR SelectedCoreFlag

			#region XCVR Processor Flags

			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.XcvrProcessor)))
			{
				// Unboxing cast: the value must be a boxed bool, unlike the numeric sections that
				// go through Convert.
				_isXcvrProcessor = (bool) args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.XcvrProcessor)).Value;
			}

			#endregion XCVR Processor Flags

			#region SAI TX Flags
			if (args.UpdatedProperties.Any(x => x.Name == nameof(Resources.DPI))) // num of dpi cores
			{
				// Keeps the old count so the difference can be turned into added or removed
				// per-index RX properties.
				uint previousValue = _coresNumber;
				_coresNumber = Convert.ToUInt32(args.UpdatedProperties.Single(x => x.Name == nameof(Resources.DPI)).Value, CultureInfo.InvariantCulture);

				// Growing from 2 to 4 adds the RX-prefixed properties for indices 2 and 3 as new
				// properties set to false.
				while (previousValue < _coresNumber)
				{
					subCoreArgs.NewProperties.Add(new PluginProperty
					                { Name = $"{Resources.RX}{previousValue}", OwnerUid = Uid, Value = false, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
					++previousValue;
				}

				// Shrinking from 4 to 2 decrements before naming, so it deletes index 3 and then
				// index 2, highest first. Equal counts run neither loop.
				while (previousValue > _coresNumber)
				{
					subCoreArgs.DeletedProperties.Add(new PluginProperty
					                  { Name = $"{Resources.RX}{--previousValue}", OwnerUid = Uid, Value = false, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
				}
			}

			#endregion SAI TX Flags

			#region Cores

			if (args.UpdatedProperties.Any(x => x.Name == nameof(Resources.DPI))) // num of dpi cores
			{
				// Stores the same DPI value again. Because this runs after the TX region, any
				// SaiTxExistFlags list built earlier in this call used the previous value.
				_coresNumberUpdatedFlag = Convert.ToUInt32(args.UpdatedProperties.Single(x => x.Name == nameof(Resources.DPI)).Value, CultureInfo.InvariantCulture);
			}

			#endregion Cores

			#region SAI Widgets

			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.SAI1Widget)))
			{
				// Stored as received and forwarded under a different name, SAI1UsageFlags. The
				// cast accepts only a string or null.
				_sai1WidgetValue = (string) args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.SAI1Widget)).Value;

				subCoreArgs.UpdatedProperties.Add(new PluginProperty
				{
					Name = nameof(SchematicProperties.SAI1UsageFlags),
					OwnerUid = Uid,
					Value = _sai1WidgetValue,
					PropertyType = EPluginPropertyType.PluginSpecific,
					UpdateDirection = EPropertyUpdateDirection.Samelevel
				});
			}

			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.SAI2Widget)))
			{
				_sai2WidgetValue = (string) args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.SAI2Widget)).Value;

				subCoreArgs.UpdatedProperties.Add(new PluginProperty
				{
					Name = nameof(SchematicProperties.SAI2UsageFlags),
					OwnerUid = Uid,
					Value = _sai2WidgetValue,
					PropertyType = EPluginPropertyType.PluginSpecific,
					UpdateDirection = EPropertyUpdateDirection.Samelevel
				});
			}

			#endregion SAI Widgets

			#region Immersive Mode

			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.SAI3ImmersiveModeFlag)))
			{
				// Read as SAI3ImmersiveModeFlag but forwarded, and later initialised, as
				// ImmersiveModeUsageFlag.
				_immersiveModeFlag = (bool) args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.SAI3ImmersiveModeFlag)).Value;

				subCoreArgs.UpdatedProperties.Add(new PluginProperty
				{
					Name = nameof(SchematicProperties.ImmersiveModeUsageFlag),
					OwnerUid = Uid,
					Value = _immersiveModeFlag,
					PropertyType = EPluginPropertyType.PluginSpecific,
					UpdateDirection = EPropertyUpdateDirection.Samelevel
				});
			}

			#endregion Immersive Mode

			#region Narrow Band Mode

			// Forwarded under the same name it arrived with, as the SubCoreProperties sections
			// below also do.
			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.NarrowBandUsageFlag)))
			{
				_narrowBandFlag = (bool) args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.NarrowBandUsageFlag)).Value;

				subCoreArgs.UpdatedProperties.Add(new PluginProperty
				{
					Name = nameof(SchematicProperties.NarrowBandUsageFlag),
					OwnerUid = Uid,
					Value = _narrowBandFlag,
					PropertyType = EPluginPropertyType.PluginSpecific,
					UpdateDirection = EPropertyUpdateDirection.Samelevel
				});
			}

			#endregion Narrow Band Mode

			#region SubCoreProperties

			// Each property in this region is stored and echoed back under its own name with this
			// plugin's Uid. On a recursive pass, the RX/TX parsing ignores it, but these name-only
			// sections still match it.
			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.SoftwareVersion)))
			{
				_softwareVersion = (string) args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.SoftwareVersion)).Value;
				subCoreArgs.UpdatedProperties.Add(new PluginProperty
				                        {
					                        Name = nameof(SchematicProperties.SoftwareVersion),
					                        Value = _softwareVersion,
					                        OwnerUid = Uid,
					                        PropertyType = EPluginPropertyType.PluginSpecific,
					                        UpdateDirection = EPropertyUpdateDirection.Samelevel
				                        });
			}

			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.StreamType)))
			{
				_streamType = (string) args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.StreamType)).Value;
				subCoreArgs.UpdatedProperties.Add(new PluginProperty
				                        {
					                        Name = nameof(SchematicProperties.StreamType),
					                        Value = _streamType,
					                        OwnerUid = Uid,
					                        PropertyType = EPluginPropertyType.PluginSpecific,
					                        UpdateDirection = EPropertyUpdateDirection.Samelevel
				                        });
			}

			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.CoreToCoreBufferSize)))
			{
				// Unboxing cast: only a boxed uint works here, whereas the Initialize section
				// accepts any value Convert.ToUInt32 handles.
				_hmgControllerTxrControlIn = (uint) args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.CoreToCoreBufferSize)).Value;
				subCoreArgs.UpdatedProperties.Add(new PluginProperty
				                        {
					                        Name = nameof(SchematicProperties.CoreToCoreBufferSize),
					                        Value = _hmgControllerTxrControlIn,
					                        OwnerUid = Uid,
					                        PropertyType = EPluginPropertyType.PluginSpecific,
					                        UpdateDirection = EPropertyUpdateDirection.Samelevel
				                        });
			}

			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.CoreToCoreBaseAddress)))
			{
				_c2CBase = (uint) args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.CoreToCoreBaseAddress)).Value;
				subCoreArgs.UpdatedProperties.Add(new PluginProperty
				                        {
					                        Name = nameof(SchematicProperties.CoreToCoreBaseAddress),
					                        Value = _c2CBase,
					                        OwnerUid = Uid,
					                        PropertyType = EPluginPropertyType.PluginSpecific,
					                        UpdateDirection = EPropertyUpdateDirection.Samelevel
				                        });
			}

			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.TotalSlots)))
			{
				_totalSlots = (string) args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.TotalSlots)).Value;
				subCoreArgs.UpdatedProperties.Add(new PluginProperty
				                        {
					                        Name = nameof(SchematicProperties.TotalSlots),
					                        Value = _totalSlots,
					                        OwnerUid = Uid,
					                        PropertyType = EPluginPropertyType.PluginSpecific,
					                        UpdateDirection = EPropertyUpdateDirection.Samelevel
				                        });
			}

			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.PacketSize)))
			{
				_packetSize = (string) args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.PacketSize)).Value;
				subCoreArgs.UpdatedProperties.Add(new PluginProperty
				                        {
					                        Name = nameof(SchematicProperties.PacketSize),
					                        Value = _packetSize,
					                        OwnerUid = Uid,
					                        PropertyType = EPluginPropertyType.PluginSpecific,
					                        UpdateDirection = EPropertyUpdateDirection.Samelevel
				                        });
			}

			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.SelectedCore)))
			{
				_selectedCore = Convert.ToUInt32(args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.SelectedCore)).Value, CultureInfo.InvariantCulture);
				// Turning off undo applies to the whole outgoing batch, so every property
				// collected in this call, before or after this line, is sent without undo.
				subCoreArgs.IsUndoRequired = false;
				subCoreArgs.UpdatedProperties.Add(new PluginProperty
				                        {
					                        Name = nameof(SchematicProperties.SelectedCore),
					                        Value = _selectedCore,
					                        OwnerUid = Uid,
					                        PropertyType = EPluginPropertyType.PluginSpecific,
					                        UpdateDirection = EPropertyUpdateDirection.Samelevel
				                        });
			}

			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.MinAURAVersion)))
			{
				_minAuraVersion = (string) args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.MinAURAVersion)).Value;
				subCoreArgs.UpdatedProperties.Add(new PluginProperty
				                        {
					                        Name = nameof(SchematicProperties.MinAURAVersion),
					                        Value = _minAuraVersion,
					                        OwnerUid = Uid,
					                        PropertyType = EPluginPropertyType.PluginSpecific,
					                        UpdateDirection = EPropertyUpdateDirection.Samelevel
				                        });
			}

			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.DeviceType)))
			{
				_deviceType = (string) args.UpdatedProperties.Single(x => x.Name == nameof(SchematicProperties.DeviceType)).Value;
				subCoreArgs.UpdatedProperties.Add(new PluginProperty
				                        {
					                        Name = nameof(SchematicProperties.DeviceType),
					                        Value = _deviceType,
					                        OwnerUid = Uid,
					                        PropertyType = EPluginPropertyType.PluginSpecific,
					                        UpdateDirection = EPropertyUpdateDirection.Samelevel
				                        });
			}

			#endregion SubCoreProperties

			// Dispatches the collected batch once. The same object is reused and can grow in the
			// Cores Notification section further down.
			if (subCoreArgs.UpdatedProperties.Any() || subCoreArgs.NewProperties.Any() || subCoreArgs.DeletedProperties.Any())
			{
				if (subCoreArgs.NewProperties.Any() || subCoreArgs.DeletedProperties.Any())
				{
					// A batch with added or deleted properties reruns this whole method on it, and
					// its first step hands the batch to base.Configure. The nested call skips
					// owned properties in the RX/TX parsing, but name-only sections still match
					// the echoed properties. It only produces further new or deleted properties if
					// its update list carries a DPI property.
					Configure(this, subCoreArgs);
				}
				else if (subCoreArgs.UpdatedProperties.Any())
				{
					// Update-only batches go straight to the base class without rerunning the
					// logic above.
					base.Configure(this, subCoreArgs);
				}

				// The notification follows whichever path ran, once the nested or base handling
				// has returned.
				NotifyPropertyChanged(subCoreArgs);
			}

			#region Initialize

			// Runs after the dispatch above, so fields set here do not affect this call's outgoing
			// batch. It mirrors the update sections but forwards nothing.
			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.XcvrICMCFrequency)))
			{
				_xcvrFrequency = Convert.ToUInt32(args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.XcvrICMCFrequency)).Value, CultureInfo.InvariantCulture);
			}

			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.NumberOfCores)))
			{
				_numberOfCores = Convert.ToUInt32(args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.NumberOfCores)).Value, CultureInfo.InvariantCulture);
			}

			if (args.NewProperties.Any(x => x.Name == nameof(Resources.Mconfiguration)))
			{
				_mConfigurationList = JsonConvert.DeserializeObject<List<SportConfig>>((string) args.NewProperties.Single(x => x.Name == nameof(Resources.Mconfiguration)).Value);
			}

			if (args.NewProperties.Any(x => x.Name == nameof(Resources.Nconfiguration)))
			{
				_nConfigurationList = JsonConvert.DeserializeObject<List<SportConfig>>((string) args.NewProperties.Single(x => x.Name == nameof(Resources.Nconfiguration)).Value);
			}

			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.XcvrSelectedCoreForICM)))
			{
				_coreId = Convert.ToUInt32(args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.XcvrSelectedCoreForICM)).Value, CultureInfo.InvariantCulture);
			}

			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.XcvrProcessor)))
			{
				_isXcvrProcessor = (bool) args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.XcvrProcessor)).Value;
			}

			if (args.NewProperties.Any(x => x.Name == nameof(Resources.DPI))) // num of dpi cores
			{
				// A new DPI property resets the flags from the per-index properties delivered in
				// the same batch.
				_coresNumber = Convert.ToUInt32(args.NewProperties.Single(x => x.Name == nameof(Resources.DPI)).Value, CultureInfo.InvariantCulture);

				// init all false (after pasted flags)
				for (int i = 0; i < _sai.Count; ++i)
				{
					_sai[i] = false;
				}

				foreach (PluginProperty propRead in args.NewProperties)
				{
					if (propRead.Name.Contains(@"RX"))
					{
						// Here the index comes from the property name, not from the value as in
						// the update branches, so a name whose first digits are 4 sets _sai[4].
						// The value must be a boxed bool, and the index must fall inside _sai.
						int sai = int.Parse(Regex.Match(propRead.Name, @"\d+").Value, CultureInfo.CurrentCulture);

						_sai[sai] = (bool) propRead.Value;
					}
				}
			}

			if (args.NewProperties.Any(x => x.Name == nameof(Resources.DPI))) // num of dpi cores
			{
				_coresNumberUpdatedFlag = Convert.ToUInt32(args.NewProperties.Single(x => x.Name == nameof(Resources.DPI)).Value, CultureInfo.InvariantCulture);
			}

			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.CoreId)))
			{
				// Marks the first count entries as existing, so 3 sets indices 0, 1 and 2. Entries
				// at or above count keep their earlier value. count must not exceed the size of
				// _saiTxExist.
				uint count = Convert.ToUInt32(args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.CoreId)).Value, CultureInfo.InvariantCulture);
				for (int i = 0; i < count; ++i)
				{
					_saiTxExist[i] = true;
				}
			}

			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.SAI1Widget)))
			{
				_sai1WidgetValue = (string) args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.SAI1Widget)).Value;
			}

			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.SAI2Widget)))
			{
				_sai2WidgetValue = (string) args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.SAI2Widget)).Value;
			}

			// Initialisation reads ImmersiveModeUsageFlag, the name the update path forwards to,
			// not SAI3ImmersiveModeFlag.
			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.ImmersiveModeUsageFlag)))
			{
				_immersiveModeFlag = (bool) args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.ImmersiveModeUsageFlag)).Value;
			}

			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.NarrowBandUsageFlag)))
			{
				_narrowBandFlag = (bool) args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.NarrowBandUsageFlag)).Value;
			}

			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.SoftwareVersion)))
			{
				_softwareVersion = (string) args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.SoftwareVersion)).Value;
			}

			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.StreamType)))
			{
				_streamType = (string) args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.StreamType)).Value;
			}

			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.CoreToCoreBufferSize)))
			{
				// Convert accepts numeric types and numeric strings here, while the update path
				// needs a boxed uint.
				_hmgControllerTxrControlIn = Convert.ToUInt32(args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.CoreToCoreBufferSize)).Value, CultureInfo.InvariantCulture);
			}

			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.CoreToCoreBaseAddress)))
			{
				_c2CBase = Convert.ToUInt32(args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.CoreToCoreBaseAddress)).Value, CultureInfo.InvariantCulture);
			}

			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.TotalSlots)))
			{
				// Convert.ToString turns any value into text and null into an empty string, unlike
				// the string cast on the update path.
				_totalSlots = Convert.ToString(args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.TotalSlots)).Value, CultureInfo.InvariantCulture);
			}

			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.PacketSize)))
			{
				_packetSize = (string) args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.PacketSize)).Value;
			}

			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.SelectedCore)))
			{
				_selectedCore = Convert.ToUInt32(args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.SelectedCore)).Value, CultureInfo.InvariantCulture);
			}

			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.MinAURAVersion)))
			{
				_minAuraVersion = (string) args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.MinAURAVersion)).Value;
			}

			if (args.NewProperties.Any(x => x.Name == nameof(SchematicProperties.DeviceType)))
			{
				_deviceType = (string) args.NewProperties.Single(x => x.Name == nameof(SchematicProperties.DeviceType)).Value;
			}

			#endregion Initialize

			#region Cores Notification

			// Runs after Initialize and after the first notification. The NumberOfCores value sent
			// is _totalCoresNumber, which this method does not assign, rather than _numberOfCores
			// read earlier.
			if (args.UpdatedProperties.Any(x => x.Name == nameof(SchematicProperties.NumberOfCores)))
			{
				subCoreArgs.UpdatedProperties.Add(new PluginProperty
				                        {
					                        Name = nameof(SchematicProperties.NumberOfCores),
					                        Value = _totalCoresNumber,
					                        OwnerUid = Uid,
					                        PropertyType = EPluginPropertyType.PluginSpecific,
					                        UpdateDirection = EPropertyUpdateDirection.SamelevelOutput
				                        });
				// Notifies again with the same subCoreArgs, so every property collected above is
				// sent a second time together with this one. If the batch was empty before, this
				// is its only notification.
				NotifyPropertyChanged(subCoreArgs);
			}

			#endregion Cores Notification
		}
	}
}
