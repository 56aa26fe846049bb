/*
 * Wraps one plugin pin definition as a bindable connection point on a diagram shape. Name,
 * direction flags, type and relative position are copied from the pin when it is built. Afterwards
 * only RelativeLocation, IsEnabled and ChannelName can change, and each raises PropertyChanged
 * only when the new value differs. The owning CanvasObject listens to those events to request link
 * regeneration.
 */
using System.Windows;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public class CanvasConnectionPoint : ViewModelBase
    {
        public CanvasConnectionPoint(CanvasObject parent, PinDefinition pin)
        {
            // The field starts at true, so the IsEnabled assignment below only changes state and
            // notifies when the pin is disabled.
            _isEnabled = true;

            Name = pin.Name;
            IsTarget = pin.IsTarget;
            // Type holds the string form of the pin's PinType value, not the enum itself.
            Type = pin.PinType.ToString();
            DataType = pin.DataType;

            IsSource = pin.IsSource;
            RelativeLocation = new Point(pin.RelativePosition.X, pin.RelativePosition.Y);

            Parent = parent;

            IsEnabled = pin.IsEnabled;
            // When the pin gives no channel name, the setter is skipped and ChannelName stays
            // null.
            if (pin.ChannelName != null)
                ChannelName = pin.ChannelName;
        }

        public CanvasObject Parent { get; }

        public string Name { get; }

        public Point RelativeLocation
        {
            get => _relativeLocation;
            set
            {
                if (value == _relativeLocation) return;

                _relativeLocation = value;

                NotifyPropertyChanged(nameof(RelativeLocation));
            }
        }

        public bool IsSource { get; }
        public bool IsTarget { get; }
        public string Type { get; }
        public EDataType DataType { get; }
        public bool IsEnabled
        {
            get => _isEnabled;
            set
            {
                if (_isEnabled == value) return;

                _isEnabled = value;

                NotifyPropertyChanged(nameof(IsEnabled));
            }
        }

        public string ChannelName
        {
            get => _channelName;
            set
            {
                if (_channelName == value) return;

                _channelName = value;

                NotifyPropertyChanged(nameof(ChannelName));
            }
        }

        private Point _relativeLocation;
        private bool _isEnabled;
        private string _channelName;
    }
}
