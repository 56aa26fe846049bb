using DortaTor.Plugins.SigmaStudioControls.Algorithms.VoiceDetector;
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
   /// Host control for the voice activity flag block; syncs its VADFlag view model with the host's
   /// plugin properties.
   /// </summary>
   public sealed class VADFlagUI : BaseSigmaStudioControl
   {
      private VADFlag _VADFlagUI;
      private string _id;

      public VADFlagUI()
      {
         _VADFlagUI = new VADFlag();
         // Subscribed in the constructor; Configure later detaches and re-attaches, which leaves
         // exactly one subscription.
         _VADFlagUI.ViewModel.PropertyChanged += AlgorithmUI_PropertyChanged;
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
         return _VADFlagUI;
      }

      /// <summary>
      /// The name here is the full type path, unlike the short names the other controls use.
      /// </summary>
      public override string Name => "DortaTor.Plugins.SigmaStudioControls.Algorithms.VoiceDetector.VADFlag";

      public override Version VersionNumber => new Version(1, 0, 0, 0);

      public override void Configure(object sender, PluginPropertyChangedEventArgs args)
      {
         base.Configure(sender, args);

         // Kept detached while host values load so they are not sent back as user changes.
         _VADFlagUI.ViewModel.PropertyChanged -= AlgorithmUI_PropertyChanged;

         // If any new entry belongs to this Uid, the entries of this Uid in the batch are applied.
         if (args.NewProperties.Any(x => x.OwnerUid == Uid))
         {
            foreach (PluginProperty item in args.NewProperties.Where(x => x.OwnerUid == Uid))
            {
               _VADFlagUI.ViewModel.ConfigureUIPropertiesFromPlugin(_VADFlagUI.ViewModel, item.Name, item.Value);
            }
         }
         if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
         {
            foreach (PluginProperty item in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
            {
               _VADFlagUI.ViewModel.ConfigureUIPropertiesFromPlugin(_VADFlagUI.ViewModel, item.Name, item.Value);
            }
         }

         _VADFlagUI.ViewModel.PropertyChanged += AlgorithmUI_PropertyChanged;
      }

      private void AlgorithmUI_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
         PluginPropertyChangedEventArgs args = null;
         PluginProperty property = null;
         VADFlagVM vm = sender as VADFlagVM;
         if (vm != null)
         {
            // Only names that match exactly one stored property are forwarded; anything else is
            // ignored or throws.
            property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
            if (property != null)
            {
               PropertyInfo info = vm.GetType().GetProperty(e.PropertyName);
               // The stored value is updated first, then sent to the host as a copy.
               property.Value = info.GetValue(vm);
               args = new PluginPropertyChangedEventArgs();
               PluginProperty pp = new PluginProperty()
               {
                  Name = property.Name,
                  Value = property.Value,
                  OwnerUid = property.OwnerUid
               };

               args.UpdatedProperties.Add(pp);
               NotifyPropertyChanged(args);
            }
         }
      }
   }
}
