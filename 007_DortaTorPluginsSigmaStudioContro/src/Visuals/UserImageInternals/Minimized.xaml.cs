/*
 * Shows a user-chosen image and stores it in the view model as raw Bgra32 pixels together with its
 * size and DPI. UpdateImage loads a file through the dialog, converts it, shows it and writes the
 * values to the view model. The NotifyView handler rebuilds the shown image from those view-model
 * values, so an image set from outside appears the same way.
 */
using System;
using System.Linq;
using System.Windows.Media;
using DevExpress.Xpf.Dialogs;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.UserImageInternals
{
    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized
    {
        /// <summary>
        /// The view model
        /// </summary>
        public MinimizedViewModel ViewModel { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Minimized"/> class.
        /// </summary>
        public Minimized()
        {
            InitializeComponent();
            ViewModel = new MinimizedViewModel();
            DataContext = ViewModel;

            // Redraws from the view model whenever it raises NotifyView.
            ViewModel.NotifyView += (a, b) =>
            {
                // The switch has only a false case. Any zero size or DPI, or null data, leaves the
                // current image unchanged.
                switch (ViewModel.Height == 0 || ViewModel.Width == 0 || ViewModel.DPIX == 0.0 ||
                        ViewModel.DPIY == 0.0 || ViewModel.ImageData == null)
                {
                    case false:
                    {
                        PixelFormat pixelFormat = PixelFormats.Bgra32;
                        // Bgra32 has 32 bits per pixel, so (32 + 7) / 8 = 4 bytes. A width of 100
                        // gives a stride of 400. ImageData must hold at least Height × stride
                        // bytes.
                        int stride = ViewModel.Width * ((pixelFormat.BitsPerPixel + 7) / 8);
                        var image = System.Windows.Media.Imaging.BitmapSource.Create(
                                                                            ViewModel.Width, ViewModel.Height,
                                                                            ViewModel.DPIX, ViewModel.DPIY,
                                                                            pixelFormat,
                                                                            null,
                                                                            ViewModel.ImageData,
                                                                            stride);
                        UserImage.Source = image;
                        break;
                    }
                }
            };
        }

        /// <summary>
        /// Updates the image.
        /// </summary>
        public void UpdateImage()
        {
            var openFileDialog = new DXOpenFileDialog
            {
                RestoreDirectory = true,
                Filter = "Image files (*.png)|*.png|" + "Image files (*.jpg)|*.jpg|" + "Image files (*.bmp)|*.bmp"
            };

            // ShowDialog returns bool?, so comparing with true skips both cancel and null.
            if (openFileDialog.ShowDialog() == true)
            {
                //Get an image
                var image1 = new System.Windows.Media.Imaging.BitmapImage(new Uri(openFileDialog.FileName));
                int width = image1.PixelWidth;
                int height = image1.PixelHeight;
                double dpix = image1.DpiX;
                double dpiy = image1.DpiY;

                PixelFormat pixelFormat = PixelFormats.Bgra32;
                // Converting to Bgra32 makes the raw bytes match the format NotifyView uses when
                // it rebuilds the image.
                var converted = new System.Windows.Media.Imaging.FormatConvertedBitmap(image1, pixelFormat, null, 0);
                int stride = width * ((pixelFormat.BitsPerPixel + 7) / 8);
                // One row of stride bytes per pixel row. For example, a 100 × 50 image needs 50 ×
                // 400 = 20000 bytes.
                var rawData = new byte[height * stride];
                converted.CopyPixels(rawData, stride, 0);

                //Set the image in the image viewer
                var image = System.Windows.Media.Imaging.BitmapSource.Create(
                                                                    width, height, 
                                                                    dpix, dpiy, 
                                                                    pixelFormat, 
                                                                    null, 
                                                                    rawData, 
                                                                    stride);
                UserImage.Source = image;

                // FromUI is true while the five values are assigned and false again afterwards.
                ViewModel.FromUI = true;
                ViewModel.Width = width;
                ViewModel.Height = height;
                ViewModel.DPIX = dpix;
                ViewModel.DPIY = dpiy;
                // ToArray hands the view model a new array rather than the local buffer.
                ViewModel.ImageData = rawData.ToArray();
                ViewModel.FromUI = false;
            }
        }
    }
}
