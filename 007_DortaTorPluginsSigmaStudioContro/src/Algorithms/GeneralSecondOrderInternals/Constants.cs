/*
 * Holds the step sizes that GeneralSecondOrderUI copies into each new stage model's resolution
 * properties. It also holds the property and field names that GeneralSecondOrderUI compares
 * against host property names and change notifications.
 */
using System;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralSecondOrderInternals
{
    public class Constants
    {
        #region Controls
        public const double Gain_Resolution = 0.01;
        public const double Bandwidth_Resolution= 0.01;
        public const double Ripple_Resolution=0.1;
        public const double Q_Resolution = 0.01;
        public const double Boost_Resolution = 0.01;
        public const double BoostT_Resolution = 1;
        public const double BoostB_Resolution =1;
        public const double Frequency_Resolution = 0.1;
        public const double Slope_Resolution = 0.01;
        #endregion Controls

        #region Metadata
        /// <summary>
        /// Stage names are NameStage plus a zero-based index, e.g. "stage0". NameStages is the
        /// stage-count property, and it also begins with "stage".
        /// </summary>
        public const string NameStages = "stages";
        public const string NameStage = "stage";
        /// <summary>
        /// Field_FilterTypeText is compared with raw PropertyChanged names. Field_Type, Filter1Type
        /// and Filter2Type are compared with the part of a host name after the stage prefix.
        /// </summary>
        public const string Field_FilterTypeText="Filter Text";
        public const string Field_Type = "Type";
        public const string Filter1Type="Filter1 Type";
        public const string Filter2Type = "Filter2 Type";

        public const string NameCoefficients = "coefficientCalculation";
        public const string NameFilterList = "filterTypes";
        #endregion Metadata
    }
}
