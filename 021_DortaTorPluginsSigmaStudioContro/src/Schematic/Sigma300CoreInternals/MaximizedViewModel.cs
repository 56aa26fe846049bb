#pragma warning disable SA1402 // file may only contain a single type
#pragma warning disable SA1649 // file name should match first type name

namespace DortaTor.Plugins.SigmaStudioControls.Schematic.Sigma300CoreInternals
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Input;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.CodeGenerator;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using Newtonsoft.Json;

    /// <summary>
    /// Many setters here compare against the stored value before raising PropertyChanged, but the
    /// boolean feature flags, the Visibility properties and the GPIO properties raise it on every
    /// assignment, even when the value is unchanged.
    /// </summary>
    public class MaximizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// This is the smallest accepted TableLength. It equals fixedPageEntryCount, so a table
        /// never has less than one full page.
        /// </summary>
        private const int MinTableLength = 5;
        /// <summary>
        /// This is the largest accepted TableLength. Values outside 5..1000 are ignored by the
        /// setter without any notification.
        /// </summary>
        private const int MaxTableLength = 1000;
        /// <summary>
        /// This is the lower bound for NoOfTriggerLoads once a table length exists, so a trigger
        /// always loads at least one entry.
        /// </summary>
        private const int MinLoadCount = 1;

        /// <summary>
        /// Each of these lock objects is paired with one collection through
        /// BindingOperations.EnableCollectionSynchronization, so WPF takes that lock when it reads
        /// the collection while another thread changes it.
        /// </summary>
        private readonly object tableEntriesCollectionLock;
        private readonly object renderCollectionLock;
        private readonly object moduleListCollectionLock;
        private readonly object frameworkListCollectionLock;
        private readonly object errorStatusListCollectionLock;
        private readonly object modesCollectionLock;
        private readonly object refSequenceCollectionLock;
        /// <summary>
        /// These are the Json.NET settings used by HelperSerialize. TypeNameHandling.Auto writes a
        /// $type marker only where the runtime type differs from the declared type, and the output
        /// is indented.
        /// </summary>
        private readonly JsonSerializerSettings settings;

        private string pmExpected;
        private string pmActual;
        private string dm0Expected;
        private string dm0Actual;
        private string dm1Expected;
        private string dm1Actual;
        private ICommand readChecksum;
        private int pageCount;
        private int currentPageNo;
        /// <summary>
        /// This is the number of entries per page. It is set to 5 in the constructor and is the
        /// divisor in every page-number calculation, so it must not be zero.
        /// </summary>
        private int fixedPageEntryCount;
        private ObservableCollection<string> moduleList;
        private int tableLength;
        /// <summary>
        /// This is the backing field of BaseAddress. Entry addresses are BaseAddress plus the entry
        /// index, and the two trigger words sit at BaseAddress - 2 and BaseAddress - 1.
        /// </summary>
        private int fixedAddress;
        private ICommand prevPage;
        private ICommand applyChanges;
        /// <summary>
        /// This flag is set by edits to entries and by table resizing, and it is cleared by
        /// ApplyChangesImpl. It also serves as the CanExecute of ApplyChanges.
        /// </summary>
        private bool saveRequired;
        private ICommand nextPage;
        private int ipatStartAddress;
        private int noOfTriggerLoads;
        private string serializedEntries;
        private string schematicParamList;
        /// <summary>
        /// This maps a module name to a dictionary from parameter name to its properties. It is
        /// parsed from SchematicParamList and is shared by reference with every entry.
        /// </summary>
        private Dictionary<string, Dictionary<string, IPATParameterProperties>> schematicParametersList;
        private string frameworkSelection;
        private string frameworkASMCode;
        private List<string> frameworkSelectionList;
        private bool disableRegisterDownload;
        private bool disablePLLReset;
        private bool enMallocFreeBP;
        private bool clearUnusedMemory;
        private bool captureMemDetails;
        private bool overrun;
        private bool doNotInitializeDm;
        private bool enableSchematicVersion;
        private bool enableChecksum;
        private bool enableVariantEditor;
        private bool enableIPAT;
        private Visibility checkSumTabVisibility;
        private Visibility monitorOverrunTabVisibility;
        private Visibility frameworkASMViewerVisibility;
        private Visibility ipatVisibility;
        private Visibility variantTabVisibility;
        private string maxCycles;
        private string cyclesFree;
        private string cyclesUsed;
        private ICommand readStat;
        private ICommand clearStat;
        private List<string> frameWorkList;
        private List<string> overrunErrorCounterVariables;
        private List<int> overrunErrorCounterAddr;
        private ObservableCollection<string> frameworkList;
        private ObservableCollection<string> errorStatusList;
        private bool isOverrunCodeEn;
        private int overrunCodeAddr;
        private string variantEditorCurrentModeName;
        private string variantEditorProtocol;
        private string variantEditorSpiMode;
        private int variantEditorMemorySize;
        private int variantEditorPageSize;
        private int variantEditorWriteSpeed;
        private int variantEditorNumAddressBytes;
        private int variantEditorSpiReadInstruction;
        private string variantEditorSelfbootImageStartAddress;
        private string variantEditorSelfbootImageEndAddress;
        private bool variantEditorAutoCalculateAddresses;
        private bool variantEditorEnableVariantParamCopy;
        private int variantEditorModeCount;
        private int variantEditorSelectedMode;
        private ObservableCollection<Sequence> variantEditorRefSequence;
        private ObservableCollection<Mode> variantEditorModes;
        private bool variantEditorEEPROMAddressCalc;
        private bool gPIO0;
        private bool gPIO1;
        private bool gPIO2;
        private bool gPIO3;
        private bool gPIO4;
        private bool gPIO5;
        private bool gPIO6;
        private bool gPIO7;
        private bool gPIO8;
        private bool gPIO9;
        private bool gPIO10;
        private bool gPIO11;
        private bool gPIO12;
        private bool gPIO13;
        private bool gPIO14;
        private bool gPIO15;
        private bool gPIO16;
        private bool gPIO17;
        private bool gPIO18;
        private bool gPIO19;
        private bool gPIO20;
        private bool gPIO21;
        private bool gPIO22;
        private bool gPIO23;
        private bool gPIO24;
        private bool gPIO25;
        /// <summary>
        /// This maps a GPIO property name such as "GPIO3" to its selected state. Only names written
        /// through PerformGPIOTasks or a replacement dictionary appear in it, and
        /// CheckGPIOsSelected counts only the entries in this dictionary.
        /// </summary>
        private Dictionary<string, bool> variantEditorGPIOSelDictionary;
        private bool variantEditorIsLoadEEPROM;
        private bool variantEditorIsCompileUsingVariantCode;
        /// <summary>
        /// This flag is true only while UpdateGPIOPins applies a dictionary. During that time
        /// PerformGPIOTasks leaves VariantEditorGPIOSelDictionary untouched.
        /// </summary>
        private bool blockSetSettingsGPIO;

        /// <summary>
        /// This event carries DataResult requests for the checksum, cycle count, overrun status and
        /// counter-reset paths. The answers are expected back through UpdateReadValue.
        /// </summary>
        public event EventHandler<ReadWriteEventArgs> ReadWrite;

        /// <summary>
        /// This is the device address used by the checksum read request. It is taken as is and cast
        /// to uint.
        /// </summary>
        public int PMCheckSumAddr { get; set; }

        /// <summary>
        /// All six checksum strings start with the FillDashes value in the constructor. The three
        /// Actual strings are replaced by UpdateReadValue when a ReadCheckSum reply arrives.
        /// </summary>
        public string PmExpected
        {
            get => this.pmExpected;
            set
            {
                if (value != this.pmExpected)
                {
                    this.pmExpected = value;
                    this.RaisePropertyChanged(nameof(this.PmExpected));
                }
            }
        }

        public string PmActual
        {
            get => this.pmActual;
            set
            {
                if (value != this.pmActual)
                {
                    this.pmActual = value;
                    this.RaisePropertyChanged(nameof(this.PmActual));
                }
            }
        }

        public string Dm0Expected
        {
            get => this.dm0Expected;
            set
            {
                if (value != this.dm0Expected)
                {
                    this.dm0Expected = value;
                    this.RaisePropertyChanged(nameof(this.Dm0Expected));
                }
            }
        }

        public string Dm0Actual
        {
            get => this.dm0Actual;
            set
            {
                if (value != this.dm0Actual)
                {
                    this.dm0Actual = value;
                    this.RaisePropertyChanged(nameof(this.Dm0Actual));
                }
            }
        }

        public string Dm1Expected
        {
            get => this.dm1Expected;
            set
            {
                if (value != this.dm1Expected)
                {
                    this.dm1Expected = value;
                    this.RaisePropertyChanged(nameof(this.Dm1Expected));
                }
            }
        }

        public string Dm1Actual
        {
            get => this.dm1Actual;
            set
            {
                if (value != this.dm1Actual)
                {
                    this.dm1Actual = value;
                    this.RaisePropertyChanged(nameof(this.Dm1Actual));
                }
            }
        }

        /// <summary>
        /// The command is created once on first access and can always execute.
        /// </summary>
        public ICommand ReadCheckSum
        {
            get
            {
                if (this.readChecksum == null)
                {
                    this.readChecksum = new RelayCommand(param => this.ReadCheckSumImpl(), param => true);
                }

                return this.readChecksum;
            }
        }

        /// <summary>
        /// Builds one hexadecimal read request for the checksum at PMCheckSumAddr. It uses 4-byte
        /// registers and a 2-byte address, and it carries a 16-byte payload.
        /// </summary>
        private void ReadCheckSumImpl()
        {
            var rwList = new Collection<DataResult>();
            // The buffer is all zeros and only sizes the request. Its length of 16 matches the
            // 16-byte buffer that the ReadCheckSum branch of UpdateReadValue fills from the reply.
            byte[] b = new byte[16];
            DataResult checkSum = new DataResult
            {
                Name = Sigma300CoreTypes.ReadCheckSum,
                DataFormat = EDataFormat.Hexadecimal,
                Mode = EPackageMode.ReadRequest,
                PayloadType = EPayloadType.Data,
                RegisterByteLength = 4,
                AddressByteLength = 2,
                Address = (uint)this.PMCheckSumAddr
            };

            foreach (var item in b)
            {
                checkSum.Data.Add(item);
            }

            rwList.Add(checkSum);

            var rw = new ReadWriteEventArgs(rwList);
            // The request goes out synchronously through ReadWrite. The actual checksum strings
            // change only when the caller feeds the reply to UpdateReadValue.
            this.ReadWrite(this, rw);
        }

        /// <summary>
        /// This event carries IParameter lists for the IPAT table, which are table writes, trigger
        /// words and single-entry reads. It is raised through IPATReadWrite.
        /// </summary>
        public event EventHandler<ReadWriteEventArgs> ReadWriteIPATParam;

        /// <summary>
        /// This is the index into TableEntries of the entry that the next IPAT query reply belongs
        /// to. UpdateReadValue reads it without a range check, so callers must set it to a valid
        /// index before that reply is decoded.
        /// </summary>
        public int ReadIndex { get; set; }

        /// <summary>
        /// The setter raises no PropertyChanged, so bindings are not told when this value changes.
        /// </summary>
        public bool SaveRequired
        {
            get => this.saveRequired;
            set
            {
                if (this.saveRequired != value)
                {
                    this.saveRequired = value;
                }
            }
        }

        /// <summary>
        /// Relays a request to ReadWriteIPATParam with this view model as the sender, whatever
        /// sender was passed in.
        /// </summary>
        public void IPATReadWrite(object sender, ReadWriteEventArgs e)
        {
            this.ReadWriteIPATParam(this, e);
        }

        /// <summary>
        /// This holds every entry of the IPAT table in address order. Each entry has a PageNo from
        /// 1 to PageCount. The instance is replaced by HelperDeSerialize and DefragmentEntries, so
        /// code must not keep references to it.
        /// </summary>
        public Collection<IPATEntry> TableEntries { get; set; }

        /// <summary>
        /// This holds only the entries of the current page and is refilled by RenderTableEntries.
        /// The collection instance itself never changes, so bindings stay attached to it.
        /// </summary>
        public ObservableCollection<IPATEntry> RenderEntries { get; }

        /// <summary>
        /// The PrevPage and NextPage commands move CurrentPageNo by one. Their CanExecute checks
        /// keep the page within 1..PageCount, because the CurrentPageNo setter checks only the
        /// upper bound.
        /// </summary>
        public ICommand PrevPage
        {
            get
            {
                if (this.prevPage == null)
                {
                    this.prevPage = new RelayCommand(param => this.GoToPrevPage(), param => this.CanGoToPreviousPage());
                }

                return this.prevPage;
            }
        }

        public ICommand NextPage
        {
            get
            {
                if (this.nextPage == null)
                {
                    this.nextPage = new RelayCommand(param => this.GoToNextPage(), param => this.CanGoToNextPage());
                }

                return this.nextPage;
            }
        }

        /// <summary>
        /// The command can execute only while SaveRequired is true.
        /// </summary>
        public ICommand ApplyChanges
        {
            get
            {
                if (this.applyChanges == null)
                {
                    this.applyChanges = new RelayCommand(param => this.ApplyChangesImpl(), param => this.SaveRequired);
                }

                return this.applyChanges;
            }
        }

        /// <summary>
        /// Saves the table by serializing TableEntries into SerializedEntries, which notifies
        /// listeners, and then clears SaveRequired. If serialization fails, SerializedEntries
        /// becomes an empty string.
        /// </summary>
        private void ApplyChangesImpl()
        {
            this.SerializedEntries = this.HelperSerialize(this.TableEntries);
            this.SaveRequired = false;
        }

        private void GoToPrevPage()
        {
            this.CurrentPageNo--;
        }

        private void GoToNextPage()
        {
            this.CurrentPageNo++;
        }

        /// <summary>
        /// Returns true from page 2 onward, so PrevPage can never move below page 1.
        /// </summary>
        private bool CanGoToPreviousPage()
        {
            if (this.CurrentPageNo > 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true while a later page exists. For example, with PageCount 3 the command is
        /// enabled on pages 1 and 2.
        /// </summary>
        private bool CanGoToNextPage()
        {
            if (this.CurrentPageNo < this.PageCount)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Setting this JSON text reparses the module and parameter map. The module list and the
        /// entries are refreshed only when the map is non-null and non-empty, so an empty object
        /// leaves the previous modules in place.
        /// </summary>
        public string SchematicParamList
        {
            get => this.schematicParamList;
            set
            {
                if (value != this.schematicParamList)
                {
                    this.schematicParamList = value;
                    // The JSON shape must be an object of module names whose values are objects of
                    // parameter names mapped to IPATParameterProperties.
                    this.schematicParametersList = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, IPATParameterProperties>>>(this.schematicParamList);
                    if (this.schematicParametersList != null && this.schematicParametersList.Count != 0)
                    {
                        this.UpdateModuleList();
                        this.UpdateEntriesOfOtherChangedParameters();
                    }
                }
            }
        }

        /// <summary>
        /// Updates the Module List in the maximized window depending on the parameters available in the IC.
        /// </summary>
        private void UpdateModuleList()
        {
            // Rebuilds the shared module list in place. Entries hold this same instance, so
            // clearing and refilling it updates every module picker without reassigning anything.
            this.moduleList.Clear();
            // Index 0 is always the empty string, which means no module. Entries whose module
            // disappears are reset to this slot.
            this.moduleList.Add(string.Empty);
            foreach (var module in this.schematicParametersList.Keys)
            {
                this.moduleList.Add(module);
            }
        }

        /// <summary>
        /// Updates the Entries for the parameter changes from Schematic.
        /// </summary>
        private void UpdateEntriesOfOtherChangedParameters()
        {
            // Reconciles each entry with the new parameter map. An entry whose module and
            // parameter still exist keeps its selection and takes the new address. An entry whose
            // module or parameter is gone is reset to no module, with address and value 0. Entries
            // with no module selected are left unchanged.
            foreach (var item in this.TableEntries)
            {
                // Every entry receives the same list and map instances, so later in-place changes
                // reach all entries.
                item.ModuleList = this.moduleList;
                item.UpdatedParametersList = this.schematicParametersList;
                // A module that is absent from the rebuilt list means the schematic no longer
                // provides it. The entry is therefore cleared before any parameter lookup, which
                // would otherwise fail on the missing key.
                if (!this.moduleList.Contains(item.SelectedModule))
                {
                    item.SelectedModule = this.moduleList[0];
                    item.SelectedModuleParam = string.Empty;
                    item.ParamAddress = 0;
                    item.ParamValue = 0;
                    continue;
                }
                else
                {
                    if (!string.IsNullOrEmpty(item.SelectedModule))
                    {
                        // The address is refreshed because the schematic may have moved the
                        // parameter. For example, a module "Gain" whose parameter now reports
                        // Address 0x120 moves the entry's ParamAddress to 0x120 while
                        // SelectedModuleParam stays the same.
                        if (this.schematicParametersList[item.SelectedModule].ContainsKey(item.SelectedModuleParam))
                        {
                            item.ParamAddress = this.schematicParametersList[item.SelectedModule][item.SelectedModuleParam].Address;
                        }
                        else
                        {
                            item.SelectedModule = this.moduleList[0];
                            item.SelectedModuleParam = string.Empty;
                            item.ParamAddress = 0;
                            item.ParamValue = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is the JSON form of the table written by ApplyChangesImpl. Its change notification
        /// lets the host persist it.
        /// </summary>
        public string SerializedEntries
        {
            get => this.serializedEntries;
            set
            {
                if (value != this.serializedEntries)
                {
                    this.serializedEntries = value;
                    this.RaisePropertyChanged(nameof(this.SerializedEntries));
                }
            }
        }

        /// <summary>
        /// Resizing runs in a fixed order: store the length, recompute PageCount, add or remove
        /// entries, notify, clamp CurrentPageNo, and render. PageCount must be updated before the
        /// clamp, because the CurrentPageNo setter rejects values above PageCount.
        /// </summary>
        public int TableLength
        {
            get => this.tableLength;
            set
            {
                if (this.tableLength != value)
                {
                    // Values outside MinTableLength..MaxTableLength are ignored, so the field
                    // keeps its old value and no notification is raised.
                    if (value >= MinTableLength && value <= MaxTableLength)
                    {
                        this.tableLength = value;
                        // This is the number of pages rounded up. For example, 12 entries give 12
                        // / 5 = 2 full pages plus a remainder of 2, so r = 1 and PageCount = 3,
                        // while 10 entries give exactly 2.
                        int pageCnt = value / this.fixedPageEntryCount;
                        int r = value % this.fixedPageEntryCount == 0 ? 0 : 1;
                        this.PageCount = pageCnt + r;
                        // This adds entries or removes them from the end. An empty TableEntries is
                        // left untouched, so the first entries must come from HelperDeSerialize.
                        this.ModifyTableEntries(this.TableLength);
                        this.RaisePropertyChanged(nameof(this.TableLength));
                        // If the table shrank past the current page, for example from page 4 to a
                        // PageCount of 2, the view moves to the last page that still exists.
                        if (this.CurrentPageNo > this.PageCount)
                        {
                            this.CurrentPageNo = this.PageCount;
                        }

                        this.RenderTableEntries(this.CurrentPageNo);
                    }
                }
            }
        }

        /// <summary>
        /// Only values up to PageCount are accepted. A change re-renders RenderEntries before it
        /// notifies, so bindings see the new page already filled.
        /// </summary>
        public int CurrentPageNo
        {
            get => this.currentPageNo;

            set
            {
                if (this.currentPageNo != value && value <= this.PageCount && this.TableEntries != null && this.TableEntries.Count >= 0)
                {
                    this.currentPageNo = value;
                    this.RenderTableEntries(this.CurrentPageNo);
                    this.RaisePropertyChanged(nameof(this.CurrentPageNo));
                }
            }
        }

        public int PageCount
        {
            get => this.pageCount;
            set
            {
                if (this.pageCount != value)
                {
                    this.pageCount = value;
                    this.RaisePropertyChanged(nameof(this.PageCount));
                }
            }
        }

        /// <summary>
        /// While TableLength is 0 any value is stored. After that, a value must lie in
        /// BaseAddress..BaseAddress+TableLength-1, so with BaseAddress 100 and length 5 only 100 to
        /// 104 are accepted, and other values are dropped without notice.
        /// </summary>
        public int IPATStartAddress
        {
            get => this.ipatStartAddress;
            set
            {
                if (this.TableLength != 0)
                {
                    if (value != this.ipatStartAddress && value < this.BaseAddress + this.TableLength && value >= this.BaseAddress)
                    {
                        this.ipatStartAddress = value;
                        this.RaisePropertyChanged(nameof(this.IPATStartAddress));
                    }
                }
                else
                {
                    this.ipatStartAddress = value;
                    this.RaisePropertyChanged(nameof(this.IPATStartAddress));
                }
            }
        }

        /// <summary>
        /// Once a table length exists, the count must be between 1 and TableLength. Values outside
        /// that range are ignored without notice. While TableLength is 0 any value is stored.
        /// </summary>
        public int NoOfTriggerLoads
        {
            get => this.noOfTriggerLoads;
            set
            {
                if (this.TableLength != 0)
                {
                    if (value <= this.TableLength && value >= MinLoadCount && this.noOfTriggerLoads != value)
                    {
                        this.noOfTriggerLoads = value;
                        this.RaisePropertyChanged(nameof(this.NoOfTriggerLoads));
                    }
                }
                else
                {
                    this.noOfTriggerLoads = value;
                    this.RaisePropertyChanged(nameof(this.NoOfTriggerLoads));
                }
            }
        }

        /// <summary>
        /// The setter raises no notification and does not re-address existing entries. Addresses
        /// already given to entries keep the old base until DefragmentEntries reassigns them.
        /// </summary>
        public int BaseAddress
        {
            get => this.fixedAddress;

            set
            {
                this.fixedAddress = value;
            }
        }

        /// <summary>
        /// Called once from the constructor after the collections and locks exist. It sets the
        /// trigger count, a five-entry length that yields one page, and page 1. It then registers
        /// the three table-related collections for cross-thread binding.
        /// </summary>
        public void InitializeFixedAddrTable()
        {
            // This runs while TableLength is still 0, so the value is stored without a range
            // check.
            this.NoOfTriggerLoads = 1;
            // Going from 0 to 5 gives PageCount 1. Because TableEntries is still empty at this
            // point, ModifyTableEntries adds nothing.
            this.TableLength = 5;
            this.CurrentPageNo = 1;
            this.PageCount = 1;
            // Synchronization is tied to the collection instance that exists now. Instances
            // assigned later by HelperDeSerialize or DefragmentEntries are not registered here.
            BindingOperations.EnableCollectionSynchronization(this.TableEntries, this.tableEntriesCollectionLock);
            BindingOperations.EnableCollectionSynchronization(this.RenderEntries, this.renderCollectionLock);
            BindingOperations.EnableCollectionSynchronization(this.moduleList, this.moduleListCollectionLock);
        }

        /// <summary>
        /// Creates a blank entry whose address is BaseAddress plus the current entry count, so
        /// entries appended in order get consecutive addresses. The caller supplies the page
        /// number. The entry starts with no module, value 0 and the first format in
        /// ParamFormatList.
        /// </summary>
        public IPATEntry CreateNewIPATEntry(int pageNo)
        {
            var entry = new IPATEntry
            {
                IPATAddress = this.BaseAddress + this.TableEntries.Count,
                ReadEn = false,
                WriteClicked = false,
                ParamValue = 0,
                ReadClicked = false,
                SelectedFormat = IPATEntry.ParamFormatList[0],
                PageNo = pageNo,
                ModuleList = this.moduleList,
                SelectedModule = string.Empty,
                SelectedModuleParam = ""
            };
            // The parameter map is attached only if a schematic list has already been parsed.
            // Otherwise UpdateEntriesOfOtherChangedParameters supplies it later.
            if (this.schematicParametersList != null)
            {
                entry.UpdatedParametersList = this.schematicParametersList;
            }

            // With this handler attached, any later edit to the entry sets SaveRequired.
            entry.PropertyChanged += this.OnEntryPropertyChanged;
            return entry;
        }

        /// <summary>
        /// Method triggered on the property changed of an entry.
        /// </summary>
        /// <param name="sender">The object triggering the OnPropertyChanged.</param>
        /// <param name="e">PropertyChangedEventArgs including the name of the property changed.</param>
        private void OnEntryPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every entry property change except ReadClicked marks the table as needing a save,
            // which enables ApplyChanges. Read clicks alone therefore do not count as an edit.
            if (sender is IPATEntry && e.PropertyName != nameof(IPATEntry.ReadClicked))
            {
                this.SaveRequired = true;
            }
        }

        /// <summary>
        /// Grows or shrinks a non-empty table to tableSize. New entries are appended with the next
        /// addresses and their computed page, removals come off the end, and either change sets
        /// SaveRequired. An empty table and an unchanged size do nothing.
        /// </summary>
        public void ModifyTableEntries(int tableSize)
        {
            if (this.TableEntries != null && this.TableEntries.Count != 0)
            {
                if (tableSize > this.TableEntries.Count)
                {
                    while (tableSize > this.TableEntries.Count)
                    {
                        int count = this.TableEntries.Count + 1;
                        // The page is the 1-based position rounded up to whole pages. Position 6
                        // gives 6 / 5 = 1 plus r = 1, which is page 2, and position 10 gives 2
                        // plus r = 0, which is also page 2.
                        int r = count % this.fixedPageEntryCount == 0 ? 0 : 1;
                        int pageNo = count / this.fixedPageEntryCount + r;
                        this.TableEntries.Add(this.CreateNewIPATEntry(pageNo));
                    }

                    // The method returns here so that a grown table never reaches the shrink check
                    // below.
                    this.SaveRequired = true;
                    return;
                }

                if (tableSize < this.TableEntries.Count)
                {
                    // Only the tail is trimmed, so the addresses of the remaining entries stay
                    // contiguous from BaseAddress.
                    while (tableSize < this.TableEntries.Count)
                    {
                        this.TableEntries.RemoveAt(this.TableEntries.Count - 1);
                    }

                    this.SaveRequired = true;
                }
            }
        }

        /// <summary>
        /// Replaces the contents of RenderEntries with the entries whose PageNo matches
        /// selectedPageNo, kept in table order. An empty or null table leaves RenderEntries as it
        /// is.
        /// </summary>
        public void RenderTableEntries(int selectedPageNo)
        {
            if (this.TableEntries != null && this.TableEntries.Count != 0)
            {
                // RenderEntries is cleared in place rather than replaced, so the instance bound by
                // the view stays the same.
                this.RenderEntries.Clear();
                foreach (var entry in this.TableEntries)
                {
                    if (entry.PageNo == selectedPageNo)
                    {
                        this.RenderEntries.Add(entry);
                        // Attaching here also covers entries that were deserialized from JSON and
                        // were never created through CreateNewIPATEntry.
                        entry.PropertyChanged += this.OnEntryPropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Serializes the object to string representation.
        /// </summary>
        public string HelperSerialize(object serializableItem)
        {
            // Any exception during serialization yields an empty string. When that empty string is
            // passed back to HelperDeSerialize, it produces a page of fresh entries instead of the
            // saved table.
            try
            {
                return JsonConvert.SerializeObject(serializableItem, this.settings);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Deserialize the object from a string.
        /// </summary>
        /// <param name="deserializableItem">
        /// Stringified object to deserialize.
        /// </param>
        public void HelperDeSerialize(string deserializableItem)
        {
            // Empty or null text appends fixedPageEntryCount blank entries to the existing table
            // and shows page 1. Other text replaces the table with the deserialized entries and
            // shows the current page. All exceptions are swallowed.
            try
            {
                if (string.IsNullOrEmpty(deserializableItem))
                {
                    // These entries are appended without clearing the table, and they take
                    // CurrentPageNo as their page, which is 1 right after construction.
                    for (int i = 0; i < this.fixedPageEntryCount; i++)
                    {
                        this.TableEntries.Add(this.CreateNewIPATEntry(this.CurrentPageNo));
                    }

                    this.RenderTableEntries(1);
                }
                else
                {
                    // The old collection is cleared before deserializing. If DeserializeObject
                    // then throws, the exception is swallowed and the table is left empty.
                    this.TableEntries.Clear();
                    // This assigns a new collection instance. Anything holding the old instance
                    // keeps seeing the now empty list.
                    this.TableEntries = JsonConvert.DeserializeObject<Collection<IPATEntry>>(deserializableItem);
                    this.RenderTableEntries(this.CurrentPageNo);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Method to delete fragmented entry in the middle of the table.
        /// </summary>
        public void DefragmentEntries()
        {
            // Compacts the table. Entries that have both a module and a parameter are kept in
            // order and given addresses and pages from BaseAddress. Blank entries are added until
            // at least one page exists, and then the length is synchronised and page 1 is shown.
            if (this.TableEntries != null && this.TableEntries.Count != 0)
            {
                ObservableCollection<IPATEntry> tempEntries = new ObservableCollection<IPATEntry>();
                for (int i = 0; i < this.TableEntries.Count; i++)
                {
                    // An entry counts as used only when both selections are non-empty, so an entry
                    // with a module but no parameter is dropped.
                    if (!string.IsNullOrEmpty(this.TableEntries[i].SelectedModule) && !string.IsNullOrEmpty(this.TableEntries[i].SelectedModuleParam))
                    {
                        tempEntries.Add(this.TableEntries[i]);
                    }
                }

                int curIndex = 0;
                foreach (var entry in tempEntries)
                {
                    // The addresses are rewritten densely. Used entries at indices 0, 3 and 7, for
                    // example, become BaseAddress+0, +1 and +2, all on page 1.
                    entry.IPATAddress = this.BaseAddress + curIndex;
                    int i = curIndex + 1;
                    // This is the same rounded-up page formula as in ModifyTableEntries, applied
                    // to the new 1-based position.
                    int r = i % this.fixedPageEntryCount == 0 ? 0 : 1;
                    entry.PageNo = i / this.fixedPageEntryCount + r;
                    curIndex++;
                }

                // The old collection is emptied before the compacted one takes its place.
                this.TableEntries.Clear();
                this.TableEntries = tempEntries;

                // The table is padded to one full page. CreateNewIPATEntry takes the address from
                // the growing count, so the padding continues the dense addresses. Page 1 is
                // correct for the padding because it only occurs while there are fewer than five
                // entries.
                for (;;)
                {
                    if (this.TableEntries.Count >= this.fixedPageEntryCount)
                    {
                        break;
                    }

                    this.TableEntries.Add(this.CreateNewIPATEntry(1));
                }

                // If the compacted count equals the old TableLength, the setter does nothing, so
                // PageCount is not recomputed in that case.
                this.TableLength = this.TableEntries.Count;
                this.RenderTableEntries(1);
            }
        }

        /// <summary>
        /// Sends up to NoOfTriggerLoads consecutive entries starting at index, cut off at the end
        /// of the table. For example, index 3 with 4 loads on a 5-entry table sends entries 3 and
        /// 4.
        /// </summary>
        internal void ReadPageEntries(int index)
        {
            var entries = new Collection<IPATEntry>();
            for (int i = index; i < Math.Min(index + this.NoOfTriggerLoads, this.TableEntries.Count); i++)
            {
                entries.Add(this.TableEntries[i]);
            }

            this.RequestReadEntries(entries);
        }

        /// <summary>
        /// Builds MemWrite parameters for each given entry's value and then two trigger words, the
        /// start address and the load count. The whole list goes out through IPATReadWrite, with
        /// the trigger words last.
        /// </summary>
        internal void RequestReadEntries(Collection<IPATEntry> tableEntries)
        {
            var rwList = new List<IParameter>();

            // The defaults come from the current trigger settings and are overridden below when
            // exactly one entry is sent.
            int iPatStartAddress = this.IPATStartAddress;
            int numOfLoads = this.NoOfTriggerLoads;
            foreach (var entry in tableEntries)
            {
                double value = entry.ParamValue;
                string format = entry.SelectedFormat;
                // The offset from BaseAddress forms the parameter name suffix. For example, an
                // entry at BaseAddress+3 is named TableEntriesName followed by 3.
                int relativeAddrNo = entry.IPATAddress - this.BaseAddress;

                // In the first format the value is clamped to 2^7 - 2^-24, which equals
                // int.MaxValue × 2^-24, the largest value whose 24-fractional-bit form fits in 32
                // bits. For example, 200 is sent as about 127.99999994.
                if (format == IPATEntry.ParamFormatList[0] && value >= 128)
                {
                    value = Math.Pow(2, 7) - Math.Pow(2, -24);
                }

                // The first format uses a target-defined data format, and every other format uses
                // hexadecimal. RequestReadEntry and UpdateReadValue follow the same split.
                IParameter rwParam = new NumericParameter
                {
                    Value = value,
                    Name = $"{Sigma300CoreTypes.TableEntriesName}{relativeAddrNo}",
                    Address = (uint)entry.IPATAddress,
                    DataFormat = format == IPATEntry.ParamFormatList[0] ? EDataFormat.TargetDefined : EDataFormat.Hexadecimal,
                    Mode = EPackageMode.MemWrite
                };
                rwList.Add(rwParam);
            }

            // Update LoadNum and StartAddress
            if (tableEntries.Count == 1)
            {
                // A single-entry send triggers just that entry, whatever IPATStartAddress and
                // NoOfTriggerLoads hold.
                iPatStartAddress = tableEntries[0].IPATAddress;
                numOfLoads = 1;
            }

            // The start address is written to the word two below BaseAddress, and the load count
            // goes to the word directly below it, so BaseAddress must be at least 2.
            IParameter iPatStartAddrParam = new NumericParameter
            {
                Value = (uint)iPatStartAddress,
                Name = TriggerParameters.StartAddr,
                Address = (uint)(this.BaseAddress - 2),
                DataFormat = EDataFormat.Hexadecimal,
                Mode = EPackageMode.MemWrite
            };
            IParameter iPatNumOfLoadParam = new NumericParameter
            {
                Value = numOfLoads,
                Name = TriggerParameters.LoadNum,
                Address = (uint)(this.BaseAddress - 1),
                DataFormat = EDataFormat.Hexadecimal,
                Mode = EPackageMode.MemWrite
            };

            rwList.Add(iPatStartAddrParam);
            rwList.Add(iPatNumOfLoadParam);
            var rw = new ReadWriteEventArgs(rwList);
            this.IPATReadWrite(this, rw);
        }

        /// <summary>
        /// Sends one ReadRequest for the given entry with no value. UpdateReadValue matches the
        /// reply to an entry through ReadIndex, not through this entry reference.
        /// </summary>
        internal void RequestReadEntry(IPATEntry tableEntries)
        {
            var rwList = new List<IParameter>();

            int relativeAddrNo = tableEntries.IPATAddress - this.BaseAddress;
            string format = tableEntries.SelectedFormat;
            IParameter rwParam = new NumericParameter
            {
                Name = $"{Sigma300CoreTypes.TableEntriesName}{relativeAddrNo}",
                Address = (uint)tableEntries.IPATAddress,
                DataFormat = format == IPATEntry.ParamFormatList[0] ? EDataFormat.TargetDefined : EDataFormat.Hexadecimal,
                Mode = EPackageMode.ReadRequest
            };
            rwList.Add(rwParam);

            var rw = new ReadWriteEventArgs(rwList);
            this.IPATReadWrite(this, rw);
        }

        public string FrameworkSelection
        {
            get => this.frameworkSelection;
            set
            {
                if (this.frameworkSelection != value)
                {
                    this.frameworkSelection = value;
                    this.RaisePropertyChanged(nameof(this.FrameworkSelection));
                }
            }
        }

        public List<string> FrameworkSelectionList
        {
            get => this.frameworkSelectionList;
            set => this.frameworkSelectionList = value;
        }

        public string FrameworkASMCode
        {
            get => this.frameworkASMCode;
            set
            {
                if (this.frameworkASMCode != value)
                {
                    this.frameworkASMCode = value;
                    this.RaisePropertyChanged(nameof(this.FrameworkASMCode));
                }
            }
        }

        /// <summary>
        /// This flag and the next several are plain notifying flags with no equality check. Each
        /// assignment raises PropertyChanged even when the value is unchanged.
        /// </summary>
        public bool DisableRegisterDownload
        {
            get => this.disableRegisterDownload;
            set
            {
                this.disableRegisterDownload = value;
                this.RaisePropertyChanged(nameof(this.DisableRegisterDownload));
            }
        }

        public bool DisablePLLReset
        {
            get => this.disablePLLReset;
            set
            {
                this.disablePLLReset = value;
                this.RaisePropertyChanged(nameof(this.DisablePLLReset));
            }
        }

        public bool EnMallocFreeBP
        {
            get => this.enMallocFreeBP;
            set
            {
                this.enMallocFreeBP = value;
                this.RaisePropertyChanged(nameof(this.EnMallocFreeBP));
            }
        }

        public bool EnClearUnusedMem
        {
            get => this.clearUnusedMemory;
            set
            {
                this.clearUnusedMemory = value;
                this.RaisePropertyChanged(nameof(this.EnClearUnusedMem));
            }
        }

        public bool EnCaptureMemDetails
        {
            get => this.captureMemDetails;
            set
            {
                this.captureMemDetails = value;
                this.RaisePropertyChanged(nameof(this.EnCaptureMemDetails));
            }
        }

        /// <summary>
        /// This flag also drives MonitorOverrunTabVisibility, so the overrun tab is Visible when it
        /// is true and Collapsed when it is false. EnableChecksum, EnableVariantEditor and
        /// EnableIPAT follow the same pattern for their own tabs.
        /// </summary>
        public bool EnOverrunMonitor
        {
            get => this.overrun;
            set
            {
                this.overrun = value;
                if (this.overrun)
                {
                    this.MonitorOverrunTabVisibility = Visibility.Visible;
                }
                else
                {
                    this.MonitorOverrunTabVisibility = Visibility.Collapsed;
                }

                this.RaisePropertyChanged(nameof(this.EnOverrunMonitor));
            }
        }

        public bool EnDMRemvZeroInit
        {
            get => this.doNotInitializeDm;
            set
            {
                this.doNotInitializeDm = value;
                this.RaisePropertyChanged(nameof(this.EnDMRemvZeroInit));
            }
        }

        public bool EnableSchematicVersion
        {
            get => this.enableSchematicVersion;
            set
            {
                this.enableSchematicVersion = value;
                this.RaisePropertyChanged(nameof(this.EnableSchematicVersion));
            }
        }

        public bool EnableChecksum
        {
            get => this.enableChecksum;
            set
            {
                this.enableChecksum = value;
                if (this.enableChecksum)
                {
                    this.CheckSumTabVisibility = Visibility.Visible;
                }
                else
                {
                    this.CheckSumTabVisibility = Visibility.Collapsed;
                }

                this.RaisePropertyChanged(nameof(this.EnableChecksum));
            }
        }

        public bool EnableVariantEditor
        {
            get => this.enableVariantEditor;

            set
            {
                this.enableVariantEditor = value;
                if (this.enableVariantEditor)
                {
                    this.VariantTabVisibility = Visibility.Visible;
                }
                else
                {
                    this.VariantTabVisibility = Visibility.Collapsed;
                }

                this.RaisePropertyChanged(nameof(this.EnableVariantEditor));
            }
        }

        public bool EnableIPAT
        {
            get => this.enableIPAT;
            set
            {
                this.enableIPAT = value;
                if (this.enableIPAT)
                {
                    this.IPATVisibility = Visibility.Visible;
                }
                else
                {
                    this.IPATVisibility = Visibility.Collapsed;
                }

                this.RaisePropertyChanged(nameof(this.EnableIPAT));
            }
        }

        /// <summary>
        /// Fields are assigned directly, so no notifications or setter side effects run, apart from
        /// those of InitializeFixedAddrTable. The locks and the TableEntries and RenderEntries
        /// collections must exist before that call.
        /// </summary>
        public MaximizedViewModel()
        {
            this.pmExpected = Sigma300CoreTypes.FillDashes;
            this.pmActual = Sigma300CoreTypes.FillDashes;
            this.dm0Expected = Sigma300CoreTypes.FillDashes;
            this.dm0Actual = Sigma300CoreTypes.FillDashes;
            this.dm1Expected = Sigma300CoreTypes.FillDashes;
            this.dm1Actual = Sigma300CoreTypes.FillDashes;
            this.pageCount = 1;
            this.currentPageNo = 1;
            this.fixedPageEntryCount = 5;
            // The shared module list starts empty, so entries created before a schematic list
            // arrives have only an empty module list to choose from.
            this.moduleList = new ObservableCollection<string>();
            this.tableEntriesCollectionLock = new object();
            this.renderCollectionLock = new object();
            this.moduleListCollectionLock = new object();
            this.settings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.Auto,
                Formatting = Formatting.Indented
            };
            this.TableEntries = new Collection<IPATEntry>();
            this.RenderEntries = new ObservableCollection<IPATEntry>();
            this.frameworkListCollectionLock = new object();
            this.errorStatusListCollectionLock = new object();
            this.frameworkASMViewerVisibility = Visibility.Collapsed;
            this.maxCycles = Sigma300CoreTypes.FillDashes;
            this.cyclesFree = Sigma300CoreTypes.FillDashes;
            this.cyclesUsed = Sigma300CoreTypes.FillDashes;
            this.frameworkList = new ObservableCollection<string>();
            this.errorStatusList = new ObservableCollection<string>();
            this.variantEditorProtocol = Sigma300CoreTypes.VariantEditorProtocol;
            this.variantEditorSpiMode = Sigma300CoreTypes.VariantEditorSPIMode;
            this.variantEditorMemorySize = 1048576;
            this.variantEditorPageSize = 256;
            this.variantEditorWriteSpeed = 10000;
            this.variantEditorNumAddressBytes = 3;
            this.variantEditorSpiReadInstruction = 3;
            this.variantEditorSelfbootImageStartAddress = Sigma300CoreTypes.VariantEditorSelfbootImageStartAddress;
            this.variantEditorSelfbootImageEndAddress = Sigma300CoreTypes.VariantEditorSelfbootImageEndAddress;
            this.variantEditorAutoCalculateAddresses = true;
            this.variantEditorEnableVariantParamCopy = true;
            this.modesCollectionLock = new object();
            this.refSequenceCollectionLock = new object();
            this.variantEditorRefSequence = new ObservableCollection<Sequence>();
            this.variantEditorModes = new ObservableCollection<Mode>();
            // GPIO6 and GPIO7 default to true through their fields, which adds no dictionary
            // entries. Until they are set through their properties, CheckGPIOsSelected does not
            // count them.
            this.gPIO6 = true;
            this.gPIO7 = true;
            this.variantEditorGPIOSelDictionary = new Dictionary<string, bool>();
            this.variantEditorIsCompileUsingVariantCode = true;

            // From here the checksum, overrun and variant tabs are still Visible, the default
            // Visibility value, because their flags have not been assigned through the setters.
            this.InitializeFixedAddrTable();
            // The remaining lists are registered for cross-thread binding. FrameworkList and
            // ErrorStatusList are later replaced by new instances, which are not registered.
            BindingOperations.EnableCollectionSynchronization(this.FrameworkList, this.frameworkListCollectionLock);
            BindingOperations.EnableCollectionSynchronization(this.ErrorStatusList, this.errorStatusListCollectionLock);
            BindingOperations.EnableCollectionSynchronization(this.VariantEditorModes, this.modesCollectionLock);
            BindingOperations.EnableCollectionSynchronization(this.VariantEditorRefSequence, this.refSequenceCollectionLock);
        }

        /// <summary>
        /// Applies a plugin property by name through its public setter, so side effects run, for
        /// example TableLength resizing the table. An unknown name is ignored. If two properties
        /// shared a name, SingleOrDefault would throw.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyObj)
        {
            // Get the property to update and configure its value from plugin properties
            PropertyInfo propInfo = this.GetType().GetProperties().SingleOrDefault(
                x => x.Name == objectNameToUpdate);
            if (propInfo != null)
            {
                // Int properties are converted with Convert.ToInt32 using the current culture, so
                // numeric strings or other numeric types are accepted. Text that is not numeric
                // throws.
                if (propInfo.PropertyType == typeof(int))
                {
                    propInfo.SetValue(this, Convert.ToInt32(pluginPropertyObj, CultureInfo.CurrentCulture));
                }
                else
                {
                    // Every other property takes the object as is, so it must already have the
                    // property's type, or SetValue throws.
                    propInfo.SetValue(this, pluginPropertyObj);
                }
            }
        }

        /// <summary>
        /// Decodes replies by their Name into display properties: checksum strings, overrun status
        /// per framework, cycle counts, and the value of the IPAT entry selected by ReadIndex.
        /// Names that match no case are skipped.
        /// </summary>
        public void UpdateReadValue(System.Collections.Generic.ICollection<object> readPacks)
        {
            var dataValues = new Collection<DataResult>();
            foreach (var pack in readPacks)
            {
                // Each pack must be a DataResult. Any other object becomes null here and fails
                // when its Name is read below.
                var dataResult = pack as DataResult;
                dataValues.Add(dataResult);
            }

            foreach (var dataValue in dataValues)
            {
                if (dataValue.Name == Sigma300CoreTypes.ReadCheckSum)
                {
                    int k = 0;
                    // The bytes go in order into a 16-byte buffer, so the reply must carry at most
                    // 16 bytes.
                    byte[] b = new byte[16];
                    foreach (var element in dataValue.Data)
                    {
                        b[k++] = (byte)element;
                    }

                    int start = 0;
                    // Each 4-byte slice becomes an uppercase hex string without dashes. PM uses
                    // bytes 0 to 3, DM0 bytes 4 to 7 and DM1 bytes 8 to 11, so the bytes 12, 34,
                    // AB and CD in hex read "1234ABCD".
                    this.PmActual = BitConverter.ToString(b, start, 4);
                    this.PmActual = this.PmActual.Replace("-", string.Empty);
                    start = 0 + 4;
                    this.Dm0Actual = BitConverter.ToString(b, start, 4);
                    this.Dm0Actual = this.Dm0Actual.Replace("-", string.Empty);
                    start = 4 + 4;
                    this.Dm1Actual = BitConverter.ToString(b, start, 4);
                    this.Dm1Actual = this.Dm1Actual.Replace("-", string.Empty);
                }
                else if (dataValue.Name == Sigma300CoreTypes.OverrunCodeAddrParam)
                {
                    // The four reply bytes are stored in reverse order, so BitConverter, which
                    // reads little-endian on the usual platforms, decodes them as a big-endian
                    // word.
                    byte[] b = new byte[4];
                    int j = 3;

                    // byte order are not causing any problems for dsp load, but uC will have a problem.
                    for (int i = 0; i < 4; i++)
                    {
                        b[j] = dataValue.Data[i];
                        j--;
                    }

                    // Bit i of the status word belongs to framework i. For example, bytes 00 00 00
                    // 05 give 5, so with three frameworks bits 0 and 2 are set.
                    int statusVal = BitConverter.ToInt32(b, 0);
                    int nFrameWorks = this.FrameWorkList.Count;
                    int comparator = 0;
                    this.ErrorStatusList = new ObservableCollection<string>();
                    // The list has one entry per framework, giving InterruptStatus when the bit is
                    // set and OverrunStatusOK otherwise. With the example value 5 and three
                    // frameworks this produces Interrupt, OK, Interrupt.
                    for (int i = 0; i < nFrameWorks; i++)
                    {
                        comparator = 1 << i;
                        if ((statusVal & comparator) != 0)
                        {
                            this.ErrorStatusList.Add(Sigma300CoreTypes.InterruptStatus);
                        }
                        else
                        {
                            this.ErrorStatusList.Add(Sigma300CoreTypes.OverrunStatusOK);
                        }
                    }
                }
                else if (dataValue.Name == Sigma300CoreTypes.FrameworkCyclesUsed)
                {
                    // Only two reply bytes are used, and they are reversed into the low half of
                    // the buffer, which makes a 16-bit big-endian value. For example, bytes 01 2C
                    // become 2C 01 00 00, which is 300.
                    byte[] b = new byte[4];
                    int j = 1;
                    for (int i = 0; i < 2; i++)
                    {
                        b[j] = dataValue.Data[i];
                        j--;
                    }

                    int usedVal = BitConverter.ToInt32(b, 0);
                    this.CyclesUsed = usedVal.ToString(CultureInfo.CurrentCulture);
                    // Free cycles are MaxCycles minus the used value. MaxCycles must therefore
                    // hold integer text by now, or Convert.ToInt32 throws.
                    this.CyclesFree = (Convert.ToInt32(this.MaxCycles, CultureInfo.CurrentCulture) - usedVal).ToString(CultureInfo.CurrentCulture);
                }
                else if (dataValue.Name.Contains(Sigma300CoreTypes.IPATParametersQuery) && this.TableEntries != null && this.TableEntries.Count != 0 && !string.IsNullOrEmpty(this.TableEntries[this.ReadIndex].SelectedModule))
                {
                    // The reply bytes are stored in reverse from index 3 down, so the reply must
                    // carry at most four bytes. A shorter reply leaves the low bytes at zero.
                    byte[] b = new byte[4];
                    int j = 3;

                    // byte order are not causing any problems for dsp load, but uC will have a problem.
                    foreach (var element in dataValue.Data)
                    {
                        b[j] = element;
                        j--;
                    }

                    double dataValueDouble;
                    if (this.TableEntries[this.ReadIndex].SelectedFormat == IPATEntry.ParamFormatList[0])
                    {
                        // The first format is a signed fixed-point value with 24 fractional bits.
                        // For example, 0x01000000 is 16777216 × 2^-24, which gives 1.0.
                        dataValueDouble = BitConverter.ToInt32(b, 0) * Math.Pow(2, -24);
                    }
                    else
                    {
                        dataValueDouble = BitConverter.ToInt32(b, 0);
                    }

                    // The value is rounded to six decimals before it is stored. The assignment
                    // raises the entry's PropertyChanged, so it counts as an edit and sets
                    // SaveRequired.
                    this.TableEntries[this.ReadIndex].ParamValue = Math.Round(dataValueDouble, 6);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A null name, as passed by ReadSrumPacks, is the WPF convention for telling bindings that
        /// all properties may have changed.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public Visibility CheckSumTabVisibility
        {
            get => this.checkSumTabVisibility;
            set
            {
                this.checkSumTabVisibility = value;
                this.RaisePropertyChanged(nameof(this.CheckSumTabVisibility));
            }
        }

        public Visibility MonitorOverrunTabVisibility
        {
            get => this.monitorOverrunTabVisibility;
            set
            {
                this.monitorOverrunTabVisibility = value;
                this.RaisePropertyChanged(nameof(this.MonitorOverrunTabVisibility));
            }
        }

        public Visibility FrameworkASMViewerVisibility
        {
            get => this.frameworkASMViewerVisibility;
            set
            {
                this.frameworkASMViewerVisibility = value;
                this.RaisePropertyChanged(nameof(this.FrameworkASMViewerVisibility));
            }
        }

        public Visibility IPATVisibility
        {
            get => this.ipatVisibility;
            set
            {
                this.ipatVisibility = value;
                this.RaisePropertyChanged(nameof(this.IPATVisibility));
            }
        }

        public Visibility VariantTabVisibility
        {
            get => this.variantTabVisibility;
            set
            {
                this.variantTabVisibility = value;
                this.RaisePropertyChanged(nameof(this.VariantTabVisibility));
            }
        }

        /// <summary>
        /// Assigning this list also rebuilds FrameworkList as a new observable copy and notifies.
        /// Its count sets how many status bits UpdateReadValue decodes. A null value stores null
        /// and leaves FrameworkList unchanged.
        /// </summary>
        public List<string> FrameWorkList
        {
            get => this.frameWorkList;
            set
            {
                this.frameWorkList = value;
                if (value != null)
                {
                    this.FrameworkList = new ObservableCollection<string>();
                    foreach (var item in value)
                    {
                        this.FrameworkList.Add(item);
                    }

                    this.RaisePropertyChanged(nameof(this.FrameworkList));
                }
            }
        }

        /// <summary>
        /// The items are copied into a new list, so later changes to the caller's list are not
        /// seen. A null value throws when it is enumerated.
        /// </summary>
        public List<string> OverrunErrorCounterVariables
        {
            get => this.overrunErrorCounterVariables;
            set
            {
                this.overrunErrorCounterVariables = new List<string>();
                foreach (var item in value)
                {
                    this.overrunErrorCounterVariables.Add(item);
                }
            }
        }

        /// <summary>
        /// These addresses must line up by index with OverrunErrorCounterVariables, and the list
        /// must be at least as long, because WriteZeros pairs them by position.
        /// </summary>
        public List<int> OverrunErrorCounterAddr
        {
            get => this.overrunErrorCounterAddr;
            set
            {
                this.overrunErrorCounterAddr = new List<int>();
                foreach (var item in value)
                {
                    this.overrunErrorCounterAddr.Add(item);
                }
            }
        }

        public ObservableCollection<string> FrameworkList
        {
            get => this.frameworkList;
            set => this.frameworkList = value;
        }

        public ObservableCollection<string> ErrorStatusList
        {
            get => this.errorStatusList;
            set => this.errorStatusList = value;
        }

        /// <summary>
        /// When true, ReadSrumPacks also requests the overrun status word at OverrunCodeAddr.
        /// </summary>
        public bool IsOverrunCodeEn
        {
            get => this.isOverrunCodeEn;
            set => this.isOverrunCodeEn = value;
        }

        public int OverrunCodeAddr
        {
            get => this.overrunCodeAddr;
            set => this.overrunCodeAddr = value;
        }

        /// <summary>
        /// A new command is created on every get, and it can always execute.
        /// </summary>
        public ICommand ReadStat
        {
            get
            {
                this.readStat = new RelayCommand(param => this.ReadSrumPacks(), param => true);
                return this.readStat;
            }
        }

        public ICommand ClearStat
        {
            get
            {
                this.clearStat = new RelayCommand(param => this.WriteZeros(), param => true);
                return this.clearStat;
            }
        }

        /// <summary>
        /// This must be integer text for the cycles branch of UpdateReadValue, which subtracts the
        /// used cycles from it.
        /// </summary>
        public string MaxCycles
        {
            get => this.maxCycles;
            set
            {
                if (value != this.maxCycles)
                {
                    this.maxCycles = value;
                    this.RaisePropertyChanged(nameof(this.MaxCycles));
                }
            }
        }

        public string CyclesUsed
        {
            get => this.cyclesUsed;
            set
            {
                if (value != this.cyclesUsed)
                {
                    this.cyclesUsed = value;
                    this.RaisePropertyChanged(nameof(this.CyclesUsed));
                }
            }
        }

        public string CyclesFree
        {
            get => this.cyclesFree;
            set
            {
                if (value != this.cyclesFree)
                {
                    this.cyclesFree = value;
                    this.RaisePropertyChanged(nameof(this.CyclesFree));
                }
            }
        }

        /// <summary>
        /// Builds a reset batch. When exactly one framework exists, it writes bytes 0 0 0 1 to a
        /// fixed address. It also writes four zero bytes to each counter variable's address and to
        /// OverrunCodeAddr.
        /// </summary>
        private void WriteZeros()
        {
            var rwList = new Collection<DataResult>();
            DataResult data = null;

            // This item is only sent when counter variables exist, because ReadWrite is raised
            // only inside the block below. With no counter variables nothing is sent.
            if (this.FrameworkList != null && this.FrameworkList.Count == 1)
            {
                byte[] b = new byte[] { 0, 0, 0, 1 };
                data = new DataResult
                {
                    Name = Sigma300CoreTypes.OverrunCodeAddrParam,
                    Address = 62562,
                    DataFormat = EDataFormat.Hexadecimal,
                    Mode = EPackageMode.MemWrite,
                    RegisterByteLength = 4,
                    AddressByteLength = 2,
                    PayloadType = EPayloadType.Data
                };
                foreach (var item in b)
                {
                    data.Data.Add(item);
                }

                data.Values.Add(1);
                rwList.Add(data);
            }

            // With no counter variables the method ends without raising ReadWrite.
            if (this.OverrunErrorCounterVariables != null && this.OverrunErrorCounterVariables.Count != 0)
            {
                byte[] b = new byte[4]; // 32 bit fw counter
                for (int i = 0; i < this.OverrunErrorCounterVariables.Count; i++)
                {
                    // Each counter uses the address at the same index in OverrunErrorCounterAddr,
                    // written as four zero bytes in hexadecimal with a value of 0.
                    data = new DataResult
                    {
                        Name = this.OverrunErrorCounterVariables[i],
                        Address = (uint)this.OverrunErrorCounterAddr[i],
                        DataFormat = EDataFormat.Hexadecimal,
                        Mode = EPackageMode.MemWrite,
                        RegisterByteLength = 4,
                        AddressByteLength = 2,
                        PayloadType = EPayloadType.Data
                    };
                    foreach (var item in b)
                    {
                        data.Data.Add(item);
                    }

                    data.Values.Add(0);
                    rwList.Add(data);
                }

                // CODE BLOCK to write status res to zero
                data = new DataResult
                {
                    Name = Sigma300CoreTypes.OverrunCodeAddrParam,
                    Address = (uint)this.OverrunCodeAddr,
                    DataFormat = EDataFormat.Hexadecimal,
                    Mode = EPackageMode.MemWrite,
                    RegisterByteLength = 4,
                    AddressByteLength = 2,
                    PayloadType = EPayloadType.Data
                };
                foreach (var item in b)
                {
                    data.Data.Add(item);
                }

                data.Values.Add(0);
                rwList.Add(data);

                // The counter zeroes and the status zero go out together in one request batch
                // after all counters.
                var rw = new ReadWriteEventArgs(rwList);
                this.ReadWrite(this, rw);
            }
        }

        /// <summary>
        /// Requests the framework cycle count from a fixed address. When IsOverrunCodeEn is set, it
        /// also requests the overrun status word, and then it asks bindings to refresh every
        /// property.
        /// </summary>
        private void ReadSrumPacks()
        {
            var rwList = new Collection<DataResult>();
            byte[] b = new byte[4]; // 32 bit fw counter

            // The read is tagged FrameworkCyclesUsed, so UpdateReadValue decodes the reply as
            // 16-bit used cycles and derives CyclesFree.
            DataResult frame = new DataResult
            {
                Name = Sigma300CoreTypes.FrameworkCyclesUsed,
                DataFormat = EDataFormat.TargetDefined,
                Mode = EPackageMode.ReadRequest,
                PayloadType = EPayloadType.Data,
                RegisterByteLength = 4,
                AddressByteLength = 2,
                Address = 62566
            };

            foreach (var item in b)
            {
                frame.Data.Add(item);
            }

            rwList.Add(frame);

            // The status read is tagged OverrunCodeAddrParam, so its reply rebuilds
            // ErrorStatusList.
            if (this.IsOverrunCodeEn)
            {
                DataResult stat = new DataResult
                {
                    Name = Sigma300CoreTypes.OverrunCodeAddrParam,
                    DataFormat = EDataFormat.TargetDefined,
                    Mode = EPackageMode.ReadRequest,
                    PayloadType = EPayloadType.Data,
                    RegisterByteLength = 4,
                    AddressByteLength = 2,
                    Address = (uint)this.OverrunCodeAddr
                };

                foreach (var item in b)
                {
                    stat.Data.Add(item);
                }

                rwList.Add(stat);
            }

            var rw = new ReadWriteEventArgs(rwList);
            this.ReadWrite(this, rw);
            // This runs after ReadWrite returns, so bindings re-read any values that handlers
            // updated synchronously during the call.
            this.RaisePropertyChanged(null);
        }

        /// <summary>
        /// Every GPIO setter stores the value, notifies, and then records it in
        /// VariantEditorGPIOSelDictionary under its own property name unless UpdateGPIOPins is
        /// applying a dictionary. GPIO1 to GPIO25 repeat this pattern.
        /// </summary>
        public bool GPIO0
        {
            get => this.gPIO0;
            set
            {
                var capturedValue = value;
                this.gPIO0 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO0));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO0));
            }
        }

        public bool GPIO1
        {
            get => this.gPIO1;
            set
            {
                var capturedValue = value;
                this.gPIO1 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO1));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO1));
            }
        }

        public bool GPIO2
        {
            get => this.gPIO2;
            set
            {
                var capturedValue = value;
                this.gPIO2 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO2));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO2));
            }
        }

        public bool GPIO3
        {
            get => this.gPIO3;
            set
            {
                var capturedValue = value;
                this.gPIO3 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO3));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO3));
            }
        }

        public bool GPIO4
        {
            get => this.gPIO4;
            set
            {
                var capturedValue = value;
                this.gPIO4 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO4));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO4));
            }
        }

        public bool GPIO5
        {
            get => this.gPIO5;
            set
            {
                var capturedValue = value;
                this.gPIO5 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO5));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO5));
            }
        }

        /// <summary>
        /// This pin starts true from the constructor, as GPIO7 does, but it has no dictionary entry
        /// until it is assigned through this setter.
        /// </summary>
        public bool GPIO6
        {
            get => this.gPIO6;
            set
            {
                var capturedValue = value;
                this.gPIO6 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO6));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO6));
            }
        }

        public bool GPIO7
        {
            get => this.gPIO7;
            set
            {
                var capturedValue = value;
                this.gPIO7 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO7));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO7));
            }
        }

        public bool GPIO8
        {
            get => this.gPIO8;
            set
            {
                var capturedValue = value;
                this.gPIO8 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO8));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO8));
            }
        }

        public bool GPIO9
        {
            get => this.gPIO9;
            set
            {
                var capturedValue = value;
                this.gPIO9 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO9));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO9));
            }
        }

        public bool GPIO10
        {
            get => this.gPIO10;
            set
            {
                var capturedValue = value;
                this.gPIO10 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO10));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO10));
            }
        }

        public bool GPIO11
        {
            get => this.gPIO11;
            set
            {
                var capturedValue = value;
                this.gPIO11 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO11));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO11));
            }
        }

        public bool GPIO12
        {
            get => this.gPIO12;
            set
            {
                var capturedValue = value;
                this.gPIO12 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO12));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO12));
            }
        }

        public bool GPIO13
        {
            get => this.gPIO13;
            set
            {
                var capturedValue = value;
                this.gPIO13 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO13));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO13));
            }
        }

        public bool GPIO14
        {
            get => this.gPIO14;
            set
            {
                var capturedValue = value;
                this.gPIO14 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO14));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO14));
            }
        }

        public bool GPIO15
        {
            get => this.gPIO15;
            set
            {
                var capturedValue = value;
                this.gPIO15 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO15));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO15));
            }
        }

        public bool GPIO16
        {
            get => this.gPIO16;
            set
            {
                var capturedValue = value;
                this.gPIO16 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO16));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO16));
            }
        }

        public bool GPIO17
        {
            get => this.gPIO17;
            set
            {
                var capturedValue = value;
                this.gPIO17 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO17));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO17));
            }
        }

        public bool GPIO18
        {
            get => this.gPIO18;
            set
            {
                var capturedValue = value;
                this.gPIO18 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO18));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO18));
            }
        }

        public bool GPIO19
        {
            get => this.gPIO19;
            set
            {
                var capturedValue = value;
                this.gPIO19 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO19));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO19));
            }
        }

        public bool GPIO20
        {
            get => this.gPIO20;
            set
            {
                var capturedValue = value;
                this.gPIO20 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO20));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO20));
            }
        }

        public bool GPIO21
        {
            get => this.gPIO21;
            set
            {
                var capturedValue = value;
                this.gPIO21 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO21));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO21));
            }
        }

        public bool GPIO22
        {
            get => this.gPIO22;
            set
            {
                var capturedValue = value;
                this.gPIO22 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO22));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO22));
            }
        }

        public bool GPIO23
        {
            get => this.gPIO23;
            set
            {
                var capturedValue = value;
                this.gPIO23 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO23));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO23));
            }
        }

        public bool GPIO24
        {
            get => this.gPIO24;
            set
            {
                var capturedValue = value;
                this.gPIO24 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO24));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO24));
            }
        }

        /// <summary>
        /// This is the highest pin that CheckGPIOsSelected scans, since its loop covers GPIO0 to
        /// GPIO25.
        /// </summary>
        public bool GPIO25
        {
            get => this.gPIO25;
            set
            {
                var capturedValue = value;
                this.gPIO25 = capturedValue;
                this.RaisePropertyChanged(nameof(this.GPIO25));
                this.PerformGPIOTasks(capturedValue, nameof(this.GPIO25));
            }
        }

        /// <summary>
        /// Assigning the same instance still raises PropertyChanged. PerformGPIOTasks relies on
        /// this after it edits the dictionary in place.
        /// </summary>
        public Dictionary<string, bool> VariantEditorGPIOSelDictionary
        {
            get => this.variantEditorGPIOSelDictionary;
            set
            {
                this.variantEditorGPIOSelDictionary = value;
                this.RaisePropertyChanged(nameof(this.VariantEditorGPIOSelDictionary));
            }
        }

        public int VariantEditorMemorySize
        {
            get => this.variantEditorMemorySize;

            set
            {
                if (this.variantEditorMemorySize != value)
                {
                    this.variantEditorMemorySize = value;
                    this.RaisePropertyChanged(nameof(this.VariantEditorMemorySize));
                }
            }
        }

        public string VariantEditorProtocol
        {
            get => this.variantEditorProtocol;
            set
            {
                if (this.variantEditorProtocol != value)
                {
                    this.variantEditorProtocol = value;
                    this.RaisePropertyChanged(nameof(this.VariantEditorProtocol));
                }
            }
        }

        public int VariantEditorPageSize
        {
            get => this.variantEditorPageSize;

            set
            {
                if (this.variantEditorPageSize != value)
                {
                    this.variantEditorPageSize = value;
                    this.RaisePropertyChanged(nameof(this.VariantEditorPageSize));
                }
            }
        }

        public int VariantEditorWriteSpeed
        {
            get => this.variantEditorWriteSpeed;

            set
            {
                if (this.variantEditorWriteSpeed != value)
                {
                    this.variantEditorWriteSpeed = value;
                    this.RaisePropertyChanged(nameof(this.VariantEditorWriteSpeed));
                }
            }
        }

        public int VariantEditorNumAddressBytes
        {
            get => this.variantEditorNumAddressBytes;

            set
            {
                if (this.variantEditorNumAddressBytes != value)
                {
                    this.variantEditorNumAddressBytes = value;
                    this.RaisePropertyChanged(nameof(this.VariantEditorNumAddressBytes));
                }
            }
        }

        public string VariantEditorSPIMode
        {
            get => this.variantEditorSpiMode;

            set
            {
                if (this.variantEditorSpiMode != value)
                {
                    this.variantEditorSpiMode = value;
                    this.RaisePropertyChanged(nameof(this.VariantEditorSPIMode));
                }
            }
        }

        public int VariantEditorSPIReadInstruction
        {
            get => this.variantEditorSpiReadInstruction;

            set
            {
                if (this.variantEditorSpiReadInstruction != value)
                {
                    this.variantEditorSpiReadInstruction = value;
                    this.RaisePropertyChanged(nameof(this.VariantEditorSPIReadInstruction));
                }
            }
        }

        /// <summary>
        /// Replacing the collection does not register the new instance for cross-thread binding or
        /// attach ModePropertyChanged to the modes it contains.
        /// </summary>
        public ObservableCollection<Mode> VariantEditorModes
        {
            get => this.variantEditorModes;
            set
            {
                this.variantEditorModes = value;
                this.RaisePropertyChanged(nameof(this.VariantEditorModes));
            }
        }

        /// <summary>
        /// A change resizes the modes list through UpdateModeCount. That call writes the field back
        /// to the actual count, so a request below the kept minimum ends at the real count.
        /// </summary>
        public int VariantEditorModeCount
        {
            get => this.variantEditorModeCount;

            set
            {
                if (this.variantEditorModeCount != value)
                {
                    this.variantEditorModeCount = value;
                    this.UpdateModeCount(this.variantEditorModes.Count, this.variantEditorModeCount);
                    this.RaisePropertyChanged(nameof(this.VariantEditorModeCount));
                }
            }
        }

        /// <summary>
        /// This holds the reference sequences of the variant editor. ClearVariantLists empties it
        /// together with the modes.
        /// </summary>
        public ObservableCollection<Sequence> VariantEditorRefSequence
        {
            get => this.variantEditorRefSequence;
            set
            {
                this.variantEditorRefSequence = value;
                this.RaisePropertyChanged(nameof(this.VariantEditorRefSequence));
            }
        }

        public string VariantEditorCurrentModeName
        {
            get => this.variantEditorCurrentModeName;

            set
            {
                if (this.variantEditorCurrentModeName != value)
                {
                    this.variantEditorCurrentModeName = value;
                    this.RaisePropertyChanged(nameof(this.VariantEditorCurrentModeName));
                }
            }
        }

        /// <summary>
        /// UpdateModeWCaptureEntries uses this index to pick the mode that receives copied capture
        /// entries. Values at or beyond the mode count make that method do nothing.
        /// </summary>
        public int VariantEditorSelectedModeIndex
        {
            get => this.variantEditorSelectedMode;
            set
            {
                if (value != this.variantEditorSelectedMode)
                {
                    this.variantEditorSelectedMode = value;
                    this.RaisePropertyChanged(nameof(this.VariantEditorSelectedModeIndex));
                }
            }
        }

        public string VariantEditorSelfbootImageStartAddress
        {
            get => this.variantEditorSelfbootImageStartAddress;

            set
            {
                if (this.variantEditorSelfbootImageStartAddress != value)
                {
                    this.variantEditorSelfbootImageStartAddress = value;
                    this.RaisePropertyChanged(nameof(this.VariantEditorSelfbootImageStartAddress));
                }
            }
        }

        public string VariantEditorSelfbootImageEndAddress
        {
            get => this.variantEditorSelfbootImageEndAddress;

            set
            {
                if (this.variantEditorSelfbootImageEndAddress != value)
                {
                    this.variantEditorSelfbootImageEndAddress = value;
                    this.RaisePropertyChanged(nameof(this.VariantEditorSelfbootImageEndAddress));
                }
            }
        }

        public bool VariantEditorAutoCalculateAddresses
        {
            get => this.variantEditorAutoCalculateAddresses;

            set
            {
                this.variantEditorAutoCalculateAddresses = value;
                this.RaisePropertyChanged(nameof(this.VariantEditorAutoCalculateAddresses));
            }
        }

        public bool VariantEditorEnableVariantParamCopy
        {
            get => this.variantEditorEnableVariantParamCopy;

            set
            {
                this.variantEditorEnableVariantParamCopy = value;
                this.RaisePropertyChanged(nameof(this.VariantEditorEnableVariantParamCopy));
            }
        }

        /// <summary>
        /// Update flips this flag, so each call changes it and raises a notification. Its actual
        /// true or false value alternates between calls.
        /// </summary>
        public bool VariantEditorEEPROMAddressCalc
        {
            get => this.variantEditorEEPROMAddressCalc;

            set
            {
                this.variantEditorEEPROMAddressCalc = value;
                this.RaisePropertyChanged(nameof(this.VariantEditorEEPROMAddressCalc));
            }
        }

        public bool VariantEditorIsLoadEEPROM
        {
            get => this.variantEditorIsLoadEEPROM;

            set
            {
                this.variantEditorIsLoadEEPROM = value;
                this.RaisePropertyChanged(nameof(this.VariantEditorIsLoadEEPROM));
            }
        }

        public bool VariantEditorIsCompileUsingVariantCode
        {
            get => this.variantEditorIsCompileUsingVariantCode;

            set
            {
                this.variantEditorIsCompileUsingVariantCode = value;
                this.RaisePropertyChanged(nameof(this.VariantEditorIsCompileUsingVariantCode));
            }
        }

        /// <summary>
        /// Event handler for IPATEntry change event.
        /// </summary>
        /// <param name="sender">
        /// IPATEntry sender.
        /// </param>
        /// <param name="e">
        /// Event Args of sender which has property change.
        /// </param>
        public void EntryPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The original sender is passed on, so handlers of this view model's PropertyChanged
            // can receive events whose sender is an IPATEntry rather than the view model.
            this.PropertyChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Event handler for Mode change event.
        /// </summary>
        /// <param name="sender">
        /// Mode sender.
        /// </param>
        /// <param name="e">
        /// Event Args of sender which has property change.
        /// </param>
        public void ModePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This is attached to each Mode created by UpdateModeCount and forwards its changes
            // with the Mode as the sender.
            this.PropertyChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Clears modes and sequences in the current object.
        /// </summary>
        internal void ClearVariantLists()
        {
            // Clear ViewModel copy Modes
            this.VariantEditorModes.Clear();
            // The reference sequence list is cleared through its field, so it is the same instance
            // as VariantEditorRefSequence. Both lists stay the same instances and are only
            // emptied.
            this.variantEditorRefSequence.Clear();

            // Notify to UI
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.VariantEditorModes)));
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.VariantEditorRefSequence)));
        }

        /// <summary>
        /// Check for Mode counts and GPIO counts are in sync.
        /// </summary>
        public bool CheckGPIOsSelected()
        {
            // Returns true only when the number of selected GPIOs exactly equals the minimum
            // needed to encode every mode in binary. With no modes it returns false without any
            // message.
            if (this.VariantEditorModes.Count == 0)
            {
                return false;
            }

            // The minimum is log2 of the mode count, rounded up. For example, 3 modes need 2 GPIOs
            // and 5 modes need 3.
            int minGpios = (int)Math.Ceiling(Math.Log(this.VariantEditorModes.Count, 2));
            int selectedGpios = 0;

            // Count for GPIO selection
            if (this.VariantEditorModes != null && this.VariantEditorModes.Count != 0)
            {
                // Update GPIO status in ViewModel
                for (int i = 0; i < 26; i++)
                {
                    PropertyInfo pInfo = this.GetType().GetProperties().SingleOrDefault(
                         x => x.Name == "GPIO" + i.ToString(CultureInfo.InvariantCulture));
                    // A GPIO name that is not a key in the dictionary counts as not selected.
                    if (pInfo != null && this.VariantEditorGPIOSelDictionary.TryGetValue(pInfo.Name, out bool isSelected) && isSelected)
                    {
                        selectedGpios++;
                    }
                }
            }

            // Both mismatches show the same warning text, built from minGpios, and return false.
            if (selectedGpios < minGpios)
            {
                MessageBox.Show(minGpios.ToString(CultureInfo.CurrentCulture) + Sigma300CoreTypes.VariantEditorGpioCountLessThanMode, Sigma300CoreTypes.VariantEditorGpioCountCheckMessageHeader, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            if (selectedGpios > minGpios)
            {
                MessageBox.Show(minGpios.ToString(CultureInfo.CurrentCulture) + Sigma300CoreTypes.VariantEditorGpioCountLessThanMode, Sigma300CoreTypes.VariantEditorGpioCountCheckMessageHeader, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Appends one Sequence per copied capture entry to the selected mode and then notifies
        /// VariantEditorModes. Nothing happens when there are no modes or the selected index is too
        /// large.
        /// </summary>
        public void UpdateModeWCaptureEntries(ObservableCollection<CaptureViewEntry> copiedCaptureEntries)
        {
            if (this.VariantEditorModes != null && this.VariantEditorModes.Any() &&
                this.VariantEditorSelectedModeIndex < this.VariantEditorModes.Count)
            {
                var currentMode = this.VariantEditorModes[this.VariantEditorSelectedModeIndex];
                foreach (var item in copiedCaptureEntries)
                {
                    string dataBitWidthStr = item.Mode;
                    // A mode value equal to Sigma48 is replaced by the Fourty8 constant before it
                    // becomes the sequence's data width string.
                    if (dataBitWidthStr == Sigma300CoreTypes.Sigma48)
                    {
                        dataBitWidthStr = Sigma300CoreTypes.Fourty8;
                    }

                    // The address is formatted with the current culture, and the byte count, hex
                    // values, sender and name are passed through unchanged.
                    Sequence sequence = new Sequence(dataBitWidthStr, item.Address.ToString(CultureInfo.CurrentCulture),
                        item.NoOfDataBytes, item.HexStringValues, item.Sender, item.Name);
                    currentMode.Sequences.Add(sequence);
                }

                // Notifying the collection property lets bindings and the host see the sequences
                // added inside an existing mode, which the collection itself does not report.
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.VariantEditorModes)));
            }
        }

        public static void Export()
        {
        }

        public static void Import()
        {
        }

        public static void ReSync()
        {
        }

        /// <summary>
        /// Listeners receive the VariantEditorModes notification only after the GPIO count check
        /// passes. A failed check has already shown its warning.
        /// </summary>
        public void DownloadMode()
        {
            if (this.CheckGPIOsSelected())
            {
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.VariantEditorModes)));
            }
        }

        /// <summary>
        /// Flipping the flag guarantees a change notification each call, whatever its current
        /// value.
        /// </summary>
        public void Update()
        {
            this.VariantEditorEEPROMAddressCalc = !this.VariantEditorEEPROMAddressCalc;
        }

        /// <summary>
        /// Applies a name-to-bool dictionary to the matching GPIO properties through their setters.
        /// Keys that match no property are ignored, and any other argument type does nothing.
        /// </summary>
        public void UpdateGPIOPins(object propertyValue)
        {
            if (propertyValue is Dictionary<string, bool> gpioDct)
            {
                // While this flag is set, the GPIO setters still store and notify, but
                // PerformGPIOTasks leaves VariantEditorGPIOSelDictionary untouched.
                this.blockSetSettingsGPIO = true;

                foreach (var gpioSelDict in gpioDct)
                {
                    PropertyInfo pInfo = this.GetType().GetProperties().SingleOrDefault(
                        x => x.Name == gpioSelDict.Key);
                    if (pInfo != null)
                    {
                        // Convert.ToBoolean is applied to values that are already bool, so the
                        // setter receives the same value.
                        pInfo.SetValue(this, Convert.ToBoolean(gpioSelDict.Value));
                    }
                }

                // The flag is cleared only on normal completion. An exception thrown by a setter
                // would leave it set.
                this.blockSetSettingsGPIO = false;
            }
        }

        /// <summary>
        /// minCount receives the current number of modes and currentCount the requested number. The
        /// method appends new modes up to the request or trims modes from the end, and then syncs
        /// the count field to the real size.
        /// </summary>
        private void UpdateModeCount(int minCount, int currentCount)
        {
            if (currentCount > minCount)
            {
                // New modes are named by their index. Going from 3 modes to 5, for example, adds
                // Mode_3 and Mode_4.
                for (int i = minCount; i < currentCount; i++)
                {
                    Mode tempMode = new Mode("Mode_" + i.ToString(CultureInfo.CurrentCulture), Sigma300CoreTypes.InitializeModeAddress, 13, 0, new ObservableCollection<Sequence>());
                    tempMode.PropertyChanged += this.ModePropertyChanged;
                    this.VariantEditorModes.Add(tempMode);
                }
            }
            else if (currentCount < minCount)
            {
                // Modes are removed from the end, one per step, until the requested count is
                // reached.
                for (int i = minCount - 1; i > currentCount - 1; i--)
                {
                    // Trimming stops once three modes remain. From 6 modes a request for 1
                    // therefore ends at 3, and ModesChangeNotify then reports 3.
                    if (this.VariantEditorModes.Count <= 3)
                    {
                        break;
                    }

                    this.VariantEditorModes.RemoveAt(this.variantEditorModes.Count - 1);
                }
            }

            // The count field and both notifications are updated to match the real list size.
            this.ModesChangeNotify();
        }

        /// <summary>
        /// Forces VariantEditorModeCount to the actual number of modes and notifies both the count
        /// and the collection.
        /// </summary>
        public void ModesChangeNotify()
        {
            // The field is written directly, because going through the setter would call
            // UpdateModeCount again.
            this.variantEditorModeCount = this.variantEditorModes.Count;
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.VariantEditorModeCount)));
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.VariantEditorModes)));
        }

        /// <summary>
        /// Records a GPIO state under its property name. For example, setting GPIO3 to true stores
        /// "GPIO3" mapped to true. The method does nothing while UpdateGPIOPins is running.
        /// </summary>
        private void PerformGPIOTasks(bool value, string gpioName)
        {
            if (!this.blockSetSettingsGPIO)
            {
                // The shared dictionary is edited in place and then reassigned to itself, which
                // makes the setter raise PropertyChanged for VariantEditorGPIOSelDictionary.
                Dictionary<string, bool> gpioSelDict = this.VariantEditorGPIOSelDictionary;
                gpioSelDict[gpioName] = value;
                this.VariantEditorGPIOSelDictionary = gpioSelDict;
            }
        }
    }
}
