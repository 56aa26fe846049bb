/*
 * Keeps a multichannel input block's channel list in step with its plugin properties. Each channel
 * N is a pair of properties: NameN holds the enabled flag and InputTypeN holds the type string. A
 * ChannelModel in the Minimized view's model mirrors each pair. Configure applies incoming
 * property adds, updates and deletes to those models. Edits made in the view flow back through
 * _channelValChanged and _numChannelsChanged, which raise events via NotifyPropertyChanged.
 * Handlers are detached while the code writes model values itself, so those writes are not sent
 * back out as if the user had made them.
 */
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.InputWithTypeInternals
{
    public sealed class InputWithTypeUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Single view instance created in the constructor; GetView hands out this same object, and
        /// all channel state lives in its view model.
        /// </summary>
        private Minimized _defaultUI;

        public InputWithTypeUI()
        {
            _defaultUI = new Minimized();
            // Any property change on the view model, such as the user editing the channel count,
            // leads to channels being added or removed through _numChannelsChanged.
            _defaultUI.ViewModel.PropertyChanged += _numChannelsChanged;
        }
        public override string Name { get { return "MCH Input Block"; } }

        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Initialize the plugin properties
            // Only configure if plugin properties belong to the unique tag name
            if (args.NewProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (PluginProperty pluginProperty in args.NewProperties.Where(x => x.OwnerUid == Uid))
                {
                    // Only NameN properties create channels; the matching InputTypeN is looked up
                    // in the same batch rather than handled on its own.
                    if (pluginProperty.Name.StartsWith(nameof(ChannelModel.Name),StringComparison.CurrentCulture))
                    {
                        // The channel number is the first run of digits in the name, so "Name3"
                        // gives 3.
                        uint channelNumber = uint.Parse(Regex.Match(pluginProperty.Name, @"\d+").Value, CultureInfo.CurrentCulture);
                        string inputType = "14 bit TDM";

                        // If the batch holds no InputTypeN for this channel, the default set above
                        // stays; SingleOrDefault throws if the batch holds two properties with
                        // that name.
                        PluginProperty inputTypeProprty = args.NewProperties.SingleOrDefault(t => t.Name == nameof(ChannelModel.InputType) + channelNumber.ToString());

                        if (inputTypeProprty != null)
                        {
                            inputType = (string)inputTypeProprty.Value;
                        }

                        ChannelModel model = new ChannelModel()
                        {
                            Name = pluginProperty.Name,
                            Enabled = (bool)pluginProperty.Value,
                            InputType = inputType
                        };
                        model.PropertyChanged += _channelValChanged;
                        // Models are appended in the order the batch lists them, and the update
                        // code below indexes the list by channel number, so it relies on channel N
                        // sitting at index N.
                        _defaultUI.ViewModel.ChannelModels.Add(model);
                    }
                }
            }

            if (args.UpdatedProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
                {
                    if (pluginProperty.Name.StartsWith(nameof(ChannelModel.Name), StringComparison.CurrentCulture))
                    {
                        uint channelNumber = uint.Parse(Regex.Match(pluginProperty.Name, @"\d+").Value, CultureInfo.CurrentCulture);

                        // The handler is detached around the write so that setting Enabled from
                        // the host does not fire _channelValChanged and echo the same value back
                        // as an update.
                        _defaultUI.ViewModel.ChannelModels[(int)channelNumber].PropertyChanged -= _channelValChanged;
                        _defaultUI.ViewModel.ChannelModels[(int)channelNumber].Enabled = (bool)pluginProperty.Value;
                        _defaultUI.ViewModel.ChannelModels[(int)channelNumber].PropertyChanged += _channelValChanged;
                    }
                }
                // A second pass handles InputTypeN updates, with the same index-equals-channel
                // rule and the same detach and reattach around the write.
                foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(x => x.OwnerUid == Uid))
                {
                    if (pluginProperty.Name.StartsWith(nameof(ChannelModel.InputType), StringComparison.CurrentCulture))
                    {
                        uint channelNumber = uint.Parse(Regex.Match(pluginProperty.Name, @"\d+").Value, CultureInfo.CurrentCulture);

                        _defaultUI.ViewModel.ChannelModels[(int)channelNumber].PropertyChanged -= _channelValChanged;
                        _defaultUI.ViewModel.ChannelModels[(int)channelNumber].InputType = (string)pluginProperty.Value;
                        _defaultUI.ViewModel.ChannelModels[(int)channelNumber].PropertyChanged += _channelValChanged;
                    }
                }
            }

            if (args.DeletedProperties.Any(x => x.OwnerUid == Uid))
            {
                foreach (PluginProperty pluginProperty in args.DeletedProperties)
                {
                    if (pluginProperty.Name.StartsWith(nameof(ChannelModel.Name), StringComparison.CurrentCulture))
                    {
                        // The model name must equal the property name exactly; Single throws if
                        // more than one model matches.
                        ChannelModel model = _defaultUI.ViewModel.ChannelModels.Single(t => t.Name == pluginProperty.Name);
                        // Detach before removal so the discarded model no longer feeds
                        // _channelValChanged.
                        model.PropertyChanged -= _channelValChanged;
                        _defaultUI.ViewModel.ChannelModels.Remove(model);
                    }
                }
            }

            // Resyncs NumChannels to the actual model count with _numChannelsChanged detached, so
            // this write does not emit new or deleted properties.
            _defaultUI.ViewModel.PropertyChanged -= _numChannelsChanged;
            _defaultUI.ViewModel.NumChannels = (uint)_defaultUI.ViewModel.ChannelModels.Count;
            _defaultUI.ViewModel.PropertyChanged += _numChannelsChanged;
        }
        /// <summary>
        /// The theme argument is not used; every caller gets the same view instance.
        /// </summary>
        public override object GetView(string theme)
        {
            return _defaultUI;
        }

        /// <summary>
        /// Runs when a channel model changes. Whichever field changed, both NameN and InputTypeN
        /// for that channel are rewritten from the model and sent together as updates. The channel
        /// number comes from the model's Name, so "Name2" gives 2. Single throws unless exactly one
        /// property of each name exists.
        /// </summary>
        private void _channelValChanged(object sender, PropertyChangedEventArgs e)
        {
            ChannelModel channel = sender as ChannelModel;
            uint channelNum = Convert.ToUInt32(Regex.Match(channel.Name, @"\d+").Value, CultureInfo.CurrentCulture);

            // Update the enabled plugin property
            _pluginProperties.Single(t => t.Name == nameof(ChannelModel.Name) + channelNum).Value = channel.Enabled;
            _pluginProperties.Single(t => t.Name == nameof(ChannelModel.InputType) + channelNum).Value = channel.InputType;

            //update the plugin
            PluginPropertyChangedEventArgs pluginPropertyChangedEvent = new PluginPropertyChangedEventArgs();
            pluginPropertyChangedEvent.UpdatedProperties.Add(_pluginProperties.Single(x => x.Name == nameof(ChannelModel.Name) + channelNum));
            pluginPropertyChangedEvent.UpdatedProperties.Add(_pluginProperties.Single(x => x.Name == nameof(ChannelModel.InputType) + channelNum));

            //assign new properties to the same unique tag name
            foreach (var v in pluginPropertyChangedEvent.UpdatedProperties)
            {
                v.OwnerUid = Uid;
            }

            NotifyPropertyChanged(pluginPropertyChangedEvent);
        }

        /// <summary>
        /// Works out the property difference between the current model count and the view model's
        /// NumChannels, and reports it before changing anything locally. Going from 2 to 4 channels
        /// adds Name2, InputType2, Name3 and InputType3 with the defaults false and "14 bit TDM".
        /// Going from 4 to 2 deletes Name3, InputType3, Name2 and InputType2. Models and properties
        /// change only if the report comes back without errors.
        /// </summary>
        private void _numChannelsChanged(object sender, PropertyChangedEventArgs e)
        {
            MinimizedViewModel viewModel = sender as MinimizedViewModel;

            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            for (uint i = (uint)_defaultUI.ViewModel.ChannelModels.Count; i < viewModel.NumChannels; i++)
            {
                args.NewProperties.Add(new PluginProperty() { Name = nameof(ChannelModel.Name) + i.ToString(CultureInfo.CurrentCulture), Value = false, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific });
                args.NewProperties.Add(new PluginProperty() { Name = nameof(ChannelModel.InputType) + i.ToString(CultureInfo.CurrentCulture), Value = "14 bit TDM", OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific });
            }

            for (int i = _defaultUI.ViewModel.ChannelModels.Count; i > viewModel.NumChannels; i--)
            {
                args.DeletedProperties.Add(_pluginProperties.Single(t => t.Name == nameof(ChannelModel.Name) + (i - 1).ToString()));
                args.DeletedProperties.Add(_pluginProperties.Single(t => t.Name == nameof(ChannelModel.InputType) + (i - 1).ToString()));
            }

            NotifyPropertyChanged(args);

            // Check if there was not error generated from creating new plugin properties because there
            // could be a duplicate plugin property name
            if (args.Error.Errors.Count == 0)
            {
                _updatePluginProperiesWithNewNumChannels(viewModel.NumChannels);
            }
            else
            {
                // Reverting NumChannels to the model count with the handler detached keeps the
                // rollback from starting another add or delete round.
                viewModel.PropertyChanged -= _numChannelsChanged;
                viewModel.NumChannels = (uint)viewModel.ChannelModels.Count;
                viewModel.PropertyChanged += _numChannelsChanged;
            }
        }
        
        /// <summary>
        /// Adds channels from the current count up to the target, or removes from the end down to
        /// it; at most one of the two loops does any work.
        /// </summary>
        private void _updatePluginProperiesWithNewNumChannels(uint channels)
        {
            for (uint i = (uint)_defaultUI.ViewModel.ChannelModels.Count; i < channels; i++)
            {
                _addChannel(i);
            }

            while (_defaultUI.ViewModel.ChannelModels.Count > channels)
            {
                _deleteChannel();
            }
        }

        /// <summary>
        /// Appends the NameN and then the InputTypeN property, plus a matching disabled model with
        /// the default type that is subscribed to _channelValChanged.
        /// </summary>
        private void _addChannel(uint channelNumber)
        {
            _pluginProperties.Add(new PluginProperty()
            {
                Name = nameof(ChannelModel.Name) + channelNumber.ToString(CultureInfo.CurrentCulture),
                Value = false,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific
            });

            _pluginProperties.Add(new PluginProperty()
            {
                Name = nameof(ChannelModel.InputType)+ channelNumber.ToString(CultureInfo.CurrentCulture),
                Value = "14 bit TDM",
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific
            });

            ChannelModel model = new ChannelModel()
            {
                Name = nameof(ChannelModel.Name) + channelNumber.ToString(CultureInfo.CurrentCulture),
                Enabled = false,
                InputType = "14 bit TDM"
            };
            model.PropertyChanged += _channelValChanged;
            _defaultUI.ViewModel.ChannelModels.Add(model);
        }

        /// <summary>
        /// Removes the last two entries of _pluginProperties, which relies on _addChannel's append
        /// order leaving the highest channel's NameN and InputTypeN pair at the end, then drops the
        /// last model.
        /// </summary>
        private void _deleteChannel()
        {
            _pluginProperties.Remove(_pluginProperties.Last());

            _pluginProperties.Remove(_pluginProperties.Last());

            ChannelModel model = _defaultUI.ViewModel.ChannelModels.Last();
            model.PropertyChanged -= _channelValChanged;
            _defaultUI.ViewModel.ChannelModels.Remove(model);
        }
    }
}
