/*
 * Builds a two-channel block-processing plugin on top of a table interpolator: it declares two
 * input and two output analog pins and keeps one numbered AvgDataDict_S300 property per biquad in
 * step with the "Configured" count. Configure reacts to new and updated properties. New numbered
 * properties register matching abstracted and module parameters, and a changed count adds or
 * removes the highest-numbered properties. It then re-raises that change through base.Configure
 * and NotifyPropertyChanged, and any property owned by this instance triggers
 * ComputeAndTuneNotify. The Code getter picks a double or single precision text generator from the
 * "Select Precision" property; both size their declared arrays from the table data returned by
 * GendataArrCalc. Subroutines and the recursive-call methods expose the matching looping
 * subroutine, its instruction counts and a call count taken from the same table data.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using DortaTor.Plugins.Algorithms.Filters.SubRoutines;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;
using static DortaTor.TypeDefinitions.Plugins.PluginHelper;
using static DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample.Sigma300HighOrderShelvingTableInterpolator2chText;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
  public sealed class Sigma300HighOrderShelvingTableInterpolator2ch :
    HighOrderShelvingTableInterpolator, ISigma300Algorithm, ISigma300RecursiveAlgorithm
  {
    /// <summary>
    /// Current biquad count. Configure compares it with the value held before the call to decide
    /// which numbered properties to add or remove, and both generators print it into the
    /// SMP_set_bqcfg_S line.
    /// </summary>
    private int _numBiquads;

    /// <summary>
    /// Expression-bodied, so every read calls GendataArrCalc again, including each pass of the
    /// loops below. Callers only use element [j][0] of each entry and treat its Count divided by 5
    /// as a knot count.
    /// </summary>
    private List<List<List<double>>> _genDictArrCalc => GendataArrCalc();

    /// <summary>
    /// Reads the value of the one property named "Select Precision", compared without case; Single
    /// throws if there is none or more than one. Callers compare the lowered text with "double",
    /// and any other text selects single precision.
    /// </summary>
    private string Precision => Convert.ToString(PluginProperties.Single(x =>
      x.Name.Equals("Select Precision", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

    public override string Name => "Sigma300HighOrderShelvingTableInterpolator2ch";

    public override Version VersionNumber => new Version(1, 0, 0, 0);

    /// <summary>
    /// Runs the base handling first, then keeps the current count so that a "Configured" update can
    /// be compared with the count that held before this call.
    /// </summary>
    public override void Configure(object sender, PluginPropertyChangedEventArgs args)
    {
      base.Configure(sender, args);
      var oldNumBiquads = _numBiquads;

      foreach (var property in args.NewProperties)
      {
        // Registers parameters for a numbered property only when no abstracted parameter of that
        // name exists yet, so repeated NewProperties do not add a second copy to either list.
        if (property.Name.Contains("AvgDataDict_S300") && !_abstractedParameters.Any(t => t.Name == property.Name))
        {
          // The index comes from the first run of digits after the "AvgDataDict_S300" prefix, so
          // "AvgDataDict_S300" followed by 3 gives 3.
          var index = Convert.ToInt32(Regex.Match(property.Name.Substring(
            property.Name.IndexOf("AvgDataDict_S300", StringComparison.Ordinal) + "AvgDataDict_S300".Length), @"\d+").Value,
            CultureInfo.CurrentCulture);

          // The abstracted parameter reuses the property name, while the paired module parameter
          // takes the same index under the QuasiFilterForTableValues prefix; both start at zero.
          _abstractedParameters.Add(new NumericParameter
          {
            Name = "AvgDataDict_S300" + index.ToString(CultureInfo.CurrentCulture),
            Value = 0d,
            ModuleId = Uid
          });

          _moduleParameters.Add(new NumericParameter
          {
            Name = "QuasiFilterForTableValues" + index.ToString(CultureInfo.CurrentCulture),
            Value = 0d,
            ModuleId = Uid
          });
        }
      }

      foreach (var property in args.UpdatedProperties)
      {
        if (property.Name == "Configured")
        {
          // The new count comes from the property value. For example, going from 1 to 3 adds
          // indices 1 and 2, and going from 3 to 1 removes indices 1 and 2.
          _numBiquads = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

          var eventArgs = new PluginPropertyChangedEventArgs();

          if (_numBiquads > oldNumBiquads)
          {
            // Indices continue from the old count, so lower-numbered properties keep their names.
            // The Any checks keep a parameter from being added twice if it is already present.
            for (var i = oldNumBiquads; i < _numBiquads; i++)
            {
              // These properties reach base.Configure rather than this override, so the
              // registration in the first loop never sees them; that is why the parameters are
              // added directly in the checks that follow.
              eventArgs.NewProperties.Add(new PluginProperty
              {
                Name = "AvgDataDict_S300" + i.ToString(CultureInfo.CurrentCulture),
                Value = 0,
                OwnerUid = Uid
              });

              if (!_abstractedParameters.Any(t => t.Name == "AvgDataDict_S300" + i.ToString(CultureInfo.CurrentCulture)))
              {
                _abstractedParameters.Add(new NumericParameter
                {
                  Name = "AvgDataDict_S300" + i.ToString(CultureInfo.CurrentCulture),
                  Value = 0d,
                  ModuleId = Uid
                });
              }

              if (!_moduleParameters.Any(t => t.Name == "QuasiFilterForTableValues" + i.ToString(CultureInfo.CurrentCulture)))
              {
                _moduleParameters.Add(new NumericParameter
                {
                  Name = "QuasiFilterForTableValues" + i.ToString(CultureInfo.CurrentCulture),
                  Value = 0d,
                  ModuleId = Uid
                });
              }
            }
          }
          else if (_numBiquads < oldNumBiquads)
          {
            // Walks the highest indices, from the new count up to the old one. Single requires
            // each such property to occur exactly once in _pluginProperties.
            for (var i = _numBiquads; i < oldNumBiquads; i++)
            {
              eventArgs.DeletedProperties.Add(_pluginProperties.Single(t => t.Name == "AvgDataDict_S300" + i.ToString(CultureInfo.CurrentCulture)));

              if (_abstractedParameters.Any(t => t.Name == "AvgDataDict_S300" + i.ToString(CultureInfo.CurrentCulture)))
              {
                _abstractedParameters.Remove(_abstractedParameters.Single(t =>
                  t.Name == "AvgDataDict_S300" + i.ToString(CultureInfo.CurrentCulture)));
              }

              if (_moduleParameters.Any(t => t.Name == "QuasiFilterForTableValues" + i.ToString(CultureInfo.CurrentCulture)))
              {
                _moduleParameters.Remove(_moduleParameters.Single(t =>
                  t.Name == "QuasiFilterForTableValues" + i.ToString(CultureInfo.CurrentCulture)));
              }
            }
          }

          // Raises a change only when the count actually moved; an equal count leaves both lists
          // empty and sends no notification. base.Configure is called instead of this override, so
          // the loops above do not process these properties a second time.
          if (eventArgs.NewProperties.Any() || eventArgs.DeletedProperties.Any())
          {
            base.Configure(this, eventArgs);
            NotifyPropertyChanged(eventArgs);
          }
        }
      }

      // Recomputes only when at least one new or updated property carries this instance's Uid as
      // owner, so changes that belong to other plugins are ignored here.
      if (args.NewProperties.Any(OwnsProperty) || args.UpdatedProperties.Any(OwnsProperty))
      {
        ComputeAndTuneNotify();
      }
    }

    public override string Caption => "Simd_Board";

    public override string UiReference => "/DortaTor.Plugins.Algorithms.Sigma300.Sample;component/SIMD_Board.xaml";

    public override string Description => "Simd_Board";

    public override EProcessingType ProcessingType => EProcessingType.Block;

    /// <summary>
    /// Starts with one biquad and replaces the inherited pins. The two inputs go on the left edge
    /// and the two outputs on the right edge, at one third and two thirds of the height.
    /// </summary>
    public Sigma300HighOrderShelvingTableInterpolator2ch() : base()
    {
      _numBiquads = 1;
      _pinDefinitions.Clear();

      var args = new PinChangedEventArgs();
      args.NewPins.Add(new PinDefinition
      {
        Name = "LeftChannelIn",
        PinType = EPinType.Analog,
        DataType = EDataType.Control,
        IsTarget = true,
        IsSource = false,
        IsEnabled = true,
        RelativePosition = new Position(0, 0.33),
        ChannelName = RegisterName(new AudioChannel()),
        type = typeof(IChannel)
      });
      args.NewPins.Add(new PinDefinition
      {
        Name = "RightChannelIn",
        PinType = EPinType.Analog,
        DataType = EDataType.Control,
        IsTarget = true,
        IsSource = false,
        IsEnabled = true,
        RelativePosition = new Position(0, 0.66),
        ChannelName = RegisterName(new AudioChannel()),
        type = typeof(IChannel)
      });
      args.NewPins.Add(new PinDefinition
      {
        Name = "LeftChannelOut",
        PinType = EPinType.Analog,
        DataType = EDataType.Control,
        IsTarget = false,
        IsSource = true,
        IsEnabled = true,
        RelativePosition = new Position(1, 0.33),
        ChannelName = RegisterName(new AudioChannel()),
        type = typeof(IChannel)
      });
      args.NewPins.Add(new PinDefinition
      {
        Name = "RightChannelOut",
        PinType = EPinType.Analog,
        DataType = EDataType.Control,
        IsTarget = false,
        IsSource = true,
        IsEnabled = true,
        RelativePosition = new Position(1, 0.66),
        ChannelName = RegisterName(new AudioChannel()),
        type = typeof(IChannel)
      });

      // Pins are applied first. A second Configure call then adds one AvgDataDict_S300 property
      // per biquad (only index 0 at this point) plus MuteChannel; its first loop registers their
      // parameters.
      Configure(this, args);

      var propertyArgs = new PluginPropertyChangedEventArgs();

      // Apply New Property
      for (var i = 0; i < _numBiquads; i++)
      {
        propertyArgs.NewProperties.Add(new PluginProperty
        {
          Name = "AvgDataDict_S300" + i.ToString(CultureInfo.CurrentCulture),
          Value = 0,
          OwnerUid = Uid
        });
      }

      propertyArgs.NewProperties.Add(new PluginProperty
      {
        Name = "MuteChannel",
        Value = false,
        OwnerUid = Uid
      });

      Configure(this, propertyArgs);
    }

    string ISigma300Algorithm.Code
    {
      get
      {
        var code = "";

        // Compares after lowering with the current culture, so "Double" or "DOUBLE" also selects
        // DoublePrecision.
        if (Precision.ToLower(CultureInfo.CurrentCulture) == "double")
        {
          code = DoublePrecision;
        }
        else
        {
          code = SinglePrecision;
        }

        return code;
      }
    }

    public bool DebugVisible => true;

    /// <summary>
    /// Builds the double precision program text. Pins are read in _pinDefinitions order, so
    /// inputPins and outputPins fill in that order; the bindings at the end need at least two of
    /// each, left before right as the constructor adds them.
    /// </summary>
    private string DoublePrecision
    {
      get
      {
        var builder = new StringBuilder();
        var inputPins = new List<string>();
        var outputPins = new List<string>();

        builder.AppendLine(".section/data dm_" + Uid);

        foreach (var p in _pinDefinitions)
        {
          if (p.IsTarget)
          {
            builder.AppendLine(";input var " + Uid + p.Name + ";");
            inputPins.Add(Uid + p.Name);
          }
          else if (p.IsSource)
          {
            builder.AppendLine(";input var " + Uid + p.Name + ";");
            outputPins.Add(Uid + p.Name);
          }
        }

        builder.AppendLine($".var/persist/circular QuasiFilter_ctrl_{Uid};");
        builder.AppendLine("//Number of Biquads is " + RepCount.ToString() + "\n");

        // One delta variable per repetition, named by index alone, so these names do not include
        // the Uid.
        for (var i = 0; i < RepCount; i++)
        {
          builder.AppendLine($".var/persist/circular QuasiFilter_Delta_{i};");
        }

        builder.AppendLine("//Number of Delta Params is " + RepCount.ToString() + "\n");
        builder.AppendLine("//Number of knots in Dataset:\n");

        var numReps = RepCount;
        var avgNumKnots = new List<int>();

        for (var j = 0; j < numReps; j++)
        {
          // Each entry's first list is read as groups of five values, and integer division counts
          // only complete knots. For example, 23 values give 4 knots, and the 3 left over are
          // dropped.
          avgNumKnots.Add(_genDictArrCalc[j][0].Count / 5);
        }

        double sumKnots = 0;

        for (var j = 0; j < avgNumKnots.Count; j++)
        {
          sumKnots += avgNumKnots[j];
        }

        // This is the total knot count times five, not an average. For example, entries with 4 and
        // 6 knots give 10 knots and arrays of 50.
        var avgKnots = sumKnots * 5;

        // InvariantCulture prints the double sizes as plain digits such as 50, with no
        // culture-specific separators.
        builder.AppendLine($".var/persist/circular prev_mid_array[{avgKnots.ToString(CultureInfo.InvariantCulture)}];");
        builder.AppendLine($".var/persist/circular prev_left_array[{avgKnots.ToString(CultureInfo.InvariantCulture)}];");
        builder.AppendLine($".var/persist/circular prev_right_array[{avgKnots.ToString(CultureInfo.InvariantCulture)}];");
        builder.AppendLine($".var/persist/circular prev_drive_X_array[{avgKnots.ToString(CultureInfo.InvariantCulture)}];");

        builder.AppendLine(".var/persist/circular old_param_;");
        builder.AppendLine(".var/persist/circular new_param_;");
        builder.AppendLine(".var/persist/circular delta_param_;");
        builder.AppendLine(".var/persist/circular prev_xin_;");
        builder.AppendLine(".var/persist/circular prev_y_;");
        builder.AppendLine(".var/persist/circular prev_drive_1_;");
        builder.AppendLine(".var/persist/circular prev_drive_2_;");
        builder.AppendLine(".var/persist/circular prev_drive_3_;");
        builder.AppendLine(".var/persist/circular drive_1_;");
        builder.AppendLine(".var/persist/circular drive_2_;");
        builder.AppendLine(".var/persist/circular drive_3_;");

        // Double precision reserves six values per knot. For example, 10 knots give 60 entries
        // each for FilterParameters and TmpBqPreFilterParameters, twice the single precision size.
        var numDataParams = sumKnots * 6d;

        builder.AppendLine($".var/persist/circular FilterParameters[{numDataParams.ToString(CultureInfo.InvariantCulture)}];");
        builder.AppendLine($".var/persist/circular TmpBqPreFilterParameters[{numDataParams.ToString(CultureInfo.InvariantCulture)}];");
        builder.AppendLine($"//start .section/code p_{Uid}");
        builder.AppendLine($";compute HighOrderShelvingTableInterpolatorIdx_{Uid}();");
        builder.AppendLine(".end");
        builder.AppendLine(".section/code highorderfilter_" + Uid + ".60" + ";");
        builder.AppendLine(".align 2;");
        builder.AppendLine("//:::::\n");
        builder.AppendLine("//Clear circular arrays");
        builder.AppendLine("// Clear Prev/New/Delta registers");

        // The generated routine zeroes each of the four history arrays over avgKnots entries, then
        // the parameter array over numDataParams entries, matching the sizes declared above.
        builder.AppendLine($"rep {RepCount} start");
        builder.AppendLine("I0 = prev_mid_array;");
        builder.AppendLine("rep " + avgKnots.ToString(CultureInfo.InvariantCulture) + " (RPC) {dm(0, I0) = 0.f;};");
        builder.AppendLine("I0 = prev_left_array;");
        builder.AppendLine("rep " + avgKnots.ToString(CultureInfo.InvariantCulture) + " (RPC) {dm(0, I0) = 0.f;};");
        builder.AppendLine("I0 = prev_right_array;");
        builder.AppendLine("rep " + avgKnots.ToString(CultureInfo.InvariantCulture) + " (RPC) {dm(0, I0) = 0.f;};");
        builder.AppendLine("I0 = prev_drive_X_array;");
        builder.AppendLine("rep " + avgKnots.ToString(CultureInfo.InvariantCulture) + " (RPC) {dm(0, I0) = 0.f;};");
        builder.AppendLine("dm(B1, I1) = 0.f;");
        builder.AppendLine("dm(B2, I2) = 0.f;");
        builder.AppendLine("dm(B3, I3) = 0.f;");
        builder.AppendLine("dm(B4, I4) = 0.f;");
        builder.AppendLine("rep " + numDataParams.ToString(CultureInfo.InvariantCulture) + " (RPC) {dm(0, I5) = 0.f;};");
        builder.AppendLine("dm(B1, I1) = 0.f;");

        builder.AppendLine("rts;");
        builder.AppendLine(".end;\n");
        builder.AppendLine($";set biquadDef to ALP_alloc;");
        builder.AppendLine($";enum channels_{Uid};");
        builder.AppendLine($".section/data dm_{Uid};");
        builder.AppendLine($";input ctrl QuasiFilter_param_{Uid};");
        builder.AppendLine($";set biquadDef to SMP_set_bqcfg_S{_numBiquads};");
        builder.AppendLine($";input ctrl dcu_{Uid}_dcu;");
        // Indexing [0] and [1] throws if fewer than two target or two source pins exist. The
        // constructor's order puts LeftChannelIn before RightChannelIn and LeftChannelOut before
        // RightChannelOut.
        builder.AppendLine($"{LeftChannelInPinName} = {inputPins[0]};");
        builder.AppendLine($"{LeftChannelOutPinName} = {outputPins[0]};");
        builder.AppendLine($"{RightChannelInPinName} = {inputPins[1]};");
        builder.AppendLine($"{RightChannelOutPinName} = {outputPins[1]};");

        return builder.ToString();
      }
    }

    /// <summary>
    /// Follows the same layout as DoublePrecision, with three differences: scalar state is declared
    /// as float, the code section name has no suffix, and the parameter arrays use three values per
    /// knot instead of six.
    /// </summary>
    private string SinglePrecision
    {
      get
      {
        var builder = new StringBuilder();
        var inputPins = new List<string>();
        var outputPins = new List<string>();

        builder.AppendLine(".section/data dm_" + Uid);

        foreach (var p in _pinDefinitions)
        {
          if (p.IsTarget)
          {
            builder.AppendLine(";input var " + Uid + p.Name + ";");
            inputPins.Add(Uid + p.Name);
          }
          else if (p.IsSource)
          {
            builder.AppendLine(";input var " + Uid + p.Name + ";");
            outputPins.Add(Uid + p.Name);
          }
        }

        builder.AppendLine($".var/persist/circular QuasiFilter_ctrl_{Uid};");
        builder.AppendLine("//Number of Biquads is " + RepCount.ToString() + "\n");

        for (var i = 0; i < RepCount; i++)
        {
          builder.AppendLine($".var/persist/circular QuasiFilter_Delta_{i};");
        }

        builder.AppendLine("//Number of Delta Params is " + RepCount.ToString() + "\n");
        builder.AppendLine("//Number of knots in Dataset:\n");

        var numReps = RepCount;

        var avgNumKnots = new List<int>();

        for (var j = 0; j < numReps; j++)
        {
          avgNumKnots.Add(_genDictArrCalc[j][0].Count / 5);
        }

        double sumKnots = 0;

        for (var j = 0; j < avgNumKnots.Count; j++)
        {
          sumKnots += avgNumKnots[j];
        }

        var avgKnots = sumKnots * 5;

        builder.AppendLine($".var/persist/circular prev_mid_array[{avgKnots.ToString(CultureInfo.InvariantCulture)}];");
        builder.AppendLine($".var/persist/circular prev_left_array[{avgKnots.ToString(CultureInfo.InvariantCulture)}];");
        builder.AppendLine($".var/persist/circular prev_right_array[{avgKnots.ToString(CultureInfo.InvariantCulture)}];");
        builder.AppendLine($".var/persist/circular prev_drive_X_array[{avgKnots.ToString(CultureInfo.InvariantCulture)}];");

        builder.AppendLine(".var/persist/float old_param;");
        builder.AppendLine(".var/persist/float new_param;");
        builder.AppendLine(".var/persist/float delta_param;");
        builder.AppendLine(".var/persist/float prev_xin;");
        builder.AppendLine(".var/persist/float prev_y;");
        builder.AppendLine(".var/persist/float prev_drive_1;");
        builder.AppendLine(".var/persist/float prev_drive_2;");
        builder.AppendLine(".var/persist/float prev_drive_3;");
        builder.AppendLine(".var/persist/float drive_1;");
        builder.AppendLine(".var/persist/float drive_2;");
        builder.AppendLine(".var/persist/float drive_3;");

        // For example, 10 knots give 30 entries per parameter array.
        var numDataParams = sumKnots * 3d;

        builder.AppendLine($".var/persist/circular FilterParameters[{numDataParams.ToString(CultureInfo.InvariantCulture)}];");
        builder.AppendLine($".var/persist/circular TmpBqPreFilterParameters[{numDataParams.ToString(CultureInfo.InvariantCulture)}];");
        builder.AppendLine($"//start .section/code p_{Uid}");
        builder.AppendLine($";compute HighOrderShelvingTableInterpolatorIdx_{Uid}();");
        builder.AppendLine(".end");
        builder.AppendLine($".section/code highorderfilter_{Uid};");
        builder.AppendLine(".align 2;");
        builder.AppendLine("//:::::\n");
        builder.AppendLine("//# Clear circular arrays");

        builder.AppendLine($"rep {RepCount} start");
        builder.AppendLine("I0 = prev_mid_array;");
        builder.AppendLine("rep " + avgKnots.ToString(CultureInfo.InvariantCulture) + " (RPC) {dm(0, I0) = 0.f;};");
        builder.AppendLine("I0 = prev_left_array;");
        builder.AppendLine("rep " + avgKnots.ToString(CultureInfo.InvariantCulture) + " (RPC) {dm(0, I0) = 0.f;};");
        builder.AppendLine("I0 = prev_right_array;");
        builder.AppendLine("rep " + avgKnots.ToString(CultureInfo.InvariantCulture) + " (RPC) {dm(0, I0) = 0.f;};");
        builder.AppendLine("I0 = prev_drive_X_array;");
        builder.AppendLine("rep " + avgKnots.ToString(CultureInfo.InvariantCulture) + " (RPC) {dm(0, I0) = 0.f;};");
        builder.AppendLine("dm(B1, I1) = 0.f;");
        builder.AppendLine("dm(B2, I2) = 0.f;");
        builder.AppendLine("dm(B3, I3) = 0.f;");
        builder.AppendLine("dm(B4, I4) = 0.f;");
        builder.AppendLine("rep " + numDataParams.ToString(CultureInfo.InvariantCulture) + " (RPC) {dm(0, I5) = 0.f;};");
        builder.AppendLine("dm(B1, I1) = 0.f;");

        builder.AppendLine("rts;");
        builder.AppendLine(".end;\n");
        builder.AppendLine($";set biquadDef to ALP_alloc;");
        builder.AppendLine($";enum channels_{Uid};");
        builder.AppendLine($".section/data dm_{Uid};");
        builder.AppendLine($";input ctrl QuasiFilter_param_{Uid};");
        builder.AppendLine($";set biquadDef to SMP_set_bqcfg_S{_numBiquads};");
        builder.AppendLine($";input ctrl dcu_{Uid}_dcu;");

        builder.AppendLine($"{LeftChannelInPinName} = {inputPins[0]};");
        builder.AppendLine($"{LeftChannelOutPinName} = {outputPins[0]};");
        builder.AppendLine($"{RightChannelInPinName} = {inputPins[1]};");
        builder.AppendLine($"{RightChannelOutPinName} = {outputPins[1]};");

        return builder.ToString();
      }
    }

    /// <summary>
    /// Builds a new list on every read, holding exactly one subroutine chosen by the same precision
    /// test as Code. Index 0 is therefore the only index the methods below can use without
    /// throwing.
    /// </summary>
    public List<Subroutine> Subroutines
    {
      get
      {
        var subroutines = new List<Subroutine>();

        if (Precision.ToLower(CultureInfo.CurrentCulture) == "double")
        {
          var looper = new S300DPBiquadLoopingHoltersSubroutine();
          var subroutine = new Subroutine(looper.Name, ArrayListToString(looper.Code), looper.RecursiveInstructionCount,
            looper.OverheadInstructionCount);

          subroutines.Add(subroutine);
        }
        else
        {
          var looper = new S300SPBiquadLoopingHoltersSubroutine();
          var subroutine = new Subroutine(looper.Name, ArrayListToString(looper.Code), looper.RecursiveInstructionCount,
            looper.OverheadInstructionCount);

          subroutines.Add(subroutine);
        }

        return subroutines;
      }
    }

    /// <summary>
    /// Sums complete knots over all entries, the same total that sizes the arrays in the generated
    /// code; entries with 4 and 6 knots give 10. Any exception while reading the table data yields
    /// 0.
    /// </summary>
    public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
    {
      try
      {
        var calls = 0;

        for (var i = 0; i < _genDictArrCalc.Count; i++)
        {
          calls += _genDictArrCalc[i][0].Count / 5;
        }

        return calls;
      }
      catch
      {
        return 0;
      }
    }

    public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
    {
      // Adds two instructions to the subroutine's own overhead count. Each call rebuilds the
      // Subroutines list.
      return Subroutines[ixSubroutine].OverheadInstructionCount + 2;
    }

    public long GetAmountOfRecursiveInstructions(int ixSubroutine)
    {
      return Subroutines[ixSubroutine].RecursiveInstructionCount;
    }

    public long GetNumberOfSubroutineCalls(int ixSubroutine)
    {
      // Reports one call of the subroutine, whatever the index.
      return 1;
    }

    private bool OwnsProperty(PluginProperty p)
    {
      // Configure uses this to decide whether a recompute is needed.
      return p.OwnerUid == Uid;
    }
  }
}
