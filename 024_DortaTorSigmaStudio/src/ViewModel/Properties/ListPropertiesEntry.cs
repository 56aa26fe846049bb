/*
 * Adds a list of string items, the current SelectedItem and a DataType to the shared entry data.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.SigmaStudio.ViewModel.Properties
{
    public sealed class ListPropertiesEntry : BasePropertiesEntry
    {
        private string _selectedItem;
        private Type _dataType;
        /// <summary>
        /// Readonly and created once in the constructor, so ListItems never returns null; callers
        /// fill it by adding to the collection itself.
        /// </summary>
        private readonly ICollection<string> _listItems;

        public string SelectedItem
        {
            get => _selectedItem;
            set => SetProperty(ref _selectedItem, value);
        }

        public Type DataType
        {
            get => _dataType;
            set => _dataType = value;
        }

        public ICollection<string> ListItems => _listItems;

        public ListPropertiesEntry()
        {
            _listItems = new Collection<string>();
        }
    }
}
