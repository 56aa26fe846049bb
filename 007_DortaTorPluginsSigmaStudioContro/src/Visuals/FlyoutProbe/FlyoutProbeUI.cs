/*
 * Wraps the frequency-probe view as a SigmaStudio control. It creates one Maximized view, whose
 * DataContext is its ViewModel, and returns that same instance from GetView. ReceiveData copies
 * the incoming objects into _arrays and hands them to the ViewModel's ReceiveSeries, which redraws
 * the chart. ShowWindow and CloseWindow open and close the view's ResponseFlyout.
 */
using System;
using DortaTor.TypeDefinitions.Controls;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.FlyoutProbe
{
    /// <summary>
    /// The flyout control is inherited from the BaseSigmaStudioControl.
    /// </summary>
    public sealed class FlyoutProbeUI : BaseSigmaStudioControl
    {
        private FlyOutProbeProbeInternals.Maximized _maximizedView;
        /// <summary>
        /// Reused across calls: cleared and refilled on each ReceiveData, then read by
        /// ReceiveSeries during the same call.
        /// </summary>
        private ICollection<ComplexArray> _arrays;

        /// <summary>
        /// Constructor. Creates an instance of the Maximized view.
        /// <para>Creates instance of the viewer which is in a separate classes</para>
        /// <para>Creates instance of the array which will be feed data from simulation</para>
        /// </summary>
        public FlyoutProbeUI()
        {
            _maximizedView = new FlyOutProbeProbeInternals.Maximized();
            _arrays = new System.Collections.ObjectModel.Collection<ComplexArray>();
        }

        public override string Name
        {
            get
            {
                return "Flyout Frequency Probe";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        
        /// <summary>
        /// theme is ignored; each call returns the same view, so its series survive between calls.
        /// </summary>
        public override object GetView(string theme)
        {
            return _maximizedView;
        }

        private string _uid;
        public override string Uid
        {
            get
            {
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }

        public override void ReceiveData(ICollection<object> data)
        {
            _arrays.Clear();
            foreach (var arry in data)
            {
                // Items that are not ComplexArray are added as null entries by the as cast.
                _arrays.Add((arry as ComplexArray));
            }
            UpdateGraph();
        }

        private void PopupFlyout(object sender, EventArgs e)
        {
            // Placement is set before IsOpen, so the flyout opens at the mouse pointer position.
            _maximizedView.ResponseFlyout.Placement = System.Windows.Controls.Primitives.PlacementMode.MousePoint;
            _maximizedView.ResponseFlyout.IsOpen = true;
            _maximizedView.ResponseFlyout.StaysOpen = true;
        }

        private void HideFlyout(object sender, EventArgs e)
        {
            _maximizedView.ResponseFlyout.IsOpen = false;
            _maximizedView.ResponseFlyout.StaysOpen = false;
        }

        private void UpdateGraph()
        {
            // The cast relies on Maximized assigning a ViewModel as its DataContext in its
            // constructor.
            if (_maximizedView != null)
                (_maximizedView.DataContext as FlyOutProbeProbeInternals.ViewModel).ReceiveSeries(_arrays);
        }

        public override void ShowWindow()
        {
            PopupFlyout(this, new EventArgs());
        }

        public override void CloseWindow()
        {
            HideFlyout(this, new EventArgs());
        }
    }
}
