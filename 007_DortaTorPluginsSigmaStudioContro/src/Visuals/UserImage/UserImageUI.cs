/*
 * Links an image view model to the plugin property system in both directions. Configure writes
 * incoming ImageData, Height, Width, DPIX and DPIY values into the view model while its
 * PropertyChanged handler is detached, so those writes are not sent back out. Changes the view
 * model raises at other times are copied into the matching plugin property and reported as
 * updates. An "ImageUpdated" intra-plugin message makes the view refresh its image.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Visuals.UserImageInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.SigmaStudioControls.Visuals.UserImage
{
    public sealed class UserImageUI : BaseSigmaStudioControl
    {
        private Minimized _viewModel;

        public UserImageUI() : base()
        {
            _viewModel = new Minimized();
            _viewModel.ViewModel.PropertyChanged += ImageViewModel_PropertyChanged;
        }

        public override object GetView(string theme)
        {
            return _viewModel;
        }

        public override string Name => "Image";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);          
            // Detaching first keeps the writes below from reaching ImageViewModel_PropertyChanged
            // and being reported back as changes. If a conversion below throws, the re-attach at
            // the end is not reached.
            _viewModel.ViewModel.PropertyChanged -= ImageViewModel_PropertyChanged;
            foreach (var prop in args.NewProperties)
            {
                if (prop.Name == "ImageData")
                {
                    // FromModel marks the next changed write as coming from the plugin side, so
                    // the view model may raise NotifyView. If the value equals the current one,
                    // the setter does nothing and the flag stays set until a later change clears
                    // it.
                    _viewModel.ViewModel.FromModel = true;
                    _viewModel.ViewModel.ImageData = (prop.Value as byte[]);
                }

                else if (prop.Name == "Height")
                {
                    _viewModel.ViewModel.FromModel = true;
                    // Convert.ToInt32 rounds fractional values to the nearest even integer, so 2.5
                    // becomes 2 and 3.5 becomes 4. A null value becomes 0.
                    _viewModel.ViewModel.Height = Convert.ToInt32(prop.Value);
                }

                else if (prop.Name == "Width")
                {
                    _viewModel.ViewModel.FromModel = true;
                    _viewModel.ViewModel.Width = Convert.ToInt32(prop.Value);
                }

                else if (prop.Name == "DPIX")
                {
                    _viewModel.ViewModel.FromModel = true;
                    _viewModel.ViewModel.DPIX = Convert.ToDouble(prop.Value);
                }

                else if (prop.Name == "DPIY")
                {
                    _viewModel.ViewModel.FromModel = true;
                    _viewModel.ViewModel.DPIY = Convert.ToDouble(prop.Value);
                }
            }

            // Updated properties are applied exactly as new ones. A name present in both lists
            // ends with the updated value because this loop runs second.
            foreach (var prop in args.UpdatedProperties)
            {
                if (prop.Name == "ImageData")
                {
                    _viewModel.ViewModel.FromModel = true;
                    _viewModel.ViewModel.ImageData = (prop.Value as byte[]);
                }

                else if (prop.Name == "Height")
                {
                    _viewModel.ViewModel.FromModel = true;
                    _viewModel.ViewModel.Height = Convert.ToInt32(prop.Value);
                }

                else if (prop.Name == "Width")
                {
                    _viewModel.ViewModel.FromModel = true;
                    _viewModel.ViewModel.Width = Convert.ToInt32(prop.Value);
                }

                else if (prop.Name == "DPIX")
                {
                    _viewModel.ViewModel.FromModel = true;
                    _viewModel.ViewModel.DPIX = Convert.ToDouble(prop.Value);
                }

                else if (prop.Name == "DPIY")
                {
                    _viewModel.ViewModel.FromModel = true;
                    _viewModel.ViewModel.DPIY = Convert.ToDouble(prop.Value);
                }
            }
            _viewModel.ViewModel.PropertyChanged += ImageViewModel_PropertyChanged;
        }

        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Only the key is checked; the message value is ignored.
            if (args.Messages.Any(t => t.Key == "ImageUpdated"))
            {
                _viewModel.UpdateImage();
            }
        }

        private void ImageViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var model = sender as MinimizedViewModel;
            PluginPropertyChangedEventArgs eventArgs = null;

            if (model != null)
            {
                // SingleOrDefault yields null when no plugin property has this name, so view-model
                // properties without a counterpart are not reported. It throws if two properties
                // share the name.
                var pp = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (pp != null)
                {
                    // The value is read back through reflection by name, so plugin property names
                    // must match the view model's public property names exactly.
                    var property = model.GetType().GetProperty(e.PropertyName);

                    pp.Value = property.GetValue(model);
                    // A separate PluginProperty carries the value out, so listeners get a new
                    // object rather than the stored pp.
                    var newClone = new PluginProperty()
                    {
                        Name = pp.Name,
                        Value = pp.Value,
                        OwnerUid = pp.OwnerUid
                    };

                    eventArgs = new PluginPropertyChangedEventArgs();

                    eventArgs.IsUndoRequired = false;

                    eventArgs.UpdatedProperties.Add(newClone);
                    NotifyPropertyChanged(eventArgs);
                }
            }
        }
    }
}
