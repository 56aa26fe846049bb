/*
 * Keeps formula-based memory sizes for a set of named memory locations, and validates each formula
 * by compiling it at runtime and running it against the current variable values. MemoryViewModel
 * builds one shared name-to-number variable table from the design manager's dependency properties
 * and abstract parameters. It hands that same table to every MemoryEntry, so entries always read
 * the current values. When an abstract parameter is added, removed or updated, the table changes
 * and all entries are revalidated. The resulting sizes are then sent to the plugin configurator.
 * Each entry reports its own name, formula and size back to the design manager whenever one of its
 * properties changes.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions.Data;
using Microsoft.CSharp;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class MemoryViewModel : ViewModelBase
    {
        /// <summary>
        /// Scalar variables that formulas may reference, seeded with SamplingRate 48000 and
        /// FrameSize 64. The same instance is given to every MemoryEntry, so changes made here are
        /// seen by all entries on their next validation.
        /// </summary>
        private IDictionary<string, double> _variables;
        /// <summary>
        /// Raw comma-separated text of each NumericBuffer parameter, keyed by parameter name; its
        /// element count lives in _variables under "Memory_" plus the name.
        /// </summary>
        private IDictionary<string, string> _vectorVariables;
        /// <summary>
        /// Locations that always get an entry, even if the manager has none stored for them.
        /// </summary>
        private readonly ICollection<string> _memoryLocationsList;
        private readonly ObservableCollection<MemoryEntry> _memorySpace;
        private RelayCommand _validateCommand;

        public MemoryViewModel(IDesignerManager manager, IPluginConfigurator pluginConfigurator)
        {
            _variables = new Dictionary<string, double>
            {
                { "SamplingRate", 48000 },
                { "FrameSize", 64 }
            };

            _vectorVariables = new Dictionary<string, string>();

            _memoryLocationsList = new Collection<string>
            {
                "ParamMemory",
                "ReloadCoreMemory",
                "ReloadDynCoreMemory",
                "SlewCoreMemory",
                "ParamCells",
                "ModRelayMemory"
            };

            _memorySpace = new ObservableCollection<MemoryEntry>();

            _designManager = manager;
            _pluginConfigurator = pluginConfigurator;

            // Order matters: existing sizes and variables are loaded first, so InitMemoryEntries
            // only adds the default locations still missing.
            InitMemoryComboItems();
            InitMemoryEntries();
            
            AddEventHandlers();
        }

        public override string Header => "Memory";

        public ObservableCollection<MemoryEntry> MemorySizes => _memorySpace;

        /// <summary>
        /// Enabled only while at least one memory entry exists.
        /// </summary>
        public System.Windows.Input.ICommand ValidateAllCommand => _validateCommand ?? (_validateCommand = new RelayCommand(ExecuteValidateAll, CanValidateAll));

        private void ExecuteValidateAll(object e)
        {
            foreach (var item in MemorySizes)
            {
                item.ValidateMemory();
            }
        }

        private bool CanValidateAll(object e)
        {
            return MemorySizes.Any();
        }

        /// <summary>
        /// Only abstract-parameter changes are handled, and only the first affected item is used.
        /// An add only loads the new variable. Removals and updates also revalidate every entry and
        /// push the new sizes to the configurator.
        /// </summary>
        private void ProjectModified(object sender, ProjectModifiedEventArgs o)
        {
            if (o.ItemType == EProjectItem.AbstractParameter && o.IsAdded)
            {
                InitVariables(o.AffectedItems.FirstOrDefault().Key);
            }
            else if (o.ItemType == EProjectItem.AbstractParameter && o.IsRemoved)
            {
                if (_variables.ContainsKey(o.AffectedItems.FirstOrDefault().Key))
                {
                    _variables.Remove(o.AffectedItems.FirstOrDefault().Key);
                }
                else if (_vectorVariables.ContainsKey(o.AffectedItems.FirstOrDefault().Key))
                {
                    _vectorVariables.Remove(o.AffectedItems.FirstOrDefault().Key);
                    // A buffer is tracked in two places, so both its text and its "Memory_" count
                    // are removed.
                    _variables.Remove("Memory_" + o.AffectedItems.FirstOrDefault().Key);
                }

                PropagateMemoryChange();
            }
            else if (o.ItemType == EProjectItem.AbstractParameter && o.IsUpdated)
            {
                if (_variables.ContainsKey(o.AffectedItems.FirstOrDefault().Key))
                {
                    // Scalars are read with the current culture, while buffer elements below are
                    // split on commas and parsed with the invariant culture.
                    _variables[o.AffectedItems.FirstOrDefault().Key] = Convert.ToDouble(o.AffectedItems.FirstOrDefault().Value, System.Globalization.CultureInfo.CurrentCulture);
                }
                else if (_vectorVariables.ContainsKey(o.AffectedItems.FirstOrDefault().Key))
                {
                    var value = Convert.ToString(o.AffectedItems.FirstOrDefault().Value, System.Globalization.CultureInfo.CurrentCulture);
                    // Only the element count is kept as a variable; for example "1.5,2,3" gives
                    // three elements, so "Memory_" plus the name becomes 3.
                    var arraySize = value.Split(',').Select(s => double.Parse(s, System.Globalization.CultureInfo.InvariantCulture)).ToList();
                    _vectorVariables[o.AffectedItems.FirstOrDefault().Key] = Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
                    _variables["Memory_" + o.AffectedItems.FirstOrDefault().Key] = Convert.ToDouble(arraySize.Count, System.Globalization.CultureInfo.CurrentCulture);
                }

                PropagateMemoryChange();
            }
        }

        /// <summary>
        /// Fires for any property change on an entry, including IsValidated and Size. A single
        /// Formula edit can therefore send several updates to the manager.
        /// </summary>
        private void _handlePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var item = sender as MemoryEntry;
            if (item != null)
            {
                _designManager.UpdateMemorySize(item.MemoryName, item.Formula, item.Size);
            }
        }

        private void InitMemoryEntries()
        {
            foreach (var allocation in _memoryLocationsList)
            {
                if (!MemorySizes.Any(t => t.MemoryName == allocation))
                {
                    // New default locations are registered with the manager with formula "0" and
                    // size 0.
                    _designManager.AddMemorySize(allocation, "0", 0);
                    var memory = new MemoryEntry(_variables) { MemoryName = allocation, Formula = "0" };
                    // Subscribed after Formula is set, so the validation triggered by the Formula
                    // setter does not write back to the manager a second time.
                    memory.PropertyChanged += _handlePropertyChanged;
                    MemorySizes.Add(memory);
                }
            }
        }

        private void InitMemoryComboItems()
        {
            InitVariables();

            foreach (var memory in _designManager.GetMemorySizes())
            {
                var memoryEntry = new MemoryEntry(_variables) { MemoryName = memory.Name, Formula = memory.Formula };
                // Validated before subscribing, so loading stored sizes does not echo updates back
                // to the manager.
                memoryEntry.ValidateMemory();
                memoryEntry.PropertyChanged += _handlePropertyChanged;
                MemorySizes.Add(memoryEntry);
            }
        }

        private void PropagateMemoryChange()
        {
            // Sizes are keyed by MemoryName, so entry names must be unique; Dictionary.Add throws
            // on a repeated key.
            IDictionary<string, int> vmds = new Dictionary<string, int>();
            foreach (var entry in MemorySizes)
            {
                entry.ValidateMemory();
                vmds.Add(entry.MemoryName, entry.Size);
            }

            _pluginConfigurator.UpdateMemorySize(vmds);
        }

        /// <summary>
        /// With no identifier, loads every dependency property (using the first item of its
        /// ItemSource) and every abstract parameter. With an identifier, loads only the abstract
        /// parameter with that name. Add throws if a name already exists, including the seeded
        /// SamplingRate and FrameSize.
        /// </summary>
        private void InitVariables(string ident = "")
        {
            if (string.IsNullOrEmpty(ident))
            {
                foreach (var dependencyProp in _designManager.GetDependencyProperties())
                {
                    var prop = _designManager.GetProperty(dependencyProp);
                    if (prop != null)
                    {
                        _variables.Add(prop.Name, Convert.ToDouble(prop.ItemSource.First(), System.Globalization.CultureInfo.CurrentCulture));
                    }
                }
            }

            foreach (var abs in _designManager.GetAbstractParameters())
            {
                if (abs.Name == ident || string.IsNullOrEmpty(ident))
                {
                    if (abs.DataType == EVariableType.Integer)
                    {
                        _variables.Add(abs.Name, Convert.ToDouble(abs.Value, System.Globalization.CultureInfo.CurrentCulture));
                    }
                    else if (abs.DataType == EVariableType.Numeric)
                    {
                        _variables.Add(abs.Name, Convert.ToDouble(abs.Value, System.Globalization.CultureInfo.CurrentCulture));
                    }
                    else if (abs.DataType == EVariableType.NumericBuffer)
                    {
                        var value = Convert.ToString(abs.Value, System.Globalization.CultureInfo.CurrentCulture);
                        var arraySize = value.Split(',').Select(s => double.Parse(s, System.Globalization.CultureInfo.InvariantCulture)).ToList();
                        _vectorVariables.Add(abs.Name, Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture));
                        _variables.Add("Memory_" + abs.Name, Convert.ToDouble(arraySize.Count, System.Globalization.CultureInfo.CurrentCulture));
                    }
                }
            }
        }

        private void AddEventHandlers()
        {
            _designManager.DesignerProjectModifiedEvent += ProjectModified;
        }

        private void RemoveEventHandlers()
        {
            _designManager.DesignerProjectModifiedEvent -= ProjectModified;
        }

        /// <summary>
        /// Repeated calls are ignored. The manager event is only unhooked when called with
        /// disposing true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.disposed)
            {
                return;
            }

            if (disposing)
            {
                RemoveEventHandlers();
            }

            disposed = true;
        }
    }

    /// <summary>
    /// One memory location with a formula. The formula is checked by compiling it into a small
    /// class, and the result of running it becomes Size.
    /// </summary>
    public class MemoryEntry : ViewModelBase
    {
        /// <summary>
        /// The only text a parsed formula may carry into the compiled check: numbers, variable
        /// slots "[k]", arithmetic, Math members and the check's own muMemory, param (with a quoted
        /// name), sum and sum2.
        /// </summary>
        private static readonly Regex FormulaPattern = new Regex(@"^(?>\s|\d+(?:\.\d+)?(?:[eE][-+]?\d+)?|\[\d+\]|[-+*/%^(),]|muMemory|param|sum2?|true|false|Math\.[A-Za-z]+|""\w*"")*$");

        private readonly IDictionary<string, double> _variables;
        /// <summary>
        /// _names and _values are rebuilt from the shared variables on every validation.
        /// </summary>
        private IList<string> _names;
        private IList<double> _values;
        private string _memoryName;
        private string _equation;
        private bool _validated;
        private bool _isValid;
        private int _size;
        private RelayCommand _validateCommand;

        public MemoryEntry(IDictionary<string, double> variables)
        {
            _names = new List<string>();
            _values = new List<double>();

            IsValidated = false;
            _variables = variables;
        }

        public override string Header => "Properties";

        public string MemoryName
        {
            get => _memoryName;
            set => SetProperty(ref _memoryName, value, "Memory Row");
        }

        public string Formula
        {
            get => _equation;
            set
            {
                SetProperty(ref _equation, value, "Equation");
                // Every formula change triggers a revalidation, so Size and IsValid follow the
                // text immediately.
                this.ValidateMemory();
            }
        }

        public bool IsValidated
        {
            get => _validated;
            private set => SetProperty(ref _validated, value, "Validated");
        }

        public bool IsValid
        {
            get => _isValid;
            private set => SetProperty(ref _isValid, value, "Is Valid Equation");
        }

        public int Size
        {
            get => _size;
            private set => SetProperty(ref _size, value, "Equation Result");
        }

        /// <summary>
        /// Flow: snapshot the variables, rewrite the formula with ParseEquation, check the
        /// rewritten text against FormulaPattern, compile it, then invoke GetSize. A formula that
        /// is null after parsing, fails the pattern or fails to compile leaves IsValid false and
        /// Size 0.
        /// </summary>
        public void ValidateMemory()
        {
            var parameters = new CompilerParameters { GenerateInMemory = true, GenerateExecutable = false };
            parameters.ReferencedAssemblies.Add("System.dll");
            parameters.ReferencedAssemblies.Add("System.Linq.dll");
            parameters.ReferencedAssemblies.Add("System.Windows.Dialogs.dll");
            parameters.ReferencedAssemblies.Add("System.Core.dll");
            parameters.ReferencedAssemblies.Add("ICSharpCode.WpfDesign.Designer");

            _names.Clear();
            _values.Clear();

            // Both lists come from enumerating the same unchanged dictionary, so position k in
            // _names matches position k in _values, which is passed as memoryValues.
            _variables.ToList().ForEach(e => _names.Add(e.Key));
            _variables.ToList().ForEach(e => _values.Add(e.Value));

            var input = ViewModelHelper.ParseEquation(this.Formula, _names);
            // muMemory, param, sum and sum2 are stubs returning fixed values, so formulas that
            // call them compile without computing real results.
            var script = @"
        using System;
        using System.Linq;
        using Sigma.Utility;
        class GetMemorySize
        {
            class Entity {}
            public int GetSize(double[] memoryValues)
            {
                Func<int, int, bool, int, int, double> muMemory = (int p0, int p1, bool p2, int p3, int p4) => { return 0.0; };
                Func<string, double> param = (string i) => { return 0; };
                Func<double, int, Func<double, string>, string> sum = (double from, int to, Func<double, string> increment) => { return ""\""""; };
                Func<double, int, double, Func<double, string>, string> sum2 = (double from, int to, double param, Func<double, string> incr) => { return ""\""""; };
                return Convert.ToInt32(" + input + @");
            }
        }
        ";
            // Nothing is compiled unless the parsed text matches the whole pattern.
            var result = input != null && FormulaPattern.IsMatch(input) ? new CSharpCodeProvider().CompileAssemblyFromSource(parameters, script) : null;
            this.IsValid = result != null && !result.Errors.HasErrors;
            // IsValidated is set even when validation fails, marking that a check has run.
            this.IsValidated = true;

            if (this.IsValid)
            {
                // Type
                var type = result.CompiledAssembly.GetType("GetMemorySize");
                if (type != null)
                {
                    // Class
                    var AssemblyType = Activator.CreateInstance(type);

                    // Method
                    var method = type.GetMethods().FirstOrDefault(t => t.Name == "GetSize").Invoke(AssemblyType, new object[] { _values.ToArray() });
                    // Convert.ToInt32 on the script's result rounds half to even; inside the
                    // script a formula giving 2.5 becomes 2.
                    this.Size = Convert.ToInt32(method, System.Globalization.CultureInfo.CurrentCulture);
                }

                // A negative result counts as invalid; for example "-4" compiles, but ends as
                // IsValid false with Size 0.
                if (this.Size < 0)
                {
                    this.IsValid = false;
                    this.Size = 0;
                    return;
                }
            }
            else
            {
                this.Size = 0;
            }
        }

        public System.Windows.Input.ICommand ValidateCommand => _validateCommand ?? (_validateCommand = new RelayCommand(param => ExecuteValidate(), param => CanExecuteValidate()));

        private void ExecuteValidate()
        {
            ValidateMemory();
        }

        /// <summary>
        /// Per-entry validation is always allowed, unlike ValidateAllCommand, which needs at least
        /// one entry.
        /// </summary>
        private static bool CanExecuteValidate()
        {
            return true;
        }
    }
}
