using DortaTor.Plugins.SigmaStudioControls.Algorithms.NorraTor.GALA.GALAWithFilterInternals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using DortaTor.TypeDefinitions.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
   /// <summary>
   /// Host control for the GALA with filter block; mirrors the Minimized view model to and from the
   /// host's plugin properties.
   /// </summary>
   public sealed class GALAWithFilterUI : BaseSigmaStudioControl
   {
      private Minimized _minimized;
      private string _uid;

      public GALAWithFilterUI()
      {
         _minimized = new Minimized();
         // Attached from construction, so view edits are reported even before the first Configure.
         _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
      }

      public override string Uid
      {
         get
         {
            return _uid;
         }
         set
         {
            _uid = value;
         }
      }

      public override object GetView(string theme)
      {
         return _minimized;
      }

      public override string Name => "GalaUI";

      public override Version VersionNumber => new Version(1, 0, 0, 0);

      public override void Configure(object sender, PluginPropertyChangedEventArgs args)
      {
         base.Configure(sender, args);

         // num channels needs to be loaded first
         foreach (PluginProperty p in args.NewProperties.Where(x => x.OwnerUid == Uid))
         {
            // Contains matches any name holding NumChannels, and this runs for every new property
            // of this Uid.
            if (p.Name.Contains("NumChannels"))
            {
               // Set before the handler is detached, so if the view model raises a change here it
               // goes back to the host.
               _minimized.ViewModel.NumChannels = Convert.ToUInt32(p.Value);
            }
         }

         _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

         // The entries carrying this Uid are applied; the other entries of the batch are
         // skipped.
         if (args.NewProperties.Any(x => x.OwnerUid == Uid))
         {
            foreach (PluginProperty item in args.NewProperties.Where(x => x.OwnerUid == Uid))
            {
               _minimized.ViewModel.ConfigureUIPropertiesOnLoad(item.Name, item.Value);
            }
         }
         if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
         {
            foreach (PluginProperty item in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
            {
               _minimized.ViewModel.ConfigureUIPropertiesOnLoad(item.Name, item.Value);
            }
         }

         _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
      }

      private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         PluginPropertyChangedEventArgs args = null;
         PluginProperty property = null;
         MinimizedViewModel vm = sender as MinimizedViewModel;
         if (vm != null)
         {
            // Only view properties with exactly one stored property of the same name are
            // forwarded; a duplicate name throws.
            property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
            if (property != null)
            {
               PropertyInfo info = vm.GetType().GetProperty(e.PropertyName);
               property.Value = info.GetValue(vm);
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
