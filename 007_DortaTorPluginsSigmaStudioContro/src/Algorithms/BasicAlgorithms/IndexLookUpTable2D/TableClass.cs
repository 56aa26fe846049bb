/*
 * Holds one editable cell of a lookup table: a numeric value, a text label and a fixed column
 * index. It raises PropertyChanged only when the value or label actually changes, so bound UI
 * controls refresh.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.IndexLookUpTable2D
{
    public class TableClass : INotifyPropertyChanged {
        private double _tableVal;
        private string _tableLabel;
        private readonly int _indexX;
        public double TableVal {
            get {
                return _tableVal;
            }
            set {
                // Assigning an equal value does nothing and raises no event.
                if (_tableVal != value) {
                    _tableVal = value;
                    _notifyPropertyChange("TableVal");
                }
            }
        }

        public int IndexX {
            get {
                return _indexX;
            }
        }

        public string TableLabel {
            get {
                return _tableLabel;
            }
            set {
                if (_tableLabel != value) {
                    _tableLabel = value;
                    _notifyPropertyChange("TableLabel");
                }
            }
        }

        /// <summary>
        /// Value and label go through the property setters, but no handler can be attached yet, so
        /// no event fires here; the index is set once and cannot change afterwards.
        /// </summary>
        public TableClass(double tableVal,int ipIndex, string tableLabel) {
            TableVal = tableVal;
            _indexX = ipIndex;
            TableLabel = tableLabel;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        //Notify the UI that the property has changed, pass in the member variable name that has changed.
        public void _notifyPropertyChange(string propertyName)
        {
            // Copying the handler to a local first keeps the null check and the call working on
            // the same delegate, even if subscribers change in between.
            PropertyChangedEventHandler temporaryVariable = 
                PropertyChanged;
            if (temporaryVariable != null)
            {
                temporaryVariable(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
