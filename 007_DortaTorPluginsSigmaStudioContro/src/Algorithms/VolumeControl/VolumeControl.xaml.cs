namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControl
{
    using DevExpress.Xpf.Charts;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// Main Control of Volume Control Plugin Which shows the Graphical User Interface of the plugin
    /// </summary>
    public partial class VolumeControl : UserControl, DortaTor.TypeDefinitions.Plugins.IMinimizedViewActions
    {
        /// <summary>
        /// Used For Checking is Control is Already Initialized or not
        /// </summary>
        private bool isCartesianInitialized;

        /// <summary>
        /// Used For Checking is the Polar Coordinator's Chart is Initialized or not
        /// </summary>
        private bool isPolarInitialized;

        /// <summary>
        /// Is Used For Checking UI window has been opened or Not 
        /// </summary>
        private static SetPositions dataPopup;

        /// <summary>
        /// Used for Knowing User has Clicked On Header 1 , Header 2 or Speaker 1, Speaker 2 ...
        /// </summary>
        private string PointSelect = string.Empty;

        /// <summary>
        /// Used For initializing DevEpress XYDiagram which is a type of Chart in which higher values of y are on top and lower on bottom this 
        /// type of charts coordinates system has a Horizontal and a Vertical Axis which are perpendicular 
        /// to each other.
        /// </summary>
        private XYDiagram2D xyDiagram;

        /// <summary>
        /// Is used For Evaluating PointSeries2D Which is used to Pinpoint a Points on the Chart and Represent it Graphically
        /// </summary>
        private PointSeries2D pointSeries2D;

        /// <summary>
        /// Is used For initializing DevEpress PolarDiagram which is a type of Chart in which higher values of 
        /// y are at the Center of Chart and lower values and outwards , Types of this charts coordinates are Angle Coordinates 
        /// for X axis and Radial Coordinates for Y axis 
        /// </summary>
        private PolarDiagram2D xyDiagram1;

        /// <summary>
        /// Is used For Evaluating PolarPointSeries2D which is a seriesClass type which has the points of Polar Coordinates
        /// these points are Drawn Conveniently on Charts
        /// </summary>
        private PolarPointSeries2D polarPointSeries2D;

        /// <summary>
        /// Is used to Get the VolumeControlViewModel form the Algorithm.cs and feed it to the ViewModel for passing data form 
        /// logic to ux
        /// </summary>
        private VolumeControlViewModel viewModel;

        /// <summary>
        /// Is used to Get the SeriesPoint of the Chart Which is Under Cursor
        /// </summary>
        private static SeriesPoint selectedSeriesPoint;

        /// <summary>
        /// Is used to Accumulate the Selected Point in Chart
        /// </summary>
        private SeriesPoint newPoint = new SeriesPoint();

        /// <summary>
        /// Initializes a new instance of the <see cref="VolumeControl"/> class.
        /// </summary>
        public VolumeControl()
        {
            this.InitializeComponent();
            this.ViewModel = new VolumeControlViewModel();
            // Both charts are initialised here, so later calls to the initialisation methods do
            // nothing because of their flags.
            this.PolarCoordinatesInitialization();
            this.CartesianCoordinatesInitialization();
            this.ViewModel.CoordinateSystem = Languages.X.String347380;
            // These subscriptions are made after the charts exist, so any redraw they cause finds
            // the series already set up. Exactly six source locations are expected.
            this.ViewModel.PropertyChanged += this.Vm_PropertyChanged;
            this.ViewModel.HeadLocation.PropertyChanged += this.HeaderCoordinate_PropertyChanged;
            this.ViewModel.SourceLocations[0].PropertyChanged += this.SourceCoordinateCollection_PropertyChanged;
            this.ViewModel.SourceLocations[1].PropertyChanged += this.SourceCoordinateCollection_PropertyChanged;
            this.ViewModel.SourceLocations[2].PropertyChanged += this.SourceCoordinateCollection_PropertyChanged;
            this.ViewModel.SourceLocations[3].PropertyChanged += this.SourceCoordinateCollection_PropertyChanged;
            this.ViewModel.SourceLocations[4].PropertyChanged += this.SourceCoordinateCollection_PropertyChanged;
            this.ViewModel.SourceLocations[5].PropertyChanged += this.SourceCoordinateCollection_PropertyChanged;
            // The DataContext is set last, so bindings such as the polar axis range see the fully
            // prepared view model.
            this.DataContext = this.ViewModel;
        }

        /// <summary>
        /// Gets or sets ViewModel Which Sends Data between Algorithm.cs and this Screen User Interface
        /// </summary>
        /// <value>
        /// Gets or sets ViewModel Which Sends Data between Algorithm.cs and this Screen User Interface
        /// </value>
        public VolumeControlViewModel ViewModel
        {
            get { return this.viewModel; }
            set { this.viewModel = value; }
        }

        /// <summary>
        /// This Routine is Used o Close Any Open Popups if any
        /// </summary>
        public void CloseAllActivePopups()
        {
            // Only the shared popup is closed. The check inside the loop means it is closed only
            // while it is still one of the application's windows.
            foreach (Window window in Application.Current.Windows)
            {
                if (dataPopup != null)
                {
                    if (window == dataPopup)
                    {
                        dataPopup.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Is Used to Perform  property changed of the source Cordinante Collection
        /// Passing Datafrom ViewModel to ViewModel2 and Performing Operations
        /// Define What Happens on PropertyChange of SourceCoordinateCollection
        /// </summary>
        /// <param name="sender">Is Used to pass Sender i.e PropertyChanged Generator to the Routine. </param>
        /// <param name="e">Used for pass Sender Arguments depending on Sender i.e.PropertyChanged args. </param>
        private void SourceCoordinateCollection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This redraws whichever chart matches the current coordinate system. The other chart
            // is refreshed when the mode changes, through Vm_PropertyChanged.
            if (this.ViewModel.CoordinateSystem == Languages.X.String347380)
            {
                if (!this.isCartesianInitialized)
                {
                    this.CartesianCoordinatesInitialization();
                    this.isCartesianInitialized = true;
                }

                this.DrawCartesianSeries();
            }
            else
            {
                if (!this.isPolarInitialized)
                {
                    this.PolarCoordinatesInitialization();
                    this.isPolarInitialized = true;
                }

                this.DrawPolarSeries();
            }
        }

        /// <summary>
        /// Is Used to Perform  property changed of the source Cordinante Collection
        /// Passing Datafrom ViewModel to ViewModel2 and Performing Operations
        /// Define What Happens on PropertyChange of SourceCoordinateCollection
        /// </summary>
        /// <param name="sender">Is Used to pass Sender i.e PropertyChanged Generator to the Routine.</param>
        /// <param name="e">Used for pass Sender Arguments depending on Sender i.e.PropertyChanged args.</param>
        private void Vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This Code is for Setting Direction Between Mode1 and Mode2
            DockPanel cartesianDock = this.FindName(Languages.X.String347402) as DockPanel;
            DockPanel polorDock = this.FindName(Languages.X.String347432) as DockPanel;
            // The visibility of the docks changes only for this property name. Every other view
            // model change just causes a redraw.
            if (e.PropertyName == Languages.X.String347454)
            {
              
                if (ViewModel.CoordinateSystem == Languages.X.String347380)
                {
                    if (cartesianDock != null && polorDock != null)
                    {
                        cartesianDock.Visibility = Visibility.Visible;
                        polorDock.Visibility = Visibility.Hidden;
                    }
                }
                else
                {
                    if (cartesianDock != null && polorDock != null)
                    {
                        cartesianDock.Visibility = Visibility.Hidden;
                        polorDock.Visibility = Visibility.Visible;
                    }
                }
            }

            if (this.ViewModel.CoordinateSystem == Languages.X.String347380)
            {
                if (!this.isCartesianInitialized)
                {
                    this.CartesianCoordinatesInitialization();
                    this.isCartesianInitialized = true;
                }

                this.DrawCartesianSeries();
            }
            else
            {
                if (!this.isPolarInitialized)
                {
                    this.PolarCoordinatesInitialization();
                    this.isPolarInitialized = true;
                }

                this.DrawPolarSeries();
            }
        }

        /// <summary>
        /// Is Used for AxisRange Within the rooms
        /// This Routine Its an AxisRange Routine for X and Y and sets the Maximum Range as per Defines of viewModel
        /// </summary>
        private void AxisRangeChange()
        {
            // The cartesian x axis uses WholeRange but the y axis uses VisualRange; the polar
            // chart only gets the radial range.
            this.xyDiagram.AxisX.WholeRange.MinValue = this.ViewModel.MinXAxisRange;
            this.xyDiagram.AxisX.WholeRange.MaxValue = this.ViewModel.MaxXAxisRange;
            this.xyDiagram.AxisY.VisualRange.MinValue = this.ViewModel.MinYAxisRange;
            this.xyDiagram.AxisY.VisualRange.MaxValue = this.ViewModel.MaxYAxisRange;
            this.xyDiagram1.AxisY.WholeRange.MinValue = this.ViewModel.MinYAxisRange;
            this.xyDiagram1.AxisY.WholeRange.MaxValue = this.ViewModel.MaxYAxisRange;
        }

        /// <summary>
        /// Is Used for Checking HeaderCoordinate Property Has Been Changed or Not
        /// Rekawfilling the Chart on Change of any Property in HeaderCoordinate
        /// </summary>
        /// <param name="sender">Is Used to pass Sender i.e PropertyChanged Generator to the Routine.</param>
        /// <param name="e">Used for pass Sender Arguments depending on Sender i.e.PropertyChanged args.</param>
        private void HeaderCoordinate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.ViewModel.CoordinateSystem == Languages.X.String347380)
            {
                this.DrawCartesianSeries();
            }
            else
            {
                this.DrawPolarSeries();
            }
        }

        /// <summary>
        /// Is Used For Drawing the Points on Cartesian Coordinates 
        /// </summary>
        private void DrawCartesianSeries()
        {
            // Point 0 is the head and points 1 to 6 are speakers, so Count - 1 is the number of
            // speaker slots. Slots above NumChannels are moved to RoomLength and their labels are
            // hidden.
            if (this.pointSeries2D.Points.Count - 1 > this.ViewModel.NumChannels)
            {
                for (int i = this.pointSeries2D.Points.Count - 1; i > this.ViewModel.NumChannels; i--)
                {
                    this.pointSeries2D.Points[i].Value = this.ViewModel.RoomLength;
                    this.cartesianChart.Annotations[i].Visibility = Visibility.Hidden;
                }
            }

            // In cartesian mode Coordinate1 is x and is used as the argument, while Coordinate2 is
            // y and is used as the value.
            this.pointSeries2D.Points[0].NumericalArgument = this.ViewModel.HeadLocation.Coordinate1;
            this.pointSeries2D.Points[0].Value = this.ViewModel.HeadLocation.Coordinate2;
            // The drag handlers read these tags to find which point is being moved, so the text
            // must stay "Header1" or "Speaker" plus a number.
            this.pointSeries2D.Points[0].Tag = "Header1";
            this.cartesianChart.Annotations[0].Visibility = Visibility.Visible;
            this.pointSeries2D.Points[1].NumericalArgument = this.ViewModel.SourceLocations[0].Coordinate1;
            this.pointSeries2D.Points[1].Value = this.ViewModel.SourceLocations[0].Coordinate2;
            this.pointSeries2D.Points[1].Tag = "Speaker1";
            this.cartesianChart.Annotations[1].Visibility = Visibility.Visible;
            if (this.ViewModel.NumChannels >= 2)
            {
                this.pointSeries2D.Points[2].NumericalArgument = this.ViewModel.SourceLocations[1].Coordinate1;
                this.pointSeries2D.Points[2].Value = this.ViewModel.SourceLocations[1].Coordinate2;
                this.pointSeries2D.Points[2].Tag = "Speaker2";
                this.cartesianChart.Annotations[2].Visibility = Visibility.Visible;
            }

            if (this.ViewModel.NumChannels >= 3)
            {
                this.pointSeries2D.Points[3].NumericalArgument = this.ViewModel.SourceLocations[2].Coordinate1;
                this.pointSeries2D.Points[3].Value = this.ViewModel.SourceLocations[2].Coordinate2;
                this.pointSeries2D.Points[3].Tag = "Speaker3";
                this.cartesianChart.Annotations[3].Visibility = Visibility.Visible;
            }

            if (this.ViewModel.NumChannels >= 4)
            {
                this.pointSeries2D.Points[4].NumericalArgument = this.ViewModel.SourceLocations[3].Coordinate1;
                this.pointSeries2D.Points[4].Value = this.ViewModel.SourceLocations[3].Coordinate2;
                this.pointSeries2D.Points[4].Tag = "Speaker4";
                this.cartesianChart.Annotations[4].Visibility = Visibility.Visible;
            }

            if (this.ViewModel.NumChannels >= 5)
            {
                this.pointSeries2D.Points[5].NumericalArgument = this.ViewModel.SourceLocations[4].Coordinate1;
                this.pointSeries2D.Points[5].Value = this.ViewModel.SourceLocations[4].Coordinate2;
                this.pointSeries2D.Points[5].Tag = "Speaker5";
                this.cartesianChart.Annotations[5].Visibility = Visibility.Visible;
            }

            if (this.ViewModel.NumChannels >= 6)
            {
                this.pointSeries2D.Points[6].NumericalArgument = this.ViewModel.SourceLocations[5].Coordinate1;
                this.pointSeries2D.Points[6].Value = this.ViewModel.SourceLocations[5].Coordinate2;
                this.pointSeries2D.Points[6].Tag = "Speaker6";
                this.cartesianChart.Annotations[6].Visibility = Visibility.Visible;
            }

            // This refreshes an open positions popup so that it shows the values just drawn.
            if (dataPopup != null)
            {
                dataPopup.ListBox_Loaded(null, null);
            }
        }

        /// <summary>
        /// Is Used for Drawing Polar Coordinate Points on Chart
        /// </summary>
        private void DrawPolarSeries()
        {
            // This trims unused slots in the same way as DrawCartesianSeries, using the polar
            // series.
            if (this.polarPointSeries2D.Points.Count - 1 > this.ViewModel.NumChannels)
            {
                for (int i = this.polarPointSeries2D.Points.Count - 1; i > this.ViewModel.NumChannels; i--)
                {
                    this.polarPointSeries2D.Points[i].Value = this.ViewModel.RoomLength;
                    this.polarChart.Annotations[i].Visibility = Visibility.Hidden;
                }
            }

            // In polar mode Coordinate2 is the angle and is used as the argument, while
            // Coordinate1 is the distance and is used as the value.
            this.polarPointSeries2D.Points[0].NumericalArgument = this.ViewModel.HeadLocation.Coordinate2;
            this.polarPointSeries2D.Points[0].Value = this.ViewModel.HeadLocation.Coordinate1;
            this.polarPointSeries2D.Points[0].Tag = "Header1";
            this.polarChart.Annotations[0].Visibility = Visibility.Visible;
            this.polarPointSeries2D.Points[1].NumericalArgument = this.ViewModel.SourceLocations[0].Coordinate2;
            this.polarPointSeries2D.Points[1].Value = this.ViewModel.SourceLocations[0].Coordinate1;
            this.polarPointSeries2D.Points[1].Tag = "Speaker1";
            this.polarChart.Annotations[1].Visibility = Visibility.Visible;
            if (this.ViewModel.NumChannels >= 2)
            {
                this.polarPointSeries2D.Points[2].NumericalArgument = this.ViewModel.SourceLocations[1].Coordinate2;
                this.polarPointSeries2D.Points[2].Value = this.ViewModel.SourceLocations[1].Coordinate1;
                this.polarPointSeries2D.Points[2].Tag = "Speaker2";
                this.polarChart.Annotations[2].Visibility = Visibility.Visible;
            }

            if (this.ViewModel.NumChannels >= 3)
            {
                this.polarPointSeries2D.Points[3].NumericalArgument = this.ViewModel.SourceLocations[2].Coordinate2;
                this.polarPointSeries2D.Points[3].Value = this.ViewModel.SourceLocations[2].Coordinate1;
                this.polarPointSeries2D.Points[3].Tag = "Speaker3";
                this.polarChart.Annotations[3].Visibility = Visibility.Visible;
            }

            if (this.ViewModel.NumChannels >= 4)
            {
                this.polarPointSeries2D.Points[4].NumericalArgument = this.ViewModel.SourceLocations[3].Coordinate2;
                this.polarPointSeries2D.Points[4].Value = this.ViewModel.SourceLocations[3].Coordinate1;
                this.polarPointSeries2D.Points[4].Tag = "Speaker4";
                this.polarChart.Annotations[4].Visibility = Visibility.Visible;
            }

            if (this.ViewModel.NumChannels >= 5)
            {
                this.polarPointSeries2D.Points[5].NumericalArgument = this.ViewModel.SourceLocations[4].Coordinate2;
                this.polarPointSeries2D.Points[5].Value = this.ViewModel.SourceLocations[4].Coordinate1;
                this.polarPointSeries2D.Points[5].Tag = "Speaker5";
                this.polarChart.Annotations[5].Visibility = Visibility.Visible;
            }

            if (this.ViewModel.NumChannels >= 6)
            {
                this.polarPointSeries2D.Points[6].NumericalArgument = this.ViewModel.SourceLocations[5].Coordinate2;
                this.polarPointSeries2D.Points[6].Value = this.ViewModel.SourceLocations[5].Coordinate1;
                this.polarPointSeries2D.Points[6].Tag = "Speaker6";
                this.polarChart.Annotations[6].Visibility = Visibility.Visible;
            }

            if (dataPopup != null)
            {
                dataPopup.ListBox_Loaded(null, null);
            }
        }

        /// <summary>
        ///  Is Used for Initilzing CartisianCoordinate Variables 
        /// </summary>
        private void CartesianCoordinatesInitialization()
        {
            if (!this.isCartesianInitialized)
            {
                this.xyDiagram = (XYDiagram2D)this.cartesianChart.Diagram;
                this.pointSeries2D = (PointSeries2D)this.xyDiagram.Series[0];
                // Only the head and speaker 1 are shown at first. DrawCartesianSeries shows the
                // others according to NumChannels.
                this.cartesianChart.Annotations[2].Visibility = Visibility.Hidden;
                this.cartesianChart.Annotations[3].Visibility = Visibility.Hidden;
                this.cartesianChart.Annotations[4].Visibility = Visibility.Hidden;
                this.cartesianChart.Annotations[5].Visibility = Visibility.Hidden;
                this.cartesianChart.Annotations[6].Visibility = Visibility.Hidden;
                // Large markers make the points easier to hit with CalcHitInfo when dragging.
                this.pointSeries2D.MarkerSize = 60;
                // The flag is set before drawing, so a redraw started from inside cannot run the
                // initialisation a second time.
                this.isCartesianInitialized = true;
                this.cartesianChart.CrosshairEnabled = false;
                this.pointSeries2D.LabelsVisibility = false;
                this.DrawCartesianSeries();
            }
        }

        /// <summary>
        /// Is Used For Intiliazing PolarCoordinate Variables with Default Values 
        /// </summary>
        private void PolarCoordinatesInitialization()
        {
            if (!this.isPolarInitialized)
            {
                this.xyDiagram1 = (PolarDiagram2D)this.polarChart.Diagram;
                this.polarPointSeries2D = (PolarPointSeries2D)this.xyDiagram1.Series[0];
                this.polarChart.Annotations[2].Visibility = Visibility.Hidden;
                this.polarChart.Annotations[3].Visibility = Visibility.Hidden;
                this.polarChart.Annotations[4].Visibility = Visibility.Hidden;
                this.polarChart.Annotations[5].Visibility = Visibility.Hidden;
                this.polarChart.Annotations[6].Visibility = Visibility.Hidden;
                this.polarPointSeries2D.MarkerSize = 60;
                // The flag is set before drawing for the same reason as in the cartesian
                // initialisation.
                this.isPolarInitialized = true;
                this.DrawPolarSeries();
            }
        }

        /// <summary>
        /// This Routine Performs Essential Initialization Routines of External Window necessary for Pinpoitning source and headers
        /// </summary>
        /// <param name="sender">Is Used to pass Sender i.e PropertyChanged Generator to the Routine.</param>
        /// <param name="e">Used for pass Sender Arguments depending on Sender i.e.PropertyChanged args.</param>
        private void ContextMenu_Click(object sender, MouseButtonEventArgs e)
        {
            // A new menu and style dictionary are built on every right click. Marking the event
            // handled keeps the default context menu from opening as well.
            ContextMenu ContextMenu = new ContextMenu();
            var mnuItem = new MenuItem();
            mnuItem.Click += this.MnuItem_Click;
            mnuItem.Header = Languages.X.String347614;
            ContextMenu.Items.Add(mnuItem);
            var dictionary = new ResourceDictionary
            {
                Source = new Uri(
                                         Languages.X.String347642, UriKind.RelativeOrAbsolute)
            };
            var style = dictionary[Languages.X.String347746] as Style;
            var itemStyle = dictionary[Languages.X.String347774] as Style;
            mnuItem.Style = itemStyle;
            ContextMenu.Style = style;
            ContextMenu.IsOpen = true;     
            e.Handled = true;
        }

        /// <summary>
        /// Is Used for Setting up necessary Components For UI 
        /// </summary>
        /// <param name="sender">Is Used to pass Sender i.e PropertyChanged Generator to the Routine.</param>
        /// <param name="e">Used for pass Sender Arguments depending on Sender i.e.PropertyChanged args.</param>
        private void MnuItem_Click(object sender, RoutedEventArgs e)
        {
            // Only one positions popup can be open at a time. A popup that has been closed is not
            // loaded any more, so a new one is created.
            if (dataPopup != null)
            {
                if (dataPopup.IsLoaded)
                {
                    return;
                }
            }

            dataPopup = new SetPositions(this.ViewModel);
            dataPopup.Show();
            // The popup is filled straight away so that it shows the current positions.
            dataPopup.ListBox_Loaded(null, null);
        }

        /// <summary>
        /// Is Used toCalculateRight and Left Ear for Cartesian Coordinates System 
        /// </summary>
        /// <param name="sender">Is Used to pass Sender i.e PropertyChanged Generator to the Routine. </param>
        /// <param name="e">Used for pass Sender Arguments depending on Sender i.e.PropertyChanged args.</param>
        private void mainWindow_MouseMove(object sender, MouseEventArgs e)
        {
            if (selectedSeriesPoint == null)
            {
                return;
            }

            var xyDiagram = this.cartesianChart.Diagram as XYDiagram2D;
            if (xyDiagram == null)
            {
                return;
            }

            var sPoint = e.GetPosition(this.cartesianChart);

            // These pixel bounds stop the drag outside the plotted area of the 400 by 400 chart,
            // so the point cannot be pulled off the axes.
            if (sPoint.X < 40 || sPoint.X > 360 || sPoint.Y < 38 || sPoint.Y > 355)
            {
                return;
            }

            DiagramCoordinates diagramCoordinates = xyDiagram.PointToDiagram(e.GetPosition(this.cartesianChart));
            selectedSeriesPoint.Value = diagramCoordinates.NumericalValue;
            selectedSeriesPoint.NumericalArgument = diagramCoordinates.NumericalArgument;
            // newPoint keeps the last reading whose value was not zero, so a cursor sitting
            // exactly on the zero line writes the previous position to the view model.
            if (diagramCoordinates.NumericalValue != 0)
            {
                this.newPoint.NumericalArgument = diagramCoordinates.NumericalArgument;
                this.newPoint.Value = diagramCoordinates.NumericalValue;
            }

            if (this.PointSelect == "Header1")
            {
                // The position is stored when either coordinate is below half the room size, so a
                // move is only rejected when both coordinates are at or past the half-way point.
                if (selectedSeriesPoint.Value < this.ViewModel.RoomLength / 2)
                {
                    this.ViewModel.HeadLocation.Coordinate2 = this.newPoint.Value;
                    this.ViewModel.HeadLocation.Coordinate1 = this.newPoint.NumericalArgument;
                }

                if (selectedSeriesPoint.NumericalArgument < this.ViewModel.RoomWidth / 2)
                {
                    this.ViewModel.HeadLocation.Coordinate2 = this.newPoint.Value;
                    this.ViewModel.HeadLocation.Coordinate1 = this.newPoint.NumericalArgument;
                }
            }

            if (this.PointSelect != null && this.PointSelect != string.Empty && this.PointSelect != "Header1")
            {
                // The number taken from the tag is one-based, hence x - 1 when indexing
                // SourceLocations.
                int x = int.Parse(this.PointSelect.Substring(7).ToString());
                if (selectedSeriesPoint.Value < this.ViewModel.RoomLength / 2)
                {
                    this.ViewModel.SourceLocations[x - 1].Coordinate2 = this.newPoint.Value;
                    this.ViewModel.SourceLocations[x - 1].Coordinate1 = this.newPoint.NumericalArgument;
                }

                if (selectedSeriesPoint.NumericalArgument < this.ViewModel.RoomWidth / 2)
                {
                    this.ViewModel.SourceLocations[x - 1].Coordinate2 = this.newPoint.Value;
                    this.ViewModel.SourceLocations[x - 1].Coordinate1 = this.newPoint.NumericalArgument;
                }
            }

            e.Handled = true;
        }

        /// <summary>
        ///  Is Used For Selecting and Moving around the Point on Cartesian Point not Saving the point Color or Point Location
        /// </summary>
        /// <param name="sender">Is Used to pass Sender i.e PropertyChanged Generator to the Routine.</param>
        /// <param name="e">Used for pass Sender Arguments depending on Sender i.e.PropertyChanged args.</param>
        private void Chart_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.PointSelect = string.Empty;
            ChartHitInfo chartHitInfo = this.cartesianChart.CalcHitInfo(e.GetPosition(this.cartesianChart));
            if (chartHitInfo.InSeries)
            {
                // selectedSeriesPoint is static, so all instances of this control share one point
                // being dragged.
                selectedSeriesPoint = chartHitInfo.SeriesPoint;
            }

            if (chartHitInfo.SeriesPoint != null)
            {
                if (chartHitInfo.SeriesPoint.Tag != null)
                {
                    // Points without a tag leave PointSelect empty, so a drag moves the marker on
                    // the chart but does not change the view model.
                    this.PointSelect = chartHitInfo.SeriesPoint.Tag.ToString();
                }
            }

            e.Handled = true;
        }

        /// <summary>
        /// Is Used For Allowing Chart to escape dragging Point out of cartesian Frame
        /// </summary>
        /// <param name="sender">Is Used to pass Sender i.e PropertyChanged Generator to the Routine.</param>
        /// <param name="e">Used for pass Sender Arguments depending on Sender i.e.PropertyChanged args.</param>
        private void Chart_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Clearing the selection ends the drag. The MouseLeave handlers do the same, so the
            // drag also stops when the cursor leaves the chart.
            selectedSeriesPoint = null;
        }

        /// <summary>
        /// Is Used to  Check Whether User has picked up a Point in Polar Coordinate System or Not
        /// </summary>
        /// <param name="sender">Is Used to pass Sender i.e PropertyChanged Generator to the Routine.</param>
        /// <param name="e">Used for pass Sender Arguments depending on Sender i.e.PropertyChanged args.</param>
        private void ChartPolar_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.PointSelect = string.Empty;
            ChartHitInfo chartHitInfo = this.polarChart.CalcHitInfo(e.GetPosition(this.cartesianChart));
            if (chartHitInfo.InSeries)
            {
                selectedSeriesPoint = chartHitInfo.SeriesPoint;
            }

            if (chartHitInfo.SeriesPoint != null)
            {
                // Unlike the cartesian handler, there is no null check on the tag here.
                this.PointSelect = chartHitInfo.SeriesPoint.Tag.ToString();
            }

            e.Handled = true;
        }

        /// <summary>
        /// Is Used to After Dragging a point End Point Drag Activity In Polar Coordinates
        /// </summary>
        /// <param name="sender">Is Used to pass Sender i.e PropertyChanged Generator to the Routine.</param>
        /// <param name="e">Used for pass Sender Arguments depending on Sender i.e.PropertyChanged args.</param>
        private void Chart_MouseUpPolar(object sender, MouseButtonEventArgs e)
        {
            selectedSeriesPoint = null;
        }

        /// <summary>
        ///  Is Used For Right and Left Earim Polar Coordinates System
        /// </summary>
        /// <param name="sender">Is Used to pass Sender i.e PropertyChanged Generator to the Routine.</param>
        /// <param name="e">Used for pass Sender Arguments depending on Sender i.e.PropertyChanged args. </param>
        private void mainWindowPolar_MouseMove(object sender, MouseEventArgs e)
        {
            if (selectedSeriesPoint == null)
            {
                return;
            }

            if (!(this.polarChart.Diagram is PolarDiagram2D polarDiagram))
            {
                return;
            }

            ChartHitInfo xyHitInfo = this.polarChart.CalcHitInfo(e.GetPosition(this.polarChart));

            Point xyPoint = e.GetPosition(this.polarChart);

            double widthYValue = 268.59999999999997;
            double heightYValue = 266.9;
            // The chart is taken as 400 by 400, so the offset moves the origin to its centre and
            // flips the screen y axis upward; the two divisors scale pixels to axis units so that
            // a cursor at the plot edge maps to MaxYAxisRange. Example: with MaxYAxisRange 5, a
            // cursor at (334.3, 200) gives x = 134.3 / 268.6 * 5 = 2.5.
            Point xyPoint2 = new Point(xyPoint.X - 200, 200 - xyPoint.Y);

            xyPoint2.X = (xyPoint2.X / widthYValue) * this.ViewModel.MaxYAxisRange;
            xyPoint2.Y = (xyPoint2.Y / heightYValue) * this.ViewModel.MaxYAxisRange;
            var x1 = xyPoint2.X;
            var y2 = xyPoint2.Y;
            // From here xyPoint2.X holds the distance from the centre and xyPoint2.Y holds the
            // angle in degrees, not screen coordinates.
            xyPoint2.X = Math.Sqrt(Math.Pow(x1, 2) + Math.Pow(xyPoint2.Y, 2));
            // Math.Atan only returns -90 to 90 degrees, so the quadrant checks below widen the
            // result to 0 to 360. When x1 is 0 the division gives plus or minus infinity and the
            // result is plus or minus 90 degrees.
            xyPoint2.Y = Math.Atan(xyPoint2.Y / x1) * (180 / Math.PI);
            // Both left-hand quadrants need 180 added to the Atan result. Example: x1 = -1, y2 = 1
            // gives -45 + 180 = 135 degrees.
            if ((x1 < 0) && (y2 > 0) || (x1 < 0) && (y2 < 0))
            {
                xyPoint2.Y = xyPoint2.Y + 180;
            }

            // The lower right quadrant gives a negative angle, so 360 is added to bring it into 0
            // to 360. Example: x1 = 1, y2 = -1 gives -45 + 360 = 315 degrees.
            if ((x1 > 0) && (y2 < 0))
            {
                xyPoint2.Y = xyPoint2.Y + 360;
            }

            // This turns a mathematical angle, counter-clockwise from the right, into an angle
            // clockwise from the top. Example: 135 becomes -45, which the wrap below turns into
            // 315.
            xyPoint2.Y = 90 - xyPoint2.Y;   // invert the Y value

            if (xyPoint2.Y < 0)
            {
                xyPoint2.Y = xyPoint2.Y + 360;  // wrap the Y from 360->0
            }

            // In the polar series the argument is the distance and the value is the angle, the
            // reverse of how the fields are named elsewhere; DrawPolarSeries uses the same
            // mapping.
            selectedSeriesPoint.Value = xyPoint2.Y;

            selectedSeriesPoint.NumericalArgument = xyPoint2.X;
            var sourceMaxRange = this.ViewModel.MaxYAxisRange;

            if (this.PointSelect == "Header1")
            {
                // A distance at or beyond the axis maximum leaves the stored distance unchanged,
                // but the angle is still updated, so dragging past the edge only rotates the
                // point.
                if (xyPoint2.X < sourceMaxRange)
                {
                    this.ViewModel.HeadLocation.Coordinate1 = xyPoint2.X;
                }

                this.ViewModel.HeadLocation.Coordinate2 = xyPoint2.Y;
            }

            if (this.PointSelect != null && this.PointSelect != string.Empty && this.PointSelect != "Header1")
            {
                // The tag has the form "Speaker" plus a digit, so Substring(7) gives the digit.
                int y = int.Parse(this.PointSelect.Substring(7).ToString());
                if (xyPoint2.X < sourceMaxRange)
                {
                    this.ViewModel.SourceLocations[y - 1].Coordinate1 = xyPoint2.X;
                }

                this.ViewModel.SourceLocations[y - 1].Coordinate2 = xyPoint2.Y;
            }

            e.Handled = true;
        }

        /// <summary>
        ///  Is Used to Wait for If Chart is Released Release the Point and free it of the hold of mouse
        /// </summary>
        /// <param name="sender">Is Used to pass Sender i.e PropertyChanged Generator to the Routine.</param>
        /// <param name="e">Used for pass Sender Arguments depending on Sender i.e.PropertyChanged args.</param>
        private void mainWindowPolar_MouseLeave(object sender, MouseEventArgs e)
        {
            selectedSeriesPoint = null;
        }

        /// <summary>
        ///  Is Used to Wait for If Chart is Released Release the Point and free it of the hold of mouse 
        /// </summary>
        /// <param name="sender">Is Used to pass Sender i.e PropertyChanged Generator to the Routine.</param>
        /// <param name="e">Used for pass Sender Arguments depending on Sender i.e.PropertyChanged args.</param>
        private void mainWindow_MouseLeave(object sender, MouseEventArgs e)
        {
            selectedSeriesPoint = null;
        }
    }
}
