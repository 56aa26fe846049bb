namespace DortaTor.Components.ToolMigrator.Mapping
 {
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Globalization;
   using System.Linq;

   /// <summary>
   /// Maps FIR filter modules to the FIR filter plugins
   /// </summary>
   public class GeneralFIRMap : BaseModuleMap
   {
     /// <summary>
     /// Indirect plugin properties
     /// </summary>
     private readonly IList<string> indirectPlugins = new List<string>() { "Reset" };

     /// <summary>
     /// Mapping properties
     /// </summary>
     private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>()
     {
       { STRINGS.FIRSoFTLabel, STRINGS.GenFIRAlgoLabel }, 
       { STRINGS.OversamplingRatio, STRINGS.OversamplingRatio }, 
       { STRINGS.ResetLabel, STRINGS.ResetLabel }, 
       { STRINGS.FIRSelLabel, STRINGS.FIRSelLabel }, 
       { STRINGS.MISOLabel, STRINGS.MISOLabel }, 
       { "FilterMode", "APP_FILTER_INTEGRATED" }, 
       { "WCC", "DataFilt" }, 
       { STRINGS.FIRBankSelectLabel, STRINGS.FIRBankSelectLabel }, 
       { STRINGS.FIRMemLabel, STRINGS.FIRMemLabel }
     };

     /// <summary>
     /// Compute properties
     /// </summary>
     private readonly IList<string> computeProperties = new List<string>() { "TapNumber", "DecTemp" };

     /// <summary>
     /// Gets indirect plugins
     /// </summary>
     public override IList<string> IndirectPlugins
     {
       get
       {
         return this.indirectPlugins;
       }
     }

     /// <summary>
     /// Find Plugin
     /// </summary>
     /// <param name="algorithmFriendly">algoName</param>
     /// <param name="parameters">The plugin Parameters</param>
     /// <param name="isBlock">Get target plugin if current is block or direct plugin</param>
     /// <param name="partNumber">The part number</param>
     /// <param name="inPins">the number of input pins this algorithm is set to have</param>
     /// <param name="outPins">the number of output pins this algorithm is set to have</param>
     /// <returns>The map plugins</returns>
     public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock, string partNumber, uint inPins, uint outPins)
     {
       // Only the first parameter table is examined, so an empty parameter list throws here; a
       // table holding the iterated-FIR type key wins over one holding the block-FIR key.
       if (parameters.First().ContainsKey(STRINGS.GenFIRAlgoType))
       {
         return "DfiteratedFIRFilter";
       }
       else if (parameters.First().ContainsKey(STRINGS.GenBlkFIRFilter))
       {
         return "DfgeneralFIRFilter";
       }

       // Null means neither key was present and no FIR plugin is chosen for this module.
       return null;
     }

     /// <summary>
     /// Gets mapping properties
     /// </summary>
     public override IDictionary<string, string> MappingProperties
     {
       get { return this.mappingProperties; }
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
       // Each property name is checked on its own; an unknown name, or a known one whose source
       // key is absent, falls through to null.
       if (propertyName == "TapNumber")
       {
         if (parameters.ContainsKey(STRINGS.Coefficients))
         {
           // TapNumber is returned as the number of coefficients, and the cast
           // throws if the stored value is not a List<double>.
           return ((List<double>)parameters[STRINGS.Coefficients]).Count;
         }
       }

       if (propertyName == "DecTemp")
       {
         if (parameters.ContainsKey(STRINGS.decLDOLabel))
         {
           // DecTemp is the inverse of the stored flag, so an old value of true becomes false; a
           // string that is not "True" or "False" makes Convert.ToBoolean throw.
           return !Convert.ToBoolean(parameters[STRINGS.decLDOLabel], CultureInfo.CurrentCulture);
         }
       }

       return null;
     }
   }
 }
