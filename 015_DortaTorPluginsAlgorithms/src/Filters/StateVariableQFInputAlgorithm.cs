/*
 * Defines a splitter block with no numeric or module parameters, whose only setup is registering
 * six pins. These are an Input carrying complex data, Cutoff and Q inputs carrying audio data, and
 * band-pass, high-pass and low-pass outputs carrying complex data. All pins go into one
 * PinChangedEventArgs that is handed to Configure in a single call, and the properties below
 * supply its category, caption and UI binding.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DortaTor.Plugins.Algorithms.Filters
{
  public abstract class StateVariableQFInputAlgorithm : BaseAlgorithm
  {
    public StateVariableQFInputAlgorithm() : base()
    {
      PinChangedEventArgs args = new PinChangedEventArgs();

      args.NewPins.Add(
        InsertPin(
          "Input",
          true,
          new Position(0, 0.25),
          EPinType.Analog,
          EDataType.Complex
          )
        );
      // Cutoff and Q arrive here as audio-typed input pins rather than as user settings, so no
      // plugin properties are registered.
      args.NewPins.Add(
        InsertPin(
          "Cutoff",
          true,
          new Position(0, 0.5),
          EPinType.Analog,
          EDataType.Audio
          )
        );
      args.NewPins.Add(
        InsertPin(
          "Q",
          true,
          new Position(0, 0.75),
          EPinType.Analog,
          EDataType.Audio
          )
        );
      args.NewPins.Add(
        InsertPin(
          "Band Pass",
          false,
          new Position(1, 0.25),
          EPinType.Analog,
          EDataType.Complex
          )
        );
      args.NewPins.Add(
        InsertPin(
          "Hi Pass",
          false,
          new Position(1, 0.5),
          EPinType.Analog,
          EDataType.Complex
          )
        );
      args.NewPins.Add(
        InsertPin(
          "Low Pass",
          false,
          new Position(1, 0.75),
          EPinType.Analog,
          EDataType.Complex
          )
        );

      // Configure receives all six pins at once, after every InsertPin call has run.
      this.Configure(this, args);
    }

    /// <summary>
    /// Unlike StateVariableAlgorithm and StateVariableQInputAlgorithm, this block returns an empty
    /// compute reference.
    /// </summary>
    public override string ComputeReference { get { return ""; } }
    public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }
    
    public override string Caption { get { return "Signal Splitter(Q as signal)"; } } //This text is what shows in the plugin box
    public override string UiReference { get { return "SplitterInputCanvas"; } }
    public override string DefaultExpandedUiReference { get { return ""; } }
    public override string TreeHierarchy { get { return "/Algorithms/Filters/"; } }
    public override string Documentation { get { return "https://wiki.example/DeviceDocumentation/wiki/Dynamics-Processor-%5BControl%5D"; } }
    public override string Description { get { return "This plugin will create a multiple output bandpass filter, splitting the signal into 3 bands using a resonant filter structure\r\n\r\nFc defines the center frequency of the bands. Q defines the sharpness of the band splits"; } }
  }
}
