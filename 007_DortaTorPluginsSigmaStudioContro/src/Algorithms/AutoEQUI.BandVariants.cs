/*
 * Three sealed AutoEQUI variants that differ only in band count (1, 3 and 2) and in the name they
 * report. Each constructor builds a Minimized view sized by NumBands, subscribes the inherited
 * _handleStateChange to that view's model, and listens for PostDataContextUpdate. When the view
 * later swaps in a new view model, _vmUpdate moves the subscription across so that user edits keep
 * reaching the base class.
 */
using System;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using static theOyster.Yoon;
using static theOyster.Oyster;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    #region AutoEQSingleBandUI

    public sealed class AutoEQSingleBandUI : AutoEQUI
    {
        public AutoEQSingleBandUI()
        {
            _bloodhound();
            // NumBands is set before the view is built because the Minimized constructor receives
            // it. A view created first would be built from whatever NumBands held at that point.
            NumBands = 1;
            View = new Minimized(NumBands);
            View.ViewModel.PropertyChanged += _handleStateChange;
            // Without this hook, a view model swapped in later would never be subscribed, so edits
            // made in it would not reach _handleStateChange.
            View.PostDataContextUpdate += _vmUpdate;
        }

        public override string Name
        {
            get { return r1(315902);}
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Hooked up to receive a latest ViewModel object which corresponds to the UI that is currently presented. Objects are
        /// sent through here to be displayed to UI.
        /// </summary>
        private void _vmUpdate(object a, VMUpdateEventArgs b)
        {
            // Detaching from the outgoing view model stops a UI that is no longer shown from
            // reporting changes. If b.VM is the same object as the current one, the
            // remove-then-add order leaves exactly one subscription rather than two.
            View.ViewModel.PropertyChanged -= _handleStateChange;
            View.ViewModel = b.VM;
            View.ViewModel.PropertyChanged += _handleStateChange;
        }
    }

    #endregion

    #region AutoEQThreeWayUI

    public sealed class AutoEQThreeWayUI : AutoEQUI
    {
        public AutoEQThreeWayUI()
        {
            _bloodhound();
            // Same wiring as the single-band variant, with three bands.
            NumBands = 3;
            View = new Minimized(NumBands);
            View.ViewModel.PropertyChanged += _handleStateChange;
            View.PostDataContextUpdate += _vmUpdate;
        }

        public override string Name
        {
            get { return r1(316072);}
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        private void _vmUpdate(object a, VMUpdateEventArgs b)
        {
            // Same subscription hand-over as AutoEQSingleBandUI._vmUpdate.
            View.ViewModel.PropertyChanged -= _handleStateChange;
            View.ViewModel = b.VM;
            View.ViewModel.PropertyChanged += _handleStateChange;
        }
    }

    #endregion

    #region AutoEQTwoWayUI

    public sealed class AutoEQTwoWayUI : AutoEQUI
    {
        public AutoEQTwoWayUI()
        {
            _bloodhound();
            // Same wiring as the single-band variant, with two bands.
            NumBands = 2;
            View = new Minimized(NumBands);
            View.ViewModel.PropertyChanged += _handleStateChange;
            View.PostDataContextUpdate += _vmUpdate;
        }

        public override string Name
        {
            get { return r1(316238);}
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        private void _vmUpdate(object a, VMUpdateEventArgs b)
        {
            // Same subscription hand-over as AutoEQSingleBandUI._vmUpdate.
            View.ViewModel.PropertyChanged -= _handleStateChange;
            View.ViewModel = b.VM;
            View.ViewModel.PropertyChanged += _handleStateChange;
        }
    }

    #endregion
}
