/*
 * Keeps the designer's list of abstract parameters and the design manager's stored parameters in
 * step in both directions. At construction it reads the manager's parameters into typed entry
 * objects, proposes a free default name, and only then subscribes to the manager's
 * project-modified event. The add and remove commands change the manager first and the local list
 * second, with that subscription detached around the manager call. Edits to an entry's Value or
 * Values are pushed back to the manager, and assignment changes reported by the manager update
 * each entry's IsAssigned flag, which blocks removal.
 */
namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
    using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
    using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
    using DortaTor.TypeDefinitions.Data;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Input;

    public class AbstractParameterViewModel : ViewModelBase
    {
        /// <summary>
        /// Initial stored value for a new Numeric parameter; the 0.0f float literal widens exactly
        /// to 0.0.
        /// </summary>
        private readonly double defaultValueNumeric = 0.0f;

        private readonly bool defaultValueBool = false;

        /// <summary>
        /// Initial stored text for a new String List parameter, in the same comma-joined form the
        /// read and update paths use.
        /// </summary>
        private readonly string defaultValueStringList = "0";

        /// <summary>
        /// Initial stored text for a new Numeric Array parameter, handed to the manager as it is.
        /// </summary>
        private readonly string defaultValueStringArray = "0";

        /// <summary>
        /// GenerateDefaultParameterName appends the lowest unused index to this prefix.
        /// </summary>
        private readonly string defaultParameterNamePrefix = "Abstract Parameter ";

        /// <summary>
        /// Maps each display string to the manager's variable type; its keys must match the strings
        /// in parameterTypeList, because AddParameterExecute looks up the selected ParameterType
        /// here.
        /// </summary>
        private readonly IDictionary<string, EVariableType> parameterTypes = new Dictionary<string, EVariableType>
        {
            { "Numeric", EVariableType.Numeric },
            { "Boolean", EVariableType.Boolean },
            { "Numeric Array", EVariableType.NumericBuffer },
            { "String List", EVariableType.List }
        };

        private readonly ObservableCollection<AbstractParameterEntry> parameterList = new ObservableCollection<AbstractParameterEntry>();

        /// <summary>
        /// Choices offered for ParameterType; the first item, "Numeric", is the type restored after
        /// every add or remove.
        /// </summary>
        private readonly ICollection<string> parameterTypeList = new Collection<string> { "Numeric", "Boolean", "Numeric Array", "String List" };

        private string parameterName;

        private string parameterType;

        private RelayCommand addParameterCommand;

        private RelayCommand removeParameterCommand;

        public AbstractParameterViewModel(IDesignerManager designManager, IPluginConfigurator pluginConfigurator)
        {
            this._designManager = designManager;
            this._pluginConfigurator = pluginConfigurator;

            // Entries are read before the default name is generated so the proposed name skips
            // names already in the project, and the event is subscribed last.
            this.ReadProjectDefinedParameters();
            this.GenerateDefaultParameterName();
            this.RegisterAbstractParameterChange();
        }

        public override string Header
        {
            get
            {
                return "Abstract Parameters";
            }
        }

        public ObservableCollection<AbstractParameterEntry> Parameters
        {
            get
            {
                return this.parameterList;
            }
        }

        public string ParameterName
        {
            get
            {
                return this.parameterName;
            }

            set
            {
                this.SetProperty(ref this.parameterName, value, "ParameterName");
            }
        }

        public string ParameterType
        {
            get
            {
                return this.parameterType;
            }

            set
            {
                this.SetProperty(ref this.parameterType, value, "ParameterType");
            }
        }

        public ICollection<string> ParameterTypeList
        {
            get
            {
                return this.parameterTypeList;
            }
        }

        public ICommand AddParameterCommand
        {
            get
            {
                // Created on first read so every binding gets the same command instance.
                if (this.addParameterCommand == null)
                {
                    this.addParameterCommand = new RelayCommand(param => this.AddParameterExecute(), param => this.AddParameterCanExecute());
                }

                return this.addParameterCommand;
            }
        }

        public ICommand RemoveParameterCommand
        {
            get
            {
                if (this.removeParameterCommand == null)
                {
                    this.removeParameterCommand = new RelayCommand(param => this.RemoveParameterExecute(param), param => this.RemoveParameterCanExecute(param));
                }

                return this.removeParameterCommand;
            }
        }

        /// <summary>
        /// Stores the new parameter in the manager with its type's default value, then adds a
        /// matching entry to the list; a ParameterType outside the four known strings adds nothing
        /// but still resets name and type.
        /// </summary>
        private void AddParameterExecute()
        {
            // The project-modified handler is detached during the manager call, because until the
            // new entry is in Parameters the handler's lookup by name would find no entry.
            this.UnregisterAbstractParameterChange();

            if (this.ParameterType == "Numeric")
            {
                this._designManager.AddAbstractParameter(this.ParameterName, this.defaultValueNumeric, this.parameterTypes[this.ParameterType]);
                this.AddParameterEntryToList(new NumericParameterEntry(this.ParameterName));
            }
            else if (this.ParameterType == "Boolean")
            {
                this._designManager.AddAbstractParameter(this.ParameterName, this.defaultValueBool, this.parameterTypes[this.ParameterType]);
                this.AddParameterEntryToList(new BooleanParameterEntry(this.ParameterName));
            }
            else if (this.ParameterType == "Numeric Array")
            {
                this._designManager.AddAbstractParameter(this.ParameterName, this.defaultValueStringArray, this.parameterTypes[this.ParameterType]);
                this.AddParameterEntryToList(new NumericArrayParameterEntry(this.ParameterName));
            }
            else if (this.ParameterType == "String List")
            {
                this._designManager.AddAbstractParameter(this.ParameterName, this.defaultValueStringList, this.parameterTypes[this.ParameterType]);
                this.AddParameterEntryToList(new ListParameterEntry(this.ParameterName));
            }

            this.RegisterAbstractParameterChange();
            // Proposes the next free name, e.g. "Abstract Parameter 1" right after "Abstract
            // Parameter 0" was added, and resets the type to Numeric.
            this.GenerateDefaultParameterName();
        }

        /// <summary>
        /// The name comparison is ordinal and case-sensitive, so "abc" and "ABC" count as different
        /// names.
        /// </summary>
        private bool AddParameterCanExecute()
        {
            // You can't add an existing parameter again
            return !this.Parameters.Any(parameter => parameter.ParameterName == this.ParameterName);
        }

        private void RemoveParameterExecute(object e)
        {
            // The command parameter is expected to carry the parameter's name and is turned into
            // text with the current culture.
            string abstractParameterToBeDeleted = Convert.ToString(e, CultureInfo.CurrentCulture);

            this.UnregisterAbstractParameterChange();
            this._designManager.RemoveAbstractParameter(abstractParameterToBeDeleted);
            this.RegisterAbstractParameterChange();

            // The entry's PropertyChanged handler is detached as it leaves the list.
            this.RemoveParameterEntryFromList(this.Parameters.FirstOrDefault(t => t.ParameterName == abstractParameterToBeDeleted));
            this.GenerateDefaultParameterName();
        }

        /// <summary>
        /// Removal is allowed only for a name present in the list whose entry is not marked as
        /// assigned; IsAssigned is kept current by ProjectModifiedEventHandler.
        /// </summary>
        private bool RemoveParameterCanExecute(object e)
        {
            string abstractParameterToBeDeleted = Convert.ToString(e, CultureInfo.CurrentCulture);

            // Any is checked first, so First below only runs when a match exists and cannot throw
            // for lack of one.
            return this.Parameters.Any(parameter => parameter.ParameterName == abstractParameterToBeDeleted)
                && !this.Parameters.First(parameter => parameter.ParameterName == abstractParameterToBeDeleted).IsAssigned;
        }

        /// <summary>
        /// Reacts only to updated abstract-parameter assignment items: the first affected item's
        /// key is taken as the parameter name, looked up in the manager, and its IsUIAssigned flag
        /// is copied onto the local entry of the same name.
        /// </summary>
        private void ProjectModifiedEventHandler(object sender, ProjectModifiedEventArgs e)
        {
            if (e.ItemType != EProjectItem.AbstractParameterAssignment || !e.IsUpdated)
            {
                return;
            }

            ISsAbstractParam abstractParameter = this._designManager.GetAbstractParameters()
                                                    .FirstOrDefault(t => t.Name == e.AffectedItems.FirstOrDefault().Key);

            this.Parameters.FirstOrDefault(t => t.ParameterName == abstractParameter.Name).IsAssigned = abstractParameter.IsUIAssigned;
        }

        private void AbstractParameterChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            // Only value changes are forwarded; numeric and boolean entries raise "Value", while
            // array and list entries raise "Values", including when TableSize or StringEntry
            // changes.
            if (e.PropertyName == "Value" || e.PropertyName == "Values")
            {
                if (sender is NumericParameterEntry num)
                {
                    this._designManager.UpdateAbstractParameter(num.ParameterName, num.Value);
                }
                else if (sender is BooleanParameterEntry bol)
                {
                    this._designManager.UpdateAbstractParameter(bol.ParameterName, bol.Value);
                }
                else if (sender is NumericArrayParameterEntry numArr)
                {
                    // Arrays and lists go to the manager as comma-joined text, the format
                    // ReadProjectDefinedParameters splits on, e.g. {1, 2.5} becomes "1,2.5";
                    // numbers are written with the invariant culture.
                    this._designManager.UpdateAbstractParameter(numArr.ParameterName, string.Join(",", numArr.Values.Select(p => p.ToString(CultureInfo.InvariantCulture)).ToArray()));
                }
                else if (sender is ListParameterEntry list)
                {
                    // List items are joined with ',' as they are, e.g. {"a", "b"} becomes "a,b",
                    // which StringEntry splits again when the project is read.
                    this._designManager.UpdateAbstractParameter(list.ParameterName, string.Join(",", list.Values.Select(p => p.ToString(CultureInfo.CurrentCulture)).ToArray()));
                }
            }
        }

        /// <summary>
        /// Calls must pair with UnregisterAbstractParameterChange, since each extra registration
        /// makes the event invoke the handler once more.
        /// </summary>
        private void RegisterAbstractParameterChange()
        {
            this._designManager.DesignerProjectModifiedEvent += new EventHandler<ProjectModifiedEventArgs>(this.ProjectModifiedEventHandler);
        }

        private void UnregisterAbstractParameterChange()
        {
            // A fresh delegate still removes the earlier one, because delegates compare equal by
            // target and method.
            this._designManager.DesignerProjectModifiedEvent -= new EventHandler<ProjectModifiedEventArgs>(this.ProjectModifiedEventHandler);
        }

        private void ReadProjectDefinedParameters()
        {
            // Builds one entry per stored parameter; data types other than the four handled here
            // are skipped.
            foreach (ISsAbstractParam param in this._designManager.GetAbstractParameters())
            {
                if (param.DataType == EVariableType.Numeric)
                {
                    // The value is set in the initializer, before AddParameterEntryToList
                    // subscribes to PropertyChanged, so loading does not write values back to the
                    // manager.
                    this.AddParameterEntryToList(new NumericParameterEntry(param.Name) { Value = Convert.ToDouble(param.Value, CultureInfo.CurrentCulture) });
                }
                else if (param.DataType == EVariableType.Boolean)
                {
                    this.AddParameterEntryToList(new BooleanParameterEntry(param.Name) { Value = Convert.ToBoolean(param.Value, CultureInfo.CurrentCulture) });
                }
                else if (param.DataType == EVariableType.NumericBuffer)
                {
                    NumericArrayParameterEntry num = new NumericArrayParameterEntry(param.Name);
                    // Split on ',' then parsed with the invariant culture, as written in
                    // AbstractParameterChangedHandler.
                    num.Values = Array.ConvertAll(Convert.ToString(param.Value, CultureInfo.CurrentCulture).Split(','), s => double.Parse(s, CultureInfo.InvariantCulture)).ToList();
                    this.AddParameterEntryToList(num);
                }
                else if (param.DataType == EVariableType.List)
                {
                    // StringEntry splits the stored text on ',' and trims each item, e.g. "a, b"
                    // gives {"a", "b"}.
                    this.AddParameterEntryToList(new ListParameterEntry(param.Name) { StringEntry = Convert.ToString(param.Value, CultureInfo.CurrentCulture) });
                }
            }
        }

        /// <summary>
        /// Counts up from 0 until prefix plus index matches no existing name, so the lowest gap is
        /// filled, e.g. with entries "Abstract Parameter 0" and "Abstract Parameter 2" it yields
        /// "Abstract Parameter 1".
        /// </summary>
        private void GenerateDefaultParameterName()
        {
            int parameterIndex = 0;

            while (this.Parameters.Any(param => param.ParameterName == this.defaultParameterNamePrefix + parameterIndex.ToString(CultureInfo.CurrentCulture)))
            {
                parameterIndex++;
            }

            this.ParameterName = this.defaultParameterNamePrefix + parameterIndex.ToString(CultureInfo.CurrentCulture);
            this.ParameterType = this.ParameterTypeList.First();
        }

        /// <summary>
        /// Every entry enters Parameters through here, so its value edits reach
        /// AbstractParameterChangedHandler.
        /// </summary>
        private void AddParameterEntryToList(AbstractParameterEntry parameterEntry)
        {
            parameterEntry.PropertyChanged += new PropertyChangedEventHandler(this.AbstractParameterChangedHandler);
            this.Parameters.Add(parameterEntry);
        }

        private void RemoveParameterEntryFromList(AbstractParameterEntry parameterEntry)
        {
            parameterEntry.PropertyChanged -= new PropertyChangedEventHandler(this.AbstractParameterChangedHandler);
            this.Parameters.Remove(parameterEntry);
        }

        /// <summary>
        /// The disposed flag makes repeated calls do nothing; detaching from the manager's event
        /// drops the manager's reference to this view model through that handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.disposed)
            {
                return;
            }

            if (disposing)
            {
                this.UnregisterAbstractParameterChange();
            }

            this.disposed = true;
        }
    }
}
