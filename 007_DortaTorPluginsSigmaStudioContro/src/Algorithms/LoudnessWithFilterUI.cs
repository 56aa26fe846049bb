using DortaTor.Plugins.SigmaStudioControls.Algorithms.LoudnessWithFilterInternals;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
   /// <summary>
   /// Host control for the loudness with filter block; keeps its Minimized view model and the
   /// host's properties matched.
   /// </summary>
   public sealed class LoudnessWithFilterUI : BaseSigmaStudioControl
   {
      private Minimized loudnessWithFilterUI;
      private string _id;

      public LoudnessWithFilterUI()
      {
         loudnessWithFilterUI = new Minimized();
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
         return loudnessWithFilterUI;
      }

      public override string Name => "LoudnessWithFilterUI";

      public override Version VersionNumber => new Version(1, 0, 0, 0);

      public override void Configure(object sender, PluginPropertyChangedEventArgs args)
      {
         base.Configure(sender, args);

         // Unhooked during loading so values coming from the host are not reported back as edits.
         loudnessWithFilterUI.ViewModel.PropertyChanged -= AlgorithmUI_PropertyChanged;

         // A single entry owned by this Uid causes the new properties with this Uid to be applied.
         if (args.NewProperties.Any(x => x.OwnerUid == Uid))
         {
            foreach (PluginProperty item in args.NewProperties.Where(x => x.OwnerUid == Uid))
            {
               loudnessWithFilterUI.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
            }
         }
         if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
         {
            foreach (PluginProperty item in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
            {
               loudnessWithFilterUI.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(item.Name, item.Value);
            }
         }

         // First attached here, so edits made before the first Configure are not sent to the host.
         loudnessWithFilterUI.ViewModel.PropertyChanged += AlgorithmUI_PropertyChanged;
      }

      private void AlgorithmUI_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         PluginPropertyChangedEventArgs args = null;
         PluginProperty property = null;
         MinimizedViewModel vm = sender as MinimizedViewModel;
         if (vm != null)
         {
            // Looks the name up among the stored properties; unknown names are dropped and
            // duplicate names throw.
            property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
            if (property != null)
            {
               PropertyInfo info = vm.GetType().GetProperty(e.PropertyName);
               property.Value = info.GetValue(vm);
               // A copy goes out, so the host never holds the stored object.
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
