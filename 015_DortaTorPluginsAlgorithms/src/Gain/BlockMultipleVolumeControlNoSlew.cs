/*
 * Builds a gain block with several channels, where one count property sets how many sets of
 * per-channel properties, parameter pairs and input/output pin pairs exist. Property changes
 * arrive through Configure, which sends new, updated and deleted properties to handlers that keep
 * three things in step: the plugin properties, the abstracted parameters (which carry value
 * ranges) and the module parameters (which carry offsets). When the count changes, the handlers
 * build extra change sets and feed them back into Configure, so channels are added or removed
 * through the same path as outside changes. ProcessPins lays out one input and one output pin per
 * channel. CalculateTF reads pins in pairs at list positions 2i and 2i+1 to scale each input
 * transfer function by its channel's gain.
 */
namespace DortaTor.Plugins.Algorithms.Gain
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Numerics;
    using System.Text.RegularExpressions;
    using DortaTor.Plugins.Channels;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Volume control that applies separate gain settings to several signal paths without slewing.
    /// </summary>
    [ModuleId("A02007")]
    public abstract partial class BlockMultipleVolumeControlNoSlew : BaseAlgorithm
    {
        // Names this block reads (missing from the file).
        private const string ChannelCountNode = "ChannelCountNode";
        /// <summary>
        /// Each of these names gets a channel index appended, for example "ChannelGainNode2" for
        /// the third channel. HandleDeletions and HandleGenericProperties find channel properties
        /// by checking for these prefixes.
        /// </summary>
        private const string ChannelGainNode = "ChannelGainNode";
        private const string ChannelLinearGainNode = "ChannelLinearGainNode";
        /// <summary>
        /// This name is used only for a module parameter and never for a plugin property. That is
        /// why HandleUpdates removes those parameters itself instead of leaving them to
        /// HandleDeletions.
        /// </summary>
        private const string ChannelLinearGainParameterNode = "ChannelLinearGainParameterNode";
        private const string ChannelMaxLevelNode = "ChannelMaxLevelNode";
        private const string ChannelMinLevelNode = "ChannelMinLevelNode";
        private const string ChannelVolumeEnableNode = "ChannelVolumeEnableNode";

        /// <summary>
        /// Current channel count. The loops in HandleAdditions and HandleUpdates only match channel
        /// properties whose index is below this value, so it must be set before those properties
        /// are processed. ProcessPins also sizes the pin list from it.
        /// </summary>
        private int _numberOfChannels;

        /// <summary>
        /// constructor
        /// </summary>
        public BlockMultipleVolumeControlNoSlew()
        {
            // Starts at one, which matches the count value in the initial property set built
            // below.
            this._numberOfChannels = 1;
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The count property comes first in the list so HandleAdditions reaches it before the
            // channel-0 entries. Channel 0 then gets five properties: gain, linear gain, min
            // level, max level and enable.
            args.NewProperties.Add(new PluginProperty { Name = ChannelCountNode, Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = ChannelGainNode + "0", Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
            args.NewProperties.Add(new PluginProperty { Name = ChannelLinearGainNode + "0", Value = 0, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            // The gain parameter's range is read from these same args: min from this -80, and max
            // from the linear gain value of 0 set above. So the first gain parameter runs from -80
            // to 0.
            args.NewProperties.Add(new PluginProperty { Name = ChannelMinLevelNode + "0", Value = -80, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = ChannelMaxLevelNode + "0", Value = 1, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            args.NewProperties.Add(new PluginProperty { Name = ChannelVolumeEnableNode + "0", Value = true, OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
            // Sends the initial set through the same Configure path that any later change takes,
            // so parameters and pins are built the same way.
            this.Configure(this, args);
        }

        /// <summary>
        /// Gets a reference to uniquely identify the plugin
        /// </summary>
        public override String ComputeReference
        {
            get
            {
                // GetType returns the runtime type, which is always a derived class because this
                // one is abstract. A subclass in another namespace therefore gets its own
                // namespace as the prefix.
                return this.GetType().Namespace + ".BlockMultipleVolumeControlNoSlew";
            }
        }

        /// <summary>
        /// Gets the number of instantiations that are generated when the plugin is placed in the hardware
        /// </summary>
        /// <remarks>
        /// Does not require access to the hardware connection since it is only providing as a reporter
        /// </remarks>
        public override int RepCount
        {
            get
            {
                // Reads the stored count property, not _numberOfChannels, and gives 0 when it is
                // absent. In that case the loop in CalculateTF does not run.
                if (!this._pluginProperties.Any(t => t.Name == ChannelCountNode))
                {
                    return 0;
                }

                return Convert.ToInt32(this._pluginProperties.FirstOrDefault(t => t.Name == ChannelCountNode).Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gets a enum describing the plugin shape category when placed in the schematic
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary>
        /// Recomputes the output transfer function of each channel and reports all changed output
        /// pins together in a single event.
        /// </summary>
        protected override void CalculateTF()
        {
            TransferFunctionEventArgs e = new TransferFunctionEventArgs(this.Uid);

            // Channel i uses the input pin at 2i and the output pin at 2i+1. This relies on
            // ProcessPins adding each new pair as In then Out, so the list alternates input and
            // output.
            for (int i = 0; i < this.RepCount; i++)
            {
                // Channels whose pin pair is not yet in the list, or whose input has no transfer
                // function, are skipped, and their outputs are not reported.
                if (this._pinDefinitions.Count > 2 * i)
                {
                    if (this._pinDefinitions[2 * i].TransferFunction != null)
                    {
                        // The gain comes from the module parameter named ChannelGainNode plus the
                        // index. HandleAdditions creates that parameter with the property's value.
                        double val = (this._moduleParameters.FirstOrDefault(t => t.Name == ChannelGainNode + i) as NumericParameter).Value;

                        ComplexArray newTF = new ComplexArray(this._pinDefinitions[2 * i].TransferFunction);
                        // newTF starts at zero (the copy constructor takes only the grid), so
                        // adding the input gives the input transfer function.
                        newTF = newTF + this._pinDefinitions[2 * i].TransferFunction;

                        ComplexArray temp = new ComplexArray(newTF);

                        ComplexArray gain = new ComplexArray(newTF, 0.0);

                        temp = temp + (gain * val);

                        // temp starts at zero too, so it holds the path's gain value at every
                        // point, and the output is the input scaled by that gain.
                        this._pinDefinitions[(2 * i) + 1].TransferFunction = newTF * temp;

                        // Only outputs that were recomputed in this pass go into the event.
                        e.Pins.Add(this._pinDefinitions[(2 * i) + 1]);
                    }
                }
            }

            // The event is sent even when no pin qualified, in which case it carries an empty pin
            // list.
            this.NotifyTransferFunctionEvent(e);
        }

        /// <summary>
        /// Gets the caption of the algorithm
        /// </summary>
        public override String Caption
        {
            get
            {
                return "Block Multiple Volume Control (No Slew)";
            }
        }

        /// <summary>
        /// Gets UI Reference for the algorithm
        /// </summary>
        public override String UiReference
        {
            get
            {
                return this.GetType().Namespace + ".BlockMultipleVolumeControlNoSlew";
            }
        }

        /// <summary>
        /// Gets DefaultExpandedUiReference for the algorithm
        /// </summary>
        public override String DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the documentation info for the algorithm
        /// </summary>
        public override String Documentation
        {
            get
            {
                return "dc_block/AlgorithmDocs/Main.md";
            }
        }

        /// <summary>
        /// Gets the TreeHierarchy where the algorithm should be placed
        /// </summary>
        public override String TreeHierarchy
        {
            get
            {
                return "Audio/Gain";
            }
        }

        /// <summary>
        /// Gets the description of the algorithm
        /// </summary>
        public override String Description
        {
            get
            {
                return "This core allows the user to apply multiple volume control settings to several signal paths simultaneously.\nThere are two flavors of this core, one with slew and another without. Both of these cores function similarly, but differ in the way they handle settings changes.";
            }
        }

        /// <summary>
        /// This function configures the plugin based on a property change.  It is presumed that the plugin has been instantiated with all PluginProperties created.
        /// </summary>
        /// <param name="sender">Who is making the request for configuration.</param>
        /// <param name="args">List of data typed parameters that are to be configured.  Each column item represents one parameter for which only one
        /// field can be populated.  The field that is populated should match what is defined in the UI Metadata.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The Single lookups below need exactly one ChannelCountNode entry in
            // _pluginProperties by this point; otherwise they throw.
            base.Configure(sender, args);

            // Only changes owned by this instance go to the handlers. Changes for other owners
            // still pass through base.Configure and the final ComputeAndTuneNotify.
            if (args.NewProperties.Any(t => t.OwnerUid == this.Uid))
            {
                // Additions run before HandleGenericProperties. Generated channel properties that
                // HandleGenericProperties feeds back into Configure then reach HandleAdditions in
                // the nested call.
                this.HandleAdditions(args);

                this._pluginProperties.Single(t => t.Name == ChannelCountNode).Description = "The number of gain stages to be controlled by this core.";
                // The user is offered counts from 1 to 16.
                this._pluginProperties.Single(t => t.Name == ChannelCountNode).ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 16);

                this.HandleGenericProperties(args);
            }

            // Updates may change the count. When they do, HandleUpdates calls Configure again with
            // generated additions or deletions before this outer call finishes.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == this.Uid))
            {
                this.HandleUpdates(args);
            }

            if (args.DeletedProperties.Any(t => t.OwnerUid == this.Uid))
            {
                this.HandleDeletions(args);
            }

            // do any calc works
            this.ComputeAndTuneNotify();
        }

        /// <summary>
        /// Cleans up any properties this plugin had
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            // Both parameter lists are emptied after the base cleanup. A later Configure with new
            // properties rebuilds them through HandleAdditions.
            this._abstractedParameters.Clear();
            this._moduleParameters.Clear();
        }

        /// <summary>
        /// Turns new properties into parameters. A gain property yields one abstracted parameter
        /// and two module parameters; an enable property yields one abstracted boolean; the count
        /// property sets the channel count and resizes the pins.
        /// </summary>
        private void HandleAdditions(PluginPropertyChangedEventArgs i)
        {
            foreach (PluginProperty prop in i.NewProperties)
            {
                // A channel property is matched only if its index is below the count in effect
                // when that property is reached. For example, with a count of 3, ChannelGainNode5
                // adds no parameter.
                for (int k = 0; k < this._numberOfChannels; k++)
                {
                    string channelGainNode = ChannelGainNode + k.ToString(CultureInfo.CurrentCulture);
                    string channelVolumeEnableNode = ChannelVolumeEnableNode + k.ToString(CultureInfo.CurrentCulture);
                    string channelLinearGainNode = ChannelLinearGainNode + k.ToString(CultureInfo.CurrentCulture);
                    string channelMinLevelNode = ChannelMinLevelNode + k.ToString(CultureInfo.CurrentCulture);

                    if (prop.Name.Equals(channelGainNode, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // The range comes from the same channel's min-level and linear-gain
                        // properties in this same args. Both must be present, because reading
                        // .Value from a missing entry throws a NullReferenceException.
                        this._abstractedParameters.Add(new NumericParameter { Name = prop.Name, Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture), ModuleId = this.Uid, MinValue = Convert.ToDouble(i.NewProperties.FirstOrDefault(t => t.Name == channelMinLevelNode).Value, CultureInfo.CurrentCulture), MaxValue = Convert.ToDouble(i.NewProperties.FirstOrDefault(t => t.Name == channelLinearGainNode).Value, CultureInfo.CurrentCulture) });
                        // Each channel owns two module offsets: the linear gain at the even offset
                        // 2k and the gain at the odd offset 2k+1. For channel 2 these are offsets
                        // 4 and 5.
                        this._moduleParameters.Add(new NumericParameter { Name = prop.Name, Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture), ModuleId = this.Uid, Offset = (2 * (uint)k) + 1 });
                        // The linear gain parameter always starts at 2^-12 (0.000244140625). It is
                        // not read from any property, and HandleUpdates never changes it.
                        this._moduleParameters.Add(new NumericParameter { Name = ChannelLinearGainParameterNode + k.ToString(CultureInfo.CurrentCulture), Value = Math.Pow(2, -12), ModuleId = this.Uid, Offset = 2 * (uint)k });
                    }

                    if (prop.Name.Equals(channelVolumeEnableNode, StringComparison.CurrentCultureIgnoreCase))
                    {
                        this._abstractedParameters.Add(new BooleanParameter { Name = prop.Name, Value = Convert.ToBoolean(prop.Value, CultureInfo.CurrentCulture), ModuleId = this.Uid });
                    }
                }

                // The count is applied after the channel loop for this same property. The
                // abstracted count parameter allows values from 1 to 23.
                if (prop.Name.Equals(ChannelCountNode, StringComparison.CurrentCultureIgnoreCase))
                {
                    this._numberOfChannels = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    this._abstractedParameters.Add(new NumericParameter { Name = prop.Name, Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture), ModuleId = this.Uid, MaxValue = 23, MinValue = 1 });
                    // Pins are resized at once so the pin list matches the new count before
                    // CalculateTF runs.
                    PinChangedEventArgs ee = this.ProcessPins();
                    this.NotifyPinChange(ee);
                }
            }
        }

        /// <summary>
        /// Applies changed values. If the count changed, it also creates or deletes the per-channel
        /// properties and parameters for the difference, then refreshes ModuleId on every module
        /// parameter.
        /// </summary>
        private void HandleUpdates(PluginPropertyChangedEventArgs i)
        {
            // Holds the count from before this batch. It is reset at each count update, so after
            // the loop it holds the count from just before the last count change in the batch.
            int initialChannel = this._numberOfChannels;
            foreach (PluginProperty prop in i.UpdatedProperties)
            {
                // Copies the new value into the stored property when one with that name exists.
                // Unknown names are left alone here.
                if (this._pluginProperties.Any(t => t.Name == prop.Name))
                {
                    this._pluginProperties.SingleOrDefault(t => t.Name == prop.Name).Value = prop.Value;
                }

                if (prop.Name.Equals(ChannelCountNode, StringComparison.CurrentCultureIgnoreCase))
                {
                    (this._abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).ModuleId = this.Uid;
                    initialChannel = this._numberOfChannels;
                    this._numberOfChannels = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs eee = this.ProcessPins();
                    this.NotifyPinChange(eee);
                }
            }

            // This second pass runs after the count is applied, so updates for channels that have
            // just become valid are matched.
            foreach (PluginProperty prop in i.UpdatedProperties)
            {
                for (int k = 0; k < this._numberOfChannels; k++)
                {
                    string channelGainNode = ChannelGainNode + k.ToString(CultureInfo.CurrentCulture);
                    string channelVolumeEnableNode = ChannelVolumeEnableNode + k.ToString(CultureInfo.CurrentCulture);
                    if (prop.Name.Equals(channelGainNode, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (this._abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture);
                        (this._abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter).ModuleId = this.Uid;
                        (this._moduleParameters.Single(t => t.Name == prop.Name) as NumericParameter).ModuleId = this.Uid;
                    }

                    if (prop.Name.Equals(channelVolumeEnableNode, StringComparison.CurrentCultureIgnoreCase))
                    {
                        (this._abstractedParameters.Single(t => t.Name == prop.Name) as BooleanParameter).Value = Convert.ToBoolean(prop.Value, CultureInfo.CurrentCulture);
                        (this._abstractedParameters.Single(t => t.Name == prop.Name) as BooleanParameter).ModuleId = this.Uid;
                    }
                }
            }

            // see if we need to append a channel to the set of channels
            if (this._numberOfChannels > initialChannel)
            {
                // Growth case: going from 2 to 4 channels queues five default properties for each
                // of indices 2 and 3. The defaults are the same as in the constructor.
                PluginPropertyChangedEventArgs ea = new PluginPropertyChangedEventArgs();
                for (int k = initialChannel; k < this._numberOfChannels; k++)
                {
                    string channelGainNode = ChannelGainNode + k.ToString(CultureInfo.CurrentCulture);
                    string channelVolumeEnableNode = ChannelVolumeEnableNode + k.ToString(CultureInfo.CurrentCulture);
                    string channelLinearGainNode = ChannelLinearGainNode + k.ToString(CultureInfo.CurrentCulture);
                    string channelMinLevelNode = ChannelMinLevelNode + k.ToString(CultureInfo.CurrentCulture);
                    string channelMaxLevelNode = ChannelMaxLevelNode + k.ToString(CultureInfo.CurrentCulture);
                    ea.NewProperties.Add(new PluginProperty { Name = channelGainNode, Value = 0, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                    ea.NewProperties.Add(new PluginProperty { Name = channelVolumeEnableNode, Value = true, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                    ea.NewProperties.Add(new PluginProperty { Name = channelLinearGainNode, Value = 0, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    ea.NewProperties.Add(new PluginProperty { Name = channelMinLevelNode, Value = -80, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                    ea.NewProperties.Add(new PluginProperty { Name = channelMaxLevelNode, Value = 1, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                }

                // _numberOfChannels already holds the new count, so HandleAdditions inside this
                // nested Configure matches the new indices and creates their parameters.
                // NotifyPropertyChanged then announces the same additions.
                this.Configure(this, ea);
                this.NotifyPropertyChanged(ea);
            }
            else if (this._numberOfChannels < initialChannel)
            {
                // Shrink case: going from 4 to 2 channels queues all five stored properties of
                // indices 2 and 3 for deletion.
                PluginPropertyChangedEventArgs eb = new PluginPropertyChangedEventArgs();

                for (int k = this._numberOfChannels; k < initialChannel; k++)
                {
                    string channelGainNode = ChannelGainNode + k.ToString(CultureInfo.CurrentCulture);
                    string channelVolumeEnableNode = ChannelVolumeEnableNode + k.ToString(CultureInfo.CurrentCulture);
                    string channelLinearGainNode = ChannelLinearGainNode + k.ToString(CultureInfo.CurrentCulture);
                    string channelMinLevelNode = ChannelMinLevelNode + k.ToString(CultureInfo.CurrentCulture);
                    string channelMaxLevelNode = ChannelMaxLevelNode + k.ToString(CultureInfo.CurrentCulture);
                    eb.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == channelGainNode));
                    eb.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == channelVolumeEnableNode));
                    eb.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == channelLinearGainNode));
                    eb.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == channelMinLevelNode));
                    eb.DeletedProperties.Add(this._pluginProperties.SingleOrDefault(t => t.Name == channelMaxLevelNode));

                    // now clean the parameters
                    NumericParameter ff = this._moduleParameters.SingleOrDefault(t => t.Name == ChannelLinearGainParameterNode + k.ToString(CultureInfo.CurrentCulture)) as NumericParameter;
                    // These linear-gain module parameters are removed here because HandleDeletions
                    // only removes module parameters whose names start with ChannelGainNode.
                    this._moduleParameters.Remove(ff);
                }

                // Inside this nested Configure, HandleDeletions removes the matching abstracted
                // parameters and gain module parameters. The deletions are then announced.
                this.Configure(this, eb);
                this.NotifyPropertyChanged(eb);
            }

            // Stamps this instance's Uid on each module parameter of the three listed types.
            // Parameters of any other type are left unchanged.
            foreach (IParameter param in this._moduleParameters)
            {
                BooleanParameter ff = param as BooleanParameter;
                if (ff != null)
                {
                    ff.ModuleId = this.Uid;
                    continue;
                }

                NumericParameter gg = param as NumericParameter;
                if (gg != null)
                {
                    gg.ModuleId = this.Uid;
                    continue;
                }

                NumericArrayParameter hh = param as NumericArrayParameter;
                if (hh != null)
                {
                    hh.ModuleId = this.Uid;
                    continue;
                }
            }
        }

        /// <summary>
        /// Removes parameters by exact name for deleted gain and enable properties. The linear
        /// gain, min level and max level properties own no parameters, so they need no handling
        /// here.
        /// </summary>
        private void HandleDeletions(PluginPropertyChangedEventArgs i)
        {
            // loop through to delete the relevant caption items
            foreach (PluginProperty prop in i.DeletedProperties)
            {
                if (prop.Name.StartsWith(ChannelGainNode, StringComparison.CurrentCultureIgnoreCase) ||
                    prop.Name.StartsWith(ChannelVolumeEnableNode, StringComparison.CurrentCultureIgnoreCase))
                {
                    // SingleOrDefault gives null when nothing matches, so a property without a
                    // parameter is skipped. It throws if two parameters share the name.
                    IParameter param = this._abstractedParameters.SingleOrDefault(t => t.Name == prop.Name);
                    if (param != null)
                    {
                        this._abstractedParameters.Remove(param);
                    }
                }
            }

            // loop through to delete the relevant items
            foreach (PluginProperty prop in i.DeletedProperties)
            {
                // Of the deleted properties, only gain properties have a module parameter with the
                // same name.
                if (prop.Name.StartsWith(ChannelGainNode, StringComparison.CurrentCultureIgnoreCase))
                {
                    IParameter param = this._moduleParameters.SingleOrDefault(t => t.Name == prop.Name);
                    if (param != null)
                    {
                        this._moduleParameters.Remove(param);
                    }
                }
            }
        }

        /// <summary>
        /// Fits the pin list to _numberOfChannels. It moves existing pins to evenly spaced
        /// positions, adds In/Out pairs when the count grows and queues surplus pins for deletion,
        /// then returns the changes so the caller can raise NotifyPinChange.
        /// </summary>
        private PinChangedEventArgs ProcessPins()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();

            int currentTargets = 0;
            int currentSources = 0;
            // Every pin that is not a target is counted as a source.
            foreach (PinDefinition pin in this._pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    currentTargets++;
                }
                else
                {
                    currentSources++;
                }
            }

            // now compute positions for pins
            double separationStep = 1.0 / (this._numberOfChannels + 1);
            // Pins are spaced evenly down each side. With 3 channels the step is 0.25, so pins sit
            // at heights 0.25, 0.5 and 0.75.
            double separationStep2 = 1.0 / (this._numberOfChannels + 1);

            int targIndex = -1;
            // Existing target pins are taken in list order, and the i-th one moves to height (i+1)
            // × step on the left edge (x = 0). Surplus pins are not moved.
            for (int i = 0; i < Math.Min(this._numberOfChannels, currentTargets); i++)
            {
                for (int j = targIndex + 1; j < this._pinDefinitions.Count; j++)
                {
                    if (this._pinDefinitions[j].IsTarget)
                    {
                        targIndex = j;
                        break;
                    }
                }

                this._pinDefinitions[targIndex].RelativePosition = new Position(0.0, (i + 1) * separationStep);
                args.UpdatedPins.Add(this._pinDefinitions[targIndex]);
            }

            targIndex = -1;
            for (int i = 0; i < Math.Min(this._numberOfChannels, currentSources); i++)
            {
                for (int j = targIndex + 1; j < this._pinDefinitions.Count; j++)
                {
                    if (!this._pinDefinitions[j].IsTarget)
                    {
                        targIndex = j;
                        break;
                    }
                }

                // Source pins go on the right edge (x = 1), using the same spacing as the inputs.
                this._pinDefinitions[targIndex].RelativePosition = new Position(1.0, (i + 1) * separationStep2);
                args.UpdatedPins.Add(this._pinDefinitions[targIndex]);
            }

            // New pins are added only when inputs and outputs are balanced. Each pair is added In
            // then Out; for example, going from 1 pair to 3 adds In1, Out1, In2, Out2.
            if (currentTargets == currentSources)
            {
                for (int i = currentTargets; i < this._numberOfChannels; i++)
                {
                    args.NewPins.Add(new PinDefinition { Name = "In" + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0.0, (i + 1) * separationStep), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                    args.NewPins.Add(new PinDefinition { Name = "Out" + i.ToString(CultureInfo.CurrentCulture), PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1.0, (i + 1) * separationStep2), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                }
            }

            // The scan starts past the end of the list and walks backwards, so the last target
            // pins are the ones removed. They are only queued in DeletedPins and stay in the list
            // here.
            targIndex = this._pinDefinitions.Count;
            while (currentTargets > this._numberOfChannels)
            {
                for (int j = targIndex - 1; j >= 0; j--)
                {
                    if (this._pinDefinitions[j].IsTarget)
                    {
                        targIndex = j;
                        break;
                    }
                }

                args.DeletedPins.Add(this._pinDefinitions[targIndex]);
                currentTargets--;
            }

            targIndex = this._pinDefinitions.Count;
            // Surplus source pins are picked the same way, starting again from the end of the
            // list.
            while (currentSources > this._numberOfChannels)
            {
                for (int j = targIndex - 1; j >= 0; j--)
                {
                    if (!this._pinDefinitions[j].IsTarget)
                    {
                        targIndex = j;
                        break;
                    }
                }

                args.DeletedPins.Add(this._pinDefinitions[targIndex]);
                currentSources--;
            }

            // The pin changes go through Configure before the caller sends the notification.
            this.Configure(this, args);

            return args;
        }

        /// <summary>
        /// Tops up or trims the per-channel properties after a batch of additions. A new count
        /// creates any missing channel properties, and channel properties whose index is beyond the
        /// count are deleted.
        /// </summary>
        private void HandleGenericProperties(PluginPropertyChangedEventArgs i)
        {
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            foreach (PluginProperty prop in i.NewProperties)
            {
                if (prop.Name.Equals(ChannelCountNode, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The count is set before the loop so missing properties are created for every
                    // index from 0 up to count − 1.
                    this._numberOfChannels = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);

                    // time to add any channel controls
                    for (int i1 = 0; i1 < this._numberOfChannels; i1++)
                    {
                        string chanNode = ChannelGainNode + i1.ToString(CultureInfo.CurrentCulture);
                        string chanNode2 = ChannelVolumeEnableNode + i1.ToString(CultureInfo.CurrentCulture);
                        string chanNode3 = ChannelLinearGainNode + i1.ToString(CultureInfo.CurrentCulture);
                        string chanNode4 = ChannelMinLevelNode + i1.ToString(CultureInfo.CurrentCulture);
                        string chanNode5 = ChannelMaxLevelNode + i1.ToString(CultureInfo.CurrentCulture);
                        // Only properties that are not yet present are created, with the same
                        // defaults as the constructor. For a count of 1 right after construction,
                        // channel 0 already exists, so nothing is added.
                        if (!this.PluginProperties.Any(t => t.Name.Contains(chanNode)))
                        {
                            args.NewProperties.Add(new PluginProperty {  Name = chanNode, Value = 0, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                        }

                        if (!this.PluginProperties.Any(t => t.Name.Contains(chanNode2)))
                        {
                            args.NewProperties.Add(new PluginProperty {  Name = chanNode2, Value = true, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.None });
                        }

                        if (!this.PluginProperties.Any(t => t.Name.Contains(chanNode3)))
                        {
                            args.NewProperties.Add(new PluginProperty {  Name = chanNode3, Value = 0, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                        }

                        if (!this.PluginProperties.Any(t => t.Name.Contains(chanNode4)))
                        {
                            args.NewProperties.Add(new PluginProperty {  Name = chanNode4, Value = -80, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                        }

                        if (!this.PluginProperties.Any(t => t.Name.Contains(chanNode5)))
                        {
                            args.NewProperties.Add(new PluginProperty {  Name = chanNode5, Value = 1, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
                        }
                    }

                    // The generated additions go through Configure, where HandleAdditions creates
                    // their parameters. They are then announced, and args is renewed so they are
                    // not sent a second time.
                    this.Configure(this, args);
                    this.NotifyPropertyChanged(args);
                    args = new PluginPropertyChangedEventArgs();
                }

                // Any channel property in this batch whose index is at or above the count is
                // queued for deletion.
                if (prop.Name.StartsWith(ChannelGainNode, StringComparison.CurrentCultureIgnoreCase) ||
                    prop.Name.StartsWith(ChannelVolumeEnableNode, StringComparison.CurrentCultureIgnoreCase) ||
                    prop.Name.StartsWith(ChannelLinearGainNode, StringComparison.CurrentCultureIgnoreCase) ||
                    prop.Name.StartsWith(ChannelMinLevelNode, StringComparison.CurrentCultureIgnoreCase) ||
                    prop.Name.StartsWith(ChannelMaxLevelNode, StringComparison.CurrentCultureIgnoreCase))
                {
                    // The index is the number at the end of the name. For example, with a count of
                    // 2, "ChannelMaxLevelNode3" gives 3, which is above 1, so it is deleted.
                    int currentIndex = Convert.ToInt32(Regex.Match(prop.Name, @"[0-9]+$").Value, CultureInfo.CurrentCulture);
                    if (currentIndex > (this._numberOfChannels - 1))
                    {
                        args.DeletedProperties.Add(prop);
                    }
                }

                // This runs once per property. args is renewed after each Configure, so each
                // queued change is passed to Configure only once.
                if (args.DeletedProperties.Any())
                {
                    this.Configure(this, args);
                    this.NotifyPropertyChanged(args);
                    args = new PluginPropertyChangedEventArgs();
                }
            }
        }
    }
}
