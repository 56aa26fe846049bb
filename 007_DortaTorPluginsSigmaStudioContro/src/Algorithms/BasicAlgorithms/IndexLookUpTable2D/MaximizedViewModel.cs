/*
 * Keeps a two-level table for data binding: an outer collection of rows tagged with IndexY, each
 * holding entries tagged with IndexX. MaxIndexX sets how many rows exist and MaxIndexY how many
 * entries each row holds, and changing either resizes the table in place by trimming from the end
 * or appending. Plugin values arrive on load by name, either as a size set through reflection or
 * as a "Row_<y>_Column_<x>" cell value written by UpdateTable. Change events from every entry are
 * re-raised through this view model's own PropertyChanged event.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.IndexLookUpTable2D
{
  
    public class MaximizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Lock registered with WPF for TableYCollection, so bindings can read the outer collection
        /// while it changes on another thread.
        /// </summary>
        private readonly object _lockcollection;

        private int _indexY;

        private int _maxIndexY;

        private int _maxIndexX;

        private ObservableCollection<TableXCollectionClass> _TableYCollection;

        public ObservableCollection<TableXCollectionClass> TableYCollection
        {
            get { return _TableYCollection; }
            set 
            {
                _TableYCollection = value;
            }
        }

        /// <summary>
        /// Number of entries per row; a new value resizes every existing row before listeners are
        /// told, so they see the new shape.
        /// </summary>
        public int MaxIndexY
        {
            get { return _maxIndexY; }
            set
            {
                if (_maxIndexY != value)
                {

                  _maxIndexY = value;
                  UpdateTableXCollectionList();
                  _notifyPropertyChange("MaxIndexY");
                }
            }
        }

        /// <summary>
        /// Number of rows; a new value adds or removes rows at the end before the change is
        /// announced.
        /// </summary>
        public int MaxIndexX
        {
            get { return _maxIndexX; }
            set
            {
                if (_maxIndexX != value)
                {
                    _maxIndexX = value;
                    UpdateYCollection();
                    _notifyPropertyChange("MaxIndexX");
                }
            }
        }

        /// <summary>
        /// Brings every row to exactly _maxIndexY entries: surplus entries come off the end, then
        /// missing ones are appended at their position. For example, a row with IndexY 2 holding 3
        /// entries with _maxIndexY 5 gains entries at positions 3 and 4, named "MemEntry2_3" and
        /// "MemEntry2_4".
        /// </summary>
        private void UpdateTableXCollectionList()
        {
            foreach (var item in TableYCollection)
            {
                while (item.TableXCollection.Count > _maxIndexY)
                {
                    item.TableXCollection.Remove(item.TableXCollection.Last());
                }

                for (var ch = item.TableXCollection.Count; ch < _maxIndexY; ch++)
                {
                    TableClass e = new TableClass(1.0, ch,  "MemEntry" + item.IndexY.ToString() + "_" + ch.ToString());
                    e.PropertyChanged += (DataGridRow_PropertyChanged);
                    item.TableXCollection.Add(e);
                }
            }
        }

        /// <summary>
        /// Brings the row count to _maxIndexX, and each new row gets an IndexY equal to its
        /// position: with 2 rows and _maxIndexX 4, rows 2 and 3 are appended, each already holding
        /// _maxIndexY entries.
        /// </summary>
        private void UpdateYCollection()
        {

            while (TableYCollection.Count > _maxIndexX)
            {
                TableYCollection.Remove(TableYCollection.Last());
            }

            while (TableYCollection.Count < _maxIndexX)
            {
                TableYCollection.Add(GetXCollection(TableYCollection.Count));
            }
        }

        /// <summary>
        /// Builds one row tagged with the given index, holding _maxIndexY entries at positions 0
        /// upward, each wired to the change forwarder.
        /// </summary>
        private TableXCollectionClass GetXCollection(int index)
        {
            TableXCollectionClass f = new TableXCollectionClass();
            for (var t = 0; t < _maxIndexY; t++)
            {
                TableClass e = new TableClass(1.0, t,  "MemEntry" + index.ToString() + "_" + t.ToString());
                e.PropertyChanged += (DataGridRow_PropertyChanged);
                f.TableXCollection.Add(e);
            }

            f.IndexY = index;
            return f;
        }

        /// <summary>
        /// Re-raises an entry's change with the entry itself as sender, so subscribers must check
        /// the sender to tell cell edits from view-model property changes.
        /// </summary>
        private void DataGridRow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }

        public int IndexY
        {
            get { return _indexY; }
            set
            {
                if (_indexY != value)
                {
                    _indexY = value;
                    _notifyPropertyChange("ColumnNoForMinimizedView");
                }
            }
        }

        private readonly int _inputChannelStartValue;

        private readonly int _inputChannelEndValue;

        /// <summary>
        /// Built fresh on every read: channels 1 through 15 inclusive, so 15 items.
        /// </summary>
        public ObservableCollection<int> InputChannelList
        {
            get
            {
                var rc = new ObservableCollection<int>();

                for (var i = _inputChannelStartValue; i <= _inputChannelEndValue; i++)
                {
                    rc.Add(i);
                }

                return rc;
            }
        }

        private readonly int _outputChannelStartValue;

        private readonly int _outputChannelEndValue;

        /// <summary>
        /// Same 1 to 15 range as InputChannelList, also rebuilt on every read.
        /// </summary>
        public List<int> OutputChannelList
        {
            get
            {
                var rc = new List<int>();

                for (var i = _outputChannelStartValue; i <= _outputChannelEndValue; i++)
                {
                    rc.Add(i);
                }

                return rc;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public MaximizedViewModel()
        {
            _lockcollection = new object();
            TableYCollection = new ObservableCollection<TableXCollectionClass>();
            _inputChannelStartValue = 1;
            _outputChannelStartValue = 1;
            _inputChannelEndValue = 15;
            _outputChannelEndValue = 15;
            BindingOperations.EnableCollectionSynchronization(TableYCollection, _lockcollection);
        }

        #region ------ For setting initial values from plugin schematic values and update xml file ------

        /// <summary>
        /// Only names containing "MaxIndexY" or "MaxIndexX" are handled. The matching public
        /// property is set through its setter, so loading a size also resizes the table, and the
        /// value passes through Convert.ToInt32.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            if (objectNameToUpdate.Contains("MaxIndexY") || objectNameToUpdate.Contains("MaxIndexX"))
            {
                PropertyInfo prop = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
                prop.SetValue(this, Convert.ToInt32(pluginPropertyValue));
            }
        }

        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {

            // Example: "Row_3_Column_5" splits into "3" and "5", so 3 becomes yIndex and 5 becomes
            // xIndex for UpdateTable.
            if (objectNameToUpdate.StartsWith("Row_", StringComparison.CurrentCulture))
            {
                var checkingString = objectNameToUpdate.Split(new[] { "Row_", "_Column_" }, StringSplitOptions.RemoveEmptyEntries);
                int rowIndex = Convert.ToInt32(checkingString[0]);
                int columnIndex = Convert.ToInt32(checkingString[1]);
                UpdateTable(rowIndex, columnIndex, Convert.ToDouble(pluginPropertyValue));

            }
            return;
        }

        /// <summary>
        /// Writes one cell and grows the table on demand. An unknown row is appended with
        /// _maxIndexY entries, and an unknown column in that row adds an entry at xIndex to every
        /// row, so the rows stay the same length. The cell is then looked up again and its TableVal
        /// is set.
        /// </summary>
        public void UpdateTable(int yIndex, int xIndex, double value)
        {
            if (TableYCollection.FirstOrDefault(t => t.IndexY == yIndex) == null)
            {
                TableYCollection.Add(GetXCollection(yIndex));
            }

            if (TableYCollection.FirstOrDefault(t => t.IndexY == yIndex).TableXCollection.FirstOrDefault(t => t.IndexX == xIndex) == null)
            {
                foreach (var item in TableYCollection)
                {
                    // The name follows the same pattern as the entries built in GetXCollection.
                    TableClass e = new TableClass(1.0, xIndex,  "MemEntry" + item.IndexY.ToString() + "_" + xIndex.ToString());
                    e.PropertyChanged += (DataGridRow_PropertyChanged);
                    item.TableXCollection.Add(e);
                }
            }
            TableYCollection.FirstOrDefault(t => t.IndexY == yIndex).TableXCollection.FirstOrDefault(t => t.IndexX == xIndex).TableVal = value;
        }


        #endregion
    }
}
