/*
 * Defines a filter block set up like StateVariableAlgorithm, but with only Cutoff as a user
 * setting and a second, audio-typed Control input pin where that class has a Q setting. The
 * constructor registers numeric parameters and the Cutoff plugin property and sends the property
 * through Configure. It then inserts two input and three output pins and configures them in one
 * call. The Configure override forwards new and updated properties to UpdateParameters before
 * ComputeAndTuneNotify, and the compute reference is the same MultifunctionFilterCompute used by
 * StateVariableAlgorithm.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DortaTor.Plugins.Algorithms.Filters
{
  /// <summary>
  /// Digital multifunction filter.
  /// </summary>
  [ModuleIdAttribute("A10007")]
  public abstract class StateVariableQInputAlgorithm : BaseAlgorithm
  {
    #region constructors
    /// <summary>
    /// Instantiate an instance of the StateVariableQInputAlgorithm class.
    /// </summary>
    public StateVariableQInputAlgorithm() : base()
    {
      // Both Cutoff entries use the range 0 to 96000 and default 73, wider than the 0 to 19148
      // range StateVariableAlgorithm gives Cutoff.
      AddNumericParam("Cutoff", true, 0, 96000, 73);
      AddNumericParam("Fs", true, 1, 100000, 48000.0);
      AddNumericParam("Cutoff", false, 0, 96000, 73);

      PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

      args.NewProperties.Add(AddPluginProperty("Cutoff", 73, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

      // This triggers the Configure override below, so UpdateParameters and ComputeAndTuneNotify
      // run before the pins are inserted.
      this.Configure(this, args);
      
      PinChangedEventArgs pinChanged = new PinChangedEventArgs();

      pinChanged.NewPins.Add(
        InsertPin(
          "Input",
          true,
          new Position(0, 0.35),
          EPinType.Analog,
          EDataType.Complex
          )
        );
      // The Control pin takes audio-typed data, the external control signal the Description text
      // refers to.
      pinChanged.NewPins.Add(
        InsertPin(
          "Control",
          true,
          new Position(0, 0.7),
          EPinType.Analog,
          EDataType.Audio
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
    #endregion

    #region Public Properties
    public override string ComputeReference { get { return "MultifunctionFilterCompute"; } }
    public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }

    public override string Caption { get { return "Highly Flexible Band Splitter(Q as Input)"; } } //This text is what shows in the plugin box
    public override string UiReference { get { return "MultibandSplitterQInputCanvas"; } }
    public override string DefaultExpandedUiReference { get { return ""; } }

    public override string TreeHierarchy { get { return "/Algorithms/Filters/"; } }
    public override string Documentation { get { return "https://wiki.example/DeviceDocumentation/wiki/Dynamics-Processor-%5BControl%5D"; } }
    public override string Description { get { return "This plugin will create a multiple output bandpass filter, splitting the signal into 3 bands using a resonant filter structure\r\n\r\nFc defines the center frequency of the bands with an external CV, and each output has an unity gain value."; } }
    #endregion


    #region Public Methods
    public override void Configure(object sender, PluginPropertyChangedEventArgs args)
    {
      base.Configure(sender, args);

      // update only calculated parameters
      UpdateParameters(args.NewProperties);
      UpdateParameters(args.UpdatedProperties);

      // This is called once after both lists are applied, so the recompute sees every change
      // carried by this event.
      ComputeAndTuneNotify();
    }
    #endregion
  }
}
