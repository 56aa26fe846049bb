/*
 * Represents one filter entry in the minimized list: a name, a cascade count, a selected flag, and
 * a collection of MaximizedModel items. The scalar setters raise a change notification on every
 * assignment. The collection is registered for WPF collection synchronization under a private
 * lock, so bindings can read it while other threads change it, as long as those writers take the
 * same lock.
 */
using System;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IndexSelectableIndpMultipleBandInternals
{
    public class MinimizedModel : BaseViewModel
    {
        private String filtername;
        private Int32 cascadecount;
        private Boolean filterselected;
        /// <summary>
        /// The lock object shared with WPF for MaximizedModels; writers on other threads must lock
        /// on it.
        /// </summary>
        private readonly object _maximizedModelLock;
        private ObservableCollection<MaximizedModel> maximizedmodel;

        public String FilterName
        {
            get
            {
                return this.filtername;
            }
            set
            {
                this.filtername = value;
                this._notifyPropertyChange("FilterName");
            }
        }

        public Int32 CascadeCount
        {
            get
            {
                return this.cascadecount;
            }
            set
            {
                this.cascadecount = value;
                this._notifyPropertyChange("CascadeCount");
            }
        }

        public Boolean FilterSelected
        {
            get
            {
                return this.filterselected;
            }
            set
            {
                this.filterselected = value;
                this._notifyPropertyChange("FilterSelected");
            }
        }

        public ObservableCollection<MaximizedModel> MaximizedModels
        {
            get
            {
                return this.maximizedmodel;
            }
            set
            {
                // Replacing the collection raises no notification. The new collection is also not
                // registered for synchronization.
                this.maximizedmodel = value;
            }
        }

        public MinimizedModel()
        {
            // The fields are seeded before the setters run, giving the defaults: an empty name, a
            // cascade count of 1, and not selected.
            this.filtername = string.Empty;
            this.cascadecount = 1;
            this._maximizedModelLock = new object();
            this.maximizedmodel = new ObservableCollection<MaximizedModel>();
            this.FilterName = string.Empty;
            this.CascadeCount = 1;
            this.FilterSelected = false;
            // Registers the collection created above, so this must come after that assignment.
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(this.MaximizedModels, this._maximizedModelLock);
        }
    }
}
