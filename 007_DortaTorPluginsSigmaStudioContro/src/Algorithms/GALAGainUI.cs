/*
 * Connects a Minimized gain view to the plugin property system for three values: a slope, a dB
 * gain and a channel count. Configure copies matching new and then updated properties owned by
 * this Uid into the view model, detaching VMPropertyChanged around each property so those writes
 * are not reported back. VMPropertyChanged goes the other way and turns a view-model change into a
 * plugin update. For slope and gain it compares the change against one name and reports under
 * another, while the channel count uses one name for both.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using static theOyster.Yoon;
using static theOyster.Oyster;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class GALAGainUI : BaseSigmaStudioControl
    {
        Minimized Gala;

        public GALAGainUI()
        {
            _bloodhound();
            Gala = new Minimized();
            Gala.ViewModel.PropertyChanged += VMPropertyChanged;
        }

        string _uid;

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        public override object GetView(string theme)
        {
            return Gala;
        }

        public override string Name
        {
            get { return r1(316612);}
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            foreach (PluginProperty prop in args.NewProperties.Where(p => p.OwnerUid == Uid))
            {
                // The handler is detached and re-attached per property rather than once for the
                // whole loop.
                Gala.ViewModel.PropertyChanged -= VMPropertyChanged;
                // Matching uses Contains, not equality, so any property whose name includes the
                // key is applied. The three checks are separate ifs, so a name containing two keys
                // sets two fields.
                if (prop.Name.Contains(r1(316794)))
                {
                    Gala.ViewModel.Slope_Value = Convert.ToDouble(prop.Value);
                }
                if (prop.Name.Contains(r1(316808)))
                {
                    Gala.ViewModel.DBGain_Value = Convert.ToDouble(prop.Value);
                }
                if (prop.Name.Contains(r1(2788)))
                {
                    // Convert.ToUInt32 throws OverflowException on a negative value; for example,
                    // -1 fails instead of wrapping.
                    Gala.ViewModel.NumChannels = Convert.ToUInt32(prop.Value);
                }
                Gala.ViewModel.PropertyChanged += VMPropertyChanged;
            }
            // Updated properties run after new ones, so a value present in both lists ends up as
            // the updated one.
            foreach (PluginProperty prop in args.UpdatedProperties.Where(p => p.OwnerUid == Uid))
            {
                Gala.ViewModel.PropertyChanged -= VMPropertyChanged;
                if (prop.Name.Contains(r1(316794)))
                {
                    Gala.ViewModel.Slope_Value = Convert.ToDouble(prop.Value);
                }
                if (prop.Name.Contains(r1(316808)))
                {
                    Gala.ViewModel.DBGain_Value = Convert.ToDouble(prop.Value);
                }
                if (prop.Name.Contains(r1(2788)))
                {
                    Gala.ViewModel.NumChannels = Convert.ToUInt32(prop.Value);
                }
                Gala.ViewModel.PropertyChanged += VMPropertyChanged;
            }
        }

        private void VMPropertyChanged(object a, PropertyChangedEventArgs b)
        {

            // A fresh event object is built for each change. If the property name matches none of
            // the three checks, NotifyPropertyChanged is still called, with an empty
            // UpdatedProperties list.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            // Unlike Configure, this side uses exact equality on the property name.
            if (b.PropertyName == r1(2788))
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = r1(2788),
                    Value = Gala.ViewModel.NumChannels,
                    OwnerUid = Uid
                });
            }
            // The slope is reported under the same name that Configure matches for Slope_Value,
            // not under the name it was raised with.
            if (b.PropertyName == r1(316824))
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = r1(316794),
                    Value = Gala.ViewModel.Slope_Value,
                    OwnerUid = Uid
                });
            }
            // The gain is likewise reported under the name Configure matches for DBGain_Value.
            if (b.PropertyName == r1(316850))
            {
                args.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = r1(316808),
                    Value = Gala.ViewModel.DBGain_Value,
                    OwnerUid = Uid
                });
            }
            NotifyPropertyChanged(args);
        }
    }
}
