/*
 * Abstract algorithm plugin that offers a "Reps" count and a clock-ratio setting, and keeps its
 * input and output pins in step with the rep count. The constructor creates both properties and
 * passes them through Configure. Configure hands each property to ConfigureProperty once it finds
 * any property owned by this plugin's Uid. A Reps change stores the count in _reps, rebuilds the
 * pin layout in BuildPins and sends the result to NotifyPinChange. A clock-ratio change passes the
 * current input block size and FS values to the output updaters.
 */
using DortaTor.TypeDefinitions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP
{
    public abstract class UpDownSamplerAlgo : BaseAlgorithm
    {
        //Reps member information
        private int _reps;

        public UpDownSamplerAlgo()
        {
            // One rep is the starting count, and the "Reps" property below takes its initial value
            // from here.
            _reps = 1;

            var mArgs = new PluginPropertyChangedEventArgs();
            // OwnerUid is set to this plugin's Uid so the ownership filters in Configure accept
            // the property.
            mArgs.NewProperties.Add(new PluginProperty
            {
                Name = ("Reps"),
                Value = _reps,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = ("How many simultaneous processes will run"),
                ItemSource = GenerateUIntCollection(1, 20)                                                                               
            });
            // The clock-ratio property starts at 2, and ConfigureProperty matches this exact name
            // string, so the two must change together.
            mArgs.NewProperties.Add(AddPluginProperty(("ClockRatio [Default: 4 Upsampler; 8 Downsampler]"), (2), EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Configuring the new properties at once builds the initial pins for one rep and runs
            // the clock-ratio reaction on the current block size and FS values.
            Configure(this, mArgs);
        }

        public override int RepCount
        {
            get 
            {
                // RepCount reads the stored property rather than _reps, and it returns 0 while no
                // property named "Reps" exists.
                if (_pluginProperties.Any(t => t.Name == "Reps"))
                {
                    return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Reps").Value, CultureInfo.InvariantCulture);
                }
                return 0; 
            }
        }
        public override string ComputeReference { get { return null; } }

        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }

        public override string LicenseCategory { get { return StringTable.LicenseCategoryAdvanceAlgorithms; } }

        public override string Caption { get { return StringTable.UpDownSamplerAlgoCaption; } }

        public override string UiReference { get { return StringTable.UpDownSamplerAlgoUIReference; } }

        public override string DefaultExpandedUiReference { get { return string.Empty; } }

        public override string TreeHierarchy { get { return StringTable.UpDownSampleAlgoTreeHierarchy; } }

        public override string Description { get { return StringTable.UpDownSamplerAlgoDescription; } }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the arguments before this plugin reacts to its own
            // properties.
            base.Configure(sender, args);

            //Step 1: the first part of this method is to deal with new properties
            if (args.NewProperties.Any(FilterNewProperties)) //if any new property that has an owner UID that is the same as this plugin UID, we need to configure them
            {
                // Once any new property is owned by this plugin, ConfigureNewProperties hands
                // every new property in the arguments to ConfigureProperty, including those with
                // another owner.
                ConfigureNewProperties(args);
            }

            //Step 2: the second part of this method is to deal with update properties
            if (args.UpdatedProperties.Any(FilterUpdatedProperties)) 
            {
                ConfigureUpdatedProperties(args);
            }
        }

        private void ConfigureNewProperties(PluginPropertyChangedEventArgs i)
        {
            foreach (var mP in i.NewProperties)
            {
                ConfigureProperty(mP);               
            }
        }

        private void ConfigureProperty(PluginProperty i)
        {
            // Property names are matched without regard to case.
            if (i.Name.Equals(("Reps"), StringComparison.CurrentCultureIgnoreCase))//The "Reps"property is a generic property. 
            {
                // The value must be stored in _reps before BuildPins runs, because BuildPins sizes
                // and spaces the pins from it.
                _reps = Convert.ToInt32(i.Value, CultureInfo.CurrentCulture);//All algorithms need to have a "Reps" property implemented to run in a multi-rep environment
                var res = BuildPins();
                // The same pin arguments that BuildPins has already passed to Configure are
                // announced here.
                NotifyPinChange(res);                
            }
            else if (i.Name.Equals(("ClockRatio [Default: 4 Upsampler; 8 Downsampler]"), StringComparison.CurrentCultureIgnoreCase))
            {
                // The input block size and sample rate are read from the base properties and
                // handed to the output updaters, so the outputs are derived again whenever the
                // ratio is set.
                var blockSize = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == StringTable.PluginPropertyBlockSizeIn)
                                    .Value, CultureInfo.InvariantCulture);
                var fs = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == StringTable.PluginPropertyFS)
                                    .Value, CultureInfo.InvariantCulture);
                UpdateBlockSizeOut(blockSize);
                UpdateFSOut(fs);
            }
        }

        private void ConfigureUpdatedProperties(PluginPropertyChangedEventArgs i)
        {
            foreach (var mP in i.UpdatedProperties)
            {
                ConfigureProperty(mP);
            }
        }
        
        /// <summary>
        /// BuildPins counts the existing input and output pins and spaces out up to _reps of each
        /// side. When both counts match, it adds one input pin and one output pin for each missing
        /// rep. It then marks surplus pins for deletion, records every change in one
        /// PinChangedEventArgs and applies that object.
        /// </summary>
        private PinChangedEventArgs BuildPins()
        {
            var pinarg = new PinChangedEventArgs();

            var inputPins = 0;
            var outputPins = 0;

            //Count the number of pins already configured
            foreach (var pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    inputPins++;
                }
                else
                {
                    outputPins++;
                }
            }

            // The panel height is split into reps+1 gaps; for example, 3 reps give a spacing of
            // 0.25, which puts the pins at 0.25, 0.5 and 0.75.
            double inputPos = 1.0 / (_reps + 1.0); //Input pins will exist on the left side of the loop panel.
            double outputPos = 1.0 / (_reps + 1.0);  //Output pins will exist on the right side of the loop panel.

            var targetPos = -1;

            //Update the existing pins

            #region Goes through the target pins
            var searchPos = 0;
            while (searchPos < Math.Min(_reps, inputPins))
            {
                // Each pass resumes just after the last target pin it found, so the k-th input pin
                // in list order gets slot k.
                for (int i = targetPos + 1; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        targetPos = i;
                        break;
                    }
                }

                // An x value of 0.0 puts input pins on the left edge.
                _pinDefinitions[targetPos].RelativePosition = new Position(0.0, (searchPos + 1) * inputPos );
                pinarg.UpdatedPins.Add(_pinDefinitions[targetPos]);
                searchPos++;
            }
            #endregion

            #region Goes through the source pins            

            targetPos = -1;
            searchPos = 0;

            while (searchPos < Math.Min(_reps, outputPins))
            {
                for (int i = targetPos + 1; i < _pinDefinitions.Count; i++)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        targetPos = i;
                        break;
                    }
                }

                // An x value of 1.0 puts output pins on the right edge.
                _pinDefinitions[targetPos].RelativePosition = new Position(1.0, (searchPos + 1) * outputPos);
                
                pinarg.UpdatedPins.Add(_pinDefinitions[targetPos]);
                searchPos++;
            }
            #endregion
              
            // Pins are added only when the existing input and output counts are equal. Each rep
            // index from that count up to _reps-1 gets a named input and output pair, each with a
            // newly registered AudioChannel name. For example, 1 existing pair and 3 reps add
            // pairs for indexes 1 and 2.
            if (inputPins == outputPins)
            {
                //Add new pins 
                for (int i = inputPins; i < _reps; i++) //we are using inputpins because we know inputPins = outputPins here
                {
                    //Add the INPUT(sink) channel
                    pinarg.NewPins.Add(new PinDefinition
                    {
                        Name = StringTable.PluginPinInputSyncRepDesc + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 1) * inputPos),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    //Add the OUTPUT(source) channel
                    pinarg.NewPins.Add(new PinDefinition
                    {
                        Name = StringTable.PluginPinOutputDesc + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (i + 1) * outputPos),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }
            //Delete extra pins
            var pinCount = _pinDefinitions.Count;
            // The search runs backwards from the last deleted position, so the trailing input pins
            // in list order are removed first; for example, 4 inputs and 2 reps delete the last
            // two. The pins stay in _pinDefinitions here and are only listed in DeletedPins.
            while (inputPins > _reps)
            {
                for (int i = pinCount - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        pinCount = i;
                        break;
                    }
                }
                pinarg.DeletedPins.Add(_pinDefinitions[pinCount]);
                inputPins--;
            }
            pinCount = _pinDefinitions.Count;
            // Output pins are trimmed the same way, with a fresh backward search from the end of
            // the list.
            while (outputPins > _reps)
            {
                for (int i = pinCount - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        pinCount = i;
                        break;
                    }
                }
                pinarg.DeletedPins.Add(_pinDefinitions[pinCount]);
                outputPins--;
            }

            //Load the Plugin with the new pin configuration
            Configure(this, pinarg);

            return pinarg;
        }

        /// <summary>
        /// A property belongs to this plugin only when its OwnerUid equals this plugin's Uid.
        /// </summary>
        private bool FilterNewProperties(PluginProperty i)
        {
            return i.OwnerUid == Uid;
        }

        /// <summary>
        /// Updated properties use the same ownership test as new ones.
        /// </summary>
        private bool FilterUpdatedProperties(PluginProperty i)
        {
            return i.OwnerUid == Uid;
        }
    }
}
