/*
 * Exposes a BalanceFaderInternal view as a "Balance Fader" plugin control and keeps its view model
 * and the plugin properties in step. Configure writes incoming new and updated properties owned by
 * this control's Uid into the view model. While it does so the change handler is detached, so
 * changes raised during that work are not sent back. ViewModel_PropertyChanged forwards two kinds
 * of edits through NotifyPropertyChanged. A change on the view model itself maps straight onto a
 * plugin property of the same name. A change to one channel of a BalanceFadeGen row is sent as
 * that channel's whole column from either the balance or the fade collection, depending on the
 * selected tab.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.BalanceFaderGeneric
{
    /// <summary>
    /// Interaction logic for BalanceFaderGenericUI
    /// </summary>
    public sealed class BalanceFaderGenericUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// The view handed out by GetView; its ViewModel's PropertyChanged is the only event this
        /// control subscribes to.
        /// </summary>
        private BalanceFaderInternal _balanceFaderInternal;
        private string _uid;

        /// <summary>
        /// Subscribing here forwards edits from construction on, before Configure has supplied any
        /// properties.
        /// </summary>
        public BalanceFaderGenericUI()
        {
            _balanceFaderInternal = new BalanceFaderInternal();
            _balanceFaderInternal.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }      

        /// <summary>
        /// The theme argument is not used, and the same view instance is returned on every call.
        /// </summary>
        public override object GetView(string theme)
        {
            return _balanceFaderInternal;
        }

        public override string Name
        {
            get { return "Balance Fader"; }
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
            // Detached while incoming values are applied so that changes raised by that work are
            // not reported back as updates; it is reattached once both lists are done.
            _balanceFaderInternal.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // When any property in the batch carries this control's Uid, every property in that
            // batch with this Uid is applied; a batch with no match is ignored entirely.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
                foreach (var newProp in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    _balanceFaderInternal.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(newProp.Name, newProp.Value);
                }
            // Updated properties are applied after new ones, through the same single view model
            // method, so for a name in both lists the updated value is applied last.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
                foreach (var updatedProp in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    _balanceFaderInternal.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(updatedProp.Name, updatedProp.Value);
                }
            _balanceFaderInternal.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Routes by sender type: a BalanceFadeViewModel sender maps one to one onto a plugin
        /// property, while a BalanceFadeGen sender is one row whose channel change is sent as a
        /// whole column.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs eventArgs = null;

            // The event's property name is used directly as the plugin property name.
            // PropertyUsage is carried over into the outgoing copy along with name, value and
            // owner.
            var viewModel = sender as BalanceFadeViewModel;
            if (viewModel != null)
            {
                // With no match nothing is sent, and two stored properties with the same name make
                // SingleOrDefault throw.
                var tempPluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (tempPluginProperty != null)
                {
                    var pi = viewModel.GetType().GetProperty(e.PropertyName);
                    // The value is read by reflection from the property named in the event and
                    // stored in the cached property before a copy of it is raised.
                    tempPluginProperty.Value = pi.GetValue(viewModel);
                    var newPluginProperty = new PluginProperty()
                    {
                        Name = tempPluginProperty.Name,
                        Value = tempPluginProperty.Value,
                        OwnerUid = tempPluginProperty.OwnerUid,
                        PropertyUsage = tempPluginProperty.PropertyUsage
                    };
                    eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(newPluginProperty);
                    NotifyPropertyChanged(eventArgs);
                }
            }
            else
            {
                var moduleViewModel = sender as BalanceFadeGen;
                if (moduleViewModel != null)
                {
                    var pluginPropertyName = string.Empty;
                    var newValueIsSet = false;
                    // Only SelectedTabIndex 1 selects the balance collection; any other index,
                    // such as 0 or 2, selects the fade collection.
                    var isInFrontMode = _balanceFaderInternal.ViewModel.SelectedTabIndex == 1;
                    // Collects one channel's value from every row, in row order, so the whole
                    // column is sent even when a single row changed.
                    IList<double> propertyCollection = new List<double>();
                    // Six channel names times two modes give twelve target names. Each branch
                    // builds its list from the collection that matches the mode.
                    if (e.PropertyName == "FrontRight" && isInFrontMode)
                    {
                        pluginPropertyName = "BalanceFrontRightValues";
                        // For example, with three balance rows, a FrontRight change on tab 1 sends
                        // "BalanceFrontRightValues" with three values, row 0 first.
                        for (int i = 0; i < _balanceFaderInternal.ViewModel.BalanceCollection.Count; i++)
                        {
                            propertyCollection.Add(_balanceFaderInternal.ViewModel.BalanceCollection[i].FrontRight);
                        }

                        newValueIsSet = true;
                    }
                    else if (e.PropertyName == "FrontRight" && !isInFrontMode)
                    {
                        pluginPropertyName = "FadeFrontRightValues";
                        for (int i = 0; i < _balanceFaderInternal.ViewModel.FadeCollection.Count; i++)
                        {
                            propertyCollection.Add(_balanceFaderInternal.ViewModel.FadeCollection[i].FrontRight);
                        }

                        newValueIsSet = true;
                    }
                    else if (e.PropertyName == "FrontLeft" && isInFrontMode)
                    {
                        pluginPropertyName = "BalanceFrontLeftValues";
                        for (int i = 0; i < _balanceFaderInternal.ViewModel.BalanceCollection.Count; i++)
                        {
                            propertyCollection.Add(_balanceFaderInternal.ViewModel.BalanceCollection[i].FrontLeft);
                        }

                        newValueIsSet = true;
                    }
                    else if (e.PropertyName == "FrontLeft" && !isInFrontMode)
                    {
                        pluginPropertyName = "FadeFrontLeftValues";
                        for (int i = 0; i < _balanceFaderInternal.ViewModel.FadeCollection.Count; i++)
                        {
                            propertyCollection.Add(_balanceFaderInternal.ViewModel.FadeCollection[i].FrontLeft);
                        }

                        newValueIsSet = true;
                    }
                    else if (e.PropertyName == "RearLeft" && isInFrontMode)
                    {
                        pluginPropertyName = "BalanceRearLeftValues";
                        for (int i = 0; i < _balanceFaderInternal.ViewModel.BalanceCollection.Count; i++)
                        {
                            propertyCollection.Add(_balanceFaderInternal.ViewModel.BalanceCollection[i].RearLeft);
                        }

                        newValueIsSet = true;
                    }
                    else if (e.PropertyName == "RearLeft" && !isInFrontMode)
                    {
                        pluginPropertyName = "FadeRearLeftValues";
                        for (int i = 0; i < _balanceFaderInternal.ViewModel.FadeCollection.Count; i++)
                        {
                            propertyCollection.Add(_balanceFaderInternal.ViewModel.FadeCollection[i].RearLeft);
                        }

                        newValueIsSet = true;
                    }
                    else if (e.PropertyName == "RearRight" && isInFrontMode)
                    {
                        pluginPropertyName = "BalanceRearRightValues";
                        for (int i = 0; i < _balanceFaderInternal.ViewModel.BalanceCollection.Count; i++)
                        {
                            propertyCollection.Add(_balanceFaderInternal.ViewModel.BalanceCollection[i].RearRight);
                        }

                        newValueIsSet = true;
                    }
                    else if (e.PropertyName == "RearRight" && !isInFrontMode)
                    {
                        pluginPropertyName = "FadeRearRightValues";
                        for (int i = 0; i < _balanceFaderInternal.ViewModel.FadeCollection.Count; i++)
                        {
                            propertyCollection.Add(_balanceFaderInternal.ViewModel.FadeCollection[i].RearRight);
                        }

                        newValueIsSet = true;
                    }
                    else if (e.PropertyName == "Center" && isInFrontMode)
                    {
                        pluginPropertyName = "BalanceCenterValues";
                        for (int i = 0; i < _balanceFaderInternal.ViewModel.BalanceCollection.Count; i++)
                        {
                            propertyCollection.Add(_balanceFaderInternal.ViewModel.BalanceCollection[i].Center);
                        }

                        newValueIsSet = true;
                    }
                    else if (e.PropertyName == "Center" && !isInFrontMode)
                    {
                        pluginPropertyName = "FadeCenterValues";
                        for (int i = 0; i < _balanceFaderInternal.ViewModel.FadeCollection.Count; i++)
                        {
                            propertyCollection.Add(_balanceFaderInternal.ViewModel.FadeCollection[i].Center);
                        }

                        newValueIsSet = true;
                    }
                    else if (e.PropertyName == "SubWoofer" && isInFrontMode)
                    {
                        pluginPropertyName = "BalanceSubWooferValues";
                        for (int i = 0; i < _balanceFaderInternal.ViewModel.BalanceCollection.Count; i++)
                        {
                            propertyCollection.Add(_balanceFaderInternal.ViewModel.BalanceCollection[i].SubWoofer);
                        }

                        newValueIsSet = true;
                    }
                    else if (e.PropertyName == "SubWoofer" && !isInFrontMode)
                    {
                        pluginPropertyName = "FadeSubWooferValues";
                        for (int i = 0; i < _balanceFaderInternal.ViewModel.FadeCollection.Count; i++)
                        {
                            propertyCollection.Add(_balanceFaderInternal.ViewModel.FadeCollection[i].SubWoofer);
                        }

                        newValueIsSet = true;
                    }

                    // A property name that is not one of the six channels leaves this flag false,
                    // and nothing is sent.
                    if (newValueIsSet)
                    {
                        // The target name has to exist among the plugin properties, and only its
                        // PropertyUsage and owner are taken from it.
                        var tempPluginProperty = _pluginProperties.SingleOrDefault(t => t.Name == pluginPropertyName);
                        if (tempPluginProperty != null)
                        {
                            // The value sent is the list just built, not a value read from the row
                            // that raised the event.
                            var newPluginProperty = new PluginProperty()
                            {
                                Name = pluginPropertyName,
                                Value = propertyCollection,
                                PropertyUsage = tempPluginProperty.PropertyUsage,
                                OwnerUid = tempPluginProperty.OwnerUid
                            };
                            eventArgs = new PluginPropertyChangedEventArgs();
                            eventArgs.UpdatedProperties.Add(newPluginProperty);
                            NotifyPropertyChanged(eventArgs);
                        }
                    }
                }
            }
        }
    }
}
