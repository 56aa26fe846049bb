/*
 * Defines an algorithm plugin that exposes I2C read settings as user properties and keeps two
 * parameter lists and a set of output pins in step with those properties. The constructor builds
 * one batch of default properties and sends it through Configure. Configure passes new, updated
 * and deleted properties owned by this plugin to three handlers. The handlers fill
 * _abstractedParameters and _moduleParameters. A change to NumToRead resizes the output pins
 * through GetPinChangedEventArgs, and it adds or removes the matching OutputSelect_/StreamSelect_
 * properties by calling Configure again. _numRead is the state these steps share: the handlers set
 * it and the pin layout reads it.
 */
using System;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.MasterControlPort
{
    public abstract class I2CReadExternalTrigger : BaseAlgorithm
    {
        /// <summary>
        /// Number of read outputs. It sets how many output pins GetPinChangedEventArgs lays out and
        /// how many Select_ index pairs exist. It starts at 1 and is raised to the default of 2
        /// when the constructor's batch is processed.
        /// </summary>
        private int _numRead = 1;

        public I2CReadExternalTrigger()
        {
            // All defaults go into one args object so a single Configure call processes them
            // together.
            var args = new PluginPropertyChangedEventArgs();

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "Mode",
                Value = "MRR",
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = Uid,
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "I2CAddress",
                Value = 2,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = Uid,
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "WriteMode",
                Value = "Data_Only",
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = Uid,
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "NumToWrite",
                Value = 4,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = Uid,
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "DefaultTimeout",
                Value = 400,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = Uid,
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "NumToRead",
                Value = 2,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = Uid,
            });

            // One OutputSelect_/StreamSelect_ pair is created per default NumToRead entry. The
            // NumToRead = 2 property in this same batch makes ProcessNewProperties raise
            // _numRead to 2 and add the pins.
            var defaultNumRead = Convert.ToInt32(args.NewProperties.First(p => p.Name == "NumToRead").Value, CultureInfo.InvariantCulture);
            // The index suffix is formatted with the current culture, the same as in
            // ProcessUpdatedProperties, so the names built here match the ones that method later
            // creates and looks up for deletion.
            for (var i = 0; i < defaultNumRead; i++)
            {
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = "OutputSelect_" + i.ToString(CultureInfo.CurrentCulture),
                    Value = 0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    OwnerUid = Uid,
                });
                args.NewProperties.Add(new PluginProperty()
                {
                    Name = "StreamSelect_" + i.ToString(CultureInfo.CurrentCulture),
                    Value = 0,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    OwnerUid = Uid,
                });
            }

            // Runs the defaults through the same path as later edits. ProcessNewProperties reads
            // I2CAddress from _pluginProperties rather than from the batch.
            Configure(this, args);
        }

        public override string ComputeReference => "MCP.I2CReadExternalTrigger";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override int RepCount
        {
            get
            {
                // The result is zero when no NumPages property is present. The constructor adds
                // none, so a fresh instance reports zero.
                if (!_pluginProperties.Any(t => t.Name == "NumPages"))
                {
                    return 0;
                }
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumPages").Value, CultureInfo.InvariantCulture);
            }
        }

        public override string Documentation => "DocumentationServer/MCP/MCPI2CReadExternalTrigger.html";

        public override string Caption => "I2C Read 3";

        public override string Description => "I2C Read 3";

        public override string TreeHierarchy => "Module Component Protocols.I2C Master Control Port.Read.I2C Read 3";

        public override string UiReference => "AdiStudio.Plugins.Algorithms.MasterControlPort.I2CReadExternalTrigger.ui.json";

        public override string DefaultExpandedUiReference => "";

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The handlers below run only after the base call. Each one runs only for a batch
            // holding at least one property whose OwnerUid is this plugin's Uid, yet it then walks
            // the whole list, not just the owned entries.
            base.Configure(sender, args);

            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                ProcessNewProperties(args);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                ProcessUpdatedProperties(args);
            }

            if (args.DeletedProperties.Any(t => t.OwnerUid == Uid))
            {
                ProcessDeletedProperties(args);
            }
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Both parameter lists are emptied too, so the next batch of new properties rebuilds
            // them. The handlers skip names already present, so leftover entries would otherwise
            // block re-creation.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        private void ProcessNewProperties(PluginPropertyChangedEventArgs e)
        {
            if (!_abstractedParameters.Any(x => x.Name == "I2CAddress"))
            {
                // Done at most once, because later batches find the name already present. The
                // value comes from the first stored property whose name contains I2CAddress,
                // converted with the current culture.
                AddNumericParam("I2CAddress", true, 1, 100000, Convert.ToUInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("I2CAddress")).Value, CultureInfo.CurrentCulture));
            }
            foreach (var p in e.NewProperties)
            {
                if (p.Name == "NumToRead")
                {
                    // Each NumToRead entry lays out the pins again for the new count before the
                    // parameters are recorded.
                    _numRead = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    var t = GetPinChangedEventArgs();
                    NotifyPinChange(t);
                    if (!_abstractedParameters.Any(x => x.Name == p.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = p.Name,
                            Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });
                    }
                    // Unlike the abstracted entry, this OutputSelect array is appended for every
                    // NumToRead seen here, with no name check. Its length equals _numRead, for
                    // example 2 for the defaults.
                    _moduleParameters.Add(new NumericArrayParameter
                    {
                        Name = "OutputSelect",
                        Values = new double[_numRead],
                        ModuleId = Uid,
                        DataFormat = EDataFormat.Integer32
                    });
                }
                else if (p.Name.Contains("Select_"))
                {
                    // Covers both OutputSelect_n and StreamSelect_n. Only the abstracted list
                    // receives them, stored as doubles.
                    if (!_abstractedParameters.Any(t => t.Name == p.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = p.Name,
                            Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });
                    }
                }
                else if (p.Name == "NumToWrite" || p.Name == "DefaultTimeout" || p.Name == "I2CAddress")
                {
                    if (!_abstractedParameters.Any(t => t.Name == p.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = p.Name,
                            Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid
                        });
                    }
                    // NumToWrite, DefaultTimeout and I2CAddress each also get an Integer32 entry
                    // in the module list.
                    if (p.Name == "NumToWrite")
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "NumToWrite",
                            Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            DataFormat = EDataFormat.Integer32
                        });
                    }
                    else if (p.Name == "DefaultTimeout")
                    {
                        // DefaultTimeout is stored in the module list under the name Timeout, so
                        // lookups there must use that name.
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "Timeout",
                            Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            DataFormat = EDataFormat.Integer32
                        });
                    }
                    else if (p.Name == "I2CAddress")
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "I2CAddress",
                            Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            DataFormat = EDataFormat.Integer32
                        });
                    }
                }
                else if (p.Name == "Mode" && !_abstractedParameters.Any(t => t.Name == p.Name))
                {
                    // Mode is kept as a string. WriteMode matches no branch, so it yields no
                    // parameter here.
                    _abstractedParameters.Add(new StringParameter
                    {
                        Name = p.Name,
                        Value = Convert.ToString(p.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });
                }
            }
        }

        private void ProcessUpdatedProperties(PluginPropertyChangedEventArgs e)
        {
            // prevReadNum starts at the current count, so when the batch has no NumToRead neither
            // branch below runs. If one batch holds several NumToRead entries, it ends up holding
            // the value from before the last one.
            var prevReadNum = _numRead;
            // UpdateAbstractParameters receives every updated property before the pin and Select_
            // handling below.
            UpdateAbstractParameters(e.UpdatedProperties);
            foreach (var p in e.UpdatedProperties)
            {
                if (p.Name == "NumToRead")
                {
                    prevReadNum = _numRead;
                    _numRead = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    var t = GetPinChangedEventArgs();
                    NotifyPinChange(t);
                }
            }

            // Growing: going from 2 to 4 creates OutputSelect_2, StreamSelect_2, OutputSelect_3
            // and StreamSelect_3, continuing the constructor's index scheme.
            if (_numRead > prevReadNum)
            {
                var args = new PluginPropertyChangedEventArgs();

                for (var i = prevReadNum; i < _numRead; i++)
                {
                    args.NewProperties.Add(new PluginProperty()
                    {
                        Name = "OutputSelect_" + i.ToString(CultureInfo.CurrentCulture),
                        Value = 0,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        PropertyUsage = EPropertyUsage.UserSetting,
                        OwnerUid = Uid,
                    });
                    args.NewProperties.Add(new PluginProperty()
                    {
                        Name = "StreamSelect_" + i.ToString(CultureInfo.CurrentCulture),
                        Value = 0,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        PropertyUsage = EPropertyUsage.UserSetting,
                        OwnerUid = Uid,
                    });
                }

                if (args.NewProperties.Any())
                {
                    // The nested Configure goes through ProcessNewProperties, which adds
                    // abstracted parameters for the new Select_ names. The batch holds no
                    // NumToRead, so this does not recurse further. NotifyPropertyChanged then
                    // reports the same batch.
                    Configure(this, args);
                    NotifyPropertyChanged(args);
                }
            }
            else if (_numRead < prevReadNum)
            {
                var args = new PluginPropertyChangedEventArgs();
                var i = _numRead;
                while (i < prevReadNum)
                {
                    // Shrinking: going from 4 to 1 removes the pairs with indices 1, 2 and 3.
                    // SingleOrDefault adds null for a missing name and throws if a name occurs
                    // twice.
                    args.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == "OutputSelect_" + i.ToString(CultureInfo.CurrentCulture)));
                    args.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == "StreamSelect_" + i.ToString(CultureInfo.CurrentCulture)));
                    i++;
                }

                if (args.DeletedProperties.Any())
                {
                    // The nested Configure sends these to ProcessDeletedProperties, which drops
                    // the matching abstracted parameters.
                    Configure(this, args);
                    NotifyPropertyChanged(args);
                }
            }
        }

        private void ProcessDeletedProperties(PluginPropertyChangedEventArgs e)
        {
            foreach (var p in e.DeletedProperties)
            {
                // Only _abstractedParameters is pruned, matched by name, and entries in
                // _moduleParameters stay. A deleted name with no matching parameter is passed
                // over.
                if (_abstractedParameters.Any(t => t.Name == p.Name))
                {
                    _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == p.Name));
                }
            }
        }

        private PinChangedEventArgs GetPinChangedEventArgs()
        {
            var args = new PinChangedEventArgs();
            var nt = 0;
            var nr = 0;
            // nr counts the output (non-target) pins currently defined.
            foreach (var p in _pinDefinitions)
            {
                if (p.IsTarget)
                {
                    nt++;
                }
                else
                {
                    nr++;
                }
            }

            // Outputs are spaced evenly down the right edge at x = 1.0. With _numRead = 3, left is
            // 0.25 and the pins sit at y = 0.25, 0.5 and 0.75.
            var left = 1.0 / (_numRead + 1.0);
            var index = -1;
            // The first min(_numRead, nr) output pins, in list order, are moved in place to their
            // new slots and reported as updated. index carries over between passes, so each search
            // resumes after the last pin found.
            for (var i = 0; i < Math.Min(_numRead, nr); i++)
            {
                for (var j = index + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        index = j;
                        break;
                    }
                }
                _pinDefinitions[index].RelativePosition = new Position(1.0, (i + 1) * left);
                args.UpdatedPins.Add(_pinDefinitions[index]);
            }

            // Missing outputs are created with names and positions that continue the numbering: nr
            // = 2 and _numRead = 4 adds Output 2 and Output 3. Each new pin gets a newly
            // registered channel name.
            for (var i = nr; i < _numRead; i++)
            {
                args.NewPins.Add(new PinDefinition()
                {
                    Name = "Output " + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Control,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1.0, (i + 1) * left),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel),
                });
            }

            index = _pinDefinitions.Count;
            // Surplus outputs are taken from the end. Each scan walks backward from the previous
            // hit, so nr = 4 and _numRead = 2 deletes the last output pin and then the
            // second-to-last, keeping the first two that the loop above repositioned.
            while (nr > _numRead)
            {
                for (var i = index - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        index = i;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[index]);
                nr--;
            }

            // The batch goes to Configure before it is returned, and callers then pass the same
            // object to NotifyPinChange.
            Configure(this, args);
            return args;
        }
    }
}
