/*
 * Holds an image's bytes, pixel size and DPI for a bound view. Each setter acts only on a real
 * change: it stores the value, raises PropertyChanged with the property name and, when FromModel
 * is set and FromUI is not, also raises NotifyView. FromModel is a one-shot flag that the first
 * changed setter clears. FromUI only suppresses NotifyView and is never cleared here.
 */
using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.UserImageInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private byte[] _imageData;

        private int _width;

        private int _height;

        private double _dpiX;

        private double _dpiY;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Carries no data, so handlers must read the properties themselves after it fires.
        /// </summary>
        public event EventHandler NotifyView;

        public byte[] ImageData
        {
            get { return _imageData; }
            set
            {
                // Arrays compare by reference, so a different array with identical bytes still
                // counts as a change, while reassigning the same array does nothing.
                if (_imageData != value)
                {
                    _imageData = value;
                    // PropertyChanged fires before NotifyView, so a listener to either event
                    // already sees the new value.
                    _notifyPropertyChange("ImageData");

                    if (FromModel)
                    {
                        if (!FromUI)
                        {
                            NotifyView?.Invoke(this, new EventArgs());
                        }
                        // Cleared even when FromUI suppressed NotifyView, so one FromModel = true
                        // covers exactly one changed write.
                        FromModel = false;
                    }
                }
            }
        }

        public int Width
        {
            get { return _width; }
            set
            {
                if (_width != value)
                {
                    _width = value;
                    _notifyPropertyChange("Width");

                    if (FromModel)
                    {
                        if (!FromUI)
                        {
                            NotifyView?.Invoke(this, new EventArgs());
                        }

                        FromModel = false;
                    }
                }
            }
        }

        public int Height
        {
            get { return _height; }
            set
            {
                if (_height != value)
                {
                    _height = value;
                    _notifyPropertyChange("Height");

                    if (FromModel)
                    {
                        if (!FromUI)
                        {
                            NotifyView?.Invoke(this, new EventArgs());
                        }
                        FromModel = false;
                    }
                }
            }
        }

        public double DPIX
        {
            get { return _dpiX; }
            set
            {
                // NaN never equals itself, so assigning NaN counts as a change every time and
                // always notifies.
                if (_dpiX != value)
                {
                    _dpiX = value;
                    _notifyPropertyChange("DPIX");

                    if (FromModel)
                    {
                        if (!FromUI)
                        {
                            NotifyView?.Invoke(this, new EventArgs());
                        }
                        FromModel = false;
                    }
                }
            }
        }
        public double DPIY
        {
            get { return _dpiY; }
            set
            {
                if (_dpiY != value)
                {
                    _dpiY = value;
                    _notifyPropertyChange("DPIY");

                    if (FromModel)
                    {
                        if (!FromUI)
                        {
                            NotifyView?.Invoke(this, new EventArgs());
                        }
                        FromModel = false;
                    }
                }
            }
        }

        private bool _fromModel;
        public bool FromModel
        {
            get { return _fromModel; }
            set
            {
                _fromModel = value;
            }
        }

        /// <summary>
        /// Set from outside. While it is true, model-side changes still update the value and raise
        /// PropertyChanged but skip NotifyView.
        /// </summary>
        private bool _UI;
        public bool FromUI
        {
            get { return _UI; }
            set
            {
                _UI = value;
            }
        }

        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public MinimizedViewModel()
        {

        }
    }
}
