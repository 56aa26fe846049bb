/*
 * Maps a two-dimensional lookup-table module. Besides two fixed name tables, it expands each
 * parameter set's grid of cell values into one plugin property per cell. GenerateParameters reads
 * the grid size from "@Size_1" and "@Size_2" and appends the cells, row by row, to the second
 * event argument's UpdatedProperties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class IndexLUT2DMap : BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap;
        private readonly IDictionary<string, string> _mappingProperties;
        
        public override IDictionary<string, string> PluginMap
        {
            get { return _pluginMap; }
        }

        public override IDictionary<string, string> MappingProperties
        {
            get { return _mappingProperties; }
        }
        
        public override void GenerateParameters(PluginPropertyChangedEventArgs args1,
            PluginPropertyChangedEventArgs args2, IList<Hashtable> parameters, uint growthCount, uint growthBCount,
            uint inPins, uint outPins)
        {
            foreach (var paramSet in parameters)
            {
                // Convert.ToInt32 turns a missing (null) entry into 0, and a zero or negative size
                // makes its loop run no times, so no cells are emitted.
                var nCell1 = Convert.ToInt32(paramSet["@Size_2"], CultureInfo.CurrentCulture);
                var nCell2 = Convert.ToInt32(paramSet["@Size_1"], CultureInfo.CurrentCulture);

                for (var i = 0; i < nCell2; i++)
                {
                    for (var j = 0; j < nCell1; j++)
                    {
                        // The source key puts the column index first, while the output name puts
                        // the row first: with i = 1 and j = 2, the value read from "@Value_2_1" is
                        // stored as "LUT_2D_1_2".
                        var key = "@Value_" + j.ToString(CultureInfo.CurrentCulture) + "_" + i.ToString(CultureInfo.CurrentCulture);
                        // A missing cell key reads as null from the Hashtable, so the property is
                        // still created, with a null Value.
                        var manifestPluginProperty = new PluginProperty
                        {
                            Name = @"LUT_2D_" + i.ToString(CultureInfo.CurrentCulture) + @"_" + j.ToString(CultureInfo.CurrentCulture),
                            Value = paramSet[key],
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.None
                        };
                        args2.UpdatedProperties.Add(manifestPluginProperty);
                    }
                }
            }
        }

        public IndexLUT2DMap()
        {
            _pluginMap = new Dictionary<string, string>
                {
                    { "@Input_Index_Address", "Input_Index_Address" },
                    { "@Output_Address", "Output_Address" },
                    { "@Size_1", "Output_Address" }
                };
            // Ties the size parameters to the column and row counts that GenerateParameters reads:
            // "@Size_2" for columns and "@Size_1" for rows.
            _mappingProperties = new Dictionary<string, string>
                {
                    { "@Size_2", "LUT_2D_Columns" },
                    { "@Size_1", "LUT_2D_Rows" }
                };
        }
    }
}
