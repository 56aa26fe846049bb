using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Base for algorithm blocks. It holds the abstracted (user-facing) and module (target-side)
    /// parameters, the block size and sample rate properties, and raises the compute, tune, read,
    /// command and transfer-function events to the host.
    /// </summary>
    public abstract class BaseAlgorithm : BaseDiagramPlugin, IAlgorithm
    {
        #region Fields

        protected List<IParameter> _moduleParameters;
        protected List<IParameter> _abstractedParameters;
        protected List<string> _precisionTypes;

        #endregion

        #region Constructor

        /// <summary>
        /// Seeds the block size and sample rate properties with the defaults; an upstream block
        /// replaces them later (see Configure).
        /// </summary>
        protected BaseAlgorithm()
        {
            Debug.WriteLine(string.Format("{0} {1}", Constants.Instantiation, GetType().FullName));
            _moduleParameters = new List<IParameter>();
            _abstractedParameters = new List<IParameter>();
            _precisionTypes = new List<string>();

            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty
            {
                Name = PropertyInfo.BLOCK_SIZE,
                Value = PluginDefaults.BlockSize,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });
            args.NewProperties.Add(new PluginProperty
            {
                Name = PropertyInfo.SAMPLING_FREQUENCY,
                Value = PluginDefaults.SamplingFrequency,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.ModuleSettings
            });
            // Not the virtual Configure: derived constructors have not run yet.
            base.Configure(this, args);
        }

        #endregion

        #region IAlgorithm

        public event EventHandler<ComputeEventArgs> ComputeEvent;

        public event EventHandler<CommandEventArgs> CommandEvent;

        public event EventHandler<TransferFunctionEventArgs> TransferFunctionEvent;

        public abstract string ComputeReference { get; }

        public abstract EProcessingType ProcessingType { get; }

        public abstract EShapeCategory ShapeCategory { get; }

        public IReadOnlyCollection<string> PrecisionTypesSupported => _precisionTypes;

        public IReadOnlyCollection<IParameter> AbstractedParameters => _abstractedParameters;

        public IReadOnlyCollection<IParameter> ModuleParameters => _moduleParameters;

        /// <summary>
        /// An empty category means the block needs no licence; callers check every other value.
        /// </summary>
        public virtual string LicenseCategory => string.Empty;

        public void CalculateTransferFunction()
        {
            CalculateTF();
        }

        #endregion

        #region Properties

        public override bool IsEditable => true;

        public override bool IsConfigurable => false;

        /// <summary>
        /// Number of repetitions of the block's code (channels).
        /// </summary>
        public virtual int RepCount => (int)PluginDefaults.RepeatCount;

        public virtual int RepCount2 => 0;

        public virtual Collection<string> AlgorithmVariants => new Collection<string>();

        public uint BlockSize => ReadUIntProperty(PropertyInfo.BLOCK_SIZE);

        public uint FS => ReadUIntProperty(PropertyInfo.SAMPLING_FREQUENCY);

        #endregion

        #region Configure

        /// <summary>
        /// A block size or sample rate announced by another block (its Uid as owner) becomes this
        /// block's own and is handed on through UpdateBlockSizeOut/UpdateFSOut.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            foreach (var property in args.UpdatedProperties.Where(t => t.OwnerUid != Uid).ToList())
            {
                if (property.Name == PropertyInfo.BLOCK_SIZE)
                {
                    SetOwnProperty(PropertyInfo.BLOCK_SIZE, property.Value);
                    UpdateBlockSizeOut(Convert.ToInt32(property.Value, CultureInfo.InvariantCulture));
                }
                else if (property.Name == PropertyInfo.SAMPLING_FREQUENCY)
                {
                    SetOwnProperty(PropertyInfo.SAMPLING_FREQUENCY, property.Value);
                    UpdateFSOut(Convert.ToInt32(property.Value, CultureInfo.InvariantCulture));
                }
            }
        }

        /// <summary>
        /// Default: the output block size equals the input one; it is announced to the blocks
        /// behind this one.
        /// </summary>
        protected virtual void UpdateBlockSizeOut(int blockSize)
        {
            AnnounceOutput(PropertyInfo.BLOCK_SIZE, blockSize);
        }

        /// <summary>
        /// Default: the output sample rate equals the input one; it is announced to the blocks
        /// behind this one.
        /// </summary>
        protected virtual void UpdateFSOut(int fs)
        {
            AnnounceOutput(PropertyInfo.SAMPLING_FREQUENCY, fs);
        }

        private void AnnounceOutput(string name, int value)
        {
            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty
            {
                Name = name,
                Value = (uint)value,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.Hierarchical,
                UpdateDirection = EPropertyUpdateDirection.SamelevelOutput
            });
            NotifyPropertyChanged(args);
        }

        private void SetOwnProperty(string name, object value)
        {
            var own = _pluginProperties.FirstOrDefault(t => t.Name == name);
            if (own != null)
            {
                own.Value = value;
            }
        }

        private uint ReadUIntProperty(string name)
        {
            var property = _pluginProperties.FirstOrDefault(t => t.Name == name);
            return property == null ? 0 : Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);
        }

        #endregion

        #region Transfer function

        /// <summary>
        /// Default: the n-th analog target pin's function is copied to the n-th analog source pin.
        /// </summary>
        protected virtual void CalculateTF()
        {
            var args = new TransferFunctionEventArgs(Uid);
            var sources = _pinDefinitions.Where(t => t.IsSource && IsAnalog(t)).ToList();
            var targets = _pinDefinitions.Where(t => t.IsTarget && IsAnalog(t)).ToList();
            for (int i = 0; i < targets.Count && i < sources.Count; i++)
            {
                if (targets[i].TransferFunction != null)
                {
                    sources[i].TransferFunction = targets[i].TransferFunction;
                    args.Pins.Add(sources[i]);
                }
            }
            NotifyTransferFunctionEvent(args);
        }

        private static bool IsAnalog(PinDefinition pin)
        {
            return pin.PinType == EPinType.Analog || pin.PinType == EPinType.BlockAnalog;
        }

        /// <summary>
        /// Skipped when no pin was updated.
        /// </summary>
        protected void NotifyTransferFunctionEvent(TransferFunctionEventArgs args)
        {
            if (args.Pins.Any())
            {
                TransferFunctionEvent?.Invoke(this, args);
            }
        }

        #endregion

        #region Compute, tune, read, command

        /// <summary>
        /// Asks the host to run the compute registered under ComputeReference (its register key,
        /// PluginHelper.RegisterName; abstracted parameters into module parameters), then tunes the module parameters the compute changed. A block with
        /// no compute only tunes.
        /// </summary>
        protected void ComputeAndTuneNotify()
        {
            if (!string.IsNullOrEmpty(ComputeReference))
            {
                NotifyComputeEvent(new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference));
            }
            NotifyTuneEvent(_moduleParameters.Where(t => t.IsModified).ToList());
        }

        protected void NotifyComputeEvent(ComputeEventArgs args)
        {
            ComputeEvent?.Invoke(this, args);
        }

        protected void NotifyCommandEvent(CommandEventArgs args)
        {
            CommandEvent?.Invoke(this, args);
        }

        /// <summary>
        /// Writes the parameters to the target; nothing is sent for an empty set.
        /// </summary>
        protected void NotifyTuneEvent(IEnumerable<IParameter> parameters)
        {
            var list = parameters.ToList();
            if (list.Any())
            {
                NotifyReadWriteEvent(new ReadWriteEventArgs(list));
            }
        }

        protected void NotifyTuneEvent(ReadWriteEventArgs args)
        {
            NotifyReadWriteEvent(args);
        }

        /// <summary>
        /// Reads the parameters back from the target (their Mode marks them as read).
        /// </summary>
        protected void NotifyReadEvent(IEnumerable<IParameter> parameters)
        {
            NotifyReadWriteEvent(new ReadWriteEventArgs(parameters.ToList()));
        }

        protected void NotifyReadEvent(ReadWriteEventArgs args)
        {
            NotifyReadWriteEvent(args);
        }

        #endregion

        #region Properties and parameters

        protected PluginProperty AddPluginProperty(string name, object value,
            EPluginPropertyType type = EPluginPropertyType.PluginSpecific,
            EPropertyUsage usage = EPropertyUsage.UserSetting)
        {
            return new PluginProperty
            {
                Name = name,
                Value = value,
                OwnerUid = Uid,
                PropertyType = type,
                PropertyUsage = usage
            };
        }

        /// <summary>
        /// A modifiable parameter is an abstracted (user-facing) one; otherwise a module one.
        /// </summary>
        protected void AddNumericParam(string name, bool modifiable, double minValue, double maxValue, double value = 0)
        {
            ParameterList(modifiable).Add(new NumericParameter
            {
                Name = name,
                MinValue = minValue,
                MaxValue = maxValue,
                Value = value,
                ModuleId = Uid
            });
        }

        protected void AddBooleanParam(string name, bool modifiable, bool value = false)
        {
            ParameterList(modifiable).Add(new BooleanParameter { Name = name, Value = value, ModuleId = Uid });
        }

        protected void AddNumericArrayParam(string name, bool modifiable, ICollection<double> values)
        {
            ParameterList(modifiable).Add(new NumericArrayParameter { Name = name, Values = values, ModuleId = Uid });
        }

        protected void AddListParam(string name, bool modifiable, IEnumerable<string> allowedValues, IEnumerable<string> selectedValues)
        {
            var parameter = new ListParameter(allowedValues.ToList()) { Name = name, ModuleId = Uid };
            foreach (var selected in selectedValues)
            {
                parameter.SelectedValues.Add(selected);
            }
            ParameterList(modifiable).Add(parameter);
        }

        protected void AddNumericModuleParam(string name, double value)
        {
            _moduleParameters.Add(new NumericParameter { Name = name, Value = value, ModuleId = Uid });
        }

        private List<IParameter> ParameterList(bool modifiable)
        {
            return modifiable ? _abstractedParameters : _moduleParameters;
        }

        /// <summary>
        /// Property values go into the abstracted parameters of the same name.
        /// </summary>
        protected void UpdateAbstractParameters(IEnumerable<PluginProperty> properties)
        {
            UpdateFromProperties(_abstractedParameters, properties);
        }

        /// <summary>
        /// Property values go into the module parameters of the same name.
        /// </summary>
        protected void UpdateModuleParameters(IEnumerable<PluginProperty> properties)
        {
            UpdateFromProperties(_moduleParameters, properties);
        }

        /// <summary>
        /// Refreshes the module parameters from all current properties.
        /// </summary>
        protected void UpdateModuleParameters()
        {
            UpdateModuleParameters(_pluginProperties);
        }

        protected void UpdateParameters(IEnumerable<PluginProperty> properties)
        {
            var list = properties.ToList();
            UpdateAbstractParameters(list);
            UpdateModuleParameters(list);
        }

        /// <summary>
        /// Property values go into the held properties of the same name, whatever their owner.
        /// </summary>
        protected void UpdatePluginProperties(IEnumerable<PluginProperty> properties)
        {
            foreach (var property in properties.ToList())
            {
                var own = _pluginProperties.FirstOrDefault(t => t.Name == property.Name);
                if (own != null && !ReferenceEquals(own, property))
                {
                    own.Value = property.Value;
                }
            }
        }

        private void UpdateFromProperties(List<IParameter> parameters, IEnumerable<PluginProperty> properties)
        {
            foreach (var property in properties.ToList())
            {
                // A text that is no number (an operator formula, a list choice) is not a numeric
                // parameter's value.
                bool isText = property.Value is string text && !double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out _);
                foreach (var parameter in parameters.Where(t => t.Name == property.Name && !(isText && t is NumericParameter)))
                {
                    parameter.Update(property.Value);
                    parameter.ModuleId = Uid;
                }
            }
        }

        protected void UpdateModuleParamUid()
        {
            foreach (var parameter in _moduleParameters)
            {
                parameter.ModuleId = Uid;
            }
        }

        /// <summary>
        /// The precision chosen in the block's precision property; empty when it has none.
        /// </summary>
        protected string GetAlgmPrecisionType()
        {
            return Convert.ToString(_pluginProperties.FirstOrDefault(t => t.Name == PluginDefaults.AlgorithmPrecisionType)?.Value, CultureInfo.CurrentCulture);
        }

        #endregion

        #region Pins

        /// <summary>
        /// A new audio pin, not yet added: callers put it in a PinChangedEventArgs.
        /// </summary>
        protected PinDefinition InsertPin(string name, bool isInput, Position position,
            EPinType pinType = EPinType.Analog, EDataType dataType = EDataType.Audio)
        {
            return new PinDefinition
            {
                Name = name,
                PinType = pinType,
                DataType = dataType,
                IsTarget = isInput,
                IsSource = !isInput,
                IsEnabled = true,
                RelativePosition = position,
                ChannelName = PluginHelper.RegisterName(AudioChannelName, AudioChannelVersion),
                type = typeof(IChannel)
            };
        }

        /// <summary>
        /// The audio channel plug-in (DortaTor.Plugins.Channels.AudioChannel) pins carry by default.
        /// </summary>
        private const string AudioChannelName = "DortaTor.Plugins.Channels.AudioChannel";
        private static readonly Version AudioChannelVersion = new Version(1, 0, 0, 0);

        /// <summary>
        /// Pin name for the index-th output (isSource) or input: "Out0", "In1"...
        /// </summary>
        protected static string ComputePinUid(bool isSource, int index)
        {
            return (isSource ? "Out" : "In") + index.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Spreads the pins of each side evenly over the height (n pins at 1/(n+1), 2/(n+1)...)
        /// and returns the moved pins, or all pins when movedOnly is false.
        /// </summary>
        protected IList<PinDefinition> UpdatePinPositions(bool movedOnly)
        {
            var result = new List<PinDefinition>();
            foreach (var side in new[] { true, false })
            {
                var pins = _pinDefinitions.Where(t => t.IsTarget == side).ToList();
                double offset = 1.0 / (pins.Count + 1);
                for (int i = 0; i < pins.Count; i++)
                {
                    var position = new Position(side ? 0.0 : 1.0, (i + 1) * offset);
                    var old = pins[i].RelativePosition;
                    bool moved = old == null || old.X != position.X || old.Y != position.Y;
                    pins[i].RelativePosition = position;
                    if (moved || !movedOnly)
                    {
                        result.Add(pins[i]);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Makes the input (updateInputs) and output (updateOutputs) pins number the block's
        /// channel count: RepCount once the block has its channel property, channelCount before.
        /// Pins are added like the last one of their side (named by ComputePinUid) or removed from
        /// the end, then all pins are spread evenly. A mixer updates its inputs only, a demux its
        /// outputs only. The changes are applied here; the caller notifies them.
        /// </summary>
        protected PinChangedEventArgs UpdateChannels(PluginPropertyChangedEventArgs args, uint channelCount,
            bool updateInputs = true, bool updateOutputs = true)
        {
            var pinArgs = new PinChangedEventArgs();
            int count = RepCount > 0 ? RepCount : (int)channelCount;
            if (updateInputs)
            {
                ResizeSide(pinArgs, false, count);
            }
            if (updateOutputs)
            {
                ResizeSide(pinArgs, true, count);
            }
            Configure(this, pinArgs);
            foreach (var pin in UpdatePinPositions(true))
            {
                if (!pinArgs.NewPins.Contains(pin) && !pinArgs.UpdatedPins.Contains(pin))
                {
                    pinArgs.UpdatedPins.Add(pin);
                }
            }
            return pinArgs;
        }

        private void ResizeSide(PinChangedEventArgs pinArgs, bool isSource, int count)
        {
            var pins = _pinDefinitions.Where(t => isSource ? t.IsSource : t.IsTarget).ToList();
            for (int i = pins.Count - 1; i >= count; i--)
            {
                pinArgs.DeletedPins.Add(pins[i]);
            }
            var template = pins.LastOrDefault();
            int index = pins.Count;
            for (int i = pins.Count; i < count; i++)
            {
                string name;
                do
                {
                    name = ComputePinUid(isSource, index++);
                }
                while (_pinDefinitions.Any(t => t.Name == name) || pinArgs.NewPins.Any(t => t.Name == name));
                var pin = InsertPin(name, !isSource, new Position(isSource ? 1.0 : 0.0, 0.5));
                if (template != null)
                {
                    pin.PinType = template.PinType;
                    pin.DataType = template.DataType;
                    pin.ChannelName = template.ChannelName;
                    pin.type = template.type;
                }
                pinArgs.NewPins.Add(pin);
            }
        }

        #endregion

        #region Code helpers

        /// <summary>
        /// One line per item, each ending with a newline; empty for an empty list.
        /// </summary>
        public static string ArrayListToString(ArrayList arrayList)
        {
            if (arrayList.Count <= 0) return string.Empty;
            var builder = new StringBuilder();
            foreach (var s in arrayList)
            {
                builder.AppendLine(s.ToString());
            }
            return builder.ToString();
        }

        /// <summary>
        /// The values min to max, both included, boxed as uint (choices of a property).
        /// </summary>
        public static IList<object> GenerateUIntCollection(uint min, uint max)
        {
            IList<object> collection = new List<object>();
            for (var i = min; i <= max; i++)
            {
                collection.Add(i);
            }
            return collection;
        }

        #endregion
    }
}
