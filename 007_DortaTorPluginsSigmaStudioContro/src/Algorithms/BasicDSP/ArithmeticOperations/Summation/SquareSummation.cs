/*
 * Wraps a square-summation block as a plugin control whose one configurable value is its channel
 * count, shown through a Minimized view. The constructor builds that view once with a module name
 * and a vector icon, and GetView hands back that same instance. Channel counts travel both ways.
 * Configure pushes incoming NumChannels properties owned by this block's Uid into the view model.
 * Edits made in the view come back through ViewModel_PropertyChanged as an update event raised
 * with NotifyPropertyChanged.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.Summation
{
    public sealed class SquareSummation : BaseSigmaStudioControl
    {

        /// <summary>
        /// Created once in the constructor and returned by GetView, so every caller shares this one
        /// view and its view model state.
        /// </summary>
        private Minimized minUC;
        /// <summary>
        /// Vector icon handed to the view; its geometry is parsed once per instance from a fixed
        /// path string.
        /// </summary>
        private readonly Path path;

        public SquareSummation() : base()
        {
            minUC = new Minimized();
            // The same text that Name returns, shown as the module title in the view.
            minUC.SetModuleName("Square Summation");
            path = new Path()
            {
                Data = Geometry.Parse("M 88.141,49.506C 88.141,49.506 76.848,40.24 76.848,65.007C 76.848,93.65 88.134,78.483 88.134,78.483L 77.677,79.23C 77.686,79.241 77.697,79.25 77.706,79.261C 78.256,79.86 79.131,79.894 79.731,79.344C 80.33,78.795 80.397,82.496 80.397,82.496L 85.424,76.624C 85.424,76.624 88.142,74.845 88.142,69.971C 88.142,69.971 88.256,49.483 88.142,49.506 Z M 19.758,49.457C 19.639,49.473 19.521,49.484 19.399,49.484C 16.014,49.484 13.267,46.767 13.186,43.4C 12.979,47.563 9.54,50.873 5.32,50.873C 5.263,50.873 5.206,50.871 5.149,50.868L 5.149,51.525C 5.704,51.452 6.268,51.483 6.82,51.617L 6.82,51.619C 6.902,51.637 6.985,51.659 7.068,51.687C 7.211,51.733 7.353,51.787 7.491,51.85C 10.205,53.071 11.411,56.26 10.189,58.973C 10.192,59.104 10.191,59.237 10.186,59.367C 9.61,75.228 0,76.193 0,76.193L 0,76.59C 0.581,76.59 1.161,76.572 1.739,76.537C 1.587,77.102 1.509,77.686 1.498,78.27C 1.461,80.236 2.233,82.128 3.623,83.516C 5.013,84.903 6.907,85.66 8.874,85.613C 10.718,85.588 12.465,84.849 13.775,83.548C 13.793,83.53 13.811,83.512 13.829,83.493C 16.861,83.707 18.177,87.029 18.177,87.029C 19.572,84.254 22.122,81.132 25.133,79.573C 25.722,79.267 26.334,79.003 26.966,78.785C 28.645,78.216 29.18,75.967 27.929,74.714C 26.087,72.873 24.575,68.009 25.376,58.8C 27.823,54.234 23.185,49.446 23.185,49.446C 22.238,49.251 20.273,49.303 19.758,49.457 Z M 14.123,72.194C 14.41,69.109 14.048,66.43 13.115,64.218L 13.551,64.083C 14.925,66.25 16.656,68.17 18.666,69.762C 20.194,70.955 20.311,73.261 18.909,74.606C 17.382,75.769 14.544,75.542 14.123,72.194 Z M 23.557,71.879L 23.633,72.016C 24.109,72.917 24.736,73.723 25.488,74.398C 25.697,74.612 25.882,74.849 26.039,75.102C 26.603,76.116 26.229,77.392 25.213,77.956C 22.87,79.261 20.804,80.998 19.129,83.071C 18.993,83.257 18.827,83.421 18.637,83.55C 17.919,84.041 16.942,83.857 16.452,83.138L 16.418,83.074L 15.563,81.921C 14.027,79.853 12.782,76.485 13.188,69.657C 13.215,69.196 13.502,68.79 13.928,68.611C 14.354,68.431 14.846,68.509 15.192,68.813C 19.106,72.222 23.263,71.749 23.436,71.762C 23.482,71.775 23.52,71.817 23.557,71.879Z")
            };
            minUC.SetImagePath(path);
            minUC.SetChannelModifiable(true, 1, 15);
        }

        public override string Name
        {
            get
            {
                return "Square Summation";
            }

        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Applies host-side property changes to the view. Base handling runs first. After that,
        /// only NumChannels properties whose OwnerUid equals this block's Uid are used, matched by
        /// a case-insensitive name prefix, so other blocks' properties in the same event are
        /// ignored.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // A property list is processed only when it has at least one entry owned by this
            // block. Once it does, the NumChannels entries in it owned by this block are applied.
            if (args.NewProperties.Any(y => y.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.NewProperties.Where(y => y.OwnerUid == Uid))
                {
                    if (property.Name.StartsWith("NumChannels", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // The handler is detached while the value is written so that applying an
                        // incoming count does not raise ViewModel_PropertyChanged and echo the
                        // same NumChannels back to the host as a new update.
                        minUC.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(ViewModel_PropertyChanged); 
                        // Invariant-culture conversion gives the same result on any locale; a
                        // negative or too-large value makes Convert throw an OverflowException.
                        minUC.ViewModel.NumChannels = Convert.ToUInt32(property.Value, System.Globalization.CultureInfo.InvariantCulture);
                        minUC.ViewModel.PropertyChanged += new PropertyChangedEventHandler(ViewModel_PropertyChanged);
                    }
                }
                
            }
            // Updated properties go through the same owner filter and guarded write as new ones,
            // so a count arriving by either list ends in the same view model state.
            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
                {
                    if (property.Name.StartsWith("NumChannels", StringComparison.InvariantCultureIgnoreCase))
                    {
                        minUC.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(ViewModel_PropertyChanged);
                        minUC.ViewModel.NumChannels = Convert.ToUInt32(property.Value, System.Globalization.CultureInfo.InvariantCulture);
                        minUC.ViewModel.PropertyChanged += new PropertyChangedEventHandler(ViewModel_PropertyChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the view built in the constructor for any theme value.
        /// </summary>
        public override object GetView(string theme)
        {

            return minUC;
        }

        /// <summary>
        /// Identity assigned from outside. Configure filters on it and the outgoing event stamps it
        /// as OwnerUid, so it must be set before configuration events arrive for this block to
        /// recognise its own properties.
        /// </summary>
        private string _uid;
        public override string Uid
        {
            get
            {
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// Runs for any property change on the view model, whatever the property name. It reports
        /// the view model's current NumChannels as a single updated property owned by this block
        /// with a same-level update direction, and NotifyPropertyChanged passes it on.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MinimizedViewModel propertyChangedObject = sender as MinimizedViewModel;

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty
            {
                Name = "NumChannels",
                Value = propertyChangedObject.NumChannels,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });
            NotifyPropertyChanged(args);
        }
    }
}
