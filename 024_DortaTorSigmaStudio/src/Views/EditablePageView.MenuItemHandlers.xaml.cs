/*
 * Builds and handles the right-click menus of the diagram canvas and its items, turning each menu
 * click into a call on the page view model or a plugin. PopulateMenu and InitializeContextMenu
 * create MenuItems and store the identifiers the handlers need in each item's Name, Uid or Header.
 * The click handlers read those values back from the sender and pass them to the view model, so
 * the values stored on an item must match what its handler expects. Other helpers set the
 * highlight brush and border thickness fields, show or close hover pop-ups, and work out pin names
 * and pin colours for connection points.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using DevExpress.Xpf.Diagram;
using Grid = System.Windows.Controls.Grid;
using DevExpress.Diagram.Core;
using DortaTor.SigmaStudio.ViewModel;
using DortaTor.SigmaStudio.ViewModel.DiagramControl;
using DortaTor.TypeDefinitions.Plugins;
using DevExpress.Diagram.Core.Routing.Native;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Diagram.ConnectorTools;
using MenuItem = System.Windows.Controls.MenuItem;
using Point = System.Windows.Point;
using TextBox = System.Windows.Controls.TextBox;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DevExpress.Diagram.Core.Layout.Implementations;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Interaction logic for EditablePageView.xaml
    /// </summary>
    public partial class EditablePageView : UserControl
    {
        /// <summary>
        /// Gets a collection of data to be populated for right click
        /// </summary>
        /// <returns>Object of data populated</returns>
        private ICollection<MenuItem> PopulateMenu(string c)
        {
            // All menu items for the plugin and its descendants are collected into this one flat
            // list, so child plugins add entries beside the parent's entry rather than beneath it.
            var list = new Collection<MenuItem>();
            if (ViewModelGlobals.Helper.GetPluginInstance(c) is IDiagramPlugin plugin)
            {
                // A plugin that is not editable gets no entry of its own, but its child plugins
                // below are still visited.
                if (plugin.IsEditable)
                {
                    var viewMenuItem = new MenuItem() { Name = c, HorizontalAlignment = HorizontalAlignment.Stretch, VerticalAlignment = VerticalAlignment.Stretch, Header = c, Style = FindResource("DiagramContextMenu") as Style };
                    list.Add(viewMenuItem);
                    // The "More..." item keeps the plugin uid in Uid; ViewAlternateCanvas_Click
                    // reads Uid, not Name, when it creates the alternate page.
                    var viewSettingsPage = new MenuItem() { Name = c, Uid = c, HorizontalAlignment = HorizontalAlignment.Stretch, VerticalAlignment = VerticalAlignment.Stretch, Header = "More...", Style = FindResource("DiagramContextMenu") as Style };
                    viewSettingsPage.Click += ViewAlternateCanvas_Click;
                    viewMenuItem.Items.Add(viewSettingsPage);

                    // The "Change To" and "Primary View" submenus exist only when the plugin's
                    // shape has at least one alternate shape.
                    if (ViewModelGlobals.Helper.GetShape(plugin.Uid) is IShapeModel shapeModel && shapeModel.GetAlternateShapes().Any())
                    {
                        var alternateShapeuid = new MenuItem() { Name = shapeModel.Uid, Uid = shapeModel.Uid, HorizontalAlignment = HorizontalAlignment.Stretch, VerticalAlignment = VerticalAlignment.Stretch, Header = "Change To", Style = FindResource("DiagramContextMenu") as Style };
                        viewMenuItem.Items.Add(alternateShapeuid);

                        foreach (var childShape in shapeModel.GetAlternateShapes())
                        {
                            // Each alternate item stores the alternate's uid in Name and the
                            // owning shape's uid in Uid; ChileMenuItem_Click passes both to
                            // SwapAlternateCanvas in the order (Uid, Name).
                            var chileMenuItem = new MenuItem() { Name = childShape.Uid, Uid = shapeModel.Uid, HorizontalAlignment = HorizontalAlignment.Stretch, VerticalAlignment = VerticalAlignment.Stretch, Header = "Use Shape: " + childShape.Name, Style = FindResource("DiagramContextMenu") as Style };
                            chileMenuItem.Click += ChileMenuItem_Click;
                            alternateShapeuid.Items.Add(chileMenuItem);
                        }

                        var shapePrimary = new MenuItem() { Name = shapeModel.Name, Uid = shapeModel.Uid, HorizontalAlignment = HorizontalAlignment.Stretch, VerticalAlignment = VerticalAlignment.Stretch, Header = "Primary View", Style = FindResource("DiagramContextMenu") as Style };
                        viewMenuItem.Items.Add(shapePrimary);
                        // The same alternates are listed a second time under "Primary View"; here
                        // a click goes to DeleteAlternateCanvas with the same (shape uid,
                        // alternate uid) pair.
                        foreach (var childShape in shapeModel.GetAlternateShapes())
                        {
                            var chileMenuItem = new MenuItem() { Name = childShape.Uid, Uid = shapeModel.Uid, HorizontalAlignment = HorizontalAlignment.Stretch, VerticalAlignment = VerticalAlignment.Stretch, Header = "Shape: " + childShape.Name, Style = FindResource("DiagramContextMenu") as Style };
                            chileMenuItem.Click += ChileMenuItemBase_Click;
                            shapePrimary.Items.Add(chileMenuItem);
                        }
                    }
                }
                // Schematic plugins stop the descent; for any other plugin, each child that
                // resolves to an IDiagramPlugin is handled by a recursive call and its items are
                // appended to this list.
                if (!(plugin is ISchematic))
                {
                    foreach (string childPlugin in _viewModel.GetChildPlugins(plugin.Uid))
                    {
                        var obj = ViewModelGlobals.Helper.GetPluginInstance(childPlugin) as IDiagramPlugin;
                        if (obj != null)
                        {
                            // Example: plugin A is not a schematic, has children B and C, and only
                            // B is editable. A adds nothing itself, B adds one top-level item, C
                            // adds none, and the returned list holds B's item.
                            PopulateMenu(obj.Uid).ToList().ForEach(list.Add);
                        }
                    }
                }
            }


            return list;
        }

        /// <summary>
        /// Defining delagate method for each of the menuitem
        /// </summary>
        private void ViewSettingsPage_Click(object c, RoutedEventArgs d)
        {
            // The sender's Name is passed as the identifier of the page to open.
            _viewModel.OpenSettingsPage((c as MenuItem).Name);
        }

        /// <summary>
        /// Defining delagate method for view canvas
        /// </summary>
        private void ViewCanvas_Click(object c, RoutedEventArgs d)
        {
            _viewModel.OpenCanvasPage((c as MenuItem).Name);
        }

        /// <summary>
        /// Defining delagate method for each of the menuitem
        /// </summary>
        private void ViewAlternateCanvas_Click(object c, RoutedEventArgs e)
        {
            // The window has no chrome and a transparent background, so everything visible and
            // clickable comes from the "SaveChildPageWindow" resource grid.
            _alternateCanvasNameWindow = new Window()
            {
                Width = 200,
                Height = 80,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                HorizontalAlignment = System.Windows.HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Background = Brushes.Transparent,
                ResizeMode = ResizeMode.NoResize,
                BorderBrush = Brushes.Transparent,
                WindowStyle = WindowStyle.None,
                Content = FindResource("SaveChildPageWindow") as Grid
            };
            // ShowDialog blocks until the dialog closes; the text it leaves in _alternateCanvasName is read
            // only after that.
            _alternateCanvasNameWindow.ShowDialog();
            if (!string.IsNullOrEmpty(_alternateCanvasName))
            {
                // The literal text "Enter Text" is removed from the entered name before the page
                // is created; a name left empty is skipped by the check above.
                _viewModel.CreateAlternateCanvasPage((c as MenuItem).Uid, _alternateCanvasName.Replace("Enter Text", String.Empty));
            }
        }

        /// <summary>
        /// Defining delagate method to selected shape
        /// </summary>
        private void ChileMenuItem_Click(object c, System.Windows.RoutedEventArgs e)
        {
            _viewModel.SwapAlternateCanvas((c as MenuItem).Uid, (c as MenuItem).Name);
        }

        /// <summary>
        /// Defining delagate method for base shape
        /// </summary>
        private void ChileMenuItemBase_Click(object c, System.Windows.RoutedEventArgs e)
        {
            // Although this handler sits under "Primary View", it calls DeleteAlternateCanvas with
            // the shape uid (Uid) and the alternate uid (Name).
            _viewModel.DeleteAlternateCanvas((c as MenuItem).Uid, (c as MenuItem).Name);
        }

        /// <summary>
        /// Get Details of plugin
        /// </summary>
        /// <param name="c"></param>
        /// <returns>String with required details for debugging</returns>
        private string GetPluginDetails(IDiagramPlugin c)
        {
            // The plugin uid is the result unless one of the branches below finds the properties
            // it needs.
            string textBlockvalue = c.Uid;

            if (c is ISchematic)
            {
                // A schematic gets the longer text only when it has both an "Instance" and a
                // "Name" property; with only one of them the uid is kept.
                if (c.PluginProperties.Any(plgProp => plgProp.Name == "Instance"))
                {
                    if (c.PluginProperties.Any(plgProp => plgProp.Name == "Name"))
                    {
                        string caption = c.PluginProperties.FirstOrDefault(plgProp => plgProp.Name == "Name").Value.ToString();
                        string viewName = c.PluginProperties.FirstOrDefault(plgProp => plgProp.Name == "Instance").Value.ToString();
                        // Example: Instance "I1" and Name "N1" give "Instance:I1;Name:N1".
                        textBlockvalue = @"Instance:" + viewName + @";Name:" + caption;
                    }
                }
            }
            else if (c is ICore)
            {
                if (c.PluginProperties.Any(x => x.Name == "Instance"))
                {
                    // Example: a core plugin with caption "Gain" and Instance 2 gives
                    // "Gain;Instance:2".
                    textBlockvalue = c.Caption + @";Instance:" + c.PluginProperties.FirstOrDefault(plgProp => plgProp.Name == "Instance").Value.ToString();
                }
            }

            return textBlockvalue;
        }

        /// <summary>
        /// Defining delagate method for mouse move and displaying responsible text box
        /// </summary>
        private void Diagram_ItemMouseMove(object c, MouseEventArgs d)
        {
            // The pop-up is only requested while either Shift key is held; moving over items
            // without Shift does nothing.
            if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
            {
                // Only diagram content items carry the uid the pop-up lookup needs, so other
                // senders return early.
                if (!(c is DiagramContentItem item))
                {
                    return;
                }

                _viewModel.ShowPopUpResponse((item as UIElement).Uid);
            }
        }

        /// <summary>
        /// Defining delagate method for mouse leave
        /// </summary>
        private void Diagram_ItemMouseLeave(object c, MouseEventArgs d)
        {
            // The pop-up is closed on every mouse leave, whether or not Shift is held or a pop-up
            // was shown.
            _viewModel.ClosePopupResponse();
        }

        /// <summary>
        /// Called on mouse over/contextmenu open over the items of the canvas Diagram
        /// </summary>
        /// <param name="c"></param>
        private void InitializeContextMenu(DiagramContentItem c)
        {
            // Stays false unless a boolean item is added; only that case triggers the closing
            // separator.
            var handled = false;
            IEnumerable<PluginProperty> list = _viewModel.ObtainMenuItems(c.Uid);
            MenuItem main = null;
            // Each property from the view model becomes menu entries on the item's existing
            // context menu: a property with choices becomes a submenu, a bool property becomes a
            // checkable item, and any other property is skipped.
            foreach (PluginProperty property in list)
            {
                if (property.ItemSource.Count > 0)
                {
                    // The submenu stays open on click so that a choice can be picked without the
                    // whole menu closing.
                    main = new MenuItem() { Style = FindResource("DiagramContextMenu") as Style, Name = c.Uid, Header = property.Name, StaysOpenOnClick = true, };
                    c.ContextMenu.Items.Add(main);
                    var childItem = new Collection<MenuItem>();
                    if (property.ItemSource.Any())
                    {
                        foreach (var item in property.ItemSource)
                        {
                            // Each choice item carries the property name in Name, the diagram item
                            // uid in Uid and the choice text in Header, which is what
                            // TriggerPropertyChange receives from ContextMenuItem_Click.
                            var menuItem = new MenuItem() { Style = FindResource("DiagramContextMenu") as Style, Header = item.ToString(), Name = property.Name, Uid = c.Uid };
                            menuItem.Click += ContextMenuItem_Click;
                            // The current value is matched by comparing both values as
                            // current-culture strings. Example: a value of 3 and a choice of 3
                            // both become "3", so that choice is shown checked.
                            if (Convert.ToString(property.Value, CultureInfo.CurrentCulture) == Convert.ToString(item, CultureInfo.CurrentCulture))
                            {
                                menuItem.IsChecked = true;
                            }

                            childItem.Add(menuItem);
                        }
                    }

                    // The choices are assigned through ItemsSource, not added to Items, so the
                    // submenu reads them from this collection.
                    main.ItemsSource = childItem;
                }
                else
                {
                    if (property.Value is bool)
                    {
                        // The header falls back to the property name when no display text is set;
                        // the check state comes from the property value.
                        main = new MenuItem()
                        {
                            Uid = c.Uid,
                            Name = property.Name,
                            Header = string.IsNullOrEmpty(property.DisplayText)
                           ? property.Name
                           : property.DisplayText,
                            IsCheckable = true,
                            IsChecked = Convert.ToBoolean(property.Value, CultureInfo.InvariantCulture),
                            Style = FindResource("DiagramContextMenu") as Style
                        };
                        // Both checking and unchecking go through ContextMenuPropagate, so either
                        // change is passed to the view model.
                        main.Checked += ContextMenuPropagate;
                        main.Unchecked += ContextMenuPropagate;
                        c.ContextMenu.Items.Add(main);
                        handled = true;
                    }
                }
            }

            if (handled)
            {
                // One separator is appended after all the property entries, only when at least one
                // boolean item was added.
                c.ContextMenu.Items.Add(new Separator());
            }
        }


        /// <summary>
        /// Defining delagate method for each of the menuitem
        /// </summary>
        private void ContextMenuPropagate(object c, System.Windows.RoutedEventArgs e)
        {
            // The view model is told about the change first, for every property; the extra step
            // below runs only for the "Enabled" property.
            _viewModel.TriggerPropertyChange(c as MenuItem);
            if ((c as MenuItem).Name == "Enabled" && (c as MenuItem).IsChecked)
            {
                // The change is applied to the first selected canvas item, so there must be at
                // least one selected item when this handler runs.
                _canvas.SelectedItems.First().IsEnabled = false;
                _canvas.SelectedItems.First().CanDelete = false;
                _canvas.SelectedItems.First().CanResize = false;
                _canvas.SelectedItems.First().CanRotate = false;
                _canvas.SelectedItems.First().CanMove = false;
            }
        }

        /// <summary>
        /// Defining delagate method for each of the menuitem of a property list
        /// </summary>
        private void ContextMenuItem_Click(object c, System.Windows.RoutedEventArgs e)
        {
            // The sender carries the property name, item uid and chosen text set up in
            // InitializeContextMenu.
            _viewModel.TriggerPropertyChange(c as MenuItem);
        }

        /// <summary>
        /// Defining delagate method for paste properties
        /// </summary>
        private void PasteProperties_Click(object c, System.Windows.RoutedEventArgs e)
        {
            var clipboardResponse = _viewModel.PasteProperties((c as MenuItem).Name);
            if (clipboardResponse.Passed)
            {
                _viewModel.PasteProperties((c as MenuItem).Name);
            }
        }

        /// <summary>
        /// Defining delagate method for copy properties
        /// </summary>
        private void CopyProperties_Click(object c, System.Windows.RoutedEventArgs e)
        {
            // The sender's Name is passed as the identifier of the source whose properties are
            // copied.
            _viewModel.CopyProperties((c as MenuItem).Name);
        }

        /// <summary>
        /// Defining delagate method for download properties
        /// </summary>
        private void Download_Click(object c, System.Windows.RoutedEventArgs e)
        {
            // The sender's Name is passed to the view model as the target of the download.
            _viewModel.Download((c as MenuItem).Name);
        }

        /// <summary>
        /// Part of context menu defining delagate method for plugin specific tasks
        /// </summary>
        private void ContextActionsAndSubscribeProperty_Click(object c, System.Windows.RoutedEventArgs e)
        {
            var elem = c as MenuItem;
            // Every action header is first passed to the plugin behind the item's uid; if the uid
            // does not resolve to a plugin, that step is skipped.
            if (ViewModelGlobals.Helper.GetPluginInstance(elem.Uid) is IDiagramPlugin plugin)
            {
                plugin.PluginActionHandler(Convert.ToString(elem.Header));
            }

            // Two headers also get view-side handling after the plugin call: "Subscribe Property
            // Changes" goes to the view model and "Expose" goes to ExposeInternals.
            if (Convert.ToString(elem.Header) == "Subscribe Property Changes")
            {
                _viewModel.TriggerContextActions(elem.Uid);
            }
            else
            {
                if (Convert.ToString(elem.Header) == "Expose")
                {
                    ExposeInternals(elem.Uid);
                }
            }
        }

        /// <summary>
        /// Part of context menu defining delagate method for packet viewer
        /// </summary>
        private void Packetviewers_Click(object c, System.Windows.RoutedEventArgs e)
        {
            var elem = c as MenuItem;
            // Only items whose Name is exactly "PACKETVIEWER" open a packet viewer; other senders
            // are ignored.
            if (elem.Name == "PACKETVIEWER")
            {
                this.SubscribedPacketViewer(elem.Uid, elem.Header);
            }
        }

        /// <summary>
        /// Applies border color to the diagram item based on selection
        /// </summary>
        /// <param name="enable">When true, apply border, else remove it</param>
        private void HighlightFaultyElement(bool enable)
        {
            // This only stores the brush and thickness in fields: aqua when the element is not
            // faulty, light coral when it is, with a width of 3 in both cases. Applying them is
            // left to whatever reads the fields.
            if (!enable)
            {
                _highlightColorBrush = new SolidColorBrush(Colors.Aqua);
            }
            else
            {
                _highlightColorBrush = new SolidColorBrush(Colors.LightCoral);
            }

            _highlightBorderThickness = new Thickness(3);
        }

        /// <summary>
        /// Resets the border brush and thickness
        /// </summary>
        private void ClearAll()
        {
            // Transparent with zero thickness is the state that ToggleDiagramBorder then writes to
            // every item.
            _highlightColorBrush = new SolidColorBrush(Colors.Transparent);
            _highlightBorderThickness = new Thickness(0);
        }

        /// <summary>
        /// Used to turn of borders spread across the diagram
        /// </summary>
        private void ToggleDiagramBorder()
        {
            // Nothing is changed, not even the fields, when the canvas is missing or has no items.
            if (_canvas != null && _canvas.Items != null &&  _canvas.Items.Any())
            {
                ClearAll();
                foreach (var item in _canvas.Items)
                {
                    // Only content items are updated, and their Content is expected to be a
                    // DiagramContentInfo whose border takes the cleared brush.
                    if (item is DiagramContentItem)
                    {
                        ((item as DiagramContentItem).Content as DiagramContentInfo).Border = _highlightColorBrush;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the caption of the plugin behind a canvas object
        /// </summary>
        private static string GetPinName(CanvasObject c)
        {
            // An empty string, not null, is returned when the uid does not resolve to a plugin.
            if (ViewModelGlobals.Helper.GetPluginInstance(c.Uid) is IDiagramPlugin plugin)
            {
                return plugin.Caption;
            }

            return string.Empty;
        }

        /// <summary>
        /// Defining delagate method to get name of pin based on the relative position
        /// </summary>
        private static string GetPinName(CanvasObject c, CanvasConnectionPoint d)
        {
            var pinName = string.Empty;
            if (ViewModelGlobals.Helper.GetPluginInstance(c.Uid) is IDiagramPlugin plugin)
            {
                foreach (var item in plugin.PinDefinitions)
                {
                    // The pin is found by exact equality of both relative coordinates, so a
                    // connection point placed even slightly away from a pin definition gives an
                    // empty name. The first matching definition wins.
                    if (item.RelativePosition.X == d.RelativeLocation.X && item.RelativePosition.Y == d.RelativeLocation.Y)
                    {
                        pinName = item.Name;
                        break;
                    }
                }
            }

            return pinName;
        }

        /// <summary>
        /// Gets the brush of a connection point based on its pin type and data type
        /// </summary>
        private static SolidColorBrush GetPinColor(CanvasConnectionPoint c)
        {
            // Target points start as WhiteSmoke and source points as Cyan; this colour is returned
            // when none of the branches below applies.
            var color = c.IsTarget ? Brushes.WhiteSmoke : Brushes.Cyan;
            if (c.Type == EPinType.Analog.ToString())
            {
                if (c.DataType == EDataType.Control)
                {
                    color = Brushes.DarkOrange;
                }
                else if (c.DataType == EDataType.Control)
                {
                    color = Brushes.DarkOliveGreen;
                }
                else
                {
                    color = c.IsTarget ? Brushes.LightPink : Brushes.CornflowerBlue;
                }
            }
            else if (c.Type == EPinType.Analog.ToString())
            {
                color = c.IsTarget ? Brushes.DarkMagenta : Brushes.DarkGreen;
            }
            else if (c.Type == EPinType.Analog.ToString())
            {
                color = Brushes.BurlyWood;
            }
            else if (c.Type == EPinType.BlockAnalog.ToString())
            {
                // Block analog pins are Turquoise whether or not they are targets.
                color = Brushes.Turquoise;
            }
            else if (c.Type == EPinType.Analog.ToString())
            {
                color = c.IsTarget ? Brushes.Yellow : Brushes.LightCoral;
            }
            else if (c.Type == EPinType.Control.ToString())
            {
                // Control pins use a lighter green (#FF65D745) for targets and a darker green
                // (#FF198801) for sources.
                color = c.IsTarget ? (SolidColorBrush)new BrushConverter().ConvertFrom("#FF65D745") : (SolidColorBrush)new BrushConverter().ConvertFrom("#FF198801");
            }
            else if (c.Type == EPinType.Analog.ToString())
            {
                color = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFFFBB00");
            }
            else if (c.Type == EPinType.Analog.ToString())
            {
                color = Brushes.Yellow;
            }
            else if (c.DataType == EDataType.Control)
            {
                color = Brushes.DarkOrange;
            }
            else if (c.DataType == EDataType.Control)
            {
                color = Brushes.DarkOliveGreen;
            }

            // A new BrushConverter is created for each call that reaches a hex colour, so those
            // brushes are new objects rather than the shared Brushes instances.
            return color;
        }
    }
}
