/*
 * View model for a generic read-back panel. Read raises a PropertyChanged notification named
 * "DSPReadBackBut", which listeners use as the read request. While Read_Enable is true, a 100 ms
 * dispatcher timer calls Read on every tick. The class also holds the display value, a double/hex
 * format pair and a sample selector whose choices run from 1 to 64.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Threading;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DSPReadBackGenericInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Properties
        /// <summary>
        /// This lock guards Sample_List; once it is registered in the constructor, WPF takes it
        /// whenever the binding reads the collection.
        /// </summary>
        private readonly object sampleListLock;
        private ObservableCollection<int> sampleList;
        /// <summary>
        /// Is_double drives Is_Hex, but setting Is_Hex on its own leaves Is_double unchanged.
        /// </summary>
        private bool isDouble = true;
        private bool isHex = false;
        public bool Is_double
        {
            get { return isDouble; }
            set
            {
                if (isDouble != value)
                {
                    isDouble = value;
                    // Is_Hex is set before Is_double is announced, so listeners get the Is_Hex
                    // notification first.
                    Is_Hex = !isDouble;
                    _notifyPropertyChange("Is_double");
                }
            }
        }

        public bool Is_Hex
        {
            get { return isHex; }
            set
            {
                if (isHex != value)
                {
                    isHex = value;
                    _notifyPropertyChange("Is_Hex");
                }
            }
        }

        /// <summary>
        /// The default of 1 matches the first entry added to Sample_List.
        /// </summary>
        private int sample = 1;

        public int Sample
        {
            get { return sample; }
            set
            {
                if (sample != value)
                {
                    sample = value;
                    _notifyPropertyChange("Sample");
                }
            }
        }

        /// <summary>
        /// The setter raises no notification, so bindings will not see a replaced collection.
        /// </summary>
        public ObservableCollection<int> Sample_List
        {
            get { return sampleList; }
            set
            {
                sampleList = value;
            }
        }

        public MinimizedViewModel()
        {
            sampleListLock = new object();
            Sample_List = new ObservableCollection<int>();
            readTimer.Interval = new TimeSpan(0, 0, 0, 0, 100);
            readTimer.Tick += DispatcherTimer_Tick;
            // Code that changes Sample_List from another thread must hold sampleListLock, because
            // that is the lock WPF uses here.
            BindingOperations.EnableCollectionSynchronization(Sample_List, sampleListLock);
            // This fills the list with the values 1 to 64, which gives 64 entries.
            for (int i = 1; i <= 64; i++)
            {
                Sample_List.Add(i);
            }

        }
        private decimal valueDisp;

        public decimal Value_Disp
        {
            get { return valueDisp; }
            set
            {
                if (value != valueDisp)
                {
                    valueDisp = value;
                    _notifyPropertyChange("Value_Disp");
                }
            }
        }

        private bool readEnable;

        /// <summary>
        /// A DispatcherTimer raises Tick on the dispatcher of the thread that created it, so Read
        /// runs on that thread.
        /// </summary>
        private DispatcherTimer readTimer = new DispatcherTimer();

        public bool Read_Enable
        {
            get
            {
                return readEnable;
            }
            set
            {
                if (readEnable != value)
                {
                    readEnable = value;
                    _notifyPropertyChange("Read_Enable");
                    // The timer starts only on a change to true and stops on a change to false.
                    // Assigning the current value again leaves the timer as it is.
                    if (Read_Enable)
                    {
                        readTimer.Start();
                    }
                    else
                    {
                        readTimer.Stop();
                    }
                }
            }
        }

        #endregion

        #region Notification

        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// No property has this name; the notification only tells subscribers to perform a read.
        /// </summary>
        public void Read()
        {
            _notifyPropertyChange("DSPReadBackBut");
        }

        /// <summary>
        /// While the timer runs, this fires about every 100 ms, so each tick sends a new read
        /// request.
        /// </summary>
        void DispatcherTimer_Tick(object sender, EventArgs e)
        {
            Read();
        }
        #endregion

    }
}
