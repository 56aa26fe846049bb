using DortaTor.Plugins.SigmaStudioControls.Algorithms.SignalDetectionInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
  /// <summary>
  /// UI for Signal Detection
  /// </summary>
  public sealed class SignalDetectionUI : BaseSigmaStudioControl
  {
    Minimized _UI;
    string _uid;

    /// <summary>
    /// Initializes a new instance of the <see cref="SignalDetectionUI"/> class.
    /// </summary>
    public SignalDetectionUI()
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
      get { return "Signal Detection"; }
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

      // Detached so that applying host values does not fire change notifications back to the host.
      _UI.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

      // New properties are applied first and updated ones after, so an update to the same name
      // wins.
      foreach (var item in args.NewProperties)
      {
        ParseProperties(item);
      }
      foreach (var item in args.UpdatedProperties)
      {
        ParseProperties(item);
      }
      _UI.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
    }

    private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      var p_e = e;
      PluginPropertyChangedEventArgs ev = null;
      PluginProperty item = null;

      if (sender is MinimizedViewModel)
      {
        var _vm = (MinimizedViewModel)sender;

        // Only view-model properties whose names map to a stored plugin property are reported;
        // others are ignored.
        var hostName = p_e.PropertyName == "TimeInSec" ? "Time" : p_e.PropertyName == "NumChannels" ? "Channels" : p_e.PropertyName;
        item = _pluginProperties.SingleOrDefault(t => t.Name == hostName);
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
    }

    private void ParseProperties(PluginProperty pluginProperty)
    {
      if (pluginProperty.Name == "Threshold")
      {
        // Names unknown to this block are skipped. Convert throws if a value is non-numeric or out
        // of range.
        _UI.ViewModel.Threshold = Convert.ToInt32(pluginProperty.Value);
      }
      else if (pluginProperty.Name == "Time")
      {
        // The host name "Time" maps to TimeInSec in the view model.
        _UI.ViewModel.TimeInSec = Convert.ToInt32(pluginProperty.Value);
      }
      else if (pluginProperty.Name == "Channels")
      {
        _UI.ViewModel.NumChannels = Convert.ToUInt32(pluginProperty.Value);
      }
    }
  }
}
