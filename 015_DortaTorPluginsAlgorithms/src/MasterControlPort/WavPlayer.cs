/*
 * An abstract player plugin that keeps a list of numbered sound-file slots and rebuilds its audio
 * pins from two of its settings. The constructor registers two left-side input pins and a set of
 * default properties. Property batches passed to the Configure override go to AddProperties,
 * UpdateProperties and RemoveProperties. Those helpers keep maxSoundFiles, the abstracted
 * parameter list and the hexadecimal module parameters in step with the per-slot EditorURL and
 * EditorControlWidth properties. Changes to SampleRate or FilePathDisplay go through
 * ConfigurePinStates, which replaces the output pins and moves the inputs.
 */
namespace DortaTor.Plugins.Algorithms.MasterControlPort
{
    using DortaTor.TypeDefinitions;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;
    using DortaTor.Plugins.Channels;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    public abstract class WavPlayer : BaseAlgorithm
    {
        /// <summary>
        /// Slot count as last read from the SoundFiles property. UpdateProperties compares it
        /// before and after a change to decide which slot indices to create or drop.
        /// </summary>
        private int maxSoundFiles;

        public WavPlayer()
        {
            this.maxSoundFiles = 1;
            // The two input pins are configured before any property. Adding SampleRate or
            // FilePathDisplay below runs ConfigurePinStates, which writes to _pinDefinitions[0]
            // and [1] and counts the pins already present.
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(new PinDefinition() { Name = "SampleInControl", PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.33),  ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinArgs.NewPins.Add(new PinDefinition() { Name = "WavControl", PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.66),  ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            this.Configure(this, pinArgs);

            // With the defaults, SampleRate 2 and FilePathDisplay false, ConfigurePinStates ends
            // with two output pins beside the two inputs. It reads both properties with Single, so
            // it relies on the whole batch being in _pluginProperties when AddProperties reaches
            // SampleRate.
            PluginPropertyChangedEventArgs argsSelf = new PluginPropertyChangedEventArgs();
            argsSelf.NewProperties.Add(new PluginProperty() { Name = "SoundFiles", Value = this.maxSoundFiles, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            argsSelf.NewProperties.Add(new PluginProperty() { Name = "SampleRate", Value = 2, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            argsSelf.NewProperties.Add(new PluginProperty() { Name = "SampleRatePlay", Value = "High Accuracy", OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            argsSelf.NewProperties.Add(new PluginProperty() { Name = "SampleSize", Value = 10000, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            argsSelf.NewProperties.Add(new PluginProperty() { Name = "SampleSizePlayString", Value = "10000 (151.5 Seconds)", OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            argsSelf.NewProperties.Add(new PluginProperty() { Name = "SelectFile", Value = 0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            argsSelf.NewProperties.Add(new PluginProperty() { Name = "BitDepthPlayString", Value = 2, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            argsSelf.NewProperties.Add(new PluginProperty() { Name = "StartOffset", Value = 0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            argsSelf.NewProperties.Add(new PluginProperty() { Name = "NumChanna", Value = 1, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            argsSelf.NewProperties.Add(new PluginProperty() { Name = "FilePathDisplay", Value = false, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            argsSelf.NewProperties.Add(new PluginProperty() { Name = "Looping", Value = false, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.None });
            argsSelf.NewProperties.Add(new PluginProperty() { Name = "FilePathHeight", Value = 32, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            // Creates one EditorURL and EditorControlWidth pair per slot, suffixed by the
            // zero-based index. With the default count of 1 these are EditorURL0 and
            // EditorControlWidth0, and UpdateProperties continues the numbering from the old
            // count.
            for (int i = 0; i < this.maxSoundFiles; i++)
            {
                argsSelf.NewProperties.Add(new PluginProperty() { Name = "EditorURL" + i.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
                argsSelf.NewProperties.Add(new PluginProperty() { Name = "EditorControlWidth" + i.ToString(CultureInfo.CurrentCulture), Value = 192000, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
            }

            this.Configure(this, argsSelf);
        }

        public override string ComputeReference
        {
            get { return "DortaTor.Plugins.Algorithms.MasterControl.WavPlayer.dll"; }
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary>
        /// Reads the count from the SoundFiles property itself rather than the maxSoundFiles field
        /// and parses it with the invariant culture. It returns 0 when that property is not
        /// registered.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (this._pluginProperties.Any(t => t.Name == "SoundFiles"))
                {
                    return Convert.ToInt32(this._pluginProperties.FirstOrDefault(t => t.Name == "SoundFiles").Value, CultureInfo.InvariantCulture);
                }
                else
                {
                    return 0;
                }
            }
        }

        public override string Documentation
        {
            get { return "TestDoc"; }
        }

        public override string Caption
        {
            get { return "Player"; }
        }

        public override string Description
        {
            get { return "Player"; }
        }

        public override string TreeHierarchy
        {
            get { return "Transducers/Output"; }
        }

        public override string UiReference
        {
            get { return "DortaTor.Plugins.Algorithms.MasterControl.WavPlayer.dll.data.WavPlayerCollapsed.json"; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// base.Configure runs first. Each helper is then called only when at least one entry in
        /// its list is owned by this instance, but once called it walks every entry in that list.
        /// ComputeAndTuneNotify runs on every call, including the nested calls UpdateProperties
        /// makes when slots are added or removed.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(p => p.OwnerUid == this.Uid))
            {
                this.AddProperties(args);
            }
            if (args.UpdatedProperties.Any(p => p.OwnerUid == this.Uid))
            {
                this.UpdateProperties(args);
            }
            if (args.DeletedProperties.Any(p => p.OwnerUid == this.Uid))
            {
                this.RemoveProperties(args);
            }

            this.ComputeAndTuneNotify();
        }

        /// <summary>
        /// Also empties the two parameter lists that AddProperties fills. A later AddProperties
        /// pass then rebuilds them instead of skipping names it finds already present.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            this._abstractedParameters.Clear();
            this._moduleParameters.Clear();
        }

        /// <summary>
        /// Each branch checks for an existing entry by name before adding, so replaying a property
        /// does not duplicate parameters.
        /// </summary>
        private void AddProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var p in args.NewProperties)
            {
                if (p.Name == "SoundFiles")
                {
                    this.maxSoundFiles = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    if (!this._abstractedParameters.Any(t => t.Name == p.Name))
                    {
                        this._abstractedParameters.Add(new NumericParameter { Name = p.Name, Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture), ModuleId = this.Uid });
                    }
                }
                else if (p.Name.Contains("EditorURL"))
                {
                    // The slot index is the first run of digits in the name. For example,
                    // EditorURL3 gives 3, which names the module parameters MasterEditorURL31 and
                    // MasterEditorURL32; both start from the property's value and are marked
                    // hexadecimal.
                    var fileIndex = Convert.ToInt32(Regex.Match(p.Name, @"\d+").Value, CultureInfo.CurrentCulture);
                    if (!this._abstractedParameters.Any(t => t.Name == p.Name))
                    {
                        this._abstractedParameters.Add(new NumericParameter { Name = p.Name, Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture), ModuleId = this.Uid });
                    }

                    if (!this._moduleParameters.Any(t => t.Name == "MasterEditorURL" + fileIndex.ToString() + "1"))
                    {
                        this._moduleParameters.Add(new NumericParameter { Name = "MasterEditorURL" + fileIndex.ToString() + "1", Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture), ModuleId = this.Uid, DataFormat = EDataFormat.Hexadecimal });
                    }

                    if (!this._moduleParameters.Any(t => t.Name == "MasterEditorURL" + fileIndex.ToString() + "2"))
                    {
                        this._moduleParameters.Add(new NumericParameter { Name = "MasterEditorURL" + fileIndex.ToString() + "2", Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture), ModuleId = this.Uid, DataFormat = EDataFormat.Hexadecimal });
                    }
                }
                else if (p.Name == "SampleRate" || p.Name == "FilePathDisplay")
                {
                    // An added SampleRate or FilePathDisplay property rebuilds the pins from the
                    // current values. In the constructor batch this happens once for each of the
                    // two.
                    PinChangedEventArgs pinArgs = this.ConfigurePinStates();
                    this.NotifyPinChange(pinArgs);
                }
            }
        }

        private void UpdateProperties(PluginPropertyChangedEventArgs args)
        {
            // Starts as the current count, so a batch without SoundFiles takes neither branch
            // below.
            var oldNumbOfChan = this.maxSoundFiles;
            this.UpdateAbstractParameters(args.UpdatedProperties);
            foreach (var p in args.UpdatedProperties)
            {
                if (p.Name == "SoundFiles")
                {
                    // Re-read here so it holds the count from just before this SoundFiles entry is
                    // applied.
                    oldNumbOfChan = this.maxSoundFiles;
                    this.maxSoundFiles = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                }

                if (p.Name == "SampleRate" || p.Name == "FilePathDisplay")
                {
                    PinChangedEventArgs pinArgs = this.ConfigurePinStates();
                    this.NotifyPinChange(pinArgs);
                }
            }

            // Growing from 1 to 3, for example, adds EditorURL1, EditorControlWidth1, EditorURL2
            // and EditorControlWidth2. Passing them through Configure runs AddProperties on them,
            // which creates their parameters before listeners are notified.
            if (this.maxSoundFiles > oldNumbOfChan)
            {
                var newPropertyAdded = new PluginPropertyChangedEventArgs();
                for (var j = oldNumbOfChan; j < this.maxSoundFiles; j++)
                {
                    newPropertyAdded.NewProperties.Add(new PluginProperty() { Name = "EditorURL" + j.ToString(CultureInfo.CurrentCulture), Value = 0, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
                    newPropertyAdded.NewProperties.Add(new PluginProperty() { Name = "EditorControlWidth" + j.ToString(CultureInfo.CurrentCulture), Value = 192000, OwnerUid = this.Uid, PropertyUsage = EPropertyUsage.UserSetting });
                }

             if (newPropertyAdded.NewProperties.Any()) 
                {
                    this.Configure(this, newPropertyAdded);
                    this.NotifyPropertyChanged(newPropertyAdded);
                }
            }
            else if (this.maxSoundFiles < oldNumbOfChan)
            {
                // Shrinking from 3 to 1 lists EditorURL and then EditorControlWidth for indices 1
                // and 2. Configure then routes these deletions to RemoveProperties.
                var removingProperties = new PluginPropertyChangedEventArgs();
                var i = this.maxSoundFiles;
                while (i < oldNumbOfChan)
                {
                    removingProperties.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == "EditorURL" + i.ToString(CultureInfo.CurrentCulture)));
                    removingProperties.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == "EditorControlWidth" + i.ToString(CultureInfo.CurrentCulture)));
                    i++;
                }

                if (removingProperties.DeletedProperties.Any())
                {
                    this.Configure(this, removingProperties);
                    this.NotifyPropertyChanged(removingProperties);
                }
            }
        }

        /// <summary>
        /// Each deleted name yields its slot index the same way as in AddProperties. A slot's
        /// EditorURL and EditorControlWidth share one index, so the first of the pair removes
        /// MasterEditorURL n1 and n2. The second finds no n1, and the Any check stops the Single
        /// calls from running on no match. Abstracted parameters are removed only by exact name,
        /// and AddProperties creates none for EditorControlWidth names.
        /// </summary>
        private void RemoveProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (var p in args.DeletedProperties)
            {
                var removeNum = Convert.ToInt32(Regex.Match(p.Name, @"\d+").Value, CultureInfo.CurrentCulture);

                if (this._abstractedParameters.Any(t => t.Name == p.Name))
                {
                    this._abstractedParameters.Remove(this._abstractedParameters.Single(t => t.Name == p.Name));
                }

                if (this._moduleParameters.Any(t => t.Name == "MasterEditorURL" + removeNum.ToString() + "1"))
                {
                    this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == "MasterEditorURL" + removeNum.ToString() + "1"));
                    this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == "MasterEditorURL" + removeNum.ToString() + "2"));
                }
            }
        }

        /// <summary>
        /// The integer value of SampleRate decides whether a second output pin is made.
        /// FilePathDisplay, read as a boolean, chooses between the two layouts.
        /// </summary>
        private PinChangedEventArgs ConfigurePinStates()
        {
            var pinArgs = new PinChangedEventArgs();

            var numChannels = Convert.ToInt32(this._pluginProperties.Single(t => t.Name == "SampleRate").Value, CultureInfo.CurrentCulture);
            var isStereo = Convert.ToBoolean(this._pluginProperties.Single(t => t.Name == "FilePathDisplay").Value, CultureInfo.CurrentCulture);
            // Pins beyond the first two are taken as ones added by an earlier call and removed
            // first. At most two are removed, the most this method adds, so with four pins indices
            // 3 and 2 go. The removal is applied and announced on its own, and DeletedPins is then
            // cleared so the returned args carry only new and moved pins.
            if (this._pinDefinitions.Count > 2)
            {
                pinArgs.DeletedPins.Add(this._pinDefinitions.Last());
                if (this._pinDefinitions.Count > 3)
                {
                    pinArgs.DeletedPins.Add(this._pinDefinitions.ElementAt(this._pinDefinitions.Count - 2));
                }

                this.Configure(this, pinArgs);

                this.NotifyPinChange(pinArgs);
                pinArgs.DeletedPins.Clear();
            }

            // This layout does not use SampleRate. It adds one more input at 0.75 and a single
            // output at the right middle, and moves the original inputs up to 0.25 and 0.5 to make
            // room.
            if (isStereo)
            {
                var micLeft = new PinDefinition() { Name = "sample_in_Left", PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.75),  ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) };
                var micRight = new PinDefinition() { Name = "sample_in", PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.5),  ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) };
                pinArgs.NewPins.Add(micLeft);
                pinArgs.NewPins.Add(micRight);
                this._pinDefinitions[0].RelativePosition = new Position(0, 0.25);
                this._pinDefinitions[1].RelativePosition = new Position(0, 0.5);
                pinArgs.UpdatedPins.Add(this._pinDefinitions[0]);
                pinArgs.UpdatedPins.Add(this._pinDefinitions[1]);
            }
            else
            {
                // With SampleRate 2 the outputs sit at 0.33 and 0.66 on the right; any other value
                // gives one output at 0.5. The original inputs return to 0.33 and 0.66, undoing
                // the other layout's positions.
                var outputPin = new PinDefinition() { Name = "sample_in", PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = numChannels == 2 ? new Position(1, 0.33) : new Position(1, 0.5),  ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) };
                pinArgs.NewPins.Add(outputPin);
                if (numChannels == 2)
                {
                    var outputPinRight = new PinDefinition() { Name = "sample_out_Right", PinType = EPinType.Analog, DataType = EDataType.Audio, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.66),  ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) };
                    pinArgs.NewPins.Add(outputPinRight);
                }

                this._pinDefinitions[0].RelativePosition = new Position(0, 0.33);
                this._pinDefinitions[1].RelativePosition = new Position(0, 0.66);
                pinArgs.UpdatedPins.Add(this._pinDefinitions[0]);
                pinArgs.UpdatedPins.Add(this._pinDefinitions[1]);
            }

            // The new and updated pins are applied here. Announcing them is left to the caller,
            // which passes the returned args to NotifyPinChange.
            this.Configure(this, pinArgs);
            return pinArgs;
        }
    }
}
