/*
 * Defines an abstract audio processing plug-in with one analog audio input pin, one analog audio
 * output pin, a numeric "alpha" setting and three plug-in properties. The constructor registers
 * the pins and then the properties through Configure, which keeps the parameters' module ids tied
 * to Uid and applies property changes. A change to a property whose name contains "debug2" from a
 * sender that is not an ITargetCommunicator requests a read of the "out" parameter. Updates that
 * come from an ITargetCommunicator go to WriteActionHandler, which turns the raw "out" bytes into
 * a decibel level and republishes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using System.Globalization;
using DortaTor.TypeDefinitions.Components;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    public abstract class SingleBandRunningAvg : BaseAlgorithm
    {
        /// <summary>
        /// Holds the single "out" read parameter, kept apart from _moduleParameters and passed to
        /// NotifyReadEvent when a debug2 change arrives.
        /// </summary>
        private List<IParameter> PlayMaster;

        public SingleBandRunningAvg() : base()
        {
            PinChangedEventArgs pins = new PinChangedEventArgs();
            pins.NewPins.Add(new PinDefinition { Name = "Input", PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pins.NewPins.Add(new PinDefinition { Name = "Output", PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            Configure(this, pins);

            PluginPropertyChangedEventArgs properties = new PluginPropertyChangedEventArgs();

            // Starts at 0 and later holds the decibel level that WriteActionHandler computes.
            properties.NewProperties.Add(new PluginProperty { Name = "out", Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.SamelevelOutput, PropertyUsage = EPropertyUsage.None });

            properties.NewProperties.Add(new PluginProperty { Name = "debug2", Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.SamelevelOutput, PropertyUsage = EPropertyUsage.None });

            properties.NewProperties.Add(new PluginProperty { Name = "Output External Target", Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.SamelevelOutput, PropertyUsage = EPropertyUsage.None });

            PlayMaster = new List<IParameter>() {
            new NumericParameter
            {
              Name = "out",
              Value = 1,
              ModuleId = base.Uid,  
              SkipCaptureDisplay = true,
              Mode = TypeDefinitions.Package.EPackageMode.MemWrite   
            }};

            // The alpha setting defaults to 0.999 and is shown in the "Settings" group.
            _moduleParameters.Add(new NumericParameter
            {
              Name = "alpha",
              Value = 0.999,
              ModuleId = base.Uid,   
              Mode = TypeDefinitions.Package.EPackageMode.MemWrite,
              Group="Settings"
            });

            // This runs only after PlayMaster and alpha exist, because the Configure override
            // calls ForEach on PlayMaster and would fail on a null list.
            Configure(this, properties);
        }

        public override string ComputeReference
        {
            get
            {
                return String.Empty;
            }
        }

        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        public override string Caption
        {
            get
            {
                return "Single Band Running Average Plug-in";
            }
        }

        public override string TreeHierarchy
        {
            get
            {
                return "Plugins.Algorithms.BasicAlgorithms.Single Band Running Average";
            }
        }

        public override string UiReference
        {
            get
            {
                return "BasicAlgorithms.SingleBand.xaml";
            }
        }

        public override string DefaultExpandedUiReference
        {
            get
            {
                return String.Empty;
            }
        }

        public override string Documentation
        {
            get
            {
                return "Package.Documentation.SingleBandRunningAverage.html";
            }
        }

        public override string Description
        {
            get
            {
                return "Single Band Running Average Plug-in; *Block Diagram ID: SingleBandRunningAvg* - SingleBandRunningAvg";
            }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
          base.Configure(sender, args);
          if (args.NewProperties.Any())
          {
            // Reassigns the current Uid to every parameter before the properties are applied.
            _moduleParameters.ForEach(parameter => parameter.ModuleId = Uid);
            PlayMaster.ForEach(parameter => parameter.ModuleId = Uid);
            UpdatePluginProperties(args.NewProperties);
        }

        if (args.UpdatedProperties.Any())
        {
            _moduleParameters.ForEach(parameter => parameter.ModuleId = Uid);
            PlayMaster.ForEach(parameter => parameter.ModuleId = Uid);
            UpdatePluginProperties(args.UpdatedProperties);
        }

        // Contains matches any property name that includes "debug2". The early return keeps the
        // write handler from running for this request.
        if (args.UpdatedProperties.Any(t => t.Name.Contains("debug2")) && !(sender is ITargetCommunicator))
        {
            NotifyReadEvent(PlayMaster);
            return;
        }

        // Values read back from the target arrive with an ITargetCommunicator sender.
        if (args.UpdatedProperties.Any() && sender is ITargetCommunicator)
            WriteActionHandler(args);
    }

    private void WriteActionHandler(PluginPropertyChangedEventArgs args)
    {
      if (args.UpdatedProperties.Any())
      {
        // Only the "out" property is handled; any other updated property is ignored.
        var property = args.UpdatedProperties.FirstOrDefault(t => t.Name == "out");
        if (property != null)
        {
          // Reverses the first four bytes in place, so the array itself is changed. This puts a
          // big-endian value into the byte order BitConverter reads on a little-endian host.
          Array.Reverse((byte[])property.Value, 0, 4);
          // The signed integer is scaled by 2^24 as a fixed-point value with 24 fractional bits.
          // For example, 0x00800000 (8388608) gives 0.5.
          float linearLevel = Convert.ToSingle((BitConverter.ToInt32((byte[])property.Value, 0) / Math.Pow(2, 24)), CultureInfo.CurrentCulture);
          // Gives 20·log10(0.5) ≈ -6.02 dB for the example above. A zero level gives negative
          // infinity and a negative level gives NaN.
          double levelDb = 20 * Math.Log10(linearLevel);
          PluginPropertyChangedEventArgs changedArgs = new PluginPropertyChangedEventArgs();
          changedArgs.IsUndoRequired = false;
          // Stores the dB value in the "out" property and sends that same object as the update,
          // replacing the raw bytes.
          _pluginProperties.SingleOrDefault(t => t.Name == "out").Value = levelDb;
          changedArgs.UpdatedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == "out"));
          this.NotifyPropertyChanged(changedArgs);
        }
      }
    }
  }
}
