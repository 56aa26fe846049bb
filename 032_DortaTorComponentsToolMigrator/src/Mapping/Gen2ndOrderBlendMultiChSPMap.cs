/*
 * Describes how a migration turns blend and gradient nodes into the extended alpha-blend plugins.
 * It lists which old plugin IDs become which new ones, which new properties start from fixed
 * defaults, which new property aliases copy the value of an old alias, and which properties are
 * derived from old parameters. The four tables are handed out through getter-only overrides of the
 * BaseModuleMap members. ComputeProperty and its helper GetPosition hold all the logic. They match
 * a requested name, read flag or index entries from the old parameter Hashtable and turn them into
 * small integer codes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Each table is built once per map object, and the properties return the field itself, so a
    /// change made through a property is seen by every later reader of that instance.
    /// </summary>
    public class Gen2ndOrderBlendMultiChSPMap : BaseModuleMap
    {
        #region Plugin Mapping

        /// <summary>
        /// Maps plugins from old to new version
        /// Key: Old Plugin ID
        /// Value: New Plugin ID
        /// </summary>
        private readonly IDictionary<string, string> pluginMap = new Dictionary<string, string>
        {
            {"BLEND_2D_N_ALPHA", "BLEND_2D_N_ALPHA_EXT"},
            {"BLEND_2D_N_ALPHA_Mult", "BLEND_2D_N_ALPHA_EXT_Mult"},
            {"BLEND_3D_N_ALPHA", "BLEND_3D_N_ALPHA_EXT"},
            {"BLEND_3D_N_ALPHA_Mult", "BLEND_3D_N_ALPHA_EXT_Mult"},
            {"GRADIENT_2D_N_Mult", "BLEND_2D_N_ALPHA_EXT"},
            {"GRADIENT_2D_ISOLATE_P_Mult", "BLEND_2D_N_ALPHA_EXT_Mult"},
            {"GRADIENT_3D_N_Mult", "BLEND_3D_N_ALPHA_EXT"},
            {"GRADIENT_3D_ISOLATE_P_CRT_Mult", "BLEND_3D_N_ALPHA_EXT_Mult"},
        };

        /// <summary>
        /// Maps plugins from old to new version
        /// Key: Old Plugin ID
        /// Value: New Plugin ID
        /// </summary>
        public override IDictionary<string, string> PluginMap
        {
            // Several old IDs collapse onto one new ID; for example, both BLEND_2D_N_ALPHA and
            // GRADIENT_2D_N_Mult become BLEND_2D_N_ALPHA_EXT, so this table cannot be inverted to
            // recover the old ID.
            get { return pluginMap; }
        }
        #endregion

        #region Default Properties

        /// <summary>
        /// Default value to new add properties
        /// Key: Property Alias
        /// Value: default value
        /// </summary>
        private readonly IDictionary<string, object> defaultProperties = new Dictionary<string, object>
        {
             {StringContants.Blend2DAlphaExtentionMode, StringContants.DefaultExtentionMode},
            {StringContants.Blend2DAlphaMultiExtentionMode, StringContants.DefaultExtentionMode},
            {StringContants.Blend3DAlphaExtentionMode, StringContants.Default3DExtentionMode},
            {StringContants.Blend3DAlphaExtentionMultiMode, StringContants.Default3DExtentionMode},
        };

        /// <summary>
        /// Default value to new add properties
        /// Key: Property Alias
        /// Value: default value
        /// </summary>
        public override IDictionary<string, object> DefaultProperties
        {
            // The two 2D aliases share one default object and the two 3D aliases share another,
            // both taken from StringContants.
            get { return defaultProperties; }
        }

        #endregion

        #region Mapping Properties

        /// <summary>
        /// Map to existing properties
        /// Key: New Property Alias
        /// Value: Old Property Alias
        /// </summary>
        private readonly IDictionary<string, string> mappingProperties = new Dictionary<string, string>
        {
            {StringContants.ExtentionMode, StringContants.Blend2DAlpha},
            {StringContants.ExtentionMultiMode, StringContants.Blend3DAlpha},

            {StringContants.Blend2DAlphaMultiMode, StringContants.Blend2DAlphaMultiChannelMode},
            {StringContants.Blend3DAlphaMultiMode, StringContants.Blend3DAlphaMultiChannelMode},

            {StringContants.Blend2DAlphaExtentionMultiNumberOfChildren, StringContants.Blend2DAlphaMultiNumberOfChildren},
            {StringContants.Blend2DAlphaExtentionMultiResult, StringContants.Blend2DAlphaMultiResult},
            {StringContants.Blend2DAlphaExtentionMultiChildNames, StringContants.Blend2DAlphaMultiChildNames},
            {StringContants.Blend2DAlphaExtentionMultiChildrenCollectionType, StringContants.Blend2DAlphaMultiChildrenCollectionType},
            {StringContants.Blend2DAlphaExtentionMultiAlpha, StringContants.Blend2DAlphaMultiAlpha},
            {StringContants.Blend2DAlphaExtentionMultiAlphaMin, StringContants.Blend2DAlphaMultiAlphaMin},
            {StringContants.Blend2DAlphaExtentionMultiAlphaMax, StringContants.Blend2DAlphaMultiAlphaMax},
            {StringContants.Blend2DAlphaExtentionMultiGain, StringContants.Blend2DAlphaMultiGain},
            {StringContants.Blend2DAlphaExtentionMultiGainMin, StringContants.Blend2DAlphaMultiGainMin},
            {StringContants.Blend2DAlphaExtentionMultiGainMax, StringContants.Blend2DAlphaMultiGainMax},
            {StringContants.Blend2DAlphaExtentionMultiFrequency, StringContants.Blend2DAlphaMultiFrequency},
            {StringContants.Blend2DAlphaExtentionMultiFrequencyMin, StringContants.Blend2DAlphaMultiFrequencyMin},
            {StringContants.Blend2DAlphaExtentionMultiFrequencyMax, StringContants.Blend2DAlphaMultiFrequencyMax},
            {StringContants.Blend2DAlphaExtentionMultiQ, StringContants.Blend2DAlphaMultiQ},
            {StringContants.Blend2DAlphaExtentionMultiQMin, StringContants.Blend2DAlphaMultiQMin},
            {StringContants.Blend2DAlphaExtentionMultiQMax, StringContants.Blend2DAlphaMultiQMax},
            {StringContants.Blend2DAlphaExtentionMultiSlew, StringContants.Blend2DAlphaMultiSlew},
            {StringContants.Blend2DAlphaExtentionMultiSlewRate, StringContants.Blend2DAlphaMultiSlewRate},
            {StringContants.Blend2DAlphaExtentionMultiBypass, StringContants.Blend2DAlphaMultiBypass},
            {StringContants.Blend2DAlphaExtentionMultiEnable, StringContants.Blend2DAlphaMultiEnable},

            {StringContants.Blend3DAlphaExtentionMultiNumberOfChildren, StringContants.Blend3DAlphaMultiNumberOfChildren},
            {StringContants.Blend3DAlphaExtentionMultiResult, StringContants.Blend3DAlphaMultiResult},
            {StringContants.Blend3DAlphaExtentionMultiChildNames, StringContants.Blend3DAlphaMultiChildNames},
            {StringContants.Blend3DAlphaExtentionMultiChildrenCollectionType, StringContants.Blend3DAlphaMultiChildrenCollectionType},
            {StringContants.Blend3DAlphaExtentionMultiAlpha, StringContants.Blend3DAlphaMultiAlpha},
            {StringContants.Blend3DAlphaExtentionMultiAlphaMin, StringContants.Blend3DAlphaMultiAlphaMin},
            {StringContants.Blend3DAlphaExtentionMultiAlphaMax, StringContants.Blend3DAlphaMultiAlphaMax},
            {StringContants.Blend3DAlphaExtentionMultiGain, StringContants.Blend3DAlphaMultiGain},
            {StringContants.Blend3DAlphaExtentionMultiGainMin, StringContants.Blend3DAlphaMultiGainMin},
            {StringContants.Blend3DAlphaExtentionMultiGainMax, StringContants.Blend3DAlphaMultiGainMax},
            {StringContants.Blend3DAlphaExtentionMultiFrequency, StringContants.Blend3DAlphaMultiFrequency},
            {StringContants.Blend3DAlphaExtentionMultiFrequencyMin, StringContants.Blend3DAlphaMultiFrequencyMin},
            {StringContants.Blend3DAlphaExtentionMultiFrequencyMax, StringContants.Blend3DAlphaMultiFrequencyMax},
            {StringContants.Blend3DAlphaExtentionMultiQ, StringContants.Blend3DAlphaMultiQ},
            {StringContants.Blend3DAlphaExtentionMultiQMin, StringContants.Blend3DAlphaMultiQMin},
            {StringContants.Blend3DAlphaExtentionMultiQMax, StringContants.Blend3DAlphaMultiQMax},
            {StringContants.Blend3DAlphaExtentionMultiSlew, StringContants.Blend3DAlphaMultiSlew},
            {StringContants.Blend3DAlphaExtentionMultiSlewRate, StringContants.Blend3DAlphaMultiSlewRate},
            {StringContants.Blend3DAlphaExtentionMultiBypass, StringContants.Blend3DAlphaMultiBypass},
            {StringContants.Blend3DAlphaExtentionMultiEnable, StringContants.Blend3DAlphaMultiEnable},
        };

        /// <summary>
        /// Map to existing properties
        /// Key: New Property Alias
        /// Value: Old Property Alias
        /// </summary>
        public override IDictionary<string, string> MappingProperties
        {
            // The direction matters here: the key is the target alias and the value is the source
            // alias to read. Because a collection initializer calls Add, a repeated key throws
            // ArgumentException when the map object is constructed.
            get { return mappingProperties; }
        }

        #endregion

        #region Computed Properties

        /// <summary>
        /// Computes properties that are not directly mapped
        /// </summary>
        private readonly IList<string> computeProperties = new List<string>
        {
            StringContants.Blend2DAlphaMultiIsolatedBoundingBox,
            StringContants.Blend2DAlphaMultiPreserveAspectRatio,
            StringContants.Blend2DAlphaMultiTranslate,
            StringContants.Blend3DAlphaMultiIsolatedBoundingBox,
            StringContants.Blend3DAlphaMultiPreserveAspectRatio,
            StringContants.Blend3DAlphaMultiTranslate
        };

        /// <summary>
        /// Computes properties that are not directly mapped
        /// </summary>
        public override IList<string> ComputeProperties
        {
            // ComputeProperty answers for names it recognises and returns null for any other name,
            // so each name listed here needs a matching branch there.
            get { return computeProperties; }
        }

        /// <summary>
        /// Computes the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="parameters">The parameters.</param>
        public override object ComputeProperty(string propertyName, Hashtable parameters)
        {
            // The two passes try the suffix "Mult" and then "Multi". A name and its parameter keys
            // are therefore recognised under either spelling, and the first match returns.
            for (var i = 0; i < 2; i++)
            {
                // Both strings are rebuilt at the start of each pass, so the suffix added in the
                // first pass is not carried into the second.
                var postFix = StringContants.Blend2D;
                // literal is the prefix of the Hashtable keys; all three computed properties read
                // keys built from this one prefix, such as literal + "_None".
                var literal = StringContants.IsolateBoundingBox;

                if (i == 0)
                {
                    postFix += "Mult";
                    literal += "Mult";
                }
                else
                {
                    postFix += "Multi";
                    literal += "Multi";
                }

                // The full name is RootNode + Blend2D + suffix + property word, and string ==
                // compares ordinally and case-sensitively.
                if (propertyName == StringContants.RootNode + postFix + "IsolatedBoundingBox")
                {
                    // The Hashtable indexer gives null for a missing key and Convert.ToBoolean
                    // turns null into false, so an absent flag counts as off. A string that is not
                    // a Boolean literal throws FormatException.
                    if (Convert.ToBoolean(parameters[literal + "_None"], CultureInfo.CurrentCulture))
                    {
                        return 0;
                    }
                    // _None is tested first, so it wins when both flags are true. Only _ViewBox
                    // alone gives 2, and neither flag gives 1.
                    if (Convert.ToBoolean(parameters[literal + "_ViewBox"], CultureInfo.CurrentCulture))
                    {
                        return 2;
                    }
                    return 1;
                }

                if (propertyName == StringContants.RootNode + postFix + "PreserveAspectRatio")
                {
                    if (Convert.ToBoolean(parameters[literal + "_None"], CultureInfo.CurrentCulture))
                    {
                        return 0;
                    }
                    // The same precedence applies: with _None false and _Width true the result is
                    // 2, and with both false it is 1.
                    if (Convert.ToBoolean(parameters[literal + "_Width"], CultureInfo.CurrentCulture))
                    {
                        return 2;
                    }
                    return 1;
                }

                if (propertyName == StringContants.RootNode + postFix + "Translate")
                {
                    // GetPosition returns -1 for any horizontal and vertical pair it does not
                    // recognise.
                    var returnvalue = GetPosition(parameters, ref literal);

                    // The -1 result is turned into 0, which is also the code for horizontal index
                    // 8, so both cases come out as 0.
                    if (returnvalue == -1)
                    {
                        return 0;
                    }

                    return returnvalue;
                }
            }

            // Reached only when neither suffix pass matched any of the three names; the caller
            // gets null rather than an exception.
            return null;
        }

        /// <summary>
        /// Turns the old horizontal index, and for some values a vertical index, into one position
        /// code. Convert.ToInt32 turns a missing key (null) into 0, throws FormatException for
        /// non-numeric text and throws OverflowException for values outside the Int32 range.
        /// </summary>
        private static int GetPosition(Hashtable p, ref string literal)
        {
            var translate = Convert.ToInt32(p[literal + "_Horizontal"], CultureInfo.CurrentCulture);
            switch (translate)
            {
                // A missing _Horizontal entry converts to 0 and lands here, giving 1 without
                // reading the vertical index.
                case 0:
                    return 1;
                case 1:
                {
                    // The vertical index is read only for horizontal values 1, 2, 3 and 10; all
                    // other horizontal values decide the code on their own.
                    var vertical = Convert.ToInt32(p[literal + "_Vertical"], CultureInfo.CurrentCulture);
                    // The order is reversed relative to the input: vertical 0 gives 3 and vertical
                    // 1 gives 2, so Horizontal 1 with Vertical 1 yields 2.
                    switch (vertical)
                    {
                        case 0:
                            return 3;

                        case 1:
                            return 2;

                        default:
                            return -1;
                    }
                }

                case 2:
                {
                    // For vertical 0 to 3 the result is 4 + vertical; for example, Horizontal 2
                    // with Vertical 2 gives 6.
                    var vertical = Convert.ToInt32(p[literal + "_Vertical"], CultureInfo.CurrentCulture);
                    switch (vertical)
                    {
                        case 0:
                            return 4;

                        case 1:
                            return 5;

                        case 2:
                            return 6;

                        case 3:
                            return 7;

                        default:
                            return -1;
                    }
                }

                case 3:
                {
                    // For vertical 0 to 3 the result is 8 + vertical; for example, Horizontal 3
                    // with Vertical 3 gives 11.
                    var vertical = Convert.ToInt32(p[literal + "_Vertical"], CultureInfo.CurrentCulture);
                    switch (vertical)
                    {
                        case 0:
                            return 8;

                        case 1:
                            return 9;

                        case 2:
                            return 10;

                        case 3:
                            return 11;

                        default:
                            return -1;
                    }
                }

                // Horizontal values 4 to 7 map straight to 8 + horizontal, giving 12 to 15.
                case 4:
                {
                    return 12;
                }

                case 5:
                {
                    return 13;
                }

                case 6:
                {
                    return 14;
                }

                case 7:
                {
                    return 15;
                }

                // Horizontal 8 gives 0, the lowest code, which matches what ComputeProperty
                // returns for the -1 case.
                case 8:
                {
                    return 0;
                }

                // Horizontal 9 continues the sequence at 16, right after the 15 produced by
                // horizontal 7.
                case 9:
                {
                    return 16;
                }

                case 10:
                {
                    // Horizontal 10 accepts only vertical 0, which gives 17, or vertical 1, which
                    // gives 18. Any other vertical value falls to -1.
                    var vertical = Convert.ToInt32(p[literal + "_Vertical"], CultureInfo.CurrentCulture);
                    switch (vertical)
                    {
                        case 0:
                            return 17;

                        case 1:
                            return 18;

                        default:

                            // ReSharper disable once RedundantJumpStatement
                            return -1;
                    }
                }

                // A horizontal value outside 0 to 10, including any negative value, yields -1,
                // which ComputeProperty then reports as 0.
                default:

                    // ReSharper disable once RedundantJumpStatement
                    return -1;
            }
        }

        #endregion
    }
}
