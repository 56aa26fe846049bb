/*
 * Defines an abstract complex-FFT plugin node that registers its pins and one user setting in the
 * constructor, then handles updates to that setting through its Configure override. The
 * constructor sends both pin definitions to Configure as one batch, then the "Scale FFT by Block
 * Size" property as a second batch. On an update, the override either rebroadcasts it under a
 * label built from BlockSize, or compares it with the stored value, re-applies it through
 * Configure and notifies listeners.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP
{
    /// <summary>
    ///     This algorithm computes an Complex Radix 4 FFT of a given signal.  The input signal has be complex valued.   The
    ///     output signal is also complex valued.
    /// </summary>
    public abstract class ComplexRadix4FFT : BaseAlgorithm
    {
        public ComplexRadix4FFT()
        {
            // Each pin gets its channel name by registering a fresh AudioChannel, and both pins
            // carry complex analog data.
            var args = new PinChangedEventArgs();

            // The input is a target only, placed at the left-edge midpoint (0, 0.5); the output
            // below is a source only, at the right edge (1.0, 0.5).
            args.NewPins.Add(new PinDefinition
            {
                Name = "Input",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            args.NewPins.Add(new PinDefinition
            {
                Name = "FFT Out",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            Configure(this, args);

            var propArgs = new PluginPropertyChangedEventArgs();

            // The setting starts as true, and OwnerUid ties it to this instance, which the
            // override checks before taking the rebroadcast branch.
            propArgs.NewProperties.Add(new PluginProperty
            {
                Name = "Scale FFT by Block Size",
                Value = true,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = Uid
            });

            Configure(this, propArgs);
        }

        #region Properties

        public override string ComputeReference => string.Empty;

        /// <summary>
        ///     Category this algorithm will appear listed under. If none exists the alg will appear ungrouped.
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Documentation =>
            @"https://wiki.example/display/plugins/FFT";

        public override string Caption => "Complex FFT";

        public override string Description =>
            @"This algorithm computes an Complex Radix 4 FFT of a given signal.  The input signal has be complex valued.   The output signal is also complex valued.";

        public override string TreeHierarchy =>
            @"Advanced DSP Algorithms/FFT/Complex";

        /// <summary>
        ///     Graphical representation of the algorithm
        /// </summary>
        public override string UiReference =>
            @"https://wiki.example/download/attachments/46041196/Ui_ComplexRadixFFT.svg?version=1&modificationDate=1542228554099&api=v2";


        public override string DefaultExpandedUiReference => "";

#endregion

#region Public Methods

        /// <summary>
        ///     Executes when one or more plugin properties need to be configured.
        /// </summary>
        /// <param name="sender">
        ///     The entity initiating the call. This may be useful for identifying specific entities without having
        ///     to add event handlers the the blocks producing the events themselves.
        /// </param>
        /// <param name="args">
        ///     <see cref="PluginPropertyChangedEventArgs" />
        /// </param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Only UpdatedProperties are examined, and matching uses Contains, so any name that
            // includes the phrase, such as "Old Scale FFT by Block Size", also matches.
            if (args.UpdatedProperties.Any())
                foreach (var prop in args.UpdatedProperties)
                    if (prop.Name.Contains("Scale FFT by Block Size"))
                    {
                        // A plugin-specific update owned by this instance is re-sent under a label
                        // built from BlockSize, with the same value and Samelevel direction; with
                        // BlockSize 1024 the label is "Block Size: 1024".
                        if (prop.PropertyType == EPluginPropertyType.PluginSpecific && prop.OwnerUid == Uid)
                        {
                            var updArgs = new PluginPropertyChangedEventArgs();
                            updArgs.UpdatedProperties.Add(new PluginProperty
                            {
                                Name = "Block Size: " + BlockSize.ToString(CultureInfo.CurrentCulture),
                                Value = prop.Value,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.Samelevel
                            });

                            NotifyPropertyChanged(updArgs);
                        }
                        else
                        {
                            // The stored value is parsed with the invariant culture and compared
                            // with the incoming one. If they are equal, return ends the whole
                            // method, so later updated properties are skipped. Single throws
                            // unless exactly one stored property has this name, and the cast
                            // throws if Value is not a boxed bool.
                            if (Convert.ToBoolean(_pluginProperties.Single(t => t.Name == "Scale FFT by Block Size").Value,
                                    CultureInfo.InvariantCulture) == (bool) prop.Value)
                                return;

                            // This update is marked PluginSpecific with this Uid, so the recursive
                            // Configure call takes the branch at the plugin-specific check instead
                            // of returning here, which stops the recursion after one level.
                            var updArgs = new PluginPropertyChangedEventArgs();
                            updArgs.UpdatedProperties.Add(new PluginProperty
                            {
                                Name = "Scale FFT by Block Size",
                                Value = prop.Value,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific
                            });

                            // The recursive call first emits the "Block Size: N" notification, and
                            // only afterwards does the next line notify the scale update itself.
                            Configure(this, updArgs);

                            NotifyPropertyChanged(updArgs);
                        }
                    }
        }

#endregion
    }
}
