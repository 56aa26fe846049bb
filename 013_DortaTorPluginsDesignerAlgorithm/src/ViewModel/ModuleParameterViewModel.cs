/*
 * Holds the editable list of module parameter entries for the designer's parameter page and keeps
 * it in step with the project through the designer manager's modification event. Two lookup tables
 * of named values, one numeric and one string, are filled from dependency properties and abstract
 * parameters, and the same table instances are passed to every entry for resolving its formula.
 * Abstract parameter changes update those tables and recompute the entries whose formulas mention
 * the name, while module parameter changes add, remove or update entries. After changes that alter
 * layout, offsets are reassigned in collection order and the total is pushed to the plugin through
 * the ParamMemorySize setter.
 */
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Input;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel {
    public class ModuleParameterViewModel : ViewModelBase {
        #region Private Members
        /// <summary>
        /// The same dictionary instance is handed to each entry's constructor, so later additions,
        /// removals and value changes made here are what the entries resolve against.
        /// </summary>
        private IDictionary<string, double> _spParameterValues;
        private IDictionary<string, string> _lpParameterValues;
        /// <summary>
        /// Total parameter memory: one unit per scalar entry plus the value count of each buffer
        /// entry, as summed by CalculateModuleParameterOffset.
        /// </summary>
        private uint _paramMemorySize;
        /// <summary>
        /// Enumeration order decides each entry's offset, so new entries appended at the end get
        /// the highest offsets.
        /// </summary>
        private readonly ICollection<ModuleParameterEntry> _parameterCollection;
        private RelayCommand _validateAllCommand;
        #endregion
        #region Constructor
        public ModuleParameterViewModel(IDesignerManager manager, IPluginConfigurator pluginConfigurator) {
            // These two names are seeded before AddDependencyProperties runs, and Dictionary.Add
            // throws if a dependency property or abstract parameter later arrives under the same
            // name.
            _spParameterValues = new Dictionary<string, double>() {
                {"StreamingDataRate", 48000},
                {"NumSlots", 64}
            };
            _lpParameterValues = new Dictionary<string, string>();
            _parameterCollection = new Collection<ModuleParameterEntry>();
            _designManager = manager;
            _pluginConfigurator = pluginConfigurator;
            // Tables and entries are filled before subscribing, so each entry's first
            // ValidateFormula and ComputeValue can already resolve every loaded name.
            LoadModuleParameters();
            RegisterEvents();
        }
        #endregion
        #region View Properties
        public override string Header {
            get {
                return "Parameters";
            }
        }
        public uint ParamMemorySize {
            get {
                return _paramMemorySize;
            }
            // SetPluginParameterMemorySize runs on every assignment, regardless of what
            // SetProperty decides about the value.
            set {
                SetProperty(ref _paramMemorySize, value);
                SetPluginParameterMemorySize();
            }
        }
        public ICollection<ModuleParameterEntry> Parameters {
            get {
                return _parameterCollection;
            }
        }
        #endregion
        #region View Methods
        /// <summary>
        /// With false, only entries whose IsValidated flag is still false are checked again; true
        /// rechecks the whole list.
        /// </summary>
        public void ValidateParameters(bool isValidateAll) {
            if (isValidateAll) {
                foreach (var parameter in Parameters) {
                    parameter.ValidateFormula();
                }
            } else {
                foreach (var parameter in Parameters.Where(t => !t.IsValidated)) {
                    parameter.ValidateFormula();
                }
            }
        }
        /// <summary>
        /// A null or empty name recomputes every valid entry; otherwise Contains is a plain
        /// substring test on the formula text. Invalid entries are skipped, and each recomputed
        /// entry is sent to the plugin configurator as its parameter pack.
        /// </summary>
        public void ComputeParameters(string modifiedVariable) {
            foreach(var parameter in Parameters.Where(t => t.IsValid)) {
                if (parameter.Formula.Contains(modifiedVariable) || string.IsNullOrEmpty(modifiedVariable)) {
                    parameter.ComputeValue();
                    _pluginConfigurator.UpdateParameter(parameter.GetParameterPack());
                }
            } 
        }
        /// <summary>
        /// A single invalid entry is enough to report the error and fail the whole check.
        /// </summary>
        public override bool Validate() {
            if (Parameters.Any(t => !t.IsValid)) {
                SendMessage("Some of the parameter(s) contain configuration errors which renders the algorithm invalid. The algorithm will not be generated. Please complete the configuration then try to generate again.", EMessageType.Error);
                return false;
            }

            return true;
        }
        #endregion
        #region ICommand Implementation
        public ICommand ValidateAllCommand {
            get {
                if (_validateAllCommand == null) {
                    // Created once on first access and reused after that.
                    _validateAllCommand = new RelayCommand(o => ExecuteValidateAllChanged(o), p => CanExecuteValidateAllChanged(p));
                }

                return _validateAllCommand;
            }
        }
        #endregion
        #region ICommand Execute/CanExecute Methods
        private void ExecuteValidateAllChanged(object e) {
            // The validate-all command checks every entry again.
            ValidateParameters(true);
        }
        /// <summary>
        /// The command is enabled only while at least one entry exists.
        /// </summary>
        private bool CanExecuteValidateAllChanged(object e) {
            return Parameters.Any();
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// Two independent chains run: one for abstract parameters and one for module parameters.
        /// Each branch reads only the first affected item.
        /// </summary>
        private void DesignerManagerProjectModified(object sender, ProjectModifiedEventArgs e) {
            if (e.ItemType == EProjectItem.AbstractParameter && e.IsAdded) { // Abstract Parameter Added
                var parameter = e.AffectedItems.FirstOrDefault();
                // Only the added name is read back from the project, so the dependency properties
                // are not loaded again.
                AddDependencyProperties(parameter.Key);
            } else if (e.ItemType == EProjectItem.AbstractParameter && e.IsRemoved) { // Remove abstract parameter
                // The name is removed from whichever table holds it. All entries are then
                // revalidated, because formulas that referenced it may no longer resolve.
                if (_spParameterValues.ContainsKey(e.AffectedItems.FirstOrDefault().Key)) {
                    _spParameterValues.Remove(e.AffectedItems.FirstOrDefault().Key);
                } else if (_lpParameterValues.ContainsKey(e.AffectedItems.FirstOrDefault().Key)) {
                    _lpParameterValues.Remove(e.AffectedItems.FirstOrDefault().Key);
                }
                ValidateParameters(true);
            } else if (e.ItemType == EProjectItem.AbstractParameter && e.IsUpdated) { // Abstract Parameter Updated
                // The new value is converted with the current culture, so a string "0,5" under a
                // culture that uses a comma as decimal separator becomes 0.5.
                if (_spParameterValues.ContainsKey(e.AffectedItems.FirstOrDefault().Key)) {
                    _spParameterValues[e.AffectedItems.FirstOrDefault().Key] = Convert.ToDouble(e.AffectedItems.FirstOrDefault().Value, CultureInfo.CurrentCulture);
                } else if (_lpParameterValues.ContainsKey(e.AffectedItems.FirstOrDefault().Key)) {
                    _lpParameterValues[e.AffectedItems.FirstOrDefault().Key] = Convert.ToString(e.AffectedItems.FirstOrDefault().Value, CultureInfo.CurrentCulture);
                }
                // Memory size is recomputed only when the updated name lives in the string table.
                if (_lpParameterValues.ContainsKey(e.AffectedItems.FirstOrDefault().Key)) {
                    ParamMemorySize = CalculateModuleParameterOffset();
                }

                // Only entries whose formula text mentions the updated name are recomputed and
                // pushed.
                ComputeParameters(e.AffectedItems.FirstOrDefault().Key);
            }

            if (e.ItemType == EProjectItem.ModuleParameter && e.IsAdded) { // Module Parameter Added
                // The full definition is looked up by name from the manager. The new entry is
                // validated, computed and subscribed before it is appended, and offsets are then
                // redone.
                foreach (var param in _designManager.GetModuleParameters()) {
                    if (param.Name == e.AffectedItems.FirstOrDefault().Key) {
                        var paramEntry = new ModuleParameterEntry(param.DataFormat, _spParameterValues, _lpParameterValues) {
                            ParameterName = param.Name,
                            IsBuffer = param.IsBuffer,
                            Formula = param.Formula,
                            IsSafeload = param.IsSafeload,
                            SLGroup = param.Group
                        };
                        paramEntry.ValidateFormula();
                        paramEntry.ComputeValue();
                        paramEntry.PropertyChanged += moduleParamPropertyChanged;
                        Parameters.Add(paramEntry);
                        ParamMemorySize = CalculateModuleParameterOffset();
                    }
                }
            } else if (e.ItemType == EProjectItem.ModuleParameter && e.IsRemoved) { // Module Parameter Removed
                // The handler is detached before removal so the dropped entry no longer writes
                // back to the manager.
                var toRemove = Parameters.FirstOrDefault(t => t.ParameterName == e.AffectedItems.FirstOrDefault().Key);
                toRemove.PropertyChanged -= moduleParamPropertyChanged;
                Parameters.Remove(toRemove);
                ParamMemorySize = CalculateModuleParameterOffset();
            } else if (e.ItemType == EProjectItem.ModuleParameter && e.IsUpdated) {
                // Fields are copied onto the existing entry in place. This branch does not itself
                // recompute values or offsets.
                foreach (var param in _designManager.GetModuleParameters()) {
                    if (param.Name == e.AffectedItems.FirstOrDefault().Key) {
                        var toUpdate = Parameters.FirstOrDefault(t => t.ParameterName == e.AffectedItems.FirstOrDefault().Key);
                        toUpdate.ParameterName = param.Name;
                        toUpdate.IsBuffer = param.IsBuffer;
                        toUpdate.Formula = param.Formula;
                        toUpdate.IsSafeload = param.IsSafeload;
                        toUpdate.SLGroup = param.Group;
                    }
                }
            }
        }
        /// <summary>
        /// Any property change writes the entry's name, formula, safeload flag and group back to
        /// the manager. A Formula change also recomputes and pushes the value, and for buffers it
        /// redoes the offsets, since the value count used as buffer length comes from the formula
        /// result.
        /// </summary>
        private void moduleParamPropertyChanged(object sender, PropertyChangedEventArgs e) {
            var temp = sender as ModuleParameterEntry;
            if (temp != null) {
                _designManager.UpdateModuleParameter(temp.ParameterName, temp.Formula, temp.IsSafeload, temp.SLGroup);
                if (e.PropertyName == "Formula") {
                    temp.ComputeValue();
                    _pluginConfigurator.UpdateParameter(temp.GetParameterPack());
                }

                if (temp.IsBuffer && e.PropertyName == "Formula") {
                    ParamMemorySize = CalculateModuleParameterOffset();
                }
            }
        }
        #endregion
        #region Supporting Methods
        private void LoadModuleParameters() {
            // An empty name means a full load: dependency properties plus every abstract
            // parameter.
            AddDependencyProperties(string.Empty);

            foreach (var param in _designManager.GetModuleParameters()) {
                var toAdd = new ModuleParameterEntry(param.DataFormat, _spParameterValues, _lpParameterValues) {
                    ParameterName = param.Name,
                    IsBuffer = param.IsBuffer,
                    Formula = param.Formula,
                    IsSafeload = param.IsSafeload,
                    SLGroup = param.Group
                };
                toAdd.ValidateFormula();
                toAdd.ComputeValue();
                toAdd.PropertyChanged += moduleParamPropertyChanged;
                Parameters.Add(toAdd);
            }

            ParamMemorySize = CalculateModuleParameterOffset();
        }
        /// <summary>
        /// Dependency properties are added only on a full load, each using the first item of its
        /// ItemSource as its value. With a name, only the matching abstract parameter is added.
        /// </summary>
        private void AddDependencyProperties(string param) {
            if (string.IsNullOrEmpty(param)) {
                foreach (var depProp in _designManager.GetDependencyProperties()) {
                    var toAdd = _designManager.GetProperty(depProp);
                    if (toAdd != null) {
                        _spParameterValues.Add(toAdd.Name, Convert.ToDouble(toAdd.ItemSource.First(), CultureInfo.CurrentCulture));
                    }
                }
            }

            foreach (var property in _designManager.GetAbstractParameters()) {
                if (property.Name == param || string.IsNullOrEmpty(param)) {
                    // DataType None and Numeric both store into the numeric table.
                    if (property.DataType == EVariableType.None) {
                        _spParameterValues.Add(property.Name, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                    } else if (property.DataType == EVariableType.Numeric) {
                        _spParameterValues.Add(property.Name, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                    } else if (property.DataType == EVariableType.None) {
                        _lpParameterValues.Add(property.Name, Convert.ToString(property.Value, CultureInfo.CurrentCulture));
                    }
                }
            }
        }
        /// <summary>
        /// Example: scalar A, buffer B with 4 values, scalar C gives A=0, B=1, C=5 and returns 6. A
        /// buffer whose Values is null takes no space, so the next entry shares its offset.
        /// </summary>
        private uint CalculateModuleParameterOffset() {
            uint offset = 0;

            // Calculate the size of the module's parameter memory.
            foreach (var moduleParam in Parameters) {
                // Set Offset
                moduleParam.Offset = offset;
                // Each offset is also mirrored to the manager as an int.
                _designManager.UpdateModuleParameterOffset(moduleParam.ParameterName, Convert.ToInt32(offset));

                // Increment by the number of values the parameter has if buffer.
                if (moduleParam.IsBuffer) {
                    if (moduleParam.Values != null) {
                        offset += Convert.ToUInt32(moduleParam.Values.Count, CultureInfo.CurrentCulture);
                    }
                } else {
                    offset++;
                }
            }

            return offset;
        }
        private void SetPluginParameterMemorySize() {
            // Publishes the current total under the plugin property name ParamMemorySize.
            _designManager.SetPluginProperty("ParamMemorySize", _paramMemorySize);
        }
        private void RegisterEvents() {
            _designManager.DesignerProjectModifiedEvent += DesignerManagerProjectModified;
        }
        private void UnregisterEvents() {
            _designManager.DesignerProjectModifiedEvent -= DesignerManagerProjectModified;
        }
        #endregion
        #region Dispose Members
        /// <summary>
        /// The disposed flag makes repeated calls harmless. Only the manager subscription is
        /// released, and only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposed) {
                return;
            }

            if (disposing) {
                UnregisterEvents();
            }

            disposed = true;
        }
        #endregion
    }
}
