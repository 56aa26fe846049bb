namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.ArithmeticOperations.BinToDec
{
    using SigmaStudioControls.Algorithms.Generic.StaticInternals;
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using TypeDefinitions.Controls;
    using TypeDefinitions.Events;
    using TypeDefinitions.Plugins;

    /// <summary>
    ///     Custom control in SigmaStudio designer
    /// </summary>
    public sealed class BinToDec : BaseSigmaStudioControl
    {
        private Minimized _view;
        private readonly Path _imagePath;
        private string _uid;

        /// <summary>
        ///     Creates the control with a modifiable channel count
        /// </summary>
        public BinToDec()
        {
            _view = new Minimized();
            _view.SetModuleName(/*%%_bin2dec_label*/"BIN2DEC"/*%%_bin2dec_label*/);
            _imagePath = new Path()
            {
                Data = Geometry.Parse(/*%%_bin2dec_path*/"M 22.641725,9.8464214 L 22.641725,4.7522728 L 17.453529,4.7522728 C 16.631868,4.2205001 15.754648,3.6393084 14.845757,3.4029738 L 14.731755,3.3363806 L 14.757115,6.9829339 C 14.757968,7.7348086 15.000505,8.3655994 15.514546,9.165271 C 15.720909,9.4863431 15.955075,9.8035756 16.171082,10.112919 L 15.942241,10.178136 C 11.834865,11.349042 7.7278761,12.518429 3.636803,13.690349 L 3.488011,13.746483 C 2.6769814,13.434837 1.8357362,13.345603 1,13.477851 L 1,18.571999 L 17.453529,18.571999 L 17.453529,14.725378 C 18.554546,14.067455 19.355901,13.091333 19.856608,11.796413 C 19.979867,11.487606 20.102086,11.178763 20.22518,10.869956 C 20.351431,10.55207 20.480304,10.236589 20.608774,9.919593 C 20.712557,9.6634235 20.816808,9.4073616 20.922579,9.1514287 L 20.922579,9.0626729 M 14.737991,15.830579 C 14.324394,16.252093 13.789027,16.489316 13.142494,16.578505 L 11.463657,16.7499 L 2.560062,16.7601 L 2.560062,17.064162 L 16.190323,17.051456 C 15.661905,16.814279 15.211895,16.334777 14.949592,15.779791 L 14.737991,15.830579 Z M 18.026434,6.7354323 L 18.129027,9.7023645 L 18.038587,10.043784 C 17.823487,10.37507 17.599254,10.701323 17.370669,11.022486 L 15.873797,7.263147 C 15.432366,6.3268345 14.590579,5.8399574 13.393015,5.850614 L 4.0804614,5.870927 L 4.0475038,5.361813 L 17.117087,5.320933 L 17.157987,5.367127 C 17.466797,5.7016338 17.737405,6.0555563 18.026434,6.7354323 z"/*%%_bin2dec_path*/)
            };
            _view.SetImagePath(_imagePath);
            // Only this block in the set makes its channel count editable; the NumChannels
            // handling in Configure and ViewModelOnPropertyChanged depends on that.
            _view.SetChannelModifiable(true, 2, 15);
        }

        public override string Name => /*%%_bin2dec_name*/"Binary To Decimal"/*%%_bin2dec_name*/;
        /// <summary>
        ///     Gets the version Number
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        ///     Invoked in response to updating a plugin property.
        /// </summary>
        /// <param name="sender">
        ///     The sender.
        /// </param>
        /// <param name="args">
        ///     The args.
        /// </param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The list is scanned only when at least one entry belongs to this block's Uid, so Uid
            // must be assigned before properties arrive.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var x in args.NewProperties)
                {
                    // Prefix match ignoring case, so any name of this block beginning with NumChannels,
                    // in any casing, is taken as the channel count.
                    if (x.OwnerUid == Uid && x.Name.StartsWith(/*%%_bin2dec_prop_number_channels*/"NumChannels"/*%%_bin2dec_prop_number_channels*/, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // The handler is detached while the value is written so that a count
                        // coming from the host is not sent straight back as a ToBackend update.
                        _view.ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;
                        // Convert.ToUInt32 throws FormatException for non-numeric text and
                        // OverflowException for negative values or values above 4294967295; a null
                        // value gives 0.
                        _view.ViewModel.NumChannels = Convert.ToUInt32(x.Value, CultureInfo.InvariantCulture);
                        _view.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
                    }
                }
            }

            // Updated properties get the same treatment as new ones.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var x in args.UpdatedProperties)
                {
                    if (x.OwnerUid == Uid && x.Name.StartsWith(/*%%_bin2dec_prop_number_channels*/"NumChannels"/*%%_bin2dec_prop_number_channels*/, StringComparison.InvariantCultureIgnoreCase))
                    {
                        _view.ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;
                        _view.ViewModel.NumChannels = Convert.ToUInt32(x.Value, CultureInfo.InvariantCulture);
                        _view.ViewModel.PropertyChanged += ViewModelOnPropertyChanged;
                    }
                }
            }
        }
        /// <summary>
        ///     Get the view for the schematic
        /// </summary>
        /// <param name="theme">Theme used in the User Interface</param>
        /// <returns>The view to display in the schematic</returns>
        public override object GetView(string theme)
        {
            return _view;
        }

        /// <summary>
        ///     Handles the PropertyChanged event of the ViewModel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every property change on the view model, whatever its name, sends the current
            // channel count.
            var vm = sender as MinimizedViewModel;
            var info = new PluginPropertyChangedEventArgs();
            info.UpdatedProperties.Add(new PluginProperty
            {
                Name = "NumChannels",
                Value = vm.NumChannels,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            NotifyPropertyChanged(info);
        }

        /// <summary>
        ///     The Uid No used
        /// </summary>
        public override string Uid
        {
            get => _uid;
            set => _uid = value;
        }
    }
}
