/*
 * Supplies the migration tables for one group of modules: a lookup from source plugin names to
 * target plugin names, a lookup from source property names to target property names, and the list
 * of target properties whose values are computed rather than copied. ComputeProperty fills the
 * computed one, Select, by inverting the source enable flag. The three collections and that method
 * must stay in step: the enable entry maps to Select, and Select is the only name listed as
 * computed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    ///     Arithmetic Operations Map
    /// </summary>
    public class ArithmeticOperationsMap : BaseModuleMap
    {
        #region Fields

        /// <summary>
        /// Many source keys collapse onto three target names, so the table can't be read backwards
        /// to recover a unique source name, and keys are case-sensitive under the default comparer.
        /// </summary>
        private readonly IDictionary<string, string> _pluginMap;
        private readonly IDictionary<string, string> _moduleProperties;
        private readonly IList<string> _computeProperties;

        #endregion

        #region Public

        /// <summary>
        ///     Plugin Name Mapping
        /// </summary>
        public override IDictionary<string, string> PluginMap => _pluginMap;

        /// <summary>
        ///     Properties Mapping
        /// </summary>
        public override IDictionary<string, string> MappingProperties => _moduleProperties;

        /// <summary>
        ///     Properties that needs to be calculated, like Enable property used as Select
        /// </summary>
        public override IList<string> ComputeProperties => _computeProperties;

        /// <summary>
        ///     Compute value
        /// </summary>
        /// <param name="propertyName">Property Name which is computable</param>
        /// <param name="parameters">Additional data such as property value, ID, plugin, etc.</param>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            object result;

            // Case-sensitive substring test, so any name containing Select takes this branch and
            // every other name gets 0.
            if (propertyName.Contains("Select"))
            {
                //Enable property 1 (enabled) will be out of 
                //block port 1 to be similar to ADT
                var value = Convert.ToInt32(parameters["enable"], CultureInfo.CurrentCulture);
                // Inverts the flag: enable 1 gives 0, enable 0 gives 1, and any other number such
                // as 2 also gives 1; a missing enable entry converts to 0 and so gives 1, while
                // non-numeric text throws.
                result = value == 1 ? 0 : 1;
            }
            else
                result = 0;

            return result;
        }

        #endregion

        #region Constructors

        public ArithmeticOperationsMap()
        {
            _pluginMap = new Dictionary<string, string>
            {
                {"AD822", "cplxarightshift"},
                {"AD848", "cplxarightshift"},
                {"AD8036", "cplxadd"},
                {"AD8047", "cplxadd"},
                {"ADL5561", "cplxadd"},
                {"ADL5561_1kOhm", "cplxadd"},
                {"ADL5531", "cplxadd"},
                {"ADL5531_1kOhm", "cplxadd"},
                {"AD8055", "cplxadd"},
                {"AD8052", "cplxadd"},
                {"AD8055GreenAmp", "cplxadd"},
                {"AD8051", "cplxadd"},
                {"AD8056", "cplxadd"},
                {"ADL5219", "cplxadd"},
                {"ADL5715", "cplxadd"},
                {"ADL5165", "cplxadd"},
                {"ADL5565", "cplxadd"},
                {"ADL5390", "cplxadd"},
                {"AD8067", "cplxadd"},
                {"AD8057", "cplxaleftshift"},
                {"AD8058", "cplxaleftshift"},
                {"ADL5220", "cplxaleftshift"},
                {"AD845", "cplxaleftshift"},
                {"AD842", "cplxaleftshift"},
                {"AD9632_AC", "cplxaleftshift"},
                {"AD9632_DC", "cplxaleftshift"},
                {"AD8129", "cplxaleftshift"},
                {"ADL5513", "cplxaleftshift"},
                {"ADL5541", "cplxaleftshift"},
                {"ADL5211", "cplxaleftshift"},
                {"ADL5245", "cplxaleftshift"},
                {"AD849", "cplxaleftshift"},
                {"AD9631_AC", "cplxaleftshift"},
                {"AD9631_DC", "cplxaleftshift"},
                {"Operation35", "Plugin35"},
                {"Operation36", "Plugin36"}
            };
            // Enable and enable are separate keys because the default comparer is case-sensitive;
            // only the lowercase one feeds the computed Select value.
            _moduleProperties = new Dictionary<string, string>
            {
                {"Enable", "mValue"},
                {"sPinCfg", "mSPins"},
                {"vinfo", "mVinfo"},
                {"enable", "Select"}
            };
            // Must name the target of the enable entry above, since ComputeProperty gives a real
            // value only for names containing Select.
            _computeProperties = new List<string> {"Select"};
        }

        #endregion
    }
}
