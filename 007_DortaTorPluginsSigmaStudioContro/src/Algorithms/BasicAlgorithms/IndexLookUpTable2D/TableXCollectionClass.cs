/*
 * Groups the cells of one table row: an observable list of TableClass items plus the row's Y
 * index, which unlike a cell's X index can be reassigned.
 */
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.IndexLookUpTable2D {
    public class TableXCollectionClass {
        private readonly object _tableXCollectionLock;
        private ObservableCollection<TableClass> _tableXCollection;
        private int _indexY;

        public ObservableCollection<TableClass> TableXCollection {
            get {
                return _tableXCollection;
            }
            set {
                _tableXCollection = value;
            }
        }

        public int IndexY {
            get {
                return _indexY;
            }
            set {
                _indexY = value;
            }
        }

        public TableXCollectionClass() {
            _tableXCollectionLock = new object();
            TableXCollection = new ObservableCollection<TableClass>();
            // Registering the lock lets WPF bindings observe the list while other threads change
            // it under that lock; a list assigned later through TableXCollection is not
            // registered.
            BindingOperations.EnableCollectionSynchronization(TableXCollection, _tableXCollectionLock);
        }
    }
}
