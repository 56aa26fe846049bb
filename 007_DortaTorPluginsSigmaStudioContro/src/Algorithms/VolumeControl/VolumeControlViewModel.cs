using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using static System.Convert;
using static System.Math;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.VolumeControl
{
    /// <summary>
    /// Holds the room, listener and source settings; unit and coordinate changes rewrite every
    /// stored position in place so the values always match the current Units and CoordinateSystem.
    /// </summary>
    public class VolumeControlViewModel : INotifyPropertyChanged
    {
        private readonly object UnitlistLock;
        private readonly object SourceLocationsLock;
        private readonly object CoordinateSystemListLock;
        private readonly object SourceLocationsFieldLock;

        private string _units;
        private string _coordinateSystem;
        private double _roomWidth;
        private double _roomLength;
        private double _roomWidthMax;
        private double _roomLengthMax;
        private double _headGain;
        private double _minX;
        private double _maxX;
        private double _minY;
        private double _maxY;
        private double _numChannels;
        private Location _headLocation;
        private Collection<Location> _sourceLocations;
        private double minXAxisRange;
        private double maxXAxisRange;
        private double minYAxisRange;
        private double maxYAxisRange;
        public ObservableCollection<string> unitList { get; set; }
        public ObservableCollection<string> coordinateSystemList { get; set; }
        public bool cartesianVisible { get; set; }
        public bool polarVisible { get; set; }

        public VolumeControlViewModel()
        {
            // initailisation
            UnitlistLock = new object();
            SourceLocationsLock = new object();
            CoordinateSystemListLock = new object();
            SourceLocationsFieldLock = new object();
            _units = "feet";
            _coordinateSystem = "Cartesian";
            _roomWidth = 5;
            _roomLength = 5;
            _roomWidthMax = 100;
            _roomLengthMax = 100;
            _headGain = -32;
            _minX = 1;
            _maxX = 100;
            _minY = -100;
            _maxY = 100;
            _numChannels = 2;
            _headLocation = new Location();
            _sourceLocations = new Collection<Location> {
                                                           new Location(-0.88, 0.88),
                                                           new Location(0, 1.25),
                                                           new Location(0.88, 0.88),
                                                           new Location(-0.88, -0.88),
                                                           new Location(0, -1.25),
                                                           new Location(0.88, -0.88)
                                                       };

            //initilisation for collection List Members
            CoordinateSystem = "Cartesian";
            // The dropdown strings must match the literals compared in UnitsChange and
            // CoordinateSystemParsing exactly, or a selection converts nothing.
            unitList = new ObservableCollection<string>() { "feet", "meters" };
            coordinateSystemList = new ObservableCollection<string>() { "Cartesian", "Polar" };

            _headLocation.Coordinate1 = 0;
            _headLocation.Coordinate2 = 0;

            _headLocation.PropertyChanged += HeadLocation_PropertyChanged;

            // Updatind index collection
            BindingOperations.EnableCollectionSynchronization(unitList, UnitlistLock);
            // SourceLocations returns the same collection as _sourceLocations, so this call and
            // the one below register one collection twice with different locks.
            BindingOperations.EnableCollectionSynchronization(SourceLocations, SourceLocationsLock);
            BindingOperations.EnableCollectionSynchronization(coordinateSystemList, CoordinateSystemListLock);
            BindingOperations.EnableCollectionSynchronization(_sourceLocations, SourceLocationsFieldLock);
            //updating the Boundary definition for both cartesian and polar

            BoundaryDefinition();

            //locations changed event subscription
            SourceLocations[0].PropertyChanged += SourceLocation_PropertyChanged;
            SourceLocations[1].PropertyChanged += SourceLocation_PropertyChanged;
            SourceLocations[2].PropertyChanged += SourceLocation_PropertyChanged;
            SourceLocations[3].PropertyChanged += SourceLocation_PropertyChanged;
            SourceLocations[4].PropertyChanged += SourceLocation_PropertyChanged;
            SourceLocations[5].PropertyChanged += SourceLocation_PropertyChanged;
        }

        public string Units
        {
            get => _units;
            set
            {
                // value is my UI Dropown field value
                // Currently _units Will have oldvalue
                // based on _units(old selected ) value and "value" (latest selection from dropdown ) compare and decide
                UnitsChange(_units, value);

                _units = value;
                NotifyPropertyChange("Units");
            }
        }

        public double HeadGain
        {
            // this range is allways fixed across coordinatesystem and sizes
            get => _headGain;
            set
            {
                _headGain = value;
                NotifyPropertyChange("HeadGain");
            }
        }

        public string CoordinateSystem
        {
            // updated coridinates system get triggered
            get
            {
                if (_coordinateSystem == "Cartesian")
                {
                    cartesianVisible = true;
                    polarVisible = false;
                }
                else
                {
                    polarVisible = true;
                    cartesianVisible = false;
                }
                return _coordinateSystem;
            }
            set
            {
                // Currently _coordinateSystem Will have oldvalue
                // based on _coordinateSystem(old coridnate system) value and "value" (latest coridinate system from dropdown ) compare and decide
                CoordinateSystemParsing(_coordinateSystem, value);
                if (_coordinateSystem == "Cartesian")
                {
                    cartesianVisible = true;
                    polarVisible = false;
                }
                else
                {
                    polarVisible = true;
                    cartesianVisible = false;
                }

                NotifyPropertyChange("CoordinateSystem");
            }
        }

        public double RoomWidth
        {
            get => _roomWidth;
            set
            {
                _roomWidth = value;
                NotifyPropertyChange("RoomWidth");
            }
        }

        public double RoomWidthMax
        {
            get => _roomWidthMax;
            set
            {
                _roomWidthMax = value;
                NotifyPropertyChange("RoomWidthMax");
            }
        }

        public double RoomLength
        {
            get => _roomLength;
            set
            {
                _roomLength = value;

                // In Polar mode the room is kept square, so setting the length also sets the
                // width.
                if (CoordinateSystem == "Polar")
                {
                    RoomWidth = value;
                }
                NotifyPropertyChange("RoomLength");
            }
        }

        public double RoomLengthMax
        {
            get => _roomLengthMax;
            set
            {
                _roomLengthMax = value;
                NotifyPropertyChange("RoomLengthMax");
            }
        }

        public double MinXAxisRange
        {
            get
            {
                //updates when ResizeRoomis triggered by property changes like units and cooridatesystem
                minXAxisRange = -(RoomWidth / 2);
                return minXAxisRange;
            }
            set
            {
                minXAxisRange = value;
                NotifyPropertyChange("MinXAxisRange");
            }
        }

        public double MaxXAxisRange
        {
            //updates when ResizeRoomis triggered by property changes like units and cooridatesystem
            get
            {
                maxXAxisRange = RoomWidth / 2;
                return maxXAxisRange;
            }
            set
            {
                maxXAxisRange = value;
                NotifyPropertyChange("MaxXAxisRange");
            }
        }

        public double MinYAxisRange
        {
            //updates when ResizeRoomis triggered by property changes like units and cooridatesystem
            get
            {
                minYAxisRange = -(RoomLength / 2);
                return minYAxisRange;
            }
            set
            {
                minYAxisRange = value;
                NotifyPropertyChange("MinYAxisRange");
            }
        }

        public double MaxYAxisRange
        {
            //updates when ResizeRoomis triggered by property changes like units and cooridatesystem
            get
            {
                if (CoordinateSystem == "Cartesian")
                {
                    maxYAxisRange = RoomLength / 2;
                }
                else
                {
                    // In Polar mode the upper Y axis is stretched by 690/400; for RoomLength 5
                    // this gives 2.5 * 1.725 = 4.3125.
                    maxYAxisRange = RoomLength / 2 / 400 * 690;
                }

                return maxYAxisRange;
            }
            set
            {
                maxYAxisRange = value;
                NotifyPropertyChange("MaxYAxisRange");
            }
        }

        public double NumChannels
        {
            // no Impact with change in cooridate system and size
            get => _numChannels;
            set
            {
                _numChannels = value;
                NotifyPropertyChange("NumChannels");
            }
        }

        public Location HeadLocation
        {
            //updates when CoordinateSystemParsing is triggered by property changes and Units change by update of the coordinate values
            get => _headLocation;
            set
            {
                _headLocation = value;
                NotifyPropertyChange("HeadLocation");
            }
        }

        public Collection<Location> SourceLocations
        {
            //updates when CoordinateSystemParsing is triggered by property changes and Units change by update of the coordinate values
            get => _sourceLocations;
            set
            {
                _sourceLocations = value;
                NotifyPropertyChange("SourceLocations");
            }
        }

        public double MinX
        {
            //as most of the values are bind to mini mum values and offset them
            //it will be triggered in resize and boundary values which will be triggerd by the coordinate system changes and Units
            get => _minX;
            set
            {
                _minX = value;
                NotifyPropertyChange("MinX");
            }
        }

        public double MaxX
        {
            //as most of the values are bind to max mum values and offset them
            //it will be triggered in resize and boundary values which will be triggerd by the coordinate system changes and Units
            get => _maxX;
            set
            {
                _maxX = value;
                NotifyPropertyChange("MaxX");
            }
        }

        public double MinY
        {
            //as most of the values are bind to mini mum values and offset them
            //it will be triggered in resize and boundary values which will be triggerd by the coordinate system changes and Units
            get => _minY;
            set
            {
                _minY = value;
                NotifyPropertyChange("MinY");
            }
        }

        public double MaxY
        {
            //as most of the values are bind to max mum values and offset them
            //it will be triggered in resize and boundary values which will be triggerd by the coordinate system changes and Units
            get => _maxY;
            set
            {
                _maxY = value;
                NotifyPropertyChange("MaxY");
            }
        }

        /// <summary>
        /// Updates a view model property from a persisted plugin property value when a project is loaded.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Looks up a public property by exact name; an unknown name is ignored, and
            // SingleOrDefault would throw only if two properties shared the name.
            var viewModelPropertyToUpdate = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (viewModelPropertyToUpdate != null)
            {
                if (viewModelPropertyToUpdate.PropertyType == typeof(int))
                {
                    viewModelPropertyToUpdate.SetValue(this, ToInt32(pluginPropertyValue));
                }
                else if (viewModelPropertyToUpdate.PropertyType == typeof(uint))
                {
                    viewModelPropertyToUpdate.SetValue(this, ToUInt32(pluginPropertyValue));
                }
                else if (viewModelPropertyToUpdate.PropertyType == typeof(double))
                {
                    viewModelPropertyToUpdate.SetValue(this, ToDouble(pluginPropertyValue));
                }
                else
                {
                    // Non-numeric values are set as they are, so the stored object must already
                    // have the property's type or SetValue throws.
                    viewModelPropertyToUpdate.SetValue(this, pluginPropertyValue);
                }
            }
        }
        private void UnitsChange(string presentUnits, string latestUnit)
        {
            // each value in the collection and room Width and lenght to visually app to be tested on the localised values in such case
            // trigger the property changes to update the di#f values

            if (CoordinateSystem == "Cartesian")
            {
                // Only the exact pairs feet to meters and meters to feet convert; the same unit
                // chosen again, or an unknown string, changes nothing.
                if (presentUnits == "feet" && latestUnit == "meters")
                {
                    //Just for sake of this control lets update max to given max values for applcation save values
                    RoomWidthMax = 30.480370641306997;
                    RoomLengthMax = 30.480370641306997;
                    // The method name reads backwards: this divides by 3.2808, which turns feet
                    // into meters.
                    RoomWidth = RoomMetersToFeetsConvertion(RoomWidth);
                    RoomLength = RoomMetersToFeetsConvertion(RoomLength);


                    // Recalculate the Range for x and y
                    ResizeRoom();

                    BoundaryDefinition();

                    // Positions are converted after the bounds are rebuilt and are not clamped
                    // here; with rounding to 2 decimals, a round trip can drift by about 0.01.
                    HeadLocation.Coordinate1 = RoomMetersToFeetsConvertion(HeadLocation.Coordinate1);
                    HeadLocation.Coordinate2 = RoomMetersToFeetsConvertion(HeadLocation.Coordinate2);

                    foreach (Location locationTuple in SourceLocations)
                    {
                        locationTuple.Coordinate1 = RoomMetersToFeetsConvertion(locationTuple.Coordinate1);
                        locationTuple.Coordinate2 = RoomMetersToFeetsConvertion(locationTuple.Coordinate2);
                    }
                }
                else if (latestUnit == "feet" && presentUnits == "meters")
                {
                    //Just for sake of this control lets update max to given max values for applcation save values
                    RoomWidthMax = 100;
                    RoomLengthMax = 100;

                    RoomWidth = FeetsToMeterConvertion(RoomWidth);
                    RoomLength = FeetsToMeterConvertion(RoomLength);

                    // Recalculate the Range for x and y
                    ResizeRoom();

                    BoundaryDefinition();

                    HeadLocation.Coordinate1 = FeetsToMeterConvertion(HeadLocation.Coordinate1);
                    HeadLocation.Coordinate2 = FeetsToMeterConvertion(HeadLocation.Coordinate2);

                    foreach (Location locationTuple in SourceLocations)
                    {
                        locationTuple.Coordinate1 = FeetsToMeterConvertion(locationTuple.Coordinate1);
                        locationTuple.Coordinate2 = FeetsToMeterConvertion(locationTuple.Coordinate2);
                    }
                }
            }
            else if (CoordinateSystem == "Polar")
            {
                // In Polar mode only the radius (Coordinate1) carries a length; the angle in
                // Coordinate2 is left unchanged.
                if (presentUnits == "feet" && latestUnit == "meters")
                {
                    //Just for sake of this control lets update max to given max values for applcation save values
                    RoomWidthMax = 30.480370641306997;
                    RoomLengthMax = 30.480370641306997;
                    RoomWidth = RoomMetersToFeetsConvertion(RoomWidth);
                    RoomLength = RoomMetersToFeetsConvertion(RoomLength);

                    // Recalculate the Range for x and y
                    ResizeRoom();

                    BoundaryDefinition();

                    HeadLocation.Coordinate1 = RoomMetersToFeetsConvertion(HeadLocation.Coordinate1);

                    foreach (Location locationTuple in SourceLocations)
                    {
                        locationTuple.Coordinate1 = RoomMetersToFeetsConvertion(locationTuple.Coordinate1);
                    }
                }
                else if (latestUnit == "feet" && presentUnits == "meters")
                {
                    //Just for sake of this control lets update max to given max values for applcation save values
                    RoomWidthMax = 100;
                    RoomLengthMax = 100;

                    RoomWidth = FeetsToMeterConvertion(RoomWidth);
                    RoomLength = FeetsToMeterConvertion(RoomLength);

                    // Recalculate the Range for x and y
                    ResizeRoom();

                    BoundaryDefinition();

                    HeadLocation.Coordinate1 = FeetsToMeterConvertion(HeadLocation.Coordinate1);

                    foreach (Location locationTuple in SourceLocations)
                    {
                        locationTuple.Coordinate1 = FeetsToMeterConvertion(locationTuple.Coordinate1);
                    }
                }
            }
        }

        /// <summary>
        /// Multiplies by 3.2808, which turns meters into feet; 1.25 m becomes 4.10 ft after
        /// rounding to 2 decimals.
        /// </summary>
        private double FeetsToMeterConvertion(double a)
        {
            return Round(a * 3.2808, 2);
        }

        private double RoomMetersToFeetsConvertion(double a)
        {
            return Round(a / 3.2808, 2);
        }

        /// <summary>
        /// Polar positions hold the radius in Coordinate1 and a compass-style angle in degrees in
        /// Coordinate2, with 0 pointing along +Y and angles growing clockwise.
        /// </summary>
        private void CoordinateSystemParsing(string presentCoordinateSystem, string latestCoordinateSystem)
        {
            //Parsing the values for calculation comparison basically and updating the views when required across all coordinate system and units

            if (presentCoordinateSystem == "Polar" && latestCoordinateSystem == "Cartesian")
            {
                // The new system is stored before BoundaryDefinition runs, because that method
                // reads _coordinateSystem to choose the bounds.
                _coordinateSystem = latestCoordinateSystem;

                BoundaryDefinition();

                var presentValue = HeadLocation.Coordinate1;
                // Converts the compass angle to a math angle measured counter-clockwise from +X,
                // wrapped to 0..360; compass 90 gives 0, compass 180 gives 270.
                HeadLocation.Coordinate2 = 90 - HeadLocation.Coordinate2;
                if (HeadLocation.Coordinate2 < 0)
                {
                    HeadLocation.Coordinate2 = HeadLocation.Coordinate2 + 360;
                }

                HeadLocation.Coordinate1 = presentValue * Cos(HeadLocation.Coordinate2 * (PI / 180));
                HeadLocation.Coordinate2 = presentValue * Sin(HeadLocation.Coordinate2 * (PI / 180));

                foreach (Location locationTuple in SourceLocations)
                {
                    // The radius is kept before Coordinate1 is overwritten, because the Sin line
                    // below still needs it.
                    presentValue = locationTuple.Coordinate1;

                    locationTuple.Coordinate2 = 90 - locationTuple.Coordinate2;
                    if (locationTuple.Coordinate2 < 0)
                    {
                        locationTuple.Coordinate2 = locationTuple.Coordinate2 + 360;
                    }

                    locationTuple.Coordinate1 = presentValue * Cos(locationTuple.Coordinate2 * (PI / 180));
                    locationTuple.Coordinate2 = presentValue * Sin(locationTuple.Coordinate2 * (PI / 180));
                }
            }
            else if (latestCoordinateSystem == "Polar" && presentCoordinateSystem == "Cartesian")
            {
                _coordinateSystem = latestCoordinateSystem;
                BoundaryDefinition();

                var x = HeadLocation.Coordinate1;
                var y = HeadLocation.Coordinate2;

                // Radius from x and y; for example (0.88, 0.88) gives about 1.2445.
                HeadLocation.Coordinate1 = Sqrt(Pow(x, 2) + Pow(HeadLocation.Coordinate2, 2));
                // Atan returns only -90..90, so the quadrant checks below correct it; for x = 0
                // and y = 0, 0/0 gives NaN, which is then set to 0.
                HeadLocation.Coordinate2 = Atan(HeadLocation.Coordinate2 / x) * (180 / PI);

                if (HeadLocation.Coordinate2.ToString() == "NaN")
                {
                    HeadLocation.Coordinate2 = 0;
                }

                // For x < 0 the Atan result points into the opposite quadrant, so 180 is added;
                // (-0.88, 0.88) gives -45 + 180 = 135.
                if ((x < 0 && y >= 0) || (x < 0 && y < 0))
                {
                    HeadLocation.Coordinate2 = HeadLocation.Coordinate2 + 180;
                }

                // Fourth quadrant: a negative Atan angle is moved into 0..360.
                if (x > 0 && y < 0)
                {
                    HeadLocation.Coordinate2 = HeadLocation.Coordinate2 + 360;
                }

                // Turns the math angle into the compass angle; 135 becomes -45 and then 315 after
                // wrapping.
                HeadLocation.Coordinate2 = 90 - HeadLocation.Coordinate2;

                if (HeadLocation.Coordinate2 < 0)
                {
                    HeadLocation.Coordinate2 = HeadLocation.Coordinate2 + 360;
                }

                foreach (Location locationTuple in SourceLocations)
                {
                    x = locationTuple.Coordinate1;
                    y = locationTuple.Coordinate2;

                    locationTuple.Coordinate1 = Sqrt(Pow(x, 2) + Pow(locationTuple.Coordinate2, 2));
                    // The source loop has no NaN check like the head's, so a source at exactly (0,
                    // 0) ends up with a NaN angle.
                    locationTuple.Coordinate2 = Atan(y / x) * (180 / PI);

                    if ((x < 0 && y >= 0) || (x < 0 && y < 0))
                    {
                        locationTuple.Coordinate2 = locationTuple.Coordinate2 + 180;
                    }

                    if (x > 0 && y < 0)
                    {
                        locationTuple.Coordinate2 = locationTuple.Coordinate2 + 360;
                    }

                    locationTuple.Coordinate2 = 90 - locationTuple.Coordinate2;

                    if (locationTuple.Coordinate2 < 0)
                    {
                        locationTuple.Coordinate2 = locationTuple.Coordinate2 + 360;
                    }
                }
            }
        }

        /// <summary>
        /// The setters only store values and raise notifications; the getters recompute their
        /// values from the room size when read.
        /// </summary>
        public void ResizeRoom()
        {
            //The values are changed in other views 
            MaxXAxisRange = RoomWidth / 2;
            MinXAxisRange = -(RoomWidth / 2);
            if (CoordinateSystem == "Cartesian")
            {
                MaxYAxisRange = RoomLength / 2;
            }
            else
            {
                MaxYAxisRange = RoomLength / 2;
            }

            MinYAxisRange = -(RoomLength / 2);
        }

        public void BoundaryDefinition()
        {
            //Boundary definitions for both Coordinate and Location View

            if (_coordinateSystem == "Cartesian")
            {
                MinY = Round(-(RoomLength / 2), 2);
                MaxY = Round(RoomLength / 2, 2);
                MinX = Round(-(RoomWidth / 2), 2);
                MaxX = Round(RoomWidth / 2, 2);
            }

            if (_coordinateSystem == "Polar")
            {
                MinY = 0;
                MaxY = 360;
                MinX = 0;
                // Polar radius limit is half the diagonal of a square built from RoomLength; for
                // RoomLength 5 this gives sqrt(12.5), about 3.5 after rounding to 1 decimal.
                MaxX = Round(Sqrt(Pow(RoomLength / 2, 2) + Pow(RoomLength / 2, 2)), 1);
            }
        }

        /// <summary>
        /// Clamps each coordinate on its own against the current bounds, so in Polar mode the
        /// radius and angle are limited separately, not the resulting point.
        /// </summary>
        public void VerifyingWithInBoundary()
        {
            //clamps the source coordinates to the Max and Min
            foreach (Location locationTuple in _sourceLocations)
            {
                if (locationTuple.Coordinate1 > MaxX)
                {
                    locationTuple.Coordinate1 = MaxX;
                }

                if (locationTuple.Coordinate1 < MinX)
                {
                    locationTuple.Coordinate1 = MinX;
                }

                if (locationTuple.Coordinate2 > MaxY)
                {
                    locationTuple.Coordinate2 = MaxY;
                }

                if (locationTuple.Coordinate2 < MinY)
                {
                    locationTuple.Coordinate2 = MinY;
                }
            }

            //clamps the view Head point to the Max and Min
            if (_headLocation.Coordinate1 > MaxX)
            {
                _headLocation.Coordinate1 = MaxX;
            }

            if (_headLocation.Coordinate1 < MinX)
            {
                _headLocation.Coordinate1 = MinX;
            }

            if (_headLocation.Coordinate2 > MaxY)
            {
                _headLocation.Coordinate2 = MaxY;
            }

            if (_headLocation.Coordinate2 < MinY)
            {
                _headLocation.Coordinate2 = MinY;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void SourceLocation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //Source Location change and its calculations done in view to trigger the property Changed to text block visbility and change and push to parent for code gen
            // Views are binded directly from this view and only required notification broadcast are given

            NotifyPropertyChange("SourceLocations");
            // Also raises a notification under a name that has no matching property here, for
            // listeners bound to that name.
            NotifyPropertyChange("LocationCoordinateSetterView");
        }

        private void HeadLocation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //lovation pucked or use emditted change and its calculations done in view to trigger the property Changed to text block visbility and change and push to parent for code gen
            // Views are binded directly from this view and only required notification broadcast are given

            if (e.PropertyName == "HeadLocationCoordinate1")
            {
                NotifyPropertyChange("HeadLocation");
            }
            else if (e.PropertyName == "HeadLocationCoordinate2")
            {
                NotifyPropertyChange("HeadLocation");
            }
        }

        public void NotifyPropertyChange(string propertyName)
        {
            // The null check keeps notifications during construction from throwing before anyone
            // subscribes.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
