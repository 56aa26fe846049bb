/*
 * An abstract processing module with a second data input, data output and pair of control pins,
 * whose Gain property is copied into its Frame Size parameter. The constructor registers the
 * parameters, the Gain property and the pins. It passes the new property through Configure, so the
 * helper writes Gain's starting value into Frame Size before the module is used. Configure
 * re-stamps module ids on parameters and ends with a compute-and-tune notification on every call.
 * PinReplacements maps each first-numbered pin name to its second-numbered counterpart.
 */
namespace DortaTor.Plugins.Algorithms.GPIOConditioning
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    public abstract class ToggleOnOff : BaseAlgorithm, IPinReplacePlugin
    {
        #region Constructors
        public ToggleOnOff()
        {
            AddNumericParam( "Frame Size", true, 0, 32, 0 );

            // The module-level Frame Size starts at 1 and is kept separate from the abstracted
            // one, which ConfigureHelper overwrites from Gain.
            _moduleParameters.Add( new NumericParameter() { Name = "Frame Size", Value = 1, ModuleId = Uid, DataFormat = EDataFormat.Integer32 } );
          
            var pprop = new PluginPropertyChangedEventArgs();
            pprop.NewProperties.Add( AddPluginProperty( "Gain", 0 ) );
            // Gain starts at 0, so after this call the abstracted Frame Size value is 0.0, not the
            // 1 set on the module-level copy.
            Configure( this, pprop );

            // Data pins sit at height 0.35 and control pins at 0.7, with inputs on the left edge
            // (0.0) and outputs on the right (1.0).
            var args = new PinChangedEventArgs();
            args.NewPins.Add( InsertPin( "In 2", true, new Position( 0.0, 0.35 ) ) );
            args.NewPins.Add( InsertPin( "Row 2", true, new Position( 0.0, 0.7 ), EPinType.Digital, EDataType.Control ) );
            args.NewPins.Add( InsertPin( "Out 2", false, new Position( 1.0, 0.35 ) ) );
            args.NewPins.Add( InsertPin( "Row Out 2", false, new Position( 1.0, 0.7 ), EPinType.Digital, EDataType.Control ) );
            Configure( this, args );
        }
        #endregion

        #region Overrides
        public override string ComputeReference { get { return "MATH_SUBROW"; } }

        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }

        public override string Caption { get { return "Toggle On Off"; } }

        public override string UiReference { get { return "CONDITIONING_SUBROW"; } }

        public override string DefaultExpandedUiReference { get { return string.Empty; } }

        public override string TreeHierarchy { get { return "Examples.Python Scripting.AudioConditioningv1"; } }

        public override string Documentation { get { return "https://docs.example/TDSDocs/Content/TDSTechnologyDevelopmentPlatform/TDSPlugins/AudioConditioningSubtractRow.htm"; } }

        public override string Description { get { return "SubtractRow"; } }

        public override void Configure( object sender, PluginPropertyChangedEventArgs args )
        {
            base.Configure( sender, args );
            if ( args.NewProperties.Any( i => i.OwnerUid == Uid ) )
            {
                foreach ( var property in args.NewProperties )
                {
                    ConfigureHelper( property );
                }
            }
            if ( args.UpdatedProperties.Any( i => i.OwnerUid == Uid ) )
            {
                foreach ( var property in args.UpdatedProperties )
                {
                    ConfigureHelper( property );
                }
            }

            // Only Boolean, numeric and numeric-array parameters get the id; other parameter types
            // are left unchanged.
            foreach ( var param in _moduleParameters )
            {
                if ( param is BooleanParameter ) (param as BooleanParameter).ModuleId = Uid;
                else if ( param is NumericParameter ) (param as NumericParameter).ModuleId = Uid;
                else if ( param is NumericArrayParameter ) (param as NumericArrayParameter).ModuleId = Uid;
            }
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// A new dictionary is built on every read, so changes made to a returned copy do not
        /// persist.
        /// </summary>
        public IDictionary<string, string> PinReplacements => new Dictionary<string, string>()
                                                                {
                                                                    { "In 1", "In 2"},
                                                                    { "Row 1", "Row 2"},
                                                                    { "Out 1", "Out 2"},
                                                                    { "Row Out 1", "Row Out 2"}
                                                                };

        public ICollection<PinDefinition> DeletedPins => null;

        public IDictionary<string, string> PinReplacementSearches => null;
        #endregion

        #region Helper functions
        private void ConfigureHelper( PluginProperty i )
        {
            // A Frame Size entry must exist in each list before a Gain property arrives. A missing
            // entry makes the cast null and the assignment throws NullReferenceException, and two
            // entries make SingleOrDefault throw InvalidOperationException.
            if ( i.Name == "Gain" ) {
                ( _abstractedParameters.SingleOrDefault( t => t.Name == "Frame Size" ) as
                    NumericParameter ).Value = Convert.ToDouble( i.Value, System.Globalization.CultureInfo.CurrentCulture );
                //always need to set module id
                ( _abstractedParameters.SingleOrDefault( t => t.Name == "Frame Size" ) as NumericParameter ).ModuleId = Uid;
                ( _moduleParameters.SingleOrDefault( t => t.Name == "Frame Size" ) as NumericParameter ).ModuleId = Uid;
            }

        }
        #endregion

    }
}
