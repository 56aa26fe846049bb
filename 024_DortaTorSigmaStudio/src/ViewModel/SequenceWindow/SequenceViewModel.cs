using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Data;
using System.Windows.Input;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Plugins;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using DortaTor.SigmaStudio.ViewModel.Capture;
using Microsoft.Win32;
using Microsoft.Win32;
using System.Reflection;

namespace DortaTor.SigmaStudio.ViewModel.SequenceWindow;

public class SequenceViewModel : ViewModelBase, IViewModel
{
    private ISdkFacade _sdkFacade;

    private readonly object _lockObject = new object();

    private ICommand _addSequenceTab;

    private ICommand _deleteSequenceTab;

    private ICommand _openSequenceFile;

    private ICommand _saveSequenceFile;

    private ICommand _exportSequencePack;

    private ICommand _downloadSequence;

    private ICommand _addSequencePack;

    private ICommand _removeSequencePack;

    private ICommand _copySequencePack;

    private ICommand _pasteSequencePack;

    private Boolean _defaultSwitch = true;

    private long _sequenceSNCtr;

    private string _lastSeqFilePath;

    private uint _dataSNCtr;

    private int currentTab;

    private int selectedRow;

    private bool _isModified = true;

    private bool _disposed;

    private int _noOfDataBytesCtr;

    private List<string> _fileContent;

    private List<string> _fileContentForRegAddr;

    private List<string> _asmContent;

    private List<uint> _deviceList;

    private List<string> _timeTagList;

    private Dictionary<uint, string> _deviceLabelPair;

    private bool _isSeqPackHasData = true;

    private Dictionary<string, List<EPartProtocol>> _ddsIdMap;

    private bool _isModifiedFormat = true;

    private bool _isCopyPacketSenders;

    private bool _isNotPasted;

    private List<SequenceEntry> _selectedEntries;

    private List<SequenceEntry> _copiedSequenceEntries;

    private ObservableCollection<SequenceTab> _sequenceTabs;

    public ICommand AddSequenceTabCommand
    {
        get
        {
            if (_addSequenceTab == null)
            {
                _addSequenceTab = new RelayCommand((param) => AddNewSequenceTab(), (param) => true);
            }
            return _addSequenceTab;
        }
    }

    public ICommand DeleteSequenceTabCommand
    {
        get
        {
            if (_deleteSequenceTab == null)
            {
                _deleteSequenceTab = new RelayCommand(DeleteSelectedSequenceTab, DeleteSequenceTabCanExecute);
            }
            return _deleteSequenceTab;
        }
    }

    public ICommand OpenSequenceFileCommand
    {
        get
        {
            if (_openSequenceFile == null)
            {
                _openSequenceFile = new RelayCommand((p) => OpenSequenceFile(), (p) => true);
            }
            return _openSequenceFile;
        }
    }

    public ICommand SaveSequenceFileCommand
    {
        get
        {
            if (_saveSequenceFile == null)
            {
                _saveSequenceFile = new RelayCommand(SaveSequenceFile, _saveIsEnabled);
            }
            return _saveSequenceFile;
        }
    }

    public ICommand ExportSequencePackCommand
    {
        get
        {
            if (_exportSequencePack == null)
            {
                _exportSequencePack = new RelayCommand(ExportSequencePack, _exportIsEnabled);
            }
            return _exportSequencePack;
        }
    }

    public ICommand DownloadSequenceCommand
    {
        get
        {
            if (_downloadSequence == null)
            {
                _downloadSequence = new RelayCommand(DownloadSequence, DownloadIsEnabled);
            }
            return _downloadSequence;
        }
    }

    public ICommand AddSequencePackCommand
    {
        get
        {
            if (_addSequencePack == null)
            {
                _addSequencePack = new RelayCommand(AddNewSequencePack, AddNewSequencePackCanExecute);
            }
            return _addSequencePack;
        }
    }

    public ICommand RemoveSequencePackCommand
    {
        get
        {
            if (_removeSequencePack == null)
            {
                _removeSequencePack = new RelayCommand(RemoveSelectedSequence, RemoveSelectedSequenceCanExecute);
            }
            return _removeSequencePack;
        }
    }

    public ICommand CopySequencePackCommand
    {
        get
        {
            if (_copySequencePack == null)
            {
                _copySequencePack = new RelayCommand(_copySequenceEntries, _copyIsEnabled);
            }
            return _copySequencePack;
        }
    }

    public ICommand PasteSequencePackCommand
    {
        get
        {
            if (_pasteSequencePack == null)
            {
                _pasteSequencePack = new RelayCommand(PasteSequenceEntries, PasteSequenceEntriesCanExecute);
            }
            return _pasteSequencePack;
        }
    }

    public ObservableCollection<SequenceTab> SequenceTabs
    {
        get
        {
            return _sequenceTabs;
        }
        private set
        {
            _sequenceTabs = value;
        }
    }

    public bool SequenceWndEnabled
    {
        get
        {
            return _defaultSwitch;
        }
        set
        {
            if (_defaultSwitch != value)
            {
                _defaultSwitch = value;
                NotifyPropertyChanged("SequenceWndEnabled");
            }
        }
    }

    public int CurrentTab
    {
        get
        {
            return currentTab;
        }
        set
        {
            if (currentTab != value)
            {
                currentTab = value;
                NotifyPropertyChanged("CurrentTab");
            }
        }
    }

    public int SelectedRow
    {
        get
        {
            return selectedRow;
        }
        set
        {
            selectedRow = value;
            NotifyPropertyChanged("SelectedRow");
        }
    }

    public bool IsModified
    {
        get
        {
            return _isModified;
        }
        set
        {
            _isModified = value;
        }
    }

    public bool IsControlsActive
    {
        get
        {
            return _isSeqPackHasData;
        }
        set
        {
            if (_isSeqPackHasData != value)
            {
                _isSeqPackHasData = value;
                NotifyPropertyChanged("IsControlsActive");
            }
        }
    }

    public bool ToggleChange
    {
        get
        {
            return _isModifiedFormat;
        }
        set
        {
            if (_isModifiedFormat == value)
            {
                return;
            }
            _isModifiedFormat = value;
            if (SequenceTabs != null && SequenceTabs.Count != 0)
            {
                foreach (SequenceTab sequenceTab in SequenceTabs)
                {
                    if (sequenceTab.SequenceViewEntries != null && sequenceTab.SequenceViewEntries.Count != 0)
                    {
                        foreach (SequenceEntry sequenceViewEntry in sequenceTab.SequenceViewEntries)
                        {
                            sequenceViewEntry.ToggleFormat = value;
                        }
                    }
                }
            }
            NotifyPropertyChanged("ToggleChange");
            IsModified = true;
        }
    }

