/*
 * Holds the state of the register read/write panel as properties that raise PropertyChanged for
 * WPF binding: write and read addresses, byte counts with their bounds, eight byte values, a
 * safeload register value and the read-back text. The action methods Read, Write, LoadSafeload,
 * InitiateSafeload and InitiateSafeloadUpper do no device access themselves. Each raises
 * PropertyChanged under a name such as "Read", and subscribers to that event do the work.
 * Read-back text is kept in a single-entry collection, which SaveReadData writes to a text file.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;
using System.IO;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public class RegisterReadWriteViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Lock object registered in the constructor, which WPF takes whenever it reads
        /// readDataCollection for binding.
        /// </summary>
        private readonly object readDataLock = new Object();
        private double byte1;
        private double byte2;
        private double byte3;
        private double byte4;
        private double byte5;
        private double byte6;
        private double byte7;
        private double byte8;
        private uint addressWrite;
        private int addressWriteMax;
        private int addressWriteMin;
        private int numBytesWrite;
        private int numBytesWriteMin;
        private int numBytesWriteMax;
        private uint addressRead;
        private int addressReadMin;
        private int addressReadMax;
        private int numBytesRead;
        private int numBytesReadMin;
        private int numBytesReadMax;
        private double safeRegValue;
        private int bytesPerLine;
        private string errorMessage;
        private string readDataValues;
        private System.Windows.Visibility buttonVisibility;
        private uint numSafeloads;
        private bool isVisible;
        private readonly ObservableCollection<string> readDataCollection;

        public System.Windows.Visibility ButtonVisibility
        {
            get { 
                return buttonVisibility;
            }
            set { 
                if (buttonVisibility != value)
                {
                    buttonVisibility = value;
                    OnPropertyChanged(nameof(ButtonVisibility));
                }
            }
        }

        public uint NumSafeloads
        {
            get { return numSafeloads; }
            set { numSafeloads = value; }
        }

        public bool IsVisible
        {
            get
            {
                return isVisible;
            }

            set
            {
                isVisible = value;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return errorMessage;
            }
            set
            {
                errorMessage = value;
                // The flag follows the message: null hides it, and any other value, including an
                // empty string, shows it.
                if (errorMessage == null) { IsVisible = false; } else { IsVisible = true; }
                OnPropertyChanged(nameof(ErrorMessage));
            }
        }

        /// <summary>
        /// Byte1 to Byte8 are stored as double and raise a notification on every assignment, even
        /// when the value does not change. Nothing in this class reads them.
        /// </summary>
        public double Byte1
        {
            get
            {
                return byte1;
            }
            set
            {
                byte1 = value;
                OnPropertyChanged(nameof(Byte1));
            }
        }

        public double Byte2
        {
            get
            {
                return byte2;
            }
            set
            {
                byte2 = value;
                OnPropertyChanged(nameof(Byte2));
            }
        }
        public double Byte3
        {
            get
            {
                return byte3;
            }
            set
            {
                byte3 = value;
                OnPropertyChanged(nameof(Byte3));
            }
        }

        public double Byte4
        {
            get
            {
                return byte4;
            }
            set
            {
                byte4 = value;
                OnPropertyChanged("Byte4");
            }
        }
        public double Byte5
        {
            get
            {
                return byte5;
            }
            set
            {
                byte5 = value;
                OnPropertyChanged("Byte5");
            }
        }
        public double Byte6
        {
            get
            {
                return byte6;
            }
            set
            {
                byte6 = value;
                OnPropertyChanged("Byte6");
            }
        }
        public double Byte7
        {
            get
            {
                return byte7;
            }
            set
            {
                byte7 = value;
                OnPropertyChanged("Byte7");
            }
        }
        public double Byte8
        {
            get
            {
                return byte8;
            }
            set
            {
                byte8 = value;
                OnPropertyChanged("Byte8");
            }
        }
        public uint AddressWrite
        {
            get
            {
                return addressWrite;
            }
            set
            {
                addressWrite = value;
                OnPropertyChanged("AddressWrite");
            }
        }

        /// <summary>
        /// The Min and Max bounds only store and announce their values, and notify only on an
        /// actual change. Nothing in this class clamps AddressWrite, NumBytesWrite, AddressRead or
        /// NumBytesRead to them.
        /// </summary>
        public int AddressWriteMin 
        {
            get { 
                return addressWriteMin;
            }
            set {
                if (addressWriteMin != value) {
                    addressWriteMin = value;
                    OnPropertyChanged(nameof(AddressWriteMin));
                }
            }
        }

        public int AddressWriteMax
        {
            get {
                return addressWriteMax;
            }
            set {
                if (addressWriteMax != value)
                {
                    addressWriteMax = value;
                    OnPropertyChanged(nameof(AddressWriteMax));
                }
            }
        }

        public int NumBytesWrite 
        {
            get { 
                return numBytesWrite;
            }
            set {
                numBytesWrite = value;
                OnPropertyChanged(nameof(NumBytesWrite));
            }
        }

        public int NumBytesWriteMin
        {
            get { 
                return numBytesWriteMin;
            }
            set {
                if (numBytesWriteMin != value)
                {
                    numBytesWriteMin = value;
                    OnPropertyChanged(nameof(NumBytesWriteMin));
                }
            }
        }

        public int NumBytesWriteMax
        {
            get {
                return numBytesWriteMax;
            }
            set {
                if (numBytesWriteMax != value)
                {
                    numBytesWriteMax = value;
                    OnPropertyChanged(nameof(NumBytesWriteMax));
                }
            }
        }

        public uint AddressRead
        {
            get
            {
                return addressRead;
            }
            set
            {
                addressRead = value;
                OnPropertyChanged(nameof(AddressRead));
            }
        }

        public int AddressReadMin {
            get { 
                return addressReadMin;
            }
            set {
                if (addressReadMin != value)
                {
                    addressReadMin = value;
                    OnPropertyChanged(nameof(AddressReadMin));
                }
            }
        }

        public int AddressReadMax {
        get {
                return addressReadMax;
            }
        set {
                if (addressReadMax != value)
                {
                    addressReadMax = value;
                    OnPropertyChanged(nameof(AddressReadMax));
                }
            }
        }

        public int NumBytesRead {
            get { 
                return numBytesRead;
            }
            set {
                numBytesRead = value;
                OnPropertyChanged(nameof(NumBytesRead));
            }
        }

        public int NumBytesReadMin {
            get { 
                return numBytesReadMin;
            }
            set {
                if (numBytesReadMin != value)
                {
                    numBytesReadMin = value;
                    OnPropertyChanged(nameof(NumBytesReadMin));
                }
            }
        }

        public int NumBytesReadMax {
            get {
                return numBytesReadMax;
            }
            set {
                if (numBytesReadMax != value)
                {
                    numBytesReadMax = value;
                    OnPropertyChanged(nameof(NumBytesReadMax));
                }
            }
        }

        public double SafeRegValue {
            get { 
                return safeRegValue;
            }
            set {
                if (safeRegValue != value)
                {
                    safeRegValue = value;
                    OnPropertyChanged(nameof(SafeRegValue));
                }
            }
        }

        public int BytesPerLine {
            get { 
                return bytesPerLine;
            }
            set {
                if (bytesPerLine != value)
                {
                    bytesPerLine = value;
                    OnPropertyChanged(nameof(BytesPerLine));
                }
            }
        }

        /// <summary>
        /// New text replaces the whole collection with that one string. For example, setting "12
        /// 34\n56 78" leaves one entry, which SaveReadData writes out with its embedded line break
        /// as is. Setting the same text again changes nothing and raises no notification.
        /// </summary>
        public string ReadDataValues{
            get { return readDataValues; }
            set {
                if (readDataValues != value)
                {
                    readDataValues = value;
                    ReadDataCollection.Clear();
                    ReadDataCollection.Add(readDataValues);
                    OnPropertyChanged(nameof(ReadDataValues));
                }
            }
        }
        /// <summary>
        /// There is no setter, so the instance created in the constructor, the one registered for
        /// synchronization, stays the only one.
        /// </summary>
        public ObservableCollection<string> ReadDataCollection
        {
            get { return readDataCollection; }
        }

        public RegisterReadWriteViewModel()
        {
            // With these defaults the address range is 0 to 65535 (the Min fields stay at 0).
            // Writes allow 2 to 8 bytes and reads 2 to 256 bytes, both starting at 4.
            addressWriteMax = 65535; // 0xFFFF
            numBytesWrite = 4;
            numBytesWriteMin = 2;
            numBytesWriteMax = 8;
            addressReadMax = 65535;
            numBytesRead = 4;
            numBytesReadMin = 2;
            numBytesReadMax = 256;
            bytesPerLine = 4;
            numSafeloads = 1;
            readDataCollection = new ObservableCollection<string>();

            // From here on WPF takes readDataLock when it accesses the collection, so the
            // collection can be changed from a thread other than the UI thread.
            BindingOperations.EnableCollectionSynchronization(ReadDataCollection, readDataLock);
        }

        /// <summary>
        /// When isSigma350 is false, Hidden rather than Collapsed keeps the buttons' space in the
        /// layout. Through the setter, nothing is raised if the visibility already has the
        /// requested value.
        /// </summary>
        public void UpdateFamily(bool isSigma350)
        {
            if (isSigma350)
            {
                ButtonVisibility = System.Windows.Visibility.Visible;
            }
            else
            {
                ButtonVisibility = System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        /// Raises PropertyChanged under "Read", which is a signal name and not a property of this
        /// class. With no subscribers the call does nothing. Write and LoadSafeload (signal "Load")
        /// work the same way.
        /// </summary>
        public void Read()
        {
            OnPropertyChanged("Read");
        }

        public void Write()
        {
            OnPropertyChanged("Write");
        }

        public void LoadSafeload()
        {
            OnPropertyChanged("Load");
        }

        public void InitiateSafeload()
        {
            // The byte count is forced to 4 and announced before the signal, so a subscriber
            // handling "InitiateSafeload" already sees NumBytesWrite as 4.
            NumBytesWrite = 4;
            OnPropertyChanged("InitiateSafeload");
        }

        public void InitiateSafeloadUpper()
        {
            // Works like InitiateSafeload, but the signal name is "SafeloadToUpper".
            NumBytesWrite = 4;
            OnPropertyChanged("SafeloadToUpper");
        }

        public void SaveReadData(string fileName)
        {
            // Exceptions from creating or writing the file are caught here and do not reach the
            // caller.
            try
            {
                CreateAndSaveSafeLoadFile(fileName);
            }
            catch (Exception e) {
                e.ToString();
            }
        }

        private void CreateAndSaveSafeLoadFile(string bcsFilePath)
        {
            FileStream fileStream = null;
            StreamWriter sw = null;
            try
            {
                // FileMode.Create truncates an existing file, which is why the view asks before
                // replacing one.
                fileStream = File.Open(bcsFilePath, FileMode.Create, FileAccess.Write);
                // ASCII encoding writes any character outside the 7-bit range as '?'.
                sw = new StreamWriter(fileStream, System.Text.Encoding.ASCII);
                foreach (string line in ReadDataCollection)
                {
                    sw.WriteLine(line);
                }
            }
            finally
            {
                // The finally block closes both objects even when a write throws. Closing the
                // writer first flushes buffered text and also closes the stream, so the second
                // Close has no further effect.
                if (sw != null) sw.Close();
                if (fileStream != null) fileStream.Close();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
