/*
 * Keeps three lists of memory sections (code, state and parameter), each entry pairing a section
 * name with the buffer it is placed in. Each list has its own lock, registered with WPF collection
 * synchronization, so the Add and Remove methods can be called off the UI thread while views stay
 * bound. The Add methods insert or update by section name and accept a buffer only from the list
 * allowed for that kind, falling back to the first allowed buffer for a new entry. Property
 * changes of any entry are forwarded through the view model's own PropertyChanged, with the entry
 * as sender.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Cores.SharcXICoreInternals
{
    /// <summary>
    /// One row of a section map: a name, a kind tag and a buffer name, each raising PropertyChanged
    /// only when its value actually changes.
    /// </summary>
    public class SectionEntry : INotifyPropertyChanged
    {
        private String m_SectionName, m_BufferName,m_SectionType;


        public String SectionType
        {
            get { return this.m_SectionType; }
            set
            {
                if (this.m_SectionType != value)
                {
                    this.m_SectionType = value;
                    this.OnPropertyChanged(nameof(SectionType));
                }
            }
        }
        public String SectionName
        {
            get { return this.m_SectionName; }
            set
            {
                if (this.m_SectionName != value)
                {
                    this.m_SectionName = value;
                    this.OnPropertyChanged(nameof(SectionName));
                }
            }
        }

        public String BufferName
        {
            get { return this.m_BufferName; }
            set
            {
                if (this.m_BufferName != value)
                {
                    this.m_BufferName = value;
                    this.OnPropertyChanged(nameof(BufferName));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string name)
        {
            // Copying the handler to a local keeps the null check and the call on the same
            // delegate if a subscriber detaches in between.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }

    /// <summary>
    /// Backs the section map view with three bindable section lists and the buffer names each kind
    /// may use.
    /// </summary>
    public class SectionMapViewModel : INotifyPropertyChanged
    {
        private readonly object codeLock;
        private readonly object stateLock;
        private readonly object parameterLock;
        private readonly ObservableCollection<SectionEntry> m_codeSections;
        private readonly ObservableCollection<SectionEntry> m_stateSections;
        private readonly ObservableCollection<SectionEntry> m_parameterSections;
        private readonly ICollection<String> m_CodeBuffers;
        private readonly ICollection<String> m_StateBuffers;
        private readonly ICollection<String> m_ParameterBuffers;
        public ObservableCollection<SectionEntry> CodeSections { get => this.m_codeSections; }

        public ObservableCollection<SectionEntry> StateSections { get => this.m_stateSections; }

        public ObservableCollection<SectionEntry> ParameterSections { get => this.m_parameterSections; }

        
      
        public ICollection<String> CodeBuffers { get => this.m_CodeBuffers; }
        public ICollection<String> StateBuffers { get => this.m_StateBuffers; }
        public ICollection<String> ParameterBuffers { get => this.m_ParameterBuffers;}


        public SectionMapViewModel()
        {
            this.codeLock = new object();
            this.stateLock = new object();
            this.parameterLock = new object();
            this.m_codeSections = new ObservableCollection<SectionEntry>();
            this.m_stateSections = new ObservableCollection<SectionEntry>();
            this.m_parameterSections = new ObservableCollection<SectionEntry>();
            // Allowed buffers per kind; the first item of each is the default for a new entry with
            // an unknown buffer: DMCODE for code, DMDATA for state and parameter.
            this.m_CodeBuffers = new Collection<string>() { "DMCODE", "PMCODE"};
            this.m_StateBuffers = new Collection<string>() { "DMDATA", "PMDATA", "BUFFER" };
            this.m_ParameterBuffers = new Collection<string>() { "DMDATA", "PMDATA"};
            // Bound views take the same lock object when reading, so changes made under these
            // locks from worker threads don't race with the view.
            BindingOperations.EnableCollectionSynchronization(this.CodeSections, this.codeLock);
            BindingOperations.EnableCollectionSynchronization(this.StateSections, this.stateLock);
            BindingOperations.EnableCollectionSynchronization(this.ParameterSections, this.parameterLock);
        }

        public void AddCodeSection(string sectionName, string bufferName)
        {
            // The lock statement covers the whole if/else, so the existence check and the insert
            // or update happen as one step; adding only through these methods keeps names unique
            // within each list.
            lock (this.codeLock)
            if (this.CodeSections.Any(t => t.SectionName == sectionName))
            {


                // An existing entry keeps its buffer when the new name isn't allowed, e.g.
                // AddCodeSection("s", "XYZ") on an existing "s" changes nothing. A match is
                // certain here since Any just succeeded under the same lock.
                if (CodeBuffers.Contains(bufferName))
                {
                    CodeSections.FirstOrDefault(t => t.SectionName == sectionName).BufferName = bufferName;
                }
            }
            else
            {
                // The initializer values and the buffer set below are assigned before the handler
                // is attached, so a new entry forwards no change events until it is edited later.
                SectionEntry entry = new SectionEntry()
                {
                    SectionName = sectionName,
                    SectionType = "PGM"
                };
                if (CodeBuffers.Contains(bufferName))
                {
                    entry.BufferName = bufferName;
                }else
                {
                    // e.g. AddCodeSection("s", "XYZ") for a new "s" yields buffer DMCODE.
                    entry.BufferName = CodeBuffers.First();
                }
                entry.PropertyChanged += OnCodeSectionItemsPropertyChanged;
                // Adding raises CollectionChanged, which bound views pick up through the
                // synchronization registered in the constructor.
                this.CodeSections.Add(entry);
            }
        }
        public void AddStateSection(string sectionName, string bufferName)
        {
            lock (this.stateLock)
            if (this.StateSections.Any(t => t.SectionName == sectionName))
            {

                
                if (StateBuffers.Contains(bufferName))
                {
                    StateSections.FirstOrDefault(t => t.SectionName == sectionName).BufferName = bufferName;
                }
            }
            else
            {
                SectionEntry entry = new SectionEntry()
                {
                    SectionName = sectionName,
                    SectionType = "STATE"
                };
                if (StateBuffers.Contains(bufferName))
                {
                    entry.BufferName = bufferName;
                }
                else
                {
                    // An unknown buffer name gives DMDATA, the first state buffer; BUFFER is used
                    // only when named explicitly.
                    entry.BufferName = StateBuffers.First();
                }
                // State entries use the same forwarding handler as code entries.
                entry.PropertyChanged += OnCodeSectionItemsPropertyChanged;
                this.StateSections.Add(entry);
            }
        }
        public void AddParameterSection(string sectionName, string bufferName)
        {
            lock (this.parameterLock)
            if (this.ParameterSections.Any(t => t.SectionName == sectionName))
            {

               
                if (ParameterBuffers.Contains(bufferName))
                {
                    ParameterSections.FirstOrDefault(t => t.SectionName == sectionName).BufferName = bufferName;
                }
            }
            else
            {
                SectionEntry entry = new SectionEntry()
                {
                    SectionName = sectionName,
                    SectionType = "PARAM"
                };
                if (ParameterBuffers.Contains(bufferName))
                {
                    entry.BufferName = bufferName;
                }
                else
                {
                    // Fallback is DMDATA, since parameters allow only DMDATA and PMDATA.
                    entry.BufferName = ParameterBuffers.First();
                }
                entry.PropertyChanged += OnCodeSectionItemsPropertyChanged;
                this.ParameterSections.Add(entry);
            }
        }

        public void RemoveCodeSection(string sectionName)
        {
            lock (this.codeLock)
            {
                // Only the first entry with the name is removed; an unknown name does nothing.
                var existing = this.CodeSections.FirstOrDefault(t => t.SectionName == sectionName);
                if (existing != null)
                {
                    // Detaching first means the removed entry no longer reaches this view model's
                    // PropertyChanged if it is edited later.
                    existing.PropertyChanged -= OnCodeSectionItemsPropertyChanged;
                    this.CodeSections.Remove(existing);
                }
            }
        }

        public void RemoveStateSection(string sectionName)
        {
            lock (this.stateLock)
            {
                var existing = this.StateSections.FirstOrDefault(t => t.SectionName == sectionName);
                if (existing != null)
                {
                    existing.PropertyChanged -= OnCodeSectionItemsPropertyChanged;
                    this.StateSections.Remove(existing);
                }
            }
        }
        public void RemoveParameterSection(string sectionName)
        {
            lock (this.parameterLock)
            {
                var existing = this.ParameterSections.FirstOrDefault(t => t.SectionName == sectionName);
                if (existing != null)
                {
                    existing.PropertyChanged -= OnCodeSectionItemsPropertyChanged;
                    this.ParameterSections.Remove(existing);
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnCodeSectionItemsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Passes the entry as sender and its property name unchanged, so listeners see
            // SectionName or BufferName rather than a view model property and must check the
            // sender to know which entry changed.
            this.PropertyChanged?.Invoke(sender, e);
        }
    }
}