    public event EventHandler<ViewModelEventArgs> VMEvent;

    public void HandleEvent(object sender, ViewModelEventArgs args)
    {
        if (args.VMEventType == EViewModelEventType.CopyCaptureToSeqWnd)
        {
            CaptureViewModel captureViewModel = sender as CaptureViewModel;
            AddCopiedDataToSequenceWindow(captureViewModel.CopiedCaptureEntries, CurrentTab);
        }
    }

    public SequenceViewModel()
    {
        _ddsIdMap = new Dictionary<string, List<EPartProtocol>>();
        _selectedEntries = new List<SequenceEntry>();
        _copiedSequenceEntries = new List<SequenceEntry>();
        _sequenceTabs = new ObservableCollection<SequenceTab>();
        _sdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();
        SubscribeEvents();
        BindingOperations.EnableCollectionSynchronization(SequenceTabs, _lockObject);
        SequenceTab sequenceTab = new SequenceTab
        {
            Tabindex = (uint)SequenceTabs.Count
        };
        sequenceTab.TabHeader = "Sequence Window  " + sequenceTab.Tabindex.ToString(CultureInfo.InvariantCulture);
        SequenceTabs.Add(sequenceTab);
        ValidateSequenceWndAvailability();
    }

    public void ResetSequenceView()
    {
        if (SequenceTabs.Count != 0)
        {
            SequenceTabs.Clear();
        }
        AddNewSequenceTab();
        IsModified = false;
        CurrentTab = 0;
    }

    internal void UpdateDataField(string uid, string regData)
    {
        try
        {
            SequenceTabs[CurrentTab].SequenceViewEntries.Single((SequenceEntry t) => t.Uid == uid).DataString = regData;
        }
        catch
        {
        }
    }

    public void GetSelectedEntries(List<SequenceEntry> seqEntries)
    {
        if (_selectedEntries.Count != 0)
        {
            _selectedEntries.Clear();
        }
        if (seqEntries != null && seqEntries.Count != 0)
        {
            foreach (SequenceEntry seqEntry in seqEntries)
            {
                _selectedEntries.Add(seqEntry);
            }
            _isCopyPacketSenders = true;
        }
    }

    public void CloseSaveWarningPopup(object sender, EventArgs e)
    {
        string text = sender as string;
        if (text == "Save")
        {
            if (SaveSequenceFile())
            {
                ResetSequenceView();
            }
        }
        else if (text == "DontSave")
        {
            ResetSequenceView();
        }
    }

    private void ValidateSequenceWndAvailability()
    {
        if (_sdkFacade.IsShapeFound(typeof(ISystemShapeModel)))
        {
            SequenceWndEnabled = true;
            foreach (DortaTor.TypeDefinitions.Dom.SsprjDom.IShapeModel systemShape in _sdkFacade.GetSystemShapes())
            {
                if (systemShape.InterfaceType.ToString(CultureInfo.InvariantCulture) != typeof(ISystemShapeModel).ToString())
                {
                    continue;
                }
                string ddsType = systemShape.Uid.Split('_').First();
                if (_ddsIdMap == null || _ddsIdMap.Keys.Contains(ddsType))
                {
                    continue;
                }
                List<EPartProtocol> list = new List<EPartProtocol>();
                using (IEnumerator<EPartProtocol> enumerator2 = (_sdkFacade.GetPlugin(systemShape.PluginName) as ICommunication).SupportedProtocols.GetEnumerator())
                {
                    while (enumerator2.MoveNext())
                    {
                        EPartProtocol current = enumerator2.Current;
                        list.Add(current);
                    }
                }
                _ddsIdMap.Add(ddsType, list);
                if (SequenceEntry.ProtocolList == null)
                {
                    continue;
                }
                foreach (EPartProtocol item in _ddsIdMap.Single((KeyValuePair<string, List<EPartProtocol>> t) => t.Key == ddsType).Value)
                {
                    if (!SequenceEntry.ProtocolList.Contains(item))
                    {
                        SequenceEntry.ProtocolList.Add(item);
                    }
                }
            }
        }
        else
        {
            SequenceWndEnabled = false;
        }
    }

    private void SubscribeEvents()
    {
        _sdkFacade.ProjectModifiedEvent += Design_ProjectModifiedEvent;
        _sdkFacade.ProjectStateChangedEvent += _sdkFacade_ProjectStateChangedEvent;
    }

    private void Design_ProjectModifiedEvent(object sender, ShapeModifiedEventArgs args)
    {
        if (!_disposed)
        {
            ValidateSequenceWndAvailability();
        }
    }

    private void _sdkFacade_ProjectStateChangedEvent(object sender, ProjectStateChangedEventArgs args)
    {
        if (args.State == EProjectState.Design)
        {
            IsControlsActive = false;
        }
        else
        {
            IsControlsActive = true;
        }
        ValidateSequenceWndAvailability();
    }

    private void DeleteSelectedSequencePack(int _selectedTabpage)
    {
        if (_copiedSequenceEntries != null && _copiedSequenceEntries.Count != 0)
        {
            foreach (SequenceEntry copiedSequenceEntry in _copiedSequenceEntries)
            {
                if (SequenceTabs[_selectedTabpage].SequenceViewEntries.Contains(copiedSequenceEntry))
                {
                    SequenceTabs[_selectedTabpage].SequenceViewEntries.Remove(copiedSequenceEntry);
                }
            }
        }
        IsModified = true;
    }

