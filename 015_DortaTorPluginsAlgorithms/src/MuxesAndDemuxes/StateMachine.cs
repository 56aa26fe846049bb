using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    /// <summary>
    /// Execute the codes based on the states
    /// </summary>
    public abstract class StateMachine : BaseAlgorithm
    {
        /// <summary>
        /// The reference for time varying computation, for host to refer and get this module
        /// </summary>
        public override string ComputeReference => "{91A56AFE-A388-45B5-B08A-9A7BD7486DEA}";

        /// <summary>
        /// The shapre category of this module, which is command
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// The reps number of software which contains this module at current, may be different from the rep of plugin
        /// </summary>
        public override int RepCount => _pluginProperties.Any(t => t.Name == "States") ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "States").Value, CultureInfo.InvariantCulture) : 0;

        /// <summary>
        /// The caption of this module, for GUI display
        /// </summary>
        public override string Caption => "State Machine";

        /// <summary>
        /// The GUI definition for this module
        /// </summary>
        public override string UiReference => "{4501F53E-A4FD-4D71-8607-91B25A3F6BE9}";

        /// <summary>
        /// The GUI definition for this module when it's expanded
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Hierarchy of this component
        /// </summary>
        public override string TreeHierarchy => "Diagram.MuxesAndDemuxes.StateMachine.Instant";

        /// <summary>
        /// Where can find the doc
        /// </summary>
        public override string Documentation => "https://wiki.analog.com/resources/tech-notes/sharc_audio_module/moduleslibrary";

        /// <summary>
        /// The description of this component, for help preview
        /// </summary>
        public override string Description => "This module belongs to Muxes & Demuxes library and presents a standard finite-state machine. The basic inputs and outputs are pairs of targets and sources. Under each pair it shows Enter, Main, and Exit state. At each trigger state it executes inputs chains which are placed before and match the pair of targets and sources.";

        /// <summary>
        /// The state count of this module
        /// </summary>
        private int StateNum = 1;

        /// <summary>
        /// Initialization
        /// </summary>
        public StateMachine()
        {
            // The count and the first per-state pair are sent through the normal new-property
            // path. This builds the pins, the parameters and any missing per-state pairs in the
            // same way as when properties come from the host.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            //States
            args.NewProperties.Add(new PluginProperty { Name = "States", Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting, Description = "#", ItemSource = GenerateUIntCollection(1, 20) });
            args.NewProperties.Add(new PluginProperty { Name = "State 1", Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
            args.NewProperties.Add(new PluginProperty { Name = "Module 1", Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
            //Configure
            Configure(this, args);
        }

        #region Configure
        /// <summary>
        /// Function called by framework to refresh plugin so plugin could get new configuration contained in args
        /// </summary>
        /// <param name="sender">It should be this plugin</param>
        /// <param name="args">PluginPropertyChangedEventArgs contains added, changed and deleted properties</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            //Handle new properties, update abstraced parameter and module's parameters
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                ConfigureNewProperties(args);
                ConfigureReps(args);
            }
            //Handle updated properties, update abstraced parameter and module's parameters
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                ConfigureUpdatedProperties(args);
            }
            //Handle deleted properties, update abstraced parameter and module's parameters
            if (args.DeletedProperties.Any(t => t.OwnerUid == Uid))
            {
                ConfigureDeletedProperties(args);
            }
            // The host is notified at the end of every Configure call, including the nested calls.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clear plugin properties and parameters
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            // Both parameter lists are cleared together with the properties. Otherwise later
            // re-adding would create duplicate names, and the SingleOrDefault lookups elsewhere
            // would throw on those duplicates.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Configure new property from framework
        /// </summary>
        /// <param name="args">Contain new properties which can be retrieved from this</param>
        private void ConfigureNewProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty newProperty in args.NewProperties)
            {
                for (int i = 0; i < StateNum; i += 1)
                {
                    //Generate the property name of new property and keep as variable
                    string HighControl = $"Module {i}".ToString(CultureInfo.CurrentCulture);
                    string LowControl = $"State {i}".ToString(CultureInfo.CurrentCulture);
                    AddAbsAndModuleParam(HighControl, LowControl, newProperty, i);
                }
                //Add a Number parameter to be an abstract parameter if new property is on state selection(music mode)
                if (newProperty.Name.Equals("States", StringComparison.CurrentCultureIgnoreCase))
                {
                    // StateNum is set before UpdatePins, because the pin counts are derived from
                    // it.
                    StateNum = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter { Name = newProperty.Name, Value = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                    //Description is for DDM passing '#' to PluginDataModel
                    _pluginProperties.SingleOrDefault(t => t.Name == "States").Description = "#";
                    // The description "#" and the 1 to 20 choice list are written back onto the
                    // stored property, so a re-added "States" property always carries them.
                    _pluginProperties.SingleOrDefault(t => t.Name == "States").ItemSource = GenerateUIntCollection(1, 20);
                    //Update Pin number
                    PinChangedEventArgs pinArgs = UpdatePins();
                    NotifyPinChange(pinArgs);
                    //Pass property changed event
                    PluginPropertyChangedEventArgs propertyArgs = new PluginPropertyChangedEventArgs();
                    propertyArgs.UpdatedProperties.Add(newProperty);
                    NotifyPropertyChanged(propertyArgs);
                }
            }
        }

        /// <summary>
        /// Add new parameter to be abstract parameter and module parameter
        /// </summary>
        /// <param name="HighControl">The high value of targe property name</param>
        /// <param name="LowControl">The low value of targe property name</param>
        /// <param name="PropObj">The property object</param>
        /// <param name="i">Index of module rep</param>
        protected virtual void AddAbsAndModuleParam(string HighControl, string LowControl, PluginProperty PropObj, int i)
        {
            if (PropObj.Name.Equals(HighControl, StringComparison.CurrentCultureIgnoreCase))
            {
                _abstractedParameters.Add(new NumericParameter { Name = PropObj.Name, Value = Convert.ToDouble(PropObj.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                // Each state has two consecutive module parameter slots: "State i" at offset 2*i
                // and "Module i" at offset 2*i + 1. For example, state 2 uses offsets 4 and 5.
                // Renumbering either name shifts where its value is written.
                _moduleParameters.Add(new NumericParameter { Name = PropObj.Name, Value = Convert.ToDouble(PropObj.Value, CultureInfo.CurrentCulture), ModuleId = Uid, Offset = Convert.ToUInt32(2 * i + 1) });
            }
            else if (PropObj.Name.Equals(LowControl, StringComparison.CurrentCultureIgnoreCase))
            {
                _abstractedParameters.Add(new NumericParameter { Name = PropObj.Name, Value = Convert.ToDouble(PropObj.Value, CultureInfo.CurrentCulture), ModuleId = Uid });
                _moduleParameters.Add(new NumericParameter { Name = PropObj.Name, Value = Convert.ToDouble(PropObj.Value, CultureInfo.CurrentCulture), ModuleId = Uid, Offset = Convert.ToUInt32(2 * i) });
            }
        }

        /// <summary>
        /// Configure updated property from framework
        /// </summary>
        /// <param name="args">Contain property update which can be retrieved from this</param>
        private void ConfigureUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // StateOld is taken before any update so that, after both passes, the difference from
            // the new StateNum tells whether per-state properties must be created or removed.
            int StateOld = StateNum;
            //First, handle the States property, which has highest priority
            foreach (PluginProperty updatedProperty in args.UpdatedProperties)
            {
                if (_pluginProperties.Any(t => t.Name == updatedProperty.Name))
                {
                    // The stored plugin property is overwritten first, so that later lookups and
                    // the host see the new value. Names this plugin does not hold are skipped
                    // here.
                    _pluginProperties.SingleOrDefault(t => t.Name == updatedProperty.Name).Value = updatedProperty.Value;
                }
                //Change between state modes of music mode, <2,3,4,etc.>
                if (updatedProperty.Name.Equals("States", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.SingleOrDefault(t => t.Name == updatedProperty.Name) as NumericParameter).Value = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.SingleOrDefault(t => t.Name == updatedProperty.Name) as NumericParameter).ModuleId = Uid;
                    //Change state number and updated pins
                    StateOld = StateNum;
                    StateNum = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinArgs = UpdatePins();
                    NotifyPinChange(pinArgs);
                    //Pass property changed event
                    PluginPropertyChangedEventArgs propertyArgs = new PluginPropertyChangedEventArgs();
                    propertyArgs.UpdatedProperties.Add(updatedProperty);
                    NotifyPropertyChanged(propertyArgs);
                }
            }
            //Seconed, handle the other properties
            foreach (PluginProperty updatedProperty in args.UpdatedProperties)
            {
                for (int i = 0; i < StateNum; i += 1)
                {
                    string HighControl = $"Module {i}".ToString(CultureInfo.CurrentCulture);
                    string LowControl = $"State {i}".ToString(CultureInfo.CurrentCulture);
                    //Change state number of early state
                    if (updatedProperty.Name.Equals(HighControl, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.SingleOrDefault(t => t.Name == updatedProperty.Name) as NumericParameter).Value = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == updatedProperty.Name) as NumericParameter).ModuleId = Uid;
                        (_moduleParameters.SingleOrDefault(t => t.Name == updatedProperty.Name) as NumericParameter).Value = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                        (_moduleParameters.SingleOrDefault(t => t.Name == updatedProperty.Name) as NumericParameter).ModuleId = Uid;
                    }
                    //Change state number of later state
                    else if (updatedProperty.Name.Equals(LowControl, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (_abstractedParameters.SingleOrDefault(t => t.Name == updatedProperty.Name) as NumericParameter).Value = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.SingleOrDefault(t => t.Name == updatedProperty.Name) as NumericParameter).ModuleId = Uid;
                        (_moduleParameters.Single(t => t.Name == updatedProperty.Name) as NumericParameter).Value = Convert.ToInt32(updatedProperty.Value, CultureInfo.CurrentCulture);
                        (_moduleParameters.Single(t => t.Name == updatedProperty.Name) as NumericParameter).ModuleId = Uid;
                    }
                }
            }
            //Change state number and updated pins
            if (StateNum > StateOld)
            {
                PluginPropertyChangedEventArgs propertyArgs = new PluginPropertyChangedEventArgs();
                for (int i = StateOld; i < StateNum; i += 1)
                {
                    string HighControl = $"Module {i}".ToString(CultureInfo.CurrentCulture);
                    string LowControl = $"State {i}".ToString(CultureInfo.CurrentCulture);
                    propertyArgs.NewProperties.Add(new PluginProperty { Name = HighControl, Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                    propertyArgs.NewProperties.Add(new PluginProperty { Name = LowControl, Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                }
                // Growing the count builds a default pair (value 1) for every index from StateOld
                // up to StateNum - 1. It feeds them back through Configure, which re-enters this
                // class's handlers, and then reports them to the host.
                Configure(this, propertyArgs);
                NotifyPropertyChanged(propertyArgs);
            }
            else if (StateNum < StateOld)
            {
                PluginPropertyChangedEventArgs propertyArgs = new PluginPropertyChangedEventArgs();
                for (int i = StateNum; i < StateOld; i += 1)
                {
                    string HighControl = $"Module {i}".ToString(CultureInfo.CurrentCulture);
                    string LowControl = $"State {i}".ToString(CultureInfo.CurrentCulture);
                    propertyArgs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == HighControl));
                    propertyArgs.DeletedProperties.Add(_pluginProperties.SingleOrDefault(t => t.Name == LowControl));
                }
                // Shrinking collects the existing properties for indices StateNum to StateOld - 1.
                // For example, going from 5 to 3 removes "State 3", "Module 3", "State 4" and
                // "Module 4".
                Configure(this, propertyArgs);
                NotifyPropertyChanged(propertyArgs);
            }
        }

        /// <summary>
        /// Configure deleted property from framework
        /// </summary>
        /// <param name="args">Contain property change which can be retrieved from this</param>
        private void ConfigureDeletedProperties(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty deletedProperty in args.DeletedProperties)
            {
                // The prefixes end with a space, so the "States" count property never matches and
                // its abstracted parameter is kept.
                if (deletedProperty.Name.StartsWith("State ", StringComparison.CurrentCultureIgnoreCase) || deletedProperty.Name.StartsWith("Module ", StringComparison.CurrentCultureIgnoreCase))
                {
                    IParameter abproperty = _abstractedParameters.SingleOrDefault(t => t.Name == deletedProperty.Name);
                    if (abproperty != null)
                    {
                        _abstractedParameters.Remove(abproperty);
                    }
                }
            }
            // Abstracted and module parameters are removed in separate passes. A name missing from
            // either list is ignored.
            foreach (PluginProperty deletedProperty in args.DeletedProperties)
            {
                if (deletedProperty.Name.StartsWith("State ", StringComparison.CurrentCultureIgnoreCase) || deletedProperty.Name.StartsWith("Module ", StringComparison.CurrentCultureIgnoreCase))
                {
                    IParameter moduleproperty = _moduleParameters.SingleOrDefault(t => t.Name == deletedProperty.Name);
                    if (moduleproperty != null)
                    {
                        _moduleParameters.Remove(moduleproperty);
                    }
                }
            }
        }

        /// <summary>
        /// Update Pins and return new Pin event args, at the same time configure the pins
        /// </summary>
        /// <returns>PinChangedEventArgs</returns>
        private PinChangedEventArgs UpdatePins()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
            int oldMainTgPinNum = 0;
            int oldMainScPinNum = 0;
            // There is one target per state plus the Control target, so the block has StateNum + 1
            // targets and StateNum sources.
            int newMainPinNum = StateNum + 1;
            //Count old target and source pin
            foreach (PinDefinition pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    oldMainTgPinNum += 1;
                }
                else
                {
                    oldMainScPinNum += 1;
                }
            }
            //Calculate position ratio
            double YAxisRatio = 1d / (newMainPinNum + 1);
            double YAxisRatioOldSc = 1d / (StateNum + 1);
            //Update all old pins
            int j = -1;
            for (int i = 0; i < Math.Min(newMainPinNum, oldMainTgPinNum); i += 1)
            {
                for (int k = j + 1; k < _pinDefinitions.Count; k += 1)
                {
                    if (_pinDefinitions[k].IsTarget)
                    {
                        j = k;
                        break;
                    }
                }
                // Target pins are rearranged in their list order, with the nth target found by
                // scanning forward from the last one matched. The first of them is the Control
                // pin, so all targets are spaced evenly down the left edge.
                _pinDefinitions[j].RelativePosition = new Position(0, (i + 1) * YAxisRatio);
                args.UpdatedPins.Add(_pinDefinitions[j]);
            }
            j = -1;
            for (int i = 0; i < Math.Min(StateNum, oldMainScPinNum); i += 1)
            {
                for (int k = j + 1; k < _pinDefinitions.Count; k += 1)
                {
                    if (!_pinDefinitions[k].IsTarget)
                    {
                        j = k;
                        break;
                    }
                }
                // Sources use a different spacing from targets because there is one fewer of them.
                // With StateNum 3, four targets sit at 1/5, 2/5, 3/5 and 4/5, and three sources
                // sit at 1/4, 2/4 and 3/4.
                _pinDefinitions[j].RelativePosition = new Position(1, (i + 1) * YAxisRatioOldSc);
                args.UpdatedPins.Add(_pinDefinitions[j]);
            }
            //Add new pins if needed
            for (int i = oldMainTgPinNum; i < newMainPinNum; i += 1)
            {
                // Index 0 among the targets is always the Float Control pin. Every later index i
                // adds a Target/Source pair numbered i - 1, so the first state's pins are "Target
                // 0" and "Source 0".
                if (i == 0)
                {
                    args.NewPins.Add(new PinDefinition { Name = "Control", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, (i + 1) * YAxisRatio), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                }
                else
                {
                    args.NewPins.Add(new PinDefinition { Name = "Target " + (i - 1).ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, (i + 1) * YAxisRatio), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                    // The source created alongside target i sits at slot i of the StateNum + 1
                    // source grid. For example, i = 1 with StateNum 3 lands at 1/4, which matches
                    // the first source position in the update loop above.
                    args.NewPins.Add(new PinDefinition { Name = "Source " + (i - 1).ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, i * YAxisRatioOldSc), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                }
            }
            //Mark deleted pins of target if needed
            j = _pinDefinitions.Count;
            // Surplus pins are removed from the end of the list. The scan runs backwards from the
            // last matched index, so each pass picks the next-to-last pin of that kind, and the
            // pins left are the lowest-numbered ones.
            for (int i = oldMainTgPinNum; i > newMainPinNum; i -= 1)
            {
                for (int k = j - 1; k >= 0; k -= 1)
                {
                    if (_pinDefinitions[k].IsTarget)
                    {
                        j = k;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[j]);
            }
            //Mark deleted pins of source if needed
            j = _pinDefinitions.Count;
            for (int i = oldMainScPinNum; i > StateNum; i -= 1)
            {
                for (int k = j - 1; k >= 0; k -= 1)
                {
                    if (!_pinDefinitions[k].IsTarget)
                    {
                        j = k;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[j]);
            }
            //Configure
            Configure(this, args);
            return args;
        }

        /// <summary>
        /// Configure Reps
        /// </summary>
        /// <param name="args">Contain new properties which can be retrieved from this</param>
        private void ConfigureReps(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs patchArg = new PluginPropertyChangedEventArgs();
            //New State numbers
            foreach (PluginProperty p in args.NewProperties)
            {
                // A new "States" property fills in any missing "State i"/"Module i" pair for
                // indices 0 to StateNum - 1. Pairs that already exist keep their values.
                if (p.Name.Equals("States", StringComparison.CurrentCultureIgnoreCase))
                {
                    StateNum = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    for (int i = 0; i < StateNum; i += 1)
                    {
                        string HighControl = $"Module {i}".ToString(CultureInfo.CurrentCulture);
                        string LowControl = $"State {i}".ToString(CultureInfo.CurrentCulture);
                        if (!PluginProperties.Any(x => x.Name == HighControl))
                        {
                            patchArg.NewProperties.Add(new PluginProperty { Name = HighControl, Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                        }
                        if (!PluginProperties.Any(x => x.Name == LowControl))
                        {
                            patchArg.NewProperties.Add(new PluginProperty { Name = LowControl, Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.ModuleSettings });
                        }
                    }
                    Configure(this, patchArg);
                    NotifyPropertyChanged(patchArg);
                    patchArg = new PluginPropertyChangedEventArgs();
                }
                //Delete State numbers, deleted stated prop will either contain "State" and "Module"
                if ((p.Name.StartsWith("Module ", StringComparison.CurrentCultureIgnoreCase)) || (p.Name.StartsWith("State ", StringComparison.CurrentCultureIgnoreCase)))
                {
                    // The index is the first run of digits in the property name, so "Module 12"
                    // yields 12.
                    int IResult = Convert.ToInt32(Regex.Match(p.Name, @"\d+").Value, CultureInfo.CurrentCulture);
                    // Indices run from 0 to StateNum - 1. With StateNum 3, index 3 and above are
                    // removed and 0 to 2 are kept.
                    if (IResult > StateNum - 1) //There must be "-1"
                    {
                        patchArg.DeletedProperties.Add(p);
                    }
                }
                if (patchArg.DeletedProperties.Any())
                {
                    Configure(this, patchArg);
                    NotifyPropertyChanged(patchArg);
                    patchArg = new PluginPropertyChangedEventArgs();
                }
            }
        }
        #endregion Configure
    }
}
