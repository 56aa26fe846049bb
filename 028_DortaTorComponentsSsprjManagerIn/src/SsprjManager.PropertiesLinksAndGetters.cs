using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace DortaTor.Components.SsprjManagerInternals
{
	/// <summary>
	/// The project manager library module. The module supports search and edit operations in the project files.
	/// All supported operations:
	///	- Search
	///		- Get module properties
	///		- Get shape
	///		- Get module links
	///		- Get shape parent
	///		- Get network parent
	///		- Get channels used by the module
	///	- Edit
	///		- Add module properties
	///		- Update module properties
	///		- Update links
	///	- Presets
	///		- Set presets
	///		- Update presets
	///		- Delete presets
	/// </summary>
	public partial class SsprjManager : ISsprjManager
	{
		#region Propety Search

		/// <summary>
		/// Add new properties or update existing properties of a given module with the values saved from 
		/// the given plugin property collection. This function will update the existing property innstead
		/// of overriding new values
		/// </summary>
		/// <param name="element">The module to be updated</param>
		/// <param name="args">the plugin's propeties with values</param>
		/// <param name="newProp">new module properties</param>
		/// <param name="delProp">deleted module properties</param>
		/// <param name="updProp">updated module properties</param>
		/// <param name="isModified">returns whether the properties were changed or not (has dirty bit)</param>
		/// <returns></returns>
		public AdiError UpdateProperties(IModelProperty element, PluginPropertyChangedEventArgs args,
			out IDictionary<string, object> newProp, out IDictionary<string, object> delProp, out IDictionary<string, object> updProp, out bool isModified)
		{
			AdiError errors = new AdiError();
			isModified = false;

			// Validate incoming parameters
			if (ssprjModel == null)
			{
				throw new InvalidOperationException(Strings.Exception_NoProjectIsOpen);
			}

			if (element == null)
			{
				throw new ArgumentNullException(Strings.ParameterType_IModelProperty);
			}

			if (args == null)
			{
				throw new ArgumentNullException(Strings.ParameterType_PluginPropertyChangedEventArgs);
			}

			BaseModelProperty model = element as BaseModelProperty;

			newProp = new Dictionary<string, object>();
			delProp = new Dictionary<string, object>();
			updProp = new Dictionary<string, object>();

			IBaseShapeModel shape = model as IBaseShapeModel;
			if (shape != null)
			{
				// Only visible properties are added. A name that already exists is reported as an
				// error and keeps its current value, so adding never overwrites.
				foreach (PluginProperty prop in args.NewProperties.Where(prop => prop.Visible))
				{
					if (model.WritableProperties.ContainsKey(prop.Name))
					{
						errors.AddError(prop.Name, Strings.Error_PropertyExist);
						continue;
					}

					model.WritableProperties.Add(prop.Name, prop.Value);
					// A plain Add is used here, unlike the indexers in the channel and network
					// blocks. A model that is both a shape and one of those types reaches this
					// first, and the later blocks then see the name as existing and report an
					// error.
					newProp.Add(prop.Name, prop.Value);
					isModified = true;
				}
			}

			IChannelModel channel = model as IChannelModel;
			if (channel != null)
			{
				foreach (PluginProperty prop in args.NewProperties.Where(prop => prop.Visible))
				{
					if (model.WritableProperties.ContainsKey(prop.Name))
					{
						errors.AddError(prop.Name, Strings.Error_PropertyExist);
						continue;
					}

					model.WritableProperties.Add(prop.Name, prop.Value);
					newProp[prop.Name] = prop.Value;
					isModified = true;
				}
			}

			INetworkModel network = model as INetworkModel;
			if (network != null)
			{
				foreach (PluginProperty prop in args.NewProperties.Where(prop => prop.Visible))
				{
					if (model.WritableProperties.ContainsKey(prop.Name))
					{
						errors.AddError(prop.Name, Strings.Error_PropertyExist);
						continue;
					}

					model.WritableProperties.Add(prop.Name, prop.Value);
					newProp[prop.Name] = prop.Value;
					isModified = true;
				}
			}

			foreach (PluginProperty prop in args.UpdatedProperties)
			{
				if (model.WritableProperties.ContainsKey(prop.Name))
				{
					// If either the stored or the incoming value is null, no string comparison is
					// made; a change to or from null still sets isModified, and the value is
					// replaced.
					if (model.WritableProperties[prop.Name] != null && prop.Value != null)
					{
						// Values may arrive as different types (strings/bools) with the same string
						// representation, so the string forms are compared.
						Type valueType = prop.Value.GetType();
						// Both values are compared by their string forms, so a value arriving as a
						// string and a stored bool with the same text, such as "True", count as
						// unchanged.
						if (model.WritableProperties[prop.Name].ToString() != prop.Value.ToString())
						{
							isModified = true;
						}
						else if (!valueType.IsPrimitive && valueType != typeof(string))
						{
							isModified = true;
						}
					}
					else if (model.WritableProperties[prop.Name] != prop.Value)
					{
						isModified = true;
					}

					// The value is written and reported in updProp even when no change was
					// detected, so callers see every property they asked to update. Only
					// isModified depends on the comparison.
					model.WritableProperties[prop.Name] = prop.Value;
					updProp[prop.Name] = prop.Value;
				}
				else
				{
					errors.AddError(prop.Name, Strings.Error_PropertyNotExist);
				}
			}

			// A deleted property is removed by name. The value recorded in delProp is the one
			// given in args, not the value that was removed.
			foreach (PluginProperty prop in args.DeletedProperties)
			{
				if (model.WritableProperties.ContainsKey(prop.Name))
				{
					model.WritableProperties.Remove(prop.Name);
					delProp[prop.Name] = prop.Value;

					isModified = true;
				}
				else
				{
					errors.AddError(prop.Name, Strings.Error_PropertyNotExist);
				}
			}

			// The project-wide dirty flags are raised only when something actually changed. An
			// update whose values compare equal leaves the project unmarked.
			if (isModified)
			{
				IsModified = true;
				IsBinaryModified = true;
			}

			return errors;
		}

		/// <summary>
		/// Add new properties or update existing properties of a given module with the values saved from 
		/// the given plugin property collection.
		/// </summary>
		/// <param name="element">The module to be updated.</param>
		/// <param name="args">the plugin's propeties with values.</param>
		/// <returns></returns>
		/// <remarks>
		/// A change from 2.12. This function will update the existing props by overriding it with the New ones
		/// </remarks>
		public AdiError ReplaceProperties(IModelProperty element, PluginPropertyChangedEventArgs args)
		{
			AdiError errors = new AdiError();

			// Validate incoming parameters
			if (ssprjModel == null)
			{
				throw new InvalidOperationException(Strings.Exception_NoProjectIsOpen);
			}

			if (element == null)
			{
				throw new ArgumentNullException(Strings.ParameterType_IModelProperty);
			}

			if (args == null)
			{
				throw new ArgumentNullException(Strings.ParameterType_PluginPropertyChangedEventArgs);
			}

			BaseModelProperty model = element as BaseModelProperty;

			IBaseShapeModel shape = model as IBaseShapeModel;
			if (shape != null)
			{
				// For shapes, every existing property is cleared before the visible new ones are
				// added. A property that is not resent is therefore lost, and updated or deleted
				// lists in args are ignored.
				model.WritableProperties.Clear();
				foreach (PluginProperty prop in args.NewProperties.Where(prop => prop.Visible))
				{
					model.WritableProperties.Add(prop.Name, prop.Value);
				}

				// Shapes return here, so the channel branch below never runs for a model that is
				// also a shape.
				return errors;
			}

			IChannelModel channel = model as IChannelModel;
			if (channel != null)
			{
				// For channels, visible new properties overwrite or add by name, and properties
				// that are not mentioned are kept.
				foreach (PluginProperty prop in args.NewProperties.Where(prop => prop.Visible))
				{
					if (model.WritableProperties.ContainsKey(prop.Name))
					{
						model.WritableProperties[prop.Name] = prop.Value;
					}
					else
					{
						model.WritableProperties.Add(prop.Name, prop.Value);
					}
				}
			}
			else
			{
				// Any model that is neither a shape nor a channel is left untouched and reported
				// with this error.
				errors.AddError(Strings.Shape_Fail_LongType, Strings.Error_UnknownMakeSureChannelModel);
			}

			return errors;
		}

		#endregion

		#region Link Update

		/// <summary>
		/// Update link references of a given module (shape) with replacement values
		/// Stores all historic links used in a project
		/// </summary>
		/// <param name="uid">module unique key</param>
		/// <param name="replacements">key-value of previous link name and replaced link name</param>
		/// <returns>warning/error messages if any</returns>
		public AdiError UpdateLinkPins(string uid, IDictionary<string, string> replacements)
		{
			AdiError errors = new AdiError();

			// Validate incoming parameters
			if (ssprjModel == null)
			{
				throw new InvalidOperationException(Strings.Exception_NoProjectIsOpen);
			}

			if (string.IsNullOrEmpty(uid))
			{
				throw new ArgumentNullException(Strings.ParameterType_String);
			}

			if (replacements == null)
			{
				throw new ArgumentNullException(Strings.ParameterType_IDictionaryStringString);
			}

			// Search the parent of the module by its unique key
			IBaseShapeModel shape = FindOwnerOfUid(ssprjModel.Diagram, uid);

			if (shape != null)
			{
				// Search all links that uses the given module (shape) and
				// has link terminals exist in the replacement collection
				foreach (ILinkModel link in shape.GetLinks())
				{
					// Only one end of a link is renamed per link. If the module is both the source
					// and the target and both pins match, only the source pin changes.
					if (link.SourceUid == uid && replacements.ContainsKey(link.SourcePinName))
					{
						((link as LinkModel)).SourcePinName = replacements[link.SourcePinName];
					}
					else if (link.TargetUid == uid && replacements.ContainsKey(link.TargetPinName))
					{
						((link as LinkModel)).TargetPinName = replacements[link.TargetPinName];
					}
				}
			}

			return errors;
		}

		/// <summary>
		/// Unique link identifier is link name and link ID. In some cases, link name changed in the new version, to identify the link uniquely, we search for the id that is available in the saved link
		/// </summary>
		/// <param name="uid">module unique key</param>
		/// <param name="replacements">key-value of previous link name and replaced link name</param>
		/// <param name="diagramPlugin">plugin with pin definitions</param>
		/// <returns>warning/error messages if any</returns>
		public AdiError UpdateLinkPinsSearchKey(string uid, IDictionary<string, string> replacements, IDiagramPlugin diagramPlugin)
		{
			AdiError errors = new AdiError();

			// Validate incoming parameters
			if (ssprjModel == null)
			{
				throw new InvalidOperationException(Strings.Exception_NoProjectIsOpen);
			}

			if (string.IsNullOrEmpty(uid))
			{
				throw new ArgumentNullException(Strings.ParameterType_String);
			}

			if (replacements == null)
			{
				throw new ArgumentNullException(Strings.ParameterType_IDictionaryStringString);
			}

			if (diagramPlugin == null)
			{
				throw new ArgumentNullException(Strings.ParameterType_IDiagramPlugin);
			}

			// Search the parent of the module by its unique key
			IBaseShapeModel shape = FindOwnerOfUid(ssprjModel.Diagram, uid);

			if (shape != null)
			{
				// Search all links that uses the given module (shape) and
				// has link terminals exist in the replacement collection
				foreach (ILinkModel link in shape.GetLinks())
				{
					foreach (KeyValuePair<string, string> item in replacements)
					{
						// Matching here is by substring in both directions, not exact name. With
						// keys "In" and "Input", the first entry in the replacement order whose
						// key appears in the pin name wins.
						if (link.SourceUid == uid && link.SourcePinName.Contains(item.Key))
						{
							// The new name is the first plugin pin definition whose name contains
							// the replacement value, so the result depends on the order of
							// PinDefinitions.
							PinDefinition pinDefn = diagramPlugin.PinDefinitions.FirstOrDefault(x => x.Name.Contains(item.Value));
							if (pinDefn == null)
							{
								// When no pin definition matches, the next replacement entry is
								// tried for the same link instead of giving up on the link.
								continue;
							}

							(link as LinkModel).SourcePinName = pinDefn.Name;
							// After the first successful rename of a link, the remaining
							// replacement entries are not applied to it.
							break;
						}
						else if (link.TargetUid == uid && link.TargetPinName.Contains(item.Key))
						{
							PinDefinition pinDefn = diagramPlugin.PinDefinitions.FirstOrDefault(x => x.Name.Contains(item.Value));
							// For the target end, a missing pin definition also falls through to
							// the next replacement entry.
							if (pinDefn != null)
							{
								(link as LinkModel).TargetPinName = pinDefn.Name;
								break;
							}
						}
					}
				}
			}

			return errors;
		}
		#endregion

		#region Getter

		/// <summary>
		/// Get all properties of the given module (shape), useful for customizing how the module will be rendered in the UI
		/// </summary>
		/// <param name="element">The module to retrieve its properties</param>
		/// <returns>properties key-value pair</returns>
		public IDictionary<string, object> GetProperties(IModelProperty element)
		{
			// Validate incoming parameters
			if (element == null)
			{
				throw new ArgumentNullException(Strings.ParameterType_IModelProperty);
			}

			BaseModelProperty model = (element as BaseModelProperty);

			return model.WritableProperties;
		}

		/// <summary>
		/// Get the module with the given ID
		/// </summary>
		/// <param name="uid">module unique key</param>
		/// <returns>BaseShapeModel object</returns>
		public IBaseShapeModel GetShape(string uid)
		{
			// Validate incoming parameters
			if (ssprjModel == null)
			{
				throw new InvalidOperationException(Strings.Exception_NoProjectIsOpen);
			}

			if (string.IsNullOrEmpty(uid))
			{
				throw new ArgumentNullException(Strings.ParameterType_String);
			}

			return FindShapeByUid(ssprjModel.Diagram, uid);
		}

		/// <summary>
		/// Given the ID of a module, this function will return the get parent, which could be a system or a chain
		/// </summary>
		/// <param name="uid">The given module unique key</param>
		/// <returns></returns>
		public IBaseShapeModel GetParentShape(string uid)
		{
			// Validate incoming parameters
			if (ssprjModel == null)
			{
				throw new InvalidOperationException(Strings.Exception_NoProjectIsOpen);
			}

			if (string.IsNullOrEmpty(uid))
			{
				throw new ArgumentNullException(Strings.ParameterType_String);
			}

			return FindOwnerOfUid(ssprjModel.Diagram, uid);
		}

		/// <summary>
		/// Given the ID of a module, this fucntion return the network that contains it
		/// </summary>
		/// <param name="uid">The given module unique key</param>
		/// <returns></returns>
		public INetworkModel GetParentNetwork(string uid)
		{
			// Validate incoming parameters
			if (ssprjModel == null)
			{
				throw new InvalidOperationException(Strings.Exception_NoProjectIsOpen);
			}

			if (string.IsNullOrEmpty(uid))
			{
				throw new ArgumentNullException(Strings.ParameterType_String);
			}

			// A network is found through its chains' ChannelReference and not through shape
			// ownership, so only a uid referenced by a chain finds a network. The first network in
			// enumeration order wins.
			foreach (INetworkModel network in ssprjModel.Diagram.GetNetworks())
			{
				foreach (IChainModel chain in network.Chains)
				{
					if (chain.ChannelReference == uid)
					{
						return network;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Search for a channel with the given primary key
		/// </summary>
		/// <param name="uid">primary key</param>
		/// <returns>The channel matches the primary key in the Diagram, if not found, return null</returns>
		public IChannelModel GetChannel(string uid)
		{
			// Validate incoming parameters
			if (ssprjModel == null)
			{
				throw new InvalidOperationException(Strings.Exception_NoProjectIsOpen);
			}

			if (string.IsNullOrEmpty(uid))
			{
				throw new ArgumentNullException(Strings.ParameterType_String);
			}

			return FindChannelByUid(ssprjModel.Diagram, uid);
		}

		/// <summary>
		/// Search for a network with the given primary key
		/// </summary>
		/// <param name="uid">primary key</param>
		/// <returns>The network matches the primary key in the Diagram, if not found, return null</returns>
		public INetworkModel GetNetwork(string uid)
		{
			// Validate incoming parameters
			if (ssprjModel == null)
			{
				throw new InvalidOperationException(Strings.Exception_NoProjectIsOpen);
			}

			if (string.IsNullOrEmpty(uid))
			{
				throw new ArgumentNullException(Strings.ParameterType_String);
			}

			foreach (INetworkModel network in ssprjModel.Diagram.GetNetworks())
			{
				if (network.Uid == uid)
				{
					return network;
				}
			}

			return null;
		}

		/// <summary>
		/// Get link wth the given unique ID 
		/// </summary>
		/// <param name="parent">The parent system or chain</param>
		/// <param name="uid">The link unique key</param>
		/// <returns>The LinkModel object or null</returns>
		/// <remarks>Link name is not a primary key, it can occur more than once, this means link UID should be search rather than the name.</remarks>
		public ILinkModel GetLink(IBaseShapeModel parent, string uid)
		{
			// SingleOrDefault throws when two links share the same Uid, so Uid must be
			// unique among the parent's links. No open project check is made here.
			return parent.GetLinks().SingleOrDefault(x => x.Uid == uid) as LinkModel;
		}

		/// <summary>
		/// Get list of used channels by the module with the given ID 
		/// </summary>
		/// <param name="uid">The given module unique key</param>
		/// <returns>The list of channels (this list doesnt contain the External Pins, as External pin have no channel reference)</returns>
		public ICollection<IChannelModel> GetChannelsUsed(string uid)
		{
			List<IChannelModel> channels = new List<IChannelModel>();

			// The parent is looked up through GetParentShape, so a missing project or an empty uid
			// throws there. An unknown uid gives a null parent and then fails on GetLinks.
			IBaseShapeModel parent = GetParentShape(uid);
			// Links where the module is both source and target are excluded, so self-links add no
			// channels.
			List<ILinkModel> uidLinks = parent.GetLinks().Where(x =>
				(x.SourceUid != uid && x.TargetUid == uid) || (x.SourceUid == uid && x.TargetUid != uid)
							).ToList();
			foreach (ILinkModel uidLink in uidLinks)
			{
				// A channel is used when it references one of the module's links. A channel shared
				// by several links is added once per link, and duplicates are kept.
				List<IChannelModel> lchannels = parent.GetChannels().Where(x => x.LinkReference.Contains(uidLink.Uid)).ToList();
				channels.AddRange(lchannels);

				if (parent is ISystemShapeModel systemModel)
				{
					List<ICommChannelModel> commChannels = systemModel.GetCommChannels().Where(x => x.LinkReference.Contains(uidLink.Uid)).ToList();
					channels.AddRange(commChannels);
				}
			}

			return channels;
		}
		#endregion

		#region Batch Processing

		/// <summary>
		/// Get properties from all eligible modules
		/// </summary>
		/// <returns>key-value property of module unique key and its properties</returns>
		public IDictionary<string, IDictionary<string, object>> GetModuleProperties()
		{
			if (ssprjModel == null)
			{
				throw new InvalidOperationException(Strings.Exception_NoProjectIsOpen);
			}

			// A null preset name asks CollectAlgorithmPresets for current properties instead of a
			// named preset.
			return CollectAlgorithmPresets(ssprjModel.Diagram, null);
		}

		/// <summary>
		/// Get all modules with the given preset name
		/// </summary>
		/// <param name="presetName">The given preset name</param>
		/// <returns>key-value property of module unique key and its properties</returns>
		public IDictionary<string, IDictionary<string, object>> GetModuleProperties(string presetName)
		{
			if (ssprjModel == null)
			{
				throw new InvalidOperationException(Strings.Exception_NoProjectIsOpen);
			}

			if (string.IsNullOrEmpty(presetName))
			{
				throw new ArgumentNullException(Strings.ParameterType_String);
			}

			return CollectAlgorithmPresets(ssprjModel.Diagram, presetName);
		}

		/// <summary>
		/// This function updates the properties of a group of modules.
		/// </summary>
		/// <param name="properties">The group of modules that will be updated</param>
		/// <returns></returns>
		public AdiError UpdateProperties(IDictionary<string, IDictionary<string, object>> properties)
		{
			if (ssprjModel == null)
			{
				throw new InvalidOperationException(Strings.Exception_NoProjectIsOpen);
			}

			if (properties == null)
			{
				throw new ArgumentNullException(Strings.ParameterType_IDictionaryStringString);
			}

			// An empty batch returns no errors without touching the diagram or the dirty flags.
			if (properties.Count == 0)
			{
				return new AdiError();
			}

			return ApplyPresetUpdates(ssprjModel.Diagram, properties);
		}

		/// <summary>
		/// Save the current module properties into teh ssproj file with the given preset name
		/// </summary>
		/// <param name="presetName">preset name</param>
		/// <param name="presetValues">key-value pair of module with its properties</param>
		/// <returns>error/warning messages if any</returns>
		public AdiError SavePreset(string presetName, IDictionary<string, IDictionary<string, object>> presetValues)
		{
			AdiError errors = new AdiError();

			// Validate incoming parameters
			if (ssprjModel == null)
			{
				throw new InvalidOperationException(Strings.Exception_NoProjectIsOpen);
			}

			if (string.IsNullOrEmpty(presetName))
			{
				throw new ArgumentNullException(Strings.ParameterType_String);
			}

			if (presetValues == null)
			{
				throw new ArgumentNullException(Strings.ParameterType_IDictionaryStringIDictionaryStringObject);
			}

			// Preset names are unique per project. A duplicate is rejected before anything is
			// stored, so existing module presets are never overwritten.
			if (ssprjModel.Presets.Any(x => x == presetName))
			{
				errors.AddError(presetName, Strings.Error_PresetExist);
				return errors;
			}

			// The name is registered before the modules are filled in. A uid that matches no shape
			// is skipped silently, so a preset may cover only some modules.
			ssprjModel.Presets.Add(presetName);

			foreach (KeyValuePair<string, IDictionary<string, object>> preset in presetValues)
			{
				string key = preset.Key;
				IBaseShapeModel shape = FindShapeByUid(ssprjModel.Diagram, key);
				if (shape != null)
				{
					(shape as BaseShapeModel).PropertyPresets.Add(presetName, preset.Value);
				}
			}

			// Only IsModified is set here, not IsBinaryModified, because saving a preset does not
			// change the property values in use.
			IsModified = true;

			return errors;
		}

		/// <summary>
		/// Delete the preset of the given name from all eligible modules in the given diagram and the ssproj file
		/// </summary>
		/// <param name="presetName">The preset name to be removed</param>
		/// <returns></returns>
		public AdiError DeletePreset(string presetName)
		{
			AdiError errors = new AdiError();

			// Validate incoming parameters
			if (ssprjModel == null)
			{
				throw new InvalidOperationException(Strings.Exception_NoProjectIsOpen);
			}

			if (string.IsNullOrEmpty(presetName))
			{
				throw new ArgumentNullException(Strings.ParameterType_String);
			}

			if (ssprjModel.Presets.Any(x => x == presetName))
			{
				// The name is removed from the project list before it is removed from the modules.
				// Both happen only when the name was registered, so module presets under an
				// unregistered name are left alone.
				ssprjModel.Presets.Remove(presetName);
				RemovePresetFromAlgorithms(ssprjModel.Diagram, presetName);
				IsModified = true;
			}
			else
			{
				errors.AddError(presetName, Strings.Error_PresetNotExist);
			}

			return errors;
		}
		#endregion
	}
}
