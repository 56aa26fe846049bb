using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using ViewModelEventArgs = DortaTor.SigmaStudio.ViewModel.ViewModelEventArgs;
using System.Timers;
using System.Windows.Data;
using System.Windows.Threading;

namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    /// <summary>
    ///     Class to manage the view and controller for all the pages on a tab.
    /// </summary>
    /// <seealso cref="DortaTor.TypeDefinitions.Components.IViewModel" />
    public sealed class DocumentGroupViewModel : ViewModelBase, IViewModel
    {
        // name of header item of tab    
        private string _tag;

        // sdk facade.
        private readonly ISdkFacade _facade;

        // orientation when there are more tabs.
        private Orientation _layoutGroupOrientation;

        // instance of the view model.
        private static DocumentGroupViewModel _instance;

        // hold view model event arguments.
        private ViewModelEventArgs _viewModelEventArgument;

        // timer to handle launching of algorithm designer view in a thread.
        private Timer _timer;

        // to address multithreaded initialization of the singleton.
        private static readonly object Padlock = new object();

        // to manage the collection of tabs.
        private readonly object _locker = new object();


        // Collection of the tab entries (name, uid, type and page view models).
        private readonly ObservableCollection<PageViewEntry> _items = new ObservableCollection<PageViewEntry>();

        /// <summary>
        ///     Gets the <see cref="DocumentGroupViewModel" /> instance.
        /// </summary>
        /// <value>
        ///     The <see cref="DocumentGroupViewModel" /> instance.
        /// </value>
        public static DocumentGroupViewModel Instance
        {
            get
            {
                // Double-checked locking. The outer check avoids taking the lock once the instance
                // exists. The inner check stops two threads that both saw null from building two
                // instances.
                if (_instance == null)
                {
                    lock (Padlock)
                    {
                        if (_instance == null)
                        {
                            _instance = new DocumentGroupViewModel();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Raises the help event for the selected shape.
        /// </summary>
        public void ExecuteHelp()
        {
            // get the selected uid
            var selectedUid = GetActiveDocumentViewModel()?.EditablePageVM?.SelectedDiagramItemUid;

            // check for an empty string.
            if (string.IsNullOrEmpty(selectedUid))
            {
                return;
            }

            var element = this._facade.GetShape(selectedUid);

            if (element == null)
            {
                return;
            }

            var shape = element as IShapeModel;

            if (shape == null)
            {
                return;
            }

            var args = new ViewModelEventArgs
            {
                VMEventType = EViewModelEventType.HelpKeyPressed,
                Name = "Help Clicked",
                Uid = shape.Uid,
                Label = shape.Name,
                Type = shape.InterfaceType
            };


            // raise the event.
            this.VMEvent?.Invoke(null, args);
        }

        /// <summary>
        /// Executes the toggle command.
        /// </summary>
        public void ExecuteToggle()
        {
            GetActiveDocumentViewModel().EditablePageVM.ToggleEdgeOrientation();
        }

        /// <summary>
        /// Executes the given commands on the undo manager of the active tab.
        /// </summary>
        /// <param name="commands">The commands.</param>
        public void Execute(ICollection<IUndoCommand> commands)
        {
            var undoManager = GetActiveTabUndoManager();

            if (undoManager != null)
            {
                var error = undoManager.Execute(commands);

                // Errors are reported through the helper instead of being thrown to the caller.
                if (error.Errors.Count > 0)
                {
                    ViewModelHelper.HandleErrors(error);
                }
            }
        }

        /// <summary>
        /// Gets or sets the tag name.
        /// </summary>
        /// <value>
        /// The tag name.
        /// </value>
        public string Tag
        {
            get => this._tag;
            set
            {
                // Setting the same tag again raises no switch event. Selecting the tab that is
                // already active is therefore silent.
                if (this._tag == value)
                {
                    return;
                }

                this._tag = value;
                this.OnActiveTabChanged();
            }
        }

        /// <summary>
        /// Gets the tab items.
        /// </summary>
        /// <value>
        /// The tab items.
        /// </value>
        public ObservableCollection<PageViewEntry> TabItems => this._items;

        /// <summary>
        /// Gets or sets the layout group orientation.
        /// </summary>
        /// <value>
        /// The layout group orientation.
        /// </value>
        public Orientation LayoutGroupOrientation
        {
            get => this._layoutGroupOrientation;

            set => SetProperty(ref this._layoutGroupOrientation, value, "LayoutGroupOrientation");
        }

        /// <summary>
        /// Occurs when [v model event].
        /// </summary>
        public event EventHandler<ViewModelEventArgs> VMEvent;

        /// <summary>
        /// Occurs when [move next tag group event].
        /// </summary>
        public event EventHandler MoveNextTagGroupEvent;

        /// <summary>
        /// Occurs when [move previous tag group event].
        /// </summary>
        public event EventHandler MovePreviousTagGroupEvent;

        /// <summary>
        /// Occurs when [selection changed].
        /// </summary>
        public event EventHandler SelectionChanged;

        /// <summary>
        /// Occurs when [rename label event].
        /// </summary>
        public event EventHandler<StringEventArgs> RenameLabelEvent;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentGroupViewModel" /> class.
        /// </summary>
        private DocumentGroupViewModel()
        {
            this._tag = string.Empty;

            // Lets WPF bindings read `TabItems` while it is changed from other threads, provided
            // those writers lock `_locker`. Handlers here do change it from timer and facade
            // callbacks.
            BindingOperations.EnableCollectionSynchronization(this.TabItems, this._locker);

            // Facade events drive the rename of tabs and the full reset of tabs on project change.
            this._facade = ViewModelGlobals.Manager.Create<ISdkFacade>();
            this._facade.ProjectChangedEvent += OnProjectChangedEvent;
            this._facade.ProjectModifiedEvent += OnProjectModifiedEvent;
        }

        /// <summary>
        /// Executes the cut command.
        /// </summary>
        public void Cut()
        {
            var page = GetActiveDocumentViewModel();

            if (page?.EditablePageVM != null)
            {
                page.EditablePageVM.Cut(false);
            }
        }

        /// <summary>
        /// Determines whether this instance [can cut].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can cut]; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCut()
        {
            var page = GetActiveDocumentViewModel();

            if (page?.EditablePageVM != null)
            {
                return page.EditablePageVM.CanCut();
            }

            return false;
        }

        /// <summary>
        /// Removes the tab.
        /// </summary>
        /// <param name="pageTag">The page tag.</param>
        public void RemoveTab(string pageTag)
        {
            RemoveConfigurableTabEntry(pageTag);
        }

        /// <summary>
        /// Executes the copy command.
        /// </summary>
        public void Copy()
        {
            var page = GetActiveDocumentViewModel();

            if (page?.EditablePageVM != null)
            {
                page.EditablePageVM.Copy();
            }
        }

        /// <summary>
        /// Determines whether this instance [can copy].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can copy]; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCopy()
        {
            var page = GetActiveDocumentViewModel();

            if (page?.EditablePageVM != null)
            {
                return page.EditablePageVM.CanCopy();
            }

            return false;
        }

        /// <summary>
        /// Executes the paste command.
        /// </summary>
        public void Paste()
        {
            var page = GetActiveDocumentViewModel();

            // Pasted items are offset by 20 in x and in y.
            page?.EditablePageVM?.Paste(20.0, 20.0, false);
        }

        /// <summary>
        /// Pastes the children of the given shape.
        /// </summary>
        public void PasteChildren(ShapeModel shape, IDictionary<string, string> map)
        {
            var page = GetActiveDocumentViewModel();

            page?.EditablePageVM?.PasteChildren(shape, map, false);
        }

        /// <summary>
        /// Determines whether this instance [can paste].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can paste]; otherwise, <c>false</c>.
        /// </returns>
        public bool CanPaste()
        {
            var page = GetActiveDocumentViewModel();

            if (page?.EditablePageVM != null)
            {
                return page.EditablePageVM.CanPaste();
            }

            return false;
        }

        /// <summary>
        /// Undoes the last command.
        /// </summary>
        public void Undo()
        {
            var undoManager = GetActiveTabUndoManager();
            var topUndoCommandUid = undoManager?.GetUndoCommandUid();
            var activeTabUid = GetActiveDocumentViewModelTabKey();

            AdiError error = null;

            // Undo is routed by the uid on top of the active tab's undo stack. If that uid is the
            // active tab, the active tab undoes. Otherwise the tab that owns the command undoes.
            // In both cases, every other editable tab whose own top command carries the same uid
            // also undoes once, so one command copied onto several stacks is undone everywhere
            // together.
            if (topUndoCommandUid != null) // undo the last command
            {
                if (undoManager != null)

                {
                    if (topUndoCommandUid == activeTabUid)
                    {
                        error = undoManager.Undo();

                        if (error.Errors.Count > 0)
                        {
                            ViewModelHelper.HandleErrors(error);
                        }

                        // check tabs for same undo command propagated to own undo stack.
                        // if true, undo the operation as well.
                        foreach (var page in TabItems)
                        {
                            var editable = page.EditablePageVM;

                            if (editable == null || page.Uid == activeTabUid || editable.UndoManager.GetUndoCommandUid() != activeTabUid)
                            {
                                continue;
                            }

                            error = editable.UndoManager.Undo();

                            if (error.Errors.Count > 0)
                            {
                                ViewModelHelper.HandleErrors(error);
                            }
                        }
                    }
                    else
                    {
                        // The owning tab is found by uid among the open tabs. Its undo manager
                        // then replaces the active one for this step.
                        var page = GetViewModel(topUndoCommandUid)?.EditablePageVM;

                        if (page != null)
                        {
                            undoManager = page.UndoManager;
                            error = undoManager.Undo();

                            if (error.Errors.Count > 0)
                            {
                                ViewModelHelper.HandleErrors(error);
                            }

                            // check tabs for same undo command propagated to own undo stack.
                            // if true, undo the operation as well.
                            foreach (var tab in TabItems)
                            {
                                var editable = tab.EditablePageVM;

                                if (editable == null || tab.Uid == topUndoCommandUid || editable.UndoManager.GetUndoCommandUid() != topUndoCommandUid)
                                {
                                    continue;
                                }

                                error = editable.UndoManager.Undo();

                                if (error.Errors.Count > 0)
                                {
                                    ViewModelHelper.HandleErrors(error);
                                }
                            }
                        }
                    }
                }
            }
            else // undo basic framework property - must be routed to consumer who has consumed the topmost undo command
            {
                if (undoManager != null)
                {
                    error = undoManager.Undo();

                    if (error.Errors.Count > 0)
                    {
                        ViewModelHelper.HandleErrors(error);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the undo.
        /// </summary>
        public void UndoClear()
        {
            var undoManager = GetActiveTabUndoManager();

            undoManager?.UndoClear();
        }

        /// <summary>
        /// Determines whether this instance [can undo].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can undo]; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUndo()
        {
            var undoManager = GetActiveTabUndoManager();

            return undoManager != null && undoManager.CanUndo();
        }

        /// <summary>
        /// Redoes the last undone command.
        /// </summary>
        public void Redo()
        {
            var undoManager = GetActiveTabUndoManager();
            var topRedoCommandUid = undoManager?.GetRedoCommandUid();
            var activeTabUid = GetActiveDocumentViewModelTabKey();

            AdiError error = null;

            // This mirrors Undo. The uid on top of the active redo stack selects the tab that
            // redoes. Other tabs that carry the same uid on top of their redo stack redo once as
            // well.
            if (topRedoCommandUid != null) // Redo the last command
            {
                if (undoManager != null)
                {
                    if (topRedoCommandUid == activeTabUid)
                    {
                        error = undoManager.Redo();

                        if (error.Errors.Count > 0)
                        {
                            ViewModelHelper.HandleErrors(error);
                        }


                        // check tabs for same redo command propagated to own redo stack.
                        // if true, redo the operation as well.
                        foreach (var page in TabItems)
                        {
                            var editable = page.EditablePageVM;

                            if (editable == null || page.Uid == activeTabUid ||
                                editable.UndoManager.GetRedoCommandUid() != activeTabUid)
                            {
                                continue;
                            }

                            error = editable.UndoManager.Redo();

                            if (error.Errors.Count > 0)
                            {
                                ViewModelHelper.HandleErrors(error);
                            }
                        }
                    }
                    else
                    {
                        var page = GetViewModel(topRedoCommandUid)?.EditablePageVM;

                        if (page != null)
                        {
                            undoManager = page.UndoManager;
                            error = undoManager.Redo();

                            if (error.Errors.Count > 0)
                            {
                                ViewModelHelper.HandleErrors(error);
                            }

                            // check tabs for same redo command propagated to own redo stack.
                            // if true, redo the operation as well.
                            foreach (var tab in TabItems)
                            {
                                var editable = tab.EditablePageVM;

                                if (editable == null || tab.Uid == topRedoCommandUid || editable.UndoManager.GetRedoCommandUid() != topRedoCommandUid)
                                {
                                    continue;
                                }

                                error = editable.UndoManager.Redo();

                                if (error.Errors.Count > 0)
                                {
                                    ViewModelHelper.HandleErrors(error);
                                }
                            }
                        }
                    }
                }
            }
            else // Redo basic framework property - must be routed to consumer who has consumed the topmost redo command
            {
                if (undoManager != null)
                {
                    error = undoManager.Redo();

                    if (error.Errors.Count > 0)
                    {
                        ViewModelHelper.HandleErrors(error);
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether this instance [can redo].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can redo]; otherwise, <c>false</c>.
        /// </returns>
        public bool CanRedo()
        {
            var undoManager = GetActiveTabUndoManager();

            return undoManager != null && undoManager.CanRedo();
        }

        /// <summary>
        /// Determines whether a diagram item is selected on the active tab.
        /// </summary>
        /// <returns></returns>
        public bool IsShapeSelected()
        {
            var page = GetActiveDocumentViewModel();

            if (page?.EditablePageVM != null)
            {
                return !string.IsNullOrEmpty(page.EditablePageVM.SelectedDiagramItemUid);
            }

            return false;
        }


        /// <summary>
        /// Fits to items.
        /// </summary>
        public void FitToItems()
        {
            var page = GetActiveDocumentViewModel();

            if (page?.EditablePageVM != null)
            {
                page.EditablePageVM.FitToItems();
            }
        }

        /// <summary>
        /// Scroll to centre.
        /// </summary>
        public void ScrollToCentre()
        {
            var page = GetActiveDocumentViewModel();

            if (page?.EditablePageVM != null)
            {
                page.EditablePageVM.ScrollToCentre();
            }
        }

        /// <summary>
        /// Zoom in the diagram.
        /// </summary>
        public void ZoomIn()
        {
            var page = GetActiveDocumentViewModel();

            // Zoom goes to whichever page the active tab holds, editable or configurable.
            page?.EditablePageVM?.ZoomIn();

            page?.ConfigPageVM?.ZoomIn();
        }

        /// <summary>
        /// Zoom out in the diagram.
        /// </summary>
        public void ZoomOut()
        {
            var page = GetActiveDocumentViewModel();

            page?.EditablePageVM?.ZoomOut();

            page?.ConfigPageVM?.ZoomOut();
        }

        /// <summary>
        /// Called when the active tab changes.
        /// </summary>
        private void OnActiveTabChanged()
        {
            ViewModelEventArgs e;

            // make sure all poups of the previous active tab are closed.
            CloseAllActivePopups();

            // raise the event.
            var pageEntry = this.TabItems.FirstOrDefault(t => t.Tag == this.Tag && t.IsOnPrimaryDocumentGroup);

            if (pageEntry != null)
            {
                e = new ViewModelEventArgs
                {
                    Name = pageEntry.Name,
                    Uid = pageEntry.Uid,
                    Type = pageEntry.Type,
                    VMEventType = EViewModelEventType.SwitchTab,
                    IsEditable = pageEntry.IsEditable,
                    IsConfigurable = pageEntry.IsConfigurable,
                    IsRemovable = pageEntry.IsRemovable,
                    IsViewable = pageEntry.IsViewable,
                };

                this.VMEvent?.Invoke(this, e);
            }

            pageEntry = this.TabItems.FirstOrDefault(t => t.Tag == this.Tag && !t.IsOnPrimaryDocumentGroup);

            if (pageEntry != null)
            {
                e = new ViewModelEventArgs
                {
                    Name = pageEntry.Name,
                    Uid = pageEntry.Uid,
                    Type = pageEntry.Type,
                    VMEventType = EViewModelEventType.SwitchTab,
                    IsEditable = pageEntry.IsEditable,
                    IsConfigurable = pageEntry.IsConfigurable,
                    IsRemovable = pageEntry.IsRemovable,
                    IsViewable = pageEntry.IsViewable,
                };

                this.VMEvent?.Invoke(this, e);
            }

            // raise the event.
            this.SelectionChanged?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Generates the tag name.
        /// </summary>
        /// <returns>Tag name.</returns>
        private string GenerateTabName()
        {
            // Builds a six-letter tag and retries until no open tab has it. Each letter is
            // `floor(25 * r) + 65` with r in [0, 1), which gives codes 65..89, that is 'A'..'Y'.
            // For example, r = 0.5 gives 12 + 65 = 77, 'M'. Tags are therefore unique among open
            // tabs, and every tag lookup in this class relies on that.
            string tag = null;
            // A new `Random` is seeded from the clock on each call. Retrying on a collision keeps
            // the result unique even when two calls produce the same letters.
            var random = new Random();

            do
            {
                var builder = new StringBuilder();

                for (var i = 0; i < 6; i++)
                {
                    var number = random.NextDouble();
                    var ch = Convert.ToChar(Convert.ToInt32(Math.Floor(25 * number)) + 65);

                    builder.Append(ch);
                }

                tag = builder.ToString();
            } while (this._items.Any(t => t.Tag.Equals(tag)));

            return tag;
        }

        /// <summary>
        /// Gets the active tab undo manager.
        /// </summary>
        /// <returns></returns>
        public IUndoManager GetActiveTabUndoManager()
        {
            // An editable page's undo manager is preferred. A configurable page's manager is used
            // only when there is no editable page. Returns null when no tab is active.
            var page = GetActiveDocumentViewModel();


            if (page != null)
            {
                if (page.EditablePageVM != null)
                {
                    return page.EditablePageVM.UndoManager;
                }
                if (page.ConfigPageVM != null)
                {
                    return page.ConfigPageVM.GetUndoManager();
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the active tab uid.
        /// </summary>
        /// <returns></returns>
        private string GetActiveDocumentViewModelTabKey()
        {
            var page = GetActiveDocumentViewModel();

            // Returns null for tabs without an editable page, so undo and redo only treat a tab as
            // owner when it is editable.
            if (page != null && page.EditablePageVM != null)
            {
                return page.Uid;
            }

            return null;
        }

        /// <summary>
        /// Gets the active tab.
        /// </summary>
        /// <returns></returns>
        private PageViewEntry GetActiveDocumentViewModel()
        {
            // Tags are unique, so this finds at most one tab.
            return this.Tag == null ? null : this.TabItems.FirstOrDefault(n => n.Tag == this.Tag);
        }

        /// <summary>
        /// Gets the document.
        /// </summary>
        /// <param name="uid">The uid.</param>
        /// <returns></returns>
        private PageViewEntry GetViewModel(string uid)
        {
            PageViewEntry viewModel = null;

            foreach (var p in this.TabItems)
            {
                if (p.Uid != uid)
                {
                    continue;
                }

                viewModel = p;

                break;
            }

            return viewModel;
        }

        /// <summary>
        /// Updates the documentation of the configurable tab with the given label.
        /// </summary>
        /// <param name="documentationUrl">documentationUrl</param>
        /// <param name="label">label</param>        
        public void UpdateDocumentationVM(string documentationUrl, string label)
        {
            var identifierPageVM = this.TabItems.FirstOrDefault(p => p.Name == label);

            identifierPageVM?.ConfigPageVM?.UpdateDocumentation(documentationUrl);
        }

        /// <summary>
        /// Adds the configuration view model.
        /// </summary>
        /// <param name="args">The args.</param>
        public void AddConfigVMForHelp(ViewModelEventArgs args)
        {
            // Labelled help tabs share the "Label* Name" form with configurable tabs. The entry
            // uid is args.Uid when that is null or empty, and otherwise args.Name.
            var newTab = new PageViewEntry
            {
                Name = string.IsNullOrEmpty(args.Label) ? args.Name : args.Label + "* " + args.Name,
                Uid = string.IsNullOrEmpty(args.Uid) ? args.Uid : args.Name,
                Type = args.Type,
                Tag = this.GenerateTabName()
            };

            newTab.ConfigPageVM = new ConfigurablePageViewModel(args.Uid, true, null, args.Url);
            newTab.ConfigPageVM.VMEvent += OnVMEvent;
            this.TabItems.Add(newTab);
        }

        /// <summary>
        /// Adds the configuration view model.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="plugin">The plugin.</param>
        public void AddConfigVM(string name, string plugin)
        {
            var newTab = new PageViewEntry
            {
                Name = name,
                Uid = string.Empty,
                Type = string.Empty,
                Tag = this.GenerateTabName()
            };

            newTab.ConfigPageVM = new ConfigurablePageViewModel(plugin, null);
            newTab.ConfigPageVM.VMEvent += OnVMEvent;
            this.TabItems.Add(newTab);
        }

        /// <summary>
        /// Adds the configuration view model.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="uiReference">The UI reference.</param>
        public void AddConfigVM(string name, object uiReference)
        {
            var newTab = new PageViewEntry()
            {
                Name = name,
                Uid = string.Empty,
                Type = string.Empty,
                Tag = this.GenerateTabName()
            };

            newTab.ConfigPageVM = new ConfigurablePageViewModel(string.Empty, uiReference);
            newTab.ConfigPageVM.VMEvent += OnVMEvent;
            this.TabItems.Add(newTab);
        }

        /// <summary>
        /// Adds a child tab to existing tabs.
        /// </summary>
        /// <param name="args">The arguments of the element that was double clicked upon/clicked upon.</param>
        /// <param name="renderNavigationCanvas">if set to <c>true</c> If the editable canvas is navigation, set this toggle true.</param>
        public void AddChildVM(ViewModelEventArgs args, bool renderNavigationCanvas)
        {
            var newEntry = new PageViewEntry
            {
                Name = args.Label,
                Uid = args.Uid,
                Type = args.Type,
                IsEditable = args.IsEditable,
                IsRemovable = args.IsRemovable,
                IsConfigurable = args.IsConfigurable,
                Tag = this.GenerateTabName(),
                IsViewable = args.IsViewable
            };

            // Which kind of page is built follows this order: network, then alternate canvas,
            // editable, viewable, navigation canvas, and finally configurable. Only the first
            // branch that applies is used.
            if (args.IsNetwork)
            {
                newEntry.NetworkPageVM = new NetworkPageViewModel(newEntry.Uid, true);
                newEntry.NetworkPageVM.VMEvent += OnVMEvent;
                this.TabItems.Add(newEntry);
            }
            else if (args.IsAlternateCanvas)
            {
                // The entry uid becomes that of the alternate shape whose name matches. If none is
                // found, the uid from the event is used.
                var shapeModel = this._facade.GetShape(args.Uid) as IShapeModel;
                var alternateShape = shapeModel?.GetAlternateShapes().FirstOrDefault(t => t.Name == args.Name);

                if (alternateShape != null)
                {
                    newEntry.Uid = alternateShape.Uid;
                }
                else
                {
                    newEntry.Uid = args.AlternateCanvasUid;
                }

                newEntry.AltCanvasPageVM = new AlternateCanvasPageViewModel(args.Uid, args.Name, true);
                this.TabItems.Add(newEntry);
            }
            else if (newEntry.IsEditable)
            {
                // Editable and viewable pages subscribe to `CloseInactiveTabs`, so a page can ask
                // for tabs of deleted shapes to be closed.
                newEntry.EditablePageVM = new EditablePageViewModel(newEntry.Uid, false, false);
                newEntry.EditablePageVM.VMEvent += OnVMEvent;
                newEntry.EditablePageVM.CloseInactiveTabs += OnCloseInactiveTabs;
                this.TabItems.Add(newEntry);

            }
            else if (newEntry.IsViewable)
            {
                newEntry.EditablePageVM = new EditablePageViewModel(newEntry.Uid, true, false);
                newEntry.EditablePageVM.VMEvent += OnVMEvent;
                newEntry.EditablePageVM.CloseInactiveTabs += OnCloseInactiveTabs;
                this.TabItems.Add(newEntry);

            }
            else if (renderNavigationCanvas)
            {
                newEntry.EditablePageVM = new EditablePageViewModel(newEntry.Uid, true, true);
                newEntry.EditablePageVM.VMEvent += OnVMEvent;
                newEntry.EditablePageVM.CloseInactiveTabs += OnCloseInactiveTabs;
                this.TabItems.Add(newEntry);

            }
            else if (newEntry.IsConfigurable)
            {
                // A configurable tab is only added when its page produced a view or documentation.
                // Otherwise the entry is dropped without being shown.
                newEntry.Name = args.Label + "* " + args.Name;
                newEntry.ConfigPageVM = new ConfigurablePageViewModel(newEntry.Uid, false, args.Name, string.Empty);
                newEntry.ConfigPageVM.VMEvent += OnVMEvent;

                if (newEntry.ConfigPageVM.View != null || !string.IsNullOrEmpty(newEntry.ConfigPageVM.Documentation))
                {
                    this.TabItems.Add(newEntry);
                }
            }
        }

        /// <summary>
        /// Method handles event generated from different areas of the app.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">The <see cref="ViewModelEventArgs" /> instance containing the event data.</param>
        public void HandleEvent(object sender, ViewModelEventArgs args)
        {
            var dispatcher = Application.Current.Dispatcher;

            // Core events are handled before non-core ones. Each switch ignores the types the
            // other one handles, so one event is never processed twice.
            HandleCoreEvents(sender, dispatcher, args);

            HandleNonCoreEvents(sender, dispatcher, args);
        }

        /// <summary>
        /// Handles events raised by the page view models.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ViewModelEventArgs"/> instance containing the event data.</param>
        private void OnVMEvent(object sender, ViewModelEventArgs e)
        {
            // These event types come back into `HandleEvent` with a null sender, so tabs are
            // opened or switched here. Every other page event is passed upward with this instance
            // as sender.
            if (e != null &&
                (e.VMEventType == EViewModelEventType.HelpKeyPressed ||
                 e.VMEventType == EViewModelEventType.CloseTab ||
                 e.VMEventType == EViewModelEventType.SwitchTab ||
                 e.VMEventType == EViewModelEventType.ItemClicked ||
                 e.VMEventType == EViewModelEventType.DoubleClick ||
                 e.VMEventType == EViewModelEventType.DoubleClickConfigure))
            {
                this.HandleEvent(null, e);
                return;
            }

            this.VMEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Handles the core events.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="dispatcher">The dispatcher.</param>
        /// <param name="args">The <see cref="ViewModelEventArgs"/> instance containing the event data.</param>
        private void HandleCoreEvents(object sender, Dispatcher dispatcher, ViewModelEventArgs args)
        {
            switch (args.VMEventType)
            {
                case EViewModelEventType.CloseTab:

                    // The named tab is removed only if it is open. The sweep for tabs of deleted
                    // shapes always runs afterwards.
                    foreach (var p in this.TabItems)
                    {
                        if (p.Uid == args.Uid)
                        {
                            this.HandleTabRemove(args.Uid);
                            break;
                        }
                    }

                    this.CloseDeletedItemTab();

                    break;

                case EViewModelEventType.ItemClicked:

                    this.OnSingleClickItemForTab(dispatcher, args);

                    break;

                case EViewModelEventType.SwitchTab:
                case EViewModelEventType.DoubleClick:
                case EViewModelEventType.DoubleClickConfigure:

                    this.OnDoubleClickItemForTab(args);
                    break;

                case EViewModelEventType.HelpKeyPressed:
                    this.OnHelpKeyPressed(args);
                    break;

                case EViewModelEventType.ClearErrorHighlight:
                   
                    // A snapshot is taken so the loop does not see tabs added or removed while the
                    // highlight reset is dispatched to the UI thread.
                    var list = TabItems.ToList();
                    if (list != null && list.Count > 0)
                    {
                        foreach (var pageViewEntry in list)
                        {
                            var page = pageViewEntry.EditablePageVM;
                            if (page != null)
                            {
                                dispatcher.Invoke(() =>
                                {
                                    page.SetOrResetCanvasItemHighlight(false, string.Empty, false);
                                });
                            }
                        }
                    }

                    break;

                case EViewModelEventType.USBConnectionChange:

                    // A snapshot is taken so each editable page toggles its connection status
                    // once, on the UI thread.
                    var tabItems = TabItems.ToList();

                    if (tabItems != null && tabItems.Count > 0)
                    {
                        foreach (var pageViewEntry in tabItems)
                        {
                            var page = pageViewEntry.EditablePageVM;
                            if (page != null)
                            {
                                dispatcher.Invoke(() =>
                                {
                                    page.ToggleConnectionStatus();
                                });
                            }
                        }
                    }

                    break;

                case EViewModelEventType.LaunchAlgorithmDesigner:

                    if (this.TabItems != null)
                    {
                        // The tab is created only the first time. After that, `Single` needs
                        // exactly one tab with this name, and it throws if a second one exists.
                        if (!this.TabItems.Any(t => t.Name == "Algorithm Composer"))
                        {
                            this.AddConfigVM("Algorithm Composer", @"Views.Algorithms.ConfigurableGraphicalInterface");
                        }
                    }

                    // Selecting by tag raises the switch event unless this tab is already active.
                    this.Tag = this.TabItems.Single(t => t.Name == "Algorithm Composer").Tag;

                    break;
                case EViewModelEventType.StreamAudio:

                    if (this.TabItems != null)
                    {
                        if (!this.TabItems.Any(t => t.Name == "Audio Stream to PC"))
                        {
                            this.AddConfigVM("Audio Stream to PC", @"Views.Stream.StreamAudioView");
                        }
                    }

                    this.Tag = this.TabItems.Single(t => t.Name == "Audio Stream to PC").Tag;

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Processes Double Click on Editable shape
        /// </summary>
        /// <param name="args">Event arguments</param>
        private void OnDoubleClickItemForTab(ViewModelEventArgs args)
        {
            // Double clicks and tab switches are not handled right away. A 100 ms one-shot timer
            // defers them, so the progress bar event goes out before the tab is opened. The
            // arguments are kept in a field, so a second double click inside the window replaces
            // both the timer and the arguments.
            this.VMEvent?.Invoke(this, new ViewModelEventArgs { VMEventType = EViewModelEventType.ShowProgressBar });
            this._timer = new Timer(100);
            this._timer.Elapsed += this.OnTimedEvent;
            this._viewModelEventArgument = args;
            this._timer.Start();
        }

        /// <summary>
        /// Timer event to trigger diagram on double click action.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ElapsedEventArgs" /> instance containing the event data.</param>
        private void OnTimedEvent(object sender, ElapsedEventArgs e)
        {
            // The handler runs on a thread-pool thread, not the UI thread. Clearing `_timer` first
            // makes a late second tick do nothing. The tab work itself is marshalled with
            // `Dispatcher.Invoke` because it changes the bound tab collection and creates views.
            if (this._timer != null)
            {
                this._timer.Stop();
                this._timer.Dispose();
                this._timer = null;
                Application.Current.Dispatcher.Invoke(() =>
                {
                    OnSingleClickItemForTab(Application.Current.Dispatcher, this._viewModelEventArgument);
                });

                this.VMEvent?.Invoke(this, new ViewModelEventArgs { VMEventType = EViewModelEventType.HideProgressBar });
            }
        }

        /// <summary>
        /// Method handles non core events.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="dispatcher">The dispatcher.</param>
        /// <param name="args">The <see cref="ViewModelEventArgs" /> instance containing the event data.</param>
        private void HandleNonCoreEvents(object sender, Dispatcher dispatcher, ViewModelEventArgs args)
        {
            switch (args.VMEventType)
            {
                case EViewModelEventType.ShowAddinsBrowserWindow:

                    if (this.TabItems != null)
                    {
                        if (!this.TabItems.Any(t => t.Name == "Add-Ins"))
                        {
                            this.AddConfigVM("Add-Ins", new Views.AddinsBrowser.AddinsBrowserView());
                        }
                    }

                    this.Tag = this.TabItems.Single(t => t.Name == "Add-Ins").Tag;

                    break;

                case EViewModelEventType.ShowDownloadableAddinWindow:

                    if (this.TabItems != null)
                    {
                        if (!this.TabItems.Any(t => t.Name == "Add-In Downloader"))
                        {
                            this.AddConfigVM("Add-In Downloader", new Views.DownloadableAddin.DownloadableAddinView());
                        }
                    }

                    this.Tag = this.TabItems.Single(t => t.Name == "Add-In Downloader").Tag;

                    // The list of missing plug-ins goes to the downloader view's data context. It
                    // only reaches it if the active tab is the downloader, which the line above
                    // just selected. The list is then set to null so the same arguments are not
                    // handled again.
                    if (args.MissingPlugInsForDownload != null)
                    {
                        var activePage = GetActiveDocumentViewModel();

                        if (activePage != null)
                        {
                            if (activePage.ConfigPageVM.View is Views.DownloadableAddin.DownloadableAddinView)
                            {
                                if ((activePage.ConfigPageVM.View as Views.DownloadableAddin.DownloadableAddinView).DataContext is IViewModel vm)
                                {
                                    vm.HandleEvent(sender, args);
                                }
                            }
                        }
                        args.MissingPlugInsForDownload = null;
                    }

                    break;

                case EViewModelEventType.ShowAppSettingsWindow:

                    // check for first launch.
                    if (this.TabItems != null)
                    {
                        if (!this.TabItems.Any(t => t.Name == "Application Settings"))
                        {
                            this.AddConfigVM("Application Settings", new Views.AppSettings.AppSettingsView());
                        }
                    }

                    // make that tab selected.
                    this.Tag = this.TabItems.Single(t => t.Name == "Application Settings").Tag;

                    break;

                case EViewModelEventType.ShowVersionControlWindow:


                    // check for first launch.
                    if (this.TabItems != null)
                    {
                        if (!this.TabItems.Any(t => t.Name == "Version Control"))
                        {
                            this.AddConfigVM("Version Control", new Views.VersionControl.VersionControlView());
                        }
                    }

                    // make that tab selected.
                    this.Tag = this.TabItems.Single(t => t.Name == "Version Control").Tag;

                    break;

                case EViewModelEventType.ABTesting:

                    // check for first launch.
                    if (this.TabItems != null)
                    {
                        if (!this.TabItems.Any(t => t.Name == "A-B Start Up Testing"))
                        {
                            this.AddConfigVM("A-B Start Up Testing", new Views.ABTesting.ABTestingView());
                        }
                    }

                    // make that tab selected.
                    this.Tag = this.TabItems.Single(t => t.Name == "A-B Start Up Testing").Tag;

                    break;

                case EViewModelEventType.CopyCaptureToRTV:

                    // Pass the connected Streaming Audio Fx captured data to the Realtime View Window
                    var activeDocument = GetActiveDocumentViewModel();

                    if (activeDocument != null)
                    {
                        activeDocument.EditablePageVM?.HandleEvent(sender, args);

                        activeDocument.ConfigPageVM?.HandleEvent(sender, args);
                    }

                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Processes Single Click on Editable shape
        /// </summary>
        /// <param name="args">Event arguments</param>
        private void OnSingleClickItemForTab(Dispatcher dispatcher, ViewModelEventArgs args)
        {
            if (args.IsNetwork)
            {
                OnSingleClickItemForNetwork(dispatcher, args);
            }
            else if (args.IsAlternateCanvas)
            {
                OnSingleClickItemForAlternateCanvas(dispatcher, args);
            }
            else
            {
                OnSingleClickItemForUserTab(dispatcher, args);
            }
        }

        /// <summary>
        /// Processes Single Click on network item
        /// </summary>
        /// <param name="args">Event arguments</param>
        private void OnSingleClickItemForNetwork(Dispatcher dispatcher, ViewModelEventArgs args)
        {
            // Network tabs are matched on uid and label together. The tab is added on the UI
            // thread when missing, then selected.
            if (!this.TabItems.Any(p => p.Uid == args.Uid && p.Name == args.Label))
            {
                dispatcher.Invoke(() =>
                {
                    this.AddChildVM(args, false);
                });
            }

            try
            {
                if (this.TabItems.Any(t => t.Uid == args.Uid && t.Name == args.Label))
                {
                    var data = this.TabItems.First(t => t.Uid == args.Uid && t.Name == args.Label);

                    this.Tag = data.Tag;
                }
            }
            catch (Exception ex)
            {
                ViewModelHelper.HandleErrors(ex);
            }
        }

        /// <summary>
        /// Processes Single Click on Alternat Canvas item
        /// </summary>
        /// <param name="args">Event arguments</param>
        private void OnSingleClickItemForAlternateCanvas(Dispatcher dispatcher, ViewModelEventArgs args)
        {
            // Alternate canvas tabs are matched only on the alternate canvas uid that `AddChildVM`
            // stores as the entry uid.
            if (!this.TabItems.Any(p => p.Uid == args.AlternateCanvasUid))
            {
                dispatcher.Invoke(() =>
                {
                    this.AddChildVM(args, false);
                });
            }

            try
            {
                if (this.TabItems.Any(t => t.Uid == args.AlternateCanvasUid))
                {
                    var data = this.TabItems.First(t => t.Uid == args.AlternateCanvasUid);

                    this.Tag = data.Tag;
                }
            }
            catch (Exception ex)
            {
                ViewModelHelper.HandleErrors(ex);
            }
        }

        /// <summary>
        /// Processes Single Click on Editable shape
        /// </summary>
        /// <param name="args">Event arguments</param>
        private void OnSingleClickItemForUserTab(Dispatcher dispatcher, ViewModelEventArgs args)
        {
            // AddVm if doesnt exist in that instance
            if (!this.TabItems.Any(p => p.Uid == args.Uid && p.IsConfigurable == args.IsConfigurable && p.IsEditable == args.IsEditable && p.IsViewable == args.IsViewable &&
            (p.Type == typeof(Selection).ToString() || p.Name == args.Label || p.Name == args.Label + "* " + args.Name)))
            {
                // A user tab matches on uid and all three flags, and also on a Selection type or
                // on either form of the name, "Label" or "Label* Name". Only a DoubleClick event
                // asks `AddChildVM` for a navigation canvas.
                dispatcher.Invoke(() =>
                {
                    this.AddChildVM(args, args.VMEventType == EViewModelEventType.DoubleClick);
                });
            }

            // add the message to the editable view model
            if (args.Shapes != null && args.Shapes.Count > 0)
            {
                // `Single` requires exactly one editable page with this uid. Each listed shape
                // gets a normal highlight, an error highlight, or its highlight cleared, depending
                // on the action type.
                var page = this.TabItems.Single(t => t.Uid == args.Uid && t.EditablePageVM != null).EditablePageVM;

                if (page != null)
                {
                    foreach (var element in args.Shapes)
                    {
                        if (args.ActionType == EMessageType.Warning)
                        {
                            page.SetOrResetCanvasItemHighlight(true, element, true);
                        }
                        else if (args.ActionType == EMessageType.Error)
                        {
                            page.SetOrResetCanvasItemHighlight(true, element, false);
                        }
                        else
                        {
                            page.SetOrResetCanvasItemHighlight(false, element, false);
                        }
                    }
                }
            }

            try
            {
                if (this.TabItems.Any(t => t.Uid == args.Uid && t.IsConfigurable == args.IsConfigurable && t.IsEditable == args.IsEditable && t.IsViewable == args.IsViewable &&
                (t.Type == typeof(Selection).ToString() || t.Name == args.Label || t.Name == args.Label + "* " + args.Name)))
                {
                    var data = this.TabItems.First(t => t.Uid == args.Uid && t.IsConfigurable == args.IsConfigurable && t.IsEditable == args.IsEditable && t.IsViewable == args.IsViewable &&
                    (t.Type == typeof(Selection).ToString() || t.Name == args.Label || t.Name == args.Label + "* " + args.Name));

                    this.Tag = data.Tag;
                }
            }
            catch (Exception ex)
            {
                ViewModelHelper.HandleErrors(ex);
            }
        }

        /// <summary>
        /// Processes double clicking a help element
        /// </summary>
        /// <param name="args">Event arguments</param>
        private void OnHelpKeyPressed(ViewModelEventArgs args)
        {
            // Help tabs are named after the shape. With no label the name is args.Name. With a
            // label it is "Label* Name", for example "Gain1* Help". An existing unlabelled help
            // tab gets its documentation URL updated in place.
            if (string.IsNullOrEmpty(args.Label))
            {
                if (args.Uid != null && !this.TabItems.Any(p => p.Name == args.Name))
                {
                    this.AddConfigVMForHelp(args);
                }
                else if (args.Uid != null)
                {
                    this.UpdateDocumentationVM(args.Url, args.Name);
                }

                // The tab must exist by now. `Single` throws if no tab has the name, or if two do.
                this.Tag = this.TabItems.Single(p => p.Name == args.Name).Tag;
            }
            else
            {
                if (args.Uid != null && !this.TabItems.Any(p => p.Name == args.Label + "* " + args.Name))
                {
                    this.AddConfigVMForHelp(args);
                }

                this.Tag = this.TabItems.Single(p => p.Name == args.Label + "* " + args.Name).Tag;
            }
        }

        /// <summary>
        /// Method to generate a context menu. This method is invoked by the Nodes control.
        /// </summary>
        public ICollection<MenuItem> GenerateContextMenu()
        {
            ICollection<MenuItem> menuItems = new Collection<MenuItem>();

            var menuVertical = new MenuItem()
            {
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch,
                Header = "Vertical"
            };

            menuVertical.Click += delegate (object sender, RoutedEventArgs e)
            {
                this.LayoutGroupOrientation = Orientation.Vertical;
                this.MoveNextTagGroupEvent?.Invoke(this, new EventArgs());
            };

            var menuHorizontal = new MenuItem()
            {
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch,
                Header = "Horizontal"
            };

            menuHorizontal.Click += delegate (object sender, RoutedEventArgs e)
            {
                this.LayoutGroupOrientation = Orientation.Horizontal;
                this.MoveNextTagGroupEvent?.Invoke(this, new EventArgs());
            };

            var menuMoveNext = new MenuItem()
            {
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch,
                Header = "Move Tag To Next Group"
            };

            menuMoveNext.Click += delegate (object sender, RoutedEventArgs e)
            {
                this.MovePreviousTagGroupEvent?.Invoke(this, new EventArgs()); ;
            };

            var menuMoveBack = new MenuItem()
            {
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch,
                Header = "Move Tag To Previous Group"
            };

            menuMoveBack.Click += delegate (object sender, RoutedEventArgs e)
            {
                this.MoveNextTagGroupEvent?.Invoke(this, new EventArgs()); ;
            };

            // The menu depends on the tab count, on whether the active tab is the Selection tab,
            // and on whether any tab sits outside the primary group. With a single tab, the
            // orientation items are shown but disabled.
            var configurableTabEntryAvailable = this.TabItems.Any(t => !t.IsOnPrimaryDocumentGroup);

            if (this.TabItems.Count == 1)
            {
                menuHorizontal.IsEnabled = false;
                menuVertical.IsEnabled = false;

                menuItems.Add(menuHorizontal);
                menuItems.Add(menuVertical);
            }
            else if (this.TabItems.Any(x => x.Tag == this.Tag && x.Type == typeof(Selection).ToString()))
            {
                if (configurableTabEntryAvailable)
                {
                    menuMoveBack.IsEnabled = false;
                    menuItems.Add(menuMoveBack);
                }
                else
                {
                    menuHorizontal.IsEnabled = false;
                    menuVertical.IsEnabled = false;

                    menuItems.Add(menuHorizontal);
                    menuItems.Add(menuVertical);
                }

            }
            else if (configurableTabEntryAvailable)
            {
                if (this.TabItems.Any(x => x.Tag == this.Tag && x.IsOnPrimaryDocumentGroup))
                {
                    menuItems.Add(menuMoveBack);
                }
                else
                {
                    menuItems.Add(menuMoveNext);
                }
            }
            else
            {
                menuItems.Add(menuHorizontal);
                menuItems.Add(menuVertical);
            }

            return menuItems;
        }

        /// <summary>
        /// Prints this instance.
        /// </summary>
        public void Print()
        {
            var page = GetActiveDocumentViewModel();

            if (page?.EditablePageVM != null)
            {
                page.EditablePageVM.Print();
            }
        }

        /// <summary>
        /// Exports the image.
        /// </summary>
        public void ExportImage()
        {
            var page = GetActiveDocumentViewModel();

            if (page?.EditablePageVM != null)
            {
                page.EditablePageVM.ExportImage();
            }
        }

        /// <summary>
        /// Determines whether this instance [can export print].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can export print]; otherwise, <c>false</c>.
        /// </returns>
        public bool CanExportPrint()
        {
            var page = GetActiveDocumentViewModel();

            if (page != null && page.EditablePageVM != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Updates the tune layout.
        /// </summary>
        public void UpdateTuneLayout()
        {
            // The loop runs over a copy, because the collection is changed inside it. The count is
            // checked on every pass, so the last remaining entry is never removed. Selection and
            // all-filters tabs are always kept.
            foreach (var pageViewEntry in this.TabItems.ToList())
            {
                if (this.TabItems.Count != 1)
                {
                    if (pageViewEntry.Type != typeof(Selection).ToString() &&
                        pageViewEntry.Type != typeof(EditableFiltersAllPagesViewModel).ToString())
                    {
                        TabItems.Remove(pageViewEntry);
                    }
                }
            }
        }

        /// <summary>
        /// Lefts the align.
        /// </summary>
        public void LeftAlign()
        {
            var page = GetActiveDocumentViewModel();

            if (page?.EditablePageVM != null)
            {
                page.EditablePageVM.LeftAlign();
            }
        }

        /// <summary>
        /// Rights the align.
        /// </summary>
        public void RightAlign()
        {
            var page = GetActiveDocumentViewModel();

            if (page?.EditablePageVM != null)
            {
                page.EditablePageVM.RightAlign();
            }
        }

        /// <summary>
        /// Tops the align.
        /// </summary>
        public void TopAlign()
        {
            var page = GetActiveDocumentViewModel();

            if (page?.EditablePageVM != null)
            {
                page.EditablePageVM.TopAlign();
            }
        }

        /// <summary>
        /// Bottoms the align.
        /// </summary>
        public void BottomAlign()
        {
            var page = GetActiveDocumentViewModel();

            if (page?.EditablePageVM != null)
            {
                page.EditablePageVM.BottomAlign();
            }
        }

        /// <summary>
        /// Resets the size of all shape.
        /// </summary>
        public void ResetAllShapeSize()
        {
            var page = GetActiveDocumentViewModel();

            // Shape sizes are reset for every shape in the project diagram, not just those on the
            // active page.
            page?.EditablePageVM?.ResetAllShapeSize(this._facade.Project.Diagram.GetShapes().ToList());
        }

        /// <summary>
        /// Handles the closing of inactive tabs.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnCloseInactiveTabs(object sender, EventArgs e)
        {
            // Uids are collected first and removed afterwards, because removing from the
            // `ObservableCollection` while enumerating it throws. Tabs with no uid, or with the
            // fixed uid checked below, are never closed by this sweep.
            var listForDeletion = new Collection<string>();
            foreach (var p in this.TabItems)
            {
                if (string.IsNullOrEmpty(p.Uid) || p.Uid.Contains(@"00000000-0000-0000-0000-000000000000"))
                {
                    continue;
                }

                if (this._facade.GetShape(p.Uid) == null)
                {
                    listForDeletion.Add(p.Uid);
                }
            }

            foreach (var p in listForDeletion)
            {
                this.HandleTabRemove(p);
            }
        }

        /// <summary>
        /// Removes the tab entry with the given tag.
        /// </summary>
        /// <param name="pageTag">The page tag.</param>
        private void RemoveConfigurableTabEntry(string pageTag)
        {
            var pageEntry = this.TabItems.FirstOrDefault(t => t.Tag == pageTag);

            if (pageEntry != null)
            {
                if (pageEntry.ConfigPageVM != null)
                {
                    pageEntry.ConfigPageVM.VMEvent -= OnVMEvent;
                }

                // Controls on the page are deactivated before the entry is removed and disposed.
                // The active tab is re-announced afterwards.
                RaiseRemoveCommand(pageEntry.Uid);
                this.TabItems.Remove(pageEntry);
                pageEntry.Dispose();
                OnActiveTabChanged();
            }
        }

        /// <summary>
        /// Closes the deleted item tab.
        /// </summary>
        private void CloseDeletedItemTab()
        {
            // Same two-pass sweep as `OnCloseInactiveTabs`. Here the fixed uid is matched exactly
            // rather than by `Contains`. Any tab whose shape the facade no longer returns is
            // closed.
            var listForDeletion = new Collection<string>();
            foreach (var p in this.TabItems)
            {
                if (p.Uid == @"00000000-0000-0000-0000-000000000000" || string.IsNullOrEmpty(p.Uid))
                {
                    continue;
                }

                if (_facade.GetShape(p.Uid) == null)
                {
                    listForDeletion.Add(p.Uid);
                }
            }

            foreach (var p in listForDeletion)
            {
                this.HandleTabRemove(p);
            }
        }

        /// <summary>
        /// Handles the tab remove.
        /// </summary>
        /// <param name="uid">The uid.</param>
        /// <param name="configurableTabEntryName">Name of the configurable tab entry.</param>
        private void HandleTabRemove(string uid, string configurableTabEntryName = "")
        {
            PageViewEntry pageEntry;

            // We need to take care of different tab entry objects here, based on given conditions we need to determine whether its an editable page view model or a configurable view. 
            pageEntry = string.IsNullOrEmpty(configurableTabEntryName) ? this.TabItems.FirstOrDefault(t => t.Uid == uid) : this.TabItems.FirstOrDefault(t => t.Uid == uid && t.Name == configurableTabEntryName);
            if (pageEntry != null)
            {
                RaiseRemoveCommand(uid);
                this.TabItems.Remove(pageEntry);
                pageEntry.Dispose();
                OnActiveTabChanged();
            }

            pageEntry = string.IsNullOrEmpty(configurableTabEntryName) ? this.TabItems.FirstOrDefault(t => t.Uid == uid) : this.TabItems.FirstOrDefault(t => t.Uid == uid && t.Name == configurableTabEntryName);
            if (pageEntry != null)
            {
                RaiseRemoveCommand(uid);
                this.TabItems.Remove(pageEntry);
                pageEntry.Dispose();
                OnActiveTabChanged();
            }

            // This third lookup always matches on name. With the default empty name it only finds
            // an entry whose name is the empty string.
            pageEntry = this.TabItems.FirstOrDefault(t => t.Uid == uid && t.Name == configurableTabEntryName);
            if (pageEntry != null)
            {
                RaiseRemoveCommand(uid);
                this.TabItems.Remove(pageEntry);
                pageEntry.Dispose();
                OnActiveTabChanged();
            }
        }

        /// <summary>
        /// Handles the remove command.
        /// </summary>
        /// <param name="uid">The uid.</param>
        private void RaiseRemoveCommand(string uid)
        {
            if (string.IsNullOrEmpty(uid))
            {
                return;
            }

            // Only editable, non-system shapes go on. For each child whose control plugin has a
            // view implementing `IActive`, `DeactiveControl` is called by reflection. Views
            // without that method would make `GetMethod` return null.
            var element = this._facade.GetShape(uid);
            if (element == null || element is ISystemShapeModel)
            {
                return;
            }

            if (this._facade.IsShapeEditable(element as IShapeModel))
            {
                var children = new Collection<string>();
                foreach (var child in element.GetShapes())
                {
                    children.Add(child.Uid);
                }

                foreach (var child in children)
                {
                    if (!(ViewModelGlobals.Helper.GetControlPluginInstance(child) is ISigmaStudioControl plugin))
                    {
                        continue;
                    }

                    var view = plugin.GetView(null);
                    if (typeof(IActive).IsAssignableFrom(view.GetType()))
                    {
                        view.GetType().GetMethod("DeactiveControl").Invoke(view, null);
                    }
                }
            }
        }

        /// <summary>
        /// Called when [project modified event].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ShapeModifiedEventArgs"/> instance containing the event data.</param>
        private void OnProjectModifiedEvent(object sender, ShapeModifiedEventArgs e)
        {
            if (e.NameChanged)
            {
                // Name changes arrive from the facade possibly off the UI thread. Renaming is
                // marshalled because it changes a bound entry.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    this.RenameTabEntry(sender, e);
                });
            }
        }

        /// <summary>
        /// Renames the tab of the modified shape.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ShapeModifiedEventArgs"/> instance containing the event data.</param>
        private void RenameTabEntry(object sender, ShapeModifiedEventArgs e)
        {
            if (sender is IShapeModel shapeData)
            {
                var tabEntry = this.GetViewModel(shapeData.Uid);
                if (tabEntry != null)
                {
                    // Only editable and viewable tabs follow the shape label. The event carries
                    // the tab tag so the header can be found.
                    if (tabEntry.IsEditable || tabEntry.IsViewable)
                    {
                        tabEntry.Name = shapeData.Label;
                        this.RenameLabelEvent?.Invoke(this, new StringEventArgs(Convert.ToString(tabEntry.Tag)));
                    }
                }
            }
        }

        /// <summary>
        /// Called when [project changed event].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnProjectChangedEvent(object sender, EventArgs e)
        {
            // reset all tabs if sigma studio is closed without saving project.
            foreach (var pageViewEntry in this.TabItems)
            {
                pageViewEntry.Dispose();
            }

            this.TabItems.Clear();

            if (this._facade.Project != null)
            {
                var viewModelEventArgs = new ViewModelEventArgs { VMEventType = EViewModelEventType.LaunchDefaultTab };
                this.VMEvent?.Invoke(this, viewModelEventArgs);
            }
        }
    }
}
