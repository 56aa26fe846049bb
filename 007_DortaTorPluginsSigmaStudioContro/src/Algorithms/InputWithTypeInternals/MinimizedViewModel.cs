using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.InputWithTypeInternals
{
    /// <summary>
    /// View-Model for partial view InputWithType.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Number of channel.
        /// </summary>
        private uint numChannels;

        /// <summary>
        /// Collection container object.
        /// </summary>
        private readonly object channelLock = new object();

        /// <summary>
        /// Visiable Input collection in minimized view.
        /// </summary>
        private ObservableCollection<ChannelModel> channelModels;

        /// <summary>
        /// Creates the collection before registering it, because the registration reads the
        /// ChannelModels property.
        /// </summary>
        public MinimizedViewModel()
        {
            channelModels = new ObservableCollection<ChannelModel>();
            // Lets WPF apply changes made to this collection from other threads, as long as those
            // threads lock channelLock while they change it.
            BindingOperations.EnableCollectionSynchronization(ChannelModels, channelLock);
        }

        /// <summary>
        /// Gets or sets the number of channels.
        /// </summary>
        public uint NumChannels
        {
            get
            {
                return numChannels;
            }
            set
            {
                // Notifies only on a real change, so assigning the current count raises no event.
                if (numChannels != value)
                {
                    numChannels = value;
                    NotifyPropertyChanged(nameof(this.NumChannels));
                }
            }
        }

        /// <summary>
        /// Gets or sets the visiable Input in minimized view.
        /// </summary>
        public ObservableCollection<ChannelModel> ChannelModels
        {
            get
            {
                return channelModels;
            }
            // This setter raises no change event, so a view already bound to the old collection
            // keeps showing it.
            set
            {
                channelModels = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
