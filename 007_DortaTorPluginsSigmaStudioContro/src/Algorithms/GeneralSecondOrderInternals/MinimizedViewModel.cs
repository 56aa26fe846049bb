/*
 * Keeps the filter types and subtypes offered to a set of second-order filter control models in
 * step with sixteen on/off flags, one for each entry in FilterEnableCollection. The constructor
 * builds those sixteen FilterEnableClass entries and subscribes to each one. When an entry raises
 * a change named "Filterenable", OnFilterListPropertyChanged copies the new value into
 * AvailableFilterList at the same index and calls ChangeFilter. ChangeFilter does nothing unless
 * IsCoeffCalculation is true. Otherwise it walks the flags in index order, adds or removes names
 * in Filtertypes and the subtype lists, moves controls off removed choices, and then hands the
 * lists to every control model. The constructor's entry order, the switch cases and the
 * sibling-index checks all depend on the same index positions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;
using DortaTor.TypeDefinitions.Modules;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralSecondOrderInternals
{
    /// <summary>
    /// View model behind the filter-enable list. The index of each flag in AvailableFilterList must
    /// match the index of its entry in FilterEnableCollection, because both ChangeFilter and the
    /// change handler address flags by position.
    /// </summary>
    public class MinimizedViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing value for NumChannels. It is only stored and announced here; nothing in this
        /// class reads it.
        /// </summary>
        private int _numChannels;
        /// <summary>
        /// Backing value for NumStages. Like NumChannels, it is only stored and announced.
        /// </summary>
        private int _numStages;

        /// <summary>
        /// Lock object passed to WPF collection synchronization for ControlModels. Code that
        /// changes that collection off the UI thread is expected to take this lock.
        /// </summary>
        private readonly object _collectionLock = new object();

        /// <summary>
        /// Gate for ChangeFilter and for the five list setters. While it is false, ChangeFilter
        /// returns at once and list assignments are ignored.
        /// </summary>
        private bool _isCoeffcalculation;
        /// <summary>
        /// Top-level filter type names shown to controls. Each name is added at most once, because
        /// every add is guarded by an Any check.
        /// </summary>
        private List<string> _filtertypes;
        /// <summary>
        /// Shelving subtype names. Index 1 contributes HighShelf and index 2 contributes LowShelf.
        /// </summary>
        private List<string> _sfiltertypes;
        /// <summary>
        /// Subtype names for the Butterworth family, filled by indices 7 to 10. These are
        /// BesselHighPass, BesselLowPass and ButterworthLowPass. The final loop hands this list to
        /// controls as both their Butterworth and their Bessel subtypes.
        /// </summary>
        private List<string> _bfiltertypes;
        /// <summary>
        /// Chebyshev subtype names. Indices 14 and 15 both add or remove the single
        /// ChebyshevLowPass name.
        /// </summary>
        private List<string> _cfiltertypes;
        /// <summary>
        /// General subtype names. Indices 3 to 6 all add or remove the single GeneralLowPass name.
        /// </summary>
        private List<string> _gfiltertypes;
        /// <summary>
        /// One flag per FilterEnableCollection entry, sixteen after construction. Positions 0 to 15
        /// select the switch cases in ChangeFilter.
        /// </summary>
        private List<bool> _availableFilterList;
        /// <summary>
        /// Control models that receive the type lists and whose current selection may be reset by
        /// ChangeFilter.
        /// </summary>
        private ObservableCollection<GeneralSecondOrderControlModel> _controlModels;
        private ObservableCollection<FilterEnableClass> _filterEnableCollection;

        /// <summary>
        /// The setter neither raises a change notification nor registers the new collection for
        /// synchronization. Only the collection made in the constructor is tied to _collectionLock
        /// by this class.
        /// </summary>
        public ObservableCollection<GeneralSecondOrderControlModel> ControlModels
        {
            get
            {
                return _controlModels;
            }
            set
            {
                _controlModels = value;
            }
        }
        /// <summary>
        /// The setter swaps the collection but does not subscribe to the new entries' events. Only
        /// entries added in the constructor reach OnFilterListPropertyChanged.
        /// </summary>
        public ObservableCollection<FilterEnableClass> FilterEnableCollection
        {
            get
            {
                return _filterEnableCollection;
            }
            set
            {
                _filterEnableCollection = value;
            }
        }
        /// <summary>
        /// Returns the same fixed string for every instance. It is not tied to any state.
        /// </summary>
        public string FilterTitle
        {
            get
            {
                return "GenericBiquadFilter_Title";
            }
        }

        /// <summary>
        /// Replacing the list is the second way, besides the per-entry handler, to trigger a
        /// ChangeFilter pass. The replacement must line up index by index with
        /// FilterEnableCollection.
        /// </summary>
        public List<bool> AvailableFilterList
        {
            get
            {
                return _availableFilterList;
            }
            set
            {
                // This is a reference comparison. Assigning the same list instance again does
                // nothing, even if its contents were edited in place.
                if (_availableFilterList != value)
                {
                    _availableFilterList = value;
                    // The notification fires before ChangeFilter runs. Listeners reacting to it
                    // still see the type lists from before this change.
                    this._notifyPropertyChange("AvailableFilterList");
                    // The sibling checks in ChangeFilter read indices up to 15. A replacement list
                    // with more than one but fewer than sixteen entries can therefore throw
                    // ArgumentOutOfRangeException during this call.
                    ChangeFilter();
                }
            }
        }

        /// <summary>
        /// Notifies only when the value actually changes.
        /// </summary>
        public int NumChannels
        {
            get
            {
                return _numChannels;
            }
            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    this._notifyPropertyChange("NumChannels");
                }
            }
        }

        /// <summary>
        /// Notifies only when the value actually changes, the same as NumChannels.
        /// </summary>
        public int NumStages
        {
            get
            {
                return _numStages;
            }
            set
            {
                if (_numStages != value)
                {
                    _numStages = value;
                    this._notifyPropertyChange("NumStages");
                }
            }
        }

        /// <summary>
        /// Setting this raises no notification and does not call ChangeFilter. Turning it on takes
        /// effect at the next ChangeFilter pass.
        /// </summary>
        public bool IsCoeffCalculation
        {
            get
            {
                return _isCoeffcalculation;
            }
            // Set this before assigning any of the list properties below, since their setters
            // check it.
            set
            {
                _isCoeffcalculation = value;
            }
        }

        /// <summary>
        /// Assignments are dropped silently while IsCoeffCalculation is false, and no notification
        /// is raised in either case. ChangeFilter edits whichever list is held here in place.
        /// </summary>
        public List<string> Filtertypes
        {
            get
            {
                return _filtertypes;
            }
            set
            {
                // A false gate keeps the old list, which is still the empty list from the
                // constructor if nothing else was assigned.
                if (IsCoeffCalculation)
                    _filtertypes = value;
            }
        }

        /// <summary>
        /// Same gating as Filtertypes. ChangeFilter adds and removes GeneralLowPass in this list.
        /// </summary>
        public List<string> GeneralFiltertypes
        {
            get
            {
                return _gfiltertypes;
            }
            set
            {
                if (IsCoeffCalculation)
                    _gfiltertypes = value;
            }
        }

        /// <summary>
        /// Same gating as Filtertypes. The list reaches controls twice in the final loop, as
        /// Butterworth and as Bessel subtypes.
        /// </summary>
        public List<string> ButterworthFiltertypes
        {
            get
            {
                return _bfiltertypes;
            }
            set
            {
                if (IsCoeffCalculation)
                    _bfiltertypes = value;
            }
        }

        /// <summary>
        /// Same gating as Filtertypes. Only ChebyshevLowPass is ever added or removed here by
        /// ChangeFilter.
        /// </summary>
        public List<string> ChebyshevFiltertypes
        {
            get
            {
                return _cfiltertypes;
            }
            set
            {
                if (IsCoeffCalculation)
                    _cfiltertypes = value;
            }
        }

        /// <summary>
        /// Same gating as Filtertypes. ChangeFilter adds and removes HighShelf and LowShelf in this
        /// list.
        /// </summary>
        public List<string> ShelvingFiltertypes
        {
            get
            {
                return _sfiltertypes;
            }
            set
            {
                if (IsCoeffCalculation)
                    _sfiltertypes = value;
            }
        }

        /// <summary>
        /// Rebuilds the type and subtype lists from the current flags. For each flag, enabling adds
        /// its type name and subtype name if missing. Disabling removes the subtype. It also
        /// removes the type, but only when no flag sharing that type is still on. Controls whose
        /// selection matches what was disabled get a new FilterTypeText. Because later cases can
        /// undo earlier ones, the processing order of indices matters.
        /// </summary>
        private void ChangeFilter()
        {
            // Nothing at all happens while the gate is off, including the final push of lists to
            // the controls.
            if (IsCoeffCalculation)
            {
                // foreach gives no position, so i tracks the flag index to choose the case. It is
                // advanced at the bottom of each pass.
                int i = 0;
                foreach (bool filter in AvailableFilterList)
                {
                    // Case numbers follow the constructor's entry order. Reordering or inserting
                    // entries there shifts which type every index controls.
                    switch (i)
                    {
                        // Index 0 is the only flag for Peaking. Peaking has no subtype list.
                        case 0:
                            if (filter)
                            {
                                // The Any check keeps Peaking from being added twice when
                                // ChangeFilter runs again with the flag still on.
                                if (!Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Peaking.ToString()))
                                {
                                    Filtertypes.Add(EGeneralSecondOrderFilterTypes.Peaking.ToString());
                                }
                            }
                            else
                            {
                                // Controls are reassigned only when Peaking was actually present
                                // and removed. A second pass with the flag still off does nothing.
                                if (Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Peaking.ToString()))
                                {
                                    Filtertypes.Remove(EGeneralSecondOrderFilterTypes.Peaking.ToString());
                                    // The new FilterTypeText is the first enum name, ordered by
                                    // the constants' values, that is still in Filtertypes. Peaking
                                    // has just been removed, so it cannot be chosen. If
                                    // Filtertypes is empty, FirstOrDefault gives null.
                                    foreach (GeneralSecondOrderControlModel controlmodel in ControlModels.Where(t => t.FilterTypeText == EGeneralSecondOrderFilterTypes.Peaking.ToString()))
                                    {
                                        controlmodel.FilterTypeText = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList().FirstOrDefault(Filtertypes.Contains);  // The selection of the first enable Filter within the possible filters
                                    }
                                }
                            }
                            break;
                        // Indices 1 and 2 share the Shelving type. Index 1 contributes the
                        // HighShelf subtype and index 2 the LowShelf subtype.
                        case 1:
                            // Enabling re-adds both the Shelving type and HighShelf, so a later
                            // pass restores whatever a disable removed.
                            if (filter)
                            {
                                if (!Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Shelving.ToString()))
                                {
                                    Filtertypes.Add(EGeneralSecondOrderFilterTypes.Shelving.ToString());
                                }
                                if (!ShelvingFiltertypes.Any(t => t == EShelvingFilterType.HighShelf.ToString()))
                                {
                                    ShelvingFiltertypes.Add(EShelvingFilterType.HighShelf.ToString());
                                }
                            }
                            else
                            {
                                // Shelving is removed only when index 2 is also off. The check
                                // reads the current flag, not how far the loop has got, so the
                                // order of the two cases does not matter. For example, with flag 1
                                // false and flag 2 true, Shelving stays and only HighShelf goes.
                                if (!AvailableFilterList[2])
                                {
                                    if (Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Shelving.ToString()))
                                    {
                                        Filtertypes.Remove(EGeneralSecondOrderFilterTypes.Shelving.ToString());
                                    }
                                }
                                // HighShelf is removed even if Shelving stays listed because
                                // LowShelf is still on.
                                if (ShelvingFiltertypes.Any(t => t == EShelvingFilterType.HighShelf.ToString()))
                                {
                                    ShelvingFiltertypes.Remove(EShelvingFilterType.HighShelf.ToString());
                                }
                                // This runs on every pass while the flag is off. It targets only
                                // controls showing Shelving with HighShelf selected. If Shelving
                                // is still listed and comes first in enum order, the pick can be
                                // Shelving again.
                                foreach (GeneralSecondOrderControlModel controlmodel in ControlModels.Where(t => t.FilterTypeText == EGeneralSecondOrderFilterTypes.Shelving.ToString() && t.ShelvingFilterTypeSelected == EShelvingFilterType.HighShelf.ToString()))
                                {
                                    controlmodel.FilterTypeText = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList().FirstOrDefault(Filtertypes.Contains);  // The selection of the first enable Filter within the possible filters
                                }
                            }
                            break;
                        // Mirror of index 1, for the LowShelf subtype.
                        case 2:
                            if (filter)
                            {
                                if (!Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Shelving.ToString()))
                                {
                                    Filtertypes.Add(EGeneralSecondOrderFilterTypes.Shelving.ToString());
                                }
                                if (!ShelvingFiltertypes.Any(t => t == EShelvingFilterType.LowShelf.ToString()))
                                {
                                    ShelvingFiltertypes.Add(EShelvingFilterType.LowShelf.ToString());
                                }
                            }
                            else
                            {
                                // The sibling check here is index 1. Shelving is removed only when
                                // both shelving flags are off.
                                if (!AvailableFilterList[1])
                                {
                                    if (Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Shelving.ToString()))
                                    {
                                        Filtertypes.Remove(EGeneralSecondOrderFilterTypes.Shelving.ToString());
                                    }
                                }
                                if (ShelvingFiltertypes.Any(t => t == EShelvingFilterType.LowShelf.ToString()))
                                {
                                    ShelvingFiltertypes.Remove(EShelvingFilterType.LowShelf.ToString());
                                }
                                // Only controls showing Shelving with LowShelf selected are moved.
                                // Controls on HighShelf are left alone.
                                foreach (GeneralSecondOrderControlModel controlmodel in ControlModels.Where(t => t.FilterTypeText == EGeneralSecondOrderFilterTypes.Shelving.ToString() && t.ShelvingFilterTypeSelected == EShelvingFilterType.LowShelf.ToString()))
                                {
                                    controlmodel.FilterTypeText = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList().FirstOrDefault(Filtertypes.Contains);  // The selection of the first enable Filter within the possible filters
                                }
                            }
                            break;
                        // Indices 3 to 6 make up the General group, and each one adds or removes
                        // the same GeneralLowPass string. After the loop, that string's presence
                        // follows index 6, the last of them processed. Example: flags 3 to 6 set
                        // to true, true, true, false adds it at 3 and removes it at 6.
                        case 3:
                            if (filter)
                            {
                                if (!Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.General.ToString()))
                                {
                                    Filtertypes.Add(EGeneralSecondOrderFilterTypes.General.ToString());
                                }
                                // Any of indices 3 to 6 being enabled re-adds the shared
                                // GeneralLowPass name. The guard keeps it to one copy.
                                if (!GeneralFiltertypes.Any(t => t == EGeneralFilterType.GeneralLowPass.ToString()))
                                {
                                    GeneralFiltertypes.Add(EGeneralFilterType.GeneralLowPass.ToString());
                                }
                            }
                            else
                            {
                                // General is removed only when indices 4, 5 and 6 are also off.
                                // Index 13, processed later, can still add or remove General on
                                // its own.
                                if (!AvailableFilterList[4] && !AvailableFilterList[5] && !AvailableFilterList[6])
                                {
                                    if (Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.General.ToString()))
                                    {
                                        Filtertypes.Remove(EGeneralSecondOrderFilterTypes.General.ToString());
                                    }
                                }
                                // Removing the shared GeneralLowPass name here also removes it on
                                // behalf of indices 4 to 6, unless a later case in the loop adds
                                // it back.
                                if (GeneralFiltertypes.Any(t => t == EGeneralFilterType.GeneralLowPass.ToString()))
                                {
                                    GeneralFiltertypes.Remove(EGeneralFilterType.GeneralLowPass.ToString());
                                }
                                // Only controls showing General with GeneralLowPass selected get a
                                // new type. The same selection rule as for Peaking applies.
                                foreach (GeneralSecondOrderControlModel controlmodel in ControlModels.Where(t => t.FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString() && t.GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString()))
                                {
                                    controlmodel.FilterTypeText = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList().FirstOrDefault(Filtertypes.Contains);  // The selection of the first enable Filter within the possible filters
                                }
                            }
                            break;
                        // Same handling as index 3. The sibling check covers indices 3, 5 and 6.
                        case 4:
                            if (filter)
                            {
                                if (!Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.General.ToString()))
                                {
                                    Filtertypes.Add(EGeneralSecondOrderFilterTypes.General.ToString());
                                }
                                if (!GeneralFiltertypes.Any(t => t == EGeneralFilterType.GeneralLowPass.ToString()))
                                {
                                    GeneralFiltertypes.Add(EGeneralFilterType.GeneralLowPass.ToString());
                                }
                            }
                            else
                            {
                                // General is dropped only when every other flag of indices 3 to 6
                                // is off as well.
                                if (!AvailableFilterList[3] && !AvailableFilterList[5] && !AvailableFilterList[6])
                                {
                                    if (Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.General.ToString()))
                                    {
                                        Filtertypes.Remove(EGeneralSecondOrderFilterTypes.General.ToString());
                                    }
                                }
                                if (GeneralFiltertypes.Any(t => t == EGeneralFilterType.GeneralLowPass.ToString()))
                                {
                                    GeneralFiltertypes.Remove(EGeneralFilterType.GeneralLowPass.ToString());
                                }
                                foreach (GeneralSecondOrderControlModel controlmodel in ControlModels.Where(t => t.FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString() && t.GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString()))
                                {
                                    controlmodel.FilterTypeText = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList().FirstOrDefault(Filtertypes.Contains);  // The selection of the first enable Filter within the possible filters
                                }
                            }
                            break;
                        // Same handling as index 3. The sibling check covers indices 3, 4 and 6.
                        case 5:
                            if (filter)
                            {
                                if (!Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.General.ToString()))
                                {
                                    Filtertypes.Add(EGeneralSecondOrderFilterTypes.General.ToString());
                                }
                                if (!GeneralFiltertypes.Any(t => t == EGeneralFilterType.GeneralLowPass.ToString()))
                                {
                                    GeneralFiltertypes.Add(EGeneralFilterType.GeneralLowPass.ToString());
                                }
                            }
                            else
                            {
                                // General is dropped only when indices 3, 4 and 6 are all off.
                                if (!AvailableFilterList[3] && !AvailableFilterList[4] && !AvailableFilterList[6])
                                {
                                    if (Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.General.ToString()))
                                    {
                                        Filtertypes.Remove(EGeneralSecondOrderFilterTypes.General.ToString());
                                    }
                                }
                                if (GeneralFiltertypes.Any(t => t == EGeneralFilterType.GeneralLowPass.ToString()))
                                {
                                    GeneralFiltertypes.Remove(EGeneralFilterType.GeneralLowPass.ToString());
                                }
                                foreach (GeneralSecondOrderControlModel controlmodel in ControlModels.Where(t => t.FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString() && t.GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString()))
                                {
                                    controlmodel.FilterTypeText = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList().FirstOrDefault(Filtertypes.Contains);  // The selection of the first enable Filter within the possible filters
                                }
                            }
                            break;
                        // Last of the General group in loop order, so its flag decides whether
                        // GeneralLowPass remains after the pass.
                        case 6:
                            if (filter)
                            {
                                if (!Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.General.ToString()))
                                {
                                    Filtertypes.Add(EGeneralSecondOrderFilterTypes.General.ToString());
                                }
                                if (!GeneralFiltertypes.Any(t => t == EGeneralFilterType.GeneralLowPass.ToString()))
                                {
                                    GeneralFiltertypes.Add(EGeneralFilterType.GeneralLowPass.ToString());
                                }
                            }
                            else
                            {
                                // General is dropped only when indices 3, 4 and 5 are all off.
                                if (!AvailableFilterList[3] && !AvailableFilterList[4] && !AvailableFilterList[5])
                                {
                                    if (Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.General.ToString()))
                                    {
                                        Filtertypes.Remove(EGeneralSecondOrderFilterTypes.General.ToString());
                                    }
                                }
                                if (GeneralFiltertypes.Any(t => t == EGeneralFilterType.GeneralLowPass.ToString()))
                                {
                                    GeneralFiltertypes.Remove(EGeneralFilterType.GeneralLowPass.ToString());
                                }
                                foreach (GeneralSecondOrderControlModel controlmodel in ControlModels.Where(t => t.FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString() && t.GeneralFilterTypeSelected == EGeneralFilterType.GeneralLowPass.ToString()))
                                {
                                    controlmodel.FilterTypeText = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList().FirstOrDefault(Filtertypes.Contains);  // The selection of the first enable Filter within the possible filters
                                }
                            }
                            break;
                        // Indices 7 to 10 make up the group that puts Butterworth in Filtertypes.
                        // Index 7 contributes BesselHighPass, index 8 BesselLowPass, and indices 9
                        // and 10 share ButterworthLowPass.
                        case 7:
                            if (filter)
                            {
                                if (!Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Butterworth.ToString()))
                                {
                                    Filtertypes.Add(EGeneralSecondOrderFilterTypes.Butterworth.ToString());
                                }
                                // The subtype goes into ButterworthFiltertypes, the list later
                                // handed to controls as both Butterworth and Bessel subtypes.
                                if (!ButterworthFiltertypes.Any(t => t == EButterworthFilterType.BesselHighPass.ToString()))
                                {
                                    ButterworthFiltertypes.Add(EButterworthFilterType.BesselHighPass.ToString());
                                }
                            }
                            else
                            {
                                // Butterworth is removed only when indices 8, 9 and 10 are also
                                // off. Index 12 is processed after this group, so its flag settles
                                // whether Butterworth stays listed.
                                if (!AvailableFilterList[8] && !AvailableFilterList[9] && !AvailableFilterList[10])
                                {
                                    if (Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Butterworth.ToString()))
                                    {
                                        Filtertypes.Remove(EGeneralSecondOrderFilterTypes.Butterworth.ToString());
                                    }
                                }
                                if (ButterworthFiltertypes.Any(t => t == EButterworthFilterType.BesselHighPass.ToString()))
                                {
                                    ButterworthFiltertypes.Remove(EButterworthFilterType.BesselHighPass.ToString());
                                }
                                // Only controls showing Butterworth with BesselHighPass selected
                                // as their Butterworth subtype are moved.
                                foreach (GeneralSecondOrderControlModel controlmodel in ControlModels.Where(t => t.FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString() && t.ButterworthFilterTypeSelected == EButterworthFilterType.BesselHighPass.ToString()))
                                {
                                    controlmodel.FilterTypeText = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList().FirstOrDefault(Filtertypes.Contains);  // The selection of the first enable Filter within the possible filters
                                }
                            }
                            break;
                        // Same pattern as index 7, for the BesselLowPass subtype. The sibling
                        // check covers 7, 9 and 10.
                        case 8:
                            if (filter)
                            {
                                if (!Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Butterworth.ToString()))
                                {
                                    Filtertypes.Add(EGeneralSecondOrderFilterTypes.Butterworth.ToString());
                                }
                                if (!ButterworthFiltertypes.Any(t => t == EButterworthFilterType.BesselLowPass.ToString()))
                                {
                                    ButterworthFiltertypes.Add(EButterworthFilterType.BesselLowPass.ToString());
                                }
                            }
                            else
                            {
                                if (!AvailableFilterList[7] && !AvailableFilterList[9] && !AvailableFilterList[10])
                                {
                                    if (Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Butterworth.ToString()))
                                    {
                                        Filtertypes.Remove(EGeneralSecondOrderFilterTypes.Butterworth.ToString());
                                    }
                                }
                                if (ButterworthFiltertypes.Any(t => t == EButterworthFilterType.BesselLowPass.ToString()))
                                {
                                    ButterworthFiltertypes.Remove(EButterworthFilterType.BesselLowPass.ToString());
                                }
                                foreach (GeneralSecondOrderControlModel controlmodel in ControlModels.Where(t => t.FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString() && t.ButterworthFilterTypeSelected == EButterworthFilterType.BesselLowPass.ToString()))
                                {
                                    controlmodel.FilterTypeText = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList().FirstOrDefault(Filtertypes.Contains);  // The selection of the first enable Filter within the possible filters
                                }
                            }
                            break;
                        // Index 9 shares ButterworthLowPass with index 10. Index 10 runs later, so
                        // its flag decides the final presence of that name.
                        case 9:
                            if (filter)
                            {
                                if (!Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Butterworth.ToString()))
                                {
                                    Filtertypes.Add(EGeneralSecondOrderFilterTypes.Butterworth.ToString());
                                }
                                // The guard keeps a single copy, even when index 10 adds the same
                                // name in this pass.
                                if (!ButterworthFiltertypes.Any(t => t == EButterworthFilterType.ButterworthLowPass.ToString()))
                                {
                                    ButterworthFiltertypes.Add(EButterworthFilterType.ButterworthLowPass.ToString());
                                }
                            }
                            else
                            {
                                if (!AvailableFilterList[7] && !AvailableFilterList[8] && !AvailableFilterList[10])
                                {
                                    if (Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Butterworth.ToString()))
                                    {
                                        Filtertypes.Remove(EGeneralSecondOrderFilterTypes.Butterworth.ToString());
                                    }
                                }
                                if (ButterworthFiltertypes.Any(t => t == EButterworthFilterType.ButterworthLowPass.ToString()))
                                {
                                    ButterworthFiltertypes.Remove(EButterworthFilterType.ButterworthLowPass.ToString());
                                }
                                foreach (GeneralSecondOrderControlModel controlmodel in ControlModels.Where(t => t.FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString() && t.ButterworthFilterTypeSelected == EButterworthFilterType.ButterworthLowPass.ToString()))
                                {
                                    controlmodel.FilterTypeText = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList().FirstOrDefault(Filtertypes.Contains);  // The selection of the first enable Filter within the possible filters
                                }
                            }
                            break;
                        // Same handling as index 9, and this case runs last among indices 7 to 10.
                        // With flag 9 true and flag 10 false, ButterworthLowPass is added at 9 and
                        // then removed here.
                        case 10:
                            if (filter)
                            {
                                if (!Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Butterworth.ToString()))
                                {
                                    Filtertypes.Add(EGeneralSecondOrderFilterTypes.Butterworth.ToString());
                                }
                                // The same name as index 9, so enabling either one restores it.
                                if (!ButterworthFiltertypes.Any(t => t == EButterworthFilterType.ButterworthLowPass.ToString()))
                                {
                                    ButterworthFiltertypes.Add(EButterworthFilterType.ButterworthLowPass.ToString());
                                }
                            }
                            else
                            {
                                if (!AvailableFilterList[7] && !AvailableFilterList[8] && !AvailableFilterList[9])
                                {
                                    if (Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Butterworth.ToString()))
                                    {
                                        Filtertypes.Remove(EGeneralSecondOrderFilterTypes.Butterworth.ToString());
                                    }
                                }
                                if (ButterworthFiltertypes.Any(t => t == EButterworthFilterType.ButterworthLowPass.ToString()))
                                {
                                    ButterworthFiltertypes.Remove(EButterworthFilterType.ButterworthLowPass.ToString());
                                }
                                foreach (GeneralSecondOrderControlModel controlmodel in ControlModels.Where(t => t.FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString() && t.ButterworthFilterTypeSelected == EButterworthFilterType.ButterworthLowPass.ToString()))
                                {
                                    controlmodel.FilterTypeText = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList().FirstOrDefault(Filtertypes.Contains);  // The selection of the first enable Filter within the possible filters
                                }
                            }
                            break;
                        // Index 11 alone controls the Bessel top-level type. It has no subtype
                        // list of its own.
                        case 11:
                            if (filter)
                            {
                                if (!Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Bessel.ToString()))
                                {
                                    Filtertypes.Add(EGeneralSecondOrderFilterTypes.Bessel.ToString());
                                }
                            }
                            else
                            {
                                if (Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Bessel.ToString()))
                                {
                                    Filtertypes.Remove(EGeneralSecondOrderFilterTypes.Bessel.ToString());
                                    // Reached only when Bessel was present and has just been
                                    // removed. Every control showing Bessel is moved to the first
                                    // remaining type.
                                    foreach (GeneralSecondOrderControlModel controlmodel in ControlModels.Where(t => t.FilterTypeText == EGeneralSecondOrderFilterTypes.Bessel.ToString()))
                                    {
                                        controlmodel.FilterTypeText = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList().FirstOrDefault(Filtertypes.Contains);  // The selection of the first enable Filter within the possible filters
                                    }
                                }
                            }
                            break;
                        // Index 12 toggles Butterworth with no sibling check and no subtype. It
                        // runs after indices 7 to 10, so after the loop Butterworth is listed
                        // exactly when flag 12 is on, whatever those flags say.
                        case 12:
                            if (filter)
                            {
                                if (!Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Butterworth.ToString()))
                                {
                                    Filtertypes.Add(EGeneralSecondOrderFilterTypes.Butterworth.ToString());
                                }
                            }
                            else
                            {
                                // This removes Butterworth even if any of indices 7 to 10 is on.
                                // Controls are moved only when it was actually present.
                                if (Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Butterworth.ToString()))
                                {
                                    Filtertypes.Remove(EGeneralSecondOrderFilterTypes.Butterworth.ToString());
                                    // Unlike the grouped cases, this matches every control showing
                                    // Butterworth, whatever subtype it has selected.
                                    foreach (GeneralSecondOrderControlModel controlmodel in ControlModels.Where(t => t.FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString()))
                                    {
                                        controlmodel.FilterTypeText = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList().FirstOrDefault(Filtertypes.Contains);  // The selection of the first enable Filter within the possible filters
                                    }
                                }
                            }
                            break;
                        // Index 13 toggles General with no sibling check. It runs after indices 3
                        // to 6, so the final presence of General in Filtertypes follows flag 13.
                        case 13:
                            if (filter)
                            {
                                if (!Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.General.ToString()))
                                {
                                    Filtertypes.Add(EGeneralSecondOrderFilterTypes.General.ToString());
                                }
                            }
                            else
                            {
                                if (Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.General.ToString()))
                                {
                                    Filtertypes.Remove(EGeneralSecondOrderFilterTypes.General.ToString());
                                    // Every control showing General is moved, regardless of its
                                    // GeneralFilterTypeSelected.
                                    foreach (GeneralSecondOrderControlModel controlmodel in ControlModels.Where(t => t.FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString()))
                                    {
                                        controlmodel.FilterTypeText = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList().FirstOrDefault(Filtertypes.Contains);  // The selection of the first enable Filter within the possible filters
                                    }
                                }
                            }
                            break;
                        // Indices 14 and 15 share the Chebyshev type and the single
                        // ChebyshevLowPass subtype. Index 15 runs later, so it decides whether
                        // that subtype remains.
                        case 14:
                            if (filter)
                            {
                                if (!Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Chebyshev.ToString()))
                                {
                                    Filtertypes.Add(EGeneralSecondOrderFilterTypes.Chebyshev.ToString());
                                }
                                if (!ChebyshevFiltertypes.Any(t => t == EChebyshevFilterType.ChebyshevLowPass.ToString()))
                                {
                                    ChebyshevFiltertypes.Add(EChebyshevFilterType.ChebyshevLowPass.ToString());
                                }
                            }
                            else
                            {
                                // Chebyshev is removed only when index 15 is also off.
                                if (!AvailableFilterList[15])
                                {
                                    if (Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Chebyshev.ToString()))
                                    {
                                        Filtertypes.Remove(EGeneralSecondOrderFilterTypes.Chebyshev.ToString());
                                    }
                                }
                                if (ChebyshevFiltertypes.Any(t => t == EChebyshevFilterType.ChebyshevLowPass.ToString()))
                                {
                                    ChebyshevFiltertypes.Remove(EChebyshevFilterType.ChebyshevLowPass.ToString());
                                }
                                foreach (GeneralSecondOrderControlModel controlmodel in ControlModels.Where(t => t.FilterTypeText == EGeneralSecondOrderFilterTypes.Chebyshev.ToString() && t.ChebyshevFilterTypeSelected == EChebyshevFilterType.ChebyshevLowPass.ToString()))
                                {
                                    controlmodel.FilterTypeText = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList().FirstOrDefault(Filtertypes.Contains);  // The selection of the first enable Filter within the possible filters
                                }
                            }
                            break;
                        // Mirror of index 14, with index 14 as the sibling.
                        case 15:
                            if (filter)
                            {
                                if (!Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Chebyshev.ToString()))
                                {
                                    Filtertypes.Add(EGeneralSecondOrderFilterTypes.Chebyshev.ToString());
                                }
                                if (!ChebyshevFiltertypes.Any(t => t == EChebyshevFilterType.ChebyshevLowPass.ToString()))
                                {
                                    ChebyshevFiltertypes.Add(EChebyshevFilterType.ChebyshevLowPass.ToString());
                                }
                            }
                            else
                            {
                                // Chebyshev is removed only when index 14 is also off.
                                if (!AvailableFilterList[14])
                                {
                                    if (Filtertypes.Any(t => t == EGeneralSecondOrderFilterTypes.Chebyshev.ToString()))
                                    {
                                        Filtertypes.Remove(EGeneralSecondOrderFilterTypes.Chebyshev.ToString());
                                    }
                                }
                                if (ChebyshevFiltertypes.Any(t => t == EChebyshevFilterType.ChebyshevLowPass.ToString()))
                                {
                                    ChebyshevFiltertypes.Remove(EChebyshevFilterType.ChebyshevLowPass.ToString());
                                }
                                foreach (GeneralSecondOrderControlModel controlmodel in ControlModels.Where(t => t.FilterTypeText == EGeneralSecondOrderFilterTypes.Chebyshev.ToString() && t.ChebyshevFilterTypeSelected == EChebyshevFilterType.ChebyshevLowPass.ToString()))
                                {
                                    controlmodel.FilterTypeText = Enum.GetNames(typeof(EGeneralSecondOrderFilterTypes)).ToList().FirstOrDefault(Filtertypes.Contains);  // The selection of the first enable Filter within the possible filters
                                }
                            }
                            break;
                        // Flags past index 15 are counted but change nothing.
                        default:
                            break;
                    }
                    // Kept in step with the foreach so that each flag maps to its own case.
                    i++;
                }
                // Runs after every gated pass, even when no list changed, so every control gets
                // the current lists and the gate value.
                foreach (GeneralSecondOrderControlModel control in ControlModels)
                {
                    // Only true can reach this line, since the whole method is gated on
                    // IsCoeffCalculation.
                    control.IsCoeffCalculation = IsCoeffCalculation;
                    control.FilterTypes = Filtertypes;
                    control.ShelvingFilterSubTypes = ShelvingFiltertypes;
                    control.ButterFilterSubTypes = ButterworthFiltertypes;
                    // Bessel subtypes receive the Butterworth list. There is no separate Bessel
                    // subtype list in this class.
                    control.BesselFilterSubTypes = ButterworthFiltertypes;
                    control.ChebyshevFilterSubTypes = ChebyshevFiltertypes;
                    control.GeneralFilterSubTypes = GeneralFiltertypes;
                }
            }
        }

        /// <summary>
        /// Creates empty collections and lists, sets up synchronization, and builds sixteen filter
        /// entries with one flag each. It does not call ChangeFilter, so Filtertypes and the
        /// subtype lists stay empty until a gated pass runs.
        /// </summary>
        public MinimizedViewModel()
        {
            // The backing fields are assigned directly, so no notification fires during
            // construction.
            _controlModels = new ObservableCollection<GeneralSecondOrderControlModel>();
            _filterEnableCollection = new ObservableCollection<FilterEnableClass>();

            // These five lists start empty. ChangeFilter fills them only after IsCoeffCalculation
            // is set.
            _filtertypes = new List<string>();
            _sfiltertypes = new List<string>();
            _bfiltertypes = new List<string>();
            _cfiltertypes = new List<string>();
            _gfiltertypes = new List<string>();

            // Starts empty and gets one entry per filter entry at the end of the constructor.
            _availableFilterList = new List<bool>();

            // WPF lets ControlModels be changed from other threads while it is bound, provided
            // writers hold _collectionLock. FilterEnableCollection is not registered.
            BindingOperations.EnableCollectionSynchronization(ControlModels, _collectionLock);

            // Entries are added in a fixed order that defines flag indices 0 to 15, matching the
            // cases in ChangeFilter. Every entry gets the same handler and the same first
            // constructor argument, true.
            FilterEnableClass peak = new FilterEnableClass(true, "Filter_PK");
            peak.PropertyChanged += OnFilterListPropertyChanged;
            FilterEnableCollection.Add(peak);
            FilterEnableClass shelvinghigh = new FilterEnableClass(true, "GenericBiquadFilter_HighShelving");
            shelvinghigh.PropertyChanged += OnFilterListPropertyChanged;
            FilterEnableCollection.Add(shelvinghigh);
            FilterEnableClass shelvinglow = new FilterEnableClass(true, "GenericBiquadFilter_LowShelving");
            shelvinglow.PropertyChanged += OnFilterListPropertyChanged;
            FilterEnableCollection.Add(shelvinglow);
            FilterEnableClass typeone = new FilterEnableClass(true, "Filter_GeneralType 1");
            typeone.PropertyChanged += OnFilterListPropertyChanged;
            FilterEnableCollection.Add(typeone);
            FilterEnableClass typetwo = new FilterEnableClass(true, "Filter_GeneralType 2");
            typetwo.PropertyChanged += OnFilterListPropertyChanged;
            FilterEnableCollection.Add(typetwo);
            FilterEnableClass typethree = new FilterEnableClass(true, "Filter_GeneralType 3");
            typethree.PropertyChanged += OnFilterListPropertyChanged;
            FilterEnableCollection.Add(typethree);
            FilterEnableClass typefour = new FilterEnableClass(true, "Filter_GeneralType 4");
            typefour.PropertyChanged += OnFilterListPropertyChanged;
            FilterEnableCollection.Add(typefour);
            FilterEnableClass butterworthhighpass = new FilterEnableClass(true, "Filter_GeneralType_ButterworthHP");
            butterworthhighpass.PropertyChanged += OnFilterListPropertyChanged;
            FilterEnableCollection.Add(butterworthhighpass);
            FilterEnableClass butterworthlowpass = new FilterEnableClass(true, "Filter_GeneralType_ButterworthLP");
            butterworthlowpass.PropertyChanged += OnFilterListPropertyChanged;
            FilterEnableCollection.Add(butterworthlowpass);
            FilterEnableClass butterworthbandpass = new FilterEnableClass(true, "Filter_GeneralType_ButterworthBP");
            butterworthbandpass.PropertyChanged += OnFilterListPropertyChanged;
            FilterEnableCollection.Add(butterworthbandpass);
            FilterEnableClass butterworthnotch = new FilterEnableClass(true, "Filter_GeneralType_ButterworthBS");
            butterworthnotch.PropertyChanged += OnFilterListPropertyChanged;
            FilterEnableCollection.Add(butterworthnotch);
            FilterEnableClass Besselfilter = new FilterEnableClass(true, "Filter_GeneralType_Bessel");
            Besselfilter.PropertyChanged += OnFilterListPropertyChanged;
            FilterEnableCollection.Add(Besselfilter);
            FilterEnableClass Linkwitzfilter = new FilterEnableClass(true, "Filter_GeneralType_LinkwitzRiley");
            Linkwitzfilter.PropertyChanged += OnFilterListPropertyChanged;
            FilterEnableCollection.Add(Linkwitzfilter);
            FilterEnableClass transfilter = new FilterEnableClass(true, "Filter_GeneralType_Transitional");
            transfilter.PropertyChanged += OnFilterListPropertyChanged;
            FilterEnableCollection.Add(transfilter);
            FilterEnableClass chebyshevone = new FilterEnableClass(true, "GenericBiquadFilter_ChebyshevTypeI");
            chebyshevone.PropertyChanged += OnFilterListPropertyChanged;
            FilterEnableCollection.Add(chebyshevone);
            FilterEnableClass chebyshevtwo = new FilterEnableClass(true, "GenericBiquadFilter_ChebyshevTypeII");
            chebyshevtwo.PropertyChanged += OnFilterListPropertyChanged;
            FilterEnableCollection.Add(chebyshevtwo);

            // Adds one true per entry, sixteen in all, through Add rather than the setter. No
            // notification or ChangeFilter pass happens here.
            for (int i = 0; i < FilterEnableCollection.Count; i++)
            {
                AvailableFilterList.Add(true);
            }
        }

        /// <summary>
        /// Bridges one entry's change into the flag list. It writes the flag at the entry's
        /// position, recomputes the lists, and then announces AvailableFilterList.
        /// </summary>
        private void OnFilterListPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            FilterEnableClass changedObj = sender as FilterEnableClass;
            // Only the property name "Filterenable" is acted on, and other names from the entry
            // are ignored. Senders that are not FilterEnableClass are skipped.
            if (changedObj != null && e.PropertyName == "Filterenable")
            {
                // The sender must be in FilterEnableCollection. If it is not, IndexOf gives -1 and
                // the indexer below throws.
                int index = FilterEnableCollection.IndexOf(changedObj);
                // Writing an element does not go through the AvailableFilterList setter. That is
                // why ChangeFilter and the notification are called explicitly here.
                AvailableFilterList[index] = changedObj.FilterEnable;
                // With IsCoeffCalculation false, only the flag is stored. The type lists catch up
                // at the next gated pass.
                ChangeFilter();
                // The notification is raised after ChangeFilter, the reverse of the setter's
                // order, so listeners see the lists already updated.
                this._notifyPropertyChange("AvailableFilterList");
            }
        }
    }
}
