/*
 * Records packet transactions reported by the SDK facade into a newest-first list of capture
 * entries and serves filtered views of that list to the capture window. The constructor creates
 * the collections, obtains the facade, subscribes to its project, packet and state events, and
 * registers one lock per bound collection with WPF binding synchronisation so the collections can
 * be changed from non-UI threads. Each packet event may first clear everything (a compile start
 * with auto clear on), then turns every packet into an entry with preformatted hex text and grows
 * the display-type and sender-filter lists. The copy methods raise VMEvent and leave the actual
 * copying to its subscribers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Data;
using System.Windows.Input;
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using Newtonsoft.Json;
using Serilog;

namespace DortaTor.SigmaStudio.ViewModel.Capture
{
    public class CaptureViewModel : ViewModelBase, IViewModel
    {
        #region private fields

        private ICommand _deleteCaptureEntries;
        private readonly ISdkFacade _sdkFacade;
        /// <summary>
        /// Lock registered for CaptureViewEntries with the binding system; it is held whenever
        /// entries are inserted or cleared.
        /// </summary>
        private readonly object _itemsLock = new object();

        /// <summary>
        /// Companion locks for DisplayTypes and DisplayFilter, held by every writer of those lists.
        /// </summary>
        private readonly object _displayTypeLock = new object();
        private readonly object _displayFilterLock = new object();

        /// <summary>
        /// Starts as the register type; ClearEntries resets the field to an empty string directly,
        /// bypassing the setter and its notification.
        /// </summary>
        private string _selectedDisplayType = DCapture.StrREGISTER;

        /// <summary>
        /// When true, a packet event flagged as a compile start clears all captured entries before
        /// the new packets are added.
        /// </summary>
        private bool _autoClearOnDownload = true;

        private bool _addressInHex = true;

        private bool _dataInBinary;

        private CaptureViewEntry _selectedEntry;

        private string _selectedFilter = DCapture.StrAll;

        private bool _captureContentsVisibility;

        /// <summary>
        /// Backing field of IsControlsActive; starts true and goes false only while the project
        /// state is Processing.
        /// </summary>
        private bool _controlInProgress = true;

        /// <summary>
        /// TypeNameHandling.Auto writes type names where the runtime type differs from the declared
        /// one, so derived entries can be restored from the JSON that CopyCaptureEntriesToRTV
        /// produces.
        /// </summary>
        readonly JsonSerializerSettings _serializationSetting = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            Formatting = Formatting.Indented,
        };

        #endregion

        #region Constructor

        /// <summary>
        /// The collections are created before Subscribe, so a handler that fires early never finds
        /// them null.
        /// </summary>
        public CaptureViewModel()
        {
            CaptureViewEntries = new ObservableCollection<CaptureViewEntry>();
            CaptureViewEntriesDummy = new ObservableCollection<CaptureViewEntry>();
            CopiedCaptureEntries = new ObservableCollection<CaptureViewEntry>();
            DisplayTypes = new ObservableCollection<string>();
            DisplayFilter = new ObservableCollection<string>();

            _sdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();
            Subscribe();

            BindingOperations.EnableCollectionSynchronization(CaptureViewEntries, _itemsLock);
            BindingOperations.EnableCollectionSynchronization(DisplayTypes, _displayTypeLock);
            BindingOperations.EnableCollectionSynchronization(DisplayFilter, _displayFilterLock);
        }
        #endregion

        #region Public Commands

        /// <summary>
        /// Built lazily on first access; it can execute only while at least one capture entry
        /// exists.
        /// </summary>
        public ICommand DeleteCaptureEntries
        {
            get
            {
                if (_deleteCaptureEntries == null)
                {
                    _deleteCaptureEntries = new RelayCommand(p => ClearCaptureEntries(), p => CanClearCaptureEntries());
                }

                return _deleteCaptureEntries;
            }
        }

        #endregion

        #region Public properties

        public event EventHandler<ViewModelEventArgs> VMEvent;

        public bool AddressInHex
        {
            get => _addressInHex;
            set
            {
                if (_addressInHex != value)
                {
                    _addressInHex = value;
                    NotifyPropertyChanged(nameof(AddressInHex));
                }
            }
        }

        public bool DataInBinary
        {
            get => _dataInBinary;
            set
            {
                if (_dataInBinary != value)
                {
                    _dataInBinary = value;
                    NotifyPropertyChanged(nameof(DataInBinary));
                }
            }
        }

        /// <summary>
        /// Unlike the other flags, it raises a notification even when the value is unchanged.
        /// </summary>
        public bool AutoClearOnDownload
        {
            get => _autoClearOnDownload;
            set
            {
                _autoClearOnDownload = value;
                NotifyPropertyChanged(nameof(AutoClearOnDownload));
            }
        }

        public CaptureViewEntry SelectedEntry
        {
            get => _selectedEntry;
            set
            {
                _selectedEntry = value;
                NotifyPropertyChanged(nameof(SelectedEntry));
            }
        }

        public bool IsControlsActive
        {
            get => _controlInProgress;
            set
            {
                if (_controlInProgress != value)
                {
                    _controlInProgress = value;
                    NotifyPropertyChanged("IsControlsActive");
                }
            }
        }

        /// <summary>
        /// Holds a sender name or DCapture.StrAll; null is treated like StrAll by
        /// GetFilteredCapturedViewCollection.
        /// </summary>
        public string SelectedFilter
        {
            get => _selectedFilter;
            set
            {
                _selectedFilter = value;
                NotifyPropertyChanged(nameof(SelectedFilter));
            }
        }

        public string SelectedDisplayType
        {
            get => _selectedDisplayType;
            set
            {
                if (_selectedDisplayType != value)
                {
                    _selectedDisplayType = value;
                    NotifyPropertyChanged(nameof(SelectedDisplayType));
                }
            }
        }

        public bool CaptureContentsVisibility
        {
            get => _captureContentsVisibility;
            set
            {
                _captureContentsVisibility = value;
                NotifyPropertyChanged(nameof(CaptureContentsVisibility));
            }
        }

        public ObservableCollection<CaptureViewEntry> CaptureViewEntries { get; }
        public ObservableCollection<CaptureViewEntry> CaptureViewEntriesDummy { get; }
        public ObservableCollection<CaptureViewEntry> CopiedCaptureEntries { get; }
        public ObservableCollection<string> DisplayTypes { get; }
        public ObservableCollection<string> DisplayFilter { get; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Entries are stored newest first, so every branch ends with Reverse and returns the
        /// oldest entry first. A type filter applies only when the list holds at least one entry of
        /// that payload type; otherwise it falls through. Example: filter "A" with RAM selected but
        /// no Data entries anywhere returns all entries from sender A.
        /// </summary>
        public IEnumerable<CaptureViewEntry> GetFilteredCapturedViewCollection()
        {
            if (SelectedFilter != null && SelectedFilter != DCapture.StrAll)
            {
                if (SelectedDisplayType == DCapture.StrREGISTER)
                {
                    if (CaptureViewEntries.Any(t => t.PayloadType == EPayloadType.Register))
                        return CaptureViewEntries.Where(t => t != null && t.Sender == SelectedFilter && t.PayloadType == EPayloadType.Register).Reverse();
                }

                if (SelectedDisplayType == DCapture.StrRAM)
                {
                    if (CaptureViewEntries.Any(t => t.PayloadType == EPayloadType.Data))
                        return CaptureViewEntries.Where(t => t != null && t.Sender == SelectedFilter && t.PayloadType == EPayloadType.Data).Reverse();
                }

                // Reached for StrBoth, an empty display type, or a type with no matching entries:
                // filters by sender only.
                return CaptureViewEntries.Where(t => t != null && t.Sender == SelectedFilter).Reverse();
            }

            if (SelectedDisplayType == DCapture.StrREGISTER)
            {
                if (CaptureViewEntries.Any(t => t.PayloadType == EPayloadType.Register))
                    return CaptureViewEntries.Where(t => t != null && t.PayloadType == EPayloadType.Register)
                        .Reverse();
            }

            if (SelectedDisplayType == DCapture.StrRAM)
            {
                if (CaptureViewEntries.Any(t => t.PayloadType == EPayloadType.Data))
                    return CaptureViewEntries.Where(t => t != null && t.PayloadType == EPayloadType.Data)
                        .Reverse();
            }

            // No sender filter: the same type checks as above, then the whole list.
            return CaptureViewEntries.Reverse();
        }

        public void HandleEvent(object sender, ViewModelEventArgs args)
        {
        }

        /// <summary>
        /// The event carries no data; when nothing is subscribed, the call does nothing.
        /// </summary>
        public void CopyCaptureEntries()
        {
            ViewModelEventArgs viewEvent = new ViewModelEventArgs
            {
                VMEventType = EViewModelEventType.CopyCaptureToSeqWnd
            };

            VMEvent?.Invoke(this, viewEvent);
        }

        /// <summary>
        /// The copied entries travel as one indented JSON string in Shapes; when the list is empty,
        /// no event is raised.
        /// </summary>
        public void CopyCaptureEntriesToRTV()
        {
            ViewModelEventArgs viewEvent = new ViewModelEventArgs
            {
                VMEventType = EViewModelEventType.CopyCaptureToRTV
            };

            if (CopiedCaptureEntries != null && CopiedCaptureEntries.Count != 0)
            {
                string data = JsonConvert.SerializeObject(CopiedCaptureEntries, _serializationSetting);
                viewEvent.Shapes = new Collection<string>() { data };
                VMEvent?.Invoke(this, viewEvent);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// All three handlers stay attached for the lifetime of the view model.
        /// </summary>
        private void Subscribe()
        {
            _sdkFacade.ProjectChangedEvent += ProjectChanged;
            _sdkFacade.PacketTransactionEvent += PacketTransaction;
            _sdkFacade.ProjectStateChangedEvent += ProjectStateChanged;
        }

        /// <summary>
        /// Packets flagged SkipCaptureWindowUpdate are ignored; every other packet becomes one
        /// entry, and the display-type and filter lists are updated per packet.
        /// </summary>
        private void UpdateCollectionEntries(CommunicationEventArgs commData)
        {
            CaptureViewEntry newEntry = null;
            foreach (TargetPackage packet in commData.Packets.Where(t => t.SkipCaptureWindowUpdate == false))
            {
                // NoOfLinesOfData uses integer division guarded against zero: 10 bytes with a
                // 4-byte register length gives 2, while FormatDataValues produces 3 text lines.
                // DeviceID is cast to uint.
                newEntry = new CaptureViewEntry
                {
                    Address = packet.Address,
                    Mode = GetPacketMode(packet.Mode),
                    Name = packet.Name,
                    Sender = packet.PacketSender,
                    Status = GetPacketStatus(packet.Mode, packet.Status),
                    Values = packet.Values,
                    DoubleValues = packet.DoubleValues,
                    PacketTimeStamp = packet.TimeStamp.ToString(@"hh\:mm\:ss", CultureInfo.CurrentCulture) + Strings.TRANSACTION_STR_TS_SUFFIX,
                    NoOfDataBytes = packet.Values.Count,
                    NoOfLinesOfData = packet.Values.Count / Math.Max(1, packet.RegisterByteLength),
                    NoOfBytesPerLine = packet.RegisterByteLength,
                    PayloadType = packet.PayloadType,
                    AddressByteWidth = packet.AddressByteLength,
                    Protocol = packet.Protocol,
                    DeviceID = (uint)packet.DeviceID
                };

                // Formatting happens before insertion, so bound views never see an entry without
                // its hex strings.
                FormatDataValues(newEntry);

                // Locks on _itemsLock, the lock registered for binding synchronisation.
                lock (_itemsLock)
                {
                    // Inserting at index 0 keeps the newest entry on top.
                    CaptureViewEntries.Insert(0, newEntry);
                }

                // The first payload type seen is added and selected. When a second type appears,
                // StrBoth is appended after it. Example: a Register packet gives [REGISTER] with
                // REGISTER selected; a later Data packet gives [REGISTER, RAM, Both], and the
                // selection stays REGISTER.
                lock (_displayTypeLock)
                {
                if (packet.PayloadType == EPayloadType.Register)
                {
                    if (!DisplayTypes.Contains(DCapture.StrREGISTER))
                    {
                        DisplayTypes.Add(DCapture.StrREGISTER);
                        if (DisplayTypes.Count > 1)
                        {
                            DisplayTypes.Add(DCapture.StrBoth);
                        }
                        else
                        {
                            SelectedDisplayType = DCapture.StrREGISTER;
                        }
                    }
                }
                else if (packet.PayloadType == EPayloadType.Data)
                {
                    if (!DisplayTypes.Contains(DCapture.StrRAM))
                    {
                        DisplayTypes.Add(DCapture.StrRAM);
                        if (DisplayTypes.Count > 1)
                        {
                            DisplayTypes.Add(DCapture.StrBoth);
                        }
                        else
                        {
                            SelectedDisplayType = DCapture.StrRAM;
                        }
                    }
                }
                }

                // Each sender name enters the filter list once, as a culture-invariant string.
                if (packet.PacketSender != null)
                {
                    if (packet.PacketSender != null)
                    {
                        AddDisplayFilter(packet.PacketSender.ToString(CultureInfo.InvariantCulture));
                    }
                }

                // Set on every packet, so the view shows after the first kept packet, including
                // after a clear.
                CaptureContentsVisibility = true;
            }
        }

        /// <summary>
        /// Appends StrAll once, after the second distinct sender. Senders A then B give [A, B,
        /// All]; a later C gives [A, B, All, C].
        /// </summary>
        private void AddDisplayFilter(string displayFilter)
        {
            lock (_displayFilterLock)
            {
            if (!DisplayFilter.Contains(displayFilter))
            {
                DisplayFilter.Add(displayFilter);
            }

            if (!DisplayFilter.Contains(DCapture.StrAll) && DisplayFilter.Count > 1)
            {
                DisplayFilter.Add(DCapture.StrAll);
            }
            }
        }

        /// <summary>
        /// Each byte becomes "0x{X2} , ", and a line is closed every NoOfBytesPerLine bytes. The
        /// last partial line is flushed when the final byte is reached. Example: 6 bytes at 4 per
        /// line give a 4-byte line and a 2-byte line. With NoOfBytesPerLine 0, everything forms one
        /// line.
        /// </summary>
        private static void FormatDataValues(CaptureViewEntry newEntry)
        {
            var wrappedValues = new List<string>();
            var builder = new StringBuilder();
            var i = 0;
            foreach (var packetValue in newEntry.Values)
            {
                builder.AppendFormat(CultureInfo.InvariantCulture, "0x{0:X2} , ", packetValue);
                i++;

                if (newEntry.NoOfBytesPerLine > 0 && i % newEntry.NoOfBytesPerLine == 0)
                {
                    wrappedValues.Add(builder.ToString());
                    builder.Clear();
                }
                else if (i == newEntry.Values.Count)
                {
                    wrappedValues.Add(builder.ToString());
                    builder.Clear();
                }
            }

            // The trailing " , " is trimmed only when NoOfLinesOfData is exactly 1. With 3 bytes
            // and a 4-byte register length, NoOfLinesOfData is 0 and the separator stays.
            if (wrappedValues.Count == 1)
            {
                newEntry.HexStringValues = newEntry.HexStringShortValue = wrappedValues[0];
                if (newEntry.NoOfLinesOfData == 1)
                {
                    newEntry.HexStringShortValue = newEntry.HexStringValues.TrimEnd(' ').TrimEnd(',');
                }
            }
            else
            {
                // Multi-line data is joined with line breaks and its final break is removed; the
                // short form is the first line plus " ...".
                var wrappedData = new StringBuilder();
                foreach (var line in wrappedValues)
                {
                    wrappedData.AppendLine(line);
                }

                newEntry.HexStringValues = wrappedData.ToString().TrimEnd('\r', '\n');
                newEntry.HexStringShortValue = newEntry.HexStringValues.Split(new[] { '\r', '\n' }).FirstOrDefault() + " ...";
            }

            // Only the first double is shown, in invariant culture; a null or empty list gives an
            // empty string.
            if (newEntry.DoubleValues != null && newEntry.DoubleValues.Any())
            {
                newEntry.DoubleValue = Convert.ToString(newEntry.DoubleValues.FirstOrDefault(), CultureInfo.InvariantCulture);
            }
            else
            {
                newEntry.DoubleValue = string.Empty;
            }
        }

        private void ClearCaptureEntries()
        {
            ClearEntries();
        }

        /// <summary>
        /// Supplies the can-execute state of DeleteCaptureEntries.
        /// </summary>
        private bool CanClearCaptureEntries()
        {
            if (CaptureViewEntries.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Takes all three locks in the same order the separate writers use, so a clear never
        /// interleaves with a half-applied packet. Nothing happens when the list is already empty.
        /// The next packet re-selects a display type, because DisplayTypes starts again from a
        /// count of 0.
        /// </summary>
        private void ClearEntries()
        {
            lock (_itemsLock)
            lock (_displayTypeLock)
            lock (_displayFilterLock)
            {
                if (CaptureViewEntries.Count > 0)
                {
                    CaptureViewEntries.Clear();
                    DisplayTypes.Clear();
                    DisplayFilter.Clear();
                    _selectedDisplayType = string.Empty;
                    CaptureContentsVisibility = false;
                }
            }
        }

        /// <summary>
        /// Shows Calibration as ReadRequest and DeviceCompile as MemWrite; every other mode shows
        /// its enum name.
        /// </summary>
        private string GetPacketMode(EPackageMode packetMode)
        {
            if (packetMode == EPackageMode.Calibration)
                return EPackageMode.ReadRequest.ToString();
            if (packetMode == EPackageMode.DeviceCompile)
                return EPackageMode.MemWrite.ToString();

            return packetMode.ToString();
        }

        /// <summary>
        /// For Calibration and ReadRequest, the status column shows ReadRequest instead of the
        /// package state.
        /// </summary>
        private string GetPacketStatus(EPackageMode packetMode, EPackageState packetStatus)
        {
            if (packetMode == EPackageMode.Calibration || packetMode == EPackageMode.ReadRequest)
                return EPackageMode.ReadRequest.ToString();

            return packetStatus.ToString();
        }


        #endregion

        #region Event Handlers

        /// <summary>
        /// Any project change discards all captured entries and both selector lists.
        /// </summary>
        private void ProjectChanged(object sender, EventArgs eventArgs)
        {
            ClearEntries();
        }

        /// <summary>
        /// Clearing runs before the packets are added, so the packets in the same event that
        /// carries the compile start notice are kept.
        /// </summary>
        private void PacketTransaction(object sender, CommunicationEventArgs communicationEventArgs)
        {
            if (communicationEventArgs.CompileStartNotice && AutoClearOnDownload)
            {
                ClearEntries();
            }

            if (communicationEventArgs.Packets != null &&
                communicationEventArgs.Packets.Count > 0)
            {
                UpdatePacketTransactions(communicationEventArgs);
            }
        }

        /// <summary>
        /// Any state other than Processing re-enables the controls.
        /// </summary>
        private void ProjectStateChanged(object sender, ProjectStateChangedEventArgs projectState)
        {
            if (projectState.State == EProjectState.Processing)
            {
                IsControlsActive = false;
                return;
            }

            IsControlsActive = true;
        }

        /// <summary>
        /// NewCaptureEntry is raised once per event after all its packets are added, not once per
        /// packet.
        /// </summary>
        private void UpdatePacketTransactions(CommunicationEventArgs communicationEventArgs)
        {
            UpdateCollectionEntries(communicationEventArgs);
            NewCaptureEntry?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raised after each batch of captured packets so listeners can refresh their views.
        /// </summary>
        public event EventHandler NewCaptureEntry;
        #endregion
    }
}
