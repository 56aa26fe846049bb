/*
 * Holds one selection of memory bank, module and module parameter, and resolves that parameter's
 * address from a module-to-parameter dictionary supplied by the caller. Setting IsDM0 or IsDM1
 * rebuilds ModuleList and empties ModParamList. Setting SelectedModule refills ModParamList and
 * clears a selected parameter no longer listed there. Setting SelectedModuleParam looks up
 * ParamAddress. Because these setters chain into one another, the order in which the properties
 * are assigned decides the final address.
 */
namespace DortaTor.Plugins.Algorithms.Sources
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using DortaTor.TypeDefinitions.Parameters;

    public class DCNoMipsHelper : INotifyPropertyChanged
	{
        private bool _isDm0;
        private bool _isDm1;
        private string _selectedModule;
        private string _selectedModuleParam;
        private uint _paramAddress;
        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Adds the handler without a lock: the combined delegate is stored only if the field
            // still holds the value read, and the loop retries when another thread changed it in
            // between.
            add
            {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler comparandHandler;
                do
                {
                    comparandHandler = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, comparandHandler + value, comparandHandler);
                }
                while (handler != comparandHandler);
            }
            // Same retry loop as add, removing the handler instead.
            remove
            {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler comparandHandler;
                do
                {
                    comparandHandler = handler;
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, comparandHandler - value, comparandHandler);
                }
                while (handler != comparandHandler);
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            this.propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        private readonly Dictionary<string, Dictionary<string, IPATParameterProperties>> _updatedParametersList;
        readonly ObservableCollection<string> _moduleList;
		readonly ObservableCollection<string> _modParamList;
		readonly ObservableCollection<string> _controlIndex;

        /// <summary>
        /// The collection created for _controlIndex is replaced at once by the caller's, so the
        /// control index and parameter dictionary are the caller's objects held by reference, while
        /// both lists start empty and belong to this instance.
        /// </summary>
        public DCNoMipsHelper(ObservableCollection<string> controlIndex, Dictionary<string, Dictionary<string, IPATParameterProperties>> updatedParametersList)
        {
            _moduleList = new ObservableCollection<string>();
			_modParamList = new ObservableCollection<string>();
			_controlIndex = new ObservableCollection<string>();

			_controlIndex = controlIndex;
			_updatedParametersList = updatedParametersList;
        }

        public bool IsDM0
        {
            get
            {
                return _isDm0;
            }

            set
            {
                // There is no equality check, so every assignment rebuilds ModuleList, even with
                // the same value.
                _isDm0 = value;
                UpdateModuleListbyMemory();
                OnPropertyChanged("IsDM0");
            }
        }

        public bool IsDM1
        {
            get
            {
                return _isDm1;
            }

            set
            {
                // IsDM1 only triggers the rebuild; the filter inside reads _isDm0 alone.
                _isDm1 = value;
                UpdateModuleListbyMemory();
                OnPropertyChanged("IsDM1");
            }
        }

        public uint ParamAddress
        {
            get
            {
                return _paramAddress;
            }
            set
            {
                // Raises the event only on a real change.
                if (_paramAddress != value)
                {
                    this._paramAddress = value;
                    OnPropertyChanged("ParamAddress");
                  
                }
            }
        }

        public void UpdateModuleListbyMemory()
		{
            // Clearing ModParamList drops the parameter choices too, though SelectedModuleParam
            // keeps its value.
            if (ModuleList != null)
                ModuleList.Clear();
            if (ModParamList != null)
                ModParamList.Clear();


			// Requires UpdatedParametersList to be non-null, since it is enumerated directly.
			foreach (var key in UpdatedParametersList)
			{
				foreach (var childItem in UpdatedParametersList[key.Key])
				{
					// A module is listed once if any of its parameters sits in the chosen memory:
					// _isDm0 true selects Memory 0, false selects Memory 1. A module with
					// parameters in both memories appears for either choice, and the Contains
					// check stops it being added once per matching parameter.
					if (_isDm0)
					{
						if (childItem.Value.Memory == 0 && !ModuleList.Contains(key.Key))
						{
							ModuleList.Add(key.Key);
						}
					}
					else
					{
						if (childItem.Value.Memory == 1 && !ModuleList.Contains(key.Key))
						{
							ModuleList.Add(key.Key);
						}
					}
				}
			}
			OnPropertyChanged("ModuleList");
		}

        public string SelectedModule
        {
            get
            {
                return _selectedModule;
            }
            set
            {
                // A different module refills ModParamList and may reset SelectedModuleParam before
                // this event fires.
                if (_selectedModule != value)
                {
                    _selectedModule = value;
                    UpdateSelectedModParam();
                    OnPropertyChanged("SelectedModule");
                }
            }
        }

        public string SelectedModuleParam
        {
            get
            {
                return _selectedModuleParam;
            }
            set
            {
                if (_selectedModuleParam != value)
                {
                    _selectedModuleParam = value;
					// The lookup needs both names and a non-empty dictionary; the indexers throw
					// KeyNotFoundException when either name is absent, and an empty name leaves
					// ParamAddress at its previous value.
					if (!string.IsNullOrEmpty(SelectedModule) && !string.IsNullOrEmpty(SelectedModuleParam) && UpdatedParametersList != null && UpdatedParametersList.Any())
					ParamAddress = (uint)UpdatedParametersList[SelectedModule][SelectedModuleParam].Address;
					OnPropertyChanged("SelectedModuleParam");
                }
            }
        }

        public void UpdateSelectedModParam()
        {
            // With a null or empty dictionary, or no module, the refill is skipped and
            // ModParamList stays as it was.
            if (UpdatedParametersList != null && UpdatedParametersList.Count != 0
                && !string.IsNullOrEmpty(SelectedModule))
            {
                if (ModParamList != null && ModParamList.Count != 0)
                    ModParamList.Clear();

				// Indexing throws KeyNotFoundException if SelectedModule is not a key.
				foreach (var item in UpdatedParametersList[SelectedModule])
				{
					if (IsDM0)
					{
						if (item.Value.Memory == 0)
							ModParamList.Add(item.Key);
					}
					else
					{
						if (item.Value.Memory == 1)
							ModParamList.Add(item.Key);
					}
				}

				// A null or unlisted selection becomes the empty string through the setter, which
				// raises its own event without changing ParamAddress.
				if (!ModParamList.Contains(SelectedModuleParam))
				{
					SelectedModuleParam = string.Empty;
				}
			}
			if (string.IsNullOrEmpty(SelectedModule))
			{
				SelectedModuleParam = string.Empty;
			}
			// Raised again so listeners refresh even when the selection did not change.
			OnPropertyChanged("SelectedModuleParam");
		}

		public Dictionary<string, Dictionary<string, IPATParameterProperties>> UpdatedParametersList => _updatedParametersList;
		public ObservableCollection<string> ModuleList => _moduleList;
		public ObservableCollection<string> ModParamList => _modParamList;
		public ObservableCollection<string> ControlIndex => _controlIndex;
	}
}
