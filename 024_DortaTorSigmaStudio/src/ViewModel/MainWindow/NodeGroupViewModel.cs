/*
 * Keeps an observable list of node entries whose changes WPF bindings can follow, registered with
 * a private lock for cross-thread access.
 */
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace DortaTor.SigmaStudio.ViewModel.MainWindow
{
    public class NodeGroupViewModel : ViewModelBase
    {
        private readonly object _locker;
        private readonly ObservableCollection<NodeEntry> _nodes;

        public ObservableCollection<NodeEntry> Nodes => _nodes;

        public NodeGroupViewModel()
        {
            _locker = new object();
            _nodes = new ObservableCollection<NodeEntry>();

            // WPF takes _locker whenever it reads this collection or handles its change
            // notifications.
            BindingOperations.EnableCollectionSynchronization(Nodes, _locker);
        }
    }
}
