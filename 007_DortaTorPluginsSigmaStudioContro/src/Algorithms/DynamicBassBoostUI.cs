using DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicBassBoostInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
   /// <summary>
   /// Host control for the bass boost block: keeps the Minimized view model and the host's plugin
   /// properties in step in both directions.
   /// </summary>
   public sealed class DynamicBassBoostUI : BaseSigmaStudioControl
   {
      private Minimized _dynamicBassBoostUI;
      private string _id;

      public DynamicBassBoostUI()
      {
         _dynamicBassBoostUI = new Minimized();
      }

      public override string Uid
      {
         get
         {
            return _id;
         }
         set
         {
            _id = value;
         }
      }

      public override object GetView(string theme)
      {
         return _dynamicBassBoostUI;
      }

      public override string Name => "DynamicBassBoostUI";

      public override Version VersionNumber => new Version(1, 0, 0, 0);

      public override void Configure(object sender, PluginPropertyChangedEventArgs args)
      {
         base.Configure(sender, args);

         // Detached while host values are pushed in, so loading them does not echo each change
         // straight back to the host as an update.
         _dynamicBassBoostUI.ViewModel.PropertyChanged -= AlgorithmUI_PropertyChanged;

         // Once any new property belongs to this Uid, the properties in the batch with this
         // owner are applied.
         if (args.NewProperties.Any(x => x.OwnerUid == Uid))
         {
            foreach (PluginProperty item in args.NewProperties.Where(x => x.OwnerUid == Uid))
            {
               _dynamicBassBoostUI.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
            }
         }
         if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
         {
            foreach (PluginProperty item in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
            {
               _dynamicBassBoostUI.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
            }
         }

         // Attached here rather than in the constructor, so view edits only reach the host after
         // the first Configure.
         _dynamicBassBoostUI.ViewModel.PropertyChanged += AlgorithmUI_PropertyChanged;
      }

      private void AlgorithmUI_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         PluginPropertyChangedEventArgs args = null;
         PluginProperty property = null;
         MinimizedViewModel vm = sender as MinimizedViewModel;
         if (vm != null)
         {
            // SingleOrDefault throws if two stored properties share the name; view properties with
            // no stored match are ignored.
            property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
            if (property != null)
            {
               PropertyInfo info = vm.GetType().GetProperty(e.PropertyName);
               property.Value = info.GetValue(vm);
               // The host receives a fresh PluginProperty carrying the stored value, not the
               // stored instance itself.
               PluginProperty pp = new PluginProperty()
               {
                  Name = property.Name,
                  Value = property.Value,
                  OwnerUid = property.OwnerUid
               };

               args = new PluginPropertyChangedEventArgs();
               args.UpdatedProperties.Add(pp);
               NotifyPropertyChanged(args);
            }
         }
      }
   }
}
