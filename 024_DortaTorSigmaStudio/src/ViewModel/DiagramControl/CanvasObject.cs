/*
 * View model for one shape placed on a diagram canvas, built from a stored shape model, its WPF
 * control and the plugin that defines it. The constructor copies the shape's geometry and the
 * plugin's flags, and writes the plugin label into the control's inner content control. It then
 * creates one CanvasConnectionPoint per plugin pin definition. Both observable collections are
 * registered for cross-thread binding, each with its own lock object. A property change on any
 * subscribed connection point, and any change to the ConnectionPoints collection, is relayed as
 * PropertyChanged with the name "ForceLinkRegeneration".
 */
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public class CanvasObject : ViewModelBase
    {
        public CanvasObject(IShapeModel shape, object control, IDiagramPlugin diagramPlugin)
        {
            _sourcesLock = new object();
            _cpsLock = new object();
            ConnectionPoints = new ObservableCollection<CanvasConnectionPoint>();
            PartnerGroup = new ObservableCollection<CanvasObject>();
            Uid = shape.Uid;
            Position = new Point(shape.Position.X, shape.Position.Y);
            Control = control;

            Size = new Size(shape.Size.Width, shape.Size.Height);
            Angle = shape.Angle;
            IsRemovable = diagramPlugin.IsRemovable;
            MaintainAspectRatio = diagramPlugin.MaintainAspectRatio;
            // The label goes to the innermost ContentControl, one level deeper when the control's
            // Content is itself a UserControl. The casts throw InvalidCastException if the control
            // tree matches neither layout.
            if (((UserControl)control).Content is UserControl)
            {
                ((ContentControl)((UserControl)((UserControl)control).Content).Content).Name = string.Empty;
                ((ContentControl)((UserControl)((UserControl)control).Content).Content).Name = diagramPlugin.Label;
            }
            else
            {
                ((ContentControl)((UserControl)control).Content).Name = string.Empty;
                ((ContentControl)((UserControl)control).Content).Name = diagramPlugin.Label;
                // Only when the control's runtime type name contains "FractionalControl" is the
                // label also stored as the content's ContentStringFormat.
                if (((UserControl)control).GetType().FullName.Contains("FractionalControl"))
                {
                    ((ContentControl)((UserControl)control).Content).ContentStringFormat = string.Empty;
                    ((ContentControl)((UserControl)control).Content).ContentStringFormat = diagramPlugin.Label;
                }
            }


            // These calls let WPF bindings read the collections while other threads change them.
            // Code that modifies a collection off the UI thread must lock on the same object
            // passed here.
            BindingOperations.EnableCollectionSynchronization(ConnectionPoints, _cpsLock);
            BindingOperations.EnableCollectionSynchronization(PartnerGroup, _sourcesLock);

            // initialize connection points
            foreach (var pd in diagramPlugin.PinDefinitions)
            {
                var cp = new CanvasConnectionPoint(this, pd);
                // Subscribing to each pin before it is added means its later property changes are
                // relayed as link regeneration.
                cp.PropertyChanged += OnConnectionPointChanged;
                ConnectionPoints.Add(cp);
            }

            // make sure we regenerate the link when the points on the connection are changed
            ConnectionPoints.CollectionChanged += OnCollectionChanged;
        }

        /// <summary>
        /// Pins added after construction get the same change subscription as the constructor's
        /// pins, so their edits and the collection add both trigger regeneration.
        /// </summary>
        public void AddConnectionPoint(CanvasConnectionPoint point)
        {
            point.PropertyChanged += OnConnectionPointChanged;
            ConnectionPoints.Add(point);
        }

        public void UpdatePosition(Point newPosition)
        {
            Position = newPosition;
        }

        private readonly object _sourcesLock;
        private readonly object _cpsLock;

        private Point _position;

        public ObservableCollection<CanvasConnectionPoint> ConnectionPoints { get; }

        public ObservableCollection<CanvasObject> PartnerGroup { get; }

        public string Uid { get; }

        public object Control { get; }

        public Point Position
        {
            get => _position;
            // Position raises no change notification, so a value set through UpdatePosition is
            // stored without updating bindings.
            private set => _position = value;
        }

        public Size Size { get; }
        public double Angle { get; }
        public bool IsRemovable { get; }
        public bool MaintainAspectRatio { get; }

        // update the link when a connection point changes
        private void OnConnectionPointChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged("ForceLinkRegeneration");
        }

        // update the link when the point collection is changed
        private void OnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            NotifyPropertyChanged("ForceLinkRegeneration");
        }
    }
}
