using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms
{
    /// <summary>
    /// Common ground of the small parameter, property and pin helpers the algorithms create (one
    /// per caller, each under the name its caller uses). It remembers what it built, so the owner's
    /// Uid, empty while the algorithm is constructed, can be stamped on all of it later.
    /// </summary>
    internal class AlgorithmItemFactory
    {
        private readonly List<PluginProperty> _properties = new List<PluginProperty>();
        private readonly List<IParameter> _parameters = new List<IParameter>();

        private string _uid;

        /// <summary>Setting the owner stamps it on everything built so far and on what is built later.</summary>
        public string Uid { get => _uid; set => SetOwner(value); }

        public string ModuleUid { get => _uid; set => SetOwner(value); }

        public void SetOwner(string uid)
        {
            _uid = uid;
            _properties.ForEach(t => t.OwnerUid = uid);
            _parameters.ForEach(t => t.ModuleId = uid);
        }

        protected NumericParameter Numeric(string name, double value, uint offset = 0)
        {
            return Keep(new NumericParameter { Name = name, Value = value, Offset = offset, ModuleId = Uid });
        }

        protected NumericParameter Numeric(string name, double value, EDataFormat format)
        {
            var parameter = Numeric(name, value);
            parameter.UpdateDataFormat(format);
            return parameter;
        }

        protected BooleanParameter Boolean(string name, bool value)
        {
            return Keep(new BooleanParameter { Name = name, Value = value, ModuleId = Uid });
        }

        protected ListParameter List(string name, IEnumerable<string> allowedValues, IEnumerable<string> selectedValues)
        {
            var parameter = Keep(new ListParameter(allowedValues.ToList()) { Name = name, ModuleId = Uid });
            foreach (var value in selectedValues)
            {
                parameter.SelectedValues.Add(value);
            }
            return parameter;
        }

        protected NumericArrayParameter Array(string name, IEnumerable<double> values)
        {
            return Keep(new NumericArrayParameter { Name = name, Values = values.ToList(), ModuleId = Uid });
        }

        protected PluginProperty Property(string name, object value, EPropertyUsage usage = EPropertyUsage.UserSetting)
        {
            var property = new PluginProperty { Name = name, Value = value, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, PropertyUsage = usage };
            _properties.Add(property);
            return property;
        }

        /// <summary>A property chosen from a list (item source), with its description.</summary>
        protected PluginProperty ListProperty(string name, object value, IEnumerable<string> items, string description)
        {
            var property = Property(name, value);
            property.ItemSource = items.Cast<object>().ToList();
            property.Description = description;
            return property;
        }

        /// <summary>A count property offering min to max.</summary>
        protected PluginProperty CountProperty(string name, uint value, uint min, uint max)
        {
            var property = Property(name, value);
            property.ItemSource = BaseAlgorithm.GenerateUIntCollection(min, max);
            return property;
        }

        private T Keep<T>(T parameter) where T : IParameter
        {
            _parameters.Add(parameter);
            return parameter;
        }

        /// <summary>
        /// Brings the inputs (if inputs) and outputs (if outputs) of the pin list to count: new
        /// pins "In{i}"/"Out{i}" are appended in input/output pairs, surplus ones are deleted from
        /// the end, and each side is spread evenly over the height.
        /// </summary>
        public static PinChangedEventArgs ResizePins(List<PinDefinition> pins, uint count, bool inputs = true, bool outputs = true)
        {
            var args = new PinChangedEventArgs();
            var targets = pins.Where(t => t.IsTarget).ToList();
            var sources = pins.Where(t => t.IsSource).ToList();
            int inCount = inputs ? (int)count : targets.Count;
            int outCount = outputs ? (int)count : sources.Count;
            targets.Skip(inCount).Concat(sources.Skip(outCount)).ToList().ForEach(t => args.DeletedPins.Add(t));
            for (int i = 0; i < System.Math.Max(inCount, outCount); i++)
            {
                if (i >= targets.Count && i < inCount) args.NewPins.Add(Pin("In" + i.ToString(CultureInfo.InvariantCulture), true, 0.5));
                if (i >= sources.Count && i < outCount) args.NewPins.Add(Pin("Out" + i.ToString(CultureInfo.InvariantCulture), false, 0.5));
            }
            Spread(targets.Take(inCount).Concat(args.NewPins.Where(t => t.IsTarget)).ToList(), 0.0, args);
            Spread(sources.Take(outCount).Concat(args.NewPins.Where(t => t.IsSource)).ToList(), 1.0, args);
            return args;
        }

        private static void Spread(List<PinDefinition> side, double x, PinChangedEventArgs args)
        {
            for (int i = 0; i < side.Count; i++)
            {
                side[i].RelativePosition = new Position(x, (i + 1.0) / (side.Count + 1.0));
                if (!args.NewPins.Contains(side[i])) args.UpdatedPins.Add(side[i]);
            }
        }

        /// <summary>An audio pin on the left (input) or right (output) edge at height y.</summary>
        public static PinDefinition Pin(string name, bool isInput, double y)
        {
            return new PinDefinition
            {
                Name = name,
                PinType = EPinType.Analog,
                DataType = EDataType.Audio,
                IsTarget = isInput,
                IsSource = !isInput,
                IsEnabled = true,
                RelativePosition = new Position(isInput ? 0.0 : 1.0, y),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            };
        }
    }

    internal static class ParameterExtensions
    {
        /// <summary>The parameter as the given parameter class (null if it is another).</summary>
        internal static T As<T>(this IParameter parameter) where T : class => parameter as T;
    }
}
