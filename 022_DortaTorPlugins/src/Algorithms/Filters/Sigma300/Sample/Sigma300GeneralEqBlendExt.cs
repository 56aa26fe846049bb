using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Class to perform generate code fot General EQ Blend Ext Algorithm.
    /// </summary>
    public sealed partial class Sigma300GeneralEqBlendExt : GeneralEqBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Private field
        private readonly Collection<string> _precisionFormats = new Collection<string>() { "5.23 Format", "1.31 Format" };
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor of the class 
        /// </summary>
        public Sigma300GeneralEqBlendExt() : base()
        {
            // The base list is replaced rather than extended, so only the two formats below are
            // offered.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(_precisionFormats);

            //Intialize PluginPropertyChangedEventArgs with Precision Type Format.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            // The first entry, "5.23 Format", is the default precision until the user picks
            // another.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "Precision Type",
                Value = _precisionFormats.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = "Select the Precision Precision Type.",
                ItemSource = _precisionFormats.ToList<object>(),
            });
            // Applies the property immediately so the precision lookup used by Code finds it on a
            // freshly constructed instance.
            Configure(this, args);
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the Processing Type of the Algorithm.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets the name of the algorithm.
        /// </summary>
        public override string Name
        {
            get { return "General Eq Blend Ext Algorithm"; }
        }

        /// <summary>
        /// Gives the version number of the algorithm.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                // Version is 1.0.0.0.
                return new System.Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Gets the Maximum num of Stages for the Algorithm.
        /// </summary>
        public override int MaxStages
        {
            get { return base.MaxStages; }
        }

        /// <summary>
        /// Gets the Maximum num of Channels for the Algorithm.
        /// </summary>
        public override int MaxChannels
        {
            get { return base.MaxChannels; }
        }
        #endregion

        #region ISigma300Algorithm Members
        /// <summary>
        /// Gets the compiler compatible code for Sigma300.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                string code = "";
                // Lower-casing lets the stored "5.23 Format" match the lower-case literal compared
                // below.
                string precisionValue = precisionType.ToLower(CultureInfo.CurrentCulture);

                // Any selection other than "5.23 format" falls through to the 1.31 branch, so an
                // unrecognised format string yields 1.31 code rather than an error.
                if (precisionValue == "5.23 format")
                {
                    // Branch order matters: the RepCount2 of 1 and 2 cases are tested before the
                    // odd/even split, so a RepCount2 of 2 never reaches the even-count variant.
                    // For example, RepCount 1 with RepCount2 3 selects GetCode6, and RepCount 1
                    // with RepCount2 4 selects GetCode8.
                    if (RepCount2 == 1)
                    {
                        code = GetCode2();
                    }
                    else if (RepCount2 == 2)
                    {
                        code = GetCode4();
                    }
                    else if ((RepCount == 1) && (RepCount2 % 2 != 0))
                    {
                        code = GetCode6();
                    }
                    else if (RepCount == 1 && (RepCount2 % 2 == 0))
                    {
                        code = GetCode8();
                    }
                    else
                    {
                        // Reached whenever RepCount is not 1 and RepCount2 is 3 or more, whatever
                        // its parity.
                        code = GetCode10();
                    }
                }
                else
                {
                    // Mirrors the 5.23 selection rules with the 1.31 variants; keep both ladders
                    // in step when adding a case.
                    if (RepCount2 == 1)
                    {
                        code = GetCode1();
                    }
                    else if (RepCount2 == 2)
                    {
                        code = GetCode3();
                    }
                    else if ((RepCount == 1) && (RepCount2 % 2 != 0))
                    {
                        code = GetCode5();
                    }
                    else if (RepCount == 1 && (RepCount2 % 2 == 0))
                    {
                        code = GetCode7();
                    }
                    else
                    {
                        code = GetCode9();
                    }
                }
                return code;
            }
        }

        /// <summary>
        /// Gets a value indicating if debug information on this algorithm should be included in 
        /// engine debug spew
        /// </summary>
        public bool DebugVisible
        {
            get{return true;}
        }

        string precisionType
        {
            get
            {
                // Single throws if there is no "Precision Type" property or more than one, so the
                // property added in the constructor must exist exactly once before Code is read.
                return Convert.ToString((from item in PluginProperties where item.Name == "Precision Type" select item.Value).Single(), CultureInfo.CurrentCulture);
            }
        }
        #endregion
    }
}