    private void AddCopiedDataToSequenceWindow(ObservableCollection<CaptureViewEntry> captureSelectedEntries, int _selectedTabpage)
    {
        SequenceEntry sequenceEntry = null;
        uint num = 0u;
        foreach (CaptureViewEntry captureSelectedEntry in captureSelectedEntries)
        {
            if (captureSelectedEntry.Mode == EPackageMode.Concealed.ToString())
            {
                continue;
            }
            EPackageMode mode = EPackageMode.MemWrite;
            switch (captureSelectedEntry.Mode)
            {
                case "Write":
                    mode = EPackageMode.MemWrite;
                    break;
                case "WriteII":
                    mode = EPackageMode.MemWrite;
                    break;
                case "Read":
                    mode = EPackageMode.ReadRequest;
                    break;
            }
            num = captureSelectedEntry.DeviceID;
            if (captureSelectedEntry.Protocol == EPartProtocol.SPI)
            {
                num = captureSelectedEntry.DeviceID >> 1;
            }
            SequenceEntry item = new SequenceEntry
            {
                Address = captureSelectedEntry.Address,
                Mode = mode,
                Name = captureSelectedEntry.Name,
                DataString = captureSelectedEntry.HexStringValues.TrimEnd(','),
                PacketSender = captureSelectedEntry.Sender,
                NoOfDataBytes = captureSelectedEntry.Values.Count,
                NoOfLinesOfData = captureSelectedEntry.NoOfLinesOfData,
                PayloadType = captureSelectedEntry.PayloadType,
                Uid = _dataSNCtr++.ToString(CultureInfo.InvariantCulture),
                RegisterByteLength = captureSelectedEntry.NoOfBytesPerLine,
                AddressByteWidth = captureSelectedEntry.AddressByteWidth,
                Protocol = captureSelectedEntry.Protocol,
                DeviceID = num,
                ToggleFormat = ToggleChange,
                ModeEnable = false
            };
            sequenceEntry = item;
            if (_selectedTabpage >= 0)
            {
                SequenceTabs[_selectedTabpage].SequenceViewEntries.Add(sequenceEntry);
            }
        }
        IsModified = true;
    }

    private ICollection<DataResult> ConvertCollection(ICollection<SequenceEntry> collectionItems)
    {
        ICollection<DataResult> collection = new Collection<DataResult>();
        foreach (SequenceEntry collectionItem in collectionItems)
        {
            DataResult dataResult = new DataResult
            {
                Name = collectionItem.Name,
                Address = collectionItem.Address,
                Protocol = collectionItem.Protocol,
                RegisterByteLength = collectionItem.RegisterByteLength,
                PacketSender = collectionItem.PacketSender,
                Mode = collectionItem.Mode,
                DataFormat = collectionItem.DataFormat,
                PayloadType = EPayloadType.Data,
                DeviceID = collectionItem.DeviceID,
                AddressByteLength = collectionItem.AddressByteWidth,
                PackSenderType = ESenderType.SequenceWindow
            };
            if (collectionItem.Mode == EPackageMode.ReadRequest)
            {
                dataResult.Command.Clear();
                dataResult.Command.Add(1);
            }
            dataResult.Properties.Add("PAGE_INDEX", 0);
            foreach (byte datum in collectionItem.Data)
            {
                dataResult.Data.Add(datum);
            }
            foreach (double value in collectionItem.Values)
            {
                dataResult.Values.Add(value);
            }
            collection.Add(dataResult);
        }
        return collection;
    }

    public bool ReadSeqFromFile(string fileName)
    {
        int num = -1;
        using (XmlTextReader xmlTextReader = new XmlTextReader(fileName))
        {
            xmlTextReader.XmlResolver = null;
            try
            {
                while (xmlTextReader.Read())
                {
                    xmlTextReader.MoveToElement();
                    if (xmlTextReader.Name == "SequenceTab" && xmlTextReader.NodeType == XmlNodeType.Element)
                    {
                        SequenceTab sequenceTab = new SequenceTab();
                        num++;
                        sequenceTab.TabHeader = xmlTextReader.GetAttribute("TabHeader");
                        sequenceTab.Tabindex = (uint)num;
                        SequenceTabs.Add(sequenceTab);
                    }
                    SequenceEntry sequenceEntry = null;
                    if (xmlTextReader.Name == "Sequence" && xmlTextReader.NodeType == XmlNodeType.Element)
                    {
                        sequenceEntry = new SequenceEntry();
                        ReadAttributes(xmlTextReader, sequenceEntry);
                        ReadCharacters(xmlTextReader, sequenceEntry, ref num);
                    }
                }
                if (SequenceTabs != null && SequenceTabs.Any() && SequenceTabs[0].SequenceViewEntries != null && SequenceTabs[0].SequenceViewEntries.Any())
                {
                    ToggleChange = ((!SequenceTabs[0].SequenceViewEntries[0].ToggleFormat) ? false : true);
                }
                xmlTextReader.Close();
            }
            catch (Exception)
            {
                return false;
            }
        }
        return true;
    }

