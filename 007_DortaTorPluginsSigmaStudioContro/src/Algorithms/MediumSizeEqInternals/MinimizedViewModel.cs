/*
 * Holds the band control models for the minimized view, together with channel and stage counts
 * that raise change notifications. The constructor registers the collection for WPF binding
 * synchronization under a private lock, so bindings can read it while other threads change it
 * under that lock.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MediumSizeEqInternals
{
    #region Minimized View Model Class
    /// <summary>
    /// Minimized view model class
    /// </summary>
    public class MinimizedViewModel : BaseViewModel
    {
        #region Class Variables

        private int _numChannels;
        private int _numStages;
        /// <summary>
        /// The lock given to EnableCollectionSynchronization; code that changes ControlModels off
        /// the UI thread must hold it.
        /// </summary>
        private readonly Object _lock;
        private ObservableCollection<MediumEqControlModel> _mediumEQControlModels;

        #endregion

        #region MinimizedViewModel Initializers

        /// <summary>
        /// Construct new MinimizedViewModel instance
        /// </summary>
        public MinimizedViewModel()
        {
            _lock = new Object();
            _mediumEQControlModels = new ObservableCollection<MediumEqControlModel>();
            BindingOperations.EnableCollectionSynchronization(ControlModels, _lock);
        }

        #endregion

        #region Properties

        public ObservableCollection<MediumEqControlModel> ControlModels
        {
            get { return _mediumEQControlModels; }
            // The setter raises no change notification.
            set { _mediumEQControlModels = value; }
        }

        public int NumChannels
        {
            get
            {
                return _numChannels;
            }
            set
            {
                // A notification is raised only when the value actually changes, so assigning the
                // same count does nothing.
                if (this._numChannels != value)
                {
                    this._numChannels = value;
                    this._notifyPropertyChange("NumChannels");
                }
            }
        }

        public int NumStages
        {
            get
            {
                return _numStages;
            }
            set
            {
                if (this._numStages != value)
                {
                    this._numStages = value;
                    this._notifyPropertyChange("NumStages");
                }
            }
        }

        #endregion
    }
    #endregion
}
