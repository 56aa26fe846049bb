using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using DortaTor.Plugins.Algorithms.Sigma300;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Defines a <see cref="BaseAlgorithm"/> that supports the ADAU1445, 1446, 1452, and 1454.
    /// </summary>
    public sealed partial class Sigma300GeneralEqBlend : GeneralEqBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        private readonly Collection<string> precisionTypes;

        /// <summary>
        /// Initializes a new instance of the <see cref="Sigma300GeneralEqBlend"/> class.
        /// </summary>
        public Sigma300GeneralEqBlend()
        {
            // Order matters: the first entry becomes the dropdown's default value below, so the
            // 40-bit option is what a new block starts with.
            precisionTypes = new Collection<string>
            {
                Resources.PRECISION_40BIT,
                Resources.PRECISION_56BIT
            };

            // Clear before AddRange so the inherited list holds exactly these two choices and
            // never accumulates duplicates.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(precisionTypes);

            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
            // InputRead together with ReadWrite lets the user change the precision and lets Code
            // read the current choice back when the program text is generated.
            eventArgs.NewProperties.Add(new PluginProperty
            {
                Name = Resources.PRECISION_TYPE_NAME,
                Value = precisionTypes.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = Resources.PRECISION_TYPE_DESCRIPTION,
                ItemSource = precisionTypes.ToList<object>()
            });
            // Configure must run after the list and property are built;
            // PluginPropertyValueToString depends on this property existing.
            Configure(this, eventArgs);
        }

        #region DortaTor.TypeDefinitions.Plugins.BaseAlgorithm
        /// <summary>
        /// Gets a value indicating the type of processing that the <see cref="BaseAlgorithm"/> defines.
        /// </summary>
        /// <value>
        /// A <see cref="EProcessingType"/> that indicates the type of processing that the algorithm supports.
        /// </value>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Sigma300; }
        }

        /// <summary>
        /// Returns the name of the algorithm.
        /// </summary>
        /// <value>
        /// A <see cref="string"/> that defines the name of the algorithm.
        /// </value>
        public override string Name
        {
            get { return Resources.GENERAL_EQ_NAME; }
        }

        /// <summary>
        /// Gets the version number of the algorithm.
        /// </summary>
        /// <value>
        /// A <see cref="Version"/> based object that defines the algorithm's version 
        /// number.
        /// </value>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion

        #region DortaTor.Plugins.Algorithms.Shared.GeneralEqAlgorithm
        /// <summary>
        /// Gets the maximum number stages of equalization that required to properly
        /// apply a desired response.
        /// </summary>
        /// <value>
        /// An <see cref="int"/> value indicating the maximum number of stages.
        /// </value>
        public override int MaxStages
        {
            get { return base.MaxStages; }
        }
        #endregion

        #region DortaTor.Plugins.Algorithms.Shared.ChannelBasedAlgorithm
        /// <summary>
        /// Gets the number of channels supported by the algorithm.
        /// </summary>
        /// <value>
        /// An <see cref=" int"/> that represents the number of channels supported by the 
        /// <see cref="BaseAlgorithm"/>.
        /// </value>
        public override int MaxChannels
        {
            // Channel count is tied to the stage count, so changing MaxStages changes MaxChannels
            // as well.
            get { return MaxStages; }
        }
        #endregion

        #region DortaTor.TypeDefinitions.Plugins.ISigma300Algorithm
        /// <summary>
        /// Gets the algorithm's Code to be compiled by the Sigma300 Dll
        /// </summary>
        /// <value> 
        /// An <see cref="string"/> representing the code to be compiled by the Sigma300 Dll
        /// for the build this plugin supports
        /// </value>
        string ISigma300Algorithm.Code
        {
            get
            {
                string code = "";
                string modulesSection = "";

                // The precision value is lowercased in the current culture on both sides, so the
                // match ignores case. Whichever precision is chosen, the selection order is the
                // same: RepCount2 of 1 or 2 wins regardless of RepCount; otherwise RepCount of 1
                // picks by the parity of RepCount2; every other combination falls to the cascade
                // generator.
                if (PluginPropertyValueToString().ToLower(CultureInfo.CurrentCulture) == Resources.PRECISION_40BIT.ToLower(CultureInfo.CurrentCulture))
                {
                    if (this.RepCount2 == 1) {modulesSection = this.Sweeping();}
                    else if (this.RepCount2 == 2) {modulesSection = this.Swept();}
                    else if (this.RepCount == 1 && this.RepCount2 % 2 != 0) {modulesSection = this.SweepingDspCount1();}
                    else if (this.RepCount == 1 && this.RepCount2 % 2 == 0) {modulesSection = this.SweptDspCount1();}
                    else {modulesSection = this.SweepingCascade();}
                    code = modulesSection;
                    return code;
                }

                if (this.RepCount2 == 1) {code = this.Sweeping56bit();}
                else if (this.RepCount2 == 2) {code = this.Swept56bit();}
                else if (this.RepCount == 1 && this.RepCount2 % 2 != 0) {code = this.SweepingDspCount156bit();}
                else if (this.RepCount == 1 && this.RepCount2 % 2 == 0) {code = this.SweptDspCount156bit();}
                else {code = this.SweepingCascade56bit();}
    
                return code;
            }
        }
        #endregion

        #region DortaTor.TypeDefinitions.Plugins.IHaveDebugView
        /// <summary>
        /// Gets a value indicating whether the user can toggle debug view on and off
        /// </summary>
        /// <value>
        /// A <see cref="bool"/> composed of whether the Debug property row should be 
        /// present
        /// </value>
        public bool DebugVisible { get { return true; } }
        #endregion
        #region Helper Code
        private string PluginPropertyValueToString()
        {
            // Single throws if the precision property is missing or appears more than once. The
            // constructor registers it exactly once through Configure, so this relies on nothing
            // else adding a property with the same name.
            return Convert.ToString(PluginProperties.Single(pp => pp.Name ==
                                                                        Resources.PRECISION_TYPE_NAME).Value,
                                                                        CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Emits the program text for one pass as ordered lines; the section order and the
        /// separator pairs between sections must stay as they are, because they are joined in
        /// sequence.
        /// </summary>
        private string Sweeping()
        {
            // Read once so the size and parity decisions below all use the same value; the loops
            // read RepCount directly and see the same number.
            int count = this.RepCount;
            // Longer chains get an extra repeat wrapper around the shared middle section.
            bool wrapRepeat = count > 4;

            string[] stageFormats = { "", "", "", "", "" };

            ArrayList lines = new ArrayList();
            lines.Add(string.Format("", Uid));
            string inputName = Uid + _pinDefinitions[0].Name;
            lines.Add("");
            lines.Add("" + Uid + "");
            lines.Add("" + Uid + "");
            lines.Add("" + inputName + "");
            string outputName = Uid + _pinDefinitions[1].Name;
            lines.Add("" + outputName + "");
            lines.Add(string.Format("", Uid));
            lines.Add("");
            // Four entries per stage, for example 3 stages give 12.
            lines.Add(string.Format("", 4 * count));
            lines.AddRange(new[] { "", "" });

            for (int stage = 0; stage < this.RepCount; stage++)
            {
                foreach (string format in stageFormats)
                {
                    lines.Add(string.Format(format, stage));
                }
            }
            lines.AddRange(new[] { "", "" });

            for (int stage = 0; stage < this.RepCount; stage++)
            {
                foreach (string format in stageFormats)
                {
                    lines.Add(string.Format(format, stage));
                }
            }
            lines.AddRange(new[] { "", "" });

            // Indexes run from 1 to RepCount here instead of 0 to RepCount-1, offset by one from
            // the two sections above.
            for (int stage = 0; stage < this.RepCount; stage++)
            {
                foreach (string format in stageFormats)
                {
                    lines.Add(string.Format(format, stage + 1));
                }
            }
            lines.AddRange(new[] { "", "" });

            for (int stage = 0; stage < this.RepCount; stage++)
            {
                lines.Add(string.Format("", stage));
            }
            lines.AddRange(new[] { "", "" });

            for (int stage = 0; stage < this.RepCount; stage++)
            {
                lines.Add(string.Format("", stage));
            }
            lines.AddRange(new[] { "", "" });

            for (int stage = 0; stage < this.RepCount; stage++)
            {
                lines.Add(string.Format("", stage));
            }
            lines.Add("");

            lines.AddRange(new[] { "", "", "" });
            lines.Add(string.Format("", this.RepCount));
            lines.AddRange(new[] { "", "", "", "", "", "", "", "" });
            lines.Add("" + Uid + "");
            lines.AddRange(new[] { "", "", "", "", "" });
            lines.Add(string.Format("", this.RepCount));
            lines.AddRange(new[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });

            // Counts of 1 and 2 skip this middle section entirely; counts of 3 and 4 get it
            // without the wrapper.
            if (count > 2)
            {
                if (wrapRepeat)
                {
                    // Repeat count for the wrapped section, for example 5 gives 2 and 7 gives 3;
                    // integer division drops the remainder.
                    lines.Add(string.Format("", (count - 1) / 2));
                }
                lines.AddRange(new[] { "", "", "", "" });
                if (wrapRepeat)
                {
                    lines.Add("");
                }
            }

            // The tail depends on parity: even counts need three extra lines before the output
            // line, odd counts need one.
            if (count % 2 == 0)
            {
                lines.AddRange(new[] { "", "", "" });
                lines.Add("" + outputName + "");
            }
            else
            {
                lines.Add("");
                lines.Add("" + outputName + "");
            }
            lines.Add("");

            // The collected lines are joined into a single string that forms the block's code.
            return ArrayListToString(lines);
        }
        #endregion 
        
           
    }
}
