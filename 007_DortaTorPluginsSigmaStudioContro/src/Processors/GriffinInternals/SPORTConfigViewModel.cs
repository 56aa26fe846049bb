/*
 * Tracks which halves of a fixed pool of ports (SPORT0A..SPORTnA and SPORT0B..SPORTnB) are handed
 * out to source and sink UI blocks, and keeps one SportConfig per assigned half. Setting
 * SPORTCFG_NUMSOURCES or SPORTCFG_NUMSINKS adds or removes blocks. Each added block takes the
 * lowest free half from the _indicesStatus allocator, and every removed block returns its half.
 * After each change, every block's combobox list is rebuilt from the free halves plus its own
 * selection, and the viewer list SelSportList and cSportInfo are kept in step.
 * ConfigureUIFromPlugin replays saved settings by name, and _handleSportSelChange moves a block,
 * its viewer entry and its config to a newly picked half.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using DortaTor.Plugins.SigmaStudioControls.Processors.GriffinInternals;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows;
using System.Globalization;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.GriffinInternals
{
    /// <summary>
    /// View model shared by the source/sink selector blocks and the per-half configuration viewer;
    /// it forwards child PropertyChanged events as its own so bindings see child changes.
    /// </summary>
    public class SPORTConfigViewModel : INotifyPropertyChanged
    {
        // properties bound to base plugin
        private uint _nNumSources;       // Number of unique source configurations
        private uint _nNumSinks;         // Number of unique sink configurations
        private uint _maxSports = 8;    // Max number of SPORTS

        /// <summary>
        /// Each port has two halves, A and B, so the allocator and name list both hold _maxSports *
        /// _cNumSportHalves entries, 16 for 8 ports.
        /// </summary>
        private readonly uint _cNumSportHalves = 2;
        private ObservableCollection<string> _selSportList = new ObservableCollection<string>();   // list of users selected Sports
        private readonly List<int> _indicesGenerator = new List<int>();
        private bool _isEnabled = true;

        // synchronization objects
        private readonly object _lockObjSelSportList = new object();
        /// <summary>
        /// Each lock below is registered with BindingOperations at the end of the constructor so
        /// WPF can reach the matching collection from other threads.
        /// </summary>
        private readonly object _lockObjSportList = new object();

        private readonly object _lockObjBSrcSportList = new object();
        private readonly object _lockObjBSinkSportList = new object();
        private readonly object _lockSportConfig = new object();

        // Collection of available Source UI blocks
        private readonly ObservableCollection<SportSelect> _sourceSportSelectList = new ObservableCollection<SportSelect>();
        public ObservableCollection<SportSelect> cSelSourceSports { get { return _sourceSportSelectList; } }

        // Collection of available Sink UI blocks
        private readonly ObservableCollection<SportSelect> _sinkSportSelectList = new ObservableCollection<SportSelect>();
        public ObservableCollection<SportSelect> cSelSinkSports { get { return _sinkSportSelectList; } }

        // Collection of available sport configurations
        private readonly ObservableCollection<SportConfig> _sportInfo = new ObservableCollection<SportConfig>();
        /// <summary>
        /// One SportConfig per assigned half, matched to a half by SportName; DisplayItem is always
        /// looked up from here.
        /// </summary>
        public ObservableCollection<SportConfig> cSportInfo { get { return _sportInfo; } }

        /// <summary>
        /// Raises PropertyChanged only when the value actually changes.
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled != value)
                {
                    _isEnabled = value;
                    NotifyPropertyChange(nameof(IsEnabled));
                }
            }
        }
        private List<int> _indicesStatus; // if a given index is -1 at index I, then SPORT I is available. Otherwise, it is selected
        /// <summary>
        /// Config currently shown in the detail view; it is cleared whenever a viewer entry is
        /// removed.
        /// </summary>
        private SportConfig _displayItem;
        /// <summary>
        /// Unlike _nNumSources, which is the requested count, this is the running block count and
        /// supplies nSrcSinkIdx to the next block added, so indexes stay 0..count-1 when blocks are
        /// removed from the end.
        /// </summary>
        private uint _numSources;        // Number of source UI blocks, indicated by user
        private uint _numSinks;          // Number of sink UI blocks, indicated by user
        /// <summary>
        /// Count of saved source selections already applied by ConfigureUIFromPlugin; loading stops
        /// once it reaches SPORTCFG_NUMSOURCES.
        /// </summary>
        private uint _numUtilizedSources;
        private uint _numUtilizedSinks;
        /// <summary>
        /// Target name from the SPECIFICTARGET setting; it stays null until that setting arrives,
        /// and ConfigurePortsForTarget then uses its fallback.
        /// </summary>
        private string _processor;

        /// <summary>
        /// Builds the full name table, all A halves then all B halves, so an index maps to a name
        /// as in _indicesStatus. With 8 ports, index 3 is SPORT3A and index 9 is SPORT1B.
        /// </summary>
        private List<string> SportStringFactory()
        {
            var ret = new List<string>();

            for (var i = 0; i < _maxSports; i++)
            {
                ret.Add("SPORT" + i + "A");
            }

            for (var i = 0; i < _maxSports; i++)
            {
                ret.Add("SPORT" + i + "B");
            }

            return ret;
        }

        /// <summary>
        /// Requested number of source blocks; setting it creates or destroys blocks at the end of
        /// cSelSourceSports and keeps the allocator, lists and configs in step.
        /// </summary>
        public uint SPORTCFG_NUMSOURCES
        {
            get { return _nNumSources; }

            set
            {
                // Equal values take this branch too: PropertyChanged is raised and the loop runs
                // zero times.
                if (_nNumSources <= value)
                {
                    var oldVal = _nNumSources;
                    _nNumSources = value;
                    NotifyPropertyChange(nameof(SPORTCFG_NUMSOURCES));
                    // The branch guarantees value >= oldVal, so the uint difference cannot wrap;
                    // going from 1 to 3 adds two blocks.
                    for (var i = 0; i < (value - oldVal); i++)
                    {
                        var sports_string_list = new List<string>();
                        var selSport = new SportSelect();
                        // Handlers are attached before sSelSPORT is first set, so later
                        // reselection by the user reaches _handleSportSelChange and child property
                        // changes are forwarded.
                        selSport.SportSelChanged += _handleSportSelChange;
                        selSport.PropertyChanged += _handleSportSelPropChange;
                        selSport.bIsSource = true;
                        selSport.nSrcSinkIdx = _numSources;
                        _numSources++;
                        cSelSourceSports.Add(selSport);

                        // Takes the lowest free half. The result is null once all _maxSports * 2
                        // halves are taken, and such a block gets no viewer entry or config.
                        selSport.sSelSPORT = AllocateNextAvailableSportNumber();
                        // The list set here is replaced right away by UpdateSportLists, which runs
                        // over every block, including this one, already added above, so each block
                        // lists the remaining free halves plus its own.
                        selSport.lAvailSports = ReturnAvailableSports(); // Fill in the source combobox
                        sports_string_list.AddRange(selSport.lAvailSports);
                        UpdateSportLists(sports_string_list);
                        if (selSport.sSelSPORT == null) continue;
                        // Adds the new half to the viewer list and then creates its SportConfig.
                        CheckForSelDeselSport(selSport.sSelSPORT);
                        PopulateSports(selSport.sSelSPORT);
                    }
                }
                else
                {
                    var oldVal = _nNumSources;
                    _nNumSources = value;
                    NotifyPropertyChange(nameof(SPORTCFG_NUMSOURCES));
                    // Blocks are removed from the end, newest first; going from 3 to 1 removes the
                    // blocks with nSrcSinkIdx 2 and 1.
                    for (var i = 0; i < (oldVal - value); i++)
                    {
                        var selSport = cSelSourceSports[cSelSourceSports.Count - 1];
                        cSelSourceSports.RemoveAt(cSelSourceSports.Count - 1);
                        _numSources--;
                        // A block that never received a half holds nothing to release, so only the
                        // counter changes.
                        if (selSport.sSelSPORT == null) continue;

                        // The half is freed before the free list is rebuilt, so it shows up again
                        // in the remaining blocks' comboboxes.
                        ReturnAvailableSportNumber(selSport.sSelSPORT);
                        var str_list = ReturnAvailableSports();
                        UpdateSportLists(str_list);
                        RemoveSportFromConfiguration(selSport.sSelSPORT);
                        // Removes the viewer entry and clears DisplayItem and SelectedSport, even
                        // when a different half was shown.
                        RemoveDeletedSport(selSport.sSelSPORT, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of SPORTCFG_NUMSOURCES for sink blocks; sources and sinks draw on the same
        /// allocator, so a half held by a source is never offered to a sink.
        /// </summary>
        public uint SPORTCFG_NUMSINKS
        {
            get { return _nNumSinks; }

            set
            {
                if (_nNumSinks <= value)
                {
                    var oldVal = _nNumSinks;
                    _nNumSinks = value;
                    NotifyPropertyChange(nameof(SPORTCFG_NUMSINKS));
                    for (var i = 0; i < (value - oldVal); i++)
                    {
                        var sports_string_list = new List<string>();
                        var selSport = new SportSelect();
                        selSport.SportSelChanged += _handleSportSelChange;
                        selSport.PropertyChanged += _handleSportSelPropChange;
                        selSport.bIsSource = false;
                        selSport.nSrcSinkIdx = _numSinks;
                        _numSinks++;
                        cSelSinkSports.Add(selSport);

                        // Takes the lowest free half; null once every half is taken, in which case
                        // the block gets no viewer entry or config.
                        selSport.sSelSPORT = AllocateNextAvailableSportNumber();
                        selSport.lAvailSports = ReturnAvailableSports();
                        sports_string_list.AddRange(selSport.lAvailSports);
                        UpdateSportLists(sports_string_list);
                        if (selSport.sSelSPORT == null) continue;
                        CheckForSelDeselSport(selSport.sSelSPORT);
                        PopulateSports(selSport.sSelSPORT);
                    }
                }
                else
                {
                    var oldVal = _nNumSinks;
                    _nNumSinks = value;
                    NotifyPropertyChange(nameof(SPORTCFG_NUMSINKS));
                    for (var i = 0; i < (oldVal - value); i++)
                    {
                        var selSport = cSelSinkSports[cSelSinkSports.Count - 1];
                        cSelSinkSports.RemoveAt(cSelSinkSports.Count - 1);

                        _numSinks--;
                        // A block without a half has nothing to free or remove.
                        if (selSport.sSelSPORT == null) continue;

                        ReturnAvailableSportNumber(selSport.sSelSPORT);
                        var str_list = ReturnAvailableSports();
                        UpdateSportLists(str_list);
                        RemoveSportFromConfiguration(selSport.sSelSPORT);
                        RemoveDeletedSport(selSport.sSelSPORT, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the port count used for names and allocator bounds. _indicesStatus is rebuilt to
        /// match only in the SPECIFICTARGET branch of ConfigureUIFromPlugin, so the two must be
        /// kept in step when this changes.
        /// </summary>
        public uint MaxSports
        {
            get { return _maxSports; }
            set
            {
                if (value != _maxSports)
                {
                    _maxSports = value;
                    NotifyPropertyChange(nameof(MaxSports));
                }
            }
        }

        /// <summary>
        /// Compares by reference, so only assigning a different object raises PropertyChanged.
        /// </summary>
        public SportConfig DisplayItem {
            get { return _displayItem; }
            set
            {
                if (value != _displayItem)
                {
                    _displayItem = value;
                    NotifyPropertyChange(nameof(DisplayItem));
                }
            }
        }

        /// <summary>
        /// Names shown in the viewer, one per assigned half; the setter always raises
        /// PropertyChanged, which CheckForSelDeselSport and RemoveDeletedSport rely on by assigning
        /// the list to itself.
        /// </summary>
        public ObservableCollection<string> SelSportList
        {
            get { return this._selSportList; }
            set
            {
                this._selSportList = value;
                NotifyPropertyChange(nameof(SelSportList));
            }
        }

        private string _selectedSport;
        /// <summary>
        /// Selecting a name also points DisplayItem at the config with that SportName; setting null
        /// leaves DisplayItem untouched here, and callers clear it themselves.
        /// </summary>
        public string SelectedSport
        {
            get { return this._selectedSport; }
            set
            {
                if (this._selectedSport != value)
                {
                    this._selectedSport = value;
                    if (value != null)
                    {
                            SportStringFactory().IndexOf(this._selectedSport);
                            // FirstOrDefault gives null when no config has that name, which leaves
                            // the detail view empty.
                            DisplayItem = cSportInfo.FirstOrDefault(t => (t.SportName == this._selectedSport));
                    }

                    NotifyPropertyChange(nameof(SelectedSport));
                }
            }
        }
        // End of UI properties

        public SPORTConfigViewModel(uint nNumSources, uint nNumSinks)
        {
            // Set the max number of available SPORTS
            _maxSports = 8;

            // Set the number of SPORT halves
            _cNumSportHalves = 2;

            // All halves start free; -1 marks a free slot and a taken slot holds its own index.
            _indicesStatus = new List<int>();
            for (var i = 0; i < _maxSports * _cNumSportHalves; i++)
            {
                _indicesStatus.Add(-1);
            }

            // Set the number of SPORT UI blocks which are available
            _numSources = 0;

            // Set the number of Sink UI blocks which are available
            _numSinks = 0;

            // Set the selected sport to null to start
            _selectedSport = null;

            _numUtilizedSources = 0;
            _numUtilizedSinks = 0;

            // Going through the setters from zero allocates halves 0, 1, 2, ... in order; for 2
            // sources and 1 sink the sources get SPORT0A and SPORT1A and the sink gets SPORT2A.
            SPORTCFG_NUMSOURCES = nNumSources;
            SPORTCFG_NUMSINKS = nNumSinks;

            // initialize synchronization for MEMORY COLLECTIONS
            BindingOperations.EnableCollectionSynchronization(SelSportList, _lockObjSelSportList);
            // Registration happens after the initial blocks and configs are created, so the
            // collections already hold their first items when WPF is told about them.
            BindingOperations.EnableCollectionSynchronization(_selSportList, _lockObjSportList);

            BindingOperations.EnableCollectionSynchronization(cSelSourceSports, _lockObjBSrcSportList);
            BindingOperations.EnableCollectionSynchronization(cSelSinkSports, _lockObjBSinkSportList);
            BindingOperations.EnableCollectionSynchronization(cSportInfo, _lockSportConfig);
        }

        /// <summary>
        /// Applies one named setting from the plugin. A name that matches a public property sets it
        /// directly; any other name is checked against each tag below in turn, and every tag it
        /// contains is applied.
        /// </summary>
        public void ConfigureUIFromPlugin(string objectNameToUpdate, object pluginPropertyObj)
        {
            // SingleOrDefault over the public properties matches the exact name, so a name such as
            // "SPORTCFG_NUMSOURCES" is routed to that setter and rebuilds the blocks.
            PropertyInfo tbdPropertyInfo = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (tbdPropertyInfo != null)
            {
                // The value goes through Convert.ToUInt32, which fits the uint count properties
                // such as SPORTCFG_NUMSOURCES and MaxSports.
                tbdPropertyInfo.SetValue(this, Convert.ToUInt32(pluginPropertyObj));
            }
            else
            {
                // In this case, we're loading from XML. SelSportList is already configured, so update everything else
                if (objectNameToUpdate.Contains("SELSPORT"))
                {
                    // Flags stay 0 or 1: srcFound or sinkFound means some block already holds the
                    // loaded half, and bSelFound means the target block itself already holds it.
                    int srcFound = 0;
                    int sinkFound = 0;
                    int bSelFound = 0;

                    if (_numUtilizedSources < SPORTCFG_NUMSOURCES)
                    {
                        // The block index is the seventh character of the third
                        // underscore-separated part of the name, read as a digit; a non-digit
                        // gives -1 and so matches no block.
                        var sel = (int)char.GetNumericValue(objectNameToUpdate.Split('_')[2][6]);
                        var selSport = (string)pluginPropertyObj;

                        // Check for SPORT
                        Func<SportSelect, bool> BSrcAction = (x => x.nSrcSinkIdx == sel);

                        int foundIdx;
                        // When the loop breaks, foundIdx is left pointing at the source block that
                        // already holds the loaded half.
                        for (foundIdx = 0; foundIdx < cSelSourceSports.Count; foundIdx++)
                        {
                            if (string.Compare(cSelSourceSports[foundIdx].sSelSPORT, selSport, StringComparison.CurrentCulture) == 0)
                            {
                                srcFound = 1;
                                break;
                            }
                        }

                        // Check for SPORT
                        if (srcFound == 0)
                        {
                            // Sinks are searched only when no source holds the half, and foundIdx
                            // is reused for that block's position.
                            for (foundIdx = 0; foundIdx < cSelSinkSports.Count; foundIdx++)
                            {
                                if (string.Compare(cSelSinkSports[foundIdx].sSelSPORT, selSport, StringComparison.CurrentCulture) == 0)
                                {
                                    sinkFound = 1;
                                    break;
                                }
                            }
                        }

                        // The block this setting is meant for, picked by its nSrcSinkIdx, not by
                        // its position in the collection.
                        var sportTemp = cSelSourceSports.FirstOrDefault(BSrcAction);

                        if (sportTemp != null)
                        {
                            // Check for SPORT
                            if (string.Compare(sportTemp.sSelSPORT, selSport, StringComparison.CurrentCulture) == 0)
                            {
                                bSelFound = 1;
                            }

                            var index = 0;
                            // A config already exists only if some block holds the half; otherwise
                            // index stays 0.
                            if (srcFound == 1 || sinkFound == 1)
                            {
                                // find existing SPORT configuration
                                Func<SportConfig, bool> sportConfigAction = (x => x.SportName == selSport);

                                // IndexOf(null) gives -1 when no config carries that name.
                                index = _sportInfo.IndexOf(_sportInfo.FirstOrDefault(sportConfigAction));
                            }

                            // Assigning the loaded half to the target block may leave the half
                            // held by two blocks; the branches below move the other block onto the
                            // target block's previous half, so the two swap.
                            sportTemp.sSelSPORT = selSport;
                            // Counted even when the block already held this half, so each matched
                            // saved entry uses up one slot.
                            _numUtilizedSources++;

                            // This selection is coming from the XML, so don't update SPORT number
                            if ((srcFound == 1) && (bSelFound == 0))
                            {
                                var sportSel = cSelSourceSports[foundIdx];
                                if (sportSel != null)
                                {
                                    // nDisableSportFree is 1 while the swap assignment runs, so if
                                    // it reaches _handleSportSelChange that handler neither frees
                                    // the old half nor removes its viewer entry, and it renames
                                    // the config at nSportInfoIdx instead of looking it up by
                                    // name.
                                    sportSel.nDisableSportFree = 1;
                                    sportSel.nSportInfoIdx = index;
                                    // SelSPORTOld on the target block is the half it held before
                                    // the assignment above, and it now goes to the other block.
                                    sportSel.sSelSPORT = sportTemp.SelSPORTOld;
                                    sportSel.nDisableSportFree = 0;
                                }
                            }
                            else if ((sinkFound == 1) && (bSelFound == 0))
                            {
                                var sportSel = cSelSinkSports[foundIdx];
                                if (sportSel != null)
                                {
                                    sportSel.nDisableSportFree = 1;
                                    sportSel.nSportInfoIdx = index;
                                    sportSel.sSelSPORT = sportTemp.SelSPORTOld;
                                    sportSel.nDisableSportFree = 0;
                                }
                            }
                        }
                    }
                }

                // Sink counterpart of the block above; the tag differs in spelling from
                // "SELSPORT", so a name triggers only one of the two.
                if (objectNameToUpdate.Contains("SELSSPORT"))
                {
                    int srcFound = 0;
                    int sinkFound = 0;
                    int bSelFound = 0;

                    if (_numUtilizedSinks < SPORTCFG_NUMSINKS)
                    {
                        // Here the block index is the fifth character of the third
                        // underscore-separated part, read as a digit.
                        var sel = (int)char.GetNumericValue(objectNameToUpdate.Split('_')[2][4]);
                        var sselSport = (string)pluginPropertyObj;

                        // Check for SPORT
                        Func<SportSelect, bool> BSinkAction = (x => x.nSrcSinkIdx == sel);

                        // Check for SPORT
                        int foundIdx;
                        // Both collections are searched so a half can be swapped between a sink
                        // and a source block.
                        for (foundIdx = 0; foundIdx < cSelSourceSports.Count; foundIdx++)
                        {
                            if (string.Compare(cSelSourceSports[foundIdx].sSelSPORT, sselSport, StringComparison.CurrentCulture) == 0)
                            {
                                srcFound = 1;
                                break;
                            }
                        }

                        // Check for SPORT
                        if (srcFound == 0)
                        {
                            for (foundIdx = 0; foundIdx < cSelSinkSports.Count; foundIdx++)
                            {
                                if (string.Compare(cSelSinkSports[foundIdx].sSelSPORT, sselSport, StringComparison.CurrentCulture) == 0)
                                {
                                    sinkFound = 1;
                                    break;
                                }
                            }
                        }

                        // Unlike the source branch, the target block is looked up among the sink
                        // blocks.
                        var sportTemp = cSelSinkSports.FirstOrDefault(BSinkAction);

                        if (sportTemp != null)
                        {
                            // Check for SPORT
                            if (string.Compare(sportTemp.sSelSPORT, sselSport, StringComparison.CurrentCulture) == 0)
                            {
                                bSelFound = 1;
                            }

                            var index = 0;
                            if (srcFound == 1 || sinkFound == 1)
                            {
                                // find existing SPORT configuration
                                Func<SportConfig, bool> sportConfigAction = (x => x.SportName == sselSport);

                                index = _sportInfo.IndexOf(_sportInfo.FirstOrDefault(sportConfigAction));
                            }

                            sportTemp.sSelSPORT = sselSport;
                            _numUtilizedSinks++;

                            if ((srcFound == 1) && (bSelFound == 0))
                            {
                                var sportSel = cSelSourceSports[foundIdx];
                                if (sportSel != null)
                                {
                                    sportSel.nDisableSportFree = 1;
                                    sportSel.nSportInfoIdx = index;
                                    sportSel.sSelSPORT = sportTemp.SelSPORTOld;
                                    sportSel.nDisableSportFree = 0;
                                }
                            }
                            else if ((sinkFound == 1) && (bSelFound == 0))
                            {
                                var sportSel = cSelSinkSports[foundIdx];
                                if (sportSel != null)
                                {
                                    sportSel.nDisableSportFree = 1;
                                    sportSel.nSportInfoIdx = index;
                                    sportSel.sSelSPORT = sportTemp.SelSPORTOld;
                                    sportSel.nDisableSportFree = 0;
                                }
                            }
                        }
                    }
                }

                if (objectNameToUpdate.Contains("_DAIMODE"))
                {
                    // The second underscore-separated part is taken as the half name, so it must
                    // match a SportName exactly.
                    var objSplit = objectNameToUpdate.Split('_');

                    // Settings for halves not shown in the viewer are ignored, which also skips
                    // halves that have no config.
                    if (SelSportList.Contains(objSplit[1]))
                    {
                        Func<SportConfig, bool> BSinkAction = (x => x.SportName == objSplit[1]);
                        var sport = _sportInfo.FirstOrDefault(BSinkAction);
                        // The lookup runs only after the viewer check, on the rule that every name
                        // in SelSportList has a config in _sportInfo.
                        sport.DAIModeSelection = (string)pluginPropertyObj;
                    }
                }

                if (objectNameToUpdate.Contains("_DAIPIN"))
                {
                    var objSplit = objectNameToUpdate.Split('_');

                    if (SelSportList.Contains(objSplit[1]))
                    {
                        Func<SportConfig, bool> BSinkAction = (x => x.SportName == objSplit[1]);
                        var sport = _sportInfo.FirstOrDefault(BSinkAction);
                        sport.DAIPinSelection = (string)pluginPropertyObj;
                    }
                }

                if (objectNameToUpdate.Contains("_CLOCKPOL"))
                {
                    var objSplit = objectNameToUpdate.Split('_');

                    if (SelSportList.Contains(objSplit[1]))
                    {
                        Func<SportConfig, bool> BSinkAction = (x => x.SportName == objSplit[1]);
                        var sport = _sportInfo.FirstOrDefault(BSinkAction);
                        // Read with the invariant culture so saved numbers parse the same way on
                        // any system locale.
                        sport.BitClockPol = Convert.ToInt32(pluginPropertyObj, CultureInfo.InvariantCulture);
                    }
                }

                if (objectNameToUpdate.Contains("_FRAMEPOL"))
                {
                    var objSplit = objectNameToUpdate.Split('_');

                    if (SelSportList.Contains(objSplit[1]))
                    {
                        Func<SportConfig, bool> BSinkAction = (x => x.SportName == objSplit[1]);
                        var sport = _sportInfo.FirstOrDefault(BSinkAction);
                        sport.FsPol = Convert.ToInt32(pluginPropertyObj, CultureInfo.InvariantCulture);
                    }
                }


                if (objectNameToUpdate.Contains("_OPMODE"))
                {
                    var objSplit = objectNameToUpdate.Split('_');

                    if (SelSportList.Contains(objSplit[1]))
                    {
                        Func<SportConfig, bool> BSinkAction = (x => x.SportName == objSplit[1]);
                        var sport = _sportInfo.FirstOrDefault(BSinkAction);
                        sport.OpMode = (string)pluginPropertyObj;
                    }
                }

                if (objectNameToUpdate.Contains("_NUMCHANNELS"))
                {
                    var objSplit = objectNameToUpdate.Split('_');

                    if (SelSportList.Contains(objSplit[1]))
                    {
                        Func<SportConfig, bool> BSinkAction = (x => x.SportName == objSplit[1]);
                        var sport = _sportInfo.FirstOrDefault(BSinkAction);
                        sport.NumChannels = Convert.ToInt32(pluginPropertyObj);
                    }
                }

                if (objectNameToUpdate.Contains("_WORDLENGTH"))
                {
                    var objSplit = objectNameToUpdate.Split('_');

                    if (SelSportList.Contains(objSplit[1]))
                    {
                        Func<SportConfig, bool> BSinkAction = (x => x.SportName == objSplit[1]);
                        var sport = _sportInfo.FirstOrDefault(BSinkAction);
                        sport.SerWordLen = Convert.ToInt32(pluginPropertyObj);
                    }
                }

                // Changing the target rebuilds everything: all blocks are removed, the port count
                // is chosen for the new target, the allocator is resized, and the blocks are
                // recreated.
                if (objectNameToUpdate.Contains("SPECIFICTARGET"))
                {
                    _processor = (string)pluginPropertyObj;
                    // Updates the mode and pin lists of the configs that exist at this point.
                    for (var i = 0; i < _sportInfo.Count; i++)
                    {
                        ConfigurePortsForTarget(_processor, _sportInfo[i]);
                    }

                    // Save the original configuration
                    var numSources = SPORTCFG_NUMSOURCES;
                    // Zeroing the counts while the old _maxSports and allocator are still in place
                    // lets each removal find and free its half by index.
                    SPORTCFG_NUMSOURCES = 0;
                    var numSinks = SPORTCFG_NUMSINKS;
                    SPORTCFG_NUMSINKS = 0;

                    // Matching is by substring of the target name, so any name that contains one
                    // of these digits gets 4 ports.
                    if (_processor.Contains("2143") || (_processor.Contains("2155")))
                    {
                        MaxSports = 4;
                    }
                    else
                    {
                        MaxSports = 8;
                    }

                    // With 4 ports the new allocator has 8 slots, SPORT0A..SPORT3A then
                    // SPORT0B..SPORT3B, all free.
                    _indicesStatus = new List<int>();

                    // SPORT allocator
                    for (var i = 0; i < _maxSports * _cNumSportHalves; i++)
                    {
                        _indicesStatus.Add(-1);
                    }

                    // Restore the original number of sources and sinks
                    SPORTCFG_NUMSOURCES = numSources;
                    // Recreated blocks take halves from the lowest free slot upward, so earlier
                    // per-block picks are not kept; new configs take their lists from the new
                    // _processor in PopulateSports.
                    SPORTCFG_NUMSINKS = numSinks;
                }
            }
        }

        /// <summary>
        /// Chooses the mode and pin choice lists by substring tests on the target name; the first
        /// matching branch wins, and a name that matches no pin branch leaves DAIPinList as it was.
        /// </summary>
        private void ConfigurePortsForTarget(string processor, SportConfig sportConfig)
        {
            // A null or empty target falls back to a fixed name. None of the pin substrings below
            // occur in that name, so it gets the two-entry mode list and leaves DAIPinList
            // unchanged.
            if (string.IsNullOrEmpty(processor))
            {
                processor = "ADSP-21593";
            }

            // These targets get the mode list that holds only "MASTER".
            if (processor.Contains("2143") || (processor.Contains("2155")))
            {
                sportConfig.DAIModeList = LimitedDAIModeList();
            }
            else
            {
                sportConfig.DAIModeList = DefaultDAIModeList();
            }

            // Gets the 20-entry pin list, SDTX0 through SDTX12 included.
            if (processor.Contains("2143") || (processor.Contains("2155")) || processor.Contains("533") || processor.Contains("573") || processor.Contains("586") || processor.Contains("587") || processor.Contains("589"))
            {
                sportConfig.DAIPinList = RestrictedDAIConfigList();
            }
            else if (processor.Contains("4360") || processor.Contains("4361") || processor.Contains("4365") || processor.Contains("4367") || processor.Contains("4368") || processor.Contains("436x") || processor.Contains("4369") || processor.Contains("4374") || processor.Contains("4375") || processor.Contains("4377"))
            {
                // Gets the 14-entry pin list.
                sportConfig.DAIPinList = LimitedDAIConfigList();
            }
            else if (processor.Contains("217"))
            {
                sportConfig.DAIPinList = NormalDAIConfigList();
            }
        }

        /// <summary>
        /// Scans from the lowest index, so all A halves are handed out before any B half; with 8
        /// ports the ninth allocation returns SPORT0B (index 8).
        /// </summary>
        private string AllocateNextAvailableSportNumber()
        {
            for (var i = 0; i < _cNumSportHalves * _maxSports; i++)
            {
                // A taken slot stores its own index, which AddOrRemoveActiveSports writes the same
                // way.
                if (_indicesStatus[i] == -1)
                {
                    _indicesStatus[i] = i;
                    return SportStringFactory()[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Free half names in allocator order, not counting the halves held by blocks.
        /// </summary>
        private List<string> ReturnAvailableSports()
        {
            var ret = new List<string>();
            for (var i = 0; i < _cNumSportHalves * _maxSports; i++)
            {
                if (_indicesStatus[i] == -1)
                {
                    ret.Add(SportStringFactory()[i]);
                }
            }

            return ret;
        }

        /// <summary>
        /// Every block gets its own copy of the free list, with its current half appended at the
        /// end, so its combobox always contains its own selection.
        /// </summary>
        private void UpdateSportLists(List<string> activeSportsList)
        {
            var totallist = new List<string>();
            totallist = activeSportsList.ToList();
            var str = "";

            for (var i = 0; i < cSelSourceSports.Count; i++)
            {
                // Copying for each block keeps the appended selection out of the other blocks'
                // lists.
                activeSportsList = totallist.ToList();
                str = cSelSourceSports[i].sSelSPORT;
                activeSportsList.Add(str);
                cSelSourceSports[i].lAvailSports = activeSportsList;
                // The same selection is set again after its list has been replaced.
                cSelSourceSports[i].sSelSPORT = str;
            }

            for (var i = 0; i < cSelSinkSports.Count; i++)
            {
                activeSportsList = totallist.ToList();
                str = cSelSinkSports[i].sSelSPORT;
                activeSportsList.Add(str);
                cSelSinkSports[i].lAvailSports = activeSportsList;
                cSelSinkSports[i].sSelSPORT = str;
            }
        }

        /// <summary>
        /// The name must be one of SportStringFactory's names; an unknown name gives index -1,
        /// which throws from the list indexer.
        /// </summary>
        private void ReturnAvailableSportNumber(string sSelSPORT)
        {
            var idx = SportStringFactory().IndexOf(sSelSPORT);
            _indicesStatus[idx] = -1;
        }

        /// <summary>
        /// Moves a block's claim in the allocator: the old half is freed unless nDisableSportFree
        /// is set, and the new half is always marked taken.
        /// </summary>
        private void AddOrRemoveActiveSports(string sSelSPORT, string SelSPORTOld, uint nDisableSportFree)
        {
            // During the load-time swap the old half stays marked, because the other block has
            // just taken it.
            if (nDisableSportFree == 0)
            {
                ReturnAvailableSportNumber(SelSPORTOld);
            }

            var idx = SportStringFactory().IndexOf(sSelSPORT);
            _indicesStatus[idx] = idx;
        }

        /// <summary>
        /// Adds a half to the viewer if absent; a given index puts it where the old entry was, so
        /// the viewer keeps its order during a rename.
        /// </summary>
        private void CheckForSelDeselSport(string sSelSPORTOld, int index = -1)
        {
            // Is the viewer fully populated
            if (!SelSportList.Contains(sSelSPORTOld))
            {
                if (index != -1)
                {
                    SelSportList.Insert(index, sSelSPORTOld);
                }
                else
                {
                    SelSportList.Add(sSelSPORTOld);
                }
            }

            // Self-assignment only raises PropertyChanged for SelSportList.
            SelSportList = SelSportList;
        }

        /// <summary>
        /// Returns the viewer position of the old half, -1 if absent, so the caller can insert the
        /// replacement there.
        /// </summary>
        private int RemoveDeletedSport(string sSelSPORTOld, uint nDisableSportFree = 0)
        {
            var idx = SelSportList.IndexOf(sSelSPORTOld);

            // With nDisableSportFree set the entry is kept, since another block has just taken
            // that half.
            if (nDisableSportFree == 0)
            {
                SelSportList.RemoveAt(idx);
                SelSportList = SelSportList;
            }

            // Always clears the shown config and selection; _handleSportSelChange saves
            // SelectedSport beforehand and restores it when needed.
            DisplayItem = null;
            SelectedSport = null;

            return idx;
        }

        /// <summary>
        /// Creates the default SportConfig for a newly assigned half and adds it to cSportInfo.
        /// </summary>
        private void PopulateSports(string sSelSPORTOld)
        {
            SportConfig df1Configuration;

            // Check for SPORT
            if (sSelSPORTOld.Contains("SPORT0") || sSelSPORTOld.Contains("SPORT1") || sSelSPORTOld.Contains("SPORT2") || sSelSPORTOld.Contains("SPORT3"))
            {
                // Halves of ports 0 to 3 get "CONSUMER" as their first mode argument, and higher
                // ports get "MASTER"; with at most 8 ports, "SPORT1" cannot match a two-digit
                // port.
                df1Configuration = new SportConfig(sSelSPORTOld, "CONSUMER", "MASTER", 1, 0, "SPORT0_DAISECONDARYMODE", 8, 32);
            }
            else
            {
                df1Configuration = new SportConfig(sSelSPORTOld, "MASTER", "MASTER", 1, 0, "SPORT0_DAISECONDARYMODE", 8, 32);
            }

            // Config changes are forwarded through this view model's PropertyChanged.
            df1Configuration.PropertyChanged += _handleSportCfgPropChange;

            CreateSportConfigurationName(df1Configuration, sSelSPORTOld);
            ConfigurePortsForTarget(_processor, df1Configuration);
            cSportInfo.Add(df1Configuration);
        }

        /// <summary>
        /// Derives SportNumber and SportHalf from the half name. SPORT5B with 8 ports is index 13,
        /// which gives number 13 - 8 = 5 and half 1.
        /// </summary>
        private void CreateSportConfigurationName(SportConfig df1Configuration, string sSelSPORT)
        {
            // Based off the selected sport playback or capture does not matter

            if (SportStringFactory().IndexOf(sSelSPORT) < (_maxSports))
            {
                // A halves sit at indexes 0.._maxSports-1, so the index is already the port
                // number.
                df1Configuration.SportNumber = SportStringFactory().IndexOf(sSelSPORT);
            }
            else
            {
                df1Configuration.SportNumber = SportStringFactory().IndexOf(sSelSPORT) - Convert.ToInt32(_maxSports, CultureInfo.InvariantCulture);
            }

            // "SPORT" itself has no 'A' or 'B', so only the suffix decides the half.
            if (sSelSPORT.Contains('A'))
            {
                df1Configuration.SportHalf = 0;
            }
            else if (sSelSPORT.Contains('B'))
            {
                df1Configuration.SportHalf = 1;
            }
        }

        /// <summary>
        /// Removes the first config with that name; when none matches, Remove(null) finds nothing
        /// and the collection is left as it was.
        /// </summary>
        private void RemoveSportFromConfiguration(string sSelSPORTOld)
        {
            Func<SportConfig, bool> sportConfigAction = (x => x.SportName == sSelSPORTOld);
            _sportInfo.Remove(cSportInfo.FirstOrDefault(sportConfigAction));
        }

        /// <summary>
        /// Mode choices for targets that allow both modes.
        /// </summary>
        private ObservableCollection<string> DefaultDAIModeList()
        {
            return (new ObservableCollection<string> { "MASTER", "CONSUMER" });
        }

        /// <summary>
        /// Mode choices for the 2143/2155 targets, with "MASTER" as the only entry.
        /// </summary>
        private ObservableCollection<string> LimitedDAIModeList()
        {
            return (new ObservableCollection<string> { "MASTER" });
        }

        /// <summary>
        /// Shortest pin list, 12 entries, given to targets whose name contains "217".
        /// </summary>
        private ObservableCollection<string> NormalDAIConfigList()
        {
            return (new ObservableCollection<string> { "MASTER", "SDRX0", "SDRX1", "SPORT0", "SPORT1", "SPORT2", "SPORT3", "SDTX0", "SDTX1", "SDTX2", "SDTX11", "SDTX12" });
        }

        private ObservableCollection<string> LimitedDAIConfigList()
        {
            return (new ObservableCollection<string> { "MASTER", "SDRX0", "SDRX1", "SPORT0", "SPORT1", "SPORT2", "SPORT3", "SDTX0", "SDTX1", "SDTX2", "SDTX3", "SDTX4", "SDTX11", "SDTX12" });
        }

        /// <summary>
        /// Longest pin list, 20 entries.
        /// </summary>
        private ObservableCollection<string> RestrictedDAIConfigList()
        {
            return (new ObservableCollection<string> { "MASTER", "SDRX0", "SDRX1", "SPORT0", "SPORT1", "SPORT2", "SPORT3", "SDTX0", "SDTX1", "SDTX2", "SDTX3", "SDTX4", "SDTX5", "SDTX6", "SDTX7", "SDTX8", "SDTX9", "SDTX10", "SDTX11", "SDTX12" });
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with this view model as sender, unlike the two forwarding
        /// handlers at the end.
        /// </summary>
        public void NotifyPropertyChange(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        // PROPERTY CHANGE
        public void _handleSportSelChange(object sender, SportSelChangedEventArgs args)
        {
            // Runs when a block reports a new half. The first assignment, made while SelSPORTOld
            // is still empty, is ignored, so newly created blocks are handled by the count setters
            // instead.
            var selSport = sender as SportSelect;
            if (selSport != null && args.SportSelectionChanged && !string.IsNullOrEmpty(selSport.SelSPORTOld))
            {
                // keep track of which SPORTS are active (for collision check)
                AddOrRemoveActiveSports(selSport.sSelSPORT, selSport.SelSPORTOld, selSport.nDisableSportFree);
                // The allocator is updated first, so the rebuilt combobox lists leave out the new
                // half and offer the old one again.
                var sports_string_list = ReturnAvailableSports();
                UpdateSportLists(sports_string_list); // Update available SPORT list on all the UI blocks

                // self report updates
                // RemoveDeletedSport also sets SelectedSport to null
                int idx;
                // Saved before RemoveDeletedSport sets SelectedSport to null, for the comparison
                // below.
                var tempSelected = SelectedSport;
                idx = RemoveDeletedSport(selSport.SelSPORTOld, selSport.nDisableSportFree);
                // The new half takes the old one's place in the viewer, so if SPORT1A at position
                // 1 becomes SPORT4A, SPORT4A appears at position 1.
                CheckForSelDeselSport(selSport.sSelSPORT, idx);

                // How was the delete done:
                // Case 1: Deleted using the dynamic viewer/selector buttons
                //        In this case the selected item is the same as the deleted item
                // Case 2: Deleted by selecting a new SPORT in a UI block with a SPORT already assigned
                //       In this case the selected item is a different item than the deleted item
                if ((selSport.nDisableSportFree == 0) && (string.Compare(tempSelected, selSport.SelSPORTOld, StringComparison.CurrentCulture) == 0))
                {
                    SelectedSport = selSport.sSelSPORT;
                    DisplayItem = cSportInfo.FirstOrDefault(t => (t.SportName == SelectedSport));
                }

                // Now update the underlying SportConfig Model
                if (selSport.nDisableSportFree == 0)
                {
                    // The existing config is renamed rather than replaced, so its mode, pin,
                    // channel and word-length settings carry over to the new half.
                    Func<SportConfig, bool> sportConfigAction = (x => x.SportName == selSport.SelSPORTOld);
                    var newSport = _sportInfo.FirstOrDefault(sportConfigAction);
                    // SportName is set before the number and half are recomputed, so later lookups
                    // by name find it.
                    newSport.SportName = selSport.sSelSPORT;
                    CreateSportConfigurationName(newSport, selSport.sSelSPORT);
                }
                else
                {
                    // During the load-time swap the config is picked by the index stored in
                    // ConfigureUIFromPlugin, since at that moment two blocks may hold the same
                    // name.
                    var newSport = cSportInfo[selSport.nSportInfoIdx];
                    newSport.SportName = selSport.sSelSPORT;
                    CreateSportConfigurationName(newSport, selSport.sSelSPORT);
                }
            }
        }

        /// <summary>
        /// Re-raises a block's change with the block as sender, so listeners must check the sender
        /// to tell block events from view-model events.
        /// </summary>
        public void _handleSportSelPropChange(object sender, PropertyChangedEventArgs e)
        {
            this.PropertyChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Re-raises a SportConfig change with the config as sender, the same way as for blocks.
        /// </summary>
        public void _handleSportCfgPropChange(object sender, PropertyChangedEventArgs e)
        {
            this.PropertyChanged?.Invoke(sender, e);
        }
    }
}
