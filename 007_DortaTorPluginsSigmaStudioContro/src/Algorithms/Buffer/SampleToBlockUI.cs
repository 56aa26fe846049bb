/*
 * Wraps the sample-to-block buffer view in a plugin control and keeps its block size and memory
 * type in step with the host. Changes the user makes in the view model are forwarded by
 * ViewModel_PropertyChanged as PluginPropertyChangedEventArgs through NotifyPropertyChanged.
 * Values arriving from the host in Configure are written back into the view model, with the
 * handler detached around each write so they are not echoed back. GetView hands out the single
 * Minimized instance built in the constructor.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Buffer.SampleToBlockInternals;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;
using System.Linq;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Buffer
{
    public sealed class SampleToBlockUI : BaseSigmaStudioControl
    {
        private Minimized _minimized;
        private string _uid;
        public SampleToBlockUI()
        {
            _minimized = new Minimized();
            // After this subscription, every user edit of Memory or BlockSize reaches
            // ViewModel_PropertyChanged, except while Configure has the handler detached.
            _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            // The shared geometry is looked up by key in the common resource dictionary and copied
            // into the view model.
            Path p = DictionaryExtensions.ResCommonDictionary["Large_Block_Input_Anchor_LargeGeo"] as Path;
            _minimized.SetImagePath(p);
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // Matching uses Contains, so any property name holding the text Memory is handled
            // here. Each change is sent twice: first marked Samelevel, then, after the list is
            // cleared and reused, without an update direction set.
            if (e.PropertyName.Contains("Memory"))
            {
                args.UpdatedProperties.Add(new TypeDefinitions.Plugins.PluginProperty() { Name = "Memory", Value = _minimized.ViewModel.Memory, OwnerUid = this.Uid, PropertyType = TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, UpdateDirection = TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel });
                NotifyPropertyChanged(args);

                args.UpdatedProperties.Clear();
                args.UpdatedProperties.Add(new TypeDefinitions.Plugins.PluginProperty() { Name = "Memory", Value = _minimized.ViewModel.Memory, OwnerUid = this.Uid, PropertyType = TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific });
                NotifyPropertyChanged(args);

            }
            if (e.PropertyName.Contains("BlockSize"))
            {
                // The Samelevel message also names the related property ismem1. The string
                // BlockSize is converted back to an int, so "64" goes out as the number 64.
                args.UpdatedProperties.Add(new TypeDefinitions.Plugins.PluginProperty() { Name = "BlockSize", Value = Convert.ToInt32(_minimized.ViewModel.BlockSize), OwnerUid = this.Uid, PropertyType = TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific, UpdateDirection = TypeDefinitions.Plugins.EPropertyUpdateDirection.Samelevel, RelatedPropertyName= "ismem1" });
                NotifyPropertyChanged(args);

                args.UpdatedProperties.Clear();
                args.UpdatedProperties.Add(new TypeDefinitions.Plugins.PluginProperty() { Name = "BlockSize", Value = Convert.ToInt32(_minimized.ViewModel.BlockSize), OwnerUid = this.Uid, PropertyType = TypeDefinitions.Plugins.EPluginPropertyType.PluginSpecific });
                NotifyPropertyChanged(args);

            }
        }

        public override string Name
        {
            get
            {
                return "SampleToBlock";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Properties are applied only when at least one of them belongs to this instance. Once
            // that holds, every property whose name matches and that this instance owns is applied.
            if (args.NewProperties.Any(a => a.OwnerUid == this.Uid))
            {
                // New properties are applied Memory first, then BlockSize, each in list order; if
                // several entries match, the last one wins.
                foreach (TypeDefinitions.Plugins.PluginProperty q in args.NewProperties)
                {
                    if (q.OwnerUid == this.Uid && q.Name.Contains("Memory"))
                    {
                        // Detaching the handler during the assignment keeps a value that came from
                        // the host from being sent straight back as a user change; it is
                        // reattached right after.
                        _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        _minimized.ViewModel.Memory = Convert.ToString(q.Value);
                        _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                }
                foreach (TypeDefinitions.Plugins.PluginProperty q in args.NewProperties)
                {
                    if (q.OwnerUid == this.Uid && q.Name.Contains("BlockSize"))
                    {
                        _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        _minimized.ViewModel.BlockSize = Convert.ToString(q.Value);
                        _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                }
            }

            // Updated properties are handled the same way after new properties, so when both lists
            // carry a value, the updated one is what remains.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (TypeDefinitions.Plugins.PluginProperty q in args.UpdatedProperties)
                {
                    if (q.OwnerUid == this.Uid && q.Name.Contains("Memory"))
                    {
                        _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        _minimized.ViewModel.Memory = Convert.ToString(q.Value);
                        _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                }
                foreach (TypeDefinitions.Plugins.PluginProperty q in args.UpdatedProperties)
                {
                    if (q.OwnerUid == this.Uid && q.Name.Contains("BlockSize"))
                    {
                        _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                        _minimized.ViewModel.BlockSize = Convert.ToString(q.Value);
                        _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                }
            }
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

        /// <summary>
        /// The theme argument is ignored; each call returns the same view instance built in the
        /// constructor.
        /// </summary>
        public override object GetView(string theme)
        {
            return _minimized;
        }
    }
}
