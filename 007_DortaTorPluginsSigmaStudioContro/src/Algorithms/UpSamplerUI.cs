using System;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.UpSamplerInternals;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
   /// <summary>
   /// Host control for the upsampler; handles only Factor and DisableFilter, by name, without
   /// reflection.
   /// </summary>
   public sealed class UpSamplerUI : BaseSigmaStudioControl
   {
      private Minimized _upSamplerUI;
      private string _uid;

      public UpSamplerUI()
      {
         _upSamplerUI = new Minimized();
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
         return _upSamplerUI;
      }

      public override string Name => "UpSampler";

      public override Version VersionNumber => new Version(1, 0, 0, 0);

      public override void Configure(object sender, PluginPropertyChangedEventArgs args)
      {
         base.Configure(sender, args);

         // Only the properties owned by this Uid are applied, so matching names from other
         // owners leave this view alone.
         foreach (PluginProperty p in args.NewProperties.Where(x => x.OwnerUid == Uid))
         {
            ConfigureProperty(p);
         }
         foreach (PluginProperty p in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
         {
            ConfigureProperty(p);
         }
      }

      private void ConfigureProperty(PluginProperty p)
      {
         // The handler is removed and added again around each property, so it is live once the
         // first property has been handled.
         _upSamplerUI.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

         // Contains allows prefixed or suffixed names; a name holding both keys sets both values.
         if (p.Name.Contains(Strings.Factor))
         {
            _upSamplerUI.ViewModel.Factor = Convert.ToInt32(p.Value);
         }
         if (p.Name.Contains(Strings.DisableFilter))
         {
            _upSamplerUI.ViewModel.DisableFilter = Convert.ToBoolean(p.Value);
         }

         // A Configure call with no properties never attaches the handler, so view edits stay
         // unreported.
         _upSamplerUI.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
      }

      private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         // Other property names still raise a notification, with an empty update list.
         PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

         if (e.PropertyName == Strings.Factor)
         {
            args.UpdatedProperties.Add(new PluginProperty()
            {
               Name = Strings.Factor,
               Value = _upSamplerUI.ViewModel.Factor,
               OwnerUid = Uid
            });
         }
         if (e.PropertyName == Strings.DisableFilter)
         {
            args.UpdatedProperties.Add(new PluginProperty()
            {
               Name = Strings.DisableFilter,
               Value = _upSamplerUI.ViewModel.DisableFilter,
               OwnerUid = Uid
            });
         }

         NotifyPropertyChanged(args);
      }
   }
}
