/*
 * Produces Sigma300 program text for this plugin from a user-selectable precision setting and two
 * repetition counts. The constructor fills the precision choices, publishes them as a plugin
 * property and passes that property to Configure. The ISigma300Algorithm.Code getter reads the
 * setting back through GetPrecisionType and picks one of ten generator methods from RepCount2 and
 * RepCount. The one-blend alternative-precision generator builds its text line by line from the
 * instance Uid and the pin names, then joins the lines with BaseAlgorithm.ArrayListToString.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GeneralEqSingleBlend : GeneralEqSingleBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// The two precision choices. The first element is the default value of the precision
        /// property, and the whole collection is its list of choices.
        /// </summary>
        private readonly Collection<string> _precisionOptions;

        public Sigma300GeneralEqSingleBlend()
            : base()
        {
            t2dGubJQ6UrcE4lv9q.Cpe85sPf44pYEWWAxg.dUXA2jr8q4n6F();
            _precisionOptions = new Collection<string>() { Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(671390), Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(719564) };
            // The list is cleared before refilling, so it ends up holding exactly these two
            // options whatever the base constructor put in it.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(_precisionOptions);

            var eventArg = new PluginPropertyChangedEventArgs();
            // The property starts at the first option. ItemSource is a new List<object> built by
            // ToList, so later changes to _precisionOptions do not show up in it.
            eventArg.NewProperties.Add(new PluginProperty()
            {
                Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(671534),
                Value = _precisionOptions.ElementAt(0),                
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(671564),
                ItemSource = _precisionOptions.Cast<object>().ToList()
            });            
            // Configure receives this instance and event args that carry the single new property.
            Configure(this, eventArg);
        }
        public override EProcessingType ProcessingType
        {
            get
            {
                // Marks this plugin for Sigma300 processing, which is what the
                // ISigma300Algorithm.Code text is produced for.
                return EProcessingType.Sigma300;
            }
        }

        public override string Name
        {
            get
            {
                return Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(750338);
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override int MaxStages
        {
            get
            {
                // Stage and channel limits come straight from BaseAlgorithm's static values; this
                // class adds no limits of its own.
                return BaseAlgorithm.MaxStages;
            }
        }

        public override int MaxChannels
        {
            get
            {
                return BaseAlgorithm.MaxChannels;
            }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                string code = "";
                // The setting is lowercased with the current culture and then compared with one
                // fixed string. A match uses the alternative-precision generators, and any other
                // value falls through to the default-precision chain below.
                if (GetPrecisionType().ToLower(System.Globalization.CultureInfo.CurrentCulture) == Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730658))
                {
                    // The RepCount2 values 1 and 2 win whatever RepCount is. After that, RepCount
                    // 1 splits on the parity of RepCount2, and everything else goes to the
                    // many-blends generator. Example: RepCount2 3 with RepCount 1 gives the
                    // odd-blends code, but RepCount2 3 with RepCount 2 gives the many-blends code.
                    // RepCount2 0 with RepCount 1 counts as even.
                    if (RepCount2 == 1)
                    {
                        code = GetAltPrecisionCodeOneBlend();
                    }
                    else if (RepCount2 == 2)
                    {
                        code = GetAltPrecisionCodeTwoBlends();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 != 0)
                    {
                        code = GetAltPrecisionCodeOddBlends();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 == 0)
                    {
                        code = GetAltPrecisionCodeEvenBlends();
                    }
                    else
                    {
                        code = GetAltPrecisionCodeManyBlends();
                    }
                    return code;
                }
                // Same selection order as the alternative-precision branch, using the
                // default-precision generators.
                if (RepCount2 == 1)
                {
                    code = GetDefaultPrecisionCodeOneBlend();
                }
                else if (RepCount2 == 2)
                {
                    code = GetDefaultPrecisionCodeTwoBlends();
                }
                else if (RepCount == 1 && RepCount2 % 2 != 0)
                {
                    code = GetDefaultPrecisionCodeOddBlends();
                }
                else if (RepCount == 1 && RepCount2 % 2 == 0)
                {
                    code = GetDefaultPrecisionCodeEvenBlends();
                }
                else
                {
                    code = GetDefaultPrecisionCodeManyBlends();
                }
                return
                code;
            }
        }

        public bool DebugVisible
        {
            get
            {
                // Always true, so debug output is visible for this plugin.
                return true;
            }
        }

        private string GetPrecisionType()
        {
            // Single throws InvalidOperationException when no property, or more than one, has this
            // name. A null property value becomes an empty string through Convert.ToString.
            return Convert.ToString(PluginProperties.Single(x => x.Name == Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(417557)).Value, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Builds the alternative-precision text for RepCount2 == 1. RepCount sets the number of
        /// filters, the size of a computed value, the repeated coefficient blocks and the closing
        /// branch, which depends on parity.
        /// </summary>
        [SpecialName]
        private string GetAltPrecisionCodeOneBlend()
        {
            // blankFilter turns on only above four filters, so RepCount 5 sets it but RepCount 4
            // does not. It adds the extra wrapper lines in the filterCount > 2 block below.
            bool blankFilter = false;
            int filterCount = RepCount;
            if (filterCount > 4)
            {
                blankFilter = true;
            }

            ArrayList al = new System.Collections.ArrayList();
            al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62476) + Uid));
            // output1 and output2 join Uid with the names of pins 0 and 1, so at least two pin
            // definitions must exist or indexing throws.
            string output1 = Uid + _pinDefinitions[0].Name;
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(553698));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(673932));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(673960));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + output1 + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(501616));
            string output2 = Uid + _pinDefinitions[1].Name;
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62590) + output2 + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
            al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(22276), Uid));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730692));
            // The value written here is four times the filter count, for example 12 when RepCount
            // is 3.
            al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730724), 4 * filterCount));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730764));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
            // Each filter adds five lines formatted with its zero-based index, so RepCount 2 adds
            // ten lines for indices 0 and 1. RepCount 0 adds nothing, leaving only the surrounding
            // lines.
            for (int i = 0; i < RepCount; i++)
            {
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730810), i));
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730864), i));
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730918), i));
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730972), i));
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731026), i));
            }
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
            for (int i = 0; i < RepCount; i++)
            {
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731080), i));
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731134), i));
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731188), i));
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731242), i));
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731296), i));
            }
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
            for (int i = 0; i < RepCount; i++)
            {
                // This block formats its five lines with one-based indices (i + 1), unlike the two
                // blocks above.
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605706), i + 1));
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605734), i + 1));
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605762), i + 1));
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605790), i + 1));
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605818), i + 1));
            }
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
            int j;
            // Because of the break, this loop and the next two each add at most one line,
            // formatted with index 0, and add none when RepCount is 0. The counter j is reset by
            // every loop header.
            for (j = 0; j < RepCount; j++)
            {
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731350), j));
                break;
            }
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
            for (j = 0; j < RepCount; j++)
            {
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731408), j));
                break;
            }
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
            for (j = 0; j < RepCount; j++)
            {
                al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731452), j));
                break;
            }
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731504));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731584));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731656));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731740));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731808));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731888));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731910));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731932));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731954));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731994));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732052) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(673932));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732098));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732180));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732262));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(676338));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(448688));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731740));
            // RepCount fills this template here, and the same template takes (filterCount - 1) / 2
            // in the blankFilter case below.
            al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), RepCount));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732342));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732438));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732562));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732712));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732782));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732852));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732932));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(733012));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677934));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(733050));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(733284));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(733518));
            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(733752));

            // Worked example: RepCount 3 adds the four lines without the wrapper. RepCount 5 also
            // adds the opening line with (5 - 1) / 2 = 2 and the closing line after the four.
            if(filterCount > 2)
            {
                if(blankFilter)
                {
                    al.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), (filterCount - 1) / 2));
                }
                al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(733986));
                al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(734220));
                al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(734456));
                al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(734690));
                if (blankFilter)
                {
                    al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
                }
            }
            // Even counts end with three fixed lines plus an output2 line. Odd counts end with one
            // fixed line plus an output2 line that has a different suffix.
            if (filterCount % 2 == 0)
            {
                al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(734924));
                al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675836));
                al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735158));
                al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + output2 + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(468058));
            }
            else
            {
                al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735194));
                al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + output2 + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(64102));
            }

            al.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            // The lines accumulated in order are joined into the single returned code string.
            return BaseAlgorithm.ArrayListToString(al);
        }

    }
}
