/*
 * Mirrors the active tab's undo history into an observable list for the UI and exposes undo and
 * redo commands over it. When HandleEvent sees an item click or tab switch, it detaches from the
 * previous undo manager, fetches the active tab's manager, and rebuilds the list. After that, the
 * manager's UndoListChanged event keeps the list in step through RefreshUndoList. List order
 * follows the manager's UndoViewList, and each item carries a 1-based ItemIdx.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SigmaStudio.Lib.ViewModel
{
    using DortaTor.SigmaStudio.ViewModel;
    using System.Collections.ObjectModel;
    using DortaTor.TypeDefinitions.Components;
    using System.Windows.Data;
    using System.Linq;
    using DortaTor.TypeDefinitions.Data;
    using System.Windows.Input;
    using SigmaStudio.Lib.Model;

    class ApplyAlgViewModel : ViewModelBase, IViewModel
    {
        /// <summary>
        /// Undo manager of the active tab; it stays null until HandleEvent runs, or when no tab has
        /// one.
        /// </summary>
        IUndoManager undoManager;

        /// <summary>
        /// -1 means nothing is selected, which makes CanUndo return false.
        /// </summary>
        int selectedIdx;

        readonly object undoListLock;

        ICommand performUndo;

        ICommand performRedo;

        private readonly ObservableCollection<ApplyAlgModel> undoList;
        /// <summary>
        /// Initializes a new instance of the <see cref="T:SigmaStudio.Lib.ViewModel.ApplyAlgViewModel" /> class.
        /// </summary>
        public ApplyAlgViewModel()
            : base()
        {
            selectedIdx = -1;
            undoListLock = new object();
            undoList = new ObservableCollection<ApplyAlgModel>();

            // Ties the collection to undoListLock so WPF bindings can read it while it is changed
            // from other threads.
            BindingOperations.EnableCollectionSynchronization(UndoList, undoListLock);

            return;
        }

        /// <summary>
        /// Occurs when [VM event].
        /// </summary>
        public event EventHandler<DortaTor.SigmaStudio.ViewModel.ViewModelEventArgs> VMEvent;

        /// <summary>
        /// Gets the perform undo.
        /// </summary>
        /// <value>The perform undo.</value>
        public ICommand PerformUndo
        {
            get
            {
                if (performUndo == null)
                {
                    // Created on first access and then cached, so every binding gets the same
                    // command instance.
                    performUndo = new RelayCommand(ExecuteUndo, CanExecuteUndo);
                }

                return performUndo;
            }
        }

        /// <summary>
        /// Gets the perform redo.
        /// </summary>
        /// <value>The perform redo.</value>
        public ICommand PerformRedo
        {
            get
            {
                if (performRedo == null)
                {
                    performRedo = new RelayCommand(ExecuteRedo, CanExecuteRedo);
                }

                return performRedo;
            }
        }

        /// <summary>
        /// Gets the undo list.
        /// </summary>
        /// <value>The undo list.</value>
        public ObservableCollection<ApplyAlgModel> UndoList
        {
            get
            {
                return undoList;
            }
        }

        /// <summary>
        /// Gets or sets the index of the selected.
        /// </summary>
        /// <value>The index of the selected.</value>
        public int SelectedIdx
        {
            get
            {
                return selectedIdx;
            }
            set
            {
                if (value != selectedIdx)
                {
                    selectedIdx = value;
                    NotifyPropertyChanged(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(37596));
                }
            }
        }

        /// <summary>
        /// Handles the <see cref="E:VMEvent" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Event context<see cref="T:DortaTor.SigmaStudio.ViewModel.ViewModelEventArgs" />.</param>
        public void HandleEvent(object sender, DortaTor.SigmaStudio.ViewModel.ViewModelEventArgs e)
        {
            if (e.VMEventType == EViewModelEventType.ItemClicked ||
                e.VMEventType == EViewModelEventType.SwitchTab)
            {
                if (undoManager != null)
                {
                    // Detaching first stops the old tab's manager from refreshing this list, and
                    // stops the handler from being attached twice when the same manager is fetched
                    // again.
                    undoManager.UndoListChanged -= OnUndoListChanged;
                }

                undoManager = ViewModelGlobals.Helper.GetActiveTabUndoManagerInstance();

                if (undoManager != null)
                {
                    // Emptying the list first makes RefreshUndoList copy every entry of the new
                    // manager, because its count comparison starts from zero.
                    UndoList.Clear();
                    undoManager.UndoListChanged += OnUndoListChanged;
                    RefreshUndoList();
                }
                else
                {
                    UndoList.Clear();
                    SelectedIdx = -1;
                }
            }
        }

        /// <summary>
        /// Clears the undo.
        /// </summary>
        public void ClearUndo()
        {
            undoManager.UndoClear();
        }

        bool CanUndo()
        {
            if (undoManager == null || SelectedIdx < 0)
            {
                return false;
            }

            return true;
        }

        void Undo()
        {
            // Selecting index 2 calls the manager's Undo three times, once each for indices 2, 1
            // and 0.
            for (int step = SelectedIdx; step >= 0; step--)
            {
                undoManager.Undo();
            }
        }

        bool CanRedo()
        {
            // Redo depends only on the manager, not on the selection.
            if (undoManager != null && undoManager.CanRedo())
            {
                return true;
            }

            return false;
        }

        void Redo()
        {
            undoManager.Redo();
        }

        /// <summary>
        /// Handles the UndoListChanged event of the UndoManagerInstance control.
        /// </summary>
        void OnUndoListChanged(object sender, EventArgs e)
        {
            RefreshUndoList();
        }

        void RefreshUndoList()
        {
            // When the manager has more entries, the missing ones are taken from the front of
            // UndoViewList. With 5 view entries and 2 list items, entryIdx starts at 2, and
            // view[2], view[1], view[0] are each inserted at position 0, so the list ends in view
            // order.
            if (undoManager.UndoViewList.Count() > UndoList.Count())
            {
                int entryIdx = undoManager.UndoViewList.Count() - UndoList.Count - 1;

                while (UndoList.Count() != undoManager.UndoViewList.Count())
                {
                    if (entryIdx < 0)
                    {
                        // Guards the loop against running past the start of UndoViewList.
                        break;
                    }

                    UndoViewEntry undoEntry = undoManager.UndoViewList[entryIdx];
                    ApplyAlgModel item = new ApplyAlgModel();
                    item.ActionName = undoEntry.ActionName;
                    // The entry's item UIDs are joined into one string with a fixed separator.
                    item.ItemsUid = string.Join(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(13048),
                        undoEntry.ItemsUid.ToArray());
                    // This is a placeholder; the renumbering loop at the end sets the final index.
                    item.ItemIdx = 1;

                    UndoList.Insert(0, item);

                    entryIdx--;
                }
            }
            else if (undoManager.UndoViewList.Count() < UndoList.Count())
            {
                // When the manager has fewer entries, items are removed from the front until the
                // counts match; for example, 3 view entries against 5 items removes the first two.
                while (UndoList.Count() != undoManager.UndoViewList.Count())
                {
                    UndoList.Remove(UndoList.First());
                }
            }

            // Renumbers every item so that list position 0 shows as 1, position 1 as 2, and so on.
            for (int i = 0; i < UndoList.Count; i++)
            {
                UndoList[i].ItemIdx = i + 1;
            }
        }

        void ExecuteUndo(object parameter
            )
        {
            Undo();
        }

        bool CanExecuteUndo(object parameter
            )
        {
            return CanUndo();
        }

        void ExecuteRedo(object parameter
            )
        {
            Redo();
        }

        bool CanExecuteRedo(object parameter
            )
        {
            return CanRedo();
        }
    }
}
