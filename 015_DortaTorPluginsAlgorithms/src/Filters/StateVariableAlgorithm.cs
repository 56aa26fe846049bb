/*
 * Defines a three-output filter block. Its constructor registers Cutoff, Q and Fs numeric
 * parameters, the Cutoff and Q module parameters and plugin properties, one input pin, and
 * band-pass, high-pass and low-pass output pins. Whenever plugin properties change, Configure
 * passes them to UpdateParameters and then calls ComputeAndTuneNotify. CalculateTF derives the
 * three output transfer functions from the input pin's transfer function and the current Cutoff
 * and Q module parameter values, then raises one transfer-function event listing the output pins
 * it set.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Filters
{
  [ModuleIdAttribute("A10006")]
  public abstract class StateVariableAlgorithm : BaseAlgorithm
  {
    public StateVariableAlgorithm()
      : base()
    {
      // The defaults 73 and 0.71 also appear in the module parameters and plugin properties below,
      // so changing a default means changing it in all three places.
      AddNumericParam("Cutoff", true, 0, 19148, 73);
      AddNumericParam("Q", true, 0.5, 10, 0.71);
      AddNumericParam("Fs", true, 1, 100000, 48000.0);

      _moduleParameters.Add(new NumericParameter()
      {
        Name = "Cutoff",
        Value = 73,
        ModuleId = this.Uid,
        Offset = 0,
        Mode = EPackageMode.MemWrite,
        Group = "Control"
      });

      _moduleParameters.Add(new NumericParameter()
      {
        Name = "Q",
        Value = 0.71,
        ModuleId = this.Uid,
        Offset = 1,
        Mode = EPackageMode.MemWrite,
        Group = "Control"
      });

      PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

      args.NewProperties.Add(AddPluginProperty("Cutoff", 73, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
      args.NewProperties.Add(AddPluginProperty("Q", 0.71, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

      // This runs the Configure override below, so the new properties go through UpdateParameters
      // and ComputeAndTuneNotify before any pins exist.
      this.Configure(this, args);

      PinChangedEventArgs pinChanged = new PinChangedEventArgs();

      // CalculateTF reads pin index 0 as the input and writes indices 1, 2 and 3 as band, high and
      // low pass, which matches this insertion order.
      pinChanged.NewPins.Add(
        InsertPin(
          "Input",
          true,
          new Position(0, 0.5),
          EPinType.Analog,
          EDataType.Complex
          )
        );
      pinChanged.NewPins.Add(
        InsertPin(
          "Band Pass",
          false,
          new Position(1, 0.25),
          EPinType.Analog,
          EDataType.Complex
          )
        );
      pinChanged.NewPins.Add(
        InsertPin(
          "Hi Pass",
          false,
          new Position(1, 0.5),
          EPinType.Analog,
          EDataType.Complex
          )
        );
      pinChanged.NewPins.Add(
        InsertPin(
          "Low Pass",
          false,
          new Position(1, 0.75),
          EPinType.Analog,
          EDataType.Complex
          )
        );

      this.Configure(this, pinChanged);
    }

    public override string ComputeReference { get { return "MultifunctionFilterCompute"; } }
    public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }
    
    protected override void CalculateTF()
    {
      var tfUpdated = new TransferFunctionEventArgs(this.Uid);

      ComplexArray z_1 = null;
      ComplexArray z_2 = null;
      ComplexArray mult = null;

      // With no input transfer function nothing is computed, and the event below goes out with an
      // empty pin list.
      if(_pinDefinitions[0].TransferFunction != null)
      {
        var source = _pinDefinitions[0].TransferFunction;
        if (z_1 == null || z_2 == null || mult == null)
        {
          z_1 = new ComplexArray(source, -1.0);
          z_2 = new ComplexArray(source, -2.0);
          mult = new ComplexArray();
        }

        // Both lookups go by name, so if either parameter is missing, FirstOrDefault yields null
        // and reading Value throws.
        var W0 = (_moduleParameters.FirstOrDefault(t => t.Name == "Cutoff") as NumericParameter).Value;
        var Q = (_moduleParameters.FirstOrDefault(t => t.Name == "Q") as NumericParameter).Value;
        // With the defaults W0 = 73 and Q = 0.71: b1 = 5329 - 2 + 51.83 = 5378.83 and b2 = 1 -
        // 51.83 = -50.83.
        var b1 = W0 * W0 - 2 + (Q * W0);
        var b2 = 1 - (Q * W0);

        mult = mult.Polinomial(b1, b2, W0, -W0, 0, z_1, z_2);

        var LPF = source * mult;
        // Band pass is the low-pass product scaled by W0 and divided by (1 - z_1), while high pass
        // below multiplies by (1 - z_1) and divides by W0 instead.
        var BPF = source * mult * W0 / (1 - z_1);

        ComplexArray HPF = null;

        // The division by W0 is done only when W0 is nonzero, and at a cutoff of 0 the high-pass
        // pin receives the input transfer function unchanged.
        if (W0 != 0)
        {
          HPF = source * mult * (1 - z_1) / W0;
        }
        else
        {
          HPF = source;//temporal fix
        }

        _pinDefinitions[1].TransferFunction = BPF;
        tfUpdated.Pins.Add(_pinDefinitions[1]);
        _pinDefinitions[2].TransferFunction = HPF;
        tfUpdated.Pins.Add(_pinDefinitions[2]);
        _pinDefinitions[3].TransferFunction = LPF;
        tfUpdated.Pins.Add(_pinDefinitions[3]);
      }

      NotifyTransferFunctionEvent(tfUpdated);
    }

    public override string Caption { get { return "Highly Flexible Band Splitter"; } } //This text is what shows in the plugin box
    public override string UiReference { get { return "MultibandSplitterCanvas"; } }
    public override string DefaultExpandedUiReference { get { return ""; } }
    public override string TreeHierarchy { get { return "/Algorithms/Filters/"; } }
    public override string Documentation { get { return "https://wiki.example/DeviceDocumentation/wiki/Dynamics-Processor-%5BControl%5D"; } }
    public override string Description { get { return "This plugin will create a multiple output bandpass filter, splitting the signal into 3 bands using a resonant filter structure\r\n\r\nFc defines the center frequency of the bands. Q defines the sharpness of the band splits"; } }

    public override void Configure(object sender, PluginPropertyChangedEventArgs args)
    {
      base.Configure(sender, args);
      
      // update only calculated parameters
      UpdateParameters(args.NewProperties);
      UpdateParameters(args.UpdatedProperties);
      
      // This runs after both parameter updates, so the recompute sees the new and the changed
      // values together.
      ComputeAndTuneNotify();
    }

  }
}
