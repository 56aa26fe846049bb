/*
 * Sets up a configurable equaliser block for the Sigma300 target. It declares the stage-mode,
 * channel-count and precision properties, loads an embedded assembly file, and picks a code
 * generator based on precision and repetition counts. The constructor passes its new properties
 * straight to Configure. Configure handles new properties first, then updated ones, and finally
 * notifies and propagates every module parameter. The instance fields, plugin properties and both
 * parameter lists are shared state between Configure and the Code getter. That shared state is how
 * the getter sees the current mode and precision.
 */
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300GenEqSlew : GeneralSecondOrderAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Counts the stages whose assembly is loaded. It starts at 1 because the constructor loads
        /// the unsuffixed base file, so stage n needs the files suffixed 1 to n-1.
        /// </summary>
        private int currentStage = 1;
        /// <summary>
        /// Order matters: element 0 is the default precision, and the Code getter compares against
        /// it to choose the double-precision generators.
        /// </summary>
        private readonly List<string> SupportedFormats = new List<string>() { "Double-precision floating-point", "Fixed-point (8.24 format)" };

        /// <summary>
        /// Returns the stage-mode property's value as text for comparison with "Single" or "Edit
        /// Stages". Single throws unless exactly one "numofstages" property exists.
        /// </summary>
        private string getStages() => _pluginProperties.Single(property => property.Name == "numofstages").Value.ToString();

        /// <summary>
        /// Replaces the inherited precision list before building properties, so the Precision
        /// property and its choices match SupportedFormats.
        /// </summary>
        public Sigma300GenEqSlew()
        {
            _precisionTypes.Clear();
            _precisionTypes.AddRange(SupportedFormats);

            var configParams = new PluginPropertyChangedEventArgs();
            configParams.NewProperties.Add(new PluginProperty()
            {
                Name = "numofstages",
                OwnerUid = Uid,
                PropertyUsage = EPropertyUsage.UserSetting,
                Value = "Edit Stages",
                ItemSource = new List<object>() { "Edit Stages", "Single" }
            });
            // The channel count is stored as an int here and converted with Convert wherever
            // Configure reads it.
            configParams.NewProperties.Add(new PluginProperty() { Name = "numofchannels", OwnerUid = Uid, PropertyUsage = EPropertyUsage.UserSetting, Value = 8330 });

            configParams.NewProperties.Add(new PluginProperty()
            {
                Name = "Precision",
                Value = SupportedFormats.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = "Defines the precision of the underlying algorithms. Changing this property will cause the module parameters to be recreated from scratch (discarding whatever was done).",
                ItemSource = SupportedFormats.ToList<object>()
            });
            // Configure runs before the base assembly file is added. Stage mode starts as "Edit
            // Stages", so the "numofchannels" entry falls to the else branch here, and its name
            // has no underscore, so nothing is added for it.
            Configure(this, configParams);
            AddEmbeddedCode("Sigma300GeneralEQSlew.asm");
            isSigma300 = true;
        }
        public override EProcessingType ProcessingType => EProcessingType.Block;
        public override string Name => "Sigma300GenEqSlew";
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        public override string Caption => "General EQ";
        public override string UiReference => "/#ADI.SampleApplication.Sample.Sigma300/Pages/Sigma300GenEqSlew.html";
        public override string ComputeReference => "SPWComputations.ashx";
        public override int MaxStages => base.MaxStages;
        public override int MaxChannels => base.MaxChannels;
        /// <summary>
        /// Extends the base configuration. New properties may create parameters, updated properties
        /// rebuild the stage code or channel parameters, and the final steps run on every call.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            foreach (PluginProperty p in args.NewProperties)
            {
                // Adds the channel-count abstract parameter and the "totalchannels" module
                // parameter in "Single" mode, unless any "in0default" or "in0" to "in7" module
                // parameter already exists, so repeated calls add no duplicates.
                if (p.Name == "numofchannels" && getStages() == "Single")
                {
                    if (!_moduleParameters.Any(parameter => parameter.Name == "in0default" || parameter.Name == "in0" || parameter.Name == "in1" || parameter.Name == "in2" || parameter.Name == "in3" || parameter.Name == "in4" || parameter.Name == "in5" || parameter.Name == "in6" || parameter.Name == "in7"))
                    {
                        _abstractedParameters.Add(new NumericParameter() { Name = "numofchannels", Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(property => property.Name == "numofchannels").Value), ModuleId = Uid });
                        _moduleParameters.Add(new NumericParameter() { Name = "totalchannels", DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.TargetDefined, ModuleId = Uid });
                    }
                }
                else if (p.Name.Contains("_") & !p.Name.Contains("thisI") & !p.Name.Contains("thisV") & !p.Name.Contains("thisC") & !p.Name.Contains("numofchannels"))
                {
                    if (getStages() == "Single" || getStages() == "Edit Stages")
                    {
                        // For example, a property "gain_3" becomes an abstract parameter named
                        // "gain_3", added only once.
                        if (!_abstractedParameters.Any(parameter => parameter.Name.Equals(p.Name)))
                        {
                            // The value is parsed with the current culture, so a decimal separator
                            // that does not match the culture makes Convert throw.
                            AddNumericParam($"{p.Name}", true, 0, 0, Convert.ToDouble(p.Value, System.Globalization.CultureInfo.CurrentCulture));
                        }
                        // The module parameter is named from the text before the first underscore
                        // plus "thisI1", so "gain_3" and "gain_4" share "gainthisI1", and only the
                        // first creates it.
                        if (!_moduleParameters.Any(parameter => parameter.Name.Equals(p.Name.Split('_').First() + "thisI1")))
                        {
                            // After AddNumericParam, the new parameter is looked up twice to mark
                            // it read-write and put it in the "Params" group.
                            AddNumericParam($"{p.Name.Split('_').First()}thisI1", false, 0, 0, Convert.ToDouble(p.Value, System.Globalization.CultureInfo.CurrentCulture));
                            (_moduleParameters.First(_moduleParameters => _moduleParameters.Name.Equals(p.Name.Split('_').First() + "thisI1")) as NumericParameter).Mode = DortaTor.TypeDefinitions.Package.EPackageMode.ReadWrite;
                            (_moduleParameters.First(_moduleParameters => _moduleParameters.Name.Equals(p.Name.Split('_').First() + "thisI1")) as NumericParameter).Group = "Params";
                        }
                    }
                }
            }
            foreach (PluginProperty p in args.UpdatedProperties)
            {
                if (p.Name.Equals("numofstages", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Keeps the previous stage count so the loops below know which suffixed files
                    // to add or remove.
                    int oldNumOfCh = currentStage;
                    // The new value must convert to an integer, or Convert throws before any code
                    // is changed.
                    currentStage = Convert.ToInt32(p.Value, System.Globalization.CultureInfo.CurrentCulture);
                    if (oldNumOfCh < currentStage)
                    {
                        // Growing from 1 to 3 stages adds the files with suffixes 1 and 2.
                        for (int ch = oldNumOfCh; ch < currentStage; ch++)
                        {
                            AddEmbeddedCode("Sigma300GeneralEQSlew_" + ch.ToString(System.Globalization.CultureInfo.CurrentCulture) + ".asm");
                        }
                    }
                    if (oldNumOfCh > currentStage)
                    {
                        // Shrinking from 3 to 1 removes suffix 2, then suffix 1, in reverse order
                        // of adding.
                        for (int ch = oldNumOfCh - 1; ch >= currentStage; ch--)
                        {
                            RemoveCode("Sigma300GeneralEQSlew_" + ch.ToString(System.Globalization.CultureInfo.CurrentCulture) + ".asm");
                        }
                    }
                }
                else if (p.Name.Equals("numofchannels", StringComparison.InvariantCultureIgnoreCase))
                {
                    // In either stage mode, the per-stage "in" and "thisV…_1" parameters are
                    // dropped for every loaded stage, and the single channel-count pair is added
                    // unless an "in0default" module parameter exists.
                    if (getStages() == "Single" || getStages() == "Edit Stages")
                    {
                        for (int j = 0; j < currentStage; j++)
                        {
                            NumericParameter alias1 = _abstractedParameters.FirstOrDefault(parameter => parameter.Name.Equals("in" + j.ToString())) as NumericParameter;
                            if (alias1 != null)
                            {
                                _abstractedParameters.Remove(alias1);
                            }
                            NumericParameter alias2 = _moduleParameters.FirstOrDefault(parameter => parameter.Name.Equals("thisV" + j.ToString() + "_1")) as NumericParameter;
                            if (alias2 != null)
                            {
                                _moduleParameters.Remove(alias2);
                            }
                        }
                        if (!_moduleParameters.Any(parameter => parameter.Name.Equals("in0default")))
                        {
                            _abstractedParameters.Add(new NumericParameter() { Name = "numofchannels", Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(property => property.Name == "numofchannels").Value), ModuleId = Uid });
                            _moduleParameters.Add(new NumericParameter() { Name = "totalchannels", DataFormat = DortaTor.TypeDefinitions.Data.EDataFormat.TargetDefined, ModuleId = Uid });
                        }
                    }
                    else
                    {
                        if (_moduleParameters.Any(parameter => parameter.Name.Equals("in0default")))
                        {
                            _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(parameter => parameter.Name.Equals("numofchannels")));
                            _moduleParameters.Remove(_moduleParameters.FirstOrDefault(parameter => parameter.Name.Equals("totalchannels")));
                        }
                        for (int j = 0; j < currentStage; j++)
                        {
                            if (!_abstractedParameters.Any(parameter => parameter.Name.Equals("in" + j.ToString())))
                            {
                                // Each stage input starts at the channel-count value converted to
                                // double with the current culture.
                                AddNumericParam("in" + j.ToString(), true, 0, 0, Convert.ToDouble(_pluginProperties.FirstOrDefault(property => property.Name == "numofchannels").Value, System.Globalization.CultureInfo.CurrentCulture));
                            }
                            if (!_moduleParameters.Any(parameter => parameter.Name.Equals("thisV" + j.ToString() + "_1")))
                            {
                                AddNumericParam("thisV" + j.ToString() + "_1", false, 0, 0,
                                                Convert.ToDouble(_pluginProperties.FirstOrDefault(property => property.Name == "numofchannels").Value, System.Globalization.CultureInfo.CurrentCulture));
                                (_moduleParameters.First(_moduleParameters => _moduleParameters.Name.Equals("thisV" + j.ToString() + "_1")) as NumericParameter).Mode = DortaTor.TypeDefinitions.Package.EPackageMode.ReadWrite;
                                (_moduleParameters.First(_moduleParameters => _moduleParameters.Name.Equals("thisV" + j.ToString() + "_1")) as NumericParameter).Group = "Params";
                            }
                        }
                    }
                }
            }
            // Runs once after both property loops, so one call can change several properties
            // before tuning and propagation.
            ComputeAndTuneNotify();
            _moduleParameters.ForEach(PropagateModuleParam);
        }
        /// <summary>
        /// Selects the code generator by stage mode, then precision, then repetition counts, and
        /// the first match wins. RepCount2 of 1 or 2 picks the fixed variants. Otherwise, RepCount
        /// 1 picks by RepCount2 parity, for example 5 gives the "1_i" form and 4 gives "2_i". Any
        /// other case, such as RepCount 2 with RepCount2 4, uses the general "_i" form.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                string pCode = string.Empty;
                string precisionType = GetAlgmPrecisionType();
                if (getStages() == "Single" || getStages() == "Edit Stages")
                {
                    if (precisionType == SupportedFormats.ElementAt(0))
                    {
                        if (RepCount2 == 1)
                        { pCode = Sigma300GenEqSlew_DPFP_MI1(); }
                        else if (RepCount2 == 2)
                        { pCode = Sigma300GenEqSlew_DPFP_MI2(); }
                        else if (RepCount == 1 && RepCount2 % 2 != 0)
                        { pCode = Sigma300GenEqSlew_DPFP_MI1_i(); }
                        else if (RepCount == 1 && RepCount2 % 2 == 0)
                        { pCode = Sigma300GenEqSlew_DPFP_MI2_i(); }
                        else { pCode = Sigma300GenEqSlew_DPFP_MI_i(); }
                    }
                    else
                    {
                        if (RepCount2 == 1)
                        { pCode = Sigma300GenEqSlew_FP_MI1(); }
                        else if (RepCount2 == 2)
                        { pCode = Sigma300GenEqSlew_FP_MI2(); }
                        else if (RepCount == 1 && RepCount2 % 2 != 0)
                        { pCode = Sigma300GenEqSlew_FP_MI1_i(); }
                        else if (RepCount == 1 && RepCount2 % 2 == 0)
                        { pCode = Sigma300GenEqSlew_FP_MI2_i(); }
                        else { pCode = Sigma300GenEqSlew_FP_MI_i(); }
                    }
                }
                else
                {
                    // Lowercases the precision text and compares it with the lowercased first
                    // supported format. For that format, this has the same effect as the exact
                    // comparison in the other branch.
                    if (precisionType.ToLower(System.Globalization.CultureInfo.CurrentCulture) == "double-precision floating-point")
                    {
                        if (RepCount2 == 1)
                        { pCode = Sigma300GenEqSlew_DPFP_MCh1(); }
                        else if (RepCount2 == 2)
                        { pCode = Sigma300GenEqSlew_DPFP_MCh2(); }
                        else if (RepCount == 1 && RepCount2 % 2 != 0)
                        { pCode = Sigma300GenEqSlew_DPFP_MCh1_i(); }
                        else if (RepCount == 1 && RepCount2 % 2 == 0)
                        { pCode = Sigma300GenEqSlew_DPFP_MCh2_i(); }
                        else { pCode = Sigma300GenEqSlew_DPFP_MCh_i(); }
                    }
                    else
                    {
                        if (RepCount2 == 1)
                        { pCode = Sigma300GenEqSlew_FP_MCh1(); }
                        else if (RepCount2 == 2)
                        { pCode = Sigma300GenEqSlew_FP_MCh2(); }
                        else if (RepCount == 1 && RepCount2 % 2 != 0)
                        { pCode = Sigma300GenEqSlew_FP_MCh1_i(); }
                        else if (RepCount == 1 && RepCount2 % 2 == 0)
                        { pCode = Sigma300GenEqSlew_FP_MCh2_i(); }
                        else { pCode = Sigma300GenEqSlew_FP_MCh_i(); }
                    }
                }
                // Every branch assigns pCode, so the result is empty only when the chosen
                // generator returns empty text.
                return pCode;
            }
        }
        /// <summary>
        /// Always reports true, whatever the configuration.
        /// </summary>
        public bool DebugVisible => true;
    }
}
