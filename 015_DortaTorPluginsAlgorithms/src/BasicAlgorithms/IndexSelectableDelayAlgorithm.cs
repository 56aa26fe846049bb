/*
 * Defines an abstract delay-line plugin with a complex input pin, a Tap control input and a
 * control output. Its user-facing plugin properties are mirrored into two parameter lists,
 * _abstractedParameters and _moduleParameters. The constructor registers the pins and five
 * properties and passes the properties through the overridden Configure. Configure forwards new,
 * updated and deleted properties to three handlers and then calls ComputeAndTuneNotify. Changing
 * Tap Streams makes the update handler build a second batch of Delay Line properties and feed it
 * back through Configure, so the new and delete handlers add or remove the matching parameters.
 */
using DortaTor.TypeDefinitions;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Abstract, so only derived classes are instantiated; they inherit the pin layout, the
    /// property set and the handlers built here.
    /// </summary>
    public abstract class IndexSelectableDelayAlgorithm : BaseAlgorithm
    {
        #region Fields

        /// <summary>
        /// Mirror of the Tap Streams property. It starts at 2, the value the constructor publishes
        /// and the lowest choice its item source offers, and serves as the old stream count when
        /// the update handler grows or shrinks the Delay Line set.
        /// </summary>
        private int tapStreams = 2;
        /// <summary>
        /// Integer copy of the Programmable Delay property, set whenever that property is added or
        /// updated.
        /// </summary>
        private int pinSelect;
        /// <summary>
        /// Mirror of the Fixed property, refreshed by the new and update handlers; GetMaxDelay
        /// reads the property directly rather than this field.
        /// </summary>
        private bool isFixed = true;

        #endregion

        #region Construction

        public IndexSelectableDelayAlgorithm()
            :base()
        {
            // The three pins are collected into one event so that base.Configure receives them as
            // a single batch.
            PinChangedEventArgs pinsArgs = new PinChangedEventArgs();

            pinsArgs.NewPins.Add(InsertPin("in", true, new Position(0.0, 0.33),
                EPinType.Analog, EDataType.Complex));

            pinsArgs.NewPins.Add(InsertPin("Tap", true, new Position(0.0, 0.66),
                EPinType.Analog, EDataType.Control));

            pinsArgs.NewPins.Add(InsertPin("out", false, new Position(1.0, 0.5),
                EPinType.Analog, EDataType.Control));

            // Uses the pin-change overload of Configure; the property overload overridden below is
            // not involved at this point.
            base.Configure(this, pinsArgs);

            PluginPropertyChangedEventArgs pluginArgs = new PluginPropertyChangedEventArgs();

            // Tap Streams is first in the batch, so the new handler sets tapStreams before the
            // other properties are processed; its item source limits the choice to
            // GenerateUIntCollection(2, 16).
            pluginArgs.NewProperties.Add(new PluginProperty
            {
                Name = "Tap Streams",
                Value = tapStreams,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Increase to add more tap pins",
                ItemSource = GenerateUIntCollection(2, 16)
            });
            pluginArgs.NewProperties.Add(new PluginProperty
            {
                Name = "Fixed",
                Value = true,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            pluginArgs.NewProperties.Add(new PluginProperty
            {
                Name = "Programmable Delay",
                Value = 1,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting
            });
            // Sample rate and maximum tap delay are marked Tune rather than UserSetting and start
            // at 0; with a 0 rate, GetMaxDelay returns 0 whenever Fixed is false.
            pluginArgs.NewProperties.Add(new PluginProperty
            {
                Name = "Max Sample Rate (in kHz)",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });
            pluginArgs.NewProperties.Add(new PluginProperty
            {
                Name = "Max Tap Delay (in samples)",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });
            // Dispatches to the Configure override, so OnPluginPropChangeNew runs over these five
            // properties in the order they were added and the initial parameter lists exist before
            // the constructor returns.
            this.Configure(this, pluginArgs);
        }

        #endregion

        #region Properties

        public override string ComputeReference => "BasicAlgorithms.IndexSelectableDelayAlgorithm";

        /// <summary>
        /// Derived from the stored Tap Streams value plus one, or 0 when no such property exists
        /// yet; with the default of 2 streams this yields 3.
        /// </summary>
        public override int RepCount => _pluginProperties.Any(t => t.Name == "Tap Streams") ? 
            Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Tap Streams").Value, CultureInfo.InvariantCulture) + 1 : 0;

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "IndexSelectable Delay";

        public override string UiReference => "Plugins.DelayAlgorithmUI";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "BasicAlgorithms/Legacy_Algorithms/Delay/";

        public override string Documentation =>
            "# Introduction\n" +
            "\n" +
            "A generalised FIR filter can be created with the following formulation:\n" +
            "\n" +
            "###y[n] = w<sub>0</sub>x[n] + w<sub>1</sub>x[n-1] + ... + w<sub>N</sub>x[n-N]\n" +
            "\n" +
            "where y[n] is the filter response at time n, w<sub>n</sub> is the FIR coefficient at index n, and x[n] is the input value to the filter at time n. " +
            "Since output at time n is a function of the previous inputs, the FIR filter can act as a delay line if the index of a single filter coefficient " +
            "corresponding to the desired delay length is set to 1 while the rest of the coefficients are set to 0. This user definable delay length can also be programmable.\n" +
            "\n" +
            "![Basic Delay Line Topology](BestImage(plugins/IndexSelectableDelayAlgorithm?format=svg).svg)\n" +
            "\n" +
            "Delay line tap lengths are calculated with the following equation:\n" +
            "\n" +
            "###F<sub>tap</sub> = t<sub>in</sub> ⋅ w<sub>PL</sub> ⋅ 10<sup>3</sup>\n" +
            "\n" +
            "where F<sub>tap</sub> is the tap length in ms, t<sub>in</sub> is the index of the selected coefficient, " +
            "and w<sub>PL</sub> (w<sub>Programmable Delay</sub>) is the programmed max time of the delayline in µs.\n" +
            "\n" +
            "There is a hardware limitation that must be taken into account when using the programmable delay line (F<sub>tap</sub> variable " +
            "turned on) - the sample rate must be at least 1.5 times the maximum tap length for each stream of data. As a result, the framework " +
            "for this plugin automatically calculates the upper clock frequency (F<sub>smax</sub>) of the ADCs in the DSP pipeline using the following " +
            "equation:\n" +
            "\n" +
            "###F<sub>smax</sub> = min(s<sub>max</sub>, 666666.6(H<sub>avgDelay</sub> ⋅ [F<sub>tap</sub>&gt;0])<sup>-1</sup>&nbsp; ⋮&nbsp; F<sub>tap</sub>&gt;0)\n" +
            "\n" +
            "where s<sub>max</sub> is the maximum rated clock frequency of the ADC used in the pipeline and H<sub>avgDelay</sub> is (F<sub>avgDelay</sub> / 1000). " +
            "F<sub>avgDelay</sub> is calculated with:\n" +
            "\n" +
            "###F<sub>avgDelay</sub> = &Sigma;<sub>n=0</sub><sup>N</sup> = n * F <sub>tap</sub><sup>(n)</sup> / (N+1)\n" +
            "\n" +
            "# Parameters and Pins\n" +
            "\n" +
            "# *Parameters*\n" +
            "\n" +
            "* **Fixed** - overrides **F<sub>tap</sub>** property to set all taps to 0ms beyond the index of the selected delay coefficient\n" +
            "\n" +
            "* **F<sub>tap</sub>** - param that appears when **Fixed** checkbox is set to false; when set multiple new parameters appear allowing user to programmatically " +
            "select the delay length of each delay line\n" +
            "\n" +
            "* **w<sub>PL</sub>** - param that appears when **Fixed** checkbox is set to false; can be precisely set to any value between 0 and 2500us to generate the specified range " +
            "of delays for a particular delay stream\n" +
            "\n" +
            "* **H<sub>avgDelay</sub>** - the average delay applied to all the user defined delay lines; it is a read-only field that is updated in the event of a parameter change\n" +
            "\n" +
            "* **t<sub>in</sub>** - this parameter allows a user to select the coefficient index of each delay stream; each time this param is incremented a unique pin is added that corresponds to that stream\n" +
            "\n" +
            "# *Pins*\n" +
            "\n" +
            "* in - complex input pin; expects 16 bit imaginary values\n" +
            "\n" +
            "* Tap - scalar input pin that can hold 2 bits and is used to selecting the delay of each stream\n" +
            "\n" +
            "* out - scalar output pin; this never has any formatted data extracted from it\n";

        public override string Description => "Delay desired x amount of samples on the specified tap line";

        #endregion

        #region Methods

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Runs before the handlers, which look properties up in _pluginProperties; the
            // Programmable Delay branch of OnPluginPropChangeNew reads Max Sample Rate from there
            // rather than from the incoming batch.
            base.Configure(sender, args);

            // Each handler is entered only when at least one property in its collection belongs to
            // this plugin, but it then processes every property in that collection by name; new
            // items are handled before updates, and updates before deletions.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                OnPluginPropChangeNew(args);
            }
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                OnPluginPropChangeUpdate(args);
            }
            if (args.DeletedProperties.Any(i => i.OwnerUid == Uid))
            {
                OnPluginPropChangeDeleted(args);
            }

            // Called once per Configure pass, so a Tap Streams change that re-enters Configure
            // triggers it for the inner batch and again for the outer one.
            base.ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            // OnPluginPropChangeNew appends to both parameter lists unconditionally, so they are
            // emptied together with the properties; otherwise a later batch of new properties
            // would add a second copy of each parameter.
            base.ClearProperties();

            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Finds the maximum tap line delay using the input clock frequency on the industrial board and
        /// uses that clock frequency to obtain the maximum tap length based on the coefficient selected;
        /// if the device is not tuned then the resulting number will be zero
        /// </summary>
        /// <returns>the maximum tap length for the tap line traveling through the delay line at the highest 
        /// possible fundamental clock frequency</returns>
        protected int GetMaxDelay()
        {
            // avgDelay holds the Programmable Delay value. Single throws if any of these three
            // properties is missing or present more than once.
            double avgDelay = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Programmable Delay").Value, CultureInfo.InvariantCulture);
            // Reads the Fixed property directly, shadowing the isFixed field.
            bool isFixed = Convert.ToBoolean(_pluginProperties.Single(t => t.Name == "Fixed").Value, CultureInfo.InvariantCulture);
            double inputSampleRate = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Max Sample Rate (in kHz)").Value, CultureInfo.InvariantCulture);

            // When Fixed is set, the programmed delay is returned unchanged; otherwise it is
            // scaled by the sample rate in kHz and divided by 1000, e.g. delay 500 at 48 kHz gives
            // 500 * 48 / 1000 = 24. Convert.ToInt32 rounds to the nearest integer, ties to even.
            return Convert.ToInt32(isFixed ? avgDelay : avgDelay * inputSampleRate / 1000);
        }

        /// <summary>
        /// Adds the new plugin properties to the owner plugin (i.e. this algorithm) and updates
        /// the parameter dictionaries used for code generation and simulation
        /// </summary>
        /// <param name="i">The event with owner ID, removed, new, and updated collections</param>
        private void OnPluginPropChangeNew(PluginPropertyChangedEventArgs i)
        {
            // Dispatches on property name; names that match no branch, such as Max Sample Rate (in
            // kHz) and Max Tap Delay (in samples), add no parameter of their own.
            foreach (PluginProperty value in i.NewProperties)
            {
                if (value.Name.Equals("Programmable Delay", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The sample-rate parameter is created here, alongside Programmable Delay, and
                    // named without the unit suffix; the update handler finds it by that shorter
                    // name. Its value comes from _pluginProperties, where the property must
                    // already exist because it follows Programmable Delay in the constructor's
                    // batch; otherwise FirstOrDefault returns null and the member access throws.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = "Max Sample Rate",
                        Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name.Contains("Max Sample Rate")).Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 100000
                    });

                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = value.Name,
                        Value = Convert.ToDouble(value.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 2500
                    });

                    // The module parameter for the programmed delay takes offset 0, the first
                    // slot, and its value starts at 0 whatever the property holds.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = value.Name,
                        Value = 0,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.Integer32,
                        Offset = 0
                    });

                    // Same integer copy that the update handler refreshes later.
                    pinSelect = Convert.ToInt32(value.Value, CultureInfo.InvariantCulture);
                }
                else if (value.Name.Equals("Fixed", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new BooleanParameter
                    {
                        Name = value.Name,
                        Value = Convert.ToBoolean(value.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid
                    });

                    isFixed = Convert.ToBoolean(value.Value, CultureInfo.InvariantCulture);
                }
                else if (value.Name.Equals("Tap Streams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Only the field changes; no parameter represents the stream count itself.
                    tapStreams = Convert.ToInt32(value.Value, CultureInfo.CurrentCulture);
                }

                // add the abstracted delay line parameters
                else if (value.Name != "Tap Streams" && value.Name.StartsWith("Delay Line ", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = value.Name,
                        Value = Convert.ToDouble(value.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 2500
                    });

                    // Offset is read from Count before this Add runs, so each delay line takes the
                    // next slot; with the Programmable Delay parameter at offset 0, the first
                    // delay line added gets offset 1 and the next gets offset 2.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = value.Name,
                        Value = 0,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.Integer32,
                        Offset = Convert.ToUInt32(_moduleParameters.Count)
                    });
                }
            }
        }

        /// <summary>
        /// This function parses the appropriate plugin property, knows what it means, and properly 
        /// QI's the correct value to the corresponding IParameter object in its respective owner
        /// </summary>
        /// <param name="i">The event with owner ID, removed, new, and updated collections</param>
        private void OnPluginPropChangeUpdate(PluginPropertyChangedEventArgs i)
        {
            // Collects the Delay Line properties to create or delete; they are applied after the
            // loop in one re-entrant Configure call.
            PluginPropertyChangedEventArgs o = new PluginPropertyChangedEventArgs();

            // Each matched parameter is updated in place through an as-cast. The parameter must
            // already exist from OnPluginPropChangeNew with the expected type, since a null lookup
            // or a type mismatch makes the assignment throw.
            foreach (PluginProperty value in i.UpdatedProperties)
            {
                // set the sample rate parameter
                if (value.Name.Equals("Max Sample Rate (in kHz)", StringComparison.CurrentCultureIgnoreCase))
                {
                    ((_abstractedParameters.FirstOrDefault(t => t.Name == "Max Sample Rate")) as NumericParameter).Value = 
                        Convert.ToDouble(value.Value, CultureInfo.CurrentCulture);
                }

                // set the selected pin which will be used for stream routing in CG
                else if (value.Name.Equals("Programmable Delay", StringComparison.CurrentCultureIgnoreCase))
                {
                    ((_abstractedParameters.FirstOrDefault(t => t.Name == value.Name)) as NumericParameter).Value = 
                        Convert.ToDouble(value.Value, CultureInfo.CurrentCulture);

                    pinSelect = Convert.ToInt32(value.Value, CultureInfo.InvariantCulture);
                }

                // set the fixed variable
                else if (value.Name.Equals("Fixed", StringComparison.CurrentCultureIgnoreCase))
                {
                    ((_abstractedParameters.FirstOrDefault(t => t.Name == value.Name)) as BooleanParameter).Value =
                        Convert.ToBoolean(value.Value, CultureInfo.CurrentCulture);

                    // Keeps the field in step with the BooleanParameter set just above.
                    isFixed = Convert.ToBoolean(value.Value, CultureInfo.InvariantCulture);
                }

                // users want to see more streams on the canvas; create new pins accordingly
                else if (value.Name.Equals("Tap Streams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The previous count is kept so the loops below can walk between the old and
                    // the new counts.
                    int oldStreamCount = tapStreams;
                    tapStreams = Convert.ToInt32(value.Value, CultureInfo.CurrentCulture);

                    while (oldStreamCount < tapStreams)
                    {
                        o.NewProperties.Add(new PluginProperty
                        {
                            Name = "Delay Line " + oldStreamCount++.ToString(CultureInfo.CurrentCulture),
                            Value = 0,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.Tune,
                        });
                    }
                    while (oldStreamCount > tapStreams)
                    {
                        o.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == "Delay Line " 
                        + --oldStreamCount));
                    }
                }

                // update the delay line parameters
                else if (value.Name.StartsWith("Delay Line ", StringComparison.CurrentCultureIgnoreCase))
                {
                    ((_abstractedParameters.FirstOrDefault(t => t.Name == value.Name)) as NumericParameter).Value = 
                        Convert.ToDouble(value.Value, CultureInfo.CurrentCulture);
                }
            }

            // notify owner algorithm that there was a new pin added and need to set PluginProperties accordingly
            if (o.NewProperties.Any() || o.DeletedProperties.Any())
            {
                // Re-enters Configure, so the batch goes through base.Configure and then
                // OnPluginPropChangeNew and OnPluginPropChangeDeleted add or remove the matching
                // parameters before listeners are notified.
                this.Configure(this, o);
                // Passes the same batch on through NotifyPropertyChanged once the parameter lists
                // match it.
                NotifyPropertyChanged(o);
            }
        }

        /// <summary>
        /// Remove the previously creatd delay line parameters from the respective Parameter
        /// dictionaries
        /// </summary>
        private void OnPluginPropChangeDeleted(PluginPropertyChangedEventArgs i)
        {
            foreach (PluginProperty value in i.DeletedProperties)
            {
                // Only Delay Line properties have parameters removed; the Fixed, Programmable
                // Delay and sample-rate parameters stay in the lists even if their properties are
                // deleted.
                if (value.Name.StartsWith("Delay Line ", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Each delay line has one entry in each list, matched by name; the remaining
                    // module parameters keep the offsets they were given when added.
                    _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(t => t.Name == value.Name));
                    _moduleParameters.Remove(_moduleParameters.FirstOrDefault(t => t.Name == value.Name));
                }
            }
        }

        #endregion
    }
}
