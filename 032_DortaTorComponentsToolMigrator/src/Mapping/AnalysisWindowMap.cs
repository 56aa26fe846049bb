/*
 * Describes how an analysis-window module carries over. It keeps two plugin names unchanged,
 * declares one computed property and returns one message. When a caller asks ComputeProperty for
 * ConvertWindowToList, it gets back the list stored under WindowCoff, or null when that name or
 * key is absent.
 */
using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    public class AnalysisWindowMap : BaseModuleMap
    {
        /// <summary>
        /// Both pairs map a name to itself, so these pins keep their names.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
                                                                      {
                                                                          {"Data", "Data"},
                                                                          {"STFT", "STFT"}
                                                                      };

        private readonly IList<string> _computeProperties = new List<string>
                                                                 {
                                                                     "ConvertWindowToList",
                                                                 };

        private readonly IList<string> _messages = new List<string>
                                                       {
                                                           "Messgages AnalysisWindow"
                                                       };

        public override IDictionary<string, string> PluginMap
        {
            get { return _pluginMap; }
        }

        public override IList<string> ComputeProperties
        {
            get
            {
                return _computeProperties;
            }
        }

        /// <summary>
        /// Only ConvertWindowToList with a WindowCoff entry yields a value, and any other name
        /// returns null without reading parameters. The cast is a reference cast, so the caller
        /// receives the same list object, and a value of another type throws InvalidCastException.
        /// </summary>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            if (propertyName == "ConvertWindowToList" && parameters.ContainsKey("WindowCoff"))
            {
                return (List<double>)parameters["WindowCoff"];
            }
            return null;
        }

        public override IList<string> Messages
        {
            get { return _messages; }
        }
    }
}
