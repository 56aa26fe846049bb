/*
 * Maps gain-envelope plugins for BaseModuleMap and overrides ComputeProperty to build two label
 * lists from flat numbered parameters. Label0 reads labels0, labels1, and so on, while Label reads
 * labelsm0, labelsm1, and so on, each up to the count in parameters["labelsize"]. Both names are
 * the ones listed in ComputeProperties, and any other name yields null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping 
{
    public class GainEnvelopeMap : BaseModuleMap
    {
        /// <summary>
        /// Each target receives two source names: the plain labels key and its _m_ variant.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap = new Dictionary<string, string>
        {
            {"padgain_labels", "pad_rx_gain_name"},{"padgain_m_labels", "pad_rx_gain_name"},
            {"lnagain_labels", "lna_rx_gain_name"},{"lnagain_m_labels", "lna_rx_gain_name"},
            {"lna25gain_labels", "lna25_rx_gain_name"}, {"lna25gain_m_labels", "lna25_rx_gain_name"}
        };

        private readonly IDictionary<string, string> _propertyMap = new Dictionary<string, string>
        {
            { "label_size", "NumLabels"},
            {"labelsize", "LabelSize"},
            {"lnagain", "LnaGainLabel"}
        };

        
        private readonly IDictionary<string, object> _propertyIds = new Dictionary<string, object>
        {
            {"DefaultLabel0", "Off"},
            {"DefaultLabel1", "Low"},
            {"DefaultLabel2", "Off"},
            {"DefaultLabel3", "Low"},
            {"DefaultLabel4", "Low"}
        };

        private readonly IList<string> _computeProperties = new List<string> { "Label0", "Label" };

        public override IDictionary<string, string> PluginMap => _pluginMap;
        
        public override IDictionary<string, string> MappingProperties => _propertyMap;
        
        public override IDictionary<string, object> DefaultProperties => _propertyIds;

        public override IList<string> ComputeProperties => _computeProperties;

        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            if (propertyName == "Label0")
            {
                // A missing labelsize converts to 0, and a zero or negative count gives an empty
                // list. The count is parsed with the current culture, while each label value uses
                // the invariant culture, so "2.5" always reads as 2.5.
                var length = Convert.ToInt32(parameters["labelsize"], CultureInfo.CurrentCulture);
                IList<double> labels0 = new List<double>();
                for (var i = 0; i < length; i++)
                {
                    // Example: labelsize 3 with labels0 "0", labels1 "-3.5" and labels2 "6"
                    // returns [0, -3.5, 6]. A missing labelsN key converts to 0.
                    labels0.Add(Convert.ToDouble(parameters["labels" + i.ToString(CultureInfo.CurrentCulture)], CultureInfo.InvariantCulture));
                }
                return labels0;
            }
            else if (propertyName == "Label")
            {
                var length = Convert.ToInt32(parameters["labelsize"], CultureInfo.CurrentCulture);
                IList<double> labels1 = new List<double>();
                for (var i = 0; i < length; i++)
                {
                    // Uses the same labelsize count, but the values come from the labelsm keys
                    // instead of labels.
                    labels1.Add(Convert.ToDouble(parameters["labelsm" + i.ToString(CultureInfo.CurrentCulture)], CultureInfo.InvariantCulture));
                }
                return labels1;
            }
            return null;
        }
    }
}
