/*
 * Maps four FFT and IFFT parameter names to new plugin property names and supplies two messages
 * through PluginMessages. Both collections are fixed in the constructor, and every other mapping
 * collection stays the empty one that BaseModuleMap assigns.
 */
using System.Collections.Generic;
using DortaTor.Components.ToolMigrator.Definition;
using static DortaTor.Components.ToolMigrator.Strings.Framework.MEEIPlugin;
using static DortaTor.Components.ToolMigrator.Strings.Framework.FFTAndIFFTMapStrings;


namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class FFTAndIFFTMap:BaseModuleMap
    {
        private readonly IDictionary<string, string> _pluginMap;
        private readonly IList<string> _messages;
        /// <summary>
        /// Returns the Property Name Map
        /// </summary>
        public override IDictionary<string, string> PluginMap { get { return _pluginMap; } }
        public override IList<string> PluginMessages { get { return _messages; } }

        public FFTAndIFFTMap()
        {
            _pluginMap = new Dictionary<string, string>
            {
                { DATA_BUFFERED, FREQUENCY_RANGE },
                { DATA_BUFFER_STRIDE, FREQUENCY_STRIDE },
                { OVERLAP, RESULT_BUFFERED },
                { OVERLAP_STRIDE, FREQUENCY_OVERLAP },
            };
            // Callers reading PluginMessages get this exact list instance, in the order written.
            _messages = new List<string>
            {
                OVERLAP_MSG,
                OVERLAP_STRIDE_MSG
            };
        }
    }
}
