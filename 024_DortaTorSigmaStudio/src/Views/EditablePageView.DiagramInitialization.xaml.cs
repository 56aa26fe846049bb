/*
 * Connects a DevExpress diagram control to the page's canvas model. InitializeDiagramComponents
 * sends the diagram's file, undo/redo and clipboard commands to the WPF ApplicationCommands. The
 * Init methods match diagram items and connectors to CanvasObject and CanvasConnector entries by
 * Uid and copy geometry across. InitCanvasObject chooses a plugin view, sizes filter items,
 * applies template parts and records position and rotation. ConnectionPointChanged pushes
 * connection-point positions into the model for both ends of a changed connector.
 */
using DortaTor.SigmaStudio.ViewModel.DiagramControl;
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using DevExpress.Xpf.Diagram.Themes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Interaction logic for EditablePageView.xaml
    /// </summary>
    public partial class EditablePageView : UserControl
    {
        private void InitializeDiagramComponents()
        {
            // Each registration ignores baseHandler and baseCanExecute, so the diagram's built-in
            // behavior for these commands never runs. Both execution and enablement come from
            // whatever CommandBindings handle the matching ApplicationCommands. Passing null as
            // the target makes WPF route the command from the element that has keyboard focus.
            diagramControl.Commands.RegisterHandlers(x =>
            {
                x.RegisterHandlerCore(DiagramCommandsBase.NewFileCommand,
                    (param, diagram, getArgs, baseHandler) => ApplicationCommands.New.Execute(param, null),
                    (param, diagram, baseCanExecute) => ApplicationCommands.New.CanExecute(param, null));

                x.RegisterHandlerCore(DiagramCommandsBase.OpenFileCommand,
                    (param, diagram, getArgs, baseHandler) => ApplicationCommands.Open.Execute(param, null),
                    (param, diagram, baseCanExecute) => ApplicationCommands.Open.CanExecute(param, null));

                x.RegisterHandlerCore(DiagramCommandsBase.SaveFileCommand,
                    (param, diagram, getArgs, baseHandler) => ApplicationCommands.Save.Execute(param, null),
                    (param, diagram, baseCanExecute) => ApplicationCommands.Save.CanExecute(param, null));

                x.RegisterHandlerCore(DiagramCommandsBase.SaveFileAsCommand,
                    (param, diagram, getArgs, baseHandler) => ApplicationCommands.SaveAs.Execute(param, null),
                    (param, diagram, baseCanExecute) => ApplicationCommands.SaveAs.CanExecute(param, null));

                x.RegisterHandlerCore(DiagramCommandsBase.UndoCommand,
                    (param, diagram, getArgs, baseHandler) => ApplicationCommands.Undo.Execute(param, null),
                    (param, diagram, baseCanExecute) => ApplicationCommands.Undo.CanExecute(param, null));

                x.RegisterHandlerCore(DiagramCommandsBase.RedoCommand,
                    (param, diagram, getArgs, baseHandler) => ApplicationCommands.Redo.Execute(param, null),
                    (param, diagram, baseCanExecute) => ApplicationCommands.Redo.CanExecute(param, null));

                x.RegisterHandlerCore(DiagramCommandsBase.CutCommand,
                    (param, diagram, getArgs, baseHandler) => ApplicationCommands.Cut.Execute(param, null),
                    (param, diagram, baseCanExecute) => ApplicationCommands.Cut.CanExecute(param, null));

                x.RegisterHandlerCore(DiagramCommandsBase.CopyCommand,
                    (param, diagram, getArgs, baseHandler) => ApplicationCommands.Copy.Execute(param, null),
                    (param, diagram, baseCanExecute) => ApplicationCommands.Copy.CanExecute(param, null));

                x.RegisterHandlerCore(DiagramCommandsBase.PasteCommand,
                    (param, diagram, getArgs, baseHandler) => ApplicationCommands.Paste.Execute(param, null),
                    (param, diagram, baseCanExecute) => ApplicationCommands.Paste.CanExecute(param, null));
            });
        }
        /// <summary>
        /// Updates <seealso cref="CanvasConnector.Properties"/> of Connector with new connection from <seealso cref="DiagramConnectionChangedEventArgs"/>
        /// </summary>
        /// <param name="e"></param>
        private void ConnectionPointChanged(DiagramConnectionChangedEventArgs e)
        {
            var connector = CurrentPage.Connections.First(t => t.Uid == e.Connector.Uid);
            // Only connectors joined to a content item at both ends are synchronised. A connector
            // with a loose or non-content end leaves the model unchanged.
            if (connector.Source is DiagramContentItem && connector.Target is DiagramContentItem)
            {
                var from = connector.Source as DiagramContentItem;
                var to = connector.Target as DiagramContentItem;
                var source = CanvasObjectDictionary.First(t => t.Uid == from.Uid);
                var target = CanvasObjectDictionary.First(t => t.Uid == to.Uid);
                var sourcePositions = new List<Position>();
                // Each connection point contributes the top-left X and Y of its bounds, in the
                // item's own connection-point order.
                from.ConnectionPoints.ToList().ForEach(t => sourcePositions.Add(new Position(t.Bounds.X, t.Bounds.Y)));
                // The view's own Uid is passed along with the positions.
                source.UpdateConnectionPoints(Uid, sourcePositions); //this method updates plugin property values.
                var targetPositions = new List<Position>();
                to.ConnectionPoints.ToList().ForEach(t => targetPositions.Add(new Position(t.Bounds.X, t.Bounds.Y)));
                target.UpdateConnectionPoints(Uid, targetPositions);
            }
        }
        /// <summary>
        /// Must Be called after <seealso cref="InitCanvasObject(CanvasObject)"/>
        /// </summary>
        /// <param name="item"></param>
        private void InitCanvas(CanvasObject item)
        {
            // The item is found by Uid, so it must already be present in diagramControl.Items.
            // First throws otherwise.
            var diagramContentItem = diagramControl.Items.First(x => x.Uid == item.Uid) as DiagramContentItem;
            var sourcePositions = new List<Position>();
            // Positions are the top-left corners of each connection point's bounds, the same as in
            // ConnectionPointChanged.
            diagramContentItem.ConnectionPoints.ToList().ForEach(t => sourcePositions.Add(new Position(t.Bounds.X, t.Bounds.Y)));
            item.UpdateConnectionPoints(Uid, sourcePositions);

            var targetPositions = new List<Position>();
            diagramContentItem.ConnectionPoints.ToList().ForEach(t => targetPositions.Add(new Position(t.Bounds.X, t.Bounds.Y)));
            item.UpdateConnectionPoints(Uid, targetPositions);
        }
        /// <summary>
        /// Initializes <seealso cref="CanvasConnector"/> Points, Begin and End Point indexes.
        /// </summary>
        /// <param name="connector"></param>
        private void InitConnector(DiagramConnector connector)
        {
            // Begin and end come from the diagram connector's current endpoints. Points supplies
            // only the intermediate bends between them.
            var sourcePosition = new Position(connector.BeginPoint.X, connector.BeginPoint.Y);
            var targetPosition = new Position(connector.EndPoint.X, connector.EndPoint.Y);

            var positions = new List<Position>
                    {
                        sourcePosition,
                        targetPosition
                    };
            // The connector is matched by Uid, and First throws if no CanvasConnector has it.
            var canvasConnector = CanvasConnections.First(t =>
                        connector.Uid == t.Uid
                    );

            // The list now holds begin, the intermediate points, then end, in that order.
            // SetBeginEndPointIndex works from this list.
            positions.InsertRange(1, connector.Points.Select(p => new Position(p.X, p.Y)));

            //Must call this. if not call, can throw an exception
            canvasConnector.Points = positions;
            canvasConnector.SetBeginEndPointIndex();
        }

        private void InitCanvasObject(CanvasObject item)
        {
            // The plugin is looked up by the canvas object's Name.
            var plugin = PluginManagerExt.GetPlugin(item.Name);
            // The simulator plugin is looked up only while the simulator toggle is checked.
            // Otherwise null is passed to the template step below.
            var simulator = this.SimulatorIOButton.IsChecked == true ? SimulatorPluginManagerExt.GetPlugin(item.Name) : null;

            DiagramContentItem diagramContentItem = diagramControl.Items.First(x => x.Uid == item.Uid) as DiagramContentItem;

            //if we know userControl name, then we can change customView of diagramContentItem
            if (plugin.UserControlType != null)
            {
                // A new view instance is created for each item. The type must derive from
                // UserControl and implement IPluginUIControl, and it receives the plugin through
                // Instance.
                var instance = Activator.CreateInstance(plugin.UserControlType) as UserControl;
                ((UserControls.IPluginUIControl)instance).Instance = plugin;

                if (plugin.Name == FilterPlugin.PluginName)
                {
                    // The height comes from integer arithmetic. With six connected properties, 36
                    // / 6 * 5 + 6 = 36, giving a 32 by 36 item. With one, 36 / 1 * 5 + 6 = 186.
                    if (instance is ModuleFilterOneOutputView || instance is Filter455_UserControl)
                    {
                        //32 or 56
                        diagramContentItem.Bounds = new Rect(new Point(diagramContentItem.Bounds.X, diagramContentItem.Bounds.Y),
                                                        new Size(32, 36 / plugin.Properties.Count(x => x.Name.Contains(FilterPlugin.PROPERTY_ADDE_CONNECTED)) * 5 + 6));
                        // Plugin_Type is read with First, so a plugin without that property throws
                        // here. Only a value other than "2" can trigger the relayout below.
                        if (plugin.Properties.First(x => x.Name == "Plugin_Type").Value.ToString() != "2")
                        {
                            var connection_count = 5;
                            //left,right==>up,down
                            if (plugin.Properties.Count(t => t.Name.Contains(FilterPlugin.PROPERTY_ADDE_CONNECTED)) > connection_count)
                            {
                                // With more than five connected properties, the accept-drop value
                                // picks the layout. "0" keeps a 32-wide item with a computed
                                // height, and any other value gives a 37-high item with a computed
                                // width.
                                switch (plugin.Properties.First(t => t.Name.Contains(FilterPlugin.PROPERTY_ACCEPT_DROP)).Value.ToString())
                                {
                                    case "0":
                                        // All operands are ints, so each step truncates: 36 / 5 =
                                        // 7, 7 * 32 = 224, 224 / 20 = 11, plus 6 gives a height of
                                        // 17.
                                        diagramContentItem.Bounds = new Rect(new Point(diagramContentItem.Bounds.X, diagramContentItem.Bounds.Y),
                                            new Size(32, 36 / connection_count * (connection_count + 27) / 20 + 6));
                                        break;
                                    default:
                                        // Integer arithmetic again: 22 * 32 = 704, 704 / 20 = 35,
                                        // plus 4 gives a width of 39.
                                        diagramContentItem.Bounds = new Rect(new Point(diagramContentItem.Bounds.X, diagramContentItem.Bounds.Y),
                                            new Size(22 * (connection_count + 27) / 20 + 4, 37));
                                        break;
                                }
                            }
                        }
                    }
                    else if (instance is ModuleFilter90degreeView)
                    {
                        //17 or 36
                        diagramContentItem.Bounds = new Rect(new Point(diagramContentItem.Bounds.X, diagramContentItem.Bounds.Y),
                                                        new Size(15 * plugin.Properties.Count(x => x.Name.Contains(FilterPlugin.PROPERTY_ADDE_CONNECTED)) * 4 / 10 + 2, 37));
                    }
                }

                // CustomView is assigned only after any resizing above. For the 90-degree view the
                // width is 15 * n * 4 / 10 + 2 for n connected properties, so n = 6 gives 38, with
                // the height fixed at 37.
                diagramContentItem.CustomView = instance;
            }
            //If we don't have userControl, then we just add default control into it.
            else
            {
                // Without a plugin view, the size comes from the schematic bound properties. These
                // values are written to the CanvasObject, not to the diagram item's Bounds.
                diagramContentItem.CustomView = new Control() { VerticalAlignment = VerticalAlignment.Stretch, HorizontalAlignment = HorizontalAlignment.Stretch };
                #region equalizeBound problem
                // First throws if the height property is absent. A value that does not parse
                // leaves BoundsHeight unchanged, and Debug.Print logs it only in builds with DEBUG
                // defined.
                if (double.TryParse(plugin.Properties.First(x => x.Name == SchematicBounds.SchematicBounds_Height).Value.ToString(), out double height))
                {
                    item.BoundsHeight = height;
                }
                else
                {
                    Debug.Print($"Invalid Schematic Height of {plugin.FriendlyName}");
                }

                // Width follows the same rule as height: a missing property throws, and an
                // unparsable one keeps the old BoundsWidth.
                if (double.TryParse(plugin.Properties.First(x => x.Name == SchematicBounds.SchematicBounds_Width).Value.ToString(), out double width))
                {
                    item.BoundsWidth = width;
                }
                else
                {
                    Debug.Print($"Invalid Schematic Width of {plugin.FriendlyName}");
                }
                #endregion
            }

            //Because diagramContentItem's content is String into Xaml, we have to re-change value with TemplatePartName
            TemplatePartCreator.ApplyItemTemplatePart(plugin, simulator, ref diagramContentItem);

            //Get Last position of diagramContentItem
            item.Position = new Position(diagramContentItem.Bounds.X, diagramContentItem.Bounds.Y);

            //Rotation
            if (item.Rotation == -1 && plugin.Properties.First(x => x.Name == SchematicDefaultRotation.SchematicDefaultRotaion).Value.ToString() == "VERTICAL" &&
                item.Position.X == 0 && item.Position.Y == 0)
                item.Rotation = 90;
            else
                item.Rotation = item.Rotation == -1 ? 0 : item.Rotation;
        }

        /// <summary>
        /// The Point is converted Position
        /// </summary>
        /// <param name="points"></param>
        /// <returns></returns>
        protected List<Position> ConvertPointToPosition(List<Point> points)
        {
            // Copies each point's X and Y into a new list in the same order. An empty input gives
            // an empty list.
            var list = new List<Position>();
            points.ForEach(t => list.Add(new Position(t.X, t.Y)));
            return list;
        }
    }
}
