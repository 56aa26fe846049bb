/*
 * Supplies the clipper mapping: a table from source keys to target plugin names, fixed property
 * entries, one indirect plugin name and three notice strings, all exposed through BaseModuleMap
 * overrides. FindPlugin chooses between the same two targets the table uses. It decides only by
 * whether the first parameter table holds a 'growth' key.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class ClippersMap : BaseModuleMap
    {
        /// <summary>
        /// Every key ending in '_Growth' maps to Clipper_3G.CLIP and every other key to
        /// Clipper_3G.CLPR, the same split FindPlugin makes. Lookups use the default comparer and
        /// are case-sensitive.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            { "ADE9000RevB_Reader@ADE9078A7BCPZ", "Clipper_3G.CLPR" },
            { "ADE9000RevB_Reader@ADE9078A7BCPZ_Growth", "Clipper_3G.CLIP" },
            { "ADE9000RevB_Reader@ADE9000RevA_W_NEUTRAL", "Clipper_3G.CLPR" },
            { "ADE9000RevB_Reader@ADE9000RevA_W_NEUTRAL_Growth", "Clipper_3G.CLIP" },
            { "ADE9000RevB_Reader@ADE9000RevA_WO_NEUTRAL", "Clipper_3G.CLPR" },
            { "ADE9000RevB_Reader@ADE9000RevA_WO_NEUTRAL_Growth", "Clipper_3G.CLIP" },
            { "ADE9000RevB_Reader@ADE9000RevB_W_NEUTRAL", "Clipper_3G.CLPR" },
            { "ADE9000RevB_Reader@ADE9000RevB_W_NEUTRAL_Growth", "Clipper_3G.CLIP" },
            { "ADE9000RevB_Reader@ADE9000RevB_WO_NEUTRAL", "Clipper_3G.CLPR" },
            { "ADE9000RevB_Reader@ADE9000RevB_WO_NEUTRAL_Growth", "Clipper_3G.CLIP" },
            { "ADE9358_Reader@ADE9000RevB_W_NEUTRAL_ADE9358Arch", "Clipper_3G.CLPR" }
        };

        /// <summary>
        /// Values are kept as plain strings, so tstamp's bracketed pair is one string, not a parsed
        /// array.
        /// </summary>
        private readonly IDictionary<string, string> _mappingProperties = new Dictionary<string, string>
        {
            { "tstamp", "[65535, -65535]" },
            { "p_VSensor_1", "bpUxo133lnH0JlqbNO" },
            { "p_ISensor_1", "hY30mfVmmuGI1u8KVf" },
            { "p_VSensor_2", "Gw2MLOzrJ4tTE50WQC" },
            { "p_ISensor_2", "Ag2eklmlc9BRM1kqyG" },
            { "p_VSensor_3", "1jbMzfcm1Nc4Ar9IJP" },
            { "p_ISensor_3", "X7rWqoJ0gdcOFEZN04" },
            { "p_VSensor_4", "bzNcoJb2J6VH7Qla0w" },
            { "p_ISensor_4", "2iQlaknJ9VpYsRZ5Rk" },
            { "p_VSensor_5", "pDn9ehXkH7c9vUY0Vj" },
            { "p_ISensor_5", "OWoJ2p9pnLEQWQc1bE" }
        };

        private readonly IList<string> _indirectPlugins = new List<string>
        {
            "Filter_IIR_4ch_3G.FL4R"
        };

        public override IDictionary<string, string> PluginMap => _pluginMap;

        public override IDictionary<string, string> MappingProperties => _mappingProperties;

        public override IList<string> IndirectPlugins => _indirectPlugins;

        /// <summary>
        /// The result depends only on parameters. An empty list gives CLPR, and a null list makes
        /// Any throw ArgumentNullException.
        /// </summary>
        public override string FindPlugin(string algorithmFriendly, IList<Hashtable> parameters, bool isBlock,
            string partNumber, uint inPins, uint outPins)
        {
            // ContainsKey tests presence only, so a 'growth' entry whose value is false or null
            // still selects CLIP. Later hashtables are never inspected.
            if (parameters.Any() && parameters.First().ContainsKey("growth"))
                return "Clipper_3G.CLIP";
            return "Clipper_3G.CLPR";
        }

        /// <summary>
        /// The same three fixed strings are returned unchanged by PluginMessages, each naming one
        /// source parameter.
        /// </summary>
        private readonly IList<string> _pluginMessages = new List<string>
        {
            "The parameter 'vthresh1' from the C Test is missed in PSQ Plugin.",
            "The parameter 'vthresh0' from the C Test is missed in PSQ Plugin.",
            "The parameter 'phasepeakdelay' from the C Test is missed in PSQ Plugin."
        };

        public override IList<string> PluginMessages => _pluginMessages;
    }
}
