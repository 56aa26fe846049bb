/*
 * Probe is a pass-through visual whose pin layout follows a user setting for the number of
 * connected video streams. The constructor registers that setting and one Input/Output pair. Each
 * change to the setting, whether it arrives in Configure as a new or an updated property, is
 * turned by GeneratePinMemberCount into one pin batch. The batch moves existing pins evenly down
 * each side, adds input/output pairs when the count grows and removes trailing pins when it
 * shrinks. It is passed to Configure on the plugin itself and then to NotifyPinChange.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Visuals
{
    /// <summary>
    ///   This plugin is used as a test element object passing signals from
    ///   the input pin to the output pin. It does not do anything with these
    ///   signals. At least 1 input and output pins must be visible at the target
    ///   object. It must also provide a user interface in place of schematic symbol.
    /// </summary>
    public sealed class Probe : BaseVisual
    {
        /// <summary>
        /// Current stream count, which is also the number of input pins and output pins the layout
        /// aims for. The field initializer runs before the constructor body, so the property
        /// registered below starts at 1.
        /// </summary>
        uint _numberOfConnectedVideos = 1;

        /// <summary>
        ///   Constructor.
        /// </summary>
        public Probe()
        {
            #region Plugin Properties

            // This batch carries NumberOfConnectedVideos as a new property owned by Uid. So the
            // Configure call at its end already takes the regeneration branch and runs
            // GeneratePinMemberCount before the Input and Output pins below are configured.
            var propertyArgs = new PluginPropertyChangedEventArgs();
            propertyArgs.NewProperties.Add(new PluginProperty { Name = "IsVirtual", Value = false });
            propertyArgs.NewProperties.Add(new PluginProperty
                                               {
                                                   Name = "MaxRightPins",
                                                   OwnerUid = Uid,
                                                   Value = 15
                                               });
            propertyArgs.NewProperties.Add(new PluginProperty
                                               {
                                                   Name = "MinRightPins",
                                                   OwnerUid = Uid,
                                                   Value = -15
                                               });
            propertyArgs.NewProperties.Add(new PluginProperty
                                               {
                                                   Name = "MaxLeftPins",
                                                   OwnerUid = Uid,
                                                   Value = -4
                                               });
            propertyArgs.NewProperties.Add(new PluginProperty
                                               {
                                                   Name = "MinLeftPins",
                                                   OwnerUid = Uid,
                                                   Value = 4
                                               });
            propertyArgs.NewProperties.Add(new PluginProperty
                                               {
                                                   Name = "MinPins",
                                                   OwnerUid = Uid,
                                                   Value = 10
                                               });
            propertyArgs.NewProperties.Add(new PluginProperty
                                               {
                                                   Name = "MaxPins",
                                                   OwnerUid = Uid,
                                                   Value = 20000
                                               });
            // Only this property takes part in Configure's own logic; the pin limit properties
            // above are only handed on to base.Configure.
            propertyArgs.NewProperties.Add(new PluginProperty
                                               {
                                                   Name = "NumberOfConnectedVideos",
                                                   Value = _numberOfConnectedVideos,
                                                   OwnerUid = Uid,
                                                   PropertyType = EPluginPropertyType.PluginSpecific,
                                                   UpdateDirection = EPropertyUpdateDirection.Samelevel,
                                                   PropertyUsage = EPropertyUsage.UserSetting,
                                                   Description = "This properties defines the there will be how many video streams in the diagram.",
                                                   ItemSource = GenerateUIntCollection (_numberOfConnectedVideos, 5)
                                               });
            Configure(this, propertyArgs);

            #endregion

            #region Pin Definition

            var pinArgs = new PinChangedEventArgs();
            // The pair sits halfway down each side, the same place GeneratePinMemberCount computes
            // for one stream: 1 / (1 + 1) = 0.5.
            pinArgs.NewPins.Add(new PinDefinition
                                        {
                                            Name = "Input",
                                            PinType = EPinType.Analog,
                                            DataType = EDataType.Complex,
                                            IsTarget = true,
                                            IsSource = false,
                                            IsEnabled = true,
                                            RelativePosition = new Position(0, 0.5),
                                            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                                            type = typeof (IChannel)
                                        });
            pinArgs.NewPins.Add(new PinDefinition
                                        {
                                            Name = "Output",
                                            PinType = EPinType.Analog,
                                            DataType = EDataType.Complex,
                                            IsTarget = false,
                                            IsSource = true,
                                            IsEnabled = true,
                                            RelativePosition = new Position(1, 0.5),
                                            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                                            type = typeof (IChannel)
                                        });
            Configure(this, pinArgs);

            #endregion
        }

        /// <summary>
        ///   Unique name of the plugin, i.e. PluginAssembly.PluginClass
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.Visuals.Probe"; }
        }

        /// <summary>
        ///   Plugin version number.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        ///   Succinct summary of a plugin.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.BlockSample; }
        }

        /// <summary>
        ///   Tree view hierarchy that the plugin should be shown inside.
        /// </summary>
        public override string TreeHierarchy
        {
            get { return Resources.Visual; }
        }

        public override string Caption
        {
            get { return Resources.Probe; }
        }

        public override string UiReference
        {
            get { return "DortaTor.Plugins.Visuals.Probe.ProbeAdapter"; }
        }

        public override string Documentation
        {
            get { return Resources.None; }
        }

        public override string Description
        {
            get { return Resources.Probe; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        /// <summary>
        ///   Assuming that this plugin is just created at the target object, and property bag is received
        ///   to configure the plugin, it should define its properties and pins that it already has. It should
        ///   return this defined values.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="args">Event arguments holding configuration information that can be used for configuration.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure (sender, args);

            // New-property path, taken on first configuration. Besides reading the count, it
            // replaces the description and item source of the stored property.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid && t.Name == "NumberOfConnectedVideos"))
            {
                // The Any check above guarantees that FirstOrDefault finds an entry, so nodeValue
                // is not null here.
                var nodeValue =
                    args.NewProperties.FirstOrDefault(t => t.OwnerUid == Uid && t.Name == "NumberOfConnectedVideos");
            
                // Single throws unless base.Configure has stored exactly one property with this
                // name, which is why the base call must come first.
                _pluginProperties.Single(t => t.Name == "NumberOfConnectedVideos").Description =
                    "This affects to the estimated performance.";
                _pluginProperties.Single(t => t.Name == "NumberOfConnectedVideos").ItemSource = GenerateUIntCollection (1, 5); 
                // Convert.ToUInt32 throws for negative values, values beyond the uint range or
                // text that is not numeric in the current culture, and then the pin layout is left
                // unchanged.
                _numberOfConnectedVideos = Convert.ToUInt32(nodeValue.Value, CultureInfo.CurrentCulture);
                // The batch is already applied inside GeneratePinMemberCount; NotifyPinChange then
                // receives the same batch.
                var pinArgs = GeneratePinMemberCount();               
                NotifyPinChange(pinArgs);
            }

            // Updated-property path for later edits of the setting, which only reads the new
            // count. If both lists carry the property in one call, the pins are regenerated twice,
            // and the second run uses the updated value.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid && t.Name == "NumberOfConnectedVideos"))
            {
                var nodeValue = args.UpdatedProperties.FirstOrDefault(t => t.OwnerUid == Uid &&
                                                                           t.Name == "NumberOfConnectedVideos");
                _numberOfConnectedVideos = Convert.ToUInt32(nodeValue.Value, CultureInfo.CurrentCulture);
                var pinArgs = GeneratePinMemberCount();
                NotifyPinChange(pinArgs);
            }
        }

        /// <summary>
        /// Builds one pin batch that brings the pin set towards _numberOfConnectedVideos inputs and
        /// as many outputs, and applies it to this plugin before returning it.
        /// </summary>
        private PinChangedEventArgs GeneratePinMemberCount()
        {
            var pinArgs = new PinChangedEventArgs();
            int numberOfLeftPins = 0;
            int numberOfRightPins = 0;

            // Every pin that is not a target counts as a right-hand output, so a pin that is
            // neither target nor source still lands on the right side.
            foreach (PinDefinition pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    numberOfLeftPins++;
                    continue;
                }

                numberOfRightPins++;
            }

            // Pins are spaced at multiples of 1 / (n + 1), so they sit strictly between the top
            // and bottom edges. With n = 3 the step is 0.25 and the positions are 0.25, 0.5 and
            // 0.75, and both sides use the same step.
            double inverseRelativeLeftValue = 1.0 / (_numberOfConnectedVideos + 1.0);
            double inverseRelativeRightValue = 1.0 / (_numberOfConnectedVideos + 1.0);

            // startingIndex holds the last input found, so each outer pass resumes the forward
            // scan after it and visits each input once, in list order. Only the first min(n, left
            // count) inputs are repositioned; extra ones are deleted further down.
            int startingIndex = -1;
            int minimumNumberOfPins = (int)Math.Min(_numberOfConnectedVideos, numberOfLeftPins);

            for (int index = 0; index < minimumNumberOfPins; index++)
            {
                // get next pin definition
                for (int iteratorVariable = startingIndex + 1; iteratorVariable < _pinDefinitions.Count; iteratorVariable++)
                {
                    if (_pinDefinitions [iteratorVariable].IsTarget)
                    {
                        startingIndex = iteratorVariable;
                        break;
                    }
                }

                // The existing definition is changed in place, and the same object is then listed
                // as updated.
                _pinDefinitions [startingIndex].RelativePosition = new Position(0, (index + 1) * inverseRelativeLeftValue);
                pinArgs.UpdatedPins.Add(_pinDefinitions[startingIndex]);

            }

            // The outputs get the same forward walk, starting again from the beginning of the
            // list.
            startingIndex = -1;
            minimumNumberOfPins = (int)Math.Min(_numberOfConnectedVideos, numberOfRightPins);

            for (int index = 0; index < minimumNumberOfPins; index++)
            {
                // get next pin definition
                for (int iteratorVariable = startingIndex + 1; iteratorVariable < _pinDefinitions.Count; iteratorVariable++)
                {
                    if (!_pinDefinitions [iteratorVariable].IsTarget)
                    {
                        startingIndex = iteratorVariable;
                        break;
                    }
                }

                _pinDefinitions [startingIndex].RelativePosition = new Position(1, (index + 1) * inverseRelativeRightValue);
                pinArgs.UpdatedPins.Add(_pinDefinitions[startingIndex]);
            }
        
            // New pairs are added only when both sides have equal counts. If they differ, raising
            // the stream count repositions pins but adds none.
            if (numberOfLeftPins == numberOfRightPins)
            {
                // Indices start at the current count. With one existing pair and n = 3, this adds
                // Input 1/Output 1 at 0.5 and Input 2/Output 2 at 0.75, while the original pair
                // moves to 0.25.
                for (int index = numberOfLeftPins; index < _numberOfConnectedVideos; index++)
                {
                    pinArgs.NewPins.Add(new PinDefinition()
                    {
                        Name = "Input " + index.ToString (CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Complex,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (index + 1) * inverseRelativeLeftValue),
                        ChannelName = PluginHelper.RegisterName (new AudioChannel()),
                        type = typeof (IChannel)
                    });
                    pinArgs.NewPins.Add(new PinDefinition()
                    {
                        Name = "Output " + index.ToString (CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Complex,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (index + 1) * inverseRelativeRightValue),
                        ChannelName = PluginHelper.RegisterName (new AudioChannel()),
                        type = typeof (IChannel)
                    });
                }
            }

            // Removal scans backward from the end, so the inputs latest in the list are deleted
            // first; with four inputs and n = 2 the last two go. Each pass resumes below the
            // previous hit, so no pin is listed twice.
            startingIndex = _pinDefinitions.Count;

            for (; numberOfLeftPins > _numberOfConnectedVideos; numberOfLeftPins--)
            {
                // get next pin definition
                for (int index = startingIndex - 1; index >= 0; index--)
                {
                    if (_pinDefinitions [index].IsTarget)
                    {
                        startingIndex = index;
                        break;
                    }
                }
                pinArgs.DeletedPins.Add(_pinDefinitions [startingIndex]);
            }

            // Outputs are trimmed the same way, again starting from the end of the list.
            startingIndex = _pinDefinitions.Count;

            for (; numberOfRightPins > _numberOfConnectedVideos; numberOfRightPins--)
            {
                // get next pin definition
                for (int index = startingIndex - 1; index >= 0; index--)
                {
                    if (!_pinDefinitions [index].IsTarget)
                    {
                        startingIndex = index;
                        break;
                    }
                }

                pinArgs.DeletedPins.Add(_pinDefinitions [startingIndex]);
            }

            // Applies the whole batch to this plugin's own pins before returning it, so the caller
            // can publish it.
            Configure(this, pinArgs);
            return pinArgs;
        }
    }
}
