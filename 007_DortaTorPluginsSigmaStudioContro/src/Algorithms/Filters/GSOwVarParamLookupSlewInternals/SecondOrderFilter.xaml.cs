/*
 * A user control for a second-order filter that creates and binds its own SecondOrderViewModel and
 * keeps a General2OrderSlewGraph window tied to the same view model. When FilterType changes, it
 * refreshes the graph's sub-type and enables LowFreq_filter except for the first two
 * FilterTypeItems entries. CloseAllActivePopups and the slew-graph button manage the single graph
 * window.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DortaTor.Plugins.SigmaStudioUserControls.Numeric;
using System.Runtime.CompilerServices;
using System.Windows.Markup;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.GSOwVarParamLookupSlewInternals
{
    using System;
    using System.Windows;
    using System.ComponentModel;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for SecondOrder
    /// </summary>
    public partial class SecondOrder : UserControl, IMinimizedViewActions
    {

        private General2OrderSlewGraph slewGraph;
        private SecondOrderViewModel secondOrderViewModel;
        public SecondOrderViewModel viewModel
        {
            get
            {
                return this.secondOrderViewModel;
            }
            set
            {
                this.secondOrderViewModel = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the SecondOrder class
        /// </summary>
        public SecondOrder()
        {
            this.InitializeComponent();
            viewModel = new SecondOrderViewModel();
            this.DataContext = viewModel;
            // A graph object exists from construction, so the FilterType handler has one to update
            // before the user ever opens it; the button later replaces it with a fresh instance.
            slewGraph = new General2OrderSlewGraph(viewModel);
            viewModel.PropertyChanged += ViewModel_PropertyChanged;

        }


        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "FilterType")
            {

                if (slewGraph != null)
                {
                    slewGraph.UpdateSubTypeFilter();
                }


                // With the list the view model builds, index 0 is "Peak" and index 1 is "Low
                // Pass", the two cases that disable LowFreq_filter; a type not in the list gives
                // -1 and leaves it enabled.
                var selectedIndex = viewModel.FilterTypeItems.IndexOf(viewModel.FilterType);


                // Enabling first and then disabling for specific indices resets the control
                // whenever the type moves away from those entries.
                LowFreq_filter.IsEnabled = true;
                if (selectedIndex == 0)
                {
                    LowFreq_filter.IsEnabled = false;
                }
                if (selectedIndex == 1)
                {
                    LowFreq_filter.IsEnabled = false;
                }


            }

        }


        public void CloseAllActivePopups()
        {
            foreach (Window window in Application.Current.Windows)
            {
                if (slewGraph != null && window == slewGraph)
                {
                    slewGraph.Close();
                }
            }

        }

        private void BtnSlewGraph_Click(object sender, RoutedEventArgs e)
        {
            foreach (Window window in Application.Current.Windows)
            {
                // A new graph opens unless the current one is both listed and visible; a hidden
                // but unclosed graph is replaced by a new window.
                if (slewGraph != null && window == slewGraph)
                {
                    if (window.IsVisible)
                    {
                        return;
                    }
                }
            }

            slewGraph = new General2OrderSlewGraph(viewModel);
            slewGraph.Show();
            slewGraph.Topmost = true;

        }
    }
}
