/*
 * Wraps an observable list of GainClass cells and registers it for WPF cross-thread collection
 * synchronization under a private lock. outputIndex stays 0 until it is assigned.
 */
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.Mixers.CrossMixer.NoSlew
{
    public class InputGainCollectionClass
    {
        public ObservableCollection<GainClass> InputGainCollection { get; set; }
        public int outputIndex { get; set; }
        private readonly object _gainLock = new object();
        public InputGainCollectionClass()
        {
            InputGainCollection = new ObservableCollection<GainClass>();
            BindingOperations.EnableCollectionSynchronization(InputGainCollection, _gainLock);

        }
    }
}
