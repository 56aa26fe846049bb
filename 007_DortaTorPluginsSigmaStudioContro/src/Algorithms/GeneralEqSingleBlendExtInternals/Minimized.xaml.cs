/*
 * Runs a WPF control whose code-behind opens a borderless pop-up window for choosing a filter type
 * for a GeneralEqSingleBlendExtControlModel, with one pop-up for models whose ControltoGroup is
 * "Left" and a second one for every other group. A click on the filter type button loads the
 * DockPanel content from the "FilterControlGrid" resource if needed. It then hides every parameter
 * grid, makes the grid for the model's current filter type visible, and creates or reuses that
 * group's window to show it. While the pop-up is set up, the model's SubFilterTypeChanged event is
 * routed back into FilterTypeChanged, so later sub-type choices redo the same hide-then-show pass.
 * Other handlers toggle bypass and phase, read five coefficients from a text file, and drag,
 * minimize or close a pop-up. A small class pairs two models under a stage name prefix.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Plugins;
using DevExpress.Xpf.Dialogs;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqSingleBlendExtInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl, IMinimizedViewActions
    {
        #region Fields

        /// <summary>
        /// Pop-up window for models whose ControltoGroup equals "Left". It is null until the first
        /// filter type click and is set back to null by CloseButton_Click, CloseAllActivePopups and
        /// the Closed handler.
        /// </summary>
        private Window PopUpControlHolder;

        /// <summary>
        /// Pop-up window for models with any other ControltoGroup value, handled exactly like
        /// PopUpControlHolder.
        /// </summary>
        private Window PopUpControlHolder2;

        /// <summary>
        /// Content of the "Left" pop-up. It is loaded from the "FilterControlGrid" resource on the
        /// first filter type click, and FilterTypeChanged relies on that click having happened
        /// first.
        /// </summary>
        private DockPanel FilterGridLeftLeft;

        /// <summary>
        /// Content of the second pop-up, loaded from the same resource key as FilterGridLeftLeft on
        /// the first filter type click.
        /// </summary>
        private DockPanel FilterGridLeftBottom;

        #endregion

        #region Construction/destruction

        /// <summary>
        /// Constructor
        /// </summary>
        public Minimized()
        {
            // Perform code generated component initialization
            this.InitializeComponent();

            // Create and activate associated ViewModel
            this.ViewModel = new MinimizedViewModel();
            // The handlers below do not read this ViewModel. Each one casts its sender's
            // DataContext to GeneralEqSingleBlendExtControlModel instead.
            this.DataContext = this.ViewModel;
        }

        #endregion

        #region Property exposure

        /// <summary>
        /// Gets whether the filter type popup button handler is currently running
        /// </summary>
        public bool FilterTypePopupBtnClicked
        {
            // Set to true at the start of FilterTypeButtonClicked and back to false at its end.
            // Because the pop-up is opened with the non-modal Show, it is already false again
            // while the user is still working in the pop-up.
            get;
            private set;
        }

        /// <summary>
        /// Get or set the current view model associated with this view
        /// </summary>
        public MinimizedViewModel ViewModel
        {
            // Setting this after construction does not update DataContext, which keeps the
            // instance created in the constructor.
            get;
            set;
        }

        #endregion

        #region Methods 
        /// <summary>
        /// Closes all open popups, specifically with the type of Window
        /// </summary>
        public void CloseAllActivePopups()
        {
            // A pop-up is closed only if it is still listed in the application's windows. A field
            // that refers to a window no longer in that list is left unchanged.
            foreach (Window w in System.Windows.Application.Current.Windows)
            {
                if (null != PopUpControlHolder && w == PopUpControlHolder)
                {
                    PopUpControlHolder.Close();
                    // Clearing the field makes the next filter type click build a new window
                    // instead of reusing the closed one.
                    PopUpControlHolder = null;
                }

                if (null != PopUpControlHolder2 && w == PopUpControlHolder2)
                {
                    PopUpControlHolder2.Close();
                    PopUpControlHolder2 = null;
                }
            }
        }
        /// <summary>
        /// Event triggered each time any submenu item is selected. This will show the filter parameter controls
        /// relevant to the chosen filter type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SubFilterTypeChanged(object sender, EventArgs e)
        {
            // Called through the model's SubFilterTypeChanged event, which FilterTypeButtonClicked
            // subscribes to. The chosen sub-type and the model that raised the event both come
            // from the event args.
            FilterTypeEventArgs _args = e as FilterTypeEventArgs;
            GeneralEqSingleBlendExtControlModel mdl = _args.SingleBlendExtControlModel;
            // With no model in the args, nothing is hidden, shown or rebound.
            if (null != mdl)
            {
                FilterTypeChanged(_args.SelectedFilterType, mdl);                
            }
        }

        /// <summary>
        /// Event triggered when filter type is changed. The method shows the filter parameter controls based on the filter type selected, 
        /// and updates the content of the open popup accordingly.
        /// </summary>
        /// <param name="selectedFilterType"></param>
        /// <param name="modelContext"></param>
        public void FilterTypeChanged(string selectedFilterType, GeneralEqSingleBlendExtControlModel modelContext)
        {
            UIElementCollection filterGridCollection = null;
            // The ordinal culture comparison is case-sensitive, so only the exact text "Left"
            // selects the first panel. Every other value, including "left", goes to the second
            // panel.
            if (modelContext.ControltoGroup.Equals("Left", StringComparison.CurrentCulture))
            {
                filterGridCollection = FilterGridLeftLeft.Children;                
            }
            else
            {
                filterGridCollection = FilterGridLeftBottom.Children;
            }

            // Hiding first and then showing leaves at most one parameter grid visible. Doing these
            // two steps in the other order would hide the grid that was just chosen.
            DisableAllFilterParametersInCollection(filterGridCollection);
            ShowFilterRelavantFilterParameterControls(selectedFilterType, modelContext, filterGridCollection);

            if (modelContext.ControltoGroup.Equals("Left", StringComparison.CurrentCulture))
            {                
                // The pop-up is only rebound when it already exists. Without an open pop-up, only
                // the grid visibility inside the panel changes.
                if (null != PopUpControlHolder)
                {
                    PopUpControlHolder.Content = FilterGridLeftLeft;
                    // The window's DataContext is repointed to the model that raised the event, so
                    // the parameter bindings in the pop-up follow that model.
                    PopUpControlHolder.DataContext = modelContext;
                }
                   
            }
            else
            {
                
                if (null != PopUpControlHolder2)
                {
                    PopUpControlHolder2.Content = FilterGridLeftBottom;
                    PopUpControlHolder2.DataContext = modelContext;
                }
            }
        }

        private void CbBand2_BypassOrEnabled(object sender, RoutedEventArgs e)
        {
            // Flips EnabledOrBypassed on the model bound to the clicked button. Each click toggles
            // it once.
            Button b2 = sender as Button;
            (b2.DataContext as GeneralEqSingleBlendExtControlModel).EnabledOrBypassed = !(b2.DataContext as GeneralEqSingleBlendExtControlModel).EnabledOrBypassed;
        }

        private void CbInvertPhaseButtonClicked(object sender, RoutedEventArgs e)
        {
            // Flips the Phase flag on the model bound to the clicked button.
            Button b0 = sender as Button;
            (b0.DataContext as GeneralEqSingleBlendExtControlModel).Phase = !(b0.DataContext as GeneralEqSingleBlendExtControlModel).Phase;
        }

        /// <summary>
        /// Raised after a pop-up closes. Clearing Content detaches the DockPanel, so it can become
        /// the Content of a new window later, since a WPF element can have only one logical parent.
        /// </summary>
        void PopUpControlHolder_Closed(object sender, EventArgs e)
        {
            (sender as Window).Content = null;
            // The group is read from the model last assigned to the closed window's DataContext,
            // and that group decides which field is cleared.
            if (((sender as Window).DataContext as GeneralEqSingleBlendExtControlModel).ControltoGroup.Equals("Left", StringComparison.CurrentCulture))
            {
                PopUpControlHolder = null;
            }else
            {
                PopUpControlHolder2 = null;
            }
        }

        /// <summary>
        /// Picks the second-order family from model.FilterTypeText rather than from
        /// selectedFilterType. The parameter is only used for the higher-order fallback further
        /// down. If FilterTypeText is not found among GeneralSecondOrderFilterTypesKVP,
        /// FirstOrDefault returns a pair with a null Value, and no grid is shown.
        /// </summary>
        private static void ShowFilterRelavantFilterParameterControls(string selectedFilterType, GeneralEqSingleBlendExtControlModel model, UIElementCollection filterGridCollection)
        {
            KeyValuePair<int, string> selectedKVPair = model.GeneralSecondOrderFilterTypesKVP.FirstOrDefault(x => x.Value == model.FilterTypeText);

            UIElementCollection col = null;

            //First get the UI element associated with filter parameters
            foreach (UIElement u in filterGridCollection)
            {
                // Searches StackPanels in the collection for Grid children. If several exist, col
                // ends up holding the Children of the last Grid found.
                if (u is StackPanel wrapPanel)
                {
                    foreach (UIElement mu in wrapPanel.Children)
                    {
                        if (mu is Grid msp)
                        {
                            // Get the UI element for filter parameters
                            col = msp.Children;
                        }
                    }
                }
            }

            // Then check the selected filter and match it to Ui element. Display the ui element if matches
            if (null != selectedKVPair.Value)
            {
                // Walks the parameter grids until it reaches the one named for the chosen type,
                // makes that grid visible and stops. Every grid that does not match is skipped
                // with continue.
                foreach (UIElement filterControl in col)
                {
                    if (filterControl is Grid sp)
                    {
                        // The General family maps to grdLowPassFilterParameter.
                        if (selectedKVPair.Value == EGeneralSecondOrderFilterTypes.General.ToString())
                        {
                            if (sp.Name == "grdLowPassFilterParameter")
                            {
                                sp.Visibility = Visibility.Visible;
                                break;
                            }
                            continue;
                        }
                        if (selectedKVPair.Value == EGeneralSecondOrderFilterTypes.General.ToString())
                        {
                            if (sp.Name == "grdHighPassFilterParameter")
                            {
                                sp.Visibility = Visibility.Visible;
                                break;
                            }
                            continue;
                        }
                        if (selectedKVPair.Value == EGeneralSecondOrderFilterTypes.General.ToString())
                        {
                            if (sp.Name == "grdBandPassFilterParameter")
                            {
                                sp.Visibility = Visibility.Visible;
                                break;
                            }
                            continue;
                        }
                        // The Notch, AllPass, Peaking and Shelving families below each map to the
                        // grid with the matching name.
                        if (selectedKVPair.Value == EGeneralSecondOrderFilterTypes.Notch.ToString())
                        {
                            if (sp.Name == "grdNotchFilterParameter")
                            {
                                sp.Visibility = Visibility.Visible;
                                break;
                            }
                            continue;
                        }

                        if (selectedKVPair.Value == EGeneralSecondOrderFilterTypes.AllPass.ToString())
                        {
                            if (sp.Name == "grdAllPassFilterParameter")
                            {
                                sp.Visibility = Visibility.Visible;
                                break;
                            }
                            continue;
                        }

                        if (selectedKVPair.Value == EGeneralSecondOrderFilterTypes.Peaking.ToString())
                        {
                            if (sp.Name == "grdPeakingFilterParameter")
                            {
                                sp.Visibility = Visibility.Visible;
                                break;
                            }
                            continue;
                        }

                        if (selectedKVPair.Value == EGeneralSecondOrderFilterTypes.Shelving.ToString())
                        {
                            if (sp.Name == "grdShelvingFilterParameter")
                            {
                                sp.Visibility = Visibility.Visible;
                                break;
                            }
                            continue;
                        }

                        // Reached only when FilterTypeText matches none of the families above, for
                        // example Butterworth, Bessel or Chebyshev. In that case the sub-type
                        // passed in by the caller is looked up in AllFilterTypesKVP instead.
                        KeyValuePair<int, string> subHOkvp = model.AllFilterTypesKVP.FirstOrDefault(x => x.Value == selectedFilterType);

                        if (subHOkvp.Value != null)
                        {
                            // Example: FilterTypeText "Butterworth" with
                            // ButterworthFilterTypeSelected equal to ButterworthLowPass makes
                            // grdSubHiOrdFilterParameter visible.
                            if (subHOkvp.Value == EFilterTypes.ButterworthLowPass.ToString() || subHOkvp.Value == EFilterTypes.BesselLowPass.ToString())
                            {
                                if (sp.Name == "grdSubHiOrdFilterParameter")
                                {
                                    sp.Visibility = Visibility.Visible;
                                    break;
                                }
                                continue;
                            }

                            if (subHOkvp.Value == EFilterTypes.BesselLowPass.ToString() || subHOkvp.Value == EFilterTypes.ButterworthLowPass.ToString())
                            {
                                if (sp.Name == "grdHiPassHiOrdFilterParameter")
                                {
                                    sp.Visibility = Visibility.Visible;
                                    break;
                                }
                                continue;
                            }

                            // Butterworth or Bessel high-pass sub-types show
                            // grdLoPassHiOrdFilterParameter.
                            if (subHOkvp.Value == EFilterTypes.BesselHighPass.ToString() || subHOkvp.Value == EFilterTypes.ButterworthHighPass.ToString())
                            {
                                if (sp.Name == "grdLoPassHiOrdFilterParameter")
                                {
                                    sp.Visibility = Visibility.Visible;
                                    break;
                                }
                                continue;
                            }

                            // A GeneralBandPass sub-type shows grdBandPassHiOrdFilterParameter.
                            if (subHOkvp.Value == EFilterTypes.GeneralBandPass.ToString() || subHOkvp.Value == EFilterTypes.GeneralBandPass.ToString())
                            {
                                if (sp.Name == "grdBandPassHiOrdFilterParameter")
                                {
                                    sp.Visibility = Visibility.Visible;
                                    break;
                                }
                                continue;
                            }

                            // ChebyshevLowPass, Parametric and HighShelf all share
                            // grdChebyshevHiOrdFilterParameter. Any sub-type not listed in this
                            // method leaves every grid hidden.
                            if (subHOkvp.Value == EFilterTypes.ChebyshevLowPass.ToString() || subHOkvp.Value == EFilterTypes.ChebyshevLowPass.ToString() || subHOkvp.Value == EFilterTypes.Parametric.ToString() || subHOkvp.Value == EFilterTypes.HighShelf.ToString())
                            {
                                if (sp.Name == "grdChebyshevHiOrdFilterParameter")
                                {
                                    sp.Visibility = Visibility.Visible;
                                    break;
                                }
                                continue;
                            }
                        }
                    }
                }
            }
        }

        private void DisableAllFilterParametersInCollection(UIElementCollection filterGridCollection)
        {
            foreach (UIElement u in filterGridCollection)
            {
                if (u is StackPanel wrapPanel)
                {
                    foreach (UIElement mu in wrapPanel.Children)
                    {
                        if (mu is Grid msp)
                        {
                            // Nested parameter grids end up Hidden, so they keep their layout
                            // space. Grids that sit directly in the collection are Collapsed at
                            // the end of this method and take no space.
                            foreach (UIElement c1 in msp.Children)
                            {
                                if (c1 is Grid csp)
                                {
                                    csp.Visibility = Visibility.Collapsed;
                                    csp.Visibility = Visibility.Hidden;
                                }
                            }
                        }
                    }
                }

                // Only Grid elements that are direct children of the collection are collapsed
                // here. Other element types are left as they are.
                if (u is Grid sp)
                {
                   sp.Visibility = Visibility.Collapsed;
                }

            }
        }

        /// <summary>
        /// The routine to handle filter type text click event, and display the filter selection dialog UI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FilterTypeButtonClicked(object sender, RoutedEventArgs e)
        {
            // Stays true until the end of this handler, which runs without waiting for the user
            // because the pop-up is opened with Show.
            FilterTypePopupBtnClicked = true;
            // Both panels are loaded on demand from the "FilterControlGrid" resource. Once set,
            // each field is never reloaded.
            if (null == FilterGridLeftLeft)
            {
                FilterGridLeftLeft = this.Resources["FilterControlGrid"] as DockPanel;
            }

            if (null == FilterGridLeftBottom)
            {
                FilterGridLeftBottom = this.Resources["FilterControlGrid"] as DockPanel;
            }

            // The clicked button's DataContext must be the model. Its ControltoGroup decides which
            // panel and which pop-up are used.
            GeneralEqSingleBlendExtControlModel mdl = (sender as Button).DataContext as GeneralEqSingleBlendExtControlModel;
            UIElementCollection filterGridCollection = null;
            if (mdl.ControltoGroup.Equals("Left", StringComparison.CurrentCulture))
            {
                filterGridCollection = FilterGridLeftLeft.Children;
            }
            else
            {
                filterGridCollection = FilterGridLeftBottom.Children;
            }

            // The value is written back after the pop-up has been shown, so the whole set-up
            // sequence leaves FilterType as it was at the moment of the click.
            int cachedFilterType = mdl.FilterType; // Cache filter integer number in case user aborts filter change

            string filterTypeAsString = string.Empty;
            DisableAllFilterParametersInCollection(filterGridCollection);
            // Unsubscribing here and subscribing again near the end keeps the sub-type event from
            // reaching FilterTypeChanged while the pop-up is being prepared. Because -= always
            // comes before +=, repeated clicks leave at most one subscription from this handler on
            // the model.
            mdl.SubFilterTypeChanged -= SubFilterTypeChanged;
            // For the Shelving, General, Butterworth, Bessel and Chebyshev families, the sub-type
            // already chosen for that family is used. Any other family name is passed through
            // unchanged as its own filter type.
            if (mdl.FilterTypeText == EGeneralSecondOrderFilterTypes.Shelving.ToString())
            {
                filterTypeAsString = mdl.ShelvingFilterTypeSelected;
            }
            else if (mdl.FilterTypeText == EGeneralSecondOrderFilterTypes.General.ToString())
            {
                filterTypeAsString = mdl.GeneralFilterTypeSelected;
            }
            else if (mdl.FilterTypeText == EGeneralSecondOrderFilterTypes.Butterworth.ToString())
            {
                filterTypeAsString = mdl.ButterworthFilterTypeSelected;
            }
            else if (mdl.FilterTypeText == EGeneralSecondOrderFilterTypes.Bessel.ToString())
            {
                filterTypeAsString = mdl.BesselFilterTypeSelected;
            }
            else if (mdl.FilterTypeText == EGeneralSecondOrderFilterTypes.Chebyshev.ToString())
            {
                filterTypeAsString = mdl.ChebyshevFilterTypeSelected;
            }
            else
            {
                filterTypeAsString = mdl.FilterTypeText;
            }
            ShowFilterRelavantFilterParameterControls(filterTypeAsString, mdl, filterGridCollection);

            if (mdl.ControltoGroup.Equals("Left", StringComparison.CurrentCulture))
            {
                if (null == PopUpControlHolder)
                {
                    // Builds a borderless, non-resizable, topmost window that is centred on screen
                    // and sized to its content. It is kept in the field and reused on later clicks
                    // until it is closed.
                    PopUpControlHolder = new Window
                    {
                        Height = 240,
                        MaxWidth = 330,
                        Content = FilterGridLeftLeft,
                        DataContext = mdl,
                        Title = "Select A Filter Type",
                        Background = System.Windows.Media.Brushes.Transparent,
                        ResizeMode = System.Windows.ResizeMode.NoResize,
                        BorderBrush = System.Windows.Media.Brushes.Transparent,
                        WindowStyle = WindowStyle.None,
                        WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen,
                        SizeToContent = SizeToContent.WidthAndHeight,
                        Topmost = true
                    };
                }

                // The owner and DataContext are set again on every click, so a reused window
                // switches to the model of the button that was just clicked.
                PopUpControlHolder.Owner = System.Windows.Application.Current.MainWindow;
                PopUpControlHolder.DataContext = mdl;
                PopUpControlHolder.Closed += PopUpControlHolder_Closed;
                // Show is non-modal, so this handler continues straight away and the lines after
                // the if/else run while the pop-up is still open.
                PopUpControlHolder.Show();
                // Visibility is forced back to Visible, since a window that is being reused may
                // have been hidden rather than closed, and a minimized one is restored.
                PopUpControlHolder.Visibility = Visibility.Visible;
                PopUpControlHolder.WindowState = WindowState.Normal;
                                
            }
            else
            {  
                // Same window set-up as the "Left" branch, but it uses the second panel and the
                // second field.
                if (null == PopUpControlHolder2)
                {
                    PopUpControlHolder2 = new Window
                    {
                        Height = 240,
                        MaxWidth = 330,
                        Content = FilterGridLeftBottom,
                        DataContext = mdl,
                        Title = "Select A Filter Type",
                        Background = System.Windows.Media.Brushes.Transparent,
                        ResizeMode = System.Windows.ResizeMode.NoResize,
                        BorderBrush = System.Windows.Media.Brushes.Transparent,
                        WindowStyle = WindowStyle.None,
                        WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen,
                        SizeToContent = SizeToContent.WidthAndHeight,
                        Topmost = true
                    };
                }

                PopUpControlHolder2.Owner = System.Windows.Application.Current.MainWindow;
                PopUpControlHolder2.DataContext = mdl;
                PopUpControlHolder2.Closed += PopUpControlHolder_Closed;
                PopUpControlHolder2.Show();
                PopUpControlHolder2.Visibility = Visibility.Visible;
                PopUpControlHolder2.WindowState = WindowState.Normal;
            }

            // Put back after any changes made during the set-up above.
            mdl.FilterType = cachedFilterType;
            mdl.GetFilterImageUrlForFilterType(mdl); // Change filter imag and values incase the user hits OK and applies this filter type
            // Subscribed again only after the pop-up is shown and FilterType is restored, so later
            // sub-type choices in the pop-up reach FilterTypeChanged.
            mdl.SubFilterTypeChanged += SubFilterTypeChanged;
            // Cleared here rather than when the pop-up closes.
            FilterTypePopupBtnClicked = false;
        }

        /// <summary>
        /// Routine to handle the Coefficent load event. This will read the coeffecients from file and assigns them to the filter's b0,b1,b2,a1,a2 parameters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadCsv_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's DataContext supplies the model that receives the coefficients.
            GeneralEqSingleBlendExtControlModel mdl = (sender as Button).DataContext as GeneralEqSingleBlendExtControlModel;
            DXOpenFileDialog openFileDlg = new DXOpenFileDialog
            {
                DefaultExt = ".csv",
                Filter = "CSV Documents (.csv)|*.csv|Text Documents (.txt)|*.txt|All Files (*.*)|*.*",
                RestoreDirectory = true,
                Title = "Select A File With 5 Filter Parameters (B1,B2,B0,A1, A2) saved by GEQ Software"
            };

            // ShowDialog returns true only when the user confirms a file. Cancelling leaves every
            // coefficient unchanged.
            if (openFileDlg.ShowDialog() == true)
            {
                string FileContents = File.ReadAllText(Path.GetFullPath(openFileDlg.FileName));
                // A file with no CR or LF line break is treated like an empty one, so every
                // coefficient is reset to zero. That means a single-line file without a line
                // break is rejected.
                if (!string.IsNullOrEmpty(FileContents) && (FileContents.Contains("\n") || FileContents.Contains("\r")))
                {
                    // CR and LF are turned into '$' and "$$" is collapsed in one pass, so a CRLF
                    // line ending gives a single separator. For example, "1\r\n2\r\n" becomes
                    // "1$2$" and splits into "1", "2" and "". A blank line between lines still
                    // leaves an empty entry, because "$$$$" only collapses to "$$". Any '$'
                    // character already in the file also acts as a separator.
                    List<string> FileCsoeffecients = FileContents.Replace('\r', '$').Replace('\n', '$').Replace("$$", "$").Split('$').ToList();
                    bool readSuccessfulInCsv = false;
                    double read_par_value = 0;
                    if (FileCsoeffecients != null && FileCsoeffecients.Count > 0)
                    {
                        for (int i = 0; i < FileCsoeffecients.Count; i++)
                        {
                            // An empty line is skipped and leaves that coefficient at its earlier
                            // value. A line that fails double.TryParse, which uses the invariant
                            // culture, sets the coefficient to 0. For example, "0,5" is not read
                            // as one half.
                            if (!string.IsNullOrEmpty(FileCsoeffecients[i]))
                            {
                                if (i == 0)
                                {
                                    // NumberStyles.Float accepts a sign, a decimal point, an
                                    // exponent and surrounding white space, but no thousands
                                    // separators. So "1.5e-3" is read as 0.0015, while "1,000"
                                    // fails and sets the coefficient to 0.
                                    readSuccessfulInCsv = double.TryParse(FileCsoeffecients[0].TrimEnd(),
                                        NumberStyles.Float, CultureInfo.InvariantCulture, out read_par_value);
                                    mdl.B0 = readSuccessfulInCsv ? read_par_value : 0;
                                }

                                if (i == 1)
                                {
                                    readSuccessfulInCsv = double.TryParse(FileCsoeffecients[1].TrimEnd(),
                                        NumberStyles.Float, CultureInfo.InvariantCulture, out read_par_value);
                                    mdl.B1 = readSuccessfulInCsv ? read_par_value : 0;
                                }

                                if (i == 2)
                                {
                                    readSuccessfulInCsv = double.TryParse(FileCsoeffecients[2].TrimEnd(),
                                        NumberStyles.Float, CultureInfo.InvariantCulture, out read_par_value);
                                    mdl.B2 = readSuccessfulInCsv ? read_par_value : 0;
                                }

                                if (i == 3)
                                {
                                    readSuccessfulInCsv = double.TryParse(FileCsoeffecients[3].TrimEnd(),
                                        NumberStyles.Float, CultureInfo.InvariantCulture, out read_par_value);
                                    mdl.A1 = readSuccessfulInCsv ? read_par_value : 0;
                                }

                                if (i == 4)
                                {
                                    readSuccessfulInCsv = double.TryParse(FileCsoeffecients[4].TrimEnd(),
                                        NumberStyles.Float, CultureInfo.InvariantCulture, out read_par_value);
                                    mdl.A2 = readSuccessfulInCsv ? read_par_value : 0;
                                }
                            }
                        }

                        return;
                    }
                }
                else
                {
                    mdl.B0 = 0;
                    mdl.B1 = 0;
                    mdl.B2 = 0;
                    mdl.A1 = 0;
                    mdl.A2 = 0;
                }
            }
        }

        /// <summary>
        /// Lets the user drag the borderless pop-up by this label. The group's pop-up field must be
        /// non-null, which means it was opened by a filter type click and has not been closed
        /// since.
        /// </summary>
        private void LabelNameLabel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove works only while the left mouse button is down, so it is called only on a
            // press.
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                if (((sender as FrameworkElement).DataContext as GeneralEqSingleBlendExtControlModel).ControltoGroup.Equals("Left", StringComparison.CurrentCulture))
                {
                    PopUpControlHolder.DragMove();
                }
                else
                {
                    PopUpControlHolder2.DragMove();
                }
            }
        }

        /// <summary>
        /// Closing also raises the Closed handler, which clears the window's Content. Setting the
        /// field to null here means the next click creates a new window.
        /// </summary>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            if (((sender as Button).DataContext as GeneralEqSingleBlendExtControlModel).ControltoGroup.Equals("Left", StringComparison.CurrentCulture))
            {
                PopUpControlHolder.Close();
                PopUpControlHolder = null;
            }
            else
            {
                PopUpControlHolder2.Close();
                PopUpControlHolder2 = null;
            }

        }

        /// <summary>
        /// A minimized pop-up stays in its field and keeps its state. The next filter type click
        /// shows it again and sets WindowState back to Normal.
        /// </summary>
        private void MinimizeButton_Click(object sender, RoutedEventArgs e)
        {
            if (((sender as Button).DataContext as GeneralEqSingleBlendExtControlModel).ControltoGroup.Equals("Left", StringComparison.CurrentCulture))
                PopUpControlHolder.WindowState = WindowState.Minimized;
            else
                PopUpControlHolder2.WindowState = WindowState.Minimized;
        }

        #endregion

    }

    /// <summary>
    /// A class used to group a pair of filter control models under a common stage name prefix
    /// </summary>
    public class GeneralEqSingleBlendExtControlModelGroup
    {
        /// <summary>
        /// Stores the two models and the prefix exactly as they are passed in, so a null argument
        /// leaves the matching property null.
        /// </summary>
        public GeneralEqSingleBlendExtControlModelGroup(GeneralEqSingleBlendExtControlModel _a, GeneralEqSingleBlendExtControlModel _b, string _stageNamePrefix)
        {
            StageNamePrefix = string.Empty;
            ControlModels_A = new GeneralEqSingleBlendExtControlModel();
            ControlModels_B = new GeneralEqSingleBlendExtControlModel();
            ControlModels_A = _a;
            ControlModels_B = _b;
            StageNamePrefix = _stageNamePrefix;
        }

        public string StageNamePrefix
        {
            get; set;
        }

        public GeneralEqSingleBlendExtControlModel ControlModels_A
        {
            get; set;
        }

        public GeneralEqSingleBlendExtControlModel ControlModels_B
        {
            get; set;
        }
    }
}
