/*
 * Places plugin shapes on an editable diagram page and keeps the menu bar in step with each
 * plugin's menu actions. AddElement and CreatePluginToDiagram measure a plugin's UI through the UI
 * loader, create a shape model through the SDK, and commit it either through the undo manager or
 * directly. AddShape and RemoveShape then wrap a plugin view in a CanvasObject inside the Diagram
 * collection. FormatScreen and ArrangeShapes walk the page's existing child shapes and hand each
 * one to AddPluginToDiagram. Plugin menu actions are stored in PluginMenuSource and announced
 * through the AVDuqVQUC5 event as AddMenuItems or RemoveMenuItems, so adding, removing, hiding and
 * restoring menus all share that one store.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DortaTor.Components.Sdk;
using DortaTor.SigmaStudio.Commands;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public partial class EditablePageViewModel : ViewModelBase, IViewModel
    {
        /// <summary>
        /// Function to format drawing
        /// </summary>
        private void FormatScreen()
        {
            if (_sourceShape.GetShapes().Any())
            {
                // Shapes that AddPluginToDiagram rejects are collected here and removed only after
                // the loop, so the collection returned by GetShapes is not changed while it is
                // being enumerated.
                ICollection<IShapeModel> extraShapes = new Collection<IShapeModel>();

                foreach (var shape in _sourceShape.GetShapes())
                {
                    if (!AddPluginToDiagram(shape, _sourceShape, false))
                    {
                        extraShapes.Add(shape);
                    }
                    else
                    {
                        FinishPluginUpdates(shape);
                    }
                }

                if (extraShapes.Any())
                {
                    // The project-modified handler is detached while the rejected shapes are
                    // removed, so these removals do not reach _sdk_ProjectModifiedEvent; it is
                    // attached again once all of them are gone.
                    _sDK.ProjectModifiedEvent -= _sdk_ProjectModifiedEvent;
                    foreach (var shape in extraShapes)
                    {
                        _sDK.RemoveShape(_sourceShape, shape);
                    }
                    _sDK.ProjectModifiedEvent += _sdk_ProjectModifiedEvent;
                }
            }

            // This runs after the cleanup above, so a SigmaStudio page whose shapes were all
            // rejected also receives the single system plugin at (300, 200).
            if (_sourceShape.Uid.Contains(Constants.SigmaStudioPageUid) && !_sourceShape.GetShapes().Any())
            {
                AddElement(new Point(300, 200), Constants.SigmaStudioSystemPluginUid, typeof(IDiagramPlugin).ToString(),false,false);
            }
        }

        /// <summary>
        /// Function to place all shapes side by side on the diagram
        /// </summary>
        private void ArrangeShapes()
        {
            if (_sourceShape.GetShapes().Any())
            {
                // Shapes are laid out in one row starting at (400, 400), each 200 pixels to the
                // right of the previous one: the first at x=400, the second at 600, the third at
                // 800, with y fixed at 400; the spacing does not depend on shape width.
                int x = 400;
                int y = 400;

                foreach (var shape in _sourceShape.GetShapes())
                {
                    (shape as ShapeModel).Position = new Position(x, y);
                    AddPluginToDiagram(shape, _sourceShape, true);
                    x += 200;
                }
            }
        }

        /// <summary>
        /// Receive position information from child elements before initial drawing
        /// </summary>
        private IShapeModel FormatChildCanvasShape(string uid)
        {

            // Only direct children of the source shape are searched. The result is null when no
            // child has this uid or when neither it nor any descendant is viewable; otherwise the
            // SDK shape for the uid chosen by GetViewableChildOrLowestParent is returned.
            var formattingChildShape = _sourceShape.GetShapes().FirstOrDefault(shape => shape.Uid.Equals(uid));
            if (formattingChildShape == null)
            {
                return null;
            }
            var topMostChildShapeUid = GetViewableChildOrLowestParent(formattingChildShape);
            if (!String.IsNullOrEmpty(topMostChildShapeUid))
            {
                return _sDK.GetShape(topMostChildShapeUid) as IShapeModel;
            }
            return null;
        }

        /// <summary>
        /// Determines if shape or child is viewable
        /// </summary>
        private string GetViewableChildOrLowestParent(IShapeModel shape)
        {
            // An editable or viewable shape answers for itself, and its children are not searched.
            if (_sDK.IsShapeEditable(shape) || _sDK.IsShapeViewable(shape))
            {
                return shape.Uid;
            }

            // Each child branch reports the uid it found, or an empty string. Example: when A is
            // not viewable and has children B (viewable) and C (nothing viewable below it), the
            // result is B. If C also had a viewable child D, both branches would report a uid and
            // A itself would be returned.
            IList<string> children = new List<string>();
            foreach (var childGroup in shape.GetShapes())
            {
                var child = GetViewableChildOrLowestParent(childGroup);

                if (!String.IsNullOrEmpty(child))
                {
                    children.Add(child);
                }
            }

            // Two or more viewable branches make this shape the lowest parent that covers them
            // all.
            if (children.Count > 1)
            {
                return shape.Uid;
            }

            if (children.Count == 1)
            {
                return children.First();
            }

            // An empty string tells the caller that this branch holds nothing viewable.
            return String.Empty;
        }

        /// <summary>
        /// Receives attribute values set by user
        /// </summary>
        private void GetCustomMenuAttributesFromAppSettings()
        {
            // Each flag defaults to true when it has never been stored. A non-null value is
            // converted with the invariant culture, so stored strings such as "True" or "False"
            // parse, while any other string raises a FormatException.
            object showRulers = _sDK.GetAppSettings(Constants.AttributeKeyCustomPropertyMenuCategory, Constants.AttributeKeyRulers, true);
            if (showRulers != null)
            {
                ShowRulers = Convert.ToBoolean(showRulers, CultureInfo.InvariantCulture);
            }

            object resizeEnable = _sDK.GetAppSettings(Constants.AttributeKeyCustomPropertyMenuCategory, Constants.AttributeKeyResizeEnable, true);
            if (resizeEnable != null)
            {
                ResizeEnable = Convert.ToBoolean(resizeEnable, CultureInfo.InvariantCulture);
            }

            object rotateEnable = _sDK.GetAppSettings(Constants.AttributeKeyCustomPropertyMenuCategory, Constants.AttributeKeyRotateEnable, true);
            if (rotateEnable != null)
            {
                RotateEnable = Convert.ToBoolean(rotateEnable, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Sets background color
        /// </summary>
        private void GetCustomMenuColorAttributesFromAppSettings()
        {
            // The default is null, so the canvas background and the UpdateCanvasBackground
            // notification are changed only when a colour has actually been stored.
            object background = _sDK.GetAppSettings(Constants.AttributeKeyCustomPropertyMenuCategory, Constants.AttributeKeyCanvasBackground, null);
            if (background != null)
            {
                CanvasBackground = Convert.ToString(background);
                UpdateCanvasBackground?.Invoke(this, new EventArgs());
            }
        }


        /// <summary>
        /// Checks whether the property usage has any flag of the target usage
        /// </summary>
        private static bool DoesMatch(EPropertyUsage propUsage, EPropertyUsage targetUsage)
        {
            // Bitwise flag test: true when the two values share at least one bit, so a target made
            // of two flags matches a usage that has either of them; a zero target never matches.
            return (propUsage & targetUsage) != 0;
        }

        /// <summary>
        /// Main function for adding a shape to the panel
        /// </summary>
        private string AddElement(IDiagramPlugin plugin, string name, Point pt, IBaseShapeModel parentShape,
            bool canUndo, bool launchConfig, bool checkOutsideConstraints = true)
        {
            // Returns the new shape's uid on success. Every failure path notifies the user and
            // returns an empty string instead, with nothing added to the diagram.
            IShapeModel shape = null;
            ICollection<IUndoCommand> undoList = new Collection<IUndoCommand>();

            try
            {
                // A plugin without a UiReference keeps this 1x1 size and also skips the overlap
                // check, because that check sits inside the branch below.
                Size newSize = new Size(1, 1);

                if (!String.IsNullOrEmpty(plugin.UiReference)) //get plugin size
                {
                    newSize = GetUiLoaderSize(plugin.UiReference);
                    // Overlap is checked only when the shape goes directly onto this view's own
                    // page (the parent uid equals VMUid) and the caller has not turned off
                    // checkOutsideConstraints.
                    if (VMUid == parentShape.Uid && IsShapeOverlap(pt, newSize) && checkOutsideConstraints)
                    {
                        ViewModelHelper.HandleErrorNotification(Strings.MutipleItemsOverlap);
                        return string.Empty;
                    }
                }

                // Only an IAlgorithm with a non-empty LicenseCategory is license-checked; when
                // CanInsert refuses it, the SDK's expiry message is shown and no shape is created.
                if (plugin is IAlgorithm && !String.IsNullOrEmpty((plugin as IAlgorithm).LicenseCategory) && !_sDK.CanInsert((plugin as IAlgorithm).LicenseCategory))
                {
                    ViewModelHelper.HandleErrorNotification(_sDK.LicenseExpiryMessage((plugin as IAlgorithm).LicenseCategory));
                    return string.Empty;
                }

                //create backend and ui objects if not found in system.xml
                shape = _sDK.CreateShape(plugin.Caption, plugin, name, GetGeneralViewModelSize(newSize), new Position((int)pt.X, (int)pt.Y), parentShape);
            }
            catch (ArgumentException)
            {
                // Only an ArgumentException raised while measuring or creating is turned into a
                // notification here; other exceptions propagate to the caller.
                ViewModelHelper.HandleErrors(Strings.RetriveShapefailed);
                return string.Empty;
            }

            // A null shape and a shape with an empty Uid are both treated as a failed creation.
            if (string.IsNullOrEmpty(shape?.Uid))
            {
                ViewModelHelper.HandleErrors(plugin.Caption + Strings.ShapeFailed);
                return string.Empty;
            }

            //undo not applicable for system plugin else add to undomanager
            if (canUndo)
            {
                // With launchConfig set, the command goes through ExecuteAndAppendToLast instead
                // of being executed as its own undo list.
                AddShapeCommand cmd = new AddShapeCommand(_sDK, parentShape, shape) { Uid = VMUid };
                undoList.Add(cmd);
                AdiError adiErr = new AdiError();
                if (launchConfig)
                {
                    adiErr = UndoManager.ExecuteAndAppendToLast( cmd);
                }
                else
                {
                    adiErr = UndoManager.Execute(undoList);
                }

                if (adiErr.Errors.Any())
                {
                    ViewModelHelper.HandleErrors(adiErr);
                    return string.Empty;
                }
            }
            else
            {
                // Without undo, the shape is added straight through the SDK, so it never appears
                // in the undo history.
                AdiError adiErr = _sDK.AddShape(parentShape, shape, true);
                if (adiErr.Errors.Any())
                {
                    ViewModelHelper.HandleErrors(adiErr);

                    return string.Empty;
                }
            }

            //prevent undo redo system page plugin
            if (parentShape is ISystemShapeModel && shape.InterfaceType == typeof(IDiagramPlugin).ToString())
            {
                // When a diagram plugin is placed directly under a system shape, both the undo and
                // redo stacks are cleared, so no earlier step can be undone past its insertion.
                UndoManager.UndoClear();
                UndoManager.RedoClear();
            }

            return shape.Uid;
        }

        /// <summary>
        /// Function to add menus to plugin
        /// </summary>
        private void AddCustomPluginMenu(IDiagramPlugin plugin)
        {
            //checking plugin has menu actions chosen to be added
            if (plugin.PluginMenuActions.Any())
            {
                // Only actions whose AddMenuItemOnLaunch is false are handled here.
                foreach (var fPair in plugin.PluginMenuActions)
                {
                    if (!fPair.Key.AddMenuItemOnLaunch) //adding default menus for all plugins irrespective of other plugin behaviours
                    {
                        // The owning plugin's uid is stamped onto the action key so that
                        // RestorePluginMenuItems and CanvasObject_CustomPropertyMenuItemClicked
                        // can later send the right uid from the stored entry alone.
                        fPair.Key.PluginUid = plugin.Uid;
                        if (AVDuqVQUC5 != null) //event to notify MenubarVM of contextmuenu changes
                        {
                            ViewModelEventArgs addMenu;
                            // Type carries the numeric value of MainMenuType as a string, for
                            // example "2" rather than the enum name.
                            addMenu = new ViewModelEventArgs
                            {
                                VMEventType = EViewModelEventType.AddMenuItems,
                                Name = fPair.Key.MenuName,
                                Uid = plugin.Uid,
                                Type = ((int)fPair.Key.MainMenuType).ToString(),
                                IsConfigurable = fPair.Key.LaunchConfigPage
                            };

                            AVDuqVQUC5?.Invoke(this, addMenu);
                        }

                        // Entries are de-duplicated by MenuName: a second action with the same
                        // name still raises the notification above but is not stored again.
                        if (!PluginMenuSource().Any(o => o.Key.MenuName.Equals(fPair.Key.MenuName)))
                        {
                            PluginMenuSource().Add(fPair);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Function to remove menus from plugin
        /// </summary>
        private void RemoveCustomPluginMenu(IDiagramPlugin plugin)
        {
            if (plugin.PluginMenuActions.Any())
            {
                // Every action is announced for removal, whatever its AddMenuItemOnLaunch setting.
                foreach (KeyValuePair<PluginMenuActionArgs, EventHandler> fPair in plugin.PluginMenuActions)
                {
                    if (AVDuqVQUC5 != null) //event to notify MenubarVM of removal of contextmenu items
                    {
                        ViewModelEventArgs removeMenu;
                        removeMenu = new ViewModelEventArgs
                        {
                            VMEventType = EViewModelEventType.RemoveMenuItems,
                            Name = fPair.Key.MenuName,
                            Uid = plugin.Uid,
                            Type = ((int)fPair.Key.MainMenuType).ToString(),
                            IsConfigurable = fPair.Key.LaunchConfigPage
                        };

                        AVDuqVQUC5?.Invoke(this, removeMenu);
                    }

                    //remove default menus irrespective of other plugin behaviours
                    if (PluginMenuSource().Any(o => o.Key.MenuName.Equals(fPair.Key.MenuName)))
                    {
                        // The store is only changed when an entry with the same MenuName is
                        // present.
                        PluginMenuSource().Remove(fPair);
                    }
                }
            }
        }


        /// <summary>
        /// Recursive function which removes the plugin menus of a shape and its children
        /// </summary>
        private void RemoveChildCanvasObjects(IShapeModel model)
        {
            // Recursion continues only below shapes that resolve to an IDiagramPlugin instance, so
            // a shape without one also stops the walk into its own children.
            IDiagramPlugin plugin = ViewModelGlobals.Helper.GetPluginInstance(model.Uid) as IDiagramPlugin;
            if (plugin != null)
            {
                RemoveCustomPluginMenu(plugin);
                if (model.GetShapes().Any())
                {
                    foreach (var childShape in model.GetShapes())
                    {
                        RemoveChildCanvasObjects(childShape);
                    }
                }
            }
        }

        private void CanvasObject_CustomPropertyMenuItemClicked(object sender, EventArgs e)
        {
            // Sends a remove notification for every stored menu but leaves PluginMenuSource
            // unchanged, so RestorePluginMenuItems can later announce the same entries again. Each
            // uid comes from the PluginUid stamped in AddCustomPluginMenu.
            foreach (KeyValuePair<PluginMenuActionArgs, EventHandler> fPair in PluginMenuSource())
            {
                ViewModelEventArgs removeMenu;
                removeMenu = new ViewModelEventArgs
                {
                    VMEventType = EViewModelEventType.RemoveMenuItems,
                    Name = fPair.Key.MenuName,
                    Type = ((int)fPair.Key.MainMenuType).ToString(),
                    IsConfigurable = fPair.Key.LaunchConfigPage,
                    Uid = fPair.Key.PluginUid
                };

                AVDuqVQUC5?.Invoke(this, removeMenu);
            }
        }

        /// <summary>
        /// Function to notify the menu items of all stored plugin menus
        /// </summary>
        private void RestorePluginMenuItems()
        {
            // Mirrors CanvasObject_CustomPropertyMenuItemClicked, re-announcing every stored entry
            // as AddMenuItems under its stamped plugin uid.
            foreach (KeyValuePair<PluginMenuActionArgs, EventHandler> fPair in PluginMenuSource())
            {
                ViewModelEventArgs addMenu;
                addMenu = new ViewModelEventArgs
                {
                    VMEventType = EViewModelEventType.AddMenuItems,
                    Name = fPair.Key.MenuName,
                    Uid = fPair.Key.PluginUid,
                    Type = ((int)fPair.Key.MainMenuType).ToString(),
                    IsConfigurable = fPair.Key.LaunchConfigPage
                };

                AVDuqVQUC5?.Invoke(this, addMenu);
            }
        }

        /// <summary>
        /// Function checks if the items on the screen are overlapping
        /// </summary>
        private bool IsShapeOverlap(Point newShapePosition, Size newSize)
        {

            double height = newSize.Height;
            double width = newSize.Width;
            // The proposed rectangle is tested against every CanvasObject in Diagram, and the
            // first hit returns true. The tests are: containment in either direction, then the
            // 40-pixel boundary test with the rectangles in both argument orders.
            Rect newShapeRect = new Rect(newShapePosition.X, newShapePosition.Y, width, height);

            foreach (CanvasObject obj in Diagram)
            {
                Rect currentShapeRect = new Rect(obj.Position.X, obj.Position.Y, obj.Size.Width, obj.Size.Height);

                // current shape rectangle contains new shape rectangle
                if (currentShapeRect.Contains(newShapeRect))
                {
                    return true;
                }

                // new shape rectangle contains current shape rectangle
                if (newShapeRect.Contains(currentShapeRect))
                {
                    return true;
                }

                // new shape outside boundary horizontally
                if (IsWithinHorizontalBoundary(newShapeRect, currentShapeRect))
                {
                    return true;
                }

                // current shape outside boundary horizontally
                if (IsWithinHorizontalBoundary(currentShapeRect, newShapeRect))
                {
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Function to check if new shape's boundary overlaps existing shape
        /// </summary>
        private bool IsWithinHorizontalBoundary(Rect newShapeRect, Rect currentShapeRect, int boundaryOffset = 40)
        {
            // Case A, Case B as shown below, object will overlap and will be found a part of Case B
            // __________                           __________
            // |        |                           |        |
            // |   CS   |      _______________      |   CS   |
            // |        |      |             |      |        |
            // |        |      |     NS      |      |        |
            //         40px   |             |   40px        |
            // |        |      |             |      |        |
            // |        |      --------------      |        |
            // |        |                           |        |
            // |        |                           |        |
            //          --------------              |        |
            //          |            |40px          |        |
            //          |     NS     |   ___________|        |
            //          |            |   |   Case A    |    |
            //          |            |   |             |40px|
            //          |            |   --------------    |
            //          |            |                     |
            //          --------------                     |
            //                       |                     |
            //                       └─────────────────────┘
            //
            if (newShapeRect.Right + boundaryOffset >= currentShapeRect.Right
                && newShapeRect.Top - boundaryOffset <= currentShapeRect.Top
                && newShapeRect.Left < currentShapeRect.Left
                && newShapeRect.Bottom >= currentShapeRect.Bottom)
            {
                // First test: the existing shape starts right of the new one's left edge, ends at
                // most 40 pixels past its right edge, starts at most 40 pixels above its top, and
                // ends above its bottom. Example: new (0,0,100,300) against existing
                // (50,20,80,100) gives 140 ≥ 130, -40 ≤ 20, 0 < 50 and 300 ≥ 120, so it counts as
                // overlapping.
                return true;
            }

            // Second test: the existing shape starts right of the new one's left edge and at or
            // below its top, and may end up to 40 pixels past both its right and bottom edges.
            if (newShapeRect.Right + boundaryOffset >= currentShapeRect.Right
               && newShapeRect.Bottom + boundaryOffset >= currentShapeRect.Bottom
               && newShapeRect.Top <= currentShapeRect.Top
               && newShapeRect.Left < currentShapeRect.Left)
            {
                return true;
            }

            // Third test, the left-side mirror: the existing shape may start up to 40 pixels left
            // of and above the new one, but must end inside its right and bottom edges.
            if (newShapeRect.Left - boundaryOffset <= currentShapeRect.Left
                && newShapeRect.Top - boundaryOffset <= currentShapeRect.Top
                && newShapeRect.Right >= currentShapeRect.Right
                && newShapeRect.Bottom >= currentShapeRect.Bottom)
            {
                return true;
            }

            // Fourth test: the existing shape starts at or below the new one's top and up to 40
            // pixels left of it, and may end up to 40 pixels below it, inside its right edge.
            if (newShapeRect.Left - boundaryOffset <= currentShapeRect.Left
                && newShapeRect.Bottom + boundaryOffset >= currentShapeRect.Bottom
                && newShapeRect.Right >= currentShapeRect.Right
                && newShapeRect.Top <= currentShapeRect.Top)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Function to create a plugin object to add to diagram
        /// </summary>
        private string CreatePluginToDiagram(IDiagramPlugin plugin, string name, Point pt, IBaseShapeModel parentShape,
           bool launchConfig)
        {
            // Same creation steps as AddElement, but without the overlap or license checks, and
            // the result is always committed through the undo manager; the undo and redo stacks
            // are never cleared here.
            IShapeModel shape = null;
            ICollection<IUndoCommand> undoList = new Collection<IUndoCommand>();

            try
            {
                Size newSize = new Size(1, 1);

                if (!String.IsNullOrEmpty(plugin.UiReference)) //get plugin size
                {
                    newSize = GetUiLoaderSize(plugin.UiReference);
                }

                //create backend and ui objects if not found in system.xml
                shape = _sDK.CreateShape(plugin.Caption, plugin, name, GetGeneralViewModelSize(newSize), new Position((int)pt.X, (int)pt.Y), parentShape);
            }
            catch (ArgumentException)
            {
                ViewModelHelper.HandleErrors(Strings.RetriveShapefailed);
                return string.Empty;
            }

            if (string.IsNullOrEmpty(shape?.Uid))
            {
                ViewModelHelper.HandleErrors(plugin.Caption + Strings.ShapeFailed);
                return string.Empty;
            }

            AddShapeCommand cmd = new AddShapeCommand(_sDK, parentShape, shape) { Uid = VMUid };
            // Without launchConfig the command runs as a new undo list; with launchConfig it goes
            // through ExecuteAndAppendToLast.
            if (!launchConfig)
            {
                undoList.Add(cmd);
                AdiError adiErr = UndoManager.Execute(undoList);
                if (adiErr.Errors.Any())
                {
                    ViewModelHelper.HandleErrors(adiErr);

                    return string.Empty;
                }
            }
            else
            {
                AdiError adiErr = UndoManager.ExecuteAndAppendToLast(cmd);
                if (adiErr.Errors.Any())
                {
                    ViewModelHelper.HandleErrors(adiErr);

                    return string.Empty;
                }
            }
            return shape.Uid;
        }

        /// <summary>
        /// Function to get UI size of plugin in diagram canvas
        /// </summary>
        private Size GetUiLoaderSize(ISigmaStudioControl ui)
        {
            // Measures a control that already exists, instead of creating one from a reference
            // through the UI loader.
            return GetGeneralViewModelSize(ui.GetView(null) as UserControl);
        }

        /// <summary>
        /// Function to get general plugin sizes 
        /// </summary>
        private Size GetUiLoaderSize(string uiReference)
        {
            // The result stays 1x1 when there is no UI loader, when it creates no control, or when
            // the control's view is not a UserControl.
            Size size = new Size(1, 1);

            ISigmaStudioControl control = _uiLoader?.Create(uiReference);

            if (control?.GetView(null) is UserControl view)
            {
                size = GetGeneralViewModelSize(view);
            }

            return size;
        }

        /// <summary>
        /// Returns the general view model size by removing padding of 20 from the height
        /// </summary>
        /// <returns> Size </returns>
        private Size GetGeneralViewModelSize(UserControl view)
        {
            // Measuring against an infinite size makes DesiredSize the content's natural size.
            // view.Content must be a ContentControl. Example: a desired size of 120x220 gives
            // 120x200.
            view.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            return new Size((view.Content as ContentControl).DesiredSize.Width,
                (view.Content as ContentControl).DesiredSize.Height - 20);
        }

        /// <summary>
        /// Function replaces the ui behind of an existing plugin shape in the diagram
        /// </summary>
        private void RemoveShape(IDiagramPlugin plugin, ISigmaStudioControl ui, IShapeModel shape)
        {
            // Swaps the existing CanvasObject that has this shape's uid for one built from the new
            // UI, keeping the same index in Diagram so the order is unchanged. Single throws when
            // no entry, or more than one entry, has that uid.
            ui.Uid = shape.Uid;

            CanvasObject newShapeUserControl = new CanvasObject(shape, ui.GetView(null), plugin);
            newShapeUserControl.PropertyChanged += CanvasObject_PropertyChanged;
            CanvasObject originalShapeUserControl = Diagram.Single(obj => obj.Uid.Equals(shape.Uid));
            // The handler is moved from the old wrapper to the new one, so the replaced object no
            // longer raises PropertyChanged into this view model.
            originalShapeUserControl.PropertyChanged -= CanvasObject_PropertyChanged;

            int index = Diagram.IndexOf(originalShapeUserControl);

            Diagram[index] = newShapeUserControl;
        }

        /// <summary>
        /// Function carries out plugin shape addition from logic and ui behind
        /// </summary>
        private void AddShape(IDiagramPlugin plugin, ISigmaStudioControl ui, IShapeModel shape)
        {
            // The new wrapper is appended to the end of Diagram, so it also takes part in later
            // IsShapeOverlap checks, which walk that collection.
            ui.Uid = shape.Uid;

            CanvasObject newShapeUserControl = new CanvasObject(shape, ui.GetView(null), plugin);
            newShapeUserControl.PropertyChanged += CanvasObject_PropertyChanged;
            Diagram.Add(newShapeUserControl);
        }
    }
}
