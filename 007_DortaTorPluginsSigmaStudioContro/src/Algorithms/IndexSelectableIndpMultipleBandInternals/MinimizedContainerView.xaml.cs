/*
 * Code-behind for a control that lists filter entries. It creates its own MinimizedViewModel as
 * data context and publishes the most recently built instance through a static property. The
 * button handlers read the clicked button's data context as a MaximizedModel and either toggle one
 * of its flags or call FilterTypeChanged. A single borderless, topmost popup shows the shared
 * "PopUpIndexWindow" grid for the first selected MinimizedModel. Opening, dragging, exit,
 * close-all and the Closed handler all use the popupIndexWindow field. Each close path sets it
 * back to null, so the next click builds a fresh window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IndexSelectableIndpMultipleBandInternals
{
   public partial class Minimized : UserControl, IMinimizedViewActions
    {
        /// <summary>
        /// Null whenever no popup is open. Non-null means the window is being shown and may be
        /// reused by the next click.
        /// </summary>
        private Window popupIndexWindow;

        public static Minimized Instance
        {
            get; private set;
        }

        public MinimizedViewModel ViewModel
        {
            get; set;
        }

        public Minimized()
        {
            this.InitializeComponent();
            // Each new control overwrites this, so it always refers to the last one constructed.
            Instance = this;
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }

        /// <summary>
        /// The sender must be a Button whose DataContext is a MaximizedModel. Anything else yields
        /// null, and the call throws.
        /// </summary>
        private void FilterTypeButton_Click(Object sender, System.EventArgs e)
        {
            ((sender as Button)
            .DataContext as MaximizedModel)
            .FilterTypeChanged();
        }

        private void CascadeButton_Click(Object sender, System.EventArgs e)
        {
            // Flips EnabledOrBypassed on the row's model; the same data-context precondition as
            // above applies.
            var _temp = sender as Button;
            (_temp.DataContext as MaximizedModel)
            .EnabledOrBypassed = !(_temp.DataContext as MaximizedModel).EnabledOrBypassed;
        }

        private void PhaseButton_Click(Object sender, System.EventArgs e)
        {
            // Flips the Boolean Phase of the row's model in the same way.
            var _temp = sender as Button;
            (_temp.DataContext as MaximizedModel)
            .Phase = !(_temp.DataContext as MaximizedModel).Phase;
        }

        public void CloseAllActivePopups()
        {
            foreach (Window tempWindow in Application.Current.Windows)
            {
                // Once the popup is closed, the field is null, so later iterations of the loop do
                // nothing.
                if (popupIndexWindow != null)
                {
                    if (tempWindow == popupIndexWindow)
                    {
                        popupIndexWindow.Close();
                        popupIndexWindow = null;
                    }
                }
            }
        }

        private void TextBoxPopUpButton_Click(Object sender, System.EventArgs e)
        {
            if (sender is Button)
            {
                // Uses the first entry with FilterSelected set. If no entry is selected, the click
                // does nothing.
                MinimizedModel cmi = ViewModel.MinimizedModels.Where(x => x.FilterSelected == true).FirstOrDefault();
                if (cmi != null)
                {
                    var tempgrid = this.FindResource("PopUpIndexWindow") as Grid;
                    // An already open popup is reused; only its data context is switched to the
                    // newly selected entry.
                    if (popupIndexWindow == null)
                    {
                        popupIndexWindow = new Window
                        {
                            Height = 240,
                            Width = 250,
                            Content = tempgrid,
                            Background = System.Windows.Media.Brushes.Transparent,
                            ResizeMode = ResizeMode.NoResize,
                            BorderBrush = System.Windows.Media.Brushes.Transparent,
                            WindowStyle = WindowStyle.None,
                            WindowStartupLocation = WindowStartupLocation.CenterScreen,
                            SizeToContent = SizeToContent.WidthAndHeight,
                            Topmost = true
                        };
                    }
                    popupIndexWindow.DataContext = cmi;
                    // The handler is attached on every click, including when the window is reused.
                    // Each run only clears the content and the field.
                    popupIndexWindow.Closed += new EventHandler(PopupIndexWindow_Closed);
                    popupIndexWindow.Show();
                }
            }
        }

        private void PopupIndexWindow_Closed(Object sender, EventArgs e)
        {
            // Keeps the reference null after the window closes by any path, so the next click
            // builds a new window, which can then take the shared resource content.
            ((Window)sender).Content = null;
            popupIndexWindow = null;           
        }

        private void PopupIndexWindow_LeftClick(Object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                // DragMove requires the left button to be down, which is why the state is checked
                // first.
                popupIndexWindow.DragMove();
            }
        }

        private void PopupIndexWindowExit_Click(Object sender, System.EventArgs e)
        {
            // Close raises Closed, which has already cleared the field. The next line sets it to
            // null again.
            popupIndexWindow.Close();
            popupIndexWindow = null;
        }
    }
}
