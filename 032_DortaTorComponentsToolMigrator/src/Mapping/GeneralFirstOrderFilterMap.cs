namespace DortaTor.Components.ToolMigrator.Mapping
 {
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Globalization;

   /// <summary>
   /// Maps first order IIR filter modules to the general first order filter plugin
   /// </summary>
   public class GeneralFirstOrderFilterMap : BaseModuleMap
   {
     /// <summary>
     /// Indication of which plugin should be used based on module
     /// </summary>
     private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>()
     {
       { "FirstOrderIIR0Filter", "GeneralFirstOrderFilter" }, 
       { "FirstOrderIIRFilter", "GeneralFirstOrderFilter" }, 
     };

     /// <summary>
     /// Mapping properties
     /// </summary>
     private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>()
     {
       { STRINGS.FIRSoFTLabel, "GeneralIIRFilter" }, 
       { STRINGS.inputMISO, STRINGS.inputMISO }, 
       { STRINGS.ResetLabel, STRINGS.ResetLabel }, 
       { STRINGS.FIRMemLabel, STRINGS.FIRMemLabel }, 
       { STRINGS.MISOLabel, STRINGS.MISOLabel }
     };

     /// <summary>
     /// Default settings for properties
     /// </summary>
     private readonly IDictionary<string, object> defaultProperties = new Dictionary<string, object>()
     {
       { "GpioUsage", STRINGS.GpioPinZero }
     };

     /// <summary>
     /// Compute properties
     /// </summary>
     private readonly IList<string> computeProperties = new List<string>() { "ExtMemory" };

     /// <summary>
     /// Gets plugin map
     /// </summary>
     public override IDictionary<string, string> PluginMap
     {
       // Both old first-order module names map to the same target plugin.
       get { return this.pluginMap; }
     }

     /// <summary>
     /// Gets mapping properties
     /// </summary>
     public override IDictionary<string, string> MappingProperties
     {
       get { return this.mappingProperties; }
     }

     /// <summary>
     /// Gets default properties
     /// </summary>
     public override IDictionary<string, object> DefaultProperties
     {
       get { return this.defaultProperties; }
     }

     /// <summary>
     /// Gets compute properties
     /// </summary>
     public override IList<string> ComputeProperties
     {
       get { return this.computeProperties; }
     }

     /// <summary>
     /// Compute new target values for un-specified Target properties from Compute properties and coresponding Tgt properties
     /// </summary>
     /// <param name="propertyName">The value that should be computed</param>
     /// <param name="parameters">The properties for this algorithm</param>
     /// <returns>Return the computed value of the specified property.</returns>
     public override object ComputeProperty(string propertyName, Hashtable parameters)
     {
       // Every requested name yields this one value, since ExtMemory is the only compute property
       // listed; it is the inverse of the memory flag. A missing key gives null, which
       // Convert.ToBoolean turns into false, so the result is true.
       return !Convert.ToBoolean(parameters[STRINGS.FIRMemLabel], CultureInfo.CurrentCulture);
     }
   }
 }
