/*
 * Keeps a Minimized cubic view model and the host's plugin properties in step. Configure applies
 * only the properties whose OwnerUid equals this block's Uid, with the change handler detached so
 * those writes are not echoed back. ViewModel_PropertyChanged builds its outgoing properties from
 * current view-model values and tags them with the stored Uid.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.StandardCubicInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
  /// <summary>
  /// UI for Standard Cubic
  /// </summary>
  public sealed class StandardCubicUI : BaseSigmaStudioControl
  {
    Minimized _UI;
    /// <summary>
    /// Backs Uid and is also the OwnerUid stamped on every outgoing property.
    /// </summary>
    string _uid;

    /// <summary>
    /// Initializes a new instance of the <see cref="StandardCubicUI"/> class.
    /// </summary>
    public StandardCubicUI()
    {
      _UI = new Minimized();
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
      get { return "Standard Cubic"; }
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

      // Detached while host values are written so those writes raise no host update; it is
      // reattached after both loops.
      _UI.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

      foreach (var item in args.NewProperties.Where(p => p.OwnerUid == Uid))
      {
        ParseProperties(item);
      }
      foreach (var item in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
      {
        ParseProperties(item);
      }
      _UI.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
    }

    private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // An event is raised on every view-model change; for property names not matched below, its
      // update list is empty.
      PluginPropertyChangedEventArgs ev = new PluginPropertyChangedEventArgs();

      // IsLin and MaxLinear are always sent as a pair, whichever of the two view-model properties
      // changed, and MaxLinear carries DisplayVal.
      if (e.PropertyName == "IsLin" || e.PropertyName == "DisplayVal")
      {
        ev.UpdatedProperties.Add(new PluginProperty {Name = "IsLin", Value = _UI.ViewModel.IsLin, OwnerUid = _uid });
        ev.UpdatedProperties.Add(new PluginProperty { Name = "MaxLinear", Value = _UI.ViewModel.DisplayVal, OwnerUid = _uid });
      }

      if (e.PropertyName == "Channels")
      {
        // The host name Channels carries the view model's NumChannels.
        ev.UpdatedProperties.Add(new PluginProperty { Name = "Channels", Value = _UI.ViewModel.NumChannels, OwnerUid = _uid });
      }
      NotifyPropertyChanged(ev);
    }

    /// <summary>
    /// Names that match none of the branches are ignored.
    /// </summary>
    private void ParseProperties(PluginProperty pluginProperty)
    {
      if (pluginProperty.Name == "IsLin")
      {
        _UI.ViewModel.IsLin = Convert.ToBoolean(pluginProperty.Value);

        // The display type follows the flag: true selects the view model's _lin value and false
        // its _dB value.
        if ((bool)pluginProperty.Value)
          _UI.ViewModel.DataTypeToDisplay = _UI.ViewModel._lin;
        else
          _UI.ViewModel.DataTypeToDisplay = _UI.ViewModel._dB;
      }
      else if (pluginProperty.Name.Contains("Channels"))
      {
        // The match is a substring test, so any name containing "Channels" lands here; it is
        // tested after IsLin and before the MaxLinear names.
        _UI.ViewModel.NumChannels = Convert.ToInt32(pluginProperty.Value);
      }
      else if (pluginProperty.Name == "MaxLinear")
      {
        // MaxLinear sets the displayed value, while MaxLinearCalcdVal below sets MaxLinearValue;
        // the exact comparisons keep the two names apart.
        _UI.ViewModel.DisplayVal = Convert.ToDouble(pluginProperty.Value);
      }
      else if (pluginProperty.Name == "MaxLinearCalcdVal")
      {
        _UI.ViewModel.MaxLinearValue = Convert.ToDouble(pluginProperty.Value);
      }
    }
  }
}