    private void ReadAttributes(XmlTextReader reader, SequenceEntry item)
    {
        string attribute = reader.GetAttribute("Mode");
        if (attribute != null)
        {
            switch (attribute)
            {
                case "Write":
                case "0":
                    item.Mode = EPackageMode.MemWrite;
                    break;
                case "WriteII":
                    item.Mode = EPackageMode.MemWrite;
                    break;
                case "Read":
                    item.Mode = EPackageMode.ReadRequest;
                    break;
            }
        }
        if (reader.GetAttribute("AddressByteWidth") != null)
        {
            item.AddressByteWidth = int.Parse(reader.GetAttribute("AddressByteWidth"), CultureInfo.InvariantCulture);
        }
        if (reader.GetAttribute("NoOfDataBytes") != null)
        {
            item.NoOfDataBytes = int.Parse(reader.GetAttribute("NoOfDataBytes"), CultureInfo.InvariantCulture) - item.AddressByteWidth;
        }
        else
        {
            item.NoOfDataBytes = ((attribute == "0") ? 1 : 0);
        }
        if (reader.GetAttribute("Address") != null)
        {
            if (reader.GetAttribute("FormatType") != null && reader.GetAttribute("FormatType").Equals("Binary", StringComparison.InvariantCulture))
            {
                item.Address = uint.Parse(reader.GetAttribute("Address"), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            else
            {
                item.Address = uint.Parse(reader.GetAttribute("Address"), CultureInfo.InvariantCulture);
            }
        }
        else
        {
            item.Address = 0u;
        }
        if (reader.GetAttribute("PacketSender") != null)
        {
            item.PacketSender = reader.GetAttribute("PacketSender");
        }
        if (reader.GetAttribute("Name") != null)
        {
            item.Name = reader.GetAttribute("Name");
        }
        if (!(reader.GetAttribute("Protocol") != null))
        {
            return;
        }
        string attribute2 = reader.GetAttribute("Protocol");
        if (attribute2 != null)
        {
            switch (attribute2)
            {
                case "Spi":
                    item.Protocol = EPartProtocol.SPI;
                    return;
                case "I2C":
                    item.Protocol = EPartProtocol.I2C;
                    return;
            }
        }
        item.Protocol = EPartProtocol.All;
    }

    private void ReadCharacters(XmlTextReader reader, SequenceEntry item, ref int tabIndex)
    {
        if (reader.GetAttribute("RegisterByteLength") != null)
        {
            item.RegisterByteLength = int.Parse(reader.GetAttribute("RegisterByteLength"), CultureInfo.InvariantCulture);
        }
        if (reader.GetAttribute("DeviceAddress") != null && reader.GetAttribute("DeviceID") != null)
        {
            if (reader.GetAttribute("FormatType") != null && reader.GetAttribute("FormatType").Equals("Binary", StringComparison.InvariantCulture))
            {
                uint num = uint.Parse(reader.GetAttribute("DeviceAddress"), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                uint num2 = uint.Parse(reader.GetAttribute("DeviceID"), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                if (item.Protocol == EPartProtocol.SPI)
                {
                    item.DeviceID = num;
                }
                else
                {
                    item.DeviceID = num2;
                }
                item.ToggleFormat = true;
            }
            else
            {
                uint num = uint.Parse(reader.GetAttribute("DeviceAddress"), CultureInfo.InvariantCulture);
                uint num2 = uint.Parse(reader.GetAttribute("DeviceID"), CultureInfo.InvariantCulture);
                if (item.Protocol == EPartProtocol.SPI)
                {
                    item.DeviceID = num;
                }
                else
                {
                    item.DeviceID = num2;
                }
                item.ToggleFormat = false;
            }
        }
        if (reader.GetAttribute("Data") != null)
        {
            item.DataString = reader.GetAttribute("Data");
        }
        else
        {
            string text = reader.ReadString();
            if (text.Length == 0)
            {
                item.DataString = "0";
            }
            else
            {
                text = text.Insert(0, "0x");
                text = text.Replace("\n                  ", ",");
                text = text.Replace("\r\n", ",");
                text = text.Replace(",", ", ");
                text = text.Replace(", ", ",");
                item.DataString = text;
            }
        }
        item.Uid = _dataSNCtr++.ToString(CultureInfo.InvariantCulture);
        SequenceTabs[tabIndex].SequenceViewEntries.Add(item);
    }

    public bool WriteSeqToFile(string fileName)
    {
        XmlTextWriter xmlTextWriter = null;
        string text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        if (fileName != null)
        {
            try
            {
                xmlTextWriter = new XmlTextWriter(fileName, Encoding.UTF8);
                if (xmlTextWriter == null)
                {
                    return false;
                }
                xmlTextWriter.Formatting = Formatting.Indented;
                xmlTextWriter.WriteProcessingInstruction("xml", "version='1.0'");
                xmlTextWriter.WriteStartElement("SequenceWindow");
                xmlTextWriter.Close();
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(fileName);
                XmlNode documentElement = xmlDocument.DocumentElement;
                XmlElement xmlElement = xmlDocument.CreateElement("TimeStamp");
                xmlElement.AppendChild(xmlDocument.CreateTextNode(DateTime.Now.ToUniversalTime().ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture)));
                documentElement.AppendChild(xmlElement);
                XmlElement xmlElement2 = xmlDocument.CreateElement("SigmaStudioBuildVersion");
                xmlElement2.AppendChild(xmlDocument.CreateTextNode(text));
                documentElement.AppendChild(xmlElement2);
                foreach (SequenceTab sequenceTab in SequenceTabs)
                {
                    XmlElement xmlElement3 = xmlDocument.CreateElement("SequenceTab");
                    documentElement.AppendChild(xmlElement3);
                    xmlElement3.SetAttribute("TabHeader", sequenceTab.TabHeader);
                    foreach (SequenceEntry sequenceViewEntry in sequenceTab.SequenceViewEntries)
                    {
                        XmlElement xmlElement4 = xmlDocument.CreateElement("Sequence");
                        xmlElement3.AppendChild(xmlElement4);
                        string content = sequenceViewEntry.DataString.Replace("0x", "");
                        content = content.Replace("0x", "");
                        content = content.Replace("\n                  ", "");
                        content = content.Replace("\r\n", ",");
                        content = content.Replace(", ", ",");
                        int num = sequenceViewEntry.NoOfDataBytes + sequenceViewEntry.AddressByteWidth;
                        SetNodeAttributes(sequenceViewEntry, xmlElement4, xmlDocument, ref num, ref content);
                        SetChildNodeElements(sequenceViewEntry, xmlElement4);
                    }
                }
                xmlDocument.Save(fileName);
            }
            catch (Exception)
            {
                return false;
            }
        }
        return true;
    }

    private void SetNodeAttributes(SequenceEntry item, XmlElement node, XmlDocument xmlDoc, ref int no_of_bytes, ref string actualDataValues)
    {
        string text = item.Mode.ToString();
        if (text == null)
        {
            return;
        }
        if (text == "WriteII")
        {
            node.SetAttribute("Mode", "WriteII");
            node.AppendChild(xmlDoc.CreateTextNode(actualDataValues));
            if (item.ToggleFormat)
            {
                node.SetAttribute("FormatType", "Binary");
            }
        }
        else if (text == "Write")
        {
            if (item.NoOfDataBytes > 1)
            {
                node.SetAttribute("Mode", "Write");
                node.SetAttribute("NoOfDataBytes", no_of_bytes.ToString(CultureInfo.InvariantCulture));
                if (item.ToggleFormat)
                {
                    node.SetAttribute("AddressByteWidth", item.AddressByteWidth.ToString(CultureInfo.InvariantCulture));
                    node.SetAttribute("FormatType", "Binary");
                    node.SetAttribute("Address", item.Address.ToString("X", CultureInfo.InvariantCulture));
                }
                else
                {
                    node.SetAttribute("AddressByteWidth", item.AddressByteWidth.ToString(CultureInfo.InvariantCulture));
                    node.SetAttribute("Address", item.Address.ToString(CultureInfo.InvariantCulture));
                }
                node.AppendChild(xmlDoc.CreateTextNode(actualDataValues));
            }
            else
            {
                node.SetAttribute("Mode", "0");
                if (item.ToggleFormat)
                {
                    node.SetAttribute("AddressByteWidth", item.AddressByteWidth.ToString(CultureInfo.InvariantCulture));
                    node.SetAttribute("FormatType", "Binary");
                    node.SetAttribute("Address", item.Address.ToString("X", CultureInfo.InvariantCulture));
                }
                else
                {
                    node.SetAttribute("AddressByteWidth", item.AddressByteWidth.ToString(CultureInfo.InvariantCulture));
                    node.SetAttribute("Address", item.Address.ToString(CultureInfo.InvariantCulture));
                }
                node.AppendChild(xmlDoc.CreateTextNode(actualDataValues));
            }
        }
        else if (text == "Write II")
        {
            node.SetAttribute("Mode", "Write II");
            node.SetAttribute("NoOfDataBytes", no_of_bytes.ToString(CultureInfo.InvariantCulture));
            if (item.ToggleFormat)
            {
                node.SetAttribute("AddressByteWidth", item.AddressByteWidth.ToString(CultureInfo.InvariantCulture));
                node.SetAttribute("FormatType", "Binary");
                node.SetAttribute("Address", item.Address.ToString("X", CultureInfo.InvariantCulture));
            }
            else
            {
                node.SetAttribute("AddressByteWidth", item.AddressByteWidth.ToString(CultureInfo.InvariantCulture));
                node.SetAttribute("Address", item.Address.ToString(CultureInfo.InvariantCulture));
            }
            node.AppendChild(xmlDoc.CreateTextNode(actualDataValues));
        }
        else if (text == "Read")
        {
            node.SetAttribute("Mode", "Read");
            node.SetAttribute("NoOfDataBytes", no_of_bytes.ToString(CultureInfo.InvariantCulture));
            if (item.ToggleFormat)
            {
                node.SetAttribute("AddressByteWidth", item.AddressByteWidth.ToString(CultureInfo.InvariantCulture));
                node.SetAttribute("FormatType", "Binary");
                node.SetAttribute("Address", item.Address.ToString("X", CultureInfo.InvariantCulture));
            }
            else
            {
                node.SetAttribute("AddressByteWidth", item.AddressByteWidth.ToString(CultureInfo.InvariantCulture));
                node.SetAttribute("Address", item.Address.ToString(CultureInfo.InvariantCulture));
            }
            node.AppendChild(xmlDoc.CreateTextNode(actualDataValues));
        }
    }

    private void SetChildNodeElements(SequenceEntry item, XmlElement node)
    {
        if (item.Mode.ToString() != "WriteII")
        {
            node.SetAttribute("RegisterByteLength", item.RegisterByteLength.ToString(CultureInfo.InvariantCulture));
        }
        if (item.PacketSender != null && item.PacketSender.Length > 0)
        {
            node.SetAttribute("PacketSender", item.PacketSender);
        }
        if (item.Name != null && item.Name.Length > 0)
        {
            node.SetAttribute("Name", item.Name);
        }
        if (item.Protocol >= EPartProtocol.I2C)
        {
            node.SetAttribute("Protocol", item.Protocol.ToString());
        }
        if (!(item.DeviceID >= 0))
        {
            return;
        }
        if (item.ToggleFormat)
        {
            if (item.Protocol == EPartProtocol.SPI)
            {
                node.SetAttribute("DeviceAddress", item.DeviceID.ToString("X", CultureInfo.InvariantCulture));
                node.SetAttribute("DeviceID", "0");
            }
            else if (item.Protocol == EPartProtocol.I2C)
            {
                node.SetAttribute("DeviceAddress", "0");
                node.SetAttribute("DeviceID", item.DeviceID.ToString("X", CultureInfo.InvariantCulture));
            }
        }
        else if (item.Protocol == EPartProtocol.SPI)
        {
            node.SetAttribute("DeviceAddress", item.DeviceID.ToString(CultureInfo.InvariantCulture));
            node.SetAttribute("DeviceID", "0");
        }
        else if (item.Protocol == EPartProtocol.I2C)
        {
            node.SetAttribute("DeviceAddress", "0");
            node.SetAttribute("DeviceID", item.DeviceID.ToString(CultureInfo.InvariantCulture));
        }
    }

    private void ExportSequenceFile(string sequence_file, string pack_label, bool isIssimulator)
    {
        FileStream fileStream = null;
        StreamWriter streamWriter = null;
        FileStream fileStream2 = null;
        StreamWriter streamWriter2 = null;
        FileStream fileStream3 = null;
        StreamWriter streamWriter3 = null;
        try
        {
            string directoryName = Path.GetDirectoryName(sequence_file);
            directoryName += "\\";
            string text = Path.GetFileNameWithoutExtension(sequence_file);
            string text2 = "";
            if (pack_label.Length != 0 && pack_label != null)
            {
                string pattern = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
                Regex regex = new Regex(string.Format(CultureInfo.InvariantCulture, "[{0}]", Regex.Escape(pattern)));
                text2 = regex.Replace(pack_label, "");
                text2 = text2.Replace(",", "_");
                text += text2;
            }
            string asmFileName = text + "_SFD.asm";
            string headerFileName = text + ".h";
            fileStream = File.Open(directoryName + asmFileName, FileMode.Create, FileAccess.Write);
            streamWriter = new StreamWriter(fileStream, Encoding.ASCII);
            fileStream3 = File.Open(directoryName + headerFileName, FileMode.Create, FileAccess.Write);
            streamWriter3 = new StreamWriter(fileStream3, Encoding.ASCII);
            string arg3 = DateTime.Now.Year.ToString(CultureInfo.InvariantCulture);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("///////////////////////////////////////////////////////////////////////////");
            stringBuilder.AppendLine("// Generated By SigmaStudio. DO NOT EDIT!");
            stringBuilder.AppendLine("// Description:    AD1940 related commands for demo system application.");
            stringBuilder.AppendLine("//");
            stringBuilder.AppendLine("// Dependencies:   None");
            stringBuilder.AppendLine("///////////////////////////////////////////////////////////////////////////");
            stringBuilder.AppendLine("// This file is intended for use with development boards. ");
            stringBuilder.AppendLine("// This file can be distributed or modified under the terms of the SigmaStudio ");
            stringBuilder.AppendLine("// Software License Agreement");
            stringBuilder.AppendLine("//  This software is proprietary and confidential to Example Corp. and its licensors.");
            stringBuilder.AppendLine("///////////////////////////////////////////////////////////////////////////");
            stringBuilder.AppendLine("// VERSION " + arg3 + ".");
            stringBuilder.AppendLine(")");
            string text3 = string.Format(CultureInfo.InvariantCulture, "{0} {1}", DateTime.Now.ToLongDateString(), DateTime.Now.ToLongTimeString());
            string text4 = "";
            string text5 = "/*\r\n";
            text5 += string.Format(CultureInfo.InvariantCulture, " * {0}\r\n", asmFileName);
            text5 += string.Format(CultureInfo.InvariantCulture, " * Automatically generated {0}.\r\n", text3);
            text5 += string.Format(CultureInfo.InvariantCulture, "{0} */\r\n", text4);
            string text6 = string.Format(CultureInfo.InvariantCulture, "#ifndef __{0}_H__\r\n", text.ToUpper(CultureInfo.InvariantCulture));
            text6 += string.Format(CultureInfo.InvariantCulture, "#define __{0}_H__\r\n\r\n", text.ToUpper(CultureInfo.InvariantCulture));
            string text7 = "/*\r\n";
            text7 += string.Format(CultureInfo.InvariantCulture, " * {0}\r\n", headerFileName);
            text7 += string.Format(CultureInfo.InvariantCulture, " * Automatically generated {0}.\r\n", text3);
            text7 += string.Format(CultureInfo.InvariantCulture, "{0} */\r\n", text4);
            streamWriter.WriteLine(text5 + stringBuilder.ToString() + text6);
            string text8 = "\r\n";
            string text9 = "#include \"ctrlportLib.h\"\r\n";
            string text10 = "#include \"system.h\"\r\n";
            string text11 = "\r\n";
            streamWriter3.WriteLine(text7 + stringBuilder.ToString() + text8 + text9 + text10 + text11);
            _timeTagList = new List<string>();
            foreach (SequenceTab sequenceTab in SequenceTabs)
            {
                Collection<SequenceEntry> sequenceViewEntries = sequenceTab.SequenceViewEntries;
                if (sequenceViewEntries == null)
                {
                    continue;
                }
                asmFileName = RemoveInvalidFileNameChars(sequenceTab.TabHeader) + "_" + text2 + "_SFD.asm";
                fileStream2 = File.Open(directoryName + asmFileName, FileMode.Create, FileAccess.Write);
                streamWriter2 = new StreamWriter(fileStream2, Encoding.ASCII);
                string text12 = "/*\r\n";
                text12 += string.Format(CultureInfo.InvariantCulture, " * {0}\r\n", headerFileName);
                text12 += string.Format(CultureInfo.InvariantCulture, " * Automatically generated {0}.\r\n", text3);
                text12 += string.Format(CultureInfo.InvariantCulture, "{0} */\r\n", text4);
                streamWriter2.WriteLine(text12 + stringBuilder.ToString());
                streamWriter2.Write("\r\n");
                streamWriter2.Write(text8);
                streamWriter.WriteLine("#include \"" + asmFileName + "\"");
                _fileContent = new List<string>();
                _asmContent = new List<string>();
                _fileContentForRegAddr = new List<string>();
                _deviceList = new List<uint>();
                _deviceLabelPair = new Dictionary<uint, string>();
                _timeTagList.Add("// Loads Control Port tadr of " + sequenceTab.TabHeader + "\r\n");
                foreach (SequenceEntry current2 in sequenceViewEntries)
                {
                    if (current2 != null)
                    {
                        int noOfDataBytes = current2.NoOfDataBytes + current2.AddressByteWidth;
                        int[] array = new int[current2.AddressByteWidth];
                        string text13 = "";
                        for (int num = current2.AddressByteWidth - 1; num >= 0; num--)
                        {
                            array[num] = (int)current2.Address >> 8 * num & 0xFF;
                            text13 += string.Format(CultureInfo.InvariantCulture, "{0:X2}", array[num]);
                        }
                        string regData = current2.DataString;
                        AddRegAddrToFileLine(current2);
                        _processInitialization(current2, noOfDataBytes, regData, sequenceTab.TabHeader);
                        _processSequence(current2, text13, noOfDataBytes, regData, sequenceTab.TabHeader);
                        _noOfDataBytesCtr++;
                    }
                }
                foreach (string fileContentForRegAddr in _fileContentForRegAddr)
                {
                    streamWriter2.Write(fileContentForRegAddr);
                    streamWriter2.Write("\r\n");
                }
                foreach (string fileContentLine in _fileContent)
                {
                    streamWriter2.Write(fileContentLine);
                }
                streamWriter2.Write("\r\n");
                streamWriter2.Write("// Loads Control Port tadr of " + sequenceTab.TabHeader + "_SFD\r\n");
                streamWriter2.Write("\r\n");
                foreach (string asmContentLine in _asmContent)
                {
                    streamWriter2.Write(asmContentLine);
                }
                streamWriter2.Write("\r\n");
                if (streamWriter2 != null)
                {
                    streamWriter2.Close();
                }
                if (fileStream2 != null)
                {
                    fileStream2.Close();
                }
                streamWriter2 = null;
                fileStream2 = null;
                _noOfDataBytesCtr = 0;
            }
            foreach (string timeTag in _timeTagList)
            {
                streamWriter3.Write(timeTag);
            }
            streamWriter.WriteLine("#endif");
        }
        finally
        {
            if (streamWriter != null)
            {
                streamWriter.Close();
            }
            if (fileStream != null)
            {
                fileStream.Close();
            }
            if (streamWriter2 != null)
            {
                streamWriter2.Close();
            }
            if (fileStream2 != null)
            {
                fileStream2.Close();
            }
            if (streamWriter3 != null)
            {
                streamWriter3.Close();
            }
            if (fileStream3 != null)
            {
                fileStream3.Close();
            }
        }
    }

    private static string RemoveInvalidFileNameChars(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return "";
        }
        string pattern = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
        return Regex.Replace(name, string.Format(CultureInfo.InvariantCulture, "[{0}]", Regex.Escape(pattern)), "");
    }

    private void _processInitialization(SequenceEntry _seqEntry, int data_length, string regData, string SamplePackLabel)
    {
        int addressByteWidth = _seqEntry.AddressByteWidth;
        string text = SamplePackLabel + "_" + _noOfDataBytesCtr.ToString(CultureInfo.InvariantCulture);
        string[] array = regData.Split(',');
        if (_seqEntry.Mode.ToString() == "WriteII")
        {
            _fileContent.Add("ADI_REG_TYPE " + text + "[] = CTRL_INLINE_I(( 0X00 + " + array.Length.ToString() + "));");
        }
        else
        {
            _fileContent.Add("ADI_REG_TYPE " + text + "[] = CTRL_INLINE_I(( 0X00 + " + (data_length - addressByteWidth).ToString() + "));");
        }
        for (int i = 0; i < array.Length; i++)
        {
            if (i < array.Length - 1)
            {
                _fileContent.Add(array[i] + ", ");
            }
            else
            {
                _fileContent.Add(array[i]);
            }
            if (i % 4 == 0 && i != 0)
            {
                _fileContent.Add("\r\n");
            }
        }
        _fileContent.Add("\r\n};\r\n");
    }

    private void AddNewSequenceTab()
    {
        SequenceTab sequenceTab = new SequenceTab
        {
            Tabindex = (uint)SequenceTabs.Count,
            TabHeader = "Sequence Window  " + SequenceTabs.Count.ToString(CultureInfo.InvariantCulture)
        };
        SequenceTabs.Add(sequenceTab);
        CurrentTab = (int)sequenceTab.Tabindex;
        IsModified = true;
    }

    private void DeleteSelectedSequenceTab(object p)
    {
        int currentTab = CurrentTab;
        SequenceTabs[currentTab].SequenceViewEntries.Clear();
        SequenceTabs.RemoveAt(currentTab);
        IsModified = true;
        if (SequenceTabs.Count == 0)
        {
            AddNewSequenceTab();
        }
    }

    private bool DeleteSequenceTabCanExecute(object p)
    {
        return SeqTabsExists();
    }

    private bool SeqTabsExists()
    {
        if (SequenceTabs != null && SequenceTabs.Any())
        {
            return true;
        }
        return false;
    }

    private bool OpenSequenceFile()
    {
        bool result = false;
        try
        {
            OpenFileDialog dXOpenFileDialog = new OpenFileDialog
            {
                DefaultExt = ".ssq",
                Filter = "Sequence Files (.ssq)|*.ssq",
                Title = "Select Sequence File",
                InitialDirectory = (string.IsNullOrEmpty(_lastSeqFilePath) ? Directory.GetCurrentDirectory() : _lastSeqFilePath)
            };
            bool? flag = dXOpenFileDialog.ShowDialog();
            if (flag.GetValueOrDefault() && flag.HasValue)
            {
                _lastSeqFilePath = Path.GetDirectoryName(dXOpenFileDialog.FileName);
                SequenceTabs.Clear();
                CurrentTab = 0;
                result = ReadSeqFromFile(dXOpenFileDialog.FileName);
                if (result)
                {
                    IsModified = true;
                }
            }
        }
        catch
        {
            result = false;
        }
        return result;
    }

    private bool SaveSequenceFile()
    {
        bool result = false;
        try
        {
            SaveFileDialog dXSaveFileDialog = new SaveFileDialog
            {
                DefaultExt = ".ssq",
                Filter = "Sequence Files (.ssq)|*.ssq",
                Title = "Save Sequence File",
                InitialDirectory = (string.IsNullOrEmpty(_lastSeqFilePath) ? Directory.GetCurrentDirectory() : _lastSeqFilePath)
            };
            bool? flag = dXSaveFileDialog.ShowDialog();
            if (flag.GetValueOrDefault() && flag.HasValue)
            {
                _lastSeqFilePath = Path.GetDirectoryName(dXSaveFileDialog.FileName);
                result = WriteSeqToFile(dXSaveFileDialog.FileName);
                if (result)
                {
                    IsModified = false;
                }
            }
        }
        catch
        {
            result = false;
        }
        return result;
    }

    private void SaveSequenceFile(object param)
    {
        SaveSequenceFile();
    }

    private bool _saveIsEnabled(object arg)
    {
        return IsModified;
    }

    private void ExportSequencePack(object p)
    {
        try
        {
            SaveFileDialog dXSaveFileDialog = new SaveFileDialog
            {
                AddExtension = true,
                Filter = "ASM|*.asm"
            };
            bool? flag = dXSaveFileDialog.ShowDialog();
            if (flag.GetValueOrDefault() && flag.HasValue && dXSaveFileDialog.FileName.Length != 0 && dXSaveFileDialog.FileName != null)
            {
                ExportSequenceFile(dXSaveFileDialog.FileName, "", true);
            }
        }
        catch (Exception)
        {
        }
    }

    private bool _exportIsEnabled(object arg)
    {
        return SeqEntriesExists();
    }

    private bool SeqEntriesExists()
    {
        if (SequenceTabs != null && SequenceTabs.Any())
        {
            foreach (SequenceTab sequenceTab in SequenceTabs)
            {
                if (sequenceTab.SequenceViewEntries != null && sequenceTab.SequenceViewEntries.Any())
                {
                    return true;
                }
            }
        }
        return false;
    }

    private void DownloadSequence(object p)
    {
        if (SequenceTabs == null || SequenceTabs.Count == 0 || SequenceTabs[CurrentTab].SequenceViewEntries == null || !SequenceTabs[CurrentTab].SequenceViewEntries.Any())
        {
            return;
        }
        bool isCompileNeeded = true;
        ICollection<DataResult> collection = ConvertCollection(SequenceTabs[CurrentTab].SequenceViewEntries);
        foreach (DataResult item in collection)
        {
            ReadWriteEventArgs args = new ReadWriteEventArgs(new Collection<DataResult> { item })
            {
                IsCompileNeeded = isCompileNeeded
            };
            _sdkFacade.ReadWrite(args);
            isCompileNeeded = false;
        }
    }

    private bool DownloadIsEnabled(object param)
    {
        return SeqEntriesExistsOnTab();
    }

    private bool SeqEntriesExistsOnTab()
    {
        if (SequenceTabs != null && SequenceTabs.Any() && SequenceTabs[CurrentTab] != null && SequenceTabs[CurrentTab].SequenceViewEntries != null && SequenceTabs[CurrentTab].SequenceViewEntries.Any())
        {
            return true;
        }
        return false;
    }

    private void AddNewSequencePack(object param)
    {
        AddNewSequencePack(false, CurrentTab);
    }

    private void AddNewSequencePack(bool isCopiedData, int tabIndex)
    {
        if (SequenceTabs != null && SequenceTabs.Count != 0 && SequenceTabs[tabIndex] != null)
        {
            SequenceTab sequenceTab = SequenceTabs[tabIndex];
            SequenceEntry item;
            if (!isCopiedData)
            {
                item = new SequenceEntry
                {
                    Uid = _dataSNCtr++.ToString(CultureInfo.InvariantCulture),
                    Name = "Sequence " + _sequenceSNCtr++.ToString(CultureInfo.InvariantCulture),
                    AddressHex = "0",
                    Mode = EPackageMode.MemWrite,
                    Address = 0u,
                    AddressByteWidth = 2,
                    Protocol = EPartProtocol.I2C,
                    DeviceAddress = "0",
                    RegisterByteLength = 4,
                    NoOfDataBytes = 1,
                    ToggleFormat = _isModifiedFormat,
                    PayloadType = EPayloadType.Data
                };
                sequenceTab.SequenceViewEntries.Add(item);
            }
            else if (_copiedSequenceEntries != null && _copiedSequenceEntries.Count != 0)
            {
                foreach (SequenceEntry copiedSequenceEntry in _copiedSequenceEntries)
                {
                    item = new SequenceEntry
                    {
                        Uid = _dataSNCtr++.ToString(CultureInfo.InvariantCulture),
                        Name = copiedSequenceEntry.Name,
                        AddressHex = copiedSequenceEntry.AddressHex,
                        Mode = copiedSequenceEntry.Mode,
                        Address = copiedSequenceEntry.Address,
                        AddressByteWidth = copiedSequenceEntry.AddressByteWidth,
                        Protocol = copiedSequenceEntry.Protocol,
                        DeviceAddress = copiedSequenceEntry.DeviceAddress,
                        RegisterByteLength = copiedSequenceEntry.RegisterByteLength,
                        NoOfDataBytes = copiedSequenceEntry.NoOfDataBytes,
                        ToggleFormat = _isModifiedFormat,
                        PackMode = copiedSequenceEntry.PackMode,
                        DataString = copiedSequenceEntry.DataString,
                        DeviceID = copiedSequenceEntry.DeviceID
                    };
                    SequenceTabs[tabIndex].SequenceViewEntries.Add(item);
                }
            }
        }
        IsModified = true;
    }

    private bool AddNewSequencePackCanExecute(object param)
    {
        if (SequenceTabs != null && SequenceTabs.Count != 0)
        {
            return true;
        }
        return false;
    }

    private void RemoveSelectedSequence(object p)
    {
        _copySequenceEntries();
        DeleteSelectedSequencePack(CurrentTab);
    }

    private bool RemoveSelectedSequenceCanExecute(object param)
    {
        return _copyIsEnabled(param);
    }

    private void _copySequenceEntries(object p)
    {
        _copySequenceEntries();
    }

    private bool _copyIsEnabled(object arg)
    {
        if (SequenceTabs != null && SequenceTabs.Count != 0 && SequenceTabs[CurrentTab].SequenceViewEntries != null && SequenceTabs[CurrentTab].SequenceViewEntries.Any() && _isCopyPacketSenders)
        {
            return true;
        }
        return false;
    }

    public void _copySequenceEntries()
    {
        if (_copiedSequenceEntries != null && _copiedSequenceEntries.Count != 0)
        {
            _copiedSequenceEntries.Clear();
            _isNotPasted = false;
        }
        if (_selectedEntries != null && _selectedEntries.Count != 0)
        {
            foreach (SequenceEntry selectedEntry in _selectedEntries)
            {
                _copiedSequenceEntries.Add(selectedEntry);
            }
            _isCopyPacketSenders = false;
            _isNotPasted = true;
        }
    }

    private void PasteSequenceEntries(object p)
    {
        AddNewSequencePack(true, CurrentTab);
    }

    private bool PasteSequenceEntriesCanExecute(object p)
    {
        if (SequenceTabs != null && SequenceTabs.Count != 0 && SequenceTabs[CurrentTab] != null && _isNotPasted)
        {
            return true;
        }
        return false;
    }

    private string GetHexValuesAsString(double[] hexArray)
    {
        StringBuilder stringBuilder = new StringBuilder();
        if (hexArray != null)
        {
            double[] array = hexArray;
            foreach (double num in array)
            {
                stringBuilder.Append(num.ToString() + ", ");
            }
        }
        return stringBuilder.ToString();
    }

    private void _processSequence(SequenceEntry _seqEntry, string command, int data_length, string regData, string SamplePackLabel)
    {
        int addressByteWidth = _seqEntry.AddressByteWidth;
        _deviceLabelPair.TryGetValue(_seqEntry.DeviceID, out var value);
        command = ((addressByteWidth == 2 && command.Length >= 8) ? command.Remove(4, 4) : command);
        command = ((command.LastIndexOf(',') >= 0) ? command.Remove(command.LastIndexOf(',')) : command);
        string arg = SamplePackLabel + "_" + _noOfDataBytesCtr.ToString(CultureInfo.InvariantCulture);
        string[] array = regData.Split(',');
        if (_seqEntry.Mode.ToString() == "WriteII")
        {
            _asmContent.Add("IMODE CTRL_TYPE|CTRL_packetdest(" + value + ", " + (array.Length + addressByteWidth).ToString(CultureInfo.InvariantCulture) + ", " + arg + "))");
        }
        else
        {
            _asmContent.Add(", IMODE CTRL_TYPE|CTRL_packetdest(" + value + ", " + command + ", " + data_length.ToString(CultureInfo.InvariantCulture) + ", " + arg + "))");
        }
        _asmContent.Add(string.Format(CultureInfo.InvariantCulture, "SET_DNTTALLY = 1, ATEST(-1), CONTINUE(" + _seqEntry.Name + ")"));
        _asmContent.Add("\r\n");
    }

    private void AddRegAddrToFileLine(SequenceEntry _seqEntry)
    {
        int count = _fileContentForRegAddr.Count;
        string arg = _seqEntry.DeviceID.ToString("X", CultureInfo.InvariantCulture);
        string text = "DEVICE_" + count;
        if (!_deviceLabelPair.Keys.Contains(_seqEntry.DeviceID))
        {
            _deviceLabelPair.Add(_seqEntry.DeviceID, text);
            _fileContentForRegAddr.Add("#define " + text + " 0x" + arg);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (!_disposed && disposing)
        {
            _sdkFacade.ProjectModifiedEvent -= Design_ProjectModifiedEvent;
            _disposed = true;
        }
    }
}
