/*
 * Groups sequence entries under one tab that has a header and an index, for a data-bound view. The
 * entry collection is created once and its reference never changes, though its contents can. The
 * constructor registers it with lockSeqTab for cross-thread binding. Neither the header setter nor
 * the index setter raises a change notification.
 */
#pragma warning disable 1591
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Windows.Data;

namespace DortaTor.SigmaStudio.ViewModel.SequenceWindow
{
    public class SequenceTab: INotifyPropertyChanged
    {
        #region Fields

        private readonly object lockSeqTab = new object();

        private PropertyChangedEventHandler propertyChanged;

        private string tabHeader;

        private uint tabIndex;

        private readonly ObservableCollection<SequenceEntry> sequenceEntries = new ObservableCollection<SequenceEntry>();

        #endregion Fields

        #region Events

        // Event
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Instance add accessor
            add
            {
                // Lock-free subscribe: the combined delegate is published only if the field still
                // holds the snapshot; otherwise the loop retries from the value CompareExchange
                // returned.
                PropertyChangedEventHandler comparand;
                PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                do
                {
                    comparand = propertyChanged;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(comparand, value);
                    propertyChanged = Interlocked.CompareExchange(ref this.propertyChanged, value2, comparand);
                }
                while (propertyChanged != comparand);
            }
            // Instance remove accessor
            remove
            {
                // Same retry loop with Delegate.Remove, so concurrent unsubscribes cannot
                // overwrite each other's result.
                PropertyChangedEventHandler comparand;
                PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                do
                {
                    comparand = propertyChanged;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(comparand, value);
                    propertyChanged = Interlocked.CompareExchange(ref this.propertyChanged, value2, comparand);
                }
                while (propertyChanged != comparand);
            }
        }

        #endregion Events

        #region Constructors

        public SequenceTab()
        {
            // Binding reads the collection under lockSeqTab, so code that changes
            // SequenceViewEntries off the UI thread must take the same lock.
            BindingOperations.EnableCollectionSynchronization(this.SequenceViewEntries, this.lockSeqTab);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// A new header or index is stored without notifying a bound view.
        /// </summary>
        public string TabHeader
        {
            get => this.tabHeader;
            set => this.tabHeader = value;
        }

        public uint Tabindex
        {
            get => this.tabIndex;
            set => this.tabIndex = value;
        }

        public ObservableCollection<SequenceEntry> SequenceViewEntries => this.sequenceEntries;

        #endregion Properties

        private void OnPropertyChanged(string propertyName)
        {
            this.propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
