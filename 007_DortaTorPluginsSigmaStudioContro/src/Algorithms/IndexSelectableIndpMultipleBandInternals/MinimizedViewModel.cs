/*
 * Top-level view model holding a group name, an observable list of MinimizedModel entries, and a
 * filter count. A static counter numbers the groups across all instances. The list is registered
 * for WPF collection synchronization under a private lock.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IndexSelectableIndpMultipleBandInternals
{
    public class MinimizedViewModel : BaseViewModel
    {
        private Int32 filtercount;
        /// <summary>
        /// Shared by every instance and incremented without a lock. Each construction takes the
        /// next number.
        /// </summary>
        static private Int32 counter;
        private String groupname;
        private ObservableCollection<MinimizedModel> _minimizedModels;
        private readonly object _minimizedModelLock;

        public String GroupName
        {
            get
            {
                return this.groupname;
            }
            set
            {
                // Neither this setter nor the one for MinimizedModels raises a change
                // notification.
                groupname = value;
            }
        }

        public ObservableCollection<MinimizedModel> MinimizedModels
        {
            get
            {
                return this._minimizedModels;
            }
            set
            {
                this._minimizedModels = value;
            }
        }

        public Int32 FilterCount
        {
            get
            {
                return filtercount;
            }
            set
            {
                // Notifies only when the count actually changes.
                if (filtercount != value)
                {
                    filtercount = value;
                    this._notifyPropertyChange("FilterCount");
                }
            }
        }

        public MinimizedViewModel()
        {
            this._minimizedModelLock = new object();
            this.groupname = "Filter Group " + MinimizedViewModel.counter.ToString();
            this.MinimizedModels = new ObservableCollection<MinimizedModel>();
            BindingOperations.EnableCollectionSynchronization(this.MinimizedModels, _minimizedModelLock);
            // The increment happens after the name is built, so the first group is "Filter Group
            // 0" and the second is "Filter Group 1".
            MinimizedViewModel.counter++;
        }
    }
}
