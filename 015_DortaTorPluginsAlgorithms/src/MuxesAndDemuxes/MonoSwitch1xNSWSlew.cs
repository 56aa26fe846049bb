/*
 * Implements an analog one-to-many switch plugin with a selectable transition (slew) type: one
 * input pin x1 is fanned out to N output pins, and a mod index picks which output carries the
 * signal. Property-changed events reach Configure, which first re-reads the slew type when that
 * property is present. It then sends new and updated properties either to a legacy path with one
 * mod_index module parameter (instantaneous slew with single mod index supported) or to a scalable
 * path that keeps one slew index parameter per channel. Each path copies values into the
 * abstracted parameters and the module parameters, resizes pins through UpdatePins when N changes,
 * and finishes with ComputeAndTuneNotify. The field _numSignals is the shared channel count that
 * UpdatePins reads, so every path sets it before calling UpdatePins; CalculateTF turns the current
 * mod_index into per-output transfer functions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    /// <summary>
    /// Abstract base for the switch that holds the pin layout, the slew-type bookkeeping and both
    /// configuration paths; derived classes can change IsSlewTypeSupported,
    /// IsSingleModIndexSupported and SupportedSlewTypes to choose which paths run.
    /// </summary>
    [ModuleId("A04015")]
    public abstract class MonoSwitch1xNSWSlew : BaseAlgorithm, IPropertyReplacePlugin
    {
        #region private variables

        /// <summary>
        /// Current number of output channels; starts at 2 to match the default of the N property,
        /// and is rewritten by each path that handles N before UpdatePins reads it.
        /// </summary>
        private int _numSignals = 2;
        
        /// <summary>
        /// Builds the slew type and switching time plugin properties; FinishUpdates sets its
        /// ModuleUid before using it there.
        /// </summary>
        private SlewTypeProvider _slewTypeProvider = new SlewTypeProvider();
        /// <summary>
        /// Builds the slew type control list, the slope module parameter and the switching time
        /// abstracted parameter.
        /// </summary>
        private SlewParameterManager _ctrlParamManager = new SlewParameterManager();

        /// <summary>
        /// Last slew type read by HandleSlewTypeChange; starting at Instantaneous means properties
        /// configured before any slew type property arrives, such as those from the constructor,
        /// take the legacy single mod_index path.
        /// </summary>
        private string _slewType = SwitchingType.Instantaneous;

        #endregion

        #region protected variables

        /// <summary>
        /// Gates FinishUpdates: when false, no slew type property or control parameter is added.
        /// </summary>
        protected bool IsSlewTypeSupported = true;
        /// <summary>
        /// When true and the slew type is instantaneous, Configure uses the legacy single mod_index
        /// path, and HandleSlewTypeChange swaps between mod_index and per-channel slew index
        /// parameters.
        /// </summary>
        protected bool IsSingleModIndexSupported = true;

        /// <summary>
        /// Factor related to the lenth of the logistic curve from the centre (50%)
        /// to cutoff points (0% and 100%)
        /// Clearly, higher (lower) factors result into steeper (flatter) logistic transition
        /// </summary>
        protected static double SlewStepFactor => 12;

        /// <summary>
        /// List of allowed slew type
        /// </summary>
        protected Collection<string> SupportedSlewTypes = new Collection<string>
            {
                SwitchingType.Instantaneous, // always keep first elem!!!!!!
                SwitchingType.Linear
            };

        #endregion

        #region plugin definition

        /// <summary>
        /// Initializes a new instance of the <see cref="T:DortaTor.TypeDefinitions.Plugins.BasePlugin" /> class.
        /// </summary>
        public MonoSwitch1xNSWSlew() : base()
        {
            IsSlewTypeSupported = true;
            IsSingleModIndexSupported = true;

            // All three initial properties carry OwnerUid = Uid, so OnNewPropertyForMe accepts
            // them when they are passed to Configure below.
            PluginPropertyChangedEventArgs eventArguments = new PluginPropertyChangedEventArgs();
            // N defaults to 2, and its choices come from GenerateUIntCollection(2, 20); both
            // new-property paths set the same description and item source again.
            eventArguments.NewProperties.Add(
                new PluginProperty
                {
                    Name = "N",
                    Value = 2,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    ItemSource = BaseAlgorithm.GenerateUIntCollection(2, 20),
                    Description = "Number of input signals (from 2 to 20)",
                });
            // Mod Index starts at 0, selecting the first output.
            eventArguments.NewProperties.Add(
                new PluginProperty
                {
                    Name = "Mod Index",
                    Value = 0,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                });
            // The 8330 default matches the value FinishUpdates and HandleSlewTypeChange use when
            // they create the switching time property and parameter.
            eventArguments.NewProperties.Add(
                new PluginProperty()
                {
                    Name = SlewTypeProvider.SwitchingTimePropertyName,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Value = 8330
                });
            // Because _slewType is still Instantaneous and these args hold no slew type property,
            // this call skips HandleSlewTypeChange and routes N and Mod Index through
            // ConfigureNewModIndex. That path sets _numSignals, adds mod_index and creates the
            // first pins, and it does not handle the switching time property.
            Configure(this, eventArguments);
        }

        /// <summary>
        /// Gets the plugin compute reference.
        /// </summary>
        /// <value>The plugin compute reference.</value>
        public override string ComputeReference { get { return "PluginLaunch"; } }

        /// <summary>
        /// Gets the shape associated with the plugin.
        /// </summary>
        /// <value>The plugin shape.</value>
        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }

        /// <summary>
        /// Gets the rep count.
        /// </summary>
        /// <value>The rep count.</value>
        public override int RepCount
        {
            get
            {
                // Returns 0 when no N property exists, rather than reading Value from a null
                // FirstOrDefault result, so the output loop in CalculateTF then runs zero times.
                if (_pluginProperties.All(t => t.Name != "N"))
                {
                    return 0;
                }

                // N is parsed with the invariant culture here, while NumChannels parses the same
                // property with the current culture.
                return Convert.ToInt32(
                    _pluginProperties.FirstOrDefault(t => t.Name == "N").Value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Calculates the tf.
        /// </summary>
        protected override void CalculateTF()
        {
            // Collects the output pins updated below so they are published in a single
            // transfer-function event.
            TransferFunctionEventArgs args = new TransferFunctionEventArgs(Uid);

            // tfOut holds the product for the output currently being filled and is replaced on
            // each pass of the loop.
            ComplexArray tfOut = null;
            ComplexArray tfv_out = null;

            // required for TF evaluation below
            double modIndex = (_moduleParameters.FirstOrDefault(t => t.Name.StartsWith("mod_index", StringComparison.CurrentCultureIgnoreCase)) as NumericParameter).Value;
            // reOut is the 0 or 1 gain for each output; it is compared with the first module
            // parameter whose name starts with mod_index, so this expects the legacy parameter
            // added by ConfigureNewModIndex or HandleSlewTypeChange to be present.
            double reOut = 0;

            // get in TF
            if (_pinDefinitions[ 0 ].TransferFunction != null)
            {
                // The copy starts at zero on the input's grid, so adding the input makes the
                // working transfer function equal to the input.
                tfv_out = new ComplexArray(_pinDefinitions[ 0 ].TransferFunction);
                tfv_out += _pinDefinitions[ 0 ].TransferFunction;
                // Outputs are pins 1 to RepCount, because UpdatePins creates the input x1 ahead of
                // the first output, which leaves the input at pin 0.
                for (int idx = 0; idx < RepCount; idx++ )
                {
                    // real-out = 1 if in == mod
                    if (Convert.ToDouble(idx) == modIndex)
                    {
                        reOut = 1;
                    }
                    else
                    {
                        reOut = 0;
                    }

                    // Each output's transfer function is the product of this second copy, the gain
                    // reOut and the working transfer function, so only the output matching the mod
                    // index gets a gain of 1.
                    ComplexArray tfr_real = new ComplexArray(tfv_out, 0);
                    if (tfOut == null)
                    {
                        tfOut = new ComplexArray(tfv_out);
                    }
                    tfOut = tfr_real * reOut * tfv_out;
                    // The new array replaces the output pin's transfer function, and the pin is
                    // queued for the event.
                    _pinDefinitions[ idx + 1 ].TransferFunction = tfOut;
                    args.Pins.Add(_pinDefinitions[ idx + 1 ]);
                }
            }

            // Published even when the input has no transfer function; in that case no pins are
            // listed.
            NotifyTransferFunctionEvent(args);
        }

        #endregion

        #region plugin properties

        /// <summary>
        /// Gets the plugin caption.
        /// </summary>
        /// <value>The plugin caption.</value>
        public override string Caption { get { return "N-Way One-to-Many Switch w/ Transition (analog)"; } }

        /// <summary>
        /// Gets the UI reference.
        /// </summary>
        /// <value>The UI reference.</value>
        public override string UiReference { get { return "DortaTor.Plugins.Algorithms.CustomPlugin.SwitchUI"; } }

        /// <summary>
        /// Returns the default UI reference to use in the expanded state.
        /// This is usefull for algos that have larger UIs, such as the NCO
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets the tree hierarchy.
        /// </summary>
        /// <value>The tree heirarchy.</value>
        public override string TreeHierarchy { get { return "Shapes/Cascadable"; } }

        /// <summary>
        /// Gets the documentation.
        /// </summary>
        /// <value>The documentation.</value>
        public override string Documentation { get { return @"Switch module that will connect the selected input to the all outputs.  The rep count field configures the number of inputs. The mod index field configures the active input. 

Inputs:
x1 - Main signal input or an alternative input signal. Which one is active for input is controlled by the index parameter.
> x2..xN - Alternative input signals. Whichever is not selected by the index parameter is ignored.

Controls:
> index - Active input signal.

Outputs:
y1..yN - Active output signal. If index is set to 0, y1 = x1, etc."; } }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description
        {
            get
            {
                return @"Switch module that will connect the selected input to the all outputs.  The rep count field configures the number of inputs. The mod index field configures the active input. 
        
Inputs:
x1 - Main signal input or an alternative input signal. Which one is active for input is controlled by the index parameter.
> x2..xN - Alternative input signals. Whichever is not selected by the index parameter is ignored.
        
Controls:
> index - Active input signal.
        
Outputs:
y1..yN - Active output signal. If index is set to 0, y1 = x1, etc.";
            }
        }

        /// <summary>
        /// Convenience method to set list of allowed slew types
        /// </summary>
        public override void FinishUpdates()
        {
            // Base finishing runs first; the slew type setup below only runs when
            // IsSlewTypeSupported is true.
            base.FinishUpdates();

            if (IsSlewTypeSupported)
            {
                // Both helpers get this module's Uid before they build the property and parameter
                // below.
                this._slewTypeProvider.ModuleUid = this.Uid;
                this._ctrlParamManager.ModuleUid = this.Uid;

                // These args carry the slew type property with the current _slewType selected and,
                // optionally, the switching time property.
                PluginPropertyChangedEventArgs eventArguments = new PluginPropertyChangedEventArgs();

                // provide a list of selectable slope types
                eventArguments.NewProperties.Add(
                    this._slewTypeProvider.GetSlewTypeProperty( SlewTypeProvider.SlewTypePropertyName, this._slewType, this.SupportedSlewTypes, "SlewTypeSink" ) );

                // The slew type control parameter lists every supported type with only the current
                // _slewType selected; it goes straight into the abstracted parameters instead of
                // through these args.
                this._abstractedParameters.Add( this._ctrlParamManager.GetSlewTypeControlParam( SlewTypeProvider.SlewTypePropertyName, this.SupportedSlewTypes, new List<string>() { this._slewType } ) );

                // The switching time property is offered only when Linear is among the supported
                // types, with the same 8330 default as the constructor.
                if( SupportedSlewTypes.Contains( "Linear" ) )
                {
                    // for scalable version (file A04015) and
                    // when other switching types than instance transition supported
                    // switching time is used to control the slope
                    eventArguments.NewProperties.Add(
                        this._slewTypeProvider.GetSwitchingTimeProperty( SlewTypeProvider.SwitchingTimePropertyName, 8330 ) );
                }

                // Configure sees the new slew type property in these args, so HandleSlewTypeChange
                // runs before the properties are routed and before NotifyPropertyChanged publishes
                // them.
                this.Configure(this, eventArguments);

                NotifyPropertyChanged(eventArguments);
            }
        }

        #endregion

        #region plugin updates

        /// <summary>
        /// Config listens for changes to the property.
        /// looks for changes to N or Mod Index (distinct cases)
        /// </summary>
        /// <param name="sender">Plugin's dispatcher.</param>
        /// <param name="args">Event data containing the property that was changed.</param>
        public override void Configure(
            object sender, DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {
            // Base configuration runs first; the N and slew type lookups in the helpers below use
            // Single on the plugin properties, so each of those properties must be present exactly
            // once by then.
            base.Configure(sender, args);

            // The slew type is re-read before routing, so a change to a non-instantaneous type in
            // the same event already sends the other properties down the scalable path.
            if (args.NewProperties.Any(t => t.Name == SlewTypeProvider.SlewTypePropertyName) || args.UpdatedProperties.Any(t => t.Name == SlewTypeProvider.SlewTypePropertyName))
            {
                this.HandleSlewTypeChange();
            }

            // Only properties whose OwnerUid equals this module's Uid trigger configuration, but
            // the chosen helper then walks every property in the args, not only the matching ones.
            if (args.NewProperties.Any(OnNewPropertyForMe))
            {
                // Legacy path uses one mod_index module parameter; any other slew type, or a
                // derived class with IsSingleModIndexSupported off, uses the per-channel slew
                // index parameters.
                if (IsSingleModIndexSupported && _slewType == SwitchingType.Instantaneous)
                {
                    // only old legacy version
                    ConfigureNewModIndex( args );
                }
                else
                {
                    // new scalable version
                    ConfigureNewProperties( args );
                }
            }

            // Updated properties go through the same ownership test and the same choice of path as
            // new ones.
            if (args.UpdatedProperties.Any(OnUpdatedPropertyForMe))
            {
                if (IsSingleModIndexSupported && _slewType == SwitchingType.Instantaneous)
                {
                    // only old legacy version
                    ConfigureUpdatedModIndex( args );
                }
                else
                {
                    // new scalable version
                    ConfigureUpdatedProperties( args );
                }
            }

            // Runs at the end of every Configure call, whether or not any branch above matched.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clear the module parameters on clear properties call.
        /// </summary>
        public override void ClearProperties()
        {
            // Along with the base properties, the abstracted parameters, module parameters and pin
            // definitions are emptied, so the next UpdatePins counts zero sources and rebuilds x1
            // and the outputs.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
            _pinDefinitions.Clear();
        }

        #endregion

        #region interface IPropertyReplacePlugin

        /// <summary>
        /// Removes embedded reference from prop and returns prop with reference
        /// used to exchange VirtualSignal reference in switch property with ListParameter reference
        /// for rendering in UI
        /// </summary>
        public void ReplaceProperties(PluginPropertyChangedEventArgs args)
        {
            // Only a new slew type property is rewritten; args without one pass through unchanged.
            var prop = args.NewProperties.FirstOrDefault(
                t => t.Name == SlewTypeProvider.SlewTypePropertyName);

            if (prop != null)
            {
                // The property becomes a user setting whose choices are the supported slew types.
                prop.PropertyUsage = EPropertyUsage.UserSetting;
                prop.ItemSource = this.SupportedSlewTypes.ToList<object>();
                // Short codes are expanded to full names, for example Lin becomes Linear; any
                // other value, including a name that is already full, is left as it is.
                if (prop.Value.ToString() == "Ins")
                {
                    prop.Value = "Instantaneous";
                }
                else if (prop.Value.ToString() == "IIR")
                {
                    prop.Value = "Exponential";
                }
                else if (prop.Value.ToString() == "Sig")
                {
                    prop.Value = "Sigmoidal";
                }
                else if (prop.Value.ToString() == "Lin")
                {
                    prop.Value = "Linear";
                }
            }
        }

        #endregion

        #region private support methods

        /// <summary>
        /// Get slew type from the properties
        /// </summary>
        protected string SelectedSlewType
        {
            get
            {
                // Single throws unless exactly one slew type property exists; the value is
                // converted with the current culture.
                return Convert.ToString( this.PluginProperties.ToList().Single( x => x.Name == SlewTypeProvider.SlewTypePropertyName ).Value, CultureInfo.CurrentCulture );
            }
        }

        /// <summary>
        /// Get the number of input and output channels
        /// </summary>
        protected uint NumChannels
        {
            get
            {
                // Same exactly-one rule for N; HandleSlewTypeChange sizes its slew index
                // parameters from this, while the other paths use _numSignals.
                return Convert.ToUInt32( this.PluginProperties.ToList().Single( x => x.Name == "N" ).Value, CultureInfo.CurrentCulture );
            }
        }

        /// <summary>
        /// Handle all changes in the type of the switch
        /// </summary>
        private void HandleSlewTypeChange()
        {
            // The new type is stored first, because the branches below and the later routing in
            // Configure both test _slewType.
            this._slewType = SelectedSlewType;

            // remove stale params
            if( ( this._slewType == SwitchingType.Instantaneous ) || ( this._slewType == SwitchingType.Linear ) )
            {
                // For Instantaneous and Linear, an existing switching time parameter is removed
                // from both lists. The final block then adds a new one whenever the type matches
                // its list of names, which resets it to the parameter GetSlopeParam builds from
                // 8330; Exponential and Sigmoidal skip the removal and keep their existing
                // parameter.
                if( this._moduleParameters.Any( x => x.Name == SlewTypeProvider.SwitchingTimePropertyName ) )
                {
                    this._moduleParameters.Remove( this._moduleParameters.Single( x => x.Name == SlewTypeProvider.SwitchingTimePropertyName ) );
                    // The abstracted list must hold exactly one switching time parameter whenever
                    // the module list has one, since Single is used here.
                    this._abstractedParameters.Remove( this._abstractedParameters.Single( x => x.Name == SlewTypeProvider.SwitchingTimePropertyName ) );
                }
            }

            // since the slew rate calculation used in linear and exponential switch uses the data rate,
            // single mod index version  algorithms can not use slew
            if( this._slewType == SwitchingType.Instantaneous && this.IsSingleModIndexSupported )
            {
                // clear out any reference to the slew indices and value
                this._moduleParameters.Clear();

                // provide a default index numeric parameter
                // for legacy instantaneous version
                if( !this._moduleParameters.Any( x => x.Name == "mod_index" ) )
                {
                    // After the clear, mod_index at offset 0 with value 0 is the only module
                    // parameter, unless the final block adds the switching time parameter.
                    this._moduleParameters.Add(
                        new NumericParameter
                            {
                            Name = "mod_index",
                            Value = 0.00,
                            ModuleId = this.Uid,
                            Offset = 0,
                            DataFormat = EDataFormat.SinglePrecisionFloat
                            });
                }
            }
            else if( this._slewType != SwitchingType.Instantaneous && this.IsSingleModIndexSupported )
            {
                // if there's a mod index parameter
                if( this._moduleParameters.Any( x => x.Name == "mod_index" ) )
                {
                    // remove it
                    this._moduleParameters.Remove( this._moduleParameters.SingleOrDefault( x => x.Name == "mod_index" ) );
                }
                
                // add mod slew indices
                for( int channelIndex = 0; channelIndex < this.NumChannels; channelIndex++ )
                {
                    // One slew index parameter per channel from NumChannels, named by appending
                    // the index and written to memory at an offset equal to it, so N = 3 gives
                    // offsets 0, 1 and 2; existing ones are kept, so their values survive a slew
                    // type change.
                    var channelIndexString = string.Format( CultureInfo.CurrentCulture, SlewParameterManager.SlewTypeControlParameterName + "{0}", channelIndex );
                    if( !this._moduleParameters.Any( x => x.Name == channelIndexString ) )
                    {
                        // only add if not already defined
                        this._moduleParameters.Add(
                            new NumericParameter()
                                {
                                    Name = channelIndexString, 
                                    Value = 0.00,
                                    ModuleId = this.Uid,
                                    Offset = Convert.ToUInt32( channelIndex ),
                                    Mode = EPackageMode.MemWrite,
                                    Group = "SlewIndex"
                                } );
                    }
                }
            }

            // Matches the four types by literal name; the switching time module and abstracted
            // parameters are created only when no module parameter with that name exists yet.
            if( ( this._slewType == "Instantaneous" ) ||
                ( this._slewType == "Exponential" ) ||
                ( this._slewType == "Sigmoidal" ) ||
                ( this._slewType == "Linear" ) ) // all available slope types
            {
                // switching slope
                // update value and value_range
                if( !this._moduleParameters.Any( x => x.Name == SlewTypeProvider.SwitchingTimePropertyName ) )
                {
                    // only add if not already defined
                    this._moduleParameters.Add(
                        this._ctrlParamManager.GetSlopeParam(
                            SlewTypeProvider.SwitchingTimePropertyName, 8330, EDataFormat.SinglePrecisionFloat ) );
                    
                    // The abstracted parameter is added together with the module one, which keeps
                    // the two lists in step for the removal above, where it is looked up with
                    // Single.
                    this._abstractedParameters.Add(
                        this._ctrlParamManager.GetSlewValueAbstractedParam( SlewTypeProvider.SwitchingTimePropertyName, 65535 ) );
                }
            }
        }

        /// <summary>
        /// Configure new properties with new slew type parameters
        /// </summary>
        private void ConfigureNewProperties( PluginPropertyChangedEventArgs args )
        {
            // Every new property is examined, with each branch keyed on the property name.
            foreach( var prop in args.NewProperties )
            {
                // Mod Index is added only once; the 0.00 set at creation is immediately replaced
                // by the property value converted to an integer.
                if( prop.Name == "Mod Index" && !_abstractedParameters.Any( t => t.Name == prop.Name ) )
                {
                    _abstractedParameters.Add(
                        new NumericParameter
                            {
                                Name = "Mod Index",
                                Value = 0.00,
                                ModuleId = this.Uid
                            } );
                    var modIndexParameter = _abstractedParameters.Single( t => t.Name == prop.Name ) as NumericParameter;
                    modIndexParameter.Value = Convert.ToInt32( prop.Value, CultureInfo.CurrentCulture );
                    modIndexParameter.ModuleId = this.Uid;
                }

                // For N, _numSignals is set first, because UpdatePins below sizes the pins from
                // it.
                if( prop.Name.Equals( "N", StringComparison.CurrentCultureIgnoreCase ) )
                {
                    this._numSignals = Convert.ToInt32( prop.Value, CultureInfo.CurrentCulture );

                    // The N property gets the same description and item source as in the
                    // constructor.
                    var numericControl = _pluginProperties.Single( t => t.Name == "N" );
                    numericControl.Description = "Number of input signals (from 2 to 20)";
                    numericControl.ItemSource = BaseAlgorithm.GenerateUIntCollection( 2, 20 );

                    // The abstracted N is created only once; later changes arrive as updated
                    // properties and are handled by the updated-property paths.
                    if( !_abstractedParameters.Any( t => t.Name == prop.Name ) )
                    {
                        _abstractedParameters.Add(
                            new NumericParameter 
                                { 
                                    Name = prop.Name, 
                                    Value = Convert.ToInt32( prop.Value, CultureInfo.CurrentCulture ), 
                                    ModuleId = Uid
                                } );
                    }

                    //add new ctrl params for mod index-{x}
                    for( int channelIndex = 0; channelIndex < this._numSignals; channelIndex++ )
                    {
                        // Slew index parameters for channels 0 to N-1 are added only when absent,
                        // so a repeated new N never duplicates them and never removes surplus
                        // ones.
                        var channelIndexString = string.Format( CultureInfo.CurrentCulture, SlewParameterManager.SlewTypeControlParameterName + "{0}", channelIndex );
                        if( !_moduleParameters.Any( x => x.Name == channelIndexString ) )
                        {
                            _moduleParameters.Add(
                                new NumericParameter()
                                    {
                                        Name = channelIndexString,
                                        Value = 0.00,
                                        ModuleId = this.Uid,
                                        Offset = Convert.ToUInt32( channelIndex ),
                                        Mode = EPackageMode.MemWrite,
                                        Group = "SlewIndex"
                                    } );
                        }
                    }

                    // Pins are resized and listeners notified only after the parameters exist.
                    PinChangedEventArgs pa = UpdatePins();
                    NotifyPinChange(pa);
                }
                else if( prop.Name.Equals( SlewTypeProvider.SwitchingTimePropertyName, StringComparison.CurrentCultureIgnoreCase ) )
                {
                    // Switching time only updates an abstracted parameter that already exists,
                    // storing the value as a double.
                    if( _abstractedParameters.Any( t => t.Name == prop.Name ) )
                    {
                        var abstractedParameter = _abstractedParameters.Single( t => t.Name == prop.Name ) as NumericParameter;
                        abstractedParameter.Value = Convert.ToDouble( prop.Value, CultureInfo.CurrentCulture );
                        abstractedParameter.ModuleId = this.Uid;
                    }
                }
                else if( prop.Name == SlewTypeProvider.SlewTypePropertyName )
                {
                    // The slew type string replaces any previous selection in the list parameter,
                    // so it keeps exactly one selected value.
                    var valueToStore = Convert.ToString( prop.Value, CultureInfo.InvariantCulture );
                    if( _abstractedParameters.Any( t => t.Name == prop.Name ) )
                    {
                        var abstractedParameter = _abstractedParameters.SingleOrDefault( t => t.Name == prop.Name ) as ListParameter;
                        abstractedParameter.SelectedValues.Clear();
                        abstractedParameter.SelectedValues.Add( valueToStore );
                        abstractedParameter.ModuleId = this.Uid;
                    }
                }
            }
        }

        /// <summary>
        /// Configure updated properties with new slew type parameters
        /// </summary>
        private void ConfigureUpdatedProperties( PluginPropertyChangedEventArgs args )
        {
            // oldValue holds the channel count from before this event, so the loops under N add or
            // remove only the difference.
            int oldValue = this._numSignals;

            foreach( var prop in args.UpdatedProperties )
            {
                if( prop.Name == "Mod Index" )
                {
                    // An updated Mod Index needs the abstracted parameter, and a slew index
                    // parameter for every current channel, to already exist, since both lookups
                    // use Single.
                    var abstractedParameter = _abstractedParameters.Single( t => t.Name == prop.Name ) as NumericParameter;
                    abstractedParameter.Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    abstractedParameter.ModuleId = this.Uid;

                    for (int i = 0; i < this._numSignals; i++)
                    {
                        var channelIndexString = SlewParameterManager.SlewTypeControlParameterName + i.ToString(CultureInfo.CurrentCulture);
                        var slewIndexParameter = _moduleParameters.Single( x => x.Name == channelIndexString ) as NumericParameter;
                        // Only the ModuleId of each slew index parameter is refreshed; their
                        // values stay as they are.
                        slewIndexParameter.ModuleId = this.Uid;
                    }
                }
                else if (prop.Name.Equals("N", StringComparison.CurrentCultureIgnoreCase))
                {
                    //add/remove extra content abstracted parameters
                    var abstractedParameter = _abstractedParameters.Single(t => t.Name == prop.Name) as NumericParameter;
                    abstractedParameter.Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
                    abstractedParameter.ModuleId = Uid;

                    oldValue = this._numSignals;
                    // _numSignals is updated before UpdatePins, so the new count drives pin
                    // creation and deletion.
                    this._numSignals = Convert.ToInt32( prop.Value, CultureInfo.CurrentCulture );

                    // update pins
                    // add? / remove? pins 
                    PinChangedEventArgs pa = UpdatePins();
                    NotifyPinChange(pa);

                    // update mod index{x} params
                    PluginPropertyChangedEventArgs propMod = new PluginPropertyChangedEventArgs();
                    // The N update is published again on its own after the pin change is sent.
                    propMod.UpdatedProperties.Add(prop);
                    NotifyPropertyChanged(propMod);

                    //add new ctrl params for mod index-{x}
                    for (int i = oldValue; i < this._numSignals; i++)
                    {
                        // Growing from 3 to 5 adds indices 3 and 4 here; when shrinking, this loop
                        // does not run.
                        var channelIndexString = SlewParameterManager.SlewTypeControlParameterName + i.ToString(CultureInfo.CurrentCulture);
                        if( !_moduleParameters.Any( x => x.Name == channelIndexString ) )
                        {
                            _moduleParameters.Add(new NumericParameter { Name = SlewParameterManager.SlewTypeControlParameterName + i.ToString(CultureInfo.CurrentCulture), Value = 0, ModuleId = Uid, Offset = Convert.ToUInt32(i) });
                        }
                    }

                    //remove extra ctrl params for mod index-{x}
                    for (int i = this._numSignals; i < oldValue; i++)
                    {
                        // Shrinking from 5 to 3 removes indices 3 and 4, each of which must exist
                        // exactly once because Single is used.
                        var channelIndexString = SlewParameterManager.SlewTypeControlParameterName + i.ToString(CultureInfo.CurrentCulture);
                        var parameter = _moduleParameters.Single( x => x.Name == channelIndexString );
                        if( parameter != null )
                        {
                            _moduleParameters.Remove( parameter );
                        }
                    }
                }
                else if (prop.Name.Equals( SlewTypeProvider.SwitchingTimePropertyName, StringComparison.CurrentCultureIgnoreCase ) )
                {
                    // As on the new-property path, switching time only updates an abstracted
                    // parameter that already exists.
                    if( _abstractedParameters.Any( t => t.Name == prop.Name ) )
                    {
                        var abstractedParameter = _abstractedParameters.Single( t => t.Name == prop.Name ) as NumericParameter;
                        abstractedParameter.Value = Convert.ToDouble( prop.Value, CultureInfo.CurrentCulture );
                        abstractedParameter.ModuleId = this.Uid;
                    }
                }
                else if (prop.Name == SlewTypeProvider.SlewTypePropertyName )
                {
                    // Unlike the new-property path, this expects the slew type list parameter to
                    // exist already.
                    var valueToStore = Convert.ToString( prop.Value, CultureInfo.InvariantCulture );
                    var abstractedParameter = _abstractedParameters.SingleOrDefault( t => t.Name == prop.Name ) as ListParameter;
                    abstractedParameter.SelectedValues.Clear();
                    abstractedParameter.SelectedValues.Add( valueToStore );
                    abstractedParameter.ModuleId = Uid;
                }
            }
        }

        /// <summary>
        /// Configure new properties without changing the mod index
        /// </summary>
        /// <param name="args">information about new and updated properties</param>
        private void ConfigureNewModIndex( PluginPropertyChangedEventArgs args )
        {
            // Legacy path for new properties: N and Mod Index are set up and slew type selections
            // are stored, while other names, such as the switching time, are ignored.
            foreach( var prop in args.NewProperties )
            {
                if( prop.Name.Equals( "N", StringComparison.CurrentCultureIgnoreCase ) )
                {
                    // _numSignals is set before UpdatePins reads it.
                    this._numSignals = Convert.ToInt32( prop.Value, CultureInfo.CurrentCulture );

                    var numericControl = _pluginProperties.Single( t => t.Name == "N" );
                    numericControl.Description = "Number of input signals (from 2 to 20)";
                    numericControl.ItemSource = BaseAlgorithm.GenerateUIntCollection( 2, 20 );

                    if( !_abstractedParameters.Any( t => t.Name == prop.Name ) )
                    {
                        _abstractedParameters.Add( 
                            new NumericParameter 
                                { 
                                    Name = prop.Name, 
                                    Value = Convert.ToInt32( prop.Value, CultureInfo.CurrentCulture ), 
                                    ModuleId = this.Uid
                                } );
                    }
                    
                    // The single mod_index module parameter, at offset 0 in single-precision
                    // float, is what CalculateTF reads as the active output; it is added only
                    // once.
                    if( !_moduleParameters.Any( t => t.Name == "mod_index" ) )
                    {
                        _moduleParameters.Add(
                            new NumericParameter
                                {
                                    Name = "mod_index",
                                    Value = 0.00,
                                    ModuleId = this.Uid,
                                    Offset = 0,
                                    DataFormat = EDataFormat.SinglePrecisionFloat
                                } );
                    }
                    
                    // Pins follow the new count; with no pins yet, this creates x1 and the
                    // outputs.
                    PinChangedEventArgs pa = UpdatePins();
                    NotifyPinChange( pa );
                }

                if( prop.Name == "Mod Index" )
                {
                    // Mod Index is only created here, taking the property value; an existing one
                    // is left unchanged.
                    if( !_abstractedParameters.Any( t => t.Name == "Mod Index" ) )
                    {
                        _abstractedParameters.Add(
                            new NumericParameter
                                {
                                    Name = "Mod Index",
                                    Value = Convert.ToInt32( prop.Value, CultureInfo.CurrentCulture ),
                                    ModuleId = this.Uid
                                } );
                    }
                }
                else if( prop.Name == SlewTypeProvider.SlewTypePropertyName )
                {
                    // As on the scalable path, the stored slew type replaces the previous
                    // selection only when the list parameter exists.
                    var valueToStore = Convert.ToString( prop.Value, CultureInfo.InvariantCulture );
                    if( _abstractedParameters.Any( t => t.Name == prop.Name ) )
                    {
                        var abstractedParameter = _abstractedParameters.SingleOrDefault( t => t.Name == prop.Name ) as ListParameter;
                        abstractedParameter.SelectedValues.Clear();
                        abstractedParameter.SelectedValues.Add( valueToStore );
                        abstractedParameter.ModuleId = Uid;
                    }
                }
            }
        }

        /// <summary>
        /// Configure updated properties without changing the mod index
        /// </summary>
        private void ConfigureUpdatedModIndex( PluginPropertyChangedEventArgs args )
        {
            // Legacy path for updated properties: no slew index parameters are added or removed.
            foreach( var prop in args.UpdatedProperties )
            {
                if( prop.Name.Equals( "N", StringComparison.CurrentCultureIgnoreCase ) )
                {
                    // N must already have an abstracted parameter, as created by
                    // ConfigureNewModIndex or ConfigureNewProperties.
                    var abstractedParameter = _abstractedParameters.Single( t => t.Name == prop.Name ) as NumericParameter;
                    abstractedParameter.Value = Convert.ToInt32( prop.Value, CultureInfo.CurrentCulture );
                    abstractedParameter.ModuleId = this.Uid;
                    // The count is stored before UpdatePins, which sizes the pins from it.
                    this._numSignals = Convert.ToInt32( prop.Value, CultureInfo.CurrentCulture );

                    // update pins
                    // add? / remove? pins 
                    PinChangedEventArgs pa = UpdatePins();
                    NotifyPinChange( pa );

                    PluginPropertyChangedEventArgs propMod = new PluginPropertyChangedEventArgs();
                    propMod.UpdatedProperties.Add( prop );
                    // The N update is published again after the pin change.
                    NotifyPropertyChanged( propMod );
                }

                if ( prop.Name == "Mod Index" )
                {
                    // Only the abstracted Mod Index changes here; the mod_index module parameter
                    // read by CalculateTF is not touched in this method.
                    var abstractedParameter = _abstractedParameters.Single( t => t.Name == prop.Name ) as NumericParameter;
                    abstractedParameter.Value = Convert.ToInt32( prop.Value, CultureInfo.CurrentCulture );
                    abstractedParameter.ModuleId = this.Uid;
                }
                else if (prop.Name == SlewTypeProvider.SlewTypePropertyName )
                {
                    var valueToStore = Convert.ToString( prop.Value, CultureInfo.InvariantCulture );
                    // This requires the slew type list parameter to exist.
                    var abstractedParameter = _abstractedParameters.SingleOrDefault( t => t.Name == prop.Name ) as ListParameter;
                    abstractedParameter.SelectedValues.Clear();
                    abstractedParameter.SelectedValues.Add( valueToStore );
                    abstractedParameter.ModuleId = this.Uid;
                }
            }
        }

        /// <summary>
        /// Create/delete pins based on rep count
        /// </summary>
        /// <returns>pin changed missive</returns>
        protected virtual PinChangedEventArgs UpdatePins()
        {
            // Pins are compared against _numSignals: existing ones are repositioned, missing
            // outputs are created and surplus outputs are listed for deletion, all in the returned
            // args.
            PinChangedEventArgs pinChangedArgs = new PinChangedEventArgs();
            int numTargets = 0;
            int numSources = 0;

            // add up old pin counts
            foreach( PinDefinition pin in _pinDefinitions )
            {
                // Any pin that is not a target is counted as a source.
                if( pin.IsTarget )
                    numTargets++;
                else
                    numSources++;
            }

            // Outputs are spread evenly down the right edge: N = 3 gives a step of 0.25 and
            // positions 0.25, 0.5 and 0.75.
            var outputPinStep = 1.0/(this._numSignals + 1);

            //update targets
            int pinDefinitionsIdx = -1;
            // At most N targets are visited; each pass scans forward from the last target found,
            // and every visited target is placed at the middle of the left edge.
            for( int idx = 0; idx < Math.Min( this._numSignals, numTargets ); idx++ )
            {
                for( int idx2 = pinDefinitionsIdx + 1; idx2 < _pinDefinitions.Count; idx2++ )
                {
                    if( _pinDefinitions[ idx2 ].IsTarget )
                    {
                        pinDefinitionsIdx = idx2;
                        break;
                    }
                }
                _pinDefinitions[ pinDefinitionsIdx ].RelativePosition = new Position( 0, 0.5 );
                pinChangedArgs.UpdatedPins.Add( _pinDefinitions[ pinDefinitionsIdx ] );
            }

            // update _sources
            pinDefinitionsIdx = -1;
            // The first min(N, existing sources) outputs are found in list order and moved to
            // their slot for the new step.
            for( var idx = 0; idx < Math.Min( this._numSignals, numSources ); idx++ )
            {
                for( int idx2 = pinDefinitionsIdx + 1; idx2 < _pinDefinitions.Count; idx2++ )
                {
                    if( _pinDefinitions[ idx2 ].IsTarget == false )
                    {
                        pinDefinitionsIdx = idx2;
                        break;
                    }
                }
                _pinDefinitions[ pinDefinitionsIdx ].RelativePosition = new Position( 1.0, (idx + 1) * outputPinStep );
                pinChangedArgs.UpdatedPins.Add( _pinDefinitions[ pinDefinitionsIdx ] );
            }

            // add new Pins
            for( var idx = numSources; idx < this._numSignals; idx++ )
            {
                // When there are no outputs yet (idx 0), the input x1 is created before the first
                // output, which puts the input ahead of the outputs in the new pin list.
                if( idx == 0 )
                {
                    pinChangedArgs.NewPins.Add(
                        new PinDefinition
                            {
                            Name = "x1",
                            PinType = EPinType.Analog,
                            DataType = EDataType.Audio,
                            IsTarget = true,
                            IsSource = false,
                            IsEnabled = true,
                            RelativePosition = new Position( 0, 0.5 ),
                            ChannelName = PluginHelper.RegisterName( new AudioChannel() ),
                            type = typeof( IChannel )
                            } );

                    // Output names come from the zero-based index, so idx 0 gives y0.
                    pinChangedArgs.NewPins.Add(
                        new PinDefinition
                            {
                            Name = "y" + idx.ToString( CultureInfo.CurrentCulture ),
                            PinType = EPinType.Analog,
                            DataType = EDataType.Audio,
                            IsTarget = false,
                            IsSource = true,
                            IsEnabled = true,
                            RelativePosition = new Position( 1.0, (idx + 1) * outputPinStep ),
                            ChannelName = PluginHelper.RegisterName( new AudioChannel() ),
                            type = typeof( IChannel )
                            } );
                }
                else
                {
                    // Each further output gets its own audio channel and the position for its
                    // index; for example, idx 2 with N = 3 sits at 0.75.
                    pinChangedArgs.NewPins.Add(
                        new PinDefinition
                            {
                            Name = "y" + idx.ToString( CultureInfo.CurrentCulture ),
                            PinType = EPinType.Analog,
                            DataType = EDataType.Audio,
                            IsTarget = false,
                            IsSource = true,
                            IsEnabled = true,
                            RelativePosition = new Position( 1.0, (idx + 1) * outputPinStep ),
                            ChannelName = PluginHelper.RegisterName( new AudioChannel() ),
                            type = typeof( IChannel )
                            } );
                }
            }

            //Delete pins
            pinDefinitionsIdx = _pinDefinitions.Count;
            // Surplus outputs are taken from the end: with 5 sources and N = 3, the loop runs
            // twice, each time scanning backwards from the previous hit, and lists the last two
            // sources as deleted.
            for( var idx = numSources; idx > this._numSignals; idx-- )
            {
                for( int idx2 = pinDefinitionsIdx - 1; idx2 >= 0; idx2-- )
                {
                    if( _pinDefinitions[ idx2 ].IsTarget == false )
                    {
                        pinDefinitionsIdx = idx2;
                        break;
                    }
                }
                // The deleted pins stay in _pinDefinitions here; only the args record them.
                pinChangedArgs.DeletedPins.Add( _pinDefinitions[ pinDefinitionsIdx ] );
            }

            //update configurations
            this.Configure( this, pinChangedArgs );
            // The args go to Configure before they are returned to the caller, which then
            // publishes them with NotifyPinChange.
            return pinChangedArgs;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is something that should be tested.
        /// </summary>
        /// <param name="property">The property.</param>
        /// <value><c>true</c> if this instance is it; otherwise, <c>false</c>.</value>
        private bool OnNewPropertyForMe(PluginProperty property)
        {
            // Ownership test that Configure uses to decide whether new properties concern this
            // module.
            return property.OwnerUid == Uid;
        }
    /// <summary>
    /// Gets a value indicating whether this instance is something that should be tested.
    /// </summary>
    /// <param name="property">The property.</param>
    /// <value><c>true</c> if this instance is something that should be tested; otherwise, <c>false</c>.</value>
    private bool OnUpdatedPropertyForMe(PluginProperty property)
    {
      // Same ownership test, applied to updated properties.
      return property.OwnerUid == Uid;
    }

        #endregion
    }
}
