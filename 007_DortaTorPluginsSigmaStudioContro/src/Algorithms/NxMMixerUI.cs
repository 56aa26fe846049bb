/*
 * Connects a level matrix mixer view to the host's plugin property list in both directions.
 * Configure copies the saved or updated values that belong to this control's Uid into the view
 * model. The change handler is detached first and reattached last, so those writes are not
 * reported back. Afterwards, change events from a MaximizedViewModel or from a per-cell GainClass
 * are read by reflection and written into the matching entry of the base class's
 * _pluginProperties. Each one is then sent to the host as a one-item
 * PluginPropertyChangedEventArgs through NotifyPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.Mixers.CrossMixer.NoSlew;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class NxMMixerUI : BaseSigmaStudioControl
    {

        /// <summary>
        /// Single view instance that GetView returns for every theme; its ViewModel raises the
        /// change events handled below.
        /// </summary>
        private Minimized _minimized; 

        public NxMMixerUI()
        {     
            _minimized = new Minimized();
            // Subscribing here means changes made before the first Configure are forwarded too;
            // Configure later detaches and reattaches this same handler.
            _minimized.ViewModel.PropertyChanged += MaximizedViewModel_PropertyChanged;                                      
        }

        public override string Uid { get; set; }
        
        public override object GetView(string theme)
        {
            return _minimized;
        }

        public override string Name => "Level Matrix Mixer";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // This is being called during project loads and whenever a valid control is selected by the user.
            // News are the same properties and Updated are the new values. 
            base.Configure(sender, args);
            // Detached so that values written into the view model during configuration do not
            // reach MaximizedViewModel_PropertyChanged and get sent back to the host as new
            // updates; it is reattached at the end of the method.
            _minimized.ViewModel.PropertyChanged -= MaximizedViewModel_PropertyChanged;
            // New properties are applied only when at least one belongs to this control;
            // properties of other controls in the same list are dropped by the Uid filter.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                
                foreach (var p in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    // RampStep is left out of this first pass for newly loaded properties, but it
                    // still reaches the sub-property pass below and is applied normally when it
                    // arrives as an updated property.
                    if (p.Name != "RampStep")
                    {
                        _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                    }
                }

                // Second pass over the same properties for sub-properties; because it starts after
                // the first loop finishes, every top-level value is set before any sub-property
                // is.
                foreach(var q in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(q.Name, q.Value);

                }

            }
            // Updated values go through both passes with no name skipped.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var p in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(p.Name, p.Value);
                }

                foreach (var q in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(q.Name, q.Value);
                }
            }

            _minimized.ViewModel.PropertyChanged += MaximizedViewModel_PropertyChanged;
        }
        
        /// <summary>
        /// Dispatches on the sender type: a MaximizedViewModel change uses the event's property
        /// name as the plugin property key, while a GainClass change builds a per-cell key from a
        /// prefix, OutputIndex, a hyphen and InputIndex. A change with no matching plugin property
        /// is dropped.
        /// </summary>
        private void MaximizedViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is MaximizedViewModel maximized)
            {
                var pluginPropertyClass =
                    _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName); //UI Property
                if (pluginPropertyClass != null)
                {
                    // The sender must have a public property with the event's name, because
                    // GetValue is called on the result without a null check.
                    var propertyInfoClass = maximized.GetType().GetProperty(e.PropertyName);
                    pluginPropertyClass.Value =
                        propertyInfoClass.GetValue(maximized); //IMPORTANT: Always update backend property.
                    // A new PluginProperty carries the value to the host, so the stored entry
                    // itself is not handed out.
                    var updatedPropertyClass = new PluginProperty
                    {
                        Name = pluginPropertyClass.Name,
                        Value = pluginPropertyClass.Value,
                        OwnerUid = pluginPropertyClass.OwnerUid
                    };
                    var argsClass = new PluginPropertyChangedEventArgs();
                    argsClass.UpdatedProperties.Add(updatedPropertyClass);

                    NotifyPropertyChanged(argsClass);
                    return;
                }
            }
            else
            {

                // Keywords are tested in order by substring and the first match wins, so a name
                // that contains both Slew and Gain is handled as Slew.
                if (sender is GainClass gainProperty)
                {

                    if (e.PropertyName.Contains("Slew"))
                    {
                        // The key prefix is always SlewEnable, whatever the exact property name,
                        // while the value is read from the property the event names; for
                        // OutputIndex 2 and InputIndex 3 the key is SlewEnable2-3.
                        var name = "SlewEnable" + gainProperty.OutputIndex.ToString() + "-" + gainProperty.InputIndex.ToString();

                        var pluginPropertyClass =
                             _pluginProperties.SingleOrDefault(t => t.Name == name); //UI Property
                        if (pluginPropertyClass != null)
                        {
                            var propertyInfoClass = gainProperty.GetType().GetProperty(e.PropertyName);
                            pluginPropertyClass.Value =
                                propertyInfoClass.GetValue(gainProperty); //IMPORTANT: Always update backend property.
                            var updatedPropertyClass = new PluginProperty
                            {
                                Name = pluginPropertyClass.Name,
                                Value = pluginPropertyClass.Value,
                                OwnerUid = pluginPropertyClass.OwnerUid
                            };
                            var argsClass = new PluginPropertyChangedEventArgs();
                            argsClass.UpdatedProperties.Add(updatedPropertyClass);

                            NotifyPropertyChanged(argsClass);
                            

                        }

                    }
                    else if (e.PropertyName.Contains("Ramp"))
                    {
                        // Built the same way with the prefix RampStep; these per-cell keys are
                        // distinct from the plain RampStep name skipped in Configure.
                        var afterc = "RampStep" + gainProperty.OutputIndex.ToString() + "-" + gainProperty.InputIndex.ToString();

                        var pluginPropertyClass =
                             _pluginProperties.SingleOrDefault(t => t.Name == afterc); //UI Property
                        if (pluginPropertyClass != null)
                        {
                            var propertyInfoClass = gainProperty.GetType().GetProperty(e.PropertyName);
                            pluginPropertyClass.Value =
                                propertyInfoClass.GetValue(gainProperty); //IMPORTANT: Always update backend property.
                            var updatedPropertyClass = new PluginProperty
                            {
                                Name = pluginPropertyClass.Name,
                                Value = pluginPropertyClass.Value,
                                OwnerUid = pluginPropertyClass.OwnerUid
                            };
                            var argsClass = new PluginPropertyChangedEventArgs();
                            argsClass.UpdatedProperties.Add(updatedPropertyClass);

                            NotifyPropertyChanged(argsClass);
                            return;

                        }

                    }
                    else if (e.PropertyName.Contains("IsMute"))
                    {
                        // A name that also contains MuteTime lands here, because IsMute is tested
                        // first.
                        var name = "IsMute" + gainProperty.OutputIndex.ToString() + "-" + gainProperty.InputIndex.ToString();

                        var pluginPropertyClass =
                             _pluginProperties.SingleOrDefault(t => t.Name == name); //UI Property
                        if (pluginPropertyClass != null)
                        {
                            var propertyInfoClass = gainProperty.GetType().GetProperty(e.PropertyName);
                            pluginPropertyClass.Value =
                                propertyInfoClass.GetValue(gainProperty); //IMPORTANT: Always update backend property.
                            var updatedPropertyClass = new PluginProperty
                            {
                                Name = pluginPropertyClass.Name,
                                Value = pluginPropertyClass.Value,
                                OwnerUid = pluginPropertyClass.OwnerUid
                            };
                            var argsClass = new PluginPropertyChangedEventArgs();
                            argsClass.UpdatedProperties.Add(updatedPropertyClass);

                            NotifyPropertyChanged(argsClass);
                            return;

                        }

                    }
                    else if (e.PropertyName.Contains("MuteTime"))
                    {
                        // For OutputIndex 1 and InputIndex 0 this gives MuteTime1-0.
                        var name = "MuteTime" + gainProperty.OutputIndex.ToString() + "-" + gainProperty.InputIndex.ToString();


                        var pluginPropertyClass =
                             _pluginProperties.SingleOrDefault(t => t.Name == name); //UI Property
                        if (pluginPropertyClass != null)
                        {
                            var propertyInfoClass = gainProperty.GetType().GetProperty(e.PropertyName);
                            pluginPropertyClass.Value =
                                propertyInfoClass.GetValue(gainProperty); //IMPORTANT: Always update backend property.
                            var updatedPropertyClass = new PluginProperty
                            {
                                Name = pluginPropertyClass.Name,
                                Value = pluginPropertyClass.Value,
                                OwnerUid = pluginPropertyClass.OwnerUid
                            };
                            var argsClass = new PluginPropertyChangedEventArgs();
                            argsClass.UpdatedProperties.Add(updatedPropertyClass);
                            NotifyPropertyChanged(argsClass);
                            return;

                        }

                    }
                    else if (e.PropertyName.Contains("Gain"))
                    {
                        // Gain is tested last, so a name that also contains an earlier keyword
                        // never reaches this branch; for OutputIndex 0 and InputIndex 1 the key is
                        // Gain0-1.
                        var name = "Gain" + gainProperty.OutputIndex.ToString() + "-" + gainProperty.InputIndex.ToString();


                        var pluginPropertyClass =
                             _pluginProperties.SingleOrDefault(t => t.Name == name); //UI Property
                        if (pluginPropertyClass != null)
                        {
                            var propertyInfoClass = gainProperty.GetType().GetProperty(e.PropertyName);
                            pluginPropertyClass.Value =
                                propertyInfoClass.GetValue(gainProperty); //IMPORTANT: Always update backend property.
                            var updatedPropertyClass = new PluginProperty
                            {
                                Name = pluginPropertyClass.Name,
                                Value = pluginPropertyClass.Value,
                                OwnerUid = pluginPropertyClass.OwnerUid
                            };
                            var argsClass = new PluginPropertyChangedEventArgs();
                            argsClass.UpdatedProperties.Add(updatedPropertyClass);

                            NotifyPropertyChanged(argsClass);
                        }

                    }
                }
            }        
        }
    }
}
