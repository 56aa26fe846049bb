/*
 * Bridges a multi-channel multi-tap delay view and the host's plugin properties in both
 * directions. Configure pushes host values that carry this block's Uid into the view model, with
 * the change handler detached so those writes are not reported back. ViewModel_PropertyChanged
 * handles notifications whose sender is the view model, an InputChannel or an OutputChannel. It
 * finds the matching stored plugin property by a name built from the sender's kind, its channel
 * index and the selected set. It then raises a one-entry update event through
 * NotifyPropertyChanged.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.MultiChannelMultiTapDelay;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
  /// <summary>
  /// UI for Multi Channel Multi Tap Delay
  /// </summary>
  public sealed class MultiChannelDelay_UI : BaseSigmaStudioControl
  {
    /// <summary>
    /// The view is created once, and GetView returns this same instance whatever theme is asked
    /// for.
    /// </summary>
    readonly MultiChannelMultiTapDelay _UI;
    string _uid;

    /// <summary>
    /// Initializes a new instance of the <see cref="MultiChannelDelay_UI"/> class.
    /// </summary>
    public MultiChannelDelay_UI()
    {
      _UI = new MultiChannelMultiTapDelay();
      // The handler stays attached for the life of the control except while Configure is writing
      // host values.
      _UI.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
    }

    /// <summary>
    /// Gets or sets the UID.
    /// </summary>
    public override string Uid { 
      get { return _uid; }
      set { _uid = value; }
    }

    /// <summary>
    /// Gets the view.
    /// </summary>
    /// <param name="theme">The theme.</param>
    /// <returns>UI.</returns>
    public override object GetView(string theme)
    {
      return _UI;
    }

    /// <summary>
    /// Gets the name.
    /// </summary>
    /// <value>Name.</value>
    public override string Name
    {
      get { return "Multi Channel Multi Tap Delay"; }
    }

    /// <summary>
    /// Gets the version number.
    /// </summary>
    /// <value>Version number.</value>
    public override Version VersionNumber
    {
      get { return new System.Version(1, 0, 0, 0); }
    }

    /// <summary>
    /// Configures the control.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="args">Arguments.</param>
    public override void Configure(object sender, PluginPropertyChangedEventArgs args)
    {
      // Call base method
      base.Configure(sender, args);

      // Detached so values written into the view model below do not come back through
      // ViewModel_PropertyChanged as updates to the host; it is reattached at the end.
      _UI.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

      // Properties are applied only if at least one belongs to this block, and then only the owned
      // ones in the list are applied.
      if (args.NewProperties.Any(a => a.OwnerUid == Uid))
      {
        // Every owned item goes through the property pass before any goes through the sub-property
        // pass.
        foreach (var item in args.NewProperties.Where(a => a.OwnerUid == Uid))
        {
          _UI.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
        }
        foreach (var item in args.NewProperties.Where(a => a.OwnerUid == Uid))
        {
          _UI.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
        }
      }

      // Updated properties are applied after new ones, so an updated value for a name is written
      // after a new value for the same name.
      if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
      {
        foreach (var item in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
        {
          _UI.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
        }
        foreach (var item in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
        {
          _UI.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
        }
      }

      _UI.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
    }

    private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      var p_e = e;
      PluginPropertyChangedEventArgs ev = null;
      PluginProperty item = null;

      // Dispatch is on the sender's type; a sender of any other type is ignored.
      if (sender is MultiChannelMultiTapDelayViewModel)
      {
        var _vm = (MultiChannelMultiTapDelayViewModel)sender;

        // SingleOrDefault returns null when no stored property has this name, and throws
        // InvalidOperationException if two do. The stored name must also be a public property of
        // the view model, because its value is read by reflection.
        item = _pluginProperties.SingleOrDefault(t => t.Name == p_e.PropertyName);
        if (item != null)
        {
          var prop = _vm.GetType().GetProperty(p_e.PropertyName);
          // The stored item keeps the new value, but the event carries a new PluginProperty that
          // copies the same four fields rather than the stored instance.
          item.Value = prop.GetValue(_vm);
          var pp = new PluginProperty
          {
            Name = item.Name,
            Value = item.Value,
            OwnerUid = item.OwnerUid,
            PropertyUsage = item.PropertyUsage
          };

          ev = new PluginPropertyChangedEventArgs();
          ev.UpdatedProperties.Add(pp);
          NotifyPropertyChanged(ev);
        }
      }
      else if (sender is InputChannel)
      {
        var _vm = (InputChannel)sender;

        // Any property name containing "Index" is handled here. The key joins "Index" and the
        // channel's Index, e.g. channel 2 gives "Index2", and the value is read from the property
        // named in the event.
        if (p_e.PropertyName.Contains("Index"))
        {
          var id = "Index" + ((InputChannel)sender).Index.ToString();
          item = _pluginProperties.SingleOrDefault(t => t.Name == id);
          if (item != null)
          {
            var prop = _vm.GetType().GetProperty(p_e.PropertyName);
            item.Value = prop.GetValue(_vm);
            var pp = new PluginProperty
            {
              Name = item.Name,
              Value = item.Value,
              OwnerUid = item.OwnerUid,
              PropertyUsage = item.PropertyUsage
            };

            ev = new PluginPropertyChangedEventArgs();
            ev.UpdatedProperties.Add(pp);
            NotifyPropertyChanged(ev);
          }
        }
        else if (p_e.PropertyName == "Label")
        {

          // The host keeps all input labels as one list property, so the whole list is rebuilt
          // from the view model's InputLabels and sent.
          var id = "InputLabels";
          item = _pluginProperties.SingleOrDefault(t => t.Name == id);
          if (item != null)
          {
            var prop = _vm.GetType().GetProperty(p_e.PropertyName);
            var labels = new List<string>();
            for (uint x = 0; x < _UI.ViewModel.InputLabels.Count; x++)
            {
              labels.Add(_UI.ViewModel.InputLabels[x]);
            }
            var pp = new PluginProperty
            {
              Name = item.Name,
              Value = labels,
              OwnerUid = item.OwnerUid,
              PropertyUsage = item.PropertyUsage
            };

            ev = new PluginPropertyChangedEventArgs();
            ev.UpdatedProperties.Add(pp);
            NotifyPropertyChanged(ev);
          }
        }
      }
      else if (sender is OutputChannel)
      {
        var _vm = (OutputChannel)sender;

        if (p_e.PropertyName == "InputSelection")
        {
          // Output keys also carry the selected set, e.g. output 1 in set 0 gives
          // "OutputSelection1/0". The value sent is InputSelectionIndex converted to an unsigned
          // integer.
          var id = "OutputSelection" + ((OutputChannel)sender).Index.ToString() + "/" + _UI.ViewModel.SelectedSet.ToString();
          item = _pluginProperties.SingleOrDefault(t => t.Name == id);
          if (item != null)
          {
            var prop = _vm.GetType().GetProperty(p_e.PropertyName);
            item.Value = Convert.ToUInt32(_vm.InputSelectionIndex);
            var pp = new PluginProperty
            {
              Name = item.Name,
              Value = item.Value,
              OwnerUid = item.OwnerUid,
              PropertyUsage = item.PropertyUsage
            };

            ev = new PluginPropertyChangedEventArgs();
            ev.UpdatedProperties.Add(pp);
            NotifyPropertyChanged(ev);
          }
        }
        else if (p_e.PropertyName == "Delay")
        {
          // Uses the same key scheme as the input selection, e.g. "Delay1/0"; the value is read
          // from the channel's Delay property.
          var id = "Delay" + ((OutputChannel)sender).Index.ToString() + "/" + _UI.ViewModel.SelectedSet.ToString();
          item = _pluginProperties.SingleOrDefault(t => t.Name == id);
          if (item != null)
          {
            var prop = _vm.GetType().GetProperty(p_e.PropertyName);
            item.Value = prop.GetValue(_vm);
            var pp = new PluginProperty
            {
              Name = item.Name,
              Value = item.Value,
              OwnerUid = item.OwnerUid,
              PropertyUsage = item.PropertyUsage
            };

            ev = new PluginPropertyChangedEventArgs();
            ev.UpdatedProperties.Add(pp);
            NotifyPropertyChanged(ev);
          }
        }
        else if (p_e.PropertyName == "Label")
        {

          var id = "OutputLabels";
          item = _pluginProperties.SingleOrDefault(t => t.Name == id);
          if (item != null)
          {
            var prop = _vm.GetType().GetProperty(p_e.PropertyName);
            // The channel's current Label is read first, then the full list is copied from the
            // view model's OutputLabels.
            var tempString = Convert.ToString(prop.GetValue(_vm));
            var labels = new List<string>();
            for (uint x = 0; x < _UI.ViewModel.OutputLabels.Count; x++)
            {
              labels.Add(_UI.ViewModel.OutputLabels[x]);
            }
            // Only this channel's entry is replaced, e.g. Index 3 with label "Sub" sets labels[3].
            // An Index not below the list count throws ArgumentOutOfRangeException.
            labels[(int)_vm.Index] = tempString;
            var pp = new PluginProperty
            {
              Name = item.Name,
              Value = labels,
              OwnerUid = item.OwnerUid,
              PropertyUsage = item.PropertyUsage
            };

            ev = new PluginPropertyChangedEventArgs();
            ev.UpdatedProperties.Add(pp);
            NotifyPropertyChanged(ev);
          }
        }
      }
    }
  }
}
