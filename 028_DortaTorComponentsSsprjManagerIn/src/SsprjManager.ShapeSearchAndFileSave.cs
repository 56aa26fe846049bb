using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Dom;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DortaTor.Components.SsprjManagerInternals
{
	/// <summary>
	/// Interface to manage .ssprj file
	/// </summary>
	public partial class SsprjManager : ISsprjManager
	{
		#region Methods
		/// <summary>
		/// Method to find the shape level in the diagram
		/// </summary>
		/// <param name="system">The first shape to compare</param>
		/// <param name="target">The second shape to compare</param>
		/// <returns>Shape level</returns>
		private BaseShapeModel FindContainingShape(ShapeModel system, ShapeModel target)
		{
			// Both shapes must sit directly inside the same container. Otherwise this throws, as
			// it does when either shape is not found.
			BaseShapeModel firstShape = null;
			BaseShapeModel secondShape = null;
			if (system == target)
			{
				throw new InvalidOperationException(Constants.SAME_SHAPES);
			}

			// Searching starts from the diagram root, so the root itself can be the container
			// returned.
			TryFindContainer(ssprjModel.Diagram as SystemShapeModel, system, ref firstShape);
			TryFindContainer(ssprjModel.Diagram as SystemShapeModel, target, ref secondShape);

			if (firstShape == null || secondShape == null)
			{
				throw new ArgumentOutOfRangeException(Constants.FIRSTPARENT, Constants.SECONDPARENT);
			}
			else if (firstShape != secondShape)
			{
				throw new ArgumentOutOfRangeException(Constants.FIRSTPARENT, Constants.SECONDPARENT);
			}
			else
			{
				return firstShape;
			}
		}

		/// <summary>
		/// Method to find the level in the diagram based on current and requested model
		/// </summary>
		/// <param name="start">Shape to start comparition</param>
		/// <param name="target">target shape need to find</param>
		/// <param name="result">sub level for target</param>
		/// <returns>the sub level</returns>
		private bool TryFindContainer(BaseShapeModel start, ShapeModel target, ref BaseShapeModel result)
		{
			foreach (ShapeModel item in start.GetShapes())
			{
				if (item == target)
				{
					// result is the direct parent of target, not the root. It stays unchanged when
					// target is not found.
					result = start;
					return true;
				}
				else
				{
					if (TryFindContainer(item, target, ref result))
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Method to find the shape if the model is placed in current level
		/// </summary>
		/// <param name="start">Shape to start comparition</param>
		/// <param name="target">target shape need to find</param>
		/// <returns>True if founded otherwise false</returns>
		private bool IsAncestorOrSelf(BaseShapeModel start, BaseShapeModel target)
		{
			// Returns true when target is start itself or is any shape below it.
			if (target == start)
			{
				return true;
			}
			else
			{
				foreach (ShapeModel item in start.GetShapes())
				{
					if (item == target)
					{
						return true;
					}
					if (IsAncestorOrSelf(item, target))
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Method to find the shape for the algorithm
		/// </summary>
		/// <param name="shape">shape to search</param>
		/// <param name="uid">uid to find</param>
		/// <returns>property presets</returns>
		private static IDictionary<string, IDictionary<string, object>> CollectAlgorithmPresets(object shape, string uid)
		{
			// Keys are algorithm uids. Add throws if the same uid is found twice anywhere in the
			// tree.
			IDictionary<string, IDictionary<string, object>> presets = new Dictionary<string, IDictionary<string, object>>();

			if ((shape as IBaseShapeModel).GetShapes() != null)
			{
				foreach (var item in (shape as IBaseShapeModel).GetShapes())
				{
					if (item.InterfaceType == typeof(IAlgorithm).ToString())
					{
						// An empty uid collects each algorithm's current properties. Otherwise it
						// collects that algorithm's stored preset with this key. Algorithms
						// without it are skipped.
						if (string.IsNullOrEmpty(uid))
						{
							IDictionary<string, object> keyValueProperty = new Dictionary<string, object>();
							foreach (var child in item.GetProperties())
							{
								keyValueProperty.Add(child.Key, child.Value);
							}
							// Algorithms with no properties are left out, so an empty result means
							// nothing was found.
							if (keyValueProperty.Count != 0)
							{
								presets.Add(item.Uid, keyValueProperty);
							}
						}
						else
						{
							if ((item as BaseShapeModel).PropertyPresets.Any(i => i.Key == uid))
							{
								presets.Add(item.Uid, (item as BaseShapeModel).PropertyPresets.FirstOrDefault(i => i.Key == uid).Value);
							}
						}
					}
					else
					{
						// Only non-algorithm shapes are searched further. Shapes nested inside an
						// algorithm are never visited.
						IDictionary<string, IDictionary<string, object>> levelPresets = CollectAlgorithmPresets(item, uid);
						if (levelPresets.Count != 0)
						{
							levelPresets.ToList().ForEach(i => presets.Add(i));
						}
					}
				}
			}

			return presets;
		}

		/// <summary>
		/// Method to update property presets
		/// </summary>
		/// <param name="shape">shape being iterated currently</param>
		/// <param name="presets">presets to be applied</param>
		/// <returns>Set of errors</returns>
		private AdiError ApplyPresetUpdates(object shape, IDictionary<string, IDictionary<string, object>> presets)
		{
			AdiError errors = new AdiError();
			PluginPropertyChangedEventArgs eventArgs;

			if ((shape as IBaseShapeModel).GetShapes() != null)
			{
				foreach (var item in (shape as IBaseShapeModel).GetShapes())
				{
					if (item.InterfaceType == typeof(IAlgorithm).ToString())
					{
						// Only algorithms named in presets are updated. Others, and preset keys
						// with no matching algorithm, are ignored.
						if (presets.Any(i => i.Key == item.Uid))
						{
							eventArgs = new PluginPropertyChangedEventArgs();
							var preset = presets.FirstOrDefault(i => i.Key == item.Uid);

							foreach (var pair in preset.Value)
							{
								eventArgs.UpdatedProperties.Add(new PluginProperty { Name = pair.Key, OwnerUid = item.Uid, Value = pair.Value });
							}

							// Errors are gathered, not thrown, so one failing algorithm does not
							// stop the rest.
							errors.CopyErrors(UpdateProperties(item, eventArgs));
						}
					}
					else
					{
						errors.CopyErrors(ApplyPresetUpdates(item, presets));
					}
				}
			}

			return errors;
		}

		/// <summary>
		/// Method to delete the algorithm preset from whole diagram
		/// </summary>
		/// <param name="shape">shape to find algorithms present inside it</param>
		/// <param name="uid">guid to identity the algorithm at all place</param>
		private static void RemovePresetFromAlgorithms(object shape, string uid)
		{
			IBaseShapeModel model = shape as IBaseShapeModel;
			if (model.GetShapes() != null)
			{
				foreach (var item in model.GetShapes())
				{
					if (item.InterfaceType == typeof(IAlgorithm).ToString())
					{
						// The preset is removed from every algorithm in the tree that has it. A
						// uid no one holds changes nothing.
						if ((item as BaseShapeModel).PropertyPresets.ContainsKey(uid))
						{
							(item as BaseShapeModel).PropertyPresets.Remove(uid);
						}
					}
					else
					{
						RemovePresetFromAlgorithms(item, uid);
					}
				}
			}
		}

		/// <summary>
		/// Method to find the shape from the uid
		/// </summary>
		/// <param name="shape">Diagram or system object</param>
		/// <param name="uid">Uid to identify</param>
		/// <returns>derived shape from graph</returns>
		private IBaseShapeModel FindShapeByUid(object shape, string uid)
		{
			IBaseShapeModel userShape = shape as IBaseShapeModel;
			// Pre-order search: the start shape is tested first, then children depth-first. The
			// first match wins.
			if (userShape.Uid == uid)
			{
				return userShape;
			}
			else
			{
				foreach (var element in userShape.GetShapes())
				{
					IBaseShapeModel output = FindShapeByUid(element, uid);
					if (output != null)
					{
						return output;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Method to find the shape that holds the shape or channel with the uid
		/// </summary>
		/// <param name="shape">Diagram or system object</param>
		/// <param name="uid">Uid to identify</param>
		/// <returns>parent shape from graph</returns>
		private IBaseShapeModel FindOwnerOfUid(object shape, string uid)
		{
			IBaseShapeModel userShape = shape as IBaseShapeModel;
			// Child shapes are searched depth-first before this level's channels. So for a
			// duplicate uid, the deepest owner found first is returned. The start shape itself is
			// never matched, only what it holds.
			foreach (var element in userShape.GetShapes())
			{
				if (element.Uid == uid)
				{
					return userShape;
				}
				else
				{
					IBaseShapeModel output = FindOwnerOfUid(element, uid);
					if (output != null)
					{
						return output;
					}
				}
			}

			foreach (var channel in userShape.GetChannels())
			{
				if (channel.Uid == uid)
				{
					return userShape;
				}
			}

			// Comm channels exist only on system shapes.
			if (userShape as ISystemShapeModel != null)
			{
				foreach (var channel in (userShape as ISystemShapeModel).GetCommChannels())
				{
					if (channel.Uid == uid)
					{
						return userShape;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Method to find the channel from the uid
		/// </summary>
		/// <param name="shape">Diagram or system object</param>
		/// <param name="uid">Uid to identify</param>
		/// <returns>derived channel from graph</returns>
		private IChannelModel FindChannelByUid(object shape, string uid)
		{
			IBaseShapeModel startShape = shape as IBaseShapeModel;

			// At each level, comm channels are checked before regular channels, and both are
			// checked before descending into child shapes.
			if (startShape is ISystemShapeModel)
			{
				foreach (var channel in (startShape as ISystemShapeModel).GetCommChannels())
				{
					if (channel.Uid == uid)
					{
						return channel;
					}
				}
			}

			foreach (var channel in startShape.GetChannels())
			{
				if (channel.Uid == uid)
				{
					return channel;
				}
			}

			foreach (var element in startShape.GetShapes())
			{
				IChannelModel output = FindChannelByUid(element, uid);
				if (output != null)
				{
					return output;
				}
			}

			return null;
		}

		/// <summary>
		/// This function validates the arguments for link creation.
		/// </summary>
		/// <param name="sourceNode">The source Node for Link creation</param>
		/// <param name="sourceNodeUId">The source node UID</param>
		/// <param name="targetNode">The target Node for Link creation</param>
		/// <param name="targetNodeUId">The target node UID</param>
		/// <param name="link">The Link to be created</param>
		private void ValidateConnectionArguments(IShapeModel sourceNode, string sourceNodeUId, IShapeModel targetNode, string targetNodeUId, string link)
		{
			// The project must be loaded before any link is made. Empty uids count as missing and
			// raise ArgumentNullException.
			if (ssprjModel == null)
			{
				throw new InvalidOperationException(Constants.UNINITIALIZED_API);
			}

			if (sourceNode == null)
			{
				throw new ArgumentNullException(nameof(sourceNode));
			}

			if (string.IsNullOrEmpty(sourceNodeUId))
			{
				throw new ArgumentNullException(nameof(sourceNodeUId));
			}

			if (targetNode == null)
			{
				throw new ArgumentNullException(nameof(targetNode));
			}

			if (string.IsNullOrEmpty(targetNodeUId))
			{
				throw new ArgumentNullException(nameof(targetNodeUId));
			}

			if (string.IsNullOrEmpty(link))
			{
				throw new ArgumentNullException(nameof(link));
			}
		}

		/// <summary>
		/// Function to validate Path
		/// </summary>
		/// <param name="path">Stores Path</param>
		[SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly", Justification = "Throw when path is not valid")]
		private static void ValidateFilePath(string path)
		{
			if (string.IsNullOrEmpty(path))
			{
				throw new ArgumentNullException(nameof(path));
			}

			// validating path
			if (!path.Contains(Constants.BACKWARD_SLASH) && !path.Contains(Constants.FORWARD_SLASH))
			{
				throw new ArgumentOutOfRangeException(nameof(path), Constants.PATH_SUPPORT_ERROR);
			}
		}

		/// <summary>
		/// Function to save the project model as JSON in the given file
		/// </summary>
		/// <param name="path">path for the file which needs to be saved</param>
		private void SaveToFile(string path)
		{
			// Encrypted sub-designs are cleared from the live model only for the duration of
			// serialization. The decrypt step afterwards puts their shapes, links and channels
			// back, so both calls must stay paired around the write.
			try
			{
				EncryptEncapsulatedShapes(ssprjModel.Diagram as BaseShapeModel);
				// This JSON holds only the encrypted property of each encapsulated shape, because its
				// children were cleared just before.
				string json = JsonConvert.SerializeObject(ssprjModel, jsonSettings);
				File.WriteAllText(path, json);
			}
			finally
			{
				DecryptEncapsulatedShapes(ssprjModel.Diagram as BaseShapeModel);
			}
		}

		/// <summary>
		/// Function to Encrypt the internal IShapes and Remove them from the cirrent IShape
		/// </summary>
		/// <param name="shape">IShape whose children need to be encrypted</param>
		private void EncryptEncapsulatedShapes(BaseShapeModel shape)
		{
			// Depth-first walk over the whole diagram. An item whose children were just cleared
			// has none left, so the recursion below does not descend into it.
			foreach (ShapeModel item in shape.WritableShapes)
			{
				if (item.Uid.Contains(Constants.UNIQUE_IDSUFFIX))
				{
					if (item.WritableProperties.Any(i => i.Key == Constants.U_IS_SHAPE))
					{
						if (!string.IsNullOrEmpty(item.WritableProperties.Single(i => i.Key == Constants.U_IS_SHAPE).Value.ToString()))
						{
							if (Convert.ToBoolean(item.WritableProperties.Single(i => i.Key == Constants.U_IS_SHAPE).Value, CultureInfo.CurrentCulture))
							{

								// The whole item, including its children, is serialized and
								// encrypted before the clear below. The clear must come after this
								// line, or the stored JSON would be empty.
								string encryptIShapeJson = BoardEncryption.Encrypt(JsonConvert.SerializeObject(item, jsonSettings));

								PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
								args.UpdatedProperties.Add(new PluginProperty { Name = Constants.U_INTERNAL_IS_SHAPE, Value = bool.TrueString, OwnerUid = item.Uid });

								args.UpdatedProperties.Add(new PluginProperty { Name = Constants.U_INTERNAL_IS_SHAPE_JSON, Value = encryptIShapeJson, OwnerUid = item.Uid });
								UpdateProperties(item, args);
								// Children now live only in the encrypted property. They must come
								// back through the decrypt step before the model is used again.
								item.WritableShapes.Clear();
								item.WritableChannels.Clear();
								item.WriteableLinks.Clear();
							}
						}
					}
				}

				// This also reaches encapsulated shapes nested inside ordinary ones, at any depth.
				if (item.WritableShapes.Any())
				{
					EncryptEncapsulatedShapes(item);
				}
			}
		}

		/// <summary>
		/// Function to Decrypt the IShape and replace them in the current IShape
		/// </summary>
		/// <param name="shape">IShape whose children need to be decrypted</param>
		private void DecryptEncapsulatedShapes(BaseShapeModel shape)
		{
			// Mirror of the encrypt step. It visits only items whose uid carries the unique suffix
			// and whose internal flag holds a value that is true.
			foreach (ShapeModel item in shape.WritableShapes)
			{
				if (item.Uid.Contains(Constants.UNIQUE_IDSUFFIX))
				{
					if (item.WritableProperties.Any(i => i.Key == Constants.U_INTERNAL_IS_SHAPE))
					{
						if (!string.IsNullOrEmpty(item.WritableProperties.Single(i => i.Key == Constants.U_INTERNAL_IS_SHAPE).Value.ToString()))
						{
							if (Convert.ToBoolean(item.WritableProperties.Single(i => i.Key == Constants.U_INTERNAL_IS_SHAPE).Value, CultureInfo.CurrentCulture))
							{
								// The decrypted text has the two constant markers removed before
								// it is parsed. The stored property must therefore be produced by
								// the encrypt step, with the same jsonSettings.
								ShapeModel desJsonShape = JsonConvert.DeserializeObject<ShapeModel>(BoardEncryption.Decrypt(item.WritableProperties.Single(i => i.Key == Constants.U_INTERNAL_IS_SHAPE_JSON).Value.ToString()).Replace(Constants.BASE64BE, "").Replace(Constants.BASE64LE, ""), jsonSettings);

								// Restored children are appended, not replaced. Running this twice
								// on the same item would duplicate them.
								foreach (var shapeItems in desJsonShape.WritableShapes)
								{
									item.WritableShapes.Add(shapeItems);
								}

								foreach (var linkItems in desJsonShape.WriteableLinks)
								{
									item.WriteableLinks.Add(linkItems);
								}

								foreach (var channelItems in desJsonShape.WritableChannels)
								{
									item.WritableChannels.Add(channelItems);
								}

								// The encrypted copy is dropped, and the flag is reset to the
								// value saved inside the encrypted shape.
								item.WritableProperties[Constants.U_INTERNAL_IS_SHAPE_JSON] = string.Empty;
								item.WritableProperties[Constants.U_INTERNAL_IS_SHAPE] = desJsonShape.WritableProperties.Single(i => i.Key == Constants.U_INTERNAL_IS_SHAPE).Value.ToString();

								// Restoring counts as a modification, so both flags are set and
								// listeners receive the restored properties.
								IsModified = true;
								IsBinaryModified = true;
								ShapeModifiedEvent?.Invoke(item, new ShapeModifiedEventArgs(new Dictionary<string, object>(), item.WritableProperties, new Dictionary<string, object>()));
							}
						}
					}
				}

				if (item.WritableShapes.Any())
				{
					DecryptEncapsulatedShapes(item);
				}
			}
		}

		/// <summary>
		/// Method to record the uids of the models inside a shape
		/// </summary>
		/// <param name="shape">shape to work from</param>
		private void ReleaseShapeUids(IBaseShapeModel shape)
		{
			// Every uid in the subtree, including links, channels and alternate shapes, is fed to
			// RecordMaxSuffix. This keeps the recorded suffix at least as large as any uid already
			// in use.
			foreach (var item in shape.GetLinks())
			{
				RecordMaxSuffix(item.Uid);
			}

			foreach (var channel in shape.GetChannels())
			{
				RecordMaxSuffix(channel.Uid);
			}

			foreach (var child in shape.GetShapes())
			{
				RecordMaxSuffix(child.Uid);
				if (shape.GetShapes() != null)
				{
					this.ReleaseShapeUids(child);
				}
			}

			// Alternate shapes are walked recursively like ordinary ones.
			foreach (var child in shape.GetAlternateShapes())
			{
				RecordMaxSuffix(child.Uid);
				if (shape.GetShapes() != null)
				{
					this.ReleaseShapeUids(child);
				}
			}
		}
		#endregion Methods
	}
}
