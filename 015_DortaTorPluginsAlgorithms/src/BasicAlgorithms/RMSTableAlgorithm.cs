/*
 * Defines an audio-processing plugin block with one analog input pin and one output pin. It turns
 * user-set plugin properties into two parameter lists: abstracted parameters for the user
 * interface, and module parameters placed at fixed offsets. The constructor registers the pins,
 * then sends the default property values through Configure, which builds parameters from new
 * properties and updates them from changed ones. Every Configure call ends by raising a compute
 * event with both lists and then a tune event with the module parameters. The module layout puts
 * Level at 0, the fixed log coefficients from 1, CoeffSize and Index right after them, and the
 * value table last.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
  /// <summary>
  /// Abstract, so only subclasses are instantiated; they inherit the pins, defaults and parameter
  /// layout set up here.
  /// </summary>
  [ModuleId("A07003")]
  public abstract class RMSTableAlgorithm : BaseAlgorithm
  {
      // Names this block reads (missing from the file).
      private const string CoeffSize = "CoeffSize";
      private const string Coefficients = "Coefficients";
      private const string Expression = "Expression";
      private const string Factor = "Factor";
      private const string Index = "Index";
      private const string InitialTime = "InitialTime";
      private const string Level = "Level";
      private const string LookbackPeriod = "LookbackPeriod";
      private const string OvFlowTime = "OvFlowTime";
      private const string UpdatePeriod = "UpdatePeriod";
      private const string ValuesTablesName = "ValuesTablesName";

    #region Properties

    /// <summary>
    /// Sent with both parameter lists in each compute event, to name which computation receives
    /// them.
    /// </summary>
    public override string ComputeReference
    {
      get { return "rmsTableAlgorithm"; }
    }

    public override EShapeCategory ShapeCategory
    {
      get { return EShapeCategory.Processing; }
    }

    public override string Caption
    {
      get { return "RMS Log Table"; }
    }

    public override string Documentation
    {
      get { return "Help/rmstablealgorithm.html"; }
    }

    public override string UiReference
    {
      get { return "Plugins/BasicAlgorithms/Source/uis/rmstablealgorithm_ui"; }
    }

    public override string DefaultExpandedUiReference
    {
      get { return string.Empty; }
    }

    public override string TreeHierarchy
    {
      get { return("Modular\\Algorithms"); }
    }

    public override string Description
    {
      get { return("An RMS Estimation Algorithm using Log Estimator"); }
    }

    #endregion

    /// <summary>
    /// Five fixed coefficients sent as the Coefficients module parameter. Their count also sets the
    /// offsets of CoeffSize (5 + 1 = 6), Index (5 + 2 = 7) and the table (5 + 3 = 8), so changing
    /// the count shifts all three.
    /// </summary>
    protected double[] Logcoeffs;

    /// <summary>
    /// Length of the default value table: the constructor fills it with 33 zeros.
    /// </summary>
    protected static int TableSize
    {
      get { return 33; }
    }

    protected RMSTableAlgorithm()
    {
      // Must be set before any Configure call, since parameter building reads both its values and
      // its length.
      Logcoeffs = new double[]{ 0.86858896, 1.0857362, 1.4476482666666666, 2.1714724, 4.3429448};
      // Pins are registered first, through the pin overload of Configure; the property defaults
      // follow.
      PinChangedEventArgs pinArgs = new PinChangedEventArgs();
      pinArgs.NewPins.Add(new PinDefinition
      {
        Name         = "input",
        PinType      = EPinType.Analog,
        DataType     = EDataType.Control,
        ChannelName  = PluginHelper.RegisterName(new AudioChannel()),
        IsTarget     = true,
        IsSource     = false,
        IsEnabled    = true,
        RelativePosition = new Position(0.0, 0.5),
        type         = typeof(IChannel)
      });
      pinArgs.NewPins.Add(new PinDefinition
      {
        Name         = "output",
        PinType      = EPinType.Analog,
        DataType     = EDataType.Control,
        ChannelName  = PluginHelper.RegisterName(new AudioChannel()),
        IsTarget     = false,
        IsSource     = true,
        IsEnabled    = true,
        RelativePosition = new Position(1.0, 0.5),
        type         = typeof(IChannel) 
      });
      Configure(this, pinArgs);

      // All defaults below go through the property overload of Configure in one batch, and that
      // batch is what first creates the parameters.
      PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
      // default values
      args.NewProperties.Add(
        new PluginProperty
          {
            Name = Level,
            Value = 70,
            PropertyUsage = EPropertyUsage.UserSetting,
            PropertyType = EPluginPropertyType.PluginSpecific
          });
      args.NewProperties.Add(
        new PluginProperty
          {
            Name = Factor,
            Value = 10000,
            PropertyUsage = EPropertyUsage.UserSetting,
            PropertyType = EPluginPropertyType.PluginSpecific
          });
      args.NewProperties.Add(
        new PluginProperty
          {
            Name = Expression,
            Value = 10,
            PropertyUsage = EPropertyUsage.UserSetting,
            PropertyType = EPluginPropertyType.PluginSpecific
          });
      args.NewProperties.Add(
        new PluginProperty
        {
          Name = Index,
          Value = 0,
          PropertyUsage = EPropertyUsage.UserSetting,
          PropertyType = EPluginPropertyType.PluginSpecific
        });
      args.NewProperties.Add(
        new PluginProperty
          {
            Name = OvFlowTime,
            Value = 2000,
            PropertyUsage = EPropertyUsage.UserSetting,
            PropertyType = EPluginPropertyType.PluginSpecific
          });
      args.NewProperties.Add(
        new PluginProperty
          {
            Name = InitialTime,
            Value = 0,
            PropertyUsage = EPropertyUsage.UserSetting,
            PropertyType = EPluginPropertyType.PluginSpecific
          });
      args.NewProperties.Add(
        new PluginProperty
          {
            Name = CoeffSize,
            Value = 4,
            PropertyUsage = EPropertyUsage.UserSetting,
            PropertyType = EPluginPropertyType.PluginSpecific
          });
      args.NewProperties.Add(
        new PluginProperty
          {
            Name = LookbackPeriod,
            Value = 10000,
            PropertyUsage = EPropertyUsage.UserSetting,
            PropertyType = EPluginPropertyType.PluginSpecific
          });
      args.NewProperties.Add(
        new PluginProperty
          {
            Name = UpdatePeriod,
            Value = 0,
            PropertyUsage = EPropertyUsage.UserSetting,
            PropertyType = EPluginPropertyType.PluginSpecific
          });
      // Default table of 33 entries, each the integer 0 converted to the double 0.0. It is held as
      // a List<double>, the type the parameter code casts to.
      args.NewProperties.Add(
        new PluginProperty 
          { 
            Name = ValuesTablesName, 
            Value = Enumerable.Range(0, TableSize).Select(_ => Convert.ToDouble(0, CultureInfo.CurrentCulture)).ToList(), 
            PropertyUsage = EPropertyUsage.UserSetting, 
            PropertyType = EPluginPropertyType.PluginSpecific,
          });

      // Goes through the override below, so the plugin is computed and tuned once with its
      // defaults.
      Configure(this, args);
    }

    public override void Configure(object sender, PluginPropertyChangedEventArgs args)
    {
      base.Configure(sender, args);

      // Parameters are added only when a new property belongs to this plugin's Uid, and updated
      // only when a changed property does; one call can do both.
      if (args.NewProperties.Any(p => p.OwnerUid == Uid))
        AddNewRMSTableAlgorithmParameters(args);
      if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
        UpdateRMSTableAlgorithmParameters(args);

      // compute so it is reflected in the user interface the first time that the plugin is created
      NotifyComputeAndTune();
    }

    public override void ClearProperties()
    {
      base.ClearProperties();

      // Both parameter lists are emptied too, so the next batch of new properties rebuilds them.
      // Without this, the existence checks for Coefficients and the value parameter would skip
      // them and old entries would stay.
      _abstractedParameters.Clear();
      _moduleParameters.Clear();
    }

    /// <summary>
    /// Builds parameters for a batch of new properties. Coefficients and the value parameter are
    /// added at most once, then each recognised property adds its own entries. Names are matched
    /// case-insensitively, and unrecognised properties are ignored.
    /// </summary>
    private void AddNewRMSTableAlgorithmParameters(PluginPropertyChangedEventArgs args)
    {
      // add internal non-tuneable coeff parameters
      if (!_moduleParameters.Any(x=>x.Name == Coefficients))
        _moduleParameters.Add(new NumericArrayParameter
          {
            Name = Coefficients,
            Values = Logcoeffs,
            ModuleId = Uid,
            Offset = 1,
          });

      // The value parameter takes both its name and its value from the first plugin property whose
      // name contains "value".
      if (!_abstractedParameters.Any(x => x.Name == "value"))
        _abstractedParameters.Add(new NumericParameter
          {
            Name       = _pluginProperties.FirstOrDefault(x => x.Name.Contains("value")).Name,
            Value      = Convert.ToDouble(_pluginProperties.FirstOrDefault(x => x.Name.Contains("value")).Value, CultureInfo.CurrentCulture),
            ModuleId   = Uid,
          });

      // Mono properties each get one abstracted and one module parameter. Level sits at offset 0,
      // and CoeffSize and Index follow the coefficients block.
      foreach (PluginProperty p in args.NewProperties)
      {
        // handle mono properties
        if (p.Name.Equals(Level, StringComparison.InvariantCultureIgnoreCase))
        {
          RMSTableAlgorithmNewMonoParameter(args, p, 0);
        }
        else if (p.Name.Equals(CoeffSize, StringComparison.InvariantCultureIgnoreCase))
        {
          RMSTableAlgorithmNewMonoParameter(args, p, (uint) (Logcoeffs.Length + 1));
        }
        else if (p.Name.Equals(Index, StringComparison.InvariantCultureIgnoreCase))
        {
          RMSTableAlgorithmNewMonoParameter(args, p, (uint) (Logcoeffs.Length + 2));
        }
        else if (p.Name.Equals(ValuesTablesName, StringComparison.InvariantCultureIgnoreCase))
        {
          // A value that is not a List<double>, or an empty list, adds no table parameter.
          List<double> table = p.Value as List<double>;
          //add the table inputs
          if (table != null && table.Count > 0)
          {
            double[] tableArray = new double[table.Count];
            for (int i = 0; i < table.Count; i++)
            {
                tableArray[i] = Convert.ToDouble(table[i], CultureInfo.CurrentCulture);
            }
            
            // Each parameter gets its own list built from the copied array, so changing one's
            // values leaves the other's alone. Only the module copy has an offset, which is 8 with
            // five coefficients.
            var abstractParam  = new NumericArrayParameter
            {
              Name = p.Name,
              Values = tableArray.ToList(),
              ModuleId = Uid,
            };
            var moduleParamTable = new NumericArrayParameter
            {
              Name = p.Name,
              Values = tableArray.ToList(),
              ModuleId = Uid,
              Offset = (uint) (Logcoeffs.Length + 3)
            };
            _abstractedParameters.Add(abstractParam);
            _moduleParameters.Add(moduleParamTable);
          }
        }
      }
    }

    /// <summary>
    /// Adds one property's abstracted form, with limits, and its module form, with an offset. The
    /// limits come from companion entries in the same batch named after the property plus "_min"
    /// and "_max", such as "Level_min" and "Level_max" for Level.
    /// </summary>
    private void RMSTableAlgorithmNewMonoParameter(PluginPropertyChangedEventArgs args, PluginProperty p, uint offset)
    {
      PluginProperty value = p;
      _abstractedParameters.Add(new NumericParameter
      {
        Name = value.Name,
        Value = Convert.ToDouble(value.Value, CultureInfo.CurrentCulture),
        MinValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == value.Name + "_min").Value,
          CultureInfo.CurrentCulture),
        MaxValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == value.Name + "_max").Value,
          CultureInfo.CurrentCulture),
        ModuleId = Uid
      });

      var moduleParameter = new NumericParameter
      {
        Name = value.Name,
        Value = Convert.ToDouble(value.Value, CultureInfo.CurrentCulture),
        ModuleId = Uid,
        Offset = offset
      };
      // Only Index is sent as a 32-bit integer; the other mono parameters keep the default format.
      if (value.Name == Index)
      {
        moduleParameter.DataFormat = EDataFormat.Integer32;
      }
      _moduleParameters.Add(moduleParameter);
    }

    /// <summary>
    /// Applies changed properties to parameters that already exist. Single needs exactly one
    /// parameter with that name in each list, so it throws on an update that arrives before the
    /// matching add, or on a duplicate.
    /// </summary>
    private void UpdateRMSTableAlgorithmParameters(PluginPropertyChangedEventArgs args)
    {
      foreach (PluginProperty p in args.UpdatedProperties)
      {
        // For these three, the new value goes to the abstracted parameter, while the module
        // parameter only has its ModuleId refreshed.
        if(p.Name.Equals(Level, StringComparison.InvariantCultureIgnoreCase) ||
           p.Name.Equals(Index, StringComparison.InvariantCultureIgnoreCase) ||
           p.Name.Equals(CoeffSize, StringComparison.InvariantCultureIgnoreCase))
        {
          ((NumericParameter)_abstractedParameters.Single(t => t.Name == p.Name)).Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture);
          ((NumericParameter)_abstractedParameters.Single(t => t.Name == p.Name)).ModuleId = Uid;
          ((NumericParameter)_moduleParameters.Single(t => t.Name == p.Name)).ModuleId = Uid;
        }
        else
        if (p.Name.Contains(ValuesTablesName))
        {
          // The name test above is a substring match, but the lookups below need an exact name. A
          // value that is not a List<double> sets Values to null.
          IList<double> tableData = p.Value as List<double>;
          ((NumericArrayParameter)_abstractedParameters.Single(t => t.Name == p.Name)).Values = tableData;
          ((NumericArrayParameter)_abstractedParameters.Single(t => t.Name == p.Name)).ModuleId = Uid;
          ((NumericArrayParameter)_moduleParameters.Single(t => t.Name == p.Name)).ModuleId = Uid;
        }
      }
    }

    /// <summary>
    /// Runs after every Configure call, even one that changed no parameters, and always raises
    /// compute before tune.
    /// </summary>
    private void NotifyComputeAndTune()
    {
      ComputeEventArgs computeArgs = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
      NotifyComputeEvent(computeArgs);
      NotifyTuneEvent(_moduleParameters);
    }
  }
}
