/*
 * Implements cut, copy and paste of the selected shapes and links on this diagram page through the
 * Windows Forms clipboard. Cut and Copy turn selected uids into shape and link models and drop
 * alias shapes and default-typed hierarchy boards from the main pass. They serialize the shapes
 * and links as a two-entry JSON list and store it with the page uid, a source position, an
 * AppDomain hash and a project-path hash. Paste reads these back and calls a Paste overload that
 * returns a map from old to new uids, which then drives content copying, child pasting and link
 * rebuilding. Cut also deletes what it stored, and AddNewItemsOnDrag reuses the same overload and
 * CopyItems path for dragged items.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using Clipboard = System.Windows.Forms.Clipboard;
using DataObject = System.Windows.Forms.DataObject;
using IDataObject = System.Windows.Forms.IDataObject;

#pragma warning disable CA1063 // Implement Idisposable Correctly
namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public partial class EditablePageViewModel
    {
        /// <summary>
        /// When fromHierarchyBoardAddition is true, each link that crosses the selection edge is
        /// rerouted through a newly added board shape before the cut, so the cut group carries a
        /// board pin in place of the broken connection.
        /// </summary>
        public void Cut(bool fromHierarchyBoardAddition = false)
        {
            var shapeModelList = new List<ShapeModel>();
            var linkModelList = new List<LinkModel>();
            var newShapeModelList = new List<ShapeModel>();
            var newLinkModelList = new List<LinkModel>();
            var isFirstItem = true;
            
            // The clipboard is cleared first, so if a later step throws, the clipboard is left
            // empty rather than holding an earlier copy.
            Clipboard.Clear();

            // Adds to the selection every link whose two ends are both selected, so connections
            // inside the cut group travel with it; these uids stay in _selectedItemsList after Cut
            // returns.
            foreach (LinkModel linkModel in this._sourceShape.GetLinks())
            {
                if (_selectedItemsList.Contains(linkModel.SourceUid) && _selectedItemsList.Contains(linkModel.TargetUid) && (!_selectedItemsList.Contains(linkModel.Uid)))
                {
                    _selectedItemsList.Add(linkModel.Uid);
                }
            }

            // Each uid is tried as a shape first, then as a link on the page shape VMUid; a uid
            // matching neither is dropped without notice.
            foreach (string uid in _selectedItemsList)
            {
                if ((this._sdkFacade.GetShape(uid) as ShapeModel) != null)
                {
                    shapeModelList.Add((this._sdkFacade.GetShape(uid) as ShapeModel));
                }
                else
                {
                    if ((this._sdkFacade.GetLink(this._sdkFacade.GetShape(VMUid), uid) as LinkModel) != null)
                    {
                        linkModelList.Add((this._sdkFacade.GetLink(this._sdkFacade.GetShape(VMUid), uid) as LinkModel));
                    }
                }
            }

            // Only links not already in the cut set are examined, and only one branch runs per
            // link: if the source end is selected, the target-end branch is not checked.
            if (fromHierarchyBoardAddition)
            {
                foreach (LinkModel linkModel in this._sourceShape.GetLinks())
                {
                    if (linkModelList.Any(l => l.Uid == linkModel.Uid))
                    {
                        continue;
                    }

                    // Source end inside the selection: the new board shape goes 150 units to the
                    // left of that shape, e.g. a shape at (400, 200) gives (250, 200). It is added
                    // to shapeModelList, so it is cut with the group.
                    if (shapeModelList.Any(m => m.Uid == linkModel.SourceUid))
                    {
                        ShapeModel toboardTarget = shapeModelList.First(m => m.Uid == linkModel.SourceUid);
                        
                        Point p1 = new Point(toboardTarget.Position.X - 150, toboardTarget.Position.Y);
                        var boardOutput = AddElement(p1, PluginNames.BoardInput + DescriptionConstants.Name, typeof(IPlugInView).ToString(), true, true, false);
                        shapeModelList.Add(_sdkFacade.GetShape(boardOutput) as ShapeModel);

                        // The first replacement link runs from the original source into the new
                        // shape's "_Instance0" uid and its named pin; the second runs from the new
                        // shape to the original target. Both are serialized with the other links.
                        linkModelList.Add(new LinkModel
                        {
                            SourceUid = linkModel.SourceUid,
                            SourcePinName = linkModel.SourcePinName,
                            TargetUid = $"{boardOutput}_Instance0",
                            TargetPinName = $"{boardOutput}{DescriptionConstants.PinName}",
                            LinkType = linkModel.LinkType
                        });

                        linkModelList.Add(new LinkModel
                        {
                            SourceUid = boardOutput,
                            SourcePinName = $"{DescriptionConstants.PinName}",
                            TargetUid = linkModel.TargetUid,
                            TargetPinName = linkModel.TargetPinName,
                            LinkType = linkModel.LinkType
                        });

                        // The original link is only recorded here and removed after the loop over
                        // GetLinks() finishes.
                        newLinkModelList.Add(linkModel);

                    }
                    else if (shapeModelList.Any(m => m.Uid == linkModel.TargetUid))
                    {
                        ShapeModel fromBoardTarget = shapeModelList.First(m => m.Uid == linkModel.TargetUid);

                        Point p2 = new Point(fromBoardTarget.Position.X + 150, fromBoardTarget.Position.Y);
                        var boardInput = AddElement(p2, PluginNames.BoardOutput + DescriptionConstants.Name, typeof(IPlugInView).ToString(), true, true, false);
                        shapeModelList.Add(_sdkFacade.GetShape(boardInput) as ShapeModel);

                        linkModelList.Add(new LinkModel
                        {
                            SourceUid = $"{boardInput}_Instance0",
                            SourcePinName = $"{boardInput}{DescriptionConstants.PinName}",
                            TargetPinName = linkModel.TargetPinName,
                            TargetUid = linkModel.TargetUid,
                            LinkType = linkModel.LinkType
                        });

                        linkModelList.Add(new LinkModel
                        {
                            SourceUid = linkModel.SourceUid,
                            SourcePinName = linkModel.SourcePinName,
                            TargetUid = boardInput,
                            TargetPinName = $"{DescriptionConstants.PinName}",
                            LinkType = linkModel.LinkType
                        });

                        newLinkModelList.Add(linkModel);
                    }
                }

                foreach (var linkModel in newLinkModelList)
                {
                    RemoveConnection(linkModel.Uid, true);
                }

            }

            var copyItems = new List<List<object>>();
            var shapeModelObjectlist = new List<object>();
            var linkModelObjectlist = new List<object>();

            // Alias inputs and outputs are skipped here. Hierarchy boards whose DefaultType
            // property parses as true are skipped too; Convert.ToBoolean throws on text other than
            // true or false, and Single throws if the key appears twice.
            foreach (ShapeModel shapeModel in shapeModelList)
            {
                if (!(shapeModel.PluginName.Contains(PluginNames.AliasInput) || shapeModel.PluginName.Contains(PluginNames.AliasOutput)))
                {
                    if (shapeModel.PluginName.Contains(PluginNames.HierarchyBoard + "_"))
                    {
                        if (shapeModel.WritableProperties.Any(w => w.Key == DescriptionConstants.DefaultType))
                        {
                            if (Convert.ToBoolean(shapeModel.WritableProperties.Single(w => w.Key == DescriptionConstants.DefaultType).Value, CultureInfo.CurrentCulture))
                            {
                                continue;
                            }
                        }
                    }
                    shapeModelObjectlist.Add(shapeModel);
                    // Only shapes that pass the filter go into newShapeModelList, which is the
                    // list DeleteItems removes later, so skipped shapes stay on the page unless
                    // added further on.
                    newShapeModelList.Add(shapeModel);
                }
            }

            foreach (LinkModel linkModel in linkModelList)
            {
                linkModelObjectlist.Add(linkModel);
            }

            // Alias shapes skipped above are passed on here along with both the serialized list
            // and the deletion list.
            AddAliasPartnerShapes(shapeModelList, ref isFirstItem, shapeModelObjectlist, newShapeModelList);

            // Order matters: Paste reads copyItems[0] as shapes and copyItems[1] as links.
            copyItems.Add(shapeModelObjectlist);
            copyItems.Add(linkModelObjectlist);

            // The same _jsonSerializerSettings are used in Paste, which casts each deserialized
            // object with as. The settings must keep the concrete types, or every entry comes back
            // null.
            string copyShapeModelInfo = JsonConvert.SerializeObject(copyItems, this._jsonSerializerSettings);

            DataObject data = new DataObject();
            data.SetData(DescriptionConstants.shapeModelKey, (object)copyShapeModelInfo);
            data.SetData(DescriptionConstants.ModelUIDKey, (object)VMUid);
            if (SourceShapePosition != null)
            {
                data.SetData(DescriptionConstants.ModelSourceShapesXPositionKey, (object)SourceShapePosition.X);
                data.SetData(DescriptionConstants.ModelSourceShapesYPositionKey, (object)SourceShapePosition.Y);
            }
            // Paste compares this with its own domain's hash to tell whether the data came from
            // this running instance, and the path hash to tell whether it came from the same
            // project.
            data.SetData(DescriptionConstants.DataControllerID, (object)AppDomain.CurrentDomain.GetHashCode());
            data.SetData(DescriptionConstants.ProjectPathHash, (object)_sdkFacade.ProjectPath.GetHashCode());

            // copy is true, so the data stays on the clipboard after the application exits. It
            // makes up to 100 attempts 10 ms apart; Copy uses 10 attempts 100 ms apart.
            Clipboard.SetDataObject((object)data, true, 100, 10);

            // Deletion runs only after the clipboard write succeeds, so if SetDataObject throws
            // after its retries, nothing is removed from the page.
            DeleteItems(VMUid, newShapeModelList);

            // A cut holding only links does not set ItemCopied.
            if (shapeModelObjectlist.Count >= 1)
            {
                ViewModelGlobals.ItemCopied = true;
            }
        }

        /// <summary>
        /// Requires the page uid to resolve to a shape model, a non-empty selection, and
        /// CanAllBeCopiedOrCut in cut mode.
        /// </summary>
        public bool CanCut()
        {
            if (!(_sdkFacade.GetShape(VMUid) is IShapeModel))
            {
                return false;
            }

            return _selectedItemsList.Any() && CanAllBeCopiedOrCut(true);
        }

        /// <summary>
        /// Only dragged shapes whose InterfaceType equals the ISigmaStudioModel type name are
        /// pasted, each at its drop point. DragItemsAddList is cleared even when none qualify.
        /// </summary>
        public void AddNewItemsOnDrag()
        {
            IDictionary<string, string> sourceTargetUidDict = new Dictionary<string, string>();
            List<ShapeModel> shapeModelList = new List<ShapeModel>();
            var sourceShapePositions = new List<Position>();

            foreach (KeyValuePair<string, Point> itemDrag in DragItemsAddList)
            {
                ShapeModel sourceModel = _sdkFacade.GetShape(itemDrag.Key) as ShapeModel;
                if (sourceModel.InterfaceType == typeof(ISigmaStudioModel).ToString())
                {
                    sourceShapePositions.Add(new Position(itemDrag.Value.X, itemDrag.Value.Y));
                    shapeModelList.Add(sourceModel);
                }
            }
            DragItemsAddList.Clear();

            // Get Dictionary of source to target uid's
            if (shapeModelList.Count > 0)
            {
                // Zero offsets are passed because every shape already has an explicit target
                // position.
                sourceTargetUidDict = Paste(0, 0, shapeModelList, false, sourceShapePositions);
            }

            if (sourceTargetUidDict.Any())
            {
                CopyItems(sourceTargetUidDict, shapeModelList);
            }
        }

        /// <summary>
        /// Same collection and filtering as Cut, but without adding inner links, without board
        /// rerouting, and without deleting anything.
        /// </summary>
        public void Copy()
        {
            List<ShapeModel> shapeModelList = new List<ShapeModel>();
            List<LinkModel> linkModelList = new List<LinkModel>();

            Clipboard.Clear();

            foreach (string uid in _selectedItemsList)
            {
                if ((_sdkFacade.GetShape(uid) as ShapeModel) != null)
                {
                    shapeModelList.Add((_sdkFacade.GetShape(uid) as ShapeModel));
                }
                else
                {
                    if ((_sdkFacade.GetLink(_sdkFacade.GetShape(VMUid), uid) as LinkModel) != null)
                    {
                        linkModelList.Add((_sdkFacade.GetLink(_sdkFacade.GetShape(VMUid), uid) as LinkModel));
                    }
                }
            }

            var copyItems = new List<List<object>>();
            var shapeModelObjectlist = new List<object>();
            var linkModelObjectlist = new List<object>();

            foreach (ShapeModel shapeModel in shapeModelList)
            {
                if (!(shapeModel.PluginName.Contains(PluginNames.AliasInput) || shapeModel.PluginName.Contains(PluginNames.AliasOutput)))
                {
                    if (shapeModel.PluginName.Contains(PluginNames.HierarchyBoard + "_"))
                    {
                        if (shapeModel.WritableProperties.Any(w => w.Key == DescriptionConstants.DefaultType))
                        {
                            if (Convert.ToBoolean(shapeModel.WritableProperties.Single(w => w.Key == DescriptionConstants.DefaultType).Value, CultureInfo.CurrentCulture))
                            {
                                continue;
                            }
                        }
                    }
                    shapeModelObjectlist.Add(shapeModel);
                }
            }

            foreach (LinkModel linkModel in linkModelList)
            {
                linkModelObjectlist.Add(linkModel);
            }

            // For each selected alias input, walks its PartnerGroup on the diagram and appends
            // every partner that is also selected, with the alias input itself added once before
            // the first such partner. E.g. alias input A with selected partner B appends A then B;
            // unselected partners are left out. Single throws unless A appears on the diagram
            // exactly once.
            foreach (ShapeModel shapeModel in shapeModelList)
            {
                if (shapeModel.PluginName.Contains(PluginNames.AliasInput))
                {
                    var orderedList = Diagram.Single(x => x.Uid == shapeModel.Uid).PartnerGroup;
                    foreach (CanvasObject temp in orderedList)
                    {
                        if (shapeModelList.Any(s => s.Uid == temp.Uid))
                        {
                            if (!shapeModelObjectlist.Any(s => s == shapeModel))
                            {
                                shapeModelObjectlist.Add(shapeModel);
                            }
                            shapeModelObjectlist.Add(shapeModelList.Single(k => k.Uid == temp.Uid));
                        }
                    }
                }
            }

            copyItems.Add(shapeModelObjectlist);
            copyItems.Add(linkModelObjectlist);

            string copyShapeModelInfo = JsonConvert.SerializeObject(copyItems, this._jsonSerializerSettings);

            DataObject data = new DataObject();
            data.SetData(DescriptionConstants.shapeModelKey, (object)copyShapeModelInfo);
            data.SetData(DescriptionConstants.ModelUIDKey, (object)VMUid);
            if (SourceShapePosition != null)
            {
                data.SetData(DescriptionConstants.ModelSourceShapesXPositionKey, (object)SourceShapePosition.X);
                data.SetData(DescriptionConstants.ModelSourceShapesYPositionKey, (object)SourceShapePosition.Y);
            }
            data.SetData(DescriptionConstants.DataControllerID, (object)AppDomain.CurrentDomain.GetHashCode());
            data.SetData(DescriptionConstants.ProjectPathHash, (object)_sdkFacade.ProjectPath.GetHashCode());

            Clipboard.SetDataObject((object)data, true, 10, 100);

            if (shapeModelObjectlist.Count >= 1)
            {
                ViewModelGlobals.ItemCopied = true;
            }
        }

        public bool CanCopy()
        {
            if (!(_sdkFacade.GetShape(VMUid) is IShapeModel))
            {
                return false;
            }

            return _selectedItemsList.Any() && CanAllBeCopiedOrCut(false);
        }

        /// <summary>
        /// Returns early when the clipboard holds no data object, no shape JSON, or no page uid.
        /// The default offset of 20 moves pasted items away from their originals.
        /// </summary>
        public void Paste(double xOffset = 20, double yOffset = 20, bool contextMenuPaste = false)
        {
            List<List<object>> copyItems = null;
            string modelUID = string.Empty;
            var isValidCopy = true;
            var offsetX = 0.00;
            var offsetY = 0.00;

            IDataObject dataObject = Clipboard.GetDataObject();

            if (dataObject == null)
            {
                return;
            }

            if (dataObject.GetDataPresent(DescriptionConstants.shapeModelKey))
            {
                copyItems = JsonConvert.DeserializeObject<List<List<object>>>(Convert.ToString(dataObject.GetData(DescriptionConstants.shapeModelKey)), this._jsonSerializerSettings);
            }

            if (dataObject.GetDataPresent(DescriptionConstants.ModelUIDKey))
            {
                modelUID = dataObject.GetData(DescriptionConstants.ModelUIDKey).ToString();
            }

            // Missing position keys leave 0, and SourceShapePosition is overwritten on every call,
            // becoming (0, 0) when neither key is present.
            if (dataObject.GetDataPresent(DescriptionConstants.ModelSourceShapesXPositionKey))
            {
                offsetX = Convert.ToDouble(dataObject.GetData(DescriptionConstants.ModelSourceShapesXPositionKey));
            }

            if (dataObject.GetDataPresent(DescriptionConstants.ModelSourceShapesYPositionKey))
            {
                offsetY = Convert.ToDouble(dataObject.GetData(DescriptionConstants.ModelSourceShapesYPositionKey));
            }

            SourceShapePosition = new Position(offsetX, offsetY);

            // isValidCopy stays true when a key is absent, so data without either hash is treated
            // as coming from this instance and project.
            if (dataObject.GetDataPresent(DescriptionConstants.DataControllerID))
            {
                if (dataObject.GetData(DescriptionConstants.DataControllerID).ToString() != AppDomain.CurrentDomain.GetHashCode().ToString())
                {
                    isValidCopy = false;
                }
            }

            if (dataObject.GetDataPresent(DescriptionConstants.ProjectPathHash))
            {
                if (dataObject.GetData(DescriptionConstants.ProjectPathHash).ToString() != this._sdkFacade.ProjectPath.GetHashCode().ToString())
                {
                    isValidCopy = false;
                }
            }

            // This check comes after SourceShapePosition is set, so the position changes even when
            // the paste stops here.
            if (copyItems == null || string.IsNullOrEmpty(modelUID))
            {
                return;
            }

            var shapeModelList = new List<ShapeModel>();
            // Entries that do not cast to the expected model type are added as null.
            foreach (var items in copyItems[0])
            {
                shapeModelList.Add((items as ShapeModel));
            }

            var linkModelList = new List<LinkModel>();
            foreach (var items in copyItems[1])
            {
                linkModelList.Add(items as LinkModel);
            }

            // The returned map goes from clipboard uid to new uid; an empty map skips content
            // copying and links, but ItemCopied is still reset and the event still fires.
            IDictionary<string, string> sourceTargetUidDict = Paste(xOffset, yOffset, shapeModelList, contextMenuPaste);

            if (sourceTargetUidDict.Any())
            {
                if (isValidCopy)
                {
                    CopyItems(sourceTargetUidDict, shapeModelList);
                }
                else
                {
                    CopyItemsFromDifferentProject(sourceTargetUidDict, shapeModelList);
                }

                // Shapes with writable child shapes have their new copy selected before their
                // children are pasted; Single throws if a shape's uid is missing from the map.
                foreach (var item in shapeModelList.Where(
                    g => g.WritableShapes.Any()))
                {
                    ItemClicked(sourceTargetUidDict.Single(s => s.Key == item.Uid).Value);
                    DocumentGroupViewModel.Instance.PasteChildren(item, sourceTargetUidDict);
                }

                // Pages whose uid contains the start-up path rebuild links through
                // LinksForStartUp, which takes no shape list.
                if (VMUid.Contains(DescriptionConstants.StartUpPath))
                {
                    LinksForStartUp(sourceTargetUidDict, linkModelList);
                }
                else
                {
                    Links(sourceTargetUidDict, linkModelList, shapeModelList);
                }
                
            }

            // Reset after every paste that gets past the early returns, whether or not anything
            // was created; OnCopyPasteCompleted is raised with null event args.
            ViewModelGlobals.ItemCopied = false;

            OnCopyPasteCompleted?.Invoke(this, null);
        }
    }
}
