/*
 * Defines an abstract FIR filter plugin whose settings arrive as plugin properties and are
 * mirrored into typed parameters. The constructor seeds a default coefficient array and eight
 * properties, then feeds them through Configure. Configure dispatches new properties to
 * UpdateNewProperties, which creates the matching parameters, and updated ones to
 * UpdateUpdatedProperties, which overwrites them in place. A change to Number_Of_Reps rebuilds the
 * input/output pin pairs through ChangePins. CalculateTF later walks those pairs and turns each
 * input pin's transfer function into its output pin's.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Data;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Filters
{
  /// <summary>
  /// Each rep owns one target pin and one source pin. CalculateTF expects them interleaved in
  /// _pinDefinitions, with the input at index 2i and the output at 2i+1.
  /// </summary>
  public abstract class GeneralFIRFilter : DortaTor.TypeDefinitions.Plugins.BaseAlgorithm
  {
    /// <summary>
    /// Rep count used by ChangePins to lay out and add or delete pins. CalculateTF reads the stored
    /// Number_Of_Reps property through RepCount instead of this field.
    /// </summary>
    private int _reps;

    /// <summary>
    /// Builds the defaults, then runs them through the same Configure path that later property
    /// changes use. With no pins yet, the Number_Of_Reps value of 1 makes ChangePins add the pair
    /// Input0/Output0.
    /// </summary>
    public GeneralFIRFilter()
    {
      _reps = 1;

      List<double> coeff = new List<double> { 1.0 };
      // Coefficients after the leading 1.0 are 10000 - 800*i for i = 1..9, giving 9200, 8400, ...
      // 2800, so the array holds 10 values.
      for (int i = 1; i < 10; i++)
      {
        coeff.Add(System.Convert.ToDouble(10000 - System.Convert.ToInt32(800 * i), CultureInfo.CurrentCulture));
      }
      _moduleParameters.Add(new DortaTor.TypeDefinitions.Parameters.NumericArrayParameter() { Name = @"Coefficients", Values = coeff.ToList(), ModuleId = Uid });

      // Every property is owned by Uid, so Configure below takes the UpdateNewProperties branch
      // for this batch.
      DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args = new DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs();
      args.NewProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty { Name = @"Fixed_Point", Value = true, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
      args.NewProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty { Name = @"Bit_Width", Value = 10, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
      args.NewProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty { Name = @"Max_Value", Value = 1000, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
      args.NewProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty { Name = @"Maximum_Error", Value = 1.41, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
      args.NewProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty { Name = @"Custom_Pass_band", Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
      args.NewProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty { Name = @"Passband_Oscillation", Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
      args.NewProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty { Name = @"Stopband_Attenuation", Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
      // _reps is set before this line so the property starts with the same value the field holds.
      args.NewProperties.Add(new DortaTor.TypeDefinitions.Plugins.PluginProperty { Name = @"Number_Of_Reps", Value = _reps, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting, Description = @"Controls Pin Properties", ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 14) });

      Configure(this, args);
      return;
    }

    public override string ComputeReference
    {
      get
      {
        return @"DortaTor.Plugins.Algorithms.Filters.GeneralFIRFilter";
      }
    }

    public override EShapeCategory ShapeCategory
    {
      get
      {
        return EShapeCategory.Processing;
      }
    }

    /// <summary>
    /// Returns 0 when Number_Of_Reps has not been stored yet, which makes CalculateTF do nothing.
    /// </summary>
    public override int RepCount
    {
      get
      {
        if (!_pluginProperties.Any(t => t.Name == @"Number_Of_Reps"))
        {
          return 0;
        }

        return System.Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == @"Number_Of_Reps").Value, CultureInfo.InvariantCulture);
      }
    }

    /// <summary>
    /// For each rep whose input pin has a transfer function, it builds the output as PinTF *
    /// numerator. PinTF is the input plus a copy of itself, and numerator is PinTF plus the sum of
    /// Alow[l] * Coefficients[l]. Every output pin it sets is collected into one event, raised once
    /// at the end.
    /// </summary>
    protected override void CalculateTF()
    {
      TransferFunctionEventArgs args = new TransferFunctionEventArgs(Uid);

      ComplexArray[] Alow = null;

      for (int i = 0; i < RepCount; i++)
      {
        // The guard checks only the input index 2i. The output is written at 2i+1.
        if (_pinDefinitions.Count > (2 * i) && _pinDefinitions[2 * i].TransferFunction != null)
        {
          ComplexArray PinTF = new ComplexArray(_pinDefinitions[2 * i].TransferFunction);

          // Bit_Width sets the number of Alow terms. The default of 10 gives n = 11.
          int n = 1 + System.Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == @"Bit_Width").Value, CultureInfo.InvariantCulture);

          // Alow is built from the first input that has a transfer function. Later reps reuse it
          // while n stays the same.
          if (Alow == null)
          {
            Alow = new ComplexArray[n];

            for (int w = 0; w < n; w++)
            {
              Alow[w] = new ComplexArray(PinTF, -1.0 * w);
            }
          }

          // This branch rebuilds the terms only when the current Bit_Width gives a different count
          // from the cached array.
          if (Alow.Length != n)
          {
            Alow = new ComplexArray[n];

            for (int w = 0; w < n; w++)
            {
              Alow[w] = new ComplexArray(PinTF, -1.0 * w);
            }
          }

          // PinTF was created as a copy of the pin's function, so this adds the original onto the
          // copy and leaves the pin itself unchanged.
          PinTF = PinTF + _pinDefinitions[2 * i].TransferFunction;

          ComplexArray numerator = new ComplexArray(PinTF);

          List<double> p = ((_moduleParameters.FirstOrDefault(t => t.Name == @"Coefficients") as NumericArrayParameter).Values).ToList();

          // With the defaults, p has 10 values and Alow has 11. Min gives 10 terms, so Alow[10] is
          // not used.
          for (int l = 0; l < System.Math.Min(p.Count, Alow.Length); l++)
          {
            // The value at index l is weighted by coefficient l. Coefficients beyond the number of
            // Alow terms are not used.
            numerator = numerator + (Alow[l] * p[l]);
          }

          _pinDefinitions[(2 * i) + 1].TransferFunction = (PinTF * numerator);

          args.Pins.Add(_pinDefinitions[(2 * i) + 1]);
        }
      }

      // The event is raised even when no pin qualified, in which case args.Pins is empty.
      NotifyTransferFunctionEvent(args);
    }

    public override string Caption
    {
      get
      {
        return "Created from Plugin 'FIR_General'";
      }
    }

    public override string UiReference
    {
      get
      {
        return @"DortaTor.Plugins.Algorithms.Filters.FilterWizardEngine, DortaTor.Plugins.Algorithms.Filters, Version=0.0.0.0, Culture=neutral";
      }
    }

    public override string DefaultExpandedUiReference
    {
      get
      {
        return string.Empty;
      }
    }

    public override string Documentation
    {
      get
      {
        return @"Plugins\Algorithms\Filters\docs\FIR_Filter.html";
      }
    }

    public override string TreeHierarchy
    {
      get
      {
        return @"FIR_General";
      }
    }

    public override string Description
    {
      get
      {
        return @"This plugin performs a Finite Impulse Response filter on the source signal. The source signal is specified in the model and is reflected in the data set. The filter command can perform low pass, high pass, band pass, band reject, and notched filtering. Specific design objectives (e.g. lower bound on cutoff frequency, upper bound on cutoff frequency, the stop band frequency ripple, stopband frequency ripple size, passband frequency ripple, passband frequency ripple size, etc.) can be specified as additional parameters of the filter command.";
      }
    }

    /// <summary>
    /// A new collection is built on each read, so callers cannot change the names seen by later
    /// reads.
    /// </summary>
    public override IReadOnlyCollection<string> AlternateNames
    {
      get
      {
        return new System.Collections.ObjectModel.Collection<string>()
          {
            "FIR_Filter",
            "FIR_General",
            "FIR_LOW_PASS",
            "FIR_HIGH_PASS"
          };
      }
    }

    /// <summary>
    /// Both branches can run for the same args. ComputeAndTuneNotify is called afterwards whether
    /// or not either branch matched this plugin's Uid.
    /// </summary>
    public override void Configure(object sender, DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
    {
      base.Configure(sender, args);

      if (args.NewProperties.Any(t => t.OwnerUid == Uid))
      {
        UpdateNewProperties(args);
      }

      if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
      {
        UpdateUpdatedProperties(args);
      }

      ComputeAndTuneNotify();
    }

    /// <summary>
    /// Pins and abstracted parameters are cleared here after the base reset. The next Configure
    /// with new properties then recreates them, and ChangePins starts from zero pins.
    /// </summary>
    public override void ClearProperties()
    {
      base.ClearProperties();
      _pinDefinitions.Clear();
      _abstractedParameters.Clear();
    }

    /// <summary>
    /// Creates one typed parameter per known property name. The name is matched with Contains, so a
    /// longer name that includes one of these names takes the same branch. Module parameter ids are
    /// stamped at the end.
    /// </summary>
    private void UpdateNewProperties(DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
    {
      foreach (DortaTor.TypeDefinitions.Plugins.PluginProperty property in args.NewProperties)
      {
        // This check sits inside the loop but only adds "Maximum" once. Its value is read from the
        // plugin property of the same name, 0 while there is none.
        if (!_abstractedParameters.Any(x => x.Name == "Maximum"))
        {
          base.AddNumericParam("Maximum", true, 0.0, 0.0, System.Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name == "Maximum")?.Value, CultureInfo.CurrentCulture));
        }

        if (property.Name.Contains(@"Fixed_Point"))
        {
          // Each guard skips a name already covered by an existing parameter whose name contains
          // it, so repeating the same new property does not add a duplicate.
          if (!_abstractedParameters.Any(t => t.Name.Contains(property.Name)))
          {
            _abstractedParameters.Add(new DortaTor.TypeDefinitions.Parameters.BooleanParameter() { Name = property.Name, Value = System.Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
          }
        }
        else if (property.Name.Contains(@"Max_Value"))
        {
          if (!_abstractedParameters.Any(t => t.Name.Contains(property.Name)))
          {
            _abstractedParameters.Add(new DortaTor.TypeDefinitions.Parameters.NumericParameter() { Name = property.Name, Value = System.Convert.ToDouble(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
          }
        }
        else if (property.Name.Contains(@"Custom_Pass_band"))
        {
          if (!_abstractedParameters.Any(t => t.Name.Contains(property.Name)))
          {
            _abstractedParameters.Add(new DortaTor.TypeDefinitions.Parameters.NumericParameter() { Name = property.Name, Value = System.Convert.ToDouble(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
          }
        }
        else if (property.Name.Contains(@"Maximum_Error"))
        {
          if (!_abstractedParameters.Any(t => t.Name.Contains(property.Name)))
          {
            _abstractedParameters.Add(new DortaTor.TypeDefinitions.Parameters.NumericParameter() { Name = property.Name, Value = System.Convert.ToDouble(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
          }
        }
        else if (property.Name.Contains(@"Bit_Width"))
        {
          if (!_abstractedParameters.Any(t => t.Name.Contains(property.Name)))
          {
            // Bit_Width is stored as an Int32 here, while updates later write it back as a double.
            _abstractedParameters.Add(new DortaTor.TypeDefinitions.Parameters.NumericParameter() { Name = property.Name, Value = System.Convert.ToInt32(property.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
          }
        }
        else if (property.Name.Contains(@"Passband_Oscillation"))
        {
          if (!_abstractedParameters.Any(t => t.Name.Contains(property.Name)))
          {
            // Passband_Oscillation ignores the incoming property value and always passes the fixed
            // arguments 0.00, 3.00 and 0.0.
            AddNumericParam(property.Name, true, 0.00, 3.00, 0.0);
          }
        }
        else if (property.Name.Contains(@"Stopband_Attenuation"))
        {
          if (!_abstractedParameters.Any(t => t.Name.Contains(property.Name)))
          {
            AddNumericParam(property.Name, true, 0.0, 0.0, System.Convert.ToInt32(property.Value, CultureInfo.CurrentCulture));
          }
        }
        else if (property.Name.Contains(@"Number_Of_Reps"))
        {
          // Number_Of_Reps has no duplicate guard. Each occurrence resets _reps and recomputes and
          // announces the pin layout.
          _reps = System.Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
          DortaTor.TypeDefinitions.Events.PinChangedEventArgs p = ChangePins();
          NotifyPinChange(p);
        }
      }

      // Stamps Uid onto the module parameters once, after the whole batch.
      ApplyModAndMTune();
    }

    /// <summary>
    /// Copies each updated value into the stored plugin property and then into the matching
    /// abstracted parameter. Single requires exactly one parameter with that exact name, so a
    /// property must have gone through UpdateNewProperties first. Otherwise Single throws, and a
    /// parameter of another type makes the as-cast null.
    /// </summary>
    private void UpdateUpdatedProperties(DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
    {
      foreach (DortaTor.TypeDefinitions.Plugins.PluginProperty property in args.UpdatedProperties)
      {
        if (_pluginProperties.Any(t => t.Name == property.Name))
        {
          // Stored properties are updated before the branches below. That way RepCount already
          // sees a new Number_Of_Reps when ChangePins and a later CalculateTF run.
          _pluginProperties.SingleOrDefault(t => t.Name == property.Name).Value = property.Value;
        }

        if (property.Name.Contains(@"Fixed_Point"))
        {
          (_abstractedParameters.Single(t => t.Name == property.Name) as DortaTor.TypeDefinitions.Parameters.BooleanParameter).Value = System.Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
          (_abstractedParameters.Single(t => t.Name == property.Name) as DortaTor.TypeDefinitions.Parameters.BooleanParameter).ModuleId = Uid;
        }
        else if (property.Name.Contains(@"Max_Value"))
        {
          (_abstractedParameters.Single(t => t.Name == property.Name) as DortaTor.TypeDefinitions.Parameters.NumericParameter).Value = System.Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
          (_abstractedParameters.Single(t => t.Name == property.Name) as DortaTor.TypeDefinitions.Parameters.NumericParameter).ModuleId = Uid;
        }
        else if (property.Name == @"Maximum")
        {
          (_abstractedParameters.Single(t => t.Name == property.Name) as DortaTor.TypeDefinitions.Parameters.NumericParameter).Value = System.Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
          (_abstractedParameters.Single(t => t.Name == property.Name) as DortaTor.TypeDefinitions.Parameters.NumericParameter).ModuleId = Uid;
        }
        else if (property.Name.Contains(@"Bit_Width"))
        {
          (_abstractedParameters.Single(t => t.Name == property.Name) as DortaTor.TypeDefinitions.Parameters.NumericParameter).Value = System.Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
          (_abstractedParameters.Single(t => t.Name == property.Name) as DortaTor.TypeDefinitions.Parameters.NumericParameter).ModuleId = Uid;
        }
        else if (property.Name.Contains(@"Maximum_Error"))
        {
          (_abstractedParameters.Single(t => t.Name == property.Name) as DortaTor.TypeDefinitions.Parameters.NumericParameter).Value = System.Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
          (_abstractedParameters.Single(t => t.Name == property.Name) as DortaTor.TypeDefinitions.Parameters.NumericParameter).ModuleId = Uid;
        }
        else if (property.Name.Contains(@"Passband_Oscillation"))
        {
          (_abstractedParameters.Single(t => t.Name == property.Name) as DortaTor.TypeDefinitions.Parameters.NumericParameter).Value = System.Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
          (_abstractedParameters.Single(t => t.Name == property.Name) as DortaTor.TypeDefinitions.Parameters.NumericParameter).ModuleId = Uid;
        }
        else if (property.Name.Contains(@"Custom_Pass_band"))
        {
          (_abstractedParameters.Single(t => t.Name == property.Name) as DortaTor.TypeDefinitions.Parameters.NumericParameter).Value = System.Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
          (_abstractedParameters.Single(t => t.Name == property.Name) as DortaTor.TypeDefinitions.Parameters.NumericParameter).ModuleId = Uid;
        }
        else if (property.Name.Contains(@"Number_Of_Reps"))
        {
          // Uses the same pin rebuild as a new Number_Of_Reps: the field changes, then ChangePins
          // and NotifyPinChange run in that order.
          _reps = System.Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
          DortaTor.TypeDefinitions.Events.PinChangedEventArgs p = ChangePins();
          NotifyPinChange(p);
        }
        else if (property.Name.Contains(@"Stopband_Attenuation"))
        {
          (_abstractedParameters.Single(t => t.Name == property.Name) as DortaTor.TypeDefinitions.Parameters.NumericParameter).Value = System.Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
          (_abstractedParameters.Single(t => t.Name == property.Name) as DortaTor.TypeDefinitions.Parameters.NumericParameter).ModuleId = Uid;
        }
      }

      ApplyModAndMTune();
    }

    /// <summary>
    /// Lays out existing pins for _reps reps, adds missing pairs and deletes extras. Target pins go
    /// on the left edge (x = 0.0) and source pins on the right (x = 1.0). It applies the change to
    /// the base before returning it, so the caller only has to notify.
    /// </summary>
    private DortaTor.TypeDefinitions.Events.PinChangedEventArgs ChangePins()
    {
      DortaTor.TypeDefinitions.Events.PinChangedEventArgs pinChange = new DortaTor.TypeDefinitions.Events.PinChangedEventArgs();
      int target = 0;
      int source = 0;

      // Any pin that is not a target is counted as a source, whatever its IsSource flag says.
      foreach (DortaTor.TypeDefinitions.Plugins.PinDefinition pinDefinition in _pinDefinitions)
      {
        if (pinDefinition.IsTarget)
        {
          target++;
        }
        else
        {
          source++;
        }
      }

      // Pins are spaced evenly between the edges. For _reps = 3 the step is 0.25, giving heights
      // 0.25, 0.5 and 0.75.
      double targetIncrement = 1.0 / (_reps + 1);
      double sourceIncrement = 1.0 / (_reps + 1);
      int pos = -1;
      // Only the first min(_reps, target) targets, in list order, are repositioned. The min
      // ensures the search below always finds another target pin.
      for (int i = 0; i < System.Math.Min(_reps, target); i++)
      {
        for (int j = pos + 1; j < _pinDefinitions.Count; j++)
        {
          if (_pinDefinitions[j].IsTarget)
          {
            pos = j;
            break;
          }
        }

        _pinDefinitions[pos].RelativePosition = new DortaTor.TypeDefinitions.Position(0.0, (i + 1) * targetIncrement);
        pinChange.UpdatedPins.Add(_pinDefinitions[pos]);
      }

      pos = -1;
      for (int i = 0; i < System.Math.Min(_reps, source); i++)
      {
        for (int j = pos + 1; j < _pinDefinitions.Count; j++)
        {
          if (!_pinDefinitions[j].IsTarget)
          {
            pos = j;
            break;
          }
        }

        _pinDefinitions[pos].RelativePosition = new DortaTor.TypeDefinitions.Position(1.0, (i + 1) * sourceIncrement);
        pinChange.UpdatedPins.Add(_pinDefinitions[pos]);
      }

      // New pins are added only when the target and source counts match. For one existing pair and
      // _reps = 3, it adds Input1/Output1 and Input2/Output2, each pair target first.
      if (target == source)
      {
        for (int i = target; i < _reps; i++)
        {
          pinChange.NewPins.Add(new DortaTor.TypeDefinitions.Plugins.PinDefinition() { Name = "Input" + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new DortaTor.TypeDefinitions.Position(0.0, (i + 1) * targetIncrement), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
          pinChange.NewPins.Add(new DortaTor.TypeDefinitions.Plugins.PinDefinition() { Name = "Output" + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new DortaTor.TypeDefinitions.Position(1.0, (i + 1) * sourceIncrement), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
        }
      }

      // Extras are removed from the end of the list. With 3 targets and _reps = 1, the last two
      // target pins are marked for deletion.
      pos = _pinDefinitions.Count;
      for (; target > _reps; target--)
      {
        for (int l = pos - 1; l >= 0; l--)
        {
          if (_pinDefinitions[l].IsTarget)
          {
            pos = l;
            break;
          }
        }

        pinChange.DeletedPins.Add(_pinDefinitions[pos]);
      }

      pos = _pinDefinitions.Count;
      for (; source > _reps; source--)
      {
        for (int l = pos - 1; l >= 0; l--)
        {
          if (!_pinDefinitions[l].IsTarget)
          {
            pos = l;
            break;
          }
        }

        pinChange.DeletedPins.Add(_pinDefinitions[pos]);
      }

      // Applies the additions, moves and deletions here, before the caller raises NotifyPinChange
      // with the same args.
      base.Configure(this, pinChange);

      return pinChange;
    }

    /// <summary>
    /// Sets ModuleId on every module parameter to this plugin's Uid, which includes the
    /// Coefficients array added in the constructor.
    /// </summary>
    private void ApplyModAndMTune()
    {
      foreach (DortaTor.TypeDefinitions.Parameters.IParameter parameters in _moduleParameters)
      {
        parameters.ModuleId = Uid;
      }
    }
  }
}
