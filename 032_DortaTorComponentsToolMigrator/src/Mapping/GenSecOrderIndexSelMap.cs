/*
 * Translates second-order index-select IIR filter modules into the general index-select plugins.
 * PluginMap picks one of four target plugins by index, and MappingProperties and DefaultProperties
 * supply renamed settings and fixed widths and coefficients. GenerateParameters walks each
 * parameter hashtable and reads the output count from the MISO entry. It then emits one numbered
 * block of coefficient, skew, shift and flag properties for each index. The output count goes into
 * the first event argument, while every numbered property goes into the second.
 */
namespace DortaTor.Components.ToolMigrator.Mapping
 {
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Globalization;
   using DortaTor.TypeDefinitions.Events;
   using DortaTor.TypeDefinitions.Plugins;

   /// <summary>
   /// Maps second order index select IIR filter modules to the general index select plugins
   /// </summary>
   public class GenSecOrderIndexSelMap : BaseModuleMap
   {
     /// <summary>
     /// Indication of which plugin should be used based on module
     /// </summary>
     private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>()
     {
       { "SecOrdIIR0IndexSelFP0Filter", "GenSecOrderIndexSel0" }, 
       { "GenSecOrderIIR0IndexSelFPFilter", "GenSecOrderIndexSel0" }, 
       { "SecOrdIIR1IndexSelFP0Filter", "GenSecOrderIndexSel1" }, 
       { "GenSecOrderIIR1IndexSelFPFilter", "GenSecOrderIndexSel1" }, 
       { "SecOrdIIR2IndexSelFP0Filter", "GenSecOrderIndexSel2" }, 
       { "GenSecOrderIIR2IndexSelFPFilter", "GenSecOrderIndexSel2" }, 
       { "SecOrdIIR3IndexSelFP0Filter", "GenSecOrderIndexSel3" }, 
       { "GenSecOrderIIR3IndexSelFPFilter", "GenSecOrderIndexSel3" }, 
     };

     /// <summary>
     /// Mapping properties
     /// </summary>
     private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>()
     {
       { STRINGS.FIRSoFTLabel, "FIRSoFT" }, 
       { "WeightsSetInsert", "WeightsSetInsert" }, 
       { STRINGS.MISOLabel, "NumOutputs" }
     };

     /// <summary>
     /// Default settings for properties
     /// </summary>
     private readonly IDictionary<string, object> defaultProperties = new Dictionary<string, object>()
     {
       { STRINGS.OutputDataWidth, "28" }, 
       { STRINGS.CoeffDataWidth, "28" }, 
       { "WidthSetInsert", "28" }, 
       { STRINGS.Coefficients, STRINGS.GpioPinZero }
     };

     /// <summary>
     /// Gets plugin map
     /// </summary>
     public override IDictionary<string, string> PluginMap
     {
       // For each index from 0 to 3, two source module names resolve to the same target plugin, so
       // the map has eight entries but only four distinct targets.
       get { return this.pluginMap; }
     }

     /// <summary>
     /// Gets mapping properties
     /// </summary>
     public override IDictionary<string, string> MappingProperties
     {
       // The MISO setting is renamed to NumOutputs here, while GenerateParameters also writes
       // NumOutputs directly as the MISO value plus one.
       get { return this.mappingProperties; }
     }

     /// <summary>
     /// Gets default properties
     /// </summary>
     public override IDictionary<string, object> DefaultProperties
     {
       // The width defaults are stored as the string "28" rather than as numbers, so consumers
       // receive strings for these entries.
       get { return this.defaultProperties; }
     }

     /// <summary>
     /// Generates component parameters based on settings
     /// </summary>
     /// <param name="args">Plugin property updated event arguments</param>
     /// <param name="args2">Plugin property updated event arguments</param>
     /// <param name="parameters">Algorithm parameters</param>
     /// <param name="growthCount">The count of the growth plugins in the instantiated algorithm</param>
     /// <param name="growthBCount">The count of the growth plugins in the instantiated algorithm</param>
     /// <param name="inPins">The number of input pins this algorithm is set to have</param>
     /// <param name="outPins">The number of output pins this algorithm is set to have</param>
     public override void GenerateParameters(
       PluginPropertyChangedEventArgs args,
       PluginPropertyChangedEventArgs args2,
       IList<Hashtable> parameters,
       uint growthCount,
       uint growthBCount,
       uint inPins,
       uint outPins)
     {
       // set 'NumOutputs' first to allow index property updates next
       int numWeights = 1;
       // numWeights is declared outside this loop, so a hashtable without a MISO entry reuses the
       // count found in the previous hashtable, or the starting value 1 for the first one.
       foreach (Hashtable hashtable in parameters)
       {
         foreach (DictionaryEntry item in hashtable)
         {
           // Keys are converted to strings and compared by exact, case-sensitive equality with the
           // MISO label.
           if (Convert.ToString(item.Key, CultureInfo.CurrentCulture) == STRINGS.MISOLabel)
           {
             // The stored value acts as the highest index written, not a count: a value of 2
             // yields NumOutputs 3 and index blocks 0, 1 and 2.
             numWeights = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
             args.UpdatedProperties.Add(new PluginProperty()
             {
               Name = "NumOutputs",
               Value = numWeights + 1
             });
           }
         }

         // The inclusive bound produces numWeights + 1 blocks of thirteen properties each; with
         // the default of 1 and no MISO entry, indices 0 and 1 are written, giving 26 properties.
         for (int i = 0; i <= numWeights; i++)
         {
           args2.UpdatedProperties.Add(new PluginProperty()
           {
             Name = "Weights" + i.ToString(CultureInfo.CurrentCulture),
             Value = Convert.ToDouble(hashtable["a1" + i.ToString()], CultureInfo.CurrentCulture)
           });
           args2.UpdatedProperties.Add(new PluginProperty()
           {
             Name = "WeightsA2" + i.ToString(CultureInfo.CurrentCulture),
             Value = Convert.ToDouble(hashtable["a2" + i.ToString()], CultureInfo.CurrentCulture)
           });
           args2.UpdatedProperties.Add(new PluginProperty()
           {
             Name = "SetCoeffB0" + i.ToString(CultureInfo.CurrentCulture),
             Value = Convert.ToDouble(hashtable["b0" + i.ToString()], CultureInfo.CurrentCulture)
           });
           args2.UpdatedProperties.Add(new PluginProperty()
           {
             Name = "SetCoeffB1" + i.ToString(CultureInfo.CurrentCulture),
             Value = Convert.ToDouble(hashtable["b1" + i.ToString()], CultureInfo.CurrentCulture)
           });
           args2.UpdatedProperties.Add(new PluginProperty()
           {
             Name = "SetCoeffB2" + i.ToString(CultureInfo.CurrentCulture),
             Value = Convert.ToDouble(hashtable["b2" + i.ToString()], CultureInfo.CurrentCulture)
           });
           args2.UpdatedProperties.Add(new PluginProperty()
           {
             Name = "SkewA1" + i.ToString(CultureInfo.CurrentCulture),
             Value = Convert.ToDouble(hashtable["ska1" + i.ToString()], CultureInfo.CurrentCulture)
           });
           args2.UpdatedProperties.Add(new PluginProperty()
           {
             Name = "SkewA2" + i.ToString(CultureInfo.CurrentCulture),
             Value = Convert.ToDouble(hashtable["ska2" + i.ToString()], CultureInfo.CurrentCulture)
           });
           // Shift values go through Convert.ToInt32, so null becomes 0, while a string that does
           // not parse as an integer makes the call throw a FormatException.
           args2.UpdatedProperties.Add(new PluginProperty()
           {
             Name = "SkxShift" + i.ToString(CultureInfo.CurrentCulture),
             Value = Convert.ToInt32(hashtable["skx_shift" + i.ToString()], CultureInfo.CurrentCulture)
           });
           args2.UpdatedProperties.Add(new PluginProperty()
           {
             Name = "SkyShift" + i.ToString(CultureInfo.CurrentCulture),
             Value = Convert.ToInt32(hashtable["sky_shift" + i.ToString()], CultureInfo.CurrentCulture)
           });
           // Flag values go through Convert.ToBoolean: null gives false, strings must read "True"
           // or "False" in any case, and numbers are true when non-zero.
           args2.UpdatedProperties.Add(new PluginProperty()
           {
             Name = "Round" + i.ToString(CultureInfo.CurrentCulture),
             Value = Convert.ToBoolean(hashtable["round" + i.ToString()], CultureInfo.CurrentCulture)
           });
           args2.UpdatedProperties.Add(new PluginProperty()
           {
             Name = "Scale" + i.ToString(CultureInfo.CurrentCulture),
             Value = Convert.ToBoolean(hashtable["scale" + i.ToString()], CultureInfo.CurrentCulture)
           });
           args2.UpdatedProperties.Add(new PluginProperty()
           {
             Name = "Reset" + i.ToString(CultureInfo.CurrentCulture),
             Value = Convert.ToBoolean(hashtable["reset" + i.ToString()], CultureInfo.CurrentCulture)
           });
           // Bypass is the last of the thirteen properties per index, so each index adds its block
           // to args2 contiguously and in this fixed order.
           args2.UpdatedProperties.Add(new PluginProperty()
           {
             Name = "Bypass" + i.ToString(CultureInfo.CurrentCulture),
             Value = Convert.ToBoolean(hashtable["bypass" + i.ToString()], CultureInfo.CurrentCulture)
           });
         }
       }
     }
   }
 }
