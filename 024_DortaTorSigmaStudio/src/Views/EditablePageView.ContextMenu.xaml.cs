/*
 * Builds the right-click context menu for a diagram item on the editable page, along with the
 * small handlers and helpers it uses. ShowContextMenu runs on a mouse-button event and makes sure
 * the clicked item is selected. It then assembles a fresh menu whose entries depend on the
 * read-only state, the size of the selection, view-model queries about the item's Uid and the
 * plugin instance registered for that Uid. Cut and copy entries forward to the shared
 * DocumentGroupViewModel instance. Configure and edit entries come from GetMenuItemStack, which
 * walks a plugin and, for non-schematic plugins, its child plugins recursively.
 */
using DortaTor.SigmaStudio.ViewModel.DiagramControl;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DortaTor.SigmaStudio.ViewModel;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using CoordinatePoint = System.Windows.Point;
using Point = DortaTor.TypeDefinitions.Position;
using Size = DortaTor.TypeDefinitions.Size;
using Thickness = System.Windows.Thickness;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Interaction logic for EditablePageView.xaml
    /// </summary>
    public partial class EditablePageView : UserControl
    {
        #region Private Methods
        //PRQA S 1502 ++
        private void ShowContextMenu(object sender, MouseButtonEventArgs e)
        {
            DiagramContentItem item = sender as DiagramContentItem;
            _viewModel.SourceShapePosition = new Position(item.Position.X, item.Position.Y);
            if (item == null)
            {
                return;
            }

            // Right-clicking an item outside the current selection selects it first.
            // Right-clicking an item already in a multi-selection leaves that selection alone, so
            // the selection-count test below sees the whole group and the group entries are
            // offered.
            if (!_canvas.SelectedItems.Contains(item))
            {
                _canvas.SelectItem(item);
            }

            // If either Ctrl key is down, the click only affects selection and no menu is built.
            // The menu is created only when both Ctrl keys are up.
            if (!Keyboard.IsKeyUp(Key.LeftCtrl) || !Keyboard.IsKeyUp(Key.RightCtrl))
            {
                return;
            }

            // A new ContextMenu is created on every right-click and replaces any menu left on the
            // item, so entries never pile up across clicks. FindResource throws if the style key
            // is missing.
            item.ContextMenu = new ContextMenu() { Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3000)) as Style };
            // In read-only mode nothing is added, so the empty menu still passes through the
            // trailing-separator check and is opened.
            if (!_viewModel.IsReadOnly)
            {
                // With more than one item selected, only the clipboard-style group is offered. The
                // entries from the property-grid check onward still apply in both cases, but they
                // are keyed to the clicked item's Uid, not to the whole selection.
                if (_canvas.SelectedItems.Count > 1)
                {
                    var menuItemCut = new MenuItem()
                    {
                        Name = (sender as DiagramContentItem).Uid,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        VerticalAlignment = VerticalAlignment.Stretch,
                        Header = Encoding.EncodingGlobals.GetEncodingRule(16932),
                        IsEnabled = (DocumentGroupViewModel.Instance.CanCut()),
                        Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style
                    };

                    item.ContextMenu.Items.Add(menuItemCut);
                    menuItemCut.Click += MenuItemCutClick;

                    var menuItemCopy = new MenuItem()
                    {
                        Name = (sender as DiagramContentItem).Uid,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        VerticalAlignment = VerticalAlignment.Stretch,
                        Header = Encoding.EncodingGlobals.GetEncodingRule(16980),
                        IsEnabled = (DocumentGroupViewModel.Instance.CanCut()),
                        Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style,
                        Icon = Geometry.Parse(Encoding.EncodingGlobals.GetEncodingRule(17004))
                    };

                    menuItemCopy.Click += UxMenuItemCutClick;
                    item.ContextMenu.Items.Add(menuItemCopy);

                    var menuItemCopyDiagramItem = new MenuItem()
                    {
                        Name = (sender as DiagramContentItem).Uid,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        VerticalAlignment = VerticalAlignment.Stretch,
                        Header = Encoding.EncodingGlobals.GetEncodingRule(19718),
                        IsEnabled = DocumentGroupViewModel.Instance.CanCopy(),
                        Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style,
                        Icon = Geometry.Parse(Encoding.EncodingGlobals.GetEncodingRule(19744))
                    };

                    menuItemCopyDiagramItem.Click += UxMenuItemCopyDiagramItem;
                    item.ContextMenu.Items.Add(menuItemCopyDiagramItem);
                }
                else
                {
                    // Single-selection branch: cut and copy, optional copy/paste settings, size
                    // reset, whatever AddSelectUnitInMaster contributes, and lock or unlock
                    // entries, each group closed by a separator.
                    var menuItemCut = new MenuItem()
                    {
                        Name = (sender as DiagramContentItem).Uid,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        VerticalAlignment = VerticalAlignment.Stretch,
                        Header = Encoding.EncodingGlobals.GetEncodingRule(21050),
                        IsEnabled = DocumentGroupViewModel.Instance.CanCut(),
                        Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style,
                        Icon = Geometry.Parse(Encoding.EncodingGlobals.GetEncodingRule(17004))
                    };

                    menuItemCut.Click += UxMenuItemCutClick;
                    item.ContextMenu.Items.Add(menuItemCut);

                    var menuItemCopy = new MenuItem()
                    {
                        Name = (sender as DiagramContentItem).Uid,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        VerticalAlignment = VerticalAlignment.Stretch,
                        Header = Encoding.EncodingGlobals.GetEncodingRule(21072),
                        IsEnabled = DocumentGroupViewModel.Instance.CanCopy(),
                        Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style,
                        Icon = Geometry.Parse(Encoding.EncodingGlobals.GetEncodingRule(19744))
                    };

                    menuItemCopy.Click += UxMenuItemCopyDiagramItem;
                    item.ContextMenu.Items.Add(menuItemCopy);
                    item.ContextMenu.Items.Add(new Separator());

                    // The settings pair is shown only when the view model allows it for this Uid.
                    // Each entry is then enabled or disabled on its own through the static
                    // EnableCopySettings and EnablePasteSettings checks.
                    if (_viewModel.ShowCopySettingsMenu((sender as DiagramContentItem).Uid))
                    {
                        var menuItemCopySettings = new MenuItem()
                        {
                            Name = (sender as DiagramContentItem).Uid,
                            HorizontalAlignment = HorizontalAlignment.Stretch,
                            VerticalAlignment = VerticalAlignment.Stretch,
                            Header = Encoding.EncodingGlobals.GetEncodingRule(21096),
                            Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style,
                            IsEnabled = EditablePageViewModel.EnableCopySettings((sender as DiagramContentItem).Uid)
                        };

                        menuItemCopySettings.Click += MenuItemCopySettingsClick;
                        item.ContextMenu.Items.Add(menuItemCopySettings);

                        var menuItemPasteSettings = new MenuItem()
                        {
                            Name = (sender as DiagramContentItem).Uid,
                            HorizontalAlignment = HorizontalAlignment.Stretch,
                            VerticalAlignment = VerticalAlignment.Stretch,
                            Header = Encoding.EncodingGlobals.GetEncodingRule(21126),
                            Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style,
                            IsEnabled = EditablePageViewModel.EnablePasteSettings((sender as DiagramContentItem).Uid)
                        };

                        menuItemPasteSettings.Click += MenuItemPasteSettingsClick;
                        item.ContextMenu.Items.Add(menuItemPasteSettings);
                        item.ContextMenu.Items.Add(new Separator());
                    }

                    // IsEnabled is bound to the same flag that guards the block, so whenever the
                    // reset entry appears it is enabled.
                    if (_viewModel.ResizeEnable)
                    {
                        var menuItemReset = new MenuItem()
                        {
                            Name = (sender as DiagramContentItem).Uid,
                            HorizontalAlignment = HorizontalAlignment.Stretch,
                            VerticalAlignment = VerticalAlignment.Stretch,
                            Header = Encoding.EncodingGlobals.GetEncodingRule(21158),
                            Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style,
                            IsEnabled = _viewModel.ResizeEnable
                        };

                        menuItemReset.Click += MenuItemResetClick;
                        item.ContextMenu.Items.Add(menuItemReset);
                    }

                    // Called at this point, so any entries it adds land after the reset entry and
                    // before the lock entries.
                    AddSelectUnitInMaster(item);

                    // Lock entries appear only for Uids that contain the encoded marker.
                    // CheckBoardLock picks the variant: when it returns true, the entry is wired
                    // to the unlock handler; otherwise it goes to the lock handler.
                    if (item.Uid.Contains(Encoding.EncodingGlobals.GetEncodingRule(21182)))
                    {
                        if (_viewModel.CheckBoardLock((sender as DiagramContentItem).Uid))
                        {
                            var menuItemBoardUnlockPin = new MenuItem()
                            {
                                Name = (sender as DiagramContentItem).Uid,
                                HorizontalAlignment = HorizontalAlignment.Stretch,
                                VerticalAlignment = VerticalAlignment.Stretch,
                                Header = Encoding.EncodingGlobals.GetEncodingRule(21198),
                                Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style
                            };

                            item.ContextMenu.Items.Add(menuItemBoardUnlockPin);
                            menuItemBoardUnlockPin.Click += UxMenuItemBoardUnlockPinClick;
                        }
                        else
                        {
                            var menuItemBoardUnlockPin = new MenuItem()
                            {
                                Name = (sender as DiagramContentItem).Uid,
                                HorizontalAlignment = HorizontalAlignment.Stretch,
                                VerticalAlignment = VerticalAlignment.Stretch,
                                Header = Encoding.EncodingGlobals.GetEncodingRule(21228),
                                Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style
                            };

                            item.ContextMenu.Items.Add(menuItemBoardUnlockPin);
                            menuItemBoardUnlockPin.Click += MenuItemBoardLockPinClick;
                        }

                        item.ContextMenu.Items.Add(new Separator());
                    }
                }

                // The property-grid entry is added for both selection sizes whenever the view
                // model reports size and position info for the clicked Uid.
                if (_viewModel.ShowDiagramSizeAndPositionInfo((sender as DiagramContentItem).Uid))
                {
                    var menuItemPropertyGrid = new MenuItem()
                    {
                        Name = (sender as DiagramContentItem).Uid,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        VerticalAlignment = VerticalAlignment.Stretch,
                        Header = Encoding.EncodingGlobals.GetEncodingRule(15478),
                        Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style
                    };
                    menuItemPropertyGrid.Icon = Geometry.Parse(Encoding.EncodingGlobals.GetEncodingRule(21258));
                    menuItemPropertyGrid.Click += MenuItemPropertyGridClick;
                    item.ContextMenu.Items.Add(menuItemPropertyGrid);
                    item.ContextMenu.Items.Add(new Separator());
                }

                // Plugin-defined actions become one menu entry per key of PluginActions, using the
                // key as the header and the action's IsEnabled flag.
                var plugin = ViewModelGlobals.Helper.GetPluginInstance((sender as DiagramContentItem).Uid) as IDiagramPlugin;
                if (plugin != null)
                {
                    foreach (var action in plugin.PluginActions)
                    {
                        var menuItem = new MenuItem()
                        {
                            Name = (sender as DiagramContentItem).Uid,
                            HorizontalAlignment = HorizontalAlignment.Stretch,
                            VerticalAlignment = VerticalAlignment.Stretch,
                            Header = action.Key,
                            Uid = (sender as DiagramContentItem).Uid,
                            Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style,
                            IsEnabled = action.Value.IsEnabled
                        };

                        // An action with sub-items becomes a submenu. The parent gets no click
                        // handler, and each child is routed to MenuItemPluginActionClick instead.
                        if (action.Value.SubMenuItems.Any())
                        {
                            foreach (string subItem in action.Value.SubMenuItems)
                            {
                                // Each sub-item stores the action key, with the encoded substring
                                // removed, in Name, and the clicked item's Uid in Uid. The shared
                                // handler gets both from the sender.
                                var subMenuItem = new MenuItem()
                                {
                                    Name = action.Key.Replace(Encoding.EncodingGlobals.GetEncodingRule(12454), string.Empty),
                                    HorizontalAlignment = HorizontalAlignment.Stretch,
                                    VerticalAlignment = VerticalAlignment.Stretch,
                                    Header = subItem,
                                    Uid = (sender as DiagramContentItem).Uid,
                                    Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style,
                                    IsEnabled = action.Value.IsEnabled
                                };
                                subMenuItem.Click += MenuItemPluginActionClick;
                                menuItem.Items.Add(subMenuItem);
                            }
                        }
                        else
                        {
                            // An action without sub-items is clickable itself and goes to
                            // MenuItemActionClick.
                            menuItem.Click += MenuItemActionClick;
                        }

                        item.ContextMenu.Items.Add(menuItem);
                    }

                    // The separator is added only when the plugin contributed at least one action,
                    // so a plugin with no actions leaves no empty group.
                    if (plugin.PluginActions.Any())
                    {
                        item.ContextMenu.Items.Add(new Separator());
                    }
                }

                // Both load-shape entries are added together, or neither is.
                if (_viewModel.IsLoadShapeSupported((sender as DiagramContentItem).Uid))
                {
                    var menuItemLoadShape = new MenuItem()
                    {
                        Name = (sender as DiagramContentItem).Uid,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        VerticalAlignment = VerticalAlignment.Stretch,
                        Header = Encoding.EncodingGlobals.GetEncodingRule(22408),
                        Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style
                    };

                    menuItemLoadShape.Click += MenuItemLoadShapeClick;
                    item.ContextMenu.Items.Add(menuItemLoadShape);

                    var menuItemMidLoadShape = new MenuItem()
                    {
                        Name = (sender as DiagramContentItem).Uid,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        VerticalAlignment = VerticalAlignment.Stretch,
                        Header = Encoding.EncodingGlobals.GetEncodingRule(22450),
                        Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style
                    };

                    menuItemMidLoadShape.Click += MenuItemLoadMidShapeClick;
                    item.ContextMenu.Items.Add(menuItemMidLoadShape);
                    item.ContextMenu.Items.Add(new Separator());
                }

                // Configure and edit entries for this plugin and, recursively, its child plugins
                // are added flat into the main menu, not as a submenu.
                var configMenuItems = GetConfigMenuItems((sender as DiagramContentItem).Uid);

                if (configMenuItems.Any())
                {
                    foreach (var cItem in configMenuItems)
                    {
                        item.ContextMenu.Items.Add(cItem);
                    }

                    item.ContextMenu.Items.Add(new Separator());
                }

                // ToList materialises the result once, so Any and the loop below work on the same
                // items.
                var browwseMenuItem = BrowseViews((sender as DiagramContentItem).Uid).ToList();

                if (browwseMenuItem.Any())
                {
                    // Browse entries are grouped under one parent entry with a fixed encoded name,
                    // and the items returned by Browse become its children.
                    var menuItemBrowse = new MenuItem()
                    {
                        Name = Encoding.EncodingGlobals.GetEncodingRule(22492),
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        VerticalAlignment = VerticalAlignment.Stretch,
                        Header = Encoding.EncodingGlobals.GetEncodingRule(22514),
                        Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style
                    };

                    item.ContextMenu.Items.Add(menuItemBrowse);
                    foreach (var bItem in browwseMenuItem)
                    {
                        menuItemBrowse.Items.Add(bItem);
                    }

                    item.ContextMenu.Items.Add(new Separator());
                }
            }

            // Every group appends a separator after itself, so the last entry is often a
            // separator. Removing it keeps the menu from ending in a divider. An empty menu is
            // skipped by the Count check.
            if (item.ContextMenu.Items.Count > 0 &&
                item.ContextMenu.Items[item.ContextMenu.Items.Count - 1] is Separator)
            {
                item.ContextMenu.Items.RemoveAt(item.ContextMenu.Items.Count - 1);
            }

            item.ContextMenu.IsOpen = true;
            // StaysOpen keeps the popup open until it is closed explicitly or an entry is chosen,
            // not when focus moves away.
            item.ContextMenu.StaysOpen = true;
            // Marking the event handled keeps the mouse event from going on to other handlers
            // after the menu has been opened.
            e.Handled = true;
        }

        /// <summary>
        /// Copying acts on whatever DocumentGroupViewModel.Instance treats as the current
        /// selection; the clicked entry itself is ignored.
        /// </summary>
        private void UxMenuItemCopyDiagramItem(object sender, RoutedEventArgs e)
        {
            DocumentGroupViewModel.Instance.Copy();
        }

        /// <summary>
        /// Like the copy handler, this ignores the sender and cuts through the shared
        /// DocumentGroupViewModel instance.
        /// </summary>
        private void UxMenuItemCutClick(object sender, RoutedEventArgs e)
        {
            DocumentGroupViewModel.Instance.Cut();
        }

        private ICollection<MenuItem> BrowseViews(string uid)
        {
            // Thin wrapper: the browse entries come straight from Browse for the given Uid.
            return Browse(uid);
        }
        private void MenuItemResetClick(object sender, RoutedEventArgs e)
        {
            // After the size is reset, the selection handler is run again with the currently
            // selected Uid so that views depending on the selected item's size are refreshed.
            _viewModel.SelectedShapeSizeReset();
            EditablePageViewModel_OnSelectedItemHandler(_viewModel.SelectedDiagramItemUid);
        }

        private ICollection<MenuItem> GetConfigMenuItems(string uid)
        {
            // GetMenuItemStack calls this wrapper for each child plugin, so the two methods
            // recurse through each other.
            return GetMenuItemStack(uid);
        }
        private ICollection<MenuItem> GetMenuItemStack(string uid)
        {
            // The result starts empty and stays empty when no IDiagramPlugin is registered for the
            // Uid.
            var items = new Collection<MenuItem>();
            var plugin = ViewModelGlobals.Helper.GetPluginInstance(uid) as IDiagramPlugin;
            if (plugin != null)
            {
                // A configure entry needs the plugin to be configurable and to have a non-empty
                // DefaultExpandedUiReference. Its default header joins an encoded prefix, the
                // plugin caption, an encoded separator and the scoped display name.
                if (plugin.IsConfigurable && !string.IsNullOrEmpty(plugin.DefaultExpandedUiReference))
                {
                    var menuItemConfigurePlugin = new MenuItem()
                    {
                        Name = uid,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        VerticalAlignment = VerticalAlignment.Stretch,
                        Header = Encoding.EncodingGlobals.GetEncodingRule(4514) + plugin.Caption + Encoding.EncodingGlobals.GetEncodingRule(4528) + GetDisplayNameWithScopeName(plugin),
                        Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style
                    };

                    // Schematic plugins replace that header with a different prefix plus the
                    // scoped display name, without the caption.
                    if (plugin is ISchematic)
                    {
                        menuItemConfigurePlugin.Header = Encoding.EncodingGlobals.GetEncodingRule(4556) + GetDisplayNameWithScopeName(plugin as IDiagramPlugin);
                    }

                    menuItemConfigurePlugin.Icon = Geometry.Parse(Encoding.EncodingGlobals.GetEncodingRule(4612)); 
                    menuItemConfigurePlugin.Click += MenuItemConfigurePluginClick;
                    items.Add(menuItemConfigurePlugin);
                }

                // Edit entries follow the same header pattern as configure entries. Schematics get
                // their own header and icon, and every other plugin gets a common edit icon.
                if (plugin.IsEditable)
                {
                    var menuItemEditDiagramControl = new MenuItem()
                    {
                        Name = uid,
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        VerticalAlignment = VerticalAlignment.Stretch,
                        Header = Encoding.EncodingGlobals.GetEncodingRule(4514) + plugin.Caption + Encoding.EncodingGlobals.GetEncodingRule(8194) + GetDisplayNameWithScopeName(plugin as IDiagramPlugin),
                        Style = FindResource(Encoding.EncodingGlobals.GetEncodingRule(3036)) as Style
                    };

                    if (plugin is ISchematic)
                    {
                        menuItemEditDiagramControl.Header = Encoding.EncodingGlobals.GetEncodingRule(8218) + GetDisplayNameWithScopeName(plugin as IDiagramPlugin);

                        menuItemEditDiagramControl.Icon = Geometry.Parse(Encoding.EncodingGlobals.GetEncodingRule(8256)); 
                    }
                    else
                    {
                        menuItemEditDiagramControl.Icon = Geometry.Parse(Encoding.EncodingGlobals.GetEncodingRule(11538)); 
                    }

                    menuItemEditDiagramControl.Click += MenuItemDiagramEditClick;
                    items.Add(menuItemEditDiagramControl);
                }

                // Only non-schematic plugins pull in the entries of their child plugins. A
                // schematic contributes just its own configure or edit entries.
                if (!(plugin is ISchematic))
                {
                    var childPlugins = _viewModel.GetChildPlugins(plugin.Uid);

                    foreach (var pluginUid in childPlugins)
                    {
                        // Child Uids that do not resolve to an IDiagramPlugin are skipped instead
                        // of ending the walk.
                        var childPlugin = ViewModelGlobals.Helper.GetPluginInstance(pluginUid) as IDiagramPlugin;
                        if (childPlugin == null)
                        {
                            continue;
                        }

                        // Child entries are added after the parent's own entries in child order.
                        // For parent P with child C, the list is P-configure, P-edit, then
                        // C-configure and C-edit, followed by C's own descendants.
                        GetConfigMenuItems(childPlugin.Uid).ToList().ForEach(items.Add);
                    }
                }
            }

            return items;
        }

        #endregion
    }
}
