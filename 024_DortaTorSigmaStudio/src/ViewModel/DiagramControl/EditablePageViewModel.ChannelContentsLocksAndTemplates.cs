/*
 * Handles context-menu actions on diagram shapes. It saves or loads a channel's contents through a
 * file dialog, reads and changes board lock state through plugin properties, and computes and
 * shows a frequency-response popup. It also moves one of two connected shapes so their pins line
 * up, and copies plugin settings to a shared clipboard to drive the copy, paste and menu entries.
 * Most work goes through `_sDK` and `ViewModelGlobals.Helper`. The popup control in
 * `_sigmaStudioControl` is created once and reused by both show and close.
 * `ViewModelGlobals.ClipBoard` is written by CopyProperties and read by EnablePasteSettings, so
 * paste stays disabled until a copy has happened.
 */
using DortaTor.Components.Sdk;
using DortaTor.SigmaStudio.Commands;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DevExpress.Xpf.Dialogs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public partial class EditablePageViewModel : ViewModelBase, IViewModel
    {
        /// <summary>
        /// Handles the save channel contents.
        /// </summary>
        /// <param name="linkUid">The link UID.</param>
        public void HandleSaveChannelContents(string linkUid)
        {
            // Channels are matched on ChannelUid against linkUid, but the default file name and
            // the SDK call use the channel's Uid. When nothing matches, no dialog is shown.
            var channelModel = this._sourceShape.GetChannels().FirstOrDefault(i => i.ChannelUid == linkUid);

            if (channelModel != null)
            {
                var saveFileDialog = new DXSaveFileDialog
                {
                    Title = Resource.Labels_SaveNetworkFileDialogTitle,
                    FileName = channelModel.Uid,
                    DefaultExt = Resource.NetworkFileExtension,
                    Filter = Resource.NetworkFileFilter
                };

                // ShowDialog returns a nullable bool, and only true continues. Cancel (false) and
                // null both skip the save.
                bool? result = saveFileDialog.ShowDialog();

                // The channel list is read again after the dialog closes, and the save is skipped
                // if it is null or empty at that point.
                if (result == true && this._sourceShape.GetChannels() != null && this._sourceShape.GetChannels().Count > 0)
                {
                    this._sDK.SaveChannel(channelModel.Uid, saveFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// This method will be called when Load contents context menu is clicked.
        /// </summary>
        /// <param name="linkUid">The link UID.</param>
        public void HandleLoadChannelContents(string linkUid)
        {
            // Unlike the save path, the dialog opens before the channel lookup. A file can be
            // chosen and then nothing is loaded if linkUid matches no channel.
            var openFileDialog = new DXOpenFileDialog
            {
                Title = Resource.Labels_OpenNetworkFileDialogTitle,
                DefaultExt = Resource.NetworkFileExtension,
                Filter = Resource.NetworkFileFilter
            };

            bool? result = openFileDialog.ShowDialog();

            if (result == true && this._sourceShape.GetChannels() != null && this._sourceShape.GetChannels().Count > 0)
            {
                var channelModel = this._sourceShape.GetChannels().FirstOrDefault(i => i.ChannelUid == linkUid);
                if (channelModel != null)
                {
                    this._sDK.LoadChannel(channelModel.Uid, openFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Determines whether the shape is locked.
        /// </summary>
        public bool IsShapeLocked(string shapeUid)
        {
            // A shape counts as locked only when two things hold: its plugin has some property
            // flagged with ShapeLock usage, and it has a property named ShapeLock. A missing
            // plugin or property gives false.
            IPlugin plugin = this._sDK.GetPluginInstance(shapeUid);
            if (plugin != null)
            {
                // The bitwise test matches the ShapeLock bit even when it is combined with other
                // usage bits.
                if (plugin.PluginProperties.Any(
               Propertypluginproperty => (Propertypluginproperty.PropertyUsage & EPropertyUsage.ShapeLock) == EPropertyUsage.ShapeLock))
                {
                    if (plugin.PluginProperties.Any(Propertypluginproperty => Propertypluginproperty.Name == ViewModelConstants.ShapeLock))
                    {
                        // Convert.ToBoolean turns a null value into false and a string such as
                        // "True" into true. A string that is not a boolean literal throws
                        // FormatException.
                        return Convert.ToBoolean(plugin.PluginProperties.First(Propertypluginproperty => Propertypluginproperty.Name == ViewModelConstants.ShapeLock).Value);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether LoadShapeCommand is supported on the shape with specific UID]
        /// </summary>
        /// <param name="shapeUid">The shape UID.</param>
        public bool IsLoadShapeSupported(string shapeUid)
        {
            IPlugin plugin = this._sDK.GetPluginInstance(shapeUid);
            // The plugin type is compared as a string against the full names of the interface
            // types.
            string type = this._sDK.GetPluginType(plugin);

            // Boards, global modules and analog I/O plugins never support loading.
            if (type == typeof(IBoardPlugin).ToString() || type == typeof(IGlobalModulePlugin).ToString()
                || type == typeof(IAnalogIOPlugin).ToString())
            {
                return false;
            }
            else if (type == typeof(IDecoderPlugin).ToString())
            {
                // Decoders support loading only when they are editable. A null plugin gives false.
                if (plugin != null && (plugin as IDiagramPlugin).IsEditable)
                {
                    return true;
                }

                return false;
            }
            else
            {
                // Every other plugin type supports loading.
                return true;
            }
        }

        /// <summary>
        /// Checks the board whether it is securely locked.
        /// </summary>
        /// <param name="boardUid">The board UID.</param>
        public bool CheckBoardLock(string boardUid)
        {
            // Locking is allowed only when the shape model carries a ShapeLockRMSToken property.
            // Without it, the modified-invalid error is reported and false is returned.
            if (((this._sDK.GetShape(boardUid) as IShapeModel).GetProperties().Any(Propertypluginproperty => Propertypluginproperty.Key == ViewModelConstants.ShapeLockRMSToken)))
            {
                // Single throws if the plugin has no lock key property or has more than one; an
                // empty key here makes the check fail with the empty-key message.
                if (string.IsNullOrEmpty(Convert.ToString((ViewModelGlobals.Helper.GetPluginInstance(boardUid) as IDiagramPlugin).PluginProperties.Single(i => i.Name == ViewModelConstants.LockBoardKey).Value, CultureInfo.CurrentCulture)))
                {
                    ViewModelHelper.HandleErrors(Resource.RMSMessageDialogBox_Empty_Board_Lock_Key);

                    return false;
                }

                return true;
            }

            // Reached only when the shape has no ShapeLockRMSToken property.
            ViewModelHelper.HandleErrors(Resource.RMSMessageDialogBox_Lock_Property_ModifiedInvalid);

            return false;
        }

        /// <summary>
        /// Checks the board securely unlocked.
        /// </summary>
        /// <param name="boardUid">The board UID.</param>
        public bool CheckBoardUnLock(string boardUid)
        {
            // Mirrors CheckBoardLock, but the gate is a ShapeLock key on the shape model and the
            // value checked is the unlock key.
            if ((this._sDK.GetShape(boardUid) as IShapeModel).GetProperties().Any(Propertypluginproperty => Propertypluginproperty.Key == ViewModelConstants.ShapeLock))
            {
                // Single throws unless exactly one property carries the unlock-key name. A null
                // value converts to an empty string and so fails the check.
                if (string.IsNullOrEmpty(Convert.ToString((ViewModelGlobals.Helper.GetPluginInstance(boardUid) as IDiagramPlugin).PluginProperties.Single(i => i.Name == ViewModelConstants.LockBoardUnLockKey).Value, CultureInfo.CurrentCulture)))
                {
                    ViewModelHelper.HandleErrors(Resource.RMSMessageDialogBox_Empty_Board_Unlock_Key);

                    return false;
                }

                return true;
            }

            ViewModelHelper.HandleErrors(Resource.RMSMessageDialogBox_Lock_Property_ModifiedInvalid);

            return false;
        }

        /// <summary>
        /// Handle the lock board
        /// </summary>
        /// <param name="boardUid">The boardUid</param>
        /// <param name="boardKey">The boardKey</param>
        public void handleLockBoard(string boardUid, string boardKey)
        {
            var boardShape = this._sDK.GetShape(boardUid) as IShapeModel;
            // The gate is a ShapeLockKey entry among the concrete ShapeModel's writable
            // properties. The unlock path tests ShapeLock instead.
            if ((boardShape as ShapeModel).WritableProperties.Any(Propertypluginproperty => Propertypluginproperty.Key == ViewModelConstants.ShapeLockKey))
            {
                // A null or empty key is rejected with the invalid-key message, and no property is
                // changed.
                if (!string.IsNullOrEmpty(boardKey))
                {
                    var eventArgs = new PluginPropertyChangedEventArgs();
                    // The key and ShapeLock = true go in one UpdateProperties call, so the board
                    // is never marked locked without its key being stored in the same update.
                    eventArgs.UpdatedProperties.Add(new PluginProperty { Name = ViewModelConstants.LockBoardKey, Value = boardKey, OwnerUid = boardUid, PropertyType = EPluginPropertyType.PluginSpecific });
                    eventArgs.UpdatedProperties.Add(new PluginProperty { Name = ViewModelConstants.ShapeLock, Value = true, OwnerUid = boardUid, PropertyType = EPluginPropertyType.PluginSpecific });
                    this._sDK.UpdateProperties(boardShape, eventArgs);
                    var arg = new ViewModelEventArgs { VMEventType = EViewModelEventType.ProjectWindowNodeLock, Uid = boardUid };
                    // The lock event is raised only after the properties are updated. The
                    // null-conditional call skips it when nothing is subscribed.
                    this.AVDuqVQUC5?.Invoke(this, arg);
                }
                else
                {
                    ViewModelHelper.HandleErrors(Resource.RMSMessageDialogBox_Invalid_Board_Lock_Key);
                }
            }
            else
            {
                ViewModelHelper.HandleErrors(Resource.RMSMessageDialogBox_Lock_Property_ModifiedInvalid);
            }
        }

        /// <summary>
        /// Handle the unlock Board
        /// </summary>
        /// <param name="boardUid">The boardUid</param>
        /// <param name="boardKey">The boardKey</param>
        public void handleUnlockBoard(string boardUid, string boardKey)
        {
            var boardShape = this._sDK.GetShape(boardUid) as IShapeModel;
            // The unlock gate checks for a ShapeLock entry in the writable properties, not
            // ShapeLockKey.
            if ((boardShape as ShapeModel).WritableProperties.Any(Propertypluginproperty => Propertypluginproperty.Key == ViewModelConstants.ShapeLock))
            {
                // The entered key must equal the stored unlock key under ordinal, case-sensitive
                // string equality. The stored value is converted with the current culture first.
                if (Convert.ToString((ViewModelGlobals.Helper.GetPluginInstance(boardUid) as IDiagramPlugin).PluginProperties.Single(i => i.Name == ViewModelConstants.LockBoardUnLockKey).Value, CultureInfo.CurrentCulture) == boardKey)
                {
                    var eventArgs = new PluginPropertyChangedEventArgs();
                    // Both keys are cleared and ShapeLock is set to false in a single update,
                    // followed by the unlock event.
                    eventArgs.UpdatedProperties.Add(new PluginProperty { Name = ViewModelConstants.LockBoardKey, Value = string.Empty, OwnerUid = boardUid, PropertyType = EPluginPropertyType.PluginSpecific });
                    eventArgs.UpdatedProperties.Add(new PluginProperty { Name = ViewModelConstants.LockBoardUnLockKey, Value = string.Empty, OwnerUid = boardUid, PropertyType = EPluginPropertyType.PluginSpecific });
                    eventArgs.UpdatedProperties.Add(new PluginProperty { Name = ViewModelConstants.ShapeLock, Value = false, OwnerUid = boardUid, PropertyType = EPluginPropertyType.PluginSpecific });
                    this._sDK.UpdateProperties(boardShape, eventArgs);
                    var arg = new ViewModelEventArgs { VMEventType = EViewModelEventType.ProjectWindowNodeUnlock, Uid = boardUid };
                    this.AVDuqVQUC5?.Invoke(this, arg);
                }
                else
                {
                    // On a key mismatch, only the error is reported and the board keeps its lock
                    // properties.
                    ViewModelHelper.HandleErrors(Resource.RMSMessageDialogBox_Lock_Board_Unlocked);
                }
            }
            else
            {
                ViewModelHelper.HandleErrors(Resource.RMSMessageDialogBox_Lock_Property_ModifiedInvalid);
            }
        }

        /// <summary>
        /// Shows the pop up response.
        /// </summary>
        /// <param name="moduleUid">The module UID.</param>
        public void ShowPopUpResponse(string moduleUid)
        {
            // Only IAlgorithm plugins get a popup. For any other plugin, or no plugin, the method
            // does nothing.
            var algorithm = ViewModelGlobals.Helper.GetPluginInstance(moduleUid) as IAlgorithm;
            if (algorithm != null)
            {
                // Single throws if the algorithm has no FFTLength property. The value must convert
                // to an int.
                var fftLength = Convert.ToInt32(algorithm.PluginProperties.Single(Propertypluginproperty => Propertypluginproperty.Name == ViewModelConstants.FFTLength).Value);
                // The last FrequencyArray argument is floor((fftLength − 1) / 2). For example,
                // fftLength 1024 gives 1023 / 2.0 = 511.5, floored to 511. The complex array
                // starts at 0.0 and is tagged with the algorithm's Uid.
                var arr = new ComplexArray(new FrequencyArray(fftLength, 300, EFrequencyArrayType.Linear, 3, Math.Floor((fftLength - 1) / 2.0)), 0.0, algorithm.Uid) { SenderName = algorithm.Uid };
                foreach (var defination in algorithm.PinDefinitions)
                {
                    // Only the first non-audio target pin is seeded with the array. The break
                    // leaves any later target pins untouched.
                    if (defination.IsTarget && defination.DataType != EDataType.Audio)
                    {
                        defination.TransferFunction = arr;
                        break;
                    }
                }

                // The calculation must run after the input pin is seeded. Afterwards, each source
                // pin with a non-null TransferFunction is collected for display.
                algorithm.CalculateTransferFunction();
                ICollection<object> transferFunctions = new Collection<object>();
                foreach (var pin in algorithm.PinDefinitions)
                {
                    if (pin.IsSource && pin.TransferFunction != null)
                    {
                        transferFunctions.Add(pin.TransferFunction);
                    }
                }

                // With no UI loader, the transfer function has already been calculated, but
                // nothing is shown.
                if (this._uiLoader == null)
                {
                    return;
                }

                // The flyout control is created on first use and kept for later calls. It is then
                // sent an empty collection, then the collected transfer functions, and finally
                // shown.
                if (this._sigmaStudioControl == null)
                {
                    this._sigmaStudioControl = this._uiLoader.Create(PluginNames.FlyoutProbeUI);
                }

                (this._sigmaStudioControl as BaseSigmaStudioControl).ReceiveData(new Collection<object>());
                (this._sigmaStudioControl as BaseSigmaStudioControl).ReceiveData(transferFunctions);
                (this._sigmaStudioControl as BaseSigmaStudioControl).ShowWindow();
            }
        }

        /// <summary>
        /// Method to close the frequency response Pop Up
        /// </summary>
        public void ClosePopupResponse()
        {
            // Closing before any popup has been created does nothing.
            if (this._sigmaStudioControl == null)
            {
                return;
            }

            (this._sigmaStudioControl as BaseSigmaStudioControl).CloseWindow();
        }

        #region Undo Align

        /// <summary>
        /// Aligns the source and target shape.
        /// </summary>
        /// <param name="alignToSourcePin">if set to <c>true</c> [align to source pin].</param>
        /// <param name="sourceUid">The source UID.</param>
        /// <param name="targetUid">The target UID.</param>
        /// <param name="sourcePinPoint">The source pin point.</param>
        /// <param name="targetPinPoint">The target pin point.</param>
        /// <param name="sourceShapePosition">The source shape position.</param>
        /// <param name="targetShapePosition">The target shape position.</param>
        /// <param name="connectorUid">The connector UID.</param>
        /// <param name="points">The points.</param>
        public void AlignSourceAndTargetShape(bool alignToSourcePin, string sourceUid, string targetUid, Point sourcePinPoint, Point targetPinPoint, Point sourceShapePosition, Point targetShapePosition, string connectorUid, IList<Position> points)
        {
            // Moves one of the two shapes vertically so its pin sits level with the other shape's
            // pin. The X stays unchanged, and the move runs as an undoable command.
            var iUndoList = new Collection<IUndoCommand>();

            if (alignToSourcePin)
            {
                // targetPinPoint.Y − targetShapePosition.Y is the pin's offset inside the target
                // shape. Subtracting it from the source pin's Y gives the target shape Y that
                // levels the pins. For example, source pin 200, target pin 150 and target shape
                // 100 give an offset of 50 and a Y of 150.
                var moveDeltaY = sourcePinPoint.Y - (targetPinPoint.Y - targetShapePosition.Y);
                var targetShape = this._sDK.GetShape(targetUid) as IShapeModel;
                var moveShape = new MoveShapeCommand(this._sDK, targetShape, new Position(targetShapePosition.X, moveDeltaY)) { Uid = this.VMUid };
                iUndoList.Add(moveShape);
            }
            else
            {
                // Same calculation in reverse: the source shape is placed so its pin lands at the
                // target pin's height.
                var moveDelta = targetPinPoint.Y - (sourcePinPoint.Y - sourceShapePosition.Y);
                var sourceShape = this._sDK.GetShape(sourceUid) as IShapeModel;
                var moveShape = new MoveShapeCommand(this._sDK, sourceShape, new Position(sourceShapePosition.X, moveDelta)) { Uid = this.VMUid };
                iUndoList.Add(moveShape);
            }

            // The move goes through UndoManager before the connector's points are updated, so the
            // connector route is refreshed after the shape has moved.
            UndoManager.Execute(iUndoList);
            this.UpdateConnectionPoints(connectorUid, points, true);
        }
        #endregion

        #region Template

        /// <summary>
        /// To decide whether context menu "copy settings" is enabled
        /// </summary>
        /// <param name="uid">uid</param>
        /// <returns>enable or disable</returns>
        public static bool EnableCopySettings(string uid)
        {
            // Copy is enabled only for algorithms, transceivers, processors, codecs and generic
            // devices. A null plugin fails every `is` test and gives false.
            bool flag = false;
            var plugin = ViewModelGlobals.Helper.GetPluginInstance(uid);
            if (plugin is IAlgorithm || plugin is ITransceiver || plugin is IProcessor ||
                plugin is ICodec || plugin is IGenericDevice)
            {
                flag = true;
            }

            return flag;
        }

        /// <summary>
        /// To decide whether context menu "paste settings" is enabled
        /// </summary>
        /// <param name="uid">uid</param>
        /// <returns>enable or disable</returns>
        public static bool EnablePasteSettings(string uid)
        {
            bool flag = false;

            var plugin = ViewModelGlobals.Helper.GetPluginInstance(uid);
            if (plugin is IAlgorithm || plugin is ITransceiver || plugin is IProcessor ||
                plugin is ICodec || plugin is IGenericDevice)
            {
                // Paste is enabled only when a non-empty clipboard was copied from a plugin with
                // the same Name and at least one copied property name exists on this plugin.
                if (ViewModelGlobals.ClipBoard != null && ViewModelGlobals.ClipBoard.PropertyColleciton.Any() &&
               plugin.Name == ViewModelGlobals.ClipBoard.PluginName)
                {
                    foreach (var info in ViewModelGlobals.ClipBoard.PropertyColleciton)
                    {
                        if (plugin.PluginProperties.Any(s => s.Name == info.Name))
                        {
                            flag = true;
                            break;
                        }
                    }
                }
            }

            return flag;
        }

        /// <summary>
        /// Copy Properties
        /// </summary>
        /// <param name="uid">uid</param>
        public void CopyProperties(string uid)
        {
            var plugin = ViewModelGlobals.Helper.GetPluginInstance(uid);
            if (plugin is IAlgorithm || plugin is ITransceiver || plugin is IProcessor ||
                plugin is ICodec || plugin is IGenericDevice)
            {
                // Each copy replaces the whole clipboard, recording the source plugin's Name for
                // the paste check.
                var propertyClipBoard = new PropertyClipBoard()
                {
                    PropertyColleciton = new Collection<PluginProperty>(),
                    PluginName = plugin.Name,
                };

                foreach (var item in plugin.PluginProperties)
                {
                    // HasFlag is true whenever the UxLocked bit is set, so such properties are
                    // never placed on the clipboard.
                    if (!item.PropertyUsage.HasFlag(EPropertyUsage.UxLocked))
                    {
                        propertyClipBoard.PropertyColleciton.Add(item);
                    }
                }

                ViewModelGlobals.ClipBoard = propertyClipBoard;
            }
        }

        /// <summary>
        /// Obtain the menu items to be displayed on the RMB menu.
        /// </summary>
        /// <param name="uid">The uid.</param>
        /// <returns>Returns the collection of plugin properties.</returns>
        public IEnumerable<PluginProperty> ObtainMenuItems(string uid)
        {
            // Properties accepted by CheckType for UserSetting usage become menu items. Anything
            // that is not an IDiagramPlugin gets an empty collection.
            var selectedBlock = ViewModelGlobals.Helper.GetPluginInstance(uid) as IDiagramPlugin;
            if (selectedBlock != null)
            {
                ICollection<PluginProperty> menuItemCollection = new Collection<PluginProperty>();

                foreach (var item in selectedBlock.PluginProperties)
                {
                    if (CheckType(item.PropertyUsage, EPropertyUsage.UserSetting))
                    {
                        // An algorithm's "Decimator Factor" is listed only when the nearest
                        // transceiver ancestor has no DataFlow property or its DataFlow equals
                        // OutputDataFlow.
                        if (selectedBlock is IAlgorithm && item.Name == "Decimator Factor")
                        {
                            var parentShape = this._sDK.GetParentShape(uid);
                            // Climbs parent by parent until a shape whose InterfaceType is the
                            // ITransceiver full name is reached.
                            while ((parentShape as IShapeModel).InterfaceType != typeof(ITransceiver).ToString())
                            {
                                parentShape = this._sDK.GetParentShape(parentShape.Uid);
                            }

                            if ((parentShape as IModelProperty).GetProperties().Any(i => i.Key == ViewModelConstants.DataFlow))
                            {
                                // The DataFlow value is converted with the invariant culture. Any
                                // value other than OutputDataFlow skips this property.
                                if (Convert.ToString((parentShape as IModelProperty).GetProperties().FirstOrDefault(i => i.Key == ViewModelConstants.DataFlow).Value, CultureInfo.InvariantCulture) != ViewModelConstants.OutputDataFlow)
                                {
                                    continue;
                                }
                            }
                        }

                        menuItemCollection.Add(item);
                    }
                }

                return menuItemCollection;
            }

            // Returned when the uid resolves to no IDiagramPlugin.
            return new Collection<PluginProperty>();
        }

        #endregion
    }
}
