/*
 * Abstract base for visual diagram plug-ins. The constructor builds a canvas size property and a
 * sampling frequency property and passes them to Configure, and FS reads the sampling frequency
 * back from the stored plug-in properties. CalculateTransferFunction pairs analog target pins with
 * analog source pins by position, copies each target's transfer function onto its paired source,
 * and raises TransferFunctionEvent with the pins it changed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.TypeDefinitions.Plugins
{
    public abstract class BaseVisual : BaseDiagramPlugin, IVisual
    {
        public BaseVisual()
        {
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = PropertyInfo.SIZE,
                Value = new Size(PluginDefaults.CanvasWidth, PluginDefaults.CanvasHeight),
                PropertyType=EPluginPropertyType.PluginSpecific,
                PropertyUsage=EPropertyUsage.UserSetting
            });
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = PropertyInfo.SAMPLING_FREQUENCY,
                Value = PluginDefaults.SamplingFrequency,
                PropertyType=EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.ModuleSettings | EPropertyUsage.UserSetting
            });
            // Configure is virtual and is called here, so an override in a derived class runs
            // before that class's constructor body has run.
            Configure(this, pluginPropertyChangedEventArgs);
        }
        
        public override bool IsEditable => false;
        public override bool IsConfigurable => false;
        public override bool IsDownloadable => false;

        public virtual uint FS
        {
            get
            {
                // Returns 0 when no sampling-frequency property exists; otherwise the first match
                // is converted with the invariant culture, so a string value such as "48000"
                // parses the same under any locale.
                if (!_pluginProperties.Any(t => t.Name == PropertyInfo.SAMPLING_FREQUENCY)) return 0;
                return Convert.ToUInt32(_pluginProperties.FirstOrDefault(t => t.Name == PropertyInfo.SAMPLING_FREQUENCY).Value, CultureInfo.InvariantCulture);
            }
        }

        public event EventHandler<TransferFunctionEventArgs> TransferFunctionEvent;

        protected void NotifyTransferFunctionEvent(TransferFunctionEventArgs args)
        {
            // The event is raised only when at least one pin received a transfer function, so
            // listeners never get an empty update.
            if (args.Pins.Any())
            {
                TransferFunctionEvent?.Invoke(this, args);
            }
        }

        public void CalculateTransferFunction()
        {
            CalculateTF();
        }

        /// <summary>
        /// Override this to replace the default pairing; CalculateTransferFunction always goes
        /// through this hook.
        /// </summary>
        protected virtual void CalculateTF()
        {
            _calculateTF();
        }

        private void _calculateTF()
        {
            // i counts every analog target pin, including those without a transfer function, so
            // pairing is purely positional: with targets A (set), B (null), C (set) and sources X,
            // Y, Z, X gets A's function, Z gets C's, and Y is left unchanged.
            int i = 0;
            var tfEventArgs = new TransferFunctionEventArgs(Uid);
            foreach (var sourcePin in _pinDefinitions.Where(t => t.IsTarget && (t.PinType == EPinType.Analog || t.PinType== EPinType.BlockAnalog)))
            {
                if (sourcePin.TransferFunction != null)
                {
                    int j = 0;
                    foreach (var targetPin in _pinDefinitions.Where(t => t.IsSource && (t.PinType == EPinType.Analog || t.PinType == EPinType.BlockAnalog)))
                    {
                        if (i == j)
                        {
                            targetPin.TransferFunction = sourcePin.TransferFunction;
                            tfEventArgs.Pins.Add(targetPin);
                        }
                        j++;
                    }
                }
                i++;
            }
            NotifyTransferFunctionEvent(tfEventArgs);
        }

        /// <summary>
        /// For properties
        /// </summary>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        protected static IList<object> GenerateUIntCollection(uint min, uint max)
        {
            // The range is inclusive and each value is boxed as a uint; for min 1 and max 3 the
            // list is 1, 2, 3, and it is empty when min is greater than max.
            IList<object> collection = new List<object>();
            for (var i = min; i <= max; i++)
            {
                collection.Add(i);
            }
            return collection;
        }

        public abstract EProcessingType ProcessingType { get; }
    }
}
