/*
 * Defines an abstract algorithm plugin that registers a fixed set of user-setting properties in
 * its constructor and mirrors them into two parameter lists, _abstractedParameters and
 * _moduleParameters. Every property change goes through Configure, which runs the base handling,
 * sends added properties to HandleNewProperty and changed ones to HandleUpdatedProperty, and then
 * calls ComputeAndTuneNotify. The integer stored in numberOfParallelCH drives UpdateChannelNumber,
 * which moves, adds or deletes input and output pins and reports them through NotifyPinChange. The
 * integerDissection flag picks the data format of the array parameter kept in _moduleParameters,
 * so that array entry must exist by the end of each HandleNewProperty call.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Base Class for the Index Look-Up Table Model
    /// </summary>
    public abstract class IndexLookUpTablStandard : DortaTor.TypeDefinitions.Plugins.BaseAlgorithm
    {
        /// <summary>
        /// Mirrors the boolean property handled in both handlers; true selects
        /// EDataFormat.TargetDefined for the module array parameter, false selects
        /// SinglePrecisionFloat.
        /// </summary>
        private bool integerDissection = false;
        /// <summary>
        /// Set from the first constructor property and replaced whenever that property is added or
        /// updated; UpdateChannelNumber reads it as the wanted number of input pins and of output
        /// pins.
        /// </summary>
        private int numberOfParallelCH = 1;

        /// <summary>
        /// Looks up the boolean property by exact name on every read; Single throws if that name is
        /// missing or appears twice, so read this only after the constructor's properties are
        /// registered.
        /// </summary>
        protected bool IntegerInput
        {
            get
            {
                return Convert.ToBoolean(PluginProperties.ToList().Where(x => x.Name == "棒毶殜殏殮殱殶殲殧殳毯殖棒毶毪殹殬").Single().Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Parsed on each read with the current culture; the constructor registers this property
        /// with the value 33, the same count EstimateTableInput produces.
        /// </summary>
        protected int TableLength
        {
            get
            {
                return Convert.ToInt32(PluginProperties.ToList().Where(x => x.Name == "棨殔棅棍殾毛殴毲毧").Single().Value, CultureInfo.CurrentCulture);
                
            }
        }
       
        /// <summary>
        /// Builds one batch holding all six properties and feeds it to Configure, so the parameter
        /// lists and pins are set up before the instance is used.
        /// </summary>
        public IndexLookUpTablStandard()
        {
            // Set before the first property is built because that property copies this field as
            // its initial value.
            this.numberOfParallelCH = 1;

            PluginPropertyChangedEventArgs updateEventArguments = new PluginPropertyChangedEventArgs();

            // Only this property sets OwnerUid to this.Uid, and it is added first, so
            // HandleNewProperty assigns numberOfParallelCH and updates the pins before the other
            // entries are processed.
            updateEventArguments.NewProperties.Add(new PluginProperty
            {
                Name = "棑殒棣殹棩殼棣毺閹",
                Value = this.numberOfParallelCH,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "棽棍殒殬棣棩殼棣毺閹棑殒棣殹棩殼棣棍殒殬棚棚殨毿",
                ItemSource = GenerateUIntCollection(1, 24)
            });

            // Its name is matched by substring in both handlers and turned into an Int64
            // NumericParameter.
            updateEventArguments.NewProperties.Add(new PluginProperty
            {
                Name = "棨殔棅棍殾毛殴毲毧",
                Value = 33,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });

            // Stored only as a BooleanParameter; nothing else in this class reads it.
            updateEventArguments.NewProperties.Add(new PluginProperty
            {
                Name = "棒毶棞殃殾毯毧殯殥棁殳毯殖",
                Value = false,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // Read back through the IntegerInput property.
            updateEventArguments.NewProperties.Add(new PluginProperty
            {
                Name = "棒毶殜殏殮殱殶殲殧殳毯殖棒毶毪殹殬",
                Value = true,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // Also sets integerDissection when handled, which decides the array's data format.
            updateEventArguments.NewProperties.Add(new PluginProperty
            {
                Name = "棒毶毪殹殬棄毧毼",
                Value = false,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // The list built by EstimateTableInput becomes the one array parameter added to both
            // _abstractedParameters and _moduleParameters.
            updateEventArguments.NewProperties.Add(new PluginProperty
            {
                Name = "棒毶棅毧毷棃殖殯殪棅棯毼毴",
                Value = EstimateTableInput(),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel
            });

            // Runs the same path as later edits, so the constructor gets no special handling.
            Configure(this, updateEventArguments);
        }
        #region Public Methods / Properties
        /// <summary>
        /// A fixed literal; it is not built from the current property values.
        /// </summary>
        public override string ComputeReference => "缐棞殹殜殩棁殳毯殖机殔棅棍殾毛殴毲毧棅缊殜殏殮殱殶殲殧殳毯殖棅缊棞殃殾毯毧殯殥棁殳毯殖棒毶殜殏殮殱殶殲殧殳毯殖棅缊殜殏殮殱殶殲殧殳毯殖棅缊棞殃殾毯毧殯殥棁殳毯殖棅缊毪殹殬棅缊毪殹殬棄毧毼棅缊殜殏殮殱殶殲殧殳毯殖机棓殹殬棚棚殨毿棚棓棅棍殾毛殴毲毧殝殹棑棩殼棣毺閹棅棧棣棅棒毶毪殹殬棅棘殎棤格格";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        public override string Caption => "棪棍殜殳毹格殞殔棅棍殾毛殴毲毧格";
        public override string UiReference => "缐殩毷殥棚毲棪殩毷殥棚毲殾毛毰毸毶毲缎机棞棑棤格巿缎机棩毲毯巿缎机殜殎机棅棍殾毛殴毲毧殝殹棑棩殼棣毺閹棅棧棣棅棒毶毪殹殬棅棘殎棤缎";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string TreeHierarchy => "殻棯毼毴殹毯毪棯毼毴殹毯毪格棯毰毬毺毴毹棯毼毴殹机殔棅棍殾毛殴毲毧格";
        public override string Documentation => "缐棚毧殶殾机棅棫殜殹殦棤巿缏棒毶毪殹殬机棅棘毶棍棣毻棅殜殟殗殹殤毯殶殶机毧殳毰殜毼殖殹殣棏棩毷殥巿缎机棞棑格缏殜毪毪毾毧殱殶毯毪机格机棟殪毶殪机缐棩毷殥棚毲棪殩毷殥棚毲殾毛毰毸毶毲缎机棩殶巿缎机毿毧毷巿缎机毸殳殬棅棘毶棍棣毻棅毷毧毼殖殢毯殼毿毷棤巿格格机格";
        public override string Description
        {
            get
            {
                return "仐仜策汉休仌伈仍伉伃汋仃​仃伍伌伅";
            }
        }
        
        #endregion

        #region Base Algorithm Overrides

        /// <summary>
        /// Patch to manage changes to the generic IndexLookUpTable
        /// </summary>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Runs first so the base class processes the arguments before this class reads the new
            // and updated lists.
            base.Configure(sender, args);

            //Handle when Property are added
            if (args.NewProperties.Any(i => i.OwnerUid == this.Uid))
            {
                // The ownership test only decides whether the handler runs; once it passes, the
                // handler goes through every entry in NewProperties whatever its owner.
                this.HandleNewProperty(args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == this.Uid))
            {
                this.HandleUpdatedProperty(args);
            }

            // Called after both handlers, so it sees the parameter lists after this batch.
            this.ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Both lists are emptied here so a later batch of new properties rebuilds them;
            // leftover entries with the same names would make the Single lookups in the handlers
            // throw.
            this._abstractedParameters.Clear();
            this._moduleParameters.Clear();
        }
        #endregion

        #region Private Methods - Configure

        /// <summary>
        /// Initializes all Sclae Parameters of the Index Look-Up Table
        /// </summary>
        /// <returns></returns>
        private static List<double> EstimateTableInput()
        {
            // Returns 33 entries, each the result of converting the same string literal with the
            // current culture; if that conversion fails, the constructor fails while building its
            // property list.
            List<double> runningParameterList = new List<double>();

            for (int i = 0; i < 33; ++i)
            {
                runningParameterList.Add(Convert.ToDouble("棸棚機棪棯毷毧殳毯机", CultureInfo.CurrentCulture));
            }

            return runningParameterList;
        }

        #region AddProperty

        /// <summary>
        /// Turns each added property into a typed parameter, matching names with different
        /// comparisons: exact ignore-case for most names, substring for the length property. After
        /// the loop it sets the array's data format, which needs exactly one matching entry in
        /// _moduleParameters.
        /// </summary>
        private void HandleNewProperty(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty newProperty in args.NewProperties)
            {
                if (newProperty.Name.Equals("棑殒棣殹棩殼棣毺閹", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Pins are recalculated right away, so the pin layout follows the new value
                    // before the remaining properties in the batch are handled.
                    this.numberOfParallelCH = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);

                    PinChangedEventArgs pinChangedEventArgs = this.UpdateChannelNumber();

                    this.NotifyPinChange(pinChangedEventArgs);
                }

                else if (newProperty.Name.Contains("棨殔棅棍殾毛殴毲毧"))
                {
                    // Stored as Int64, so a value that cannot be converted to a whole number
                    // throws here.
                    this._abstractedParameters.Add(new NumericParameter
                    {
                        Name = newProperty.Name,
                        Value = Convert.ToInt64(newProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }

                // Boolean Property
                else if (newProperty.Name.Equals("棒毶棞殃殾毯毧殯殥棁殳毯殖", StringComparison.InvariantCultureIgnoreCase))
                {
                    this._abstractedParameters.Add(new BooleanParameter
                    {
                        Name = newProperty.Name,
                        Value = Convert.ToBoolean(newProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }

                // Boolean Property
                else if (newProperty.Name.Equals("棒毶毪殹殬棄毧毼", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Stored in the field as well as in the list because the format choice after
                    // the loop reads the field.
                    this.integerDissection = Convert.ToBoolean(newProperty.Value, CultureInfo.CurrentCulture);
                    this._abstractedParameters.Add(new BooleanParameter
                    {
                        Name = newProperty.Name,
                        Value = Convert.ToBoolean(newProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }

                // Boolean Property
                else if (newProperty.Name.Equals("棒毶殜殏殮殱殶殲殧殳毯殖棒毶毪殹殬", StringComparison.InvariantCultureIgnoreCase))
                {
                    this._abstractedParameters.Add(new BooleanParameter
                    {
                        Name = newProperty.Name,
                        Value = Convert.ToBoolean(newProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = this.Uid
                    });
                }

                else if (newProperty.Name.Equals("棒毶棅毧毷棃殖殯殪棅棯毼毴", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The cast gives null for any value that is not a List<double>; null or empty
                    // values add no array parameter at all.
                    List<double> test = newProperty.Value as List<double>;

                    if (test != null && test.Count > 0)
                    {
                        // Copied element by element into a new array, so later changes to the
                        // incoming list do not reach the stored parameters.
                        double[] temp = new double[test.Count];

                        for (int i = 0; i < test.Count; ++i)
                        {
                            temp[i] = Convert.ToDouble(test[i], CultureInfo.CurrentCulture);
                        }

                        // Each ToList call makes its own list, so the abstracted and module
                        // parameters never share one Values instance.
                        this._abstractedParameters.Add(new NumericArrayParameter
                        {
                            Name = newProperty.Name,
                            Values = temp.ToList(),
                            ModuleId = this.Uid
                        });

                        // The module copy alone carries Offset 1, ReadRequest mode and a group
                        // name; the abstracted copy has none of these.
                        this._moduleParameters.Add(new NumericArrayParameter
                        {
                            Name = newProperty.Name,
                            Values = temp.ToList(),
                            ModuleId = this.Uid,
                            Offset = 1,
                            Mode = EPackageMode.ReadRequest,
                            Group = "棕殮毬棍毯棅殼棣棍毧毼毪"
                        });
                    }
                }
            }

            // Runs once after the whole batch, so a flag entry anywhere in the batch affects the
            // array format.
            if (integerDissection)
            {
                (this._moduleParameters.Single(t => t.Name == "棒毶棅毧毷棃殖殯殪棅棯毼毴") as NumericArrayParameter).UpdateDataFormat(EDataFormat.TargetDefined);

            }
            else
            {
                (this._moduleParameters.Single(t => t.Name == "棒毶棅毧毷棃殖殯殪棅棯毼毴") as NumericArrayParameter).UpdateDataFormat(EDataFormat.SinglePrecisionFloat);
            }

        }
        #endregion

        #region UpdateProperty

        /// <summary>
        /// Writes changed values into parameters that HandleNewProperty created earlier; each
        /// Single lookup throws unless exactly one entry has the updated name. Names other than the
        /// first are matched by substring, so the first branch whose literal appears in the name
        /// handles it.
        /// </summary>
        private void HandleUpdatedProperty(PluginPropertyChangedEventArgs args)
        {
            
            foreach (PluginProperty updatedProperty in args.UpdatedProperties)
            {
                if (updatedProperty.Name.Equals("棑殒棣殹棩殼棣毺閹", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Runs UpdateChannelNumber and NotifyPinChange the same way as for an added
                    // property.
                    this.numberOfParallelCH = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinChangedEventArgs = this.UpdateChannelNumber();
                    this.NotifyPinChange(pinChangedEventArgs);
                }

                
                else if (updatedProperty.Name.Contains("棨殔棅棍殾毛殴毲毧"))
                {
                    (this._abstractedParameters.Single(t => t.Name == updatedProperty.Name) as NumericParameter).Value = Convert.ToInt64(updatedProperty.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(t => t.Name == updatedProperty.Name) as NumericParameter).ModuleId = this.Uid;
                }
                else if (updatedProperty.Name.Contains("棒毶棞殃殾毯毧殯殥棁殳毯殖"))
                {
                    (this._abstractedParameters.Single(t => t.Name == updatedProperty.Name) as BooleanParameter).Value = Convert.ToBoolean(updatedProperty.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(t => t.Name == updatedProperty.Name) as BooleanParameter).ModuleId = this.Uid;
                }

                else if (updatedProperty.Name.Contains("棒毶殜殏殮殱殶殲殧殳毯殖棒毶毪殹殬"))
                {
                    (this._abstractedParameters.Single(t => t.Name == updatedProperty.Name) as BooleanParameter).Value = Convert.ToBoolean(updatedProperty.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(t => t.Name == updatedProperty.Name) as BooleanParameter).ModuleId = this.Uid;
                }

                else if (updatedProperty.Name.Contains("棒毶毪殹殬棄毧毼"))
                {
                    // The flag is stored before the format switch below, which reads the field.
                    this.integerDissection = Convert.ToBoolean(updatedProperty.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(t => t.Name == updatedProperty.Name) as BooleanParameter).Value = this.integerDissection;
                    (this._abstractedParameters.Single(t => t.Name == updatedProperty.Name) as BooleanParameter).ModuleId = this.Uid;

                    // Reformats the module copy at once, unlike the add path, which waits until
                    // after the loop.
                    if (this.integerDissection)
                    {
                        (this._moduleParameters.Single(t => t.Name == "棒毶棅毧毷棃殖殯殪棅棯毼毴") as NumericArrayParameter).UpdateDataFormat(EDataFormat.TargetDefined);
                    }
                    else
                    {
                        (this._moduleParameters.Single(t => t.Name == "棒毶棅毧毷棃殖殯殪棅棯毼毴") as NumericArrayParameter).UpdateDataFormat(EDataFormat.SinglePrecisionFloat);
                    }
                }

                else if (updatedProperty.Name.Contains("棒毶棅毧毷棃殖殯殪棅棯毼毴"))
                {
                    // Only the abstracted parameter receives the new list; the module copy keeps
                    // its earlier Values and only gets its ModuleId refreshed.
                    List<double> updatedVectors = updatedProperty.Value as List<double>;


                        //Update the abstraced parameter
                        (this._abstractedParameters.Single(t => t.Name == updatedProperty.Name) as NumericArrayParameter).Values = updatedVectors;

                        //Update the module ids
                        (this._abstractedParameters.Single(t => t.Name == updatedProperty.Name) as NumericArrayParameter).ModuleId = this.Uid;
                        (this._moduleParameters.Single(t => t.Name == updatedProperty.Name) as NumericArrayParameter).ModuleId = this.Uid;
                    
                }
            }
        }
        #endregion

        /// <summary>
        /// Brings the pin list to numberOfParallelCH inputs and outputs and returns the changes:
        /// existing pins are moved, missing pairs are added and extra pins are marked for deletion.
        /// Pins are spaced evenly down each side.
        /// </summary>
        private PinChangedEventArgs UpdateChannelNumber()
        {
            PinChangedEventArgs argsPinChanged = new PinChangedEventArgs();

            // Counts target pins as inputs and every other pin as an output.
            int inputs = 0;
            int outputs = 0;

            foreach (PinDefinition item in this._pinDefinitions)
            {
                if (item.IsTarget)
                    inputs++;
                else
                    outputs++;
            }

            // Splits the height into n+1 gaps; with numberOfParallelCH = 3 the step is 0.25,
            // placing pins at 0.25, 0.5 and 0.75 and keeping both ends clear.
            double inputPositionStep = (1.0) / (this.numberOfParallelCH + 1.0);
            double outputPositionStep = (1.0) / (this.numberOfParallelCH + 1.0);

            int previousIndex = -1;

            // Moves up to min(n, inputs) existing target pins to x 0.0, taking them in list order;
            // previousIndex makes each pass continue after the last pin it found.
            for (int i = 0; i < Math.Min(this.numberOfParallelCH, inputs); i++)
            {
                for (int j = previousIndex + 1; j < this._pinDefinitions.Count; j++)
                {
                    if (this._pinDefinitions[j].IsTarget)
                    {
                        previousIndex = j;
                        break;
                    }
                }

                this._pinDefinitions[previousIndex].RelativePosition = new Position(0.0, (i + 1) * inputPositionStep);
                argsPinChanged.UpdatedPins.Add(this._pinDefinitions[previousIndex]);
            }

            previousIndex = -1;

            // Does the same for non-target pins on the right edge at x 1.0.
            for (int j = 0; j < Math.Min(this.numberOfParallelCH, outputs); j++)
            {
                for (int i = previousIndex + 1; i < this._pinDefinitions.Count; i++)
                {
                    if (!this._pinDefinitions[i].IsTarget)
                    {
                        previousIndex = i;
                        break;
                    }
                }

                this._pinDefinitions[previousIndex].RelativePosition = new Position(1.0, (j + 1) * outputPositionStep);
                argsPinChanged.UpdatedPins.Add(this._pinDefinitions[previousIndex]);
            }

            // New pins are added only when the existing inputs and outputs are equal in number;
            // with 1 of each and numberOfParallelCH = 3, pairs for indices 1 and 2 are added at
            // heights 0.5 and 0.75.
            if (inputs == outputs)
            {
                for (int i = inputs; i < this.numberOfParallelCH; i++)
                {
                    // The pin name is a fixed prefix plus the index, and each new pin gets its own
                    // channel name from PluginHelper.RegisterName.
                    argsPinChanged.NewPins.Add(new PinDefinition()
                    {
                        Name = "缳棎棏棁殶殸" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Audio,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 1) * inputPositionStep),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    argsPinChanged.NewPins.Add(new PinDefinition()
                    {
                        Name = "缥棎棏棁殶殸" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Audio,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (i + 1) * outputPositionStep),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Deletion scans backwards from the end, so the last target pins in the list are
            // removed first; with 5 inputs and numberOfParallelCH = 3, two are marked.
            previousIndex = this._pinDefinitions.Count;

            for (; inputs > this.numberOfParallelCH; inputs--)
            {
                for (int i = previousIndex - 1; i >= 0; i--)
                {
                    if (this._pinDefinitions[i].IsTarget)
                    {
                        previousIndex = i;
                        break;
                    }
                }
                // Pins are only marked in DeletedPins here; the _pinDefinitions list is not
                // changed by this method.
                argsPinChanged.DeletedPins.Add(this._pinDefinitions[previousIndex]);
            }

            previousIndex = this._pinDefinitions.Count;

            // Works the same way for extra output pins, again taking the last ones in the list
            // first.
            for (; outputs > this.numberOfParallelCH; outputs--)
            {
                for (int i = previousIndex - 1; i >= 0; i--)
                {
                    if (!this._pinDefinitions[i].IsTarget)
                    {
                        previousIndex = i;
                        break;
                    }
                }

                argsPinChanged.DeletedPins.Add(this._pinDefinitions[previousIndex]);
            }

            // The pin changes are passed to Configure before being returned, and the handlers then
            // pass the same object to NotifyPinChange.
            this.Configure(this, argsPinChanged);

            return argsPinChanged;
        }
        #endregion
    }
}
