using System;
using System.Linq;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Collections.Generic;

// Plugins
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Data;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
  public abstract class ControlParse : BaseAlgorithm
  {
    // Number of outputs / routing elements
    private int _count;
    public ControlParse()
    {
      PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
      // Configuring here runs the add path, which creates the pins and count_routingelem_0 for the
      // default single output.
      args.NewProperties.Add(new PluginProperty { Name = "number_outputs", Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
      args.NewProperties.Add(new PluginProperty { Name = "routing", Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
      Configure(this, args);
    }
    public override string ComputeReference => "FrameDelay.ComputeMemoryLayout";

    // The shape schematic anchor
    public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

    // general props
    //Return specific integer no of reps
    public override int RepCount => _pluginProperties.Any(t => t.Name == "number_outputs") ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "number_outputs").Value, CultureInfo.InvariantCulture) : 0;
    public override string Caption => "Router";
    public override string UiReference => "ControlParse";
    public override string DefaultExpandedUiReference { get { return string.Empty; } }
    public override string Documentation => "BasicAlgorithms/Resources/Documentation/Parse.xhtml";

    public override string TreeHierarchy => "Sigma Studio\\No-Opsys\\Basic Algorithms"; // Must be populated to organize the SIGMA STUDIO placement and sorting of your algorithm.
    public override string Description => "This module allows you to create a custom list of controls (numerical parameters) which can be routed in multiple ways.";  // Must be populated to describe the purpose of your algorithm. Short in nature. Populate the Documentation string for detailed descriptions.

    // property events - check the properties assembly for object onwership Sigma Studio Owned vs. module.
    public override void Configure(object sender, PluginPropertyChangedEventArgs args)
    {
      base.Configure(sender, args);
      //if any property assigned to this object changed 
      if (args.NewProperties.Any(t => t.OwnerUid == Uid))
      {
        // PropertiesAdded must run first: it sets _count and the pins from number_outputs.
        // PinAdded then creates the missing routing elements, and its own Configure call re-enters
        // PropertiesAdded, which registers their parameters against the new _count.
        PropertiesAdded(args); //take action
        PinAdded(args);
      }
      //if any property assigned to this object updated 
      if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
      {
        PropertiesUpdated(args); //take action
      }
      //if any property assigned to this object deleted 
      if (args.DeletedProperties.Any(t => t.OwnerUid == Uid))
      {
        PropertiesRemoved(args); //take action
      }
      ComputeAndTuneNotify();
    }

    /// <summary>
    /// Clears the Abstracted and Schematic Parameters and clears the properties. USED When a control is dropped onto the canvas from the IC base tree
    /// </summary>
    public override void ClearProperties()
    {
      base.ClearProperties();
      // Both parameter lists are emptied so that the properties added on drop rebuild them without
      // leftovers.
      _abstractedParameters.Clear();
      _moduleParameters.Clear();

    }

    #region Logic
    // Called when properties have been added - Note: When a control is drag/drop from the IC base tree all properties are add -> this is a good place to assign default parameters.
    private void PropertiesAdded(PluginPropertyChangedEventArgs i)
    {
      // example of where a default property may be created.
      foreach (PluginProperty p in i.NewProperties)
      {
        for (int n = 0; n < _count; n++)
        {
          string pname = "count_routingelem_" + n.ToString(CultureInfo.CurrentCulture);

          if (p.Name.Equals(pname, StringComparison.CurrentCultureIgnoreCase))
          {
            // add the parameter to the abstracted parameters list (Non-IC Saved)
            _abstractedParameters.Add(new NumericParameter { Name = p.Name, Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
            // add the parameter to the DSP parameters list (IC Saved parameter)
            _moduleParameters.Add(new NumericParameter { Name = p.Name, Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid, Offset = Convert.ToUInt32(n), Mode = EPackageMode.MemWrite, Group = "ROUTING_" + n.ToString(CultureInfo.CurrentCulture), DataFormat = EDataFormat.TargetDefined });
          }
        }
        if (p.Name.Equals("number_outputs", StringComparison.CurrentCultureIgnoreCase))
        {
          _pluginProperties.Single(t => t.Name == "number_outputs").Description = "This will change the output pins of the module and the number of routing elements";
          // The output count can only be picked from 1 to 20.
          _pluginProperties.Single(t => t.Name == "number_outputs").ItemSource = GenerateUIntCollection(1, 20);
          _count = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
          _abstractedParameters.Add(new NumericParameter { Name = p.Name, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
          PinChangedEventArgs args = RecalculatePinPosition();
          NotifyPinChange(args);
        }
      }


    }
    // Called when properties have been updated
    private void PropertiesUpdated(PluginPropertyChangedEventArgs i)
    {
      string pname;
      // min keeps the previous output count. If this batch does not change number_outputs, min
      // equals _count and no elements are added or removed.
      var min = _count;
      // update backing store
      foreach (PluginProperty s in i.UpdatedProperties)
      {
        if (_pluginProperties.Any(t => t.Name == s.Name))
        {
          _pluginProperties.SingleOrDefault(t => t.Name == s.Name).Value = s.Value;
        }

        if (s.Name.Equals("number_outputs", StringComparison.CurrentCultureIgnoreCase))
        {
          (_abstractedParameters.Single(t => t.Name == s.Name) as NumericParameter).Value = Convert.ToInt32(s.Value, CultureInfo.CurrentCulture);
          (_abstractedParameters.SingleOrDefault(t => t.Name == s.Name) as NumericParameter).ModuleId = Uid;
          min = _count;
          // _count must change before the pins are recalculated and before the element add/remove
          // step below, because both read it.
          _count = Convert.ToInt32(s.Value, CultureInfo.CurrentCulture);
          PinChangedEventArgs args = RecalculatePinPosition();
          NotifyPinChange(args);
          PluginPropertyChangedEventArgs argspp = new PluginPropertyChangedEventArgs();
          // This echo of number_outputs back to the host is not recorded as a separate undo step.
          argspp.IsUndoRequired = false;
          argspp.UpdatedProperties.Add(s);
          NotifyPropertyChanged(argspp);
        }

      }
      // update backing store
      foreach (PluginProperty s in i.UpdatedProperties)
      {
        // Only indices below the current count are matched, so an update for an element at or
        // above the new count changes nothing.
        for (int n = 0; n < _count; n++)
        {
          pname = "count_routingelem_" + n.ToString(CultureInfo.CurrentCulture);
          if (s.Name.Equals(pname, StringComparison.CurrentCultureIgnoreCase))
          {
            // update the parameter in the abstracted parameters list (Non-IC Saved)
            (_abstractedParameters.SingleOrDefault(t => t.Name == s.Name) as NumericParameter).Value = Convert.ToDouble(s.Value, CultureInfo.CurrentCulture);
            // update the parameter in the DSP parameters list (IC Saved parameter)
            (_moduleParameters.SingleOrDefault(t => t.Name == s.Name) as NumericParameter).Value = Convert.ToDouble(s.Value, CultureInfo.CurrentCulture);
            (_abstractedParameters.SingleOrDefault(t => t.Name == s.Name) as NumericParameter).ModuleId = Uid;
            (_moduleParameters.SingleOrDefault(t => t.Name == s.Name) as NumericParameter).ModuleId = Uid;
          }
        }
      }

      // Update Plugin Properties
      if (_count > min)
      {
        PluginPropertyChangedEventArgs pp = new PluginPropertyChangedEventArgs();
        // Creates the elements for the new indices only. For example, going from 2 to 5 outputs
        // adds count_routingelem_2, _3 and _4 with value 1.
        for (int n = min; n < _count; n++)
        {
          pname = "count_routingelem_" + n.ToString(CultureInfo.CurrentCulture);
          pp.NewProperties.Add(new PluginProperty { Name = pname, Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel });
        }
        // Re-entering Configure with NewProperties makes PropertiesAdded register parameters for
        // the new elements. That works only because _count already holds the new value, so indices
        // from min up to _count pass its n < _count check.
        Configure(this, pp);
        NotifyPropertyChanged(pp);
      }
      else if (_count < min)
      {
        PluginPropertyChangedEventArgs pp = new PluginPropertyChangedEventArgs();
        // Removes the surplus indices. For example, going from 5 to 2 outputs deletes
        // count_routingelem_2, _3 and _4, and PropertiesRemoved then drops their parameters.
        for (int n = _count; n < min; n++)
        {
          pname = "count_routingelem_" + n.ToString(CultureInfo.CurrentCulture);
          pp.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == pname));
        }
        Configure(this, pp);
        NotifyPropertyChanged(pp);
      }
    }

    // Called when properties have been removed
    private void PropertiesRemoved(PluginPropertyChangedEventArgs i)
    {
      // Update Backing Store
      foreach (var p in i.DeletedProperties)
      {
        if (p.Name.StartsWith("count_routingelem_", StringComparison.CurrentCultureIgnoreCase))
        {
          // The parameter may be absent if it was never registered, so it is removed only when
          // found.
          var rem = _abstractedParameters.SingleOrDefault(t => t.Name == p.Name);
          if (rem != null)
          {
            _abstractedParameters.Remove(rem);
          }
        }
      }
      foreach (var p in i.DeletedProperties)
      {
        if (p.Name.StartsWith("count_routingelem_", StringComparison.CurrentCultureIgnoreCase))
        {
          var remc = _moduleParameters.SingleOrDefault(t => t.Name == p.Name);
          if (remc != null)
          {
            _moduleParameters.Remove(remc);
          }
        }
      }

    }

    // Recalculates the pin positions and adds or removes output pins
    private PinChangedEventArgs RecalculatePinPosition()
    {
      PinChangedEventArgs result = new PinChangedEventArgs();
      int no_pintargets = 0;
      int no_pinsources = 0;
      foreach (PinDefinition p in _pinDefinitions)
      {
        if (p.IsTarget)
          no_pintargets++;
        else
          no_pinsources++;
      }
      // The outputs are spread evenly down the right edge with no pin on either end. For example,
      // 3 outputs gives 1/4, and the pins sit at 0.25, 0.5 and 0.75.
      double sourceincr = 1.0 / (_count + 1.0);

      int index = -1;
      for (int i = 0; i < Math.Min(_count, no_pintargets); i++)
      {
        for (int j = index + 1; j < _pinDefinitions.Count; j++)
        {
          if (_pinDefinitions[j].IsTarget)
          {
            index = j;
            break;
          }
        }
        // Every input stays at the vertical middle of the left edge.
        _pinDefinitions[index].RelativePosition = new Position(0, 0.5);
        result.UpdatedPins.Add(_pinDefinitions[index]);
      }

      index = -1;
      // Existing output pins are moved in list order to match the new spacing. At most _count of
      // them are moved; the rest are removed below.
      for (int i = 0; i < Math.Min(_count, no_pinsources); i++)
      {
        for (int j = index + 1; j < _pinDefinitions.Count; j++)
        {
          if (!_pinDefinitions[j].IsTarget)
          {
            index = j;
            break;
          }
        }
        _pinDefinitions[index].RelativePosition = new Position(1, ((i + 1) * sourceincr));
        result.UpdatedPins.Add(_pinDefinitions[index]);
      }

      // Pins are added only for indices not already present. The single control input is created
      // together with the first output, so a module always gains its input when output 0 appears.
      for (int i = no_pinsources; i < _count; i++)
      {
        // Add 1 output and one input pin at index 0
        if (i == 0)
        {
          result.NewPins.Add(new PinDefinition { Name = "control_input", PinType = EPinType.Audio, DataType = EDataType.Audio, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.5), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
          result.NewPins.Add(new PinDefinition { Name = "C_Out" + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Audio, DataType = EDataType.Audio, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, ((i + 1) * sourceincr)), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
        }
        else
        {
          result.NewPins.Add(new PinDefinition { Name = "C_Out" + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Audio, DataType = EDataType.Audio, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, ((i + 1) * sourceincr)), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
        }
      }

      index = _pinDefinitions.Count;
      // Surplus outputs are taken from the end of the pin list, scanning backwards, one per step
      // until the number of sources equals _count.
      for (int i = no_pinsources; i > _count; i--)
      {
        for (int j = index - 1; j >= 0; j--)
        {
          if (!_pinDefinitions[j].IsTarget)
          {
            index = j;
            break;
          }
        }
        result.DeletedPins.Add(_pinDefinitions[index]);
      }

      // The pin changes are applied to this module before the same arguments are returned for the
      // caller to notify.
      Configure(this, result);
      return result;
    }

    //Called when properties are added via copy and paste
    private void PinAdded(PluginPropertyChangedEventArgs i)
    {
      PluginPropertyChangedEventArgs pp = new PluginPropertyChangedEventArgs();
      // example of where a default property may be created.
      foreach (PluginProperty p in i.NewProperties)
      {
        if (p.Name.Equals("number_outputs", StringComparison.CurrentCultureIgnoreCase))
        {
          _count = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
          for (int n = 0; n < _count; n++)
          {
            string pname = "count_routingelem_" + n.ToString(CultureInfo.CurrentCulture);
            // Only missing elements are created, so pasting a module whose elements already exist
            // does not duplicate them.
            if (!PluginProperties.Any(t => t.Name == pname))
            {
              pp.NewProperties.Add(new PluginProperty { Name = pname, Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            }
          }
          Configure(this, pp);
          NotifyPropertyChanged(pp);
        }
        // A pasted element whose numeric suffix is outside the current count is discarded. For
        // example, with 2 outputs, count_routingelem_5 gives 5 > 1 and is deleted.
        if (p.Name.StartsWith("count_routingelem_", StringComparison.CurrentCultureIgnoreCase) && Convert.ToInt32(Regex.Match(p.Name, @"\d+").Value, CultureInfo.CurrentCulture) > (_count - 1))
        {
          pp.DeletedProperties.Add(p);
        }
        if (pp.DeletedProperties.Any())
        {
          Configure(this, pp);
          NotifyPropertyChanged(pp);
        }
      }

    }
    #endregion
  }
}
