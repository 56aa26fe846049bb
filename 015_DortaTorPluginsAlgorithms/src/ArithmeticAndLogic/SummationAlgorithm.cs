/*
 * Models an adder node whose tunable "Number of Additions" sets how many Input_/SumOf_ pin pairs
 * it exposes. The constructor seeds the count at 1 and passes it through Configure. For a new
 * property, Configure builds the whole pin set with CreatePins; for an updated one, it reshapes
 * the existing set with UpdatePins. Either result is then published through NotifyPinChange. Both
 * pin builders depend on one order in _pinDefinitions: Common Mode first, then Input_i and SumOf_i
 * alternating. RepCount reads the count back from the stored plugin properties.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    [ModuleIdAttribute("A01009")]
    public abstract class SummationAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Count of Input/SumOf pin pairs; only Configure changes it, and the pin builders size and
        /// place pins from it.
        /// </summary>
        private uint _numOfAdditions;
        #region Constructors
        public SummationAlgorithm()
        {
            _numOfAdditions = 1;
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The property is owned by this plugin's Uid, so the ownership check in Configure
            // accepts it.
            args.NewProperties.Add(
                new PluginProperty()
                {
                    Name = "Number of Additions", Value = _numOfAdditions, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.Tune, Description = "Number of Additions to perform", ItemSource = GenerateUIntCollection(_numOfAdditions, PluginDefaults.ArithmeticAndLogicMaxChannels)
                });
            // Routes the starting count through the new-property path, which creates the initial
            // three pins: Common Mode, Input_0 and SumOf_0.
            Configure(this, args);
        }
        #endregion

        #region IPlugin Properties

        /// <inheritdoc />
        public override string ComputeReference => null;

        /// <inheritdoc />
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <inheritdoc />
        public override int RepCount {
            get
            {
                // Returns 0 when the property is absent, so the lookup below always finds a match.
                if (!_pluginProperties.Any(t => t.Name == "Number of Additions"))
                    return 0;
               
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Number of Additions")?.Value, CultureInfo.InvariantCulture);
            }
        }

        /// <inheritdoc />
        public override string Caption => "ADD,SUM,A+B+C...";

        /// <inheritdoc />
        public override string UiReference => "ArithLog/SummationAlgo.xaml";

        /// <inheritdoc />
        public override string DefaultExpandedUiReference => string.Empty;

        /// <inheritdoc />
        public override string Documentation => @"{""Documentation"":{""Algorithm"":""Add all signals"",""Configuration"":""Equals sum of signals"",""Check implementation"":""Simulation."",""Document purpose"":""Adds N inputs to obtain one output""}}";

        /// <inheritdoc />
        public override string TreeHierarchy => @".\ArithmeticAndLogicOperators";

        /// <inheritdoc />
        public override string Description => "";

        #endregion

        #region Public Methods

        ///<inheritdoc/>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // Once any new property belongs to this plugin, every property in the batch whose name
            // starts with the count's name is applied. Convert.ToUInt32 throws on a negative or
            // non-numeric value.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.NewProperties)
                {
                    if (property.Name.StartsWith("Number of Additions", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _numOfAdditions = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);
                        PinChangedEventArgs newArgs = CreatePins();
                        NotifyPinChange(newArgs);
                    }
                }
            }

            // Updated values reshape the existing pins rather than rebuilding them, which keeps
            // the existing pin definitions for the kept pairs.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties)
                {
                    if (property.Name.StartsWith("Number of Additions", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _numOfAdditions = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);
                        PinChangedEventArgs newArgs = UpdatePins();
                        NotifyPinChange(newArgs);
                    }
                }
            }
        }

        ///<inheritdoc/>
        public override void ClearProperties()
        {
            base.ClearProperties();
            // Also empties the pin list, so a later update would find no Common Mode pin at index
            // 0 to reposition.
            _pinDefinitions.Clear();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #endregion
        /// <summary>
        /// Lays inputs evenly down the left edge below Common Mode and outputs evenly down the
        /// right edge. With a count of 2, inputs sit at y 0.25, 0.5 and 0.75, and outputs at 1/3
        /// and 2/3.
        /// </summary>
        private PinChangedEventArgs CreatePins()
        {
            PinChangedEventArgs newArgs = new PinChangedEventArgs();
            // The left column holds count + 1 pins, so it is split into count + 2 gaps to keep
            // every pin strictly between 0 and 1.
            double height = 1.0 / (_numOfAdditions + 2);
            double height1 = 1.0 / (_numOfAdditions + 1);
            newArgs.NewPins.Add(new PinDefinition() {Name = "Common Mode", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, height), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel)});
            for (int i = 0; i < _numOfAdditions; ++i)
            {
                newArgs.NewPins.Add(new PinDefinition() { Name = "Input_" + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, (i + 2) * height), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel)});
                newArgs.NewPins.Add(new PinDefinition() { Name = "SumOf_" + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, (i + 1) * height1), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            }

            // Applies the pin set through the pin overload of Configure before the caller notifies
            // about it.
            Configure(this, newArgs);
            return newArgs;
        }

        private PinChangedEventArgs UpdatePins()
        {
            //compute amount of additions, adjust pin coordinates
            PinChangedEventArgs newArgs = new PinChangedEventArgs();
            // Inverts the layout of one Common Mode pin plus two pins per pair; for example, 7
            // pins give a previous count of 3.
            int numOfAdditionsPrevious = (_pinDefinitions.Count - 1) / 2;
            double height = 1.0 / (_numOfAdditions + 2);
            double height1 = 1.0 / (_numOfAdditions + 1);
            // Uses index 0 as Common Mode, so this expects the pin list to be already built by
            // CreatePins.
            _pinDefinitions[0].RelativePosition = new Position(0, height);
            newArgs.UpdatedPins.Add(_pinDefinitions[0]);

            // Pairs present both before and after the change only move to the new spacing.
            for (int i = 0; i < Math.Min(_numOfAdditions, numOfAdditionsPrevious); ++i)
            {
                _pinDefinitions[2 * i + 1].RelativePosition = new Position(0, (i + 2) * height);
                _pinDefinitions[2 * i + 2].RelativePosition = new Position(1, (i + 1) * height1);
                newArgs.UpdatedPins.Add(_pinDefinitions[2 * i + 1]);
                newArgs.UpdatedPins.Add(_pinDefinitions[2 * i + 2]);
            }
            // Runs only when growing; numbering continues from the old count, so names stay unique
            // and in index order.
            for (int i = numOfAdditionsPrevious; i < _numOfAdditions; ++i)
            {
                newArgs.NewPins.Add(new PinDefinition() { Name = "Input_" + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, (i + 2) * height), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                newArgs.NewPins.Add(new PinDefinition() { Name = "SumOf_" + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, (i + 1) * height1), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            }
            // Runs only when shrinking and removes from the end. Going from 3 to 1 lists indices
            // 6, 5, 4 and 3. It fills DeletedPins only and leaves _pinDefinitions untouched.
            for(; numOfAdditionsPrevious > _numOfAdditions; --numOfAdditionsPrevious)
            {
                newArgs.DeletedPins.Add(_pinDefinitions[2 * numOfAdditionsPrevious]);
                newArgs.DeletedPins.Add(_pinDefinitions[2 * numOfAdditionsPrevious - 1]);
            }
            Configure(this, newArgs);
            return newArgs;
        }
    }
}
