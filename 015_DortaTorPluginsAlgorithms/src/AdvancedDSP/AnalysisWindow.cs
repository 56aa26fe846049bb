/*
 * An abstract audio plugin with one input and one output pin that builds a window of twice the
 * block size from a Hann curve, square-rooted so that samples half a window apart have squares
 * summing to 1, and publishes it as the WindowVector property. Every property change goes through
 * Configure: the base class runs first, then new properties are mirrored into abstracted and
 * module parameters, then updates are handled, and ComputeAndTuneNotify runs last. When the block
 * size changes, the window and InvisibleBlockSize are rebuilt together. Pre-computation and
 * WindowVector are also exchanged with same-level peers under names suffixed with the block size,
 * such as "WindowVector_256", and only peers with a matching suffix are acted on.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP
{
    public abstract class AnalysisWindow : BaseAlgorithm
    {
        /// <summary>
        /// Registers the two audio pins before the properties. InvisibleBlockSize and WindowVector
        /// are both derived from the BlockSize in effect at construction, so for a BlockSize of 256
        /// the window holds 512 samples.
        /// </summary>
        public AnalysisWindow()
        {
            var pinArgs = new PinChangedEventArgs();

            pinArgs.NewPins.Add(new PinDefinition { Name = "Input 0", PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinArgs.NewPins.Add(new PinDefinition { Name = "Output 0", PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });

            Configure(this, pinArgs);

            var args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(new PluginProperty { Name = "Window Type", Value = "Analysis Window", OwnerUid = Uid});
            args.NewProperties.Add(new PluginProperty { Name = "Zero-Phase", Value = false, OwnerUid = Uid });
            args.NewProperties.Add(new PluginProperty { Name = "Periodic Extension", Value = false, OwnerUid = Uid });
            args.NewProperties.Add(new PluginProperty { Name = "InvisibleBlockSize", Value = 2 * BlockSize, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = "WindowVector", Value = GenerateHannWindow((int)BlockSize), PropertyUsage = EPropertyUsage.None, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
            // While Pre-computation is false, HandleNewProperties names the module parameter
            // winvTemp rather than winv_<BlockSize>.
            args.NewProperties.Add(new PluginProperty { Name = "Pre-computation", Value = false, PropertyUsage = EPropertyUsage.Tune, OwnerUid = Uid });

            Configure(this, args);
        }

        public override string ComputeReference { get { return "Advanced DSP::Analysis Window"; } }
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Runs with the new block size. A WindowLength update is sent only when twice the new size
        /// differs from the stored InvisibleBlockSize, but the window and InvisibleBlockSize are
        /// rebuilt on every call.
        /// </summary>
        protected override void UpdateBlockSizeOut(int blockSize)
        {
            var args = new PluginPropertyChangedEventArgs { IsUndoRequired = false };

            // InvisibleBlockSize is stored as an object, so it is converted with the invariant
            // culture before it is compared.
            var oldInvisibleBlockSize = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "InvisibleBlockSize").Value, CultureInfo.InvariantCulture);

            if (2 * blockSize != oldInvisibleBlockSize)
            {
                args.UpdatedProperties.Add(new PluginProperty { Name = "WindowLength", Value = 2 * blockSize, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
                args.UpdatedProperties.Add(new PluginProperty { Name = "WindowLength", Value = 2 * blockSize, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
                Configure(this, args);
                NotifyPropertyChanged(args);
            }

            // For blockSize 256 this gives a 512-sample window and sets InvisibleBlockSize to 512,
            // keeping the two values consistent.
            var winVec = GenerateHannWindow(blockSize);

            var argsWinVec = new PluginPropertyChangedEventArgs();
            argsWinVec.UpdatedProperties.Add(new PluginProperty { Name = "InvisibleBlockSize", Value = 2 * blockSize, OwnerUid = Uid });
            argsWinVec.UpdatedProperties.Add(new PluginProperty { Name = "WindowVector", Value = winVec, OwnerUid = Uid });
            Configure(this, argsWinVec);
            NotifyPropertyChanged(argsWinVec);
        }

        /// <summary>
        /// Returns 2*i samples, so the result is never odd-length. i = 0 gives an empty list, and a
        /// negative i makes the array allocation throw.
        /// </summary>
        private static List<double> GenerateHannWindow(int i)
        {
            var n = 2 * i;

            var w = new double[n];

            for (var ii = 0; ii < n; ii++)
            {
                // Dividing by n-1 puts a zero at both ends and makes the curve symmetric, w[k] ==
                // w[n-1-k], which the correction below relies on.
                w[ii] = 0.5 * (1.0 - Math.Cos(2 * Math.PI * ii / (n - 1)));
            }

            var magical = new double[n];

            var remainderStart = 0;
            var offsetShiftedStart = n / 2;
            while (remainderStart < n / 2)
            {
                // For each k in the first half, records how far w[k] plus the sample half a window
                // later misses 1.
                magical[remainderStart] = w[remainderStart] + w[offsetShiftedStart] - 1;
                remainderStart++;
                offsetShiftedStart++;
            }
            var offsetReverseShiftedStart = n / 2;
            var reverseRemainderStart = n / 2 - 1;
            // Copies the first half in reverse. Because w is symmetric, this equals the deviation
            // of the matching pair, so magical[k + n/2] == magical[k].
            while (offsetReverseShiftedStart < n)
            {
                magical[offsetReverseShiftedStart] = magical[reverseRemainderStart];
                offsetReverseShiftedStart++;
                reverseRemainderStart--;
            }

            for (var ii = 0; ii < n; ii++)
            {
                // After subtracting half of each pair's deviation from both samples, w[k] + w[k +
                // n/2] equals exactly 1 for every k.
                w[ii] -= magical[ii] / 2;
            }

            for (var ii = 0; ii < n; ii++)
            {
                // The square root means the squared window satisfies that sum. Example with i = 1:
                // w = [0, 0], magical = [-1, -1], w becomes [0.5, 0.5], the result is about
                // [0.7071, 0.7071], and the squares add to 1.
                w[ii] = Math.Sqrt(w[ii]);
            }

            return w.ToList();
        }
        public override string Caption => "Analysis Window";
        public override string UiReference => "Advanced DSP::AnalysisWindow";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string TreeHierarchy => "DSP>Advanced";
        public override string Documentation => "https://wiki.example/resources/analysis-window";

        public override string Description =>
            "The Analysis Window plugin is used to prepare data prior to frequency analysis so that leakage is minimized. Input blocks of a " +
            "specific width (column dimension) are multiplied by a matrix of appropriate columns (flat top window, Hamming window, etc.)\n" +
            "\tNotes:\n" +
            "\t1.\tAlso known as Window Functions.";


        /// <summary>
        /// Calling base.Configure first lets the handlers below read _pluginProperties, which they
        /// do for Pre-computation. ComputeAndTuneNotify runs after every call, including ones that
        /// change nothing here.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any())
                HandleNewProperties(args);

            if (args.UpdatedProperties.Any())
                HandleUpdatedProperties(args);

            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Also empties both parameter lists, so the next WindowVector and Pre-computation
        /// additions recreate their parameters instead of being skipped as duplicates.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// The existence checks make repeated additions of the same property name do nothing, so
        /// each list holds at most one WindowVector and one Pre-computation entry from here.
        /// </summary>
        private void HandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var newProp in args.NewProperties)
            {
                if (newProp.Name == "WindowVector")
                {
                    if (!_abstractedParameters.Any(t => t.Name == "WindowVector"))
                    {
                        _abstractedParameters.Add(new NumericArrayParameter { Name = newProp.Name, ModuleId = Uid, Values = newProp.Value as List<double>});
                        // The module parameter name encodes the pre-computation mode: "winv_256"
                        // for BlockSize 256 when it is on, otherwise "winvTemp".
                        _moduleParameters.Add(new NumericArrayParameter{Name = Convert.ToBoolean(_pluginProperties.Single(t => t.Name == "Pre-computation").Value, CultureInfo.CurrentCulture) ? "winv_" + BlockSize.ToString(CultureInfo.InvariantCulture) : "winvTemp", ModuleId = Uid});
                    }
                }
                if (newProp.Name == "Pre-computation")
                {
                    if (!_abstractedParameters.Any(t => t.Name == "Pre-computation"))
                    {
                        _abstractedParameters.Add(new BooleanParameter {Name = newProp.Name, Value = (bool)newProp.Value, ModuleId = Uid});
                    }
                }
            }
        }

        /// <summary>
        /// Abstracted parameters are refreshed before the loop, so the comparisons below see the
        /// new values. Every return inside the loop ends the whole batch, so later properties in
        /// the same args are not handled.
        /// </summary>
        private void HandleUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            UpdateAbstractParameters(args.UpdatedProperties);

            foreach (var prop in args.UpdatedProperties)
            {
                if (prop.Name.Contains("Pre-computation"))
                {
                    // For a plugin-specific name, the text after the last underscore is parsed as
                    // a number and compared with BlockSize. A peer at a different block size stops
                    // processing.
                    if (prop.PropertyType == EPluginPropertyType.PluginSpecific && Convert.ToDouble(prop.Name.Split('_').Last(), CultureInfo.InvariantCulture)!= BlockSize)
                        return;

                    // A change owned by this instance renames the module parameter for the new
                    // mode. It then announces the value at the same level as
                    // "Pre-computation_<BlockSize>" so that peers can follow.
                    if (prop.PropertyType == EPluginPropertyType.PluginSpecific && prop.OwnerUid == Uid)
                    {
                        _moduleParameters.Clear();
                        _moduleParameters.Add(new NumericArrayParameter { Name = Convert.ToBoolean(prop.Value, CultureInfo.CurrentCulture) ? "winv_" + BlockSize.ToString(CultureInfo.InvariantCulture) : "winvTemp", ModuleId = Uid });

                        var args4 = new PluginPropertyChangedEventArgs();
                        args4.UpdatedProperties.Add(new PluginProperty { Name = "Pre-computation_" + BlockSize.ToString(CultureInfo.CurrentCulture), Value = prop.Value, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
                        NotifyPropertyChanged(args4);
                    }
                    else if (prop.PropertyType == EPluginPropertyType.PluginSpecific && prop.Name.Contains("Pre-computation_"))
                    {
                        // Returning when the value already matches keeps a peer's announcement
                        // from re-triggering Configure and NotifyPropertyChanged endlessly between
                        // instances.
                        if (((BooleanParameter) _abstractedParameters.Single(t => t.Name == "Pre-computation")).Value == (bool)prop.Value)
                            return;
                        var args2 = new PluginPropertyChangedEventArgs();
                        args2.UpdatedProperties.Add(new PluginProperty { Name = "Pre-computation", Value = prop.Value, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific });
                        Configure(this, args2);
                        NotifyPropertyChanged(args2);
                    }
                }
                else if (prop.Name.Contains("WindowVector") && prop.PropertyType == EPluginPropertyType.PluginSpecific && Convert.ToDouble(prop.Name.Split('_').Last(), CultureInfo.InvariantCulture) == BlockSize)
                {
                    if (!Convert.ToBoolean(_pluginProperties.Single(t => t.Name == "Pre-computation").Value, CultureInfo.CurrentCulture))
                        return;

                    var params1 = ((NumericArrayParameter) _abstractedParameters.Single(t => t.Name == "WindowVector")).Values.ToList();
                    var params2 = (prop.Value as ICollection<double>).ToList();

                    // Except works on sets, so order and duplicates are ignored. For example,
                    // [0.5, 0.7] and [0.7, 0.5] count as equal and nothing is applied.
                    var varList1 = params1.Except(params2).ToList();
                    var varList2 = params2.Except(params1).ToList();

                    if (!varList1.Any() && !varList2.Any())
                        return;

                    // The peer's list is applied under the plain WindowVector name, which passes
                    // through Configure and reaches this instance's abstracted parameters.
                    var args3 = new PluginPropertyChangedEventArgs();
                    args3.UpdatedProperties.Add(new PluginProperty { Name = "WindowVector", Value = prop.Value, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific });
                    Configure(this, args3);
                    NotifyPropertyChanged(args3);
                }
                else if (prop.Name.Contains("WindowVector") && prop.PropertyType == EPluginPropertyType.PluginSpecific)
                {
                    if (!Convert.ToBoolean(_pluginProperties.Single(t => t.Name == "Pre-computation").Value, CultureInfo.CurrentCulture))
                        return;

                    var args5 = new PluginPropertyChangedEventArgs();
                    args5.UpdatedProperties.Add(new PluginProperty { Name = "WindowVector_" + BlockSize.ToString(CultureInfo.CurrentCulture), Value = prop.Value, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
                    NotifyPropertyChanged(args5);
                }
            }
        }
    }
}
