/*
 * Provides the view model and compact WPF view for a sample-to-block buffer, exposing a block size
 * and a memory type as strings for binding, along with the fixed choices offered for each.
 * Minimized creates one MinimizedViewModel and sets it as its DataContext. Editing BlockSize or
 * Memory raises PropertyChanged, which an owning control can subscribe to through the ViewModel
 * property. Images are pushed in through SetImageSource and SetImagePath.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;
using System.ComponentModel;
using DortaTor.Plugins.SigmaStudioControls.Resources;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Buffer.SampleToBlockInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Private Attributes
        /// <summary>
        /// Stored as an int but exposed as a string; the BlockSize property converts in both
        /// directions.
        /// </summary>
        private int _blockSize;
        private string _memory;
        private string _imageSource;
        private System.Windows.Media.Geometry _imagePath;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets Block Size.
        /// </summary>
        public string BlockSize
        {
            get
            {
                return _blockSize.ToString();
            }
            set
            {
                // The comparison is made on text: with 64 stored, setting "64" does nothing, while
                // "128" parses to 128 and raises a BlockSize notification. Convert.ToInt32 throws
                // FormatException for non-numeric text and turns null into 0. Text such as "064"
                // differs from "64", so it is parsed and notified again even though the number is
                // the same.
                if (_blockSize.ToString() != value)
                {
                    _blockSize = Convert.ToInt32(value);
                    _notifyPropertyChange("BlockSize");
                }
            }
        }

        /// <summary>
        /// Gets or sets Type of memory.
        /// </summary>
        public string Memory
        {
            get
            {
                return _memory;
            }
            set
            {
                // Notifies only when the string actually changes, so writing the same memory name
                // again stays silent.
                if (_memory != value)
                {
                    _memory = value;
                    _notifyPropertyChange("Memory");
                }
            }
        }
        
            /// <summary>
        /// Gets or sets Bitmap image source.
        /// </summary>
        public string ImageSource
        {
            get
            {
                return _imageSource;
            }
            set
            {
                if (_imageSource != value)
                {
                    _imageSource = value;
                }
            }
        }

        /// <summary>
        /// A new list is built on every read, so each caller gets its own copy and changes to it
        /// are not kept.
        /// </summary>
        public List<string> MemList
        {
            get
            {
                return new List<string>()
                {
                    "Data Memory",
                    "Program Memory"
                };
            }
        }

        /// <summary>
        /// The choices are powers of two from 2 to 128; the constructor default of 64 is among
        /// them.
        /// </summary>
        public List<string> BlockSizeList
        {
            get
            {
                return new List<string>()
                {
                    "2",
                    "4",
                    "8",
                    "16",
                    "32",
                    "64",
                    "128"
                };
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Property change event handler.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Raises a property change notification.
        /// </summary>
        /// <param name="propertyName">Name of property.</param>
        private void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public MinimizedViewModel()
        {
            // Defaults match entries in BlockSizeList and MemList, so a bound selector opens on a
            // listed value.
            _blockSize = 64;
            _memory = "Program Memory";
            _imageSource = String.Empty;
        }
        #endregion
        public System.Windows.Media.Geometry ImagePath
        {
            get
            {
                return _imagePath;
            }

            internal set
            {
                _imagePath = value;
            }
        }
    }

    public partial class Minimized : UserControl
    {
        private MinimizedViewModel _viewmodel;
        public MinimizedViewModel ViewModel
        {
            get
            {
                return _viewmodel;
            }
            set
            {
                _viewmodel = value;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public Minimized()
        {
            this.InitializeComponent();
            ViewModel = new MinimizedViewModel();
            this.DataContext = ViewModel;
        }

        /// <summary>
        /// Set image source.
        /// </summary>
        /// <param name="imageSource">Image source.</param>
        public void SetImageSource(string imageSource)
        {
            ViewModel.ImageSource = imageSource;
        }

        public void SetImagePath(System.Windows.Shapes.Path imageSource)
        {
            ViewModel.ImagePath = imageSource.Data;
        }
    }
}
