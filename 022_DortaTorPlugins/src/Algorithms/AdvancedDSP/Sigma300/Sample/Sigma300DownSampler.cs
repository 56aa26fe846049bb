/*
 * Describes a block-wise down sampler for the Sigma300 target and keeps its output rate and block
 * size tied to a master factor property. The constructor registers the allowed divisors as a user
 * setting through Configure. Code declares each pin, gives output pins the rate FS times
 * 1/MasterFactor, and pairs the i-th target with the i-th source. UpdateBlockSizeOut and
 * UpdateFSOut divide the incoming value by MasterFactor and push the result both down the
 * hierarchy and to the same level. MasterFactor is looked up in PluginProperties on every read, so
 * each of these uses its current value.
 */
namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sigma300.Sample
{
  using System;
  using System.Linq;
  using System.Text;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using DortaTor.TypeDefinitions.Properties;
  using DortaTor.TypeDefinitions.Events;
  using DortaTor.TypeDefinitions;
  using DortaTor.TypeDefinitions.Plugins;

  public sealed class Sigma300DownSampler : UpDownSamplerAlgo, ISigma300Algorithm, IModuleTransferFunction
  {
    /// <summary>
    /// Divisors of the master node's rate offered to the user, stored as the value of the known FS
    /// values property.
    /// </summary>
    private ObservableCollection<Double> _knownFSValues;

    public Sigma300DownSampler() : base()
    {
      _knownFSValues = new ObservableCollection<Double>()
      {
        16.0,    // masternode.fs / 16
        8.0,     // masternode.fs / 8
        6.0,     // masternode.fs / 6
        4.0,     // masternode.fs / 4
        3.0,     // masternode.fs / 3
        2.0      // masternode.fs / 2
      };
      var args = new PluginPropertyChangedEventArgs();
      args.NewProperties.Add(new PluginProperty()
      {
        Name = Constants.CONST_PROP_KNOWN_FS_VALUES_NAME,
        Value = _knownFSValues,
        PropertyUsage = EPropertyUsage.UserSetting,
      });
      // Runs after the base constructor, so the property is present as soon as the object exists.
      Configure(this, args);
    }

    public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }
    public override String Name { get { return "Sigma300 Down Sampler"; } }
    public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
    public override String Caption { get { return "Block-wise down sampling by fixed FS factors"; } }
    public override String Documentation { get { return "Block-wise down sampling by fixed FS factors."; } }
    String ISigma300Algorithm.Code
    {
      get
      {
        // With MasterFactor 4 the factor is 0.25, so an FS of 48000 gives 12000; because the
        // division is done in doubles, a MasterFactor of 0 yields Infinity here instead of
        // throwing.
        Double factor = Convert.ToDouble(1.0 / Convert.ToDouble(MasterFactor));
        StringBuilder codeStringBuilder = new StringBuilder();
        codeStringBuilder.AppendLine("/* Static Header for Adaptive Mixer " + Uid);
        List<String> targetList = new List<String>();
        List<String> sourceList = new List<String>();
        for (int i = 0; i < _pinDefinitions.Count; i++)
        {
          if (_pinDefinitions[i].IsTarget == true)
          {
            codeStringBuilder.AppendLine("Input " + Uid + _pinDefinitions[i].Name + "\";");
            targetList.Add(Uid + _pinDefinitions[i].Name);
          }
          else
          {
            // InvariantCulture keeps "." as the decimal separator on any machine, which matters
            // when the rate is fractional, as with FS 16000 and factor 3.
            codeStringBuilder.AppendLine("Output " + (FS * factor).ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + Uid + _pinDefinitions[i].Name + "\";");
            sourceList.Add(Uid + _pinDefinitions[i].Name);
          }
        }

        // ------------------------ comment/static header + uid -------------------------
        codeStringBuilder.AppendLine("/* Adaptive Mixer " + Uid);
        codeStringBuilder.AppendLine("InputFS " + (FS * factor).ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");

        // The loop runs over the targets but also indexes sourceList, so there must be at least as
        // many source pins as target pins; any extra sources get no neg line.
        for (int i = 0; i < targetList.Count; i++)
        {
          codeStringBuilder.AppendLine("buffer " + targetList[i] + ";");
          codeStringBuilder.AppendLine("neg " + sourceList[i] + ";");
        }

        codeStringBuilder.AppendLine("/* Static Footer for Adaptive Mixer ");
        return codeStringBuilder.ToString();
      }
    }
    public Boolean DebugVisible { get { return false; } }

    /// <summary>
    /// Integer division truncates, so a block size of 1000 with MasterFactor 3 gives 333, and a
    /// MasterFactor of 0 throws DivideByZeroException. Both entries carry the same value, one sent
    /// down the hierarchy and one at the same level marked as a user setting; Configure applies
    /// them to this plugin before NotifyPropertyChanged raises them.
    /// </summary>
    protected override void UpdateBlockSizeOut(Int32 blockSize)
    {
      var args = new PluginPropertyChangedEventArgs();
      args.UpdatedProperties.Add(new PluginProperty() { Name = Constants.CONST_PROP_BLOCK_SIZE_OUT_NAME, Value = blockSize / MasterFactor, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.HierarchyDown });
      args.UpdatedProperties.Add(new PluginProperty() { Name = Constants.CONST_PROP_BLOCK_SIZE_OUT_NAME, Value = blockSize / MasterFactor, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, PropertyUsage = EPropertyUsage.UserSetting, UpdateDirection = EPropertyUpdateDirection.Samelevel });
      Configure(this, args);
      this.NotifyPropertyChanged(args);
    }

    /// <summary>
    /// Same pattern as UpdateBlockSizeOut, but for the rate: 48000 with MasterFactor 6 gives 8000,
    /// and 44100 with 16 truncates to 2756.
    /// </summary>
    protected override void UpdateFSOut(Int32 fs)
    {
      var args = new PluginPropertyChangedEventArgs();
      args.UpdatedProperties.Add(new PluginProperty() { Name = Constants.CONST_PROP_FS_OUT_NAME, Value = fs / MasterFactor, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.HierarchyDown });
      args.UpdatedProperties.Add(new PluginProperty() { Name = Constants.CONST_PROP_FS_OUT_NAME, Value = fs / MasterFactor, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, PropertyUsage = EPropertyUsage.UserSetting, UpdateDirection = EPropertyUpdateDirection.Samelevel });
      Configure(this, args);
      this.NotifyPropertyChanged(args);
    }

    private Int32 MasterFactor
    {
      get
      {
        // Single throws InvalidOperationException when no property, or more than one property,
        // matches the name; the comparison ignores case under the current culture.
        return Convert.ToInt32(PluginProperties.ToList().Single(t => t.Name.Equals(Constants.CONST_PROP_MASTER_FACTOR_NAME, StringComparison.CurrentCultureIgnoreCase)).Value);
      }
    }
  }
}
