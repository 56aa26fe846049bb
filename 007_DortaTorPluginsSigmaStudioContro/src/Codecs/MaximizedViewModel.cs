/*
 * Backs a WPF view of a memory device's contents. It holds the memory and SPI settings, formats
 * bytes as hex text in DisplayText, and moves byte data between the display, hex files picked
 * through DevExpress dialogs, and the host. Device reads arrive through ProcessDroppedData, which
 * collects TargetPackage values until BytesSize bytes are in and then either shows or saves them,
 * depending on which reset method ran last. _displayedData is the shared buffer that file loading,
 * dropping and formatting all read or replace. Device operations are not done here: the class
 * raises PropertyChanged with names like "ReadEEPROM", "WriteToEEPROM" or "ClrEEPROM" and leaves
 * the work to listeners.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using DortaTor.TypeDefinitions.Package;
using DevExpress.Xpf.Dialogs;
using System.Text;
using System.Windows.Forms;

namespace DortaTor.Plugins.SigmaStudioControls.Codecs
{
    /// <summary> Data for maximized view</summary>
    public class MaximizedViewModel : INotifyPropertyChanged
    {

        #region --- INotifyPropertyChanged Members ---
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region --- PropertyChanged ---
        // This method is called by the Set accessor of each property.
        private void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call makes raising with no subscribers a no-op. The same method
            // also sends the operation signals, such as "ReadEEPROM", that name no value of this
            // class.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region --- Commands ---
        private ICommand _readEEPROMToDisp;
        /// <summary>
        /// Each command is built on first read and cached in its field, so bindings always get the
        /// same instance. All commands but FileToDisplay can always execute.
        /// </summary>
        public ICommand ReadEEPROMToDisp
        {
            get
            {
                if (_readEEPROMToDisp == null)
                {
                    _readEEPROMToDisp = new RelayCommand(ReadEEPROMToDisp_Execute, param => true);
                }
                return _readEEPROMToDisp;
            }
        }

        private ICommand _writeToEEPROM;
        public ICommand WriteToEEPROM
        {
            get
            {
                if (_writeToEEPROM == null)
                {
                    _writeToEEPROM = new RelayCommand(WriteToEEPROM_Execute, param => true);
                }
                return _writeToEEPROM;
            }
        }

        private ICommand _selectFile;
        public ICommand SelectFile
        {
            get
            {
                if (_selectFile == null)
                {
                    _selectFile = new RelayCommand(SelectFile_Execute, param => true);
                }
                return _selectFile;
            }
        }
        private ICommand _fileToDisp;
        public ICommand FileToDisplay
        {
            get
            {
                if (_fileToDisp == null)
                {
                    // Enabled only while FilePath is not the empty string. A null FilePath, its
                    // initial value, does not equal string.Empty and so also counts as enabled.
                    _fileToDisp = new RelayCommand(FileToDisplay_Execute, FileToDisplay_CanExecute);
                }
                return _fileToDisp;
            }
        }
        private ICommand _fileToEEPROM;
        public ICommand FileToEEPROM
        {
            get
            {
                if (_fileToEEPROM == null)
                {
                    _fileToEEPROM = new RelayCommand(FileToEEPROM_Execute, param => true);
                }
                return _fileToEEPROM;
            }
        }
        private ICommand _e2pFile;
        public ICommand EEPROMtoFile
        {
            get
            {
                if (_e2pFile == null)
                {
                    _e2pFile = new RelayCommand(EEPROMtoFile_Execute, param => true);
                }
                return _e2pFile;
            }
        }
        private ICommand _clrEEPROM;
        public ICommand ClrEEPROM
        {
            get
            {
                if (_clrEEPROM == null)
                {
                    _clrEEPROM = new RelayCommand(ClrEEPROM_Execute, param => true);
                }
                return _clrEEPROM;
            }
        }
        #endregion

        #region  --- Methods and Functions ---
        /// <summary>
        /// For Dynamically assigned properties for each field in the window
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="value">New value of the Property</param>
        internal void SetPropertyValueByName(string propertyName, object value)
        {
            // Looks the property up by exact, case-sensitive name among public properties, and an
            // unknown name does nothing. Only uint, int, string and bool properties are written,
            // converting with the invariant culture: ("BytesPerLine", "8") becomes 8 and then
            // passes that setter's 1 to 16 check. Other types are skipped silently, a value that
            // can't convert makes Convert throw, and a property without a setter, such as
            // BytesSize, makes SetValue throw.
            PropertyInfo propertyInfo = GetType().GetProperties()
                .SingleOrDefault(x => x.Name == propertyName);
            if (propertyInfo != null)
            {
                if (propertyInfo.GetMethod.ReturnType == typeof(uint))
                {
                    propertyInfo.SetValue(this, Convert.ToUInt32(value, CultureInfo.InvariantCulture));
                }
                else if (propertyInfo.GetMethod.ReturnType == typeof(int))
                {
                    propertyInfo.SetValue(this, Convert.ToInt32(value, CultureInfo.InvariantCulture));
                }
                else if (propertyInfo.GetMethod.ReturnType == typeof(string))
                {
                    propertyInfo.SetValue(this, Convert.ToString(value, CultureInfo.InvariantCulture));
                }
                else if (propertyInfo.GetMethod.ReturnType == typeof(bool))
                {
                    propertyInfo.SetValue(this, Convert.ToBoolean(value, CultureInfo.InvariantCulture));
                }
            }
        }

        internal void ProcessDroppedData(IReadOnlyCollection<object> draggedData)
        {
            // Items that aren't TargetPackage are ignored. The running count and list persist
            // across calls, so one read can arrive in several drops, but the list exists only
            // after one of the reset methods has run.
            foreach (object item in draggedData)
            {
                TargetPackage tp = item as TargetPackage;
                if (tp != null)
                {
                    mBytesDropped += tp.Values.Count;
                    foreach (var b in tp.Values)
                    {
                        mDroppedData.Add(b);
                    }
                }
            }
            // Fires only when the running total equals BytesSize exactly: with MemSize 2 the
            // target is 2048, so eight 256-byte packages complete it on the eighth call. Nothing
            // is reset afterwards, so later drops push the total past BytesSize and nothing fires
            // again until a reset method runs.
            if (mBytesDropped == BytesSize)
            {
                _displayedData = new byte[mDroppedData.Count];
                for (int i = 0; i < mDroppedData.Count; i++)
                {
                    _displayedData[i] = mDroppedData[i];
                }
                // The flag set by the last reset chooses the path: ResetReadEEPROMData leads to
                // the hex display, ResetEEPROMToFileData to a save dialog and a file.
                if (mIsReadEEPROM)
                {
                    BytestoNewString(_displayedData);
                }
                else
                {
                    WriteFormattedDataToFile(_displayedData);
                }
            }
        }

        /// <summary>Saves data to a file</summary>
        private void WriteFormattedDataToFile(byte[] bytes)
        {
            StreamWriter sw = null;
            // The dialog changes FileName only when confirmed, so cancelling keeps whatever name
            // was chosen before; only a null or empty name skips writing.
            SaveFileDialog();
            if (string.IsNullOrEmpty(FileName))
            {
                return;
            }
            sw = new StreamWriter(FileName);
            // Writes exactly BytesSize lines, one lowercase two-digit hex byte per line, padding
            // missing bytes with FF. With BytesSize 1024 and 1000 bytes, the last 24 lines are FF.
            // InputFileProcess reads this layout back, since its hex parsing ignores case.
            for (int cnt = 0; cnt < BytesSize; cnt++)
            {
                if (cnt < bytes.Length)
                {
                    sw.WriteLine(bytes[cnt].ToString("x2"));
                }
                else
                {
                    sw.WriteLine("FF");
                }
            }
            sw.Close();
        }

        /// <summary>Strips out junk from the loaded file</summary>
        private byte[] InputFileProcess(string fileName)
        {
            // Reads a whitespace-separated list of hex bytes and returns it, while also putting
            // the same values into _displayedData without refreshing DisplayText.
            StreamReader streamReader = null;
            try
            {
                // A missing file, or a null name, falls through to return null. Any read error is
                // swallowed by the outer catch and also gives null, after the finally closes the
                // reader.
                if (File.Exists(fileName))
                {
                    streamReader = new StreamReader(fileName);
                    string dataFromFile = streamReader.ReadToEnd();
                    // An empty file returns an empty array and leaves _displayedData as it was.
                    if (dataFromFile == null || "" == dataFromFile)
                    {
                        return new byte[0];
                    }
                    // Strip white space out of string
                    dataFromFile = dataFromFile.Replace(Environment.NewLine, " ");
                    dataFromFile = dataFromFile.Replace("\r", " ");
                    dataFromFile = dataFromFile.Replace("\n", " ");
                    dataFromFile = dataFromFile.Replace("\t", " ");
                    dataFromFile = dataFromFile.Replace("\f", " ");
                    // Every whitespace kind is now a space, so splitting with RemoveEmptyEntries
                    // yields one token per byte: "0A ff\r\n7" gives "0A", "ff" and "7".
                    string[] stringBytes = dataFromFile.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    byte[] returnBytes = new byte[stringBytes.Length];
                    _displayedData = new byte[stringBytes.Length];
                    for (int i = 0; i < stringBytes.Length; i++)
                    {
                        try
                        {
                            // Each token is parsed as base 16: "0A" gives 10, "ff" 255 and "7" 7.
                            // A token that fails, such as "zz" or "1FF" (too large for a byte), is
                            // swallowed and leaves 0 at that index in both arrays, so the length
                            // still matches the token count.
                            _displayedData[i] = Convert.ToByte(stringBytes[i], 16);
                            returnBytes[i] = Convert.ToByte(stringBytes[i], 16);
                        }
                        catch (Exception) { }
                    }
                    return returnBytes;
                }
            }
            catch { }
            finally
            {
                if (streamReader != null)
                {
                    streamReader.Close();
                }
            }
            return null;
        }

        private void BytestoNewString(byte[] correctedBytes)
        {
            // Reads the settings into locals first. A non-empty argument replaces _displayedData,
            // while a null or empty one keeps the current data; with no data at all, DisplayText
            // is left unchanged.
            var bytesPerLine = BytesPerLine;
            var addrVisible = AddrVisible;
            if (correctedBytes != null && correctedBytes.Length != 0)
            {
                _displayedData = correctedBytes;
            }
            else if (_displayedData == null)
            {
                return;
            }

            string line;
            var local = new StringBuilder();
            // Needs BytesPerLine in the range 1 to 16, as its setter enforces; with the field's
            // initial 0, the step at the bottom would never advance i.
            for (int i = 0; i < _displayedData.Length; )
            {
                // When AddrVisible is set, each line starts with the offset of its first byte in
                // at least two hex digits, so offsets from 256 on print wider. With bytes 01 02 03
                // 04 05, two per line and addresses on, the lines are "00: 01 02 ", "02: 03 04 "
                // and "04: 05 ".
                line = (addrVisible ? i.ToString("x2") + ": " : "");
                for (int j = i; j < bytesPerLine + i; j++)
                {
                    if (j < _displayedData.Length)
                    {
                        // Indexes past the end of the data are skipped, so the last line may be
                        // shorter. The space after each byte is left out only with one byte per
                        // line.
                        line += _displayedData[j].ToString("x2") + (bytesPerLine > 1 ? " " : "");
                    }
                }
                local.AppendLine(line);
                i += bytesPerLine;
            }
            // Assigning once at the end raises one change notification per redraw, and only when
            // the text differs.
            DisplayText = local.ToString();
        }
        #endregion --- Methods and Functions ---

        #region --- Properties ---
        private int _memSize;
        private int _pageSize;
        private int _memProtocol;
        private int _memorySpeed;
        private int _memoryUsed;
        private int _spiReadInst;
        private int _spiWriteInst;
        private int _spiWriteEn;
        private int _spiErase;
        private int _spiNumOfAddrBytes;
        private bool _spiMode0;
        private bool _spiMode3;
        private int _spiEraseTime;
        private bool _spiSettingsVisible;
        private string _filePath, _i2cSlaveAddr, _fileName, _displayText;
        private int _bytesPerLine;
        private bool _addrVisible;
        /// <summary>
        /// _displayedData is shared: InputFileProcess, ProcessDroppedData and BytestoNewString all
        /// replace it, and WriteToEEPROM_Action checks it. _fileData holds the last loaded file for
        /// PackData.
        /// </summary>
        private byte[] _displayedData, _fileData;
        /// <summary>
        /// State for collecting dropped packages. The list, the count and the flag are set only by
        /// the two reset methods, apart from the count and list growing in ProcessDroppedData.
        /// </summary>
        private List<byte> mDroppedData;
        private bool mIsReadEEPROM;
        private long mBytesDropped;

        /// <summary>
        /// Unlike the other settings, this setter raises no PropertyChanged, so a change made from
        /// code is not seen by bindings.
        /// </summary>
        public string I2CSlaveAddress
        {
            get
            {
                return _i2cSlaveAddr;
            }
            set
            {
                _i2cSlaveAddr = value;
            }
        }

        public string DisplayText
        {
            get
            {
                return _displayText;
            }
            set
            {
                if (value != _displayText)
                {
                    _displayText = value;
                    OnPropertyChanged("DisplayText");
                }
            }
        }

        public byte[] PackData
        {
            get
            {
                return _fileData;
            }
        }

        public int BytesPerLine
        {
            get
            {
                return _bytesPerLine;
            }
            set
            {
                // Values outside 1 to 16 and unchanged values are ignored without notice. The
                // field is set before the redraw because BytestoNewString reads BytesPerLine; with
                // no data yet, the redraw does nothing.
                if (value != _bytesPerLine && value > 0 && value <= 16)
                {
                    _bytesPerLine = value;
                    BytestoNewString(_displayedData);
                    OnPropertyChanged("BytesPerLine");
                }
            }
        }

        public bool AddrVisible
        {
            get
            {
                return _addrVisible;
            }
            set
            {
                if (value != _addrVisible)
                {
                    _addrVisible = value;
                    // Redraws at once so the address column appears or disappears with the
                    // setting.
                    BytestoNewString(_displayedData);
                    OnPropertyChanged("AddrVisible");
                }
            }
        }

        public int SPIEraseTime
        {
            get
            {
                return _spiEraseTime;
            }
            set
            {
                if (value != _spiEraseTime)
                {
                    _spiEraseTime = value;
                    OnPropertyChanged("SPIEraseTime");
                }
            }
        }

        public int MemProtocol
        {
            get
            {
                return _memProtocol;
            }
            set
            {
                if (value != _memProtocol)
                {
                    _memProtocol = value;
                    // Protocol value 1 switches the SPI settings on and any other value switches
                    // them off. The SPISettingsEn setter then runs even if its value did not
                    // change.
                    SPISettingsEn = _memProtocol == 1;
                    OnPropertyChanged("MemProtocol");
                }
            }
        }

        //Added new boolean to toggle SPI mode
        public bool SPISettingsEn
        {
            get
            {
                return _spiSettingsVisible;
            }
            set
            {
                // Raises unconditionally. Every assignment, enabling or disabling, also selects
                // SPI mode 3 and through it clears mode 0.
                _spiSettingsVisible = value;
                OnPropertyChanged("SPISettingsEn");

                SPIMode3 = true;
            }
        }

        public bool SPIMode0
        {
            get
            {
                return _spiMode0;
            }
            set
            {
                _spiMode0 = value;
                // SPIMode0 and SPIMode3 are kept opposite. Setting one to v sets the other to !v
                // if it equals v, and that nested setter then finds the flags already differ, so
                // the recursion stops after one step. From both false, setting SPIMode3 to false
                // makes SPIMode0 true.
                if (SPIMode3 == value)
                {
                    SPIMode3 = !value;
                }
                OnPropertyChanged("SPIMode0");
            }
        }
        public bool SPIMode3
        {
            get
            {
                return _spiMode3;
            }
            set
            {
                _spiMode3 = value;
                // Mirrors SPIMode0's rule. Both setters raise PropertyChanged even when the value
                // is unchanged.
                if (SPIMode0 == value)
                {
                    SPIMode0 = !value;
                }
                OnPropertyChanged("SPIMode3");
            }
        }

        public int SPIErase
        {
            get
            {
                return _spiErase;
            }
            set
            {
                if (value != _spiErase)
                {
                    _spiErase = value;
                    OnPropertyChanged("SPIErase");
                }
            }
        }
        public int SPINumAddressBytes
        {
            get
            {
                return _spiNumOfAddrBytes;
            }
            set
            {
                if (value != _spiNumOfAddrBytes)
                {
                    _spiNumOfAddrBytes = value;
                    OnPropertyChanged("SPINumAddressBytes");
                }
            }
        }

        public int SPIReadInstruction
        {
            get
            {
                return _spiReadInst;
            }
            set
            {
                if (value != _spiReadInst)
                {
                    _spiReadInst = value;
                    OnPropertyChanged("SPIReadInstruction");
                }
            }
        }

        public int SPIWriteInstruction
        {
            get
            {
                return _spiWriteInst;
            }
            set
            {
                if (value != _spiWriteInst)
                {
                    _spiWriteInst = value;
                    OnPropertyChanged("SPIWriteInstruction");
                }
            }
        }

        public int SPIWriteEnable
        {
            get
            {
                return _spiWriteEn;
            }
            set
            {
                if (value != _spiWriteEn)
                {
                    _spiWriteEn = value;
                    OnPropertyChanged("SPIWriteEnable");
                }
            }
        }

        public int MemorySpeed
        {
            get
            {
                return _memorySpeed;
            }
            set
            {
                if (value != _memorySpeed)
                {
                    _memorySpeed = value;
                    OnPropertyChanged("MemorySpeed");
                }
            }
        }

        public int PageSize
        {
            get
            {
                return _pageSize;
            }
            set
            {
                if (value != _pageSize)
                {
                    _pageSize = value;
                    OnPropertyChanged("PageSize");
                }
            }
        }
        public int MemSize
        {
            get
            {
                return _memSize;
            }
            set
            {
                if (value != _memSize)
                {
                    _memSize = value;
                    OnPropertyChanged("MemSize");
                }
            }
        }
        public int MemoryUsed
        {
            get
            {
                return _memoryUsed;
            }
            set
            {
                if (value != _memoryUsed)
                {
                    _memoryUsed = value;
                    OnPropertyChanged("MemoryUsed");
                }
            }
        }
        public int BytesSize
        {
            get
            {
                // MemSize counts blocks of 1024 bytes, so MemSize 4 gives 4096. This size is the
                // target for dropped data, the line count of saved files and the limit for loaded
                // files. No change is raised for BytesSize when MemSize changes, so a binding to
                // it is not refreshed.
                return 1024 * MemSize;
            }
        }

        public string FilePath
        {
            get
            {
                return _filePath;
            }
            set
            {
                _filePath = value;
                OnPropertyChanged("FilePath");
            }
        }
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
                OnPropertyChanged("FileName");
            }
        }
        public byte[] DisplayedData
        {
            get
            {
                return _displayedData;
            }
        }
        #endregion --- Properties ---

        #region --- Commands_Execute ---

        private void ReadEEPROMToDisp_Execute(object parameter)
        {
            ResetReadEEPROMData();
        }

        private void WriteToEEPROM_Execute(object parameter)
        {
            WriteToEEPROM_Action();
        }

        private void SelectFile_Execute(object parameter)
        {
            OpenFileDialog();
        }

        private void FileToDisplay_Execute(object parameter)
        {
            EEPROMtoFileprocess();
        }

        private bool FileToDisplay_CanExecute(object parameter)
        {
            return FilePath != string.Empty;
        }

        private void FileToEEPROM_Execute(object parameter)
        {
            fileToEEPROMProcess();
        }
        private void EEPROMtoFile_Execute(object parameter)
        {
            ResetEEPROMToFileData();
        }

        private void ClrEEPROM_Execute(object parameter)
        {
            ClrEEPROM_Action();
        }
        #endregion

        #region Methods

        private void EEPROMtoFileprocess()
        {
            // InputFileProcess fills _displayedData itself, so its return value is not needed
            // here. When the file is missing or unreadable it returns null, and the redraw below
            // shows the data already held.
            InputFileProcess(FileName);
            BytestoNewString(_displayedData);
        }

        private void SaveFileDialog()
        {
            try
            {
                // Starts in FilePath, or in the process's current directory when none is set. On
                // OK it stores both the folder and the full name; any exception is swallowed,
                // leaving both as they were.
                DXSaveFileDialog saveFileDialog = new DXSaveFileDialog
                {
                    DefaultExt = ".s19",
                    RestoreDirectory = true,
                    Filter = "s19 Files (*s19)|*.s19",
                    Title = "Select .s19 file",
                    InitialDirectory = string.IsNullOrEmpty(FilePath) ? Directory.GetCurrentDirectory() : FilePath
                };

                bool? userClickedOK = saveFileDialog.ShowDialog();

                if (userClickedOK == true)
                {
                    FilePath = Path.GetDirectoryName(saveFileDialog.FileName);
                    FileName = saveFileDialog.FileName;
                }
            }
            catch
            {
            }
        }

        private void OpenFileDialog()
        {
            try
            {
                // Passes FilePath as is, even null. As with the save dialog, only OK updates
                // FilePath and FileName, and errors are swallowed.
                DXOpenFileDialog openFileDialog = new DXOpenFileDialog
                {
                    DefaultExt = ".s19",
                    Filter = "S19 Files (*s19)|*.s19",
                    Title = "Select S19 file",
                    InitialDirectory = FilePath
                };

                bool? userClickedOK = openFileDialog.ShowDialog();

                if (userClickedOK == true)
                {
                    FilePath = Path.GetDirectoryName(openFileDialog.FileName);
                    FileName = openFileDialog.FileName;
                }

            }
            catch
            {
            }

        }

        private void fileToEEPROMProcess()
        {
            // The dialog is offered only for an empty-string name. A null FileName, its initial
            // value, skips it, and InputFileProcess then returns null.
            if (FileName == string.Empty)
            {
                OpenFileDialog();
            }
            // _fileData is assigned before the checks, so PackData exposes a loaded file even when
            // it is then rejected as too large. The load also replaces _displayedData without
            // redrawing.
            _fileData = InputFileProcess(FileName);
            if (_fileData == null || _fileData.Length == 0)
            {
                return;
            }
            // A file with more bytes than the memory holds is dropped silently: with MemSize 1,
            // 1500 bytes exceed 1024 and no signal is raised.
            if (BytesSize < _fileData.Length)
            {
                return;
            }
            // Raises PropertyChanged with the command's name once PackData holds an accepted file.
            // A shorter file is allowed and is not padded here.
            OnPropertyChanged("FileToDisplay");
        }

        private void WriteToEEPROM_Action()
        {
            // Signals only when there is displayed data to write; with nothing loaded or read, the
            // command does nothing.
            if (_displayedData != null && _displayedData.Length != 0)
            {
                OnPropertyChanged("WriteToEEPROM");
            }
        }

        private void ClrEEPROM_Action()
        {
            // Raised unconditionally; clearing is left to listeners of this name.
            OnPropertyChanged("ClrEEPROM");
        }

        private void ResetEEPROMToFileData()
        {
            // Prepares a device read whose completed data goes to a file. The flag sends
            // ProcessDroppedData to WriteFormattedDataToFile, and the count and list start from
            // zero.
            mIsReadEEPROM = false;
            mBytesDropped = 0;
            mDroppedData = new List<byte>();
            OnPropertyChanged("ReadEEPROM");
        }

        private void ResetReadEEPROMData()
        {
            // Same reset and the same "ReadEEPROM" signal as ResetEEPROMToFileData. Only the flag
            // differs, and it sends the completed data to the display.
            mIsReadEEPROM = true;
            mBytesDropped = 0;
            mDroppedData = new List<byte>();
            OnPropertyChanged("ReadEEPROM");
        }

        #endregion
    }
}
