using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.TextInEqInternals
{
    /// <summary>
    /// View-Model for partial view TextInEq.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Number of channel.
        /// </summary>
        private int numChannels;

        /// <summary>
        /// Number of stage.
        /// </summary>
        private int numStages;

        /// <summary>
        /// Selected Control.
        /// </summary>
        private ControlModel selectedControlModel;

        /// <summary>
        /// Collection container object.
        /// </summary>
        private readonly object controlLock = new object();

        /// <summary>
        /// Control model collection.
        /// </summary>
        private ObservableCollection<ControlModel> controlModels;

        /// <summary>
        /// Initializes a new instance of the MinimizedViewModel class.
        /// </summary>
        public MinimizedViewModel()
        {
            // Both counts start at 1, not 0, so a view bound before any setup already shows one
            // channel and one stage.
            this.numChannels = 1;
            this.numStages = 1;
            // Creates the collection before registering it, because the registration reads the
            // ControlModels property.
            controlModels = new ObservableCollection<ControlModel>();
            // Lets WPF apply changes made to this collection from other threads, as long as those
            // threads lock controlLock while they change it.
            BindingOperations.EnableCollectionSynchronization(ControlModels, controlLock);
        }

        /// <summary>
        /// Gets or sets the control model collection object.
        /// </summary>
        public ObservableCollection<ControlModel> ControlModels
        {
            get
            {
                return controlModels;
            }
            // This setter raises no change event, so a view already bound to the old collection
            // keeps showing it.
            set
            {
                controlModels = value;
            }
        }

        /// <summary>
        /// Gets or sets the SelectedControl.
        /// </summary>
        public ControlModel SelectedControlModel
        {
            get
            {
                return selectedControlModel;
            }
            set
            {
                // Compares references, not values. An equal but different ControlModel still
                // counts as a new selection and raises the event.
                if (!ReferenceEquals(this.selectedControlModel, value))
                {
                    selectedControlModel = value;
                    NotifyPropertyChanged(nameof(this.SelectedControlModel));
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of channels.
        /// </summary>
        public int NumChannels
        {
            get
            {
                return numChannels;
            }
            set
            {
                // Notifies only on a real change. The value is not checked, so zero or negative
                // counts are stored as given.
                if (numChannels != value)
                {
                    numChannels = value;
                    NotifyPropertyChanged(nameof(this.NumChannels));
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of stages.
        /// </summary>
        public int NumStages
        {
            get
            {
                return numStages;
            }
            set
            {
                // Notifies only on a real change. No range is enforced here, so callers must keep
                // the stage count meaningful.
                if (numStages != value)
                {
                    numStages = value;
                    NotifyPropertyChanged(nameof(this.NumStages));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify Proeprty Changed.
        /// </summary>
        /// <param name="info">Property Name.</param>
        private void NotifyPropertyChanged(String info)
        {
            // Checks for handlers first, so raising the event with no subscribers does nothing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
