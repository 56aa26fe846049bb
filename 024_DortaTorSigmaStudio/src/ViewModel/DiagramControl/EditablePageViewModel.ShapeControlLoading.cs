/*
 * Loads, reloads and resizes the UI controls behind diagram shapes on an editable page. Each
 * shape's plugin and UI control are looked up by the shape's Uid through ViewModelGlobals.Helper
 * and attached to the canvas, with a default UI used in their place when the caller allows it.
 * Alias input and output shapes are also linked both ways to their design parameter group shapes.
 * The size methods compare a shape model's size with its control's size and push changes to the
 * diagram, walking nested shapes recursively. Dispose detaches the event handlers this view model
 * registered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Xml.Serialization;
using DortaTor.Components.Sdk;

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using Size = DortaTor.TypeDefinitions.Size;


namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public partial class EditablePageViewModel : ViewModelBase, IViewModel
    {
        /// <summary>
        /// Returns false only when the plugin is not an IDiagramPlugin, or when it has no UI
        /// control and no default UI could be made. In every other case it returns true, including
        /// when the parent is not _sourceShape, where nothing is done.
        /// </summary>
        private bool LoadShapeControl(IShapeModel shape, IBaseShapeModel parent, bool createDefault = false)
        {
            // Only direct children of _sourceShape get a control here; shapes under any other
            // parent pass through untouched.
            if (parent == _sourceShape)
            {
                var plugin = ViewModelGlobals.Helper.GetPluginInstance(shape.Uid);
                var controlPlugin = plugin as IDiagramPlugin;
                if (controlPlugin != null)
                {
                    var uiControl = ViewModelGlobals.Helper.GetControlPluginInstance(shape.Uid) as ISigmaStudioControl;

                    if (uiControl != null)
                    {
                        AssignDiagramObjectsToCanvasObject(controlPlugin, uiControl, shape);
                    }
                    else
                    {
                        // A default UI is built only when createDefault is true. A null _uiLoader
                        // also gives null, which leads to the error branch.
                        var defaultUi = createDefault ? _uiLoader?.Create(PluginNames.DummyUI) : null;
                        if (defaultUi != null)
                        {
                            var newArgs = new PluginPropertyChangedEventArgs();
                            newArgs.UpdatedProperties.Add(new PluginProperty { Name = PropertyNames.PluginCaption, Value = controlPlugin.Caption });
                            defaultUi.Configure(this, newArgs);

                            AssignDiagramObjectsToCanvasObject(controlPlugin, defaultUi, shape);
                        }
                        else
                        {
                            // Reports the failure through a notification and two error messages,
                            // naming the shape, its Uid and the plugin's UiReference, then aborts
                            // the load.
                            ViewModelHelper.HandleErrorNotification(ResourceStrings.RSM_Plugin_Config_Error);
                            ViewModelHelper.HandleErrors(
                               shape.Name + ResourceStrings.SM_102_unable_to_be_found + shape.Uid + ". " +
                               CommonUserInteractions.RestoreLastSavedProject);

                            ViewModelHelper.HandleErrors(ResourceStrings.issue + controlPlugin.UiReference);
                            return false;
                        }
                    }

                    // Matching uses Contains on the plugin name, so any name containing the alias
                    // text qualifies. The input branch is tested first, so a name containing both
                    // alias texts is treated as input.
                    if (shape.PluginName.Contains(PluginNames.AliasInput))
                    {
                        // Any guards the Single call against a missing group shape. Single still
                        // throws if more than one shape carries this Uid.
                        if (Diagram.Any(s => s.Uid == "_designParamInputs"))
                        {
                            var group = Diagram.Single(s => s.Uid == "_designParamInputs");

                            if (controlPlugin.PluginProperties.Any(p => p.Name == PropertyNames.PartnerGroup))
                            {
                                // The PartnerGroup property's value is read as a list of partner
                                // Uids.
                                var partners = controlPlugin.PluginProperties.Single(p => p.Name == PropertyNames.PartnerGroup)
                                    .Value as List<string>;

                                foreach (var partnerUid in partners)
                                {
                                    // Partner Uids that match no shape in Diagram are skipped
                                    // silently.
                                    if (Diagram.Any(s => s.Uid == partnerUid))
                                    {
                                        var shapeToUse = Diagram.Single(s => s.Uid == partnerUid);

                                        // The link is made in both directions, and each side is
                                        // checked by Uid first, so loading the same shape again
                                        // adds no duplicate partners.
                                        if (!group.PartnerGroup.Any(s => s.Uid == shapeToUse.Uid))
                                        {
                                            group.PartnerGroup.Add(shapeToUse);
                                        }

                                        if (!shapeToUse.PartnerGroup.Any(s => s.Uid == "_designParamInputs"))
                                        {
                                            shapeToUse.PartnerGroup.Add(group);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (shape.PluginName.Contains(PluginNames.AliasOutput))
                    {
                        // Mirrors the input branch for output aliases, linking them with the
                        // _designParamOutputs group shape.
                        if (Diagram.Any(s => s.Uid == "_designParamOutputs"))
                        {
                            var group = Diagram.Single(s => s.Uid == "_designParamOutputs");

                            if (controlPlugin.PluginProperties.Any(p => p.Name == PropertyNames.PartnerGroup))
                            {
                                var partners = controlPlugin.PluginProperties.Single(p => p.Name == PropertyNames.PartnerGroup)
                                    .Value as List<string>;

                                foreach (var partnerUid in partners)
                                {
                                    if (Diagram.Any(s => s.Uid == partnerUid))
                                    {
                                        var shapeToUse = Diagram.Single(s => s.Uid == partnerUid);

                                        if (!group.PartnerGroup.Any(s => s.Uid == shapeToUse.Uid))
                                        {
                                            group.PartnerGroup.Add(shapeToUse);
                                        }

                                        if (!shapeToUse.PartnerGroup.Any(s => s.Uid == "_designParamOutputs"))
                                        {
                                            shapeToUse.PartnerGroup.Add(group);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Runs for both the real and the default UI, after any partner linking, so the
                    // plugin's current property values reach the attached control.
                    AssignPropertyValuesToUiControl(controlPlugin);

                }
                else
                {
                    ViewModelHelper.HandleErrorNotification(ResourceStrings.RSM_Plugin_Config_Error);
                    ViewModelHelper.HandleErrors(
                               shape.Name + ResourceStrings.SM_102_unable_to_be_found + shape.Uid + ". " +
                               CommonUserInteractions.RestoreLastSavedProject);
                    ViewModelHelper.HandleErrors(ResourceStrings.issue + shape.PluginName);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Unlike LoadShapeControl, this reports nothing and creates no default. It refreshes the
        /// canvas objects only when both the plugin and its UI control already exist.
        /// </summary>
        private void ReloadShapeControl(IShapeModel shape, IBaseShapeModel parent)
        {
            if (parent == _sourceShape)
            {
                var controlPlugin = ViewModelGlobals.Helper.GetPluginInstance(shape.Uid) as IDiagramPlugin;
                if (controlPlugin != null)
                {
                    var uiControl = ViewModelGlobals.Helper.GetControlPluginInstance(shape.Uid) as ISigmaStudioControl;
                    if (uiControl != null)
                    {
                        UpdateDiagramObjectsOfCanvasObject(controlPlugin, uiControl, shape);
                    }
                }
            }
        }

        /// <summary>
        /// The first check requires a plugin whose Caption equals the name exactly. The result,
        /// however, comes from the first plugin whose Name merely contains the name, so the two
        /// need not be the same plugin.
        /// </summary>
        private string GetLatestPluginVersion(string pluginName, Type t)
        {
            var name = pluginName;
            var result = string.Empty;

            var plugins = _sDK.GetLatestPlugins(t);

            if (plugins.Any(p => p.Caption == name))
            {
                foreach (var plugin in plugins)
                {
                    if (plugin.Name.Contains(name))
                    {
                        // For example, a plugin named "GainCell" whose VersionNumber prints as 2
                        // yields "GainCell v2". If no plugin matches, the empty string is
                        // returned.
                        result = plugin.Name + " v" + plugin.VersionNumber.ToString();
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the width and height of a WPF size into the type definitions' Size.
        /// </summary>
        private Size GetShapeModelSize(System.Windows.Size size)
        {
            return new Size(size.Width, size.Height);
        }

        /// <summary>
        /// Uses the UI control's current size as the truth. For a shape of 100x50 whose control is
        /// 120x50, the width differs, so the model size is set to 120x50 and the diagram control is
        /// updated at the shape's unchanged position.
        /// </summary>
        private void OnUiControlSizeChanged(bool sizeChanged, IShapeModel shape)
        {
            var uiControl = ViewModelGlobals.Helper.GetControlPluginInstance(shape.Uid) as ISigmaStudioControl;

            if (uiControl != null)
            {
                var controlSize = GetSize(uiControl);
                // Either dimension differing is enough to trigger an update. Equal sizes cause no
                // update.
                if (shape.Size.Height != controlSize.Height || shape.Size.Width != controlSize.Width)
                {
                    SetSize(shape, controlSize);
                    UpdateDiagramControl(new System.Windows.Point(shape.Position.X, shape.Position.Y), new Size(controlSize.Width, controlSize.Height), sizeChanged, shape);
                }
            }
        }

        /// <summary>
        /// Measures the plugin's UiReference rather than the UI control found by Uid. It updates
        /// the diagram control but does not write the new size back into the shape model.
        /// </summary>
        private void CheckOrUpdateSize(IShapeModel shape, Boolean sizeChanged)
        {


            var plugin = ViewModelGlobals.Helper.GetPluginInstance(shape.Uid);
            var controlPlugin = plugin as IDiagramPlugin;


            if (controlPlugin != null)
            {
                var controlSize = GetSize(controlPlugin.UiReference);
                if (shape.Size.Height != controlSize.Height || shape.Size.Width != controlSize.Width)
                {
                    UpdateDiagramControl(new System.Windows.Point(shape.Position.X, shape.Position.Y), new Size(controlSize.Width, controlSize.Height), sizeChanged, shape);
                }
            }
        }

        /// <summary>
        /// Shapes that are direct children of _sourceShape take the UI control path. All other
        /// shapes are measured through their plugin's UiReference.
        /// </summary>
        private void CreateAndUpdateSize(Boolean sizeChanged, IShapeModel shape)
        {
            if (_sourceShape.GetShapes().Any(m => m.Uid == shape.Uid))
            {
                OnUiControlSizeChanged(sizeChanged, shape);
                return;
            }

            CheckOrUpdateSize(shape, sizeChanged);
        }

        /// <summary>
        /// Walks the shape tree depth-first, handling each parent before its children and always
        /// passing sizeChanged as true.
        /// </summary>
        private void CreateSizeChangedEventHandler(IShapeModel parent)
        {
            foreach (var childShape in parent.GetShapes())
            {
                CreateAndUpdateSize(true, childShape);

                if (childShape.GetShapes().Any())
                {
                    CreateSizeChangedEventHandler(childShape);
                }
            }
        }

        /// <summary>
        /// The _isDisposed flag makes repeated calls do nothing. Handlers are detached only when
        /// disposing is true, because the SDK and helper events would otherwise keep this view
        /// model alive and keep invoking its handlers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    ViewModelHelper.HelperEvent -= HandleEvent;
                    _sDK.ProjectModifiedEvent -= OnProjectModified;
                    _sDK.ProjectChangedEvent -= OnProjectChanged;
                    _sDK.AppSettingsModifiedEvent -= OnAppSettingsModified;
                    _sDK.ProjectStateChangedEvent -= OnProjectStateChanged;
                    _sDK.RemovePluginMenuItems -= OnRemovePluginMenuItems;
                    _sDK.TransferFunctionReceiveDataEvent -= OnTransferFunctionReceiveData;
                    _sDK.PinChangedEvent -= OnPinChanged;
                    ViewModelHelper.PropertyChangedEvent -= OnPluginPropertyChanged;
                }
                _isDisposed = true;
            }
        }

        /// <summary>
        /// Appends to _selectedItemsList without checking for duplicates.
        /// </summary>
        private void AddEntry(string entry)
        {
            _selectedItemsList.Add(entry);
        }
    }
}
