/*
 * Connects a multi-channel, multi-tap delay view to the host's plugin properties. Configure
 * applies this block's new and then updated properties to the view model in two passes per batch,
 * with the change handler detached so loaded values are not echoed back. ViewModel_PropertyChanged
 * dispatches on the sender. For the view model itself, the property name is the host name. For an
 * InputChannel or OutputChannel, the host name is built from the channel's Index and, for outputs,
 * from the view model's SelectedSet as well. Each matched edit is sent as one updated property
 * through NotifyPropertyChanged.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicDSP.MultiChannelMultiTapDelayMemSel;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class MultiChannelDelayMemSel_UI : BaseSigmaStudioControl
    {
        private MultiChannelMultiTapDelayMemSel MultiChannelDelayMemSel { get; }
        private string _uid;

        public MultiChannelDelayMemSel_UI()
        {
            MultiChannelDelayMemSel = new MultiChannelMultiTapDelayMemSel();
            // Attached at construction, so view-model edits are forwarded even before the first
            // Configure call.
            MultiChannelDelayMemSel.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        public override object GetView(string theme)
        {
            return MultiChannelDelayMemSel;
        }
        public override string Name
        {
            get
            {
                return "MultiChannelMultiTapDelayMemSel";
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

            // Detached for the whole load so that setting view-model values does not send them
            // back to the host as edits. It is attached again at the end of the method.
            MultiChannelDelayMemSel.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // Only batches that contain at least one property owned by this block are applied;
            // when one is, every property of this block in the batch is passed on.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (PluginProperty pluginProperty in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    MultiChannelDelayMemSel.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
                // The sub-property pass starts only after the first pass has run for every
                // property in the batch. All top-level values are therefore in place before any
                // sub-property is applied.
                foreach (PluginProperty pluginProperty in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    MultiChannelDelayMemSel.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                // Updated properties go through the same two passes as new ones, after the new
                // ones.
                foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    MultiChannelDelayMemSel.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
                foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    MultiChannelDelayMemSel.ViewModel.ConfigureUISubPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }
            MultiChannelDelayMemSel.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // args and originalProperty are shared by every branch. A branch that finds no stored
            // property under its built name sends nothing.
            PluginPropertyChangedEventArgs args = null;
            PluginProperty originalProperty = null;
            MultiChannelMultiTapDelayMemSelViewModel cvm = sender as MultiChannelMultiTapDelayMemSelViewModel;
            if (cvm != null)
            {
                // For the view model, the edited property's name is also the host name.
                // SingleOrDefault throws if two stored properties share it.
                originalProperty = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (originalProperty != null)
                {
                    PropertyInfo propInfo = cvm.GetType().GetProperty(e.PropertyName);
                    // The new value is written onto the stored property first, so later lookups in
                    // _pluginProperties see it; the notification then carries a copy.
                    originalProperty.Value = propInfo.GetValue(cvm);

                    //Push Back To The Backend
                    PluginProperty projProperty = new PluginProperty
                    {
                        Name = originalProperty.Name,
                        Value = originalProperty.Value,
                        OwnerUid = originalProperty.OwnerUid,
                        PropertyUsage = originalProperty.PropertyUsage
                    };
                    args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(projProperty);
                    NotifyPropertyChanged(args);
                }
            }
            else
            {
                InputChannel inputChannel = sender as InputChannel;
                if (inputChannel != null)
                {
                    // Any property name that contains dmax maps to a per-input check property, for
                    // example Index 2 gives Check_Input2. Its value is read by reflection from the
                    // channel property that changed.
                    if (e.PropertyName.Contains("dmax"))
                    {
                        string sharcName = "Check_Input" + inputChannel.Index;
                        originalProperty = _pluginProperties.SingleOrDefault(t => t.Name == sharcName);
                        if (originalProperty != null)
                        {
                            PropertyInfo propInfo = inputChannel.GetType().GetProperty(e.PropertyName);
                            originalProperty.Value = propInfo.GetValue(inputChannel);

                            //Push Back To The Backend
                            PluginProperty projProperty = new PluginProperty
                            {
                                Name = originalProperty.Name,
                                Value = originalProperty.Value,
                                OwnerUid = originalProperty.OwnerUid,
                                PropertyUsage = originalProperty.PropertyUsage
                            };
                            args = new PluginPropertyChangedEventArgs();
                            args.UpdatedProperties.Add(projProperty);
                            NotifyPropertyChanged(args);
                            // Returning here ends the handler after exactly one notification for
                            // this edit.
                            return;
                        }
                    }

                    else if (e.PropertyName == "InputLabels")
                    {
                        // An input label edit sends the view model's whole InputLabels list,
                        // copied into a new List. Unlike the dmax branch, only the outgoing copy
                        // carries the value; the stored property is not assigned.
                        string sharcName3 = "InputLabels";
                        originalProperty = _pluginProperties.SingleOrDefault(t => t.Name == sharcName3);
                        if (originalProperty != null)
                        {
                            PropertyInfo propInfo = inputChannel.GetType().GetProperty(e.PropertyName);
                            List<String> inputLabels = new List<String>();
                            for (uint i = 0; i < MultiChannelDelayMemSel.ViewModel.InputLabels.Count; i++)
                            {
                                inputLabels.Add(MultiChannelDelayMemSel.ViewModel.InputLabels[i]);

                            }
                            PluginProperty projProperty = new PluginProperty
                            {
                                Name = originalProperty.Name,
                                Value = inputLabels,
                                OwnerUid = originalProperty.OwnerUid,
                                PropertyUsage = originalProperty.PropertyUsage

                            };
                            args = new PluginPropertyChangedEventArgs();
                            args.UpdatedProperties.Add(projProperty);
                            NotifyPropertyChanged(args);
                        }
                    }
                }
                else
                {
                    OutputChannel outputChannel = sender as OutputChannel;
                    if (outputChannel != null)
                    {
                        if (e.PropertyName.Contains("InputSelectionIndex"))
                        {
                            // Mixer entries are kept per output and per set, so output Index 1
                            // with SelectedSet 0 looks up MixerData1_0. The same edit under a
                            // different SelectedSet targets a different property.
                            string sharcName = "MixerData" + outputChannel.Index.ToString() + "_" + MultiChannelDelayMemSel.ViewModel.SelectedSet.ToString();
                            originalProperty = _pluginProperties.SingleOrDefault(t => t.Name == sharcName);
                            if (originalProperty != null)
                            {
                                PropertyInfo propInfo = outputChannel.GetType().GetProperty(e.PropertyName);
                                // The value is taken directly from InputSelectionIndex and stored
                                // as a UInt32, rather than read through reflection as in the other
                                // branches.
                                originalProperty.Value = Convert.ToUInt32(outputChannel.InputSelectionIndex);

                                //Push Back To The Backend
                                PluginProperty projProperty = new PluginProperty
                                {
                                    Name = originalProperty.Name,
                                    Value = originalProperty.Value,
                                    OwnerUid = originalProperty.OwnerUid,
                                };
                                // The notification carries name, value and owner only;
                                // PropertyUsage is not copied in either output-channel value
                                // branch.
                                args = new PluginPropertyChangedEventArgs();
                                args.UpdatedProperties.Add(projProperty);
                                NotifyPropertyChanged(args);
                                return;
                            }
                        }

                        else if (e.PropertyName == "d0")
                        {
                            // Delays follow the same per-output, per-set naming, so Index 3 with
                            // SelectedSet 1 gives Delays3_1.
                            string sharcName = "Delays" + outputChannel.Index.ToString() + "_" + MultiChannelDelayMemSel.ViewModel.SelectedSet.ToString();
                            originalProperty = _pluginProperties.SingleOrDefault(t => t.Name == sharcName);
                            if (originalProperty != null)
                            {
                                PropertyInfo propInfo = outputChannel.GetType().GetProperty(e.PropertyName);
                                originalProperty.Value = propInfo.GetValue(outputChannel);

                                //Push Back To The Backend
                                PluginProperty projProperty = new PluginProperty
                                {
                                    Name = originalProperty.Name,
                                    Value = originalProperty.Value,
                                    OwnerUid = originalProperty.OwnerUid,
                                };
                                args = new PluginPropertyChangedEventArgs();
                                args.UpdatedProperties.Add(projProperty);
                                NotifyPropertyChanged(args);
                                return;
                            }
                        }

                        else if (e.PropertyName == "InputLabels")
                        {
                            // On an output channel, an edit reported as InputLabels is sent to the
                            // host under OutputLabels.
                            string sharcName3 = "OutputLabels";
                            originalProperty = _pluginProperties.SingleOrDefault(t => t.Name == sharcName3);
                            if (originalProperty != null)
                            {
                                string output = Convert.ToString(outputChannel.GetType().GetProperty(e.PropertyName).GetValue(outputChannel));
                                List<String> outputLabels = new List<String>();
                                for (uint i = 0; i < MultiChannelDelayMemSel.ViewModel.OutputLabels.Count; i++)
                                {
                                    outputLabels.Add(MultiChannelDelayMemSel.ViewModel.OutputLabels[i]);

                                }
                                // The view model's label list is copied, and only this channel's
                                // slot is replaced with the edited label. For example, Index 2
                                // changes the third entry and the full list is sent. Index must be
                                // below OutputLabels.Count, or the indexer throws
                                // ArgumentOutOfRangeException.
                                outputLabels[(int)outputChannel.Index] = output;
                                PluginProperty projProperty = new PluginProperty
                                {
                                    Name = originalProperty.Name,
                                    Value = outputLabels,
                                    OwnerUid = originalProperty.OwnerUid

                                };
                                args = new PluginPropertyChangedEventArgs();
                                args.UpdatedProperties.Add(projProperty);
                                NotifyPropertyChanged(args);
                                return;
                            }
                        }
                    }
                }
            }
        }
    }
}
