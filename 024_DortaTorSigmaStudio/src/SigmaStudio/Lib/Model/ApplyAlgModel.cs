using System;

namespace SigmaStudio.Lib.Model
{
    /// <summary>
    /// One row of the undo history list shown to the user: the action's name, the joined UIDs of
    /// the items it touched, and its 1-based position in the list.
    /// </summary>
    class ApplyAlgModel : DortaTor.SigmaStudio.ViewModel.ViewModelBase, DortaTor.SigmaStudio.ViewModel.IViewModel
    {
        private string actionName;

        private string itemsUid;

        private int itemIdx;

        /// <summary>
        /// Gets or sets the name of the action.
        /// </summary>
        /// <value>The name of the action.</value>
        public string ActionName
        {
            get
            {
                return actionName;
            }
            set
            {
                // Setters raise a change notification only when the value actually differs, so
                // rebinding the same value causes no UI refresh.
                if (value != actionName)
                {
                    actionName = value;
                    NotifyPropertyChanged(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(37534));
                }
            }
        }

        /// <summary>
        /// Gets or sets the items UID.
        /// </summary>
        /// <value>The items UID.</value>
        public string ItemsUid
        {
            get
            {
                return itemsUid;
            }
            set
            {
                if (value != itemsUid)
                {
                    itemsUid = value;
                    NotifyPropertyChanged(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(37558));
                }
            }
        }

        /// <summary>
        /// Gets or sets the index of the item.
        /// </summary>
        /// <value>The index of the item.</value>
        public int ItemIdx
        {
            get
            {
                return itemIdx;
            }
            set
            {
                if (value != itemIdx)
                {
                    itemIdx = value;
                    NotifyPropertyChanged(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(37578));
                }
            }
        }

        /// <summary>
        /// Occurs when [VM event].
        /// </summary>
        public event EventHandler<DortaTor.SigmaStudio.ViewModel.ViewModelEventArgs> VMEvent;

        /// <summary>
        /// Handles the <see cref="E:VMEvent" /> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Event context<see cref="T:DortaTor.SigmaStudio.ViewModel.ViewModelEventArgs" />.</param>
        public void HandleEvent(object sender, DortaTor.SigmaStudio.ViewModel.ViewModelEventArgs e)
        {
            // Rows never react to view-model events; the method exists only to satisfy the
            // interface.
            return;
        }
    }
}
