/*
 * Builds a multi-band equalizer plugin in which each of up to three bands holds a number of
 * numerator sections and a number of phase (Denom-named) sections plus a delay. User properties
 * become abstracted parameters, and each section becomes five coefficient module parameters.
 * Configure is the entry point. It reads counts and delays into fields and creates a section's
 * coefficients when its _Enable property arrives. When a count is updated, it calls
 * HandleFilterCount to queue property creations or deletions, then re-enters itself with that
 * queue. All sections share one memory block, five consecutive offsets each after FilterOffset.
 * CalculateTF multiplies the input response by each band's sections and delay and publishes one
 * output pin per band.
 */
namespace DortaTor.Plugins.Algorithms.NorraTor
{
    #region References
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Plugins;
    #endregion
    /// <summary>
    /// AutoEQ plotting algorithm (Algorithm, plotting).
    /// </summary>
    public abstract class AutoEQ : BaseAlgorithm
    {
        #region Fields
        /// <summary>
        /// Num Bands
        /// </summary>
        protected int NumBands;

        /// <summary>
        /// Filter Memory Address Offset
        /// </summary>
        protected int FilterOffset;

        /// <summary>
        /// Band 0 Filter Count
        /// </summary>
        protected int Band0FilterCount;

        /// <summary>
        /// Band 0 Phase Filter Count
        /// </summary>
        protected int Band0PhaseFilterCount;

        /// <summary>
        /// Band 0 Delay
        /// </summary>
        protected int Band0Delay;

        /// <summary>
        /// Band 1 Filter Count
        /// </summary>
        protected int Band1FilterCount;

        /// <summary>
        /// Band 1 Phase Filter Count
        /// </summary>
        protected int Band1PhaseFilterCount;

        /// <summary>
        /// Band 1 Delay
        /// </summary>
        protected int Band1Delay;

        /// <summary>
        /// Band 2 Filter Count
        /// </summary>
        protected int Band2FilterCount;

        /// <summary>
        /// Band 2 Phase Filter Count
        /// </summary>
        protected int Band2PhaseFilterCount;

        /// <summary>
        /// Band 2 Delay
        /// </summary>
        protected int Band2Delay;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets the Compute Reference of the Algorithm.
        /// </summary>
        public override string ComputeReference
        {
            get { return "Jordan Example"; }
        }

        /// <summary>
        /// Gets the Shape Category of the Algorithm.
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary>
        /// Gets the License Category of the Algorithm.
        /// </summary>
        public override string LicenseCategory
        {
            get { return "Audio"; }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Abstract Method to Add Parameters to Plugin
        /// </summary>
        protected abstract void AddDefaultModuleParameters();

        /// <summary>
        /// Abstract Method to Add Parameters to Plugin
        /// </summary>
        protected abstract void AddDefaultAbstractParameters();

        /// <summary>
        /// Function to get the number of Filters
        /// </summary>
        /// <returns>Number of Filters</returns>
        protected int FilterCount
        {
            // The sum of all six counts is the number of five-offset coefficient slots packed
            // after FilterOffset. With the constructor defaults it is 2 + 0 + 4 + 0 + 2 + 0 = 8,
            // so offsets 1 through 40 are in use when FilterOffset is 1.
            get
            {
                return Band0FilterCount + Band0PhaseFilterCount +
                       Band1FilterCount + Band1PhaseFilterCount +
                       Band2FilterCount + Band2PhaseFilterCount;
            }
        }

        /// <summary>
        /// Function to get total delay length
        /// </summary>
        /// <returns>Total delay length</returns>
        protected int TotalDelayLength
        {
            // A band adds 2 plus its delay only when its numerator count is non-zero; its phase
            // count plays no part. With the defaults (counts 2, 4, 2 and all delays 0) the total
            // is 2 + 2 + 2 = 6. Setting Band1Delay to 10 makes it 2 + 12 + 2 = 16, and setting
            // Band2FilterCount to 0 drops band 2's share entirely.
            get
            {
                return (Band0FilterCount != 0 ? 2 + Band0Delay : 0) +
                       (Band1FilterCount != 0 ? 2 + Band1Delay : 0) +
                       (Band2FilterCount != 0 ? 2 + Band2Delay : 0);
            }
        }

        /// <summary>
        /// Calculate Transfer Function
        /// </summary>
        protected override void CalculateTF()
        {
            // ab gathers every output pin whose response is rebuilt and is sent once after the
            // loop, so one event covers all bands. It is still sent when no pin was added.
            var ab = new TransferFunctionEventArgs(Uid);
            // The four arrays hold three slots, so NumBands must not exceed 3; each band reads and
            // writes only its own slot ii.
            var finalTF = new ComplexArray[3];
            var stage1TF = new ComplexArray[3];
            var stage2TF = new ComplexArray[3];
            var constantTF = new ComplexArray[3];
            // f, pf and d hold the current band's numerator count, phase count and delay, chosen
            // per band below.
            int f, pf, d;
            #region For Each Band
            // Bands run from 0 to NumBands - 1. With the constructor value of 1, only band 0 is
            // computed, even though bands 1 and 2 carry non-zero counts.
            for (int ii = 0; ii < NumBands; ii++)
            {
                // Every band starts from the response on input pin 0, so each output pin is that
                // same input shaped by its own band's sections and delay.
                finalTF[ii] = _pinDefinitions[0].TransferFunction;

                // A null input response skips the band entirely, so its output pin is neither
                // updated nor added to the event.
                if (finalTF[ii] != null)
                {
                    // The helper arrays are created fresh on every call, so this branch runs for
                    // every band that has an input. They are derived from the band's starting
                    // response, not from the running product built below.
                    if (stage1TF[ii] == null || stage2TF[ii] == null || constantTF[ii] == null)
                    {
                        // stage1TF and stage2TF are built from the input response with -1.0 and
                        // -2.0 and are passed into every Polinomial call. constantTF is built from
                        // the same response with no extra argument and is the object whose
                        // Polinomial evaluates each section.
                        stage1TF[ii] = new ComplexArray(finalTF[ii], -1.0);
                        stage2TF[ii] = new ComplexArray(finalTF[ii], -2.0);
                        constantTF[ii] = new ComplexArray(finalTF[ii]);
                    }
                    #region Determine Filter Counts
                    // Band 0's values are the fallback, and an ii of 1 or 2 overrides them. Any
                    // other index therefore reuses band 0's counts and delay.
                    f = Band0FilterCount;
                    pf = Band0PhaseFilterCount;
                    d = Band0Delay;
                    if (ii == 1)
                    {
                        f = Band1FilterCount;
                        pf = Band1PhaseFilterCount;
                        d = Band1Delay;
                    }
                    else if (ii == 2)
                    {
                        f = Band2FilterCount;
                        pf = Band2PhaseFilterCount;
                        d = Band2Delay;
                    }
                    #endregion


                    // Each numerator section reads its coefficients by name, BandN_NumerJ/Coeff0
                    // to Coeff4, from _moduleParameters. Those exist only after Configure handled
                    // that section's _Enable property; a missing one makes the cast yield null and
                    // reading .Value throw.
                    for (int jj = 0; jj < f; jj++)
                    {
                        var numStr = "Band" + ii.ToString(CultureInfo.CurrentCulture) +
                                     "_Numer" + jj.ToString(CultureInfo.CurrentCulture);
                        // Coefficients are passed in a fixed reordering: Coeff3 and Coeff4 negated
                        // as n0 and n1, Coeff0 as n2, Coeff1 as d1 and Coeff2 as d2. With the
                        // CreateParameter defaults (Coeff0 = 1, the rest 0), this gives n0 = n1 =
                        // -0.0, n2 = 1 and d1 = d2 = 0.
                        double n0 = -1.0 * (_moduleParameters.FirstOrDefault(t => t.Name == numStr + "/Coeff3") as NumericParameter).Value;
                        double n1 = -1.0 * (_moduleParameters.FirstOrDefault(t => t.Name == numStr + "/Coeff4") as NumericParameter).Value;
                        double n2 = (_moduleParameters.FirstOrDefault(t => t.Name == numStr + "/Coeff0") as NumericParameter).Value;
                        double d1 = (_moduleParameters.FirstOrDefault(t => t.Name == numStr + "/Coeff1") as NumericParameter).Value;
                        double d2 = (_moduleParameters.FirstOrDefault(t => t.Name == numStr + "/Coeff2") as NumericParameter).Value;

                        // Sections multiply into the running response in order, so finalTF ends as
                        // the input times every section of the band.
                        finalTF[ii] *= constantTF[ii].Polinomial(n0, n1, n2, d1, d2, stage1TF[ii], stage2TF[ii]);
                    }

                    // Phase sections use the BandN_DenomJ names but the same coefficient
                    // reordering and the same Polinomial product as the numerator sections. They
                    // therefore combine with the response in exactly the same way.
                    for (int jj = 0; jj < pf; jj++)
                    {
                        var numStr = "Band" + ii.ToString(CultureInfo.CurrentCulture) +
                                     "_Denom" + jj.ToString(CultureInfo.CurrentCulture);
                        double n0 = -1.0 * (_moduleParameters.FirstOrDefault(t => t.Name == numStr + "/Coeff3") as NumericParameter).Value;
                        double n1 = -1.0 * (_moduleParameters.FirstOrDefault(t => t.Name == numStr + "/Coeff4") as NumericParameter).Value;
                        double n2 = (_moduleParameters.FirstOrDefault(t => t.Name == numStr + "/Coeff0") as NumericParameter).Value;
                        double d1 = (_moduleParameters.FirstOrDefault(t => t.Name == numStr + "/Coeff1") as NumericParameter).Value;
                        double d2 = (_moduleParameters.FirstOrDefault(t => t.Name == numStr + "/Coeff2") as NumericParameter).Value;

                        finalTF[ii] *= constantTF[ii].Polinomial(n0, n1, n2, d1, d2, stage1TF[ii], stage2TF[ii]);
                    }

                    // A zero delay skips this step. Otherwise the response is multiplied by an
                    // array built on the same frequency axis from -d; for example, Band0Delay = 4
                    // passes -4.0.
                    if (d != 0)
                    {
                        finalTF[ii] = finalTF[ii] * new ComplexArray(finalTF[ii].FrequencyArray, -1.0 * d, string.Empty);
                    }

                    // Output pins start at index 1 because pin 0 is the input, and band ii writes
                    // pin 1 + ii. NumBands of 3 therefore needs pins 1 to 3 defined.
                    _pinDefinitions[1 + ii].TransferFunction = finalTF[ii];
                    // A pin joins the event only when its response was rebuilt here, so bands
                    // skipped for a null input are not reported.
                    ab.Pins.Add(_pinDefinitions[1 + ii]);
                }
            }
            #endregion
            
            // Fires once per calculation with whatever pins were gathered, possibly none.
            NotifyTransferFunctionEvent(ab);
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Gets the Documentation.
        /// </summary>
        public override string Documentation
        {
            // Relative path of the help page, in the same NorraTor folder name this source file
            // lives under.
            get { return @"NorraTor/AutoEQ.md"; }
        }

        /// <summary>
        /// Gets the Default Expanded Ui Reference.
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            // An empty string means this class supplies no expanded UI reference.
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets the Tree Hierarchy.
        /// </summary>
        public override string TreeHierarchy
        {
            // Three slash-separated segments, from the top group down to the equalizer group.
            get { return "Sigma Studio/Processing/Audio Equalizer"; }
        }

        /// <summary>
        /// Configure the Properties of the Algorithm .
        /// </summary>
        /// <param name="sender"> The Plugin requesting the Configuration.</param>
        /// <param name="args">Arguments describing the context of Configuration.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class sees the arguments before any field or parameter below changes.
            base.Configure(sender, args);
            // ab collects the properties HandleFilterCount queues for creation or deletion. It is
            // acted on only at the end of this method.
            var ab = new PluginPropertyChangedEventArgs();

            #region First Call of Configure

            // The Uid parameter is added on the first call that carries new properties, and the
            // duplicate check stops later calls from adding a second one. A plugin property named
            // Uid must already exist; otherwise FirstOrDefault returns null and reading .Value
            // throws.
            if (args.NewProperties.Any())
            {
                if (!_abstractedParameters.Any(t => t.Name == "Uid"))
                {
                    _abstractedParameters.Add(new NumericParameter() { Name = "Uid", ModuleId = Uid, Value = Convert.ToDouble(_pluginProperties.FirstOrDefault(t => t.Name == "Uid").Value, CultureInfo.CurrentCulture) });
                }
            }

            // A count that arrives as a new property only sets the field and its mirror parameter.
            // Only the updated-properties loop below calls HandleFilterCount, so new properties
            // never create or delete filter properties.
            foreach (var p in args.NewProperties)
            {
                if (p.Name == "Band0_FilterCount")
                {
                    // The BandN_FilterCount abstracted parameter holds the numerator count plus
                    // the phase count, so both branches touching a band's counts write the same
                    // sum. It must already be in _abstractedParameters, or the cast yields null
                    // and the assignment throws.
                    Band0FilterCount = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band0_FilterCount") as NumericParameter).Value = Band0FilterCount + Band0PhaseFilterCount;
                }
                else if (p.Name == "Band1_FilterCount")
                {
                    Band1FilterCount = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band1_FilterCount") as NumericParameter).Value = Band1FilterCount + Band1PhaseFilterCount;
                }
                else if (p.Name == "Band2_FilterCount")
                {
                    Band2FilterCount = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band2_FilterCount") as NumericParameter).Value = Band2FilterCount + Band2PhaseFilterCount;
                }
                else if (p.Name == "Band0_PhaseFilterCount")
                {
                    // A phase-count change rewrites the same BandN_FilterCount sum; for example,
                    // Band0FilterCount 2 and Band0PhaseFilterCount 3 store 5.
                    Band0PhaseFilterCount = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band0_FilterCount") as NumericParameter).Value = Band0FilterCount + Band0PhaseFilterCount;
                }
                else if (p.Name == "Band1_PhaseFilterCount")
                {
                    Band1PhaseFilterCount = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band1_FilterCount") as NumericParameter).Value = Band1FilterCount + Band1PhaseFilterCount;
                }
                else if (p.Name == "Band2_PhaseFilterCount")
                {
                    Band2PhaseFilterCount = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band2_FilterCount") as NumericParameter).Value = Band2FilterCount + Band2PhaseFilterCount;
                }
                else if (p.Name == "Band0_Delay")
                {
                    // Delays are stored as given and mirrored one-to-one into BandN_Delay. They
                    // feed CalculateTF and TotalDelayLength.
                    Band0Delay = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band0_Delay") as NumericParameter).Value = Band0Delay;

                }
                else if (p.Name == "Band1_Delay")
                {
                    Band1Delay = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band1_Delay") as NumericParameter).Value = Band1Delay;
                }
                else if (p.Name == "Band2_Delay")
                {
                    Band2Delay = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band2_Delay") as NumericParameter).Value = Band2Delay;
                }
                else if (p.Name == "Band0_enable")
                {
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band0_enable") as BooleanParameter).Value = Convert.ToBoolean(p.Value, CultureInfo.CurrentCulture);
                }
                else if (p.Name == "Band1_enable")
                {
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band1_enable") as BooleanParameter).Value = Convert.ToBoolean(p.Value, CultureInfo.CurrentCulture);
                }
                else if (p.Name.StartsWith("Band0_Denom", System.StringComparison.CurrentCulture) ||
                         p.Name.StartsWith("Band0_Numer", System.StringComparison.CurrentCulture))
                {
                    // Each Split keeps only the text before its suffix, so Band0_Numer1_fc,
                    // Band0_Numer1_Q and Band0_Numer1_Enable all reduce to Band0_Numer1. That
                    // prefix also becomes the group and the name stem of the section's
                    // coefficients.
                    string strTemp = p.Name.Split(new[] { "_Enable" }, System.StringSplitOptions.None).First().Split(new[] { "_fc" }, System.StringSplitOptions.None).First().Split(new[] { "_Q" }, System.StringSplitOptions.None).First().Split(new[] { "_Gain" }, System.StringSplitOptions.None).First().Split(new[] { "_Reset" }, System.StringSplitOptions.None).First().Split(new[] { "_Retune" }, System.StringSplitOptions.None).First().Split(new[] { "_Peak" }, System.StringSplitOptions.None).First();
                    // The index is the trailing number after the last "/", "_Numer" or "_Denom" in
                    // the stripped name, so a property name must carry that numeric tail for this
                    // conversion to succeed; a name without a numeric tail throws here.
                    int index = Convert.ToInt32(strTemp.Split(new[] { "/", "_Numer", "_Denom" }, System.StringSplitOptions.None).Last(), CultureInfo.CurrentCulture);

                    // Band 0's phase sections sit after all of band 0's numerator sections in
                    // memory, so their index is shifted by Band0FilterCount. With the default
                    // count 2, Band0_Denom1 gets index 3.
                    if (p.Name.Contains("Band0_Denom"))
                    {
                        index += Band0FilterCount;
                    }

                    // Only the _Enable property creates coefficients, so it must arrive for a
                    // section before CalculateTF can read that section.
                    if (p.Name.EndsWith("_Enable", System.StringComparison.CurrentCulture))
                    {
                        // The _Enable value itself is kept as a string parameter, the only
                        // string-typed per-section parameter.
                        _abstractedParameters.Add(new StringParameter() { Name = p.Name, Value = Convert.ToString(p.Value, CultureInfo.CurrentCulture) });
                        #region Create IParameters
                        // Each section owns five consecutive offsets starting at index * 5 +
                        // FilterOffset; with FilterOffset 1, index 3 yields offsets 16 to 20.
                        // Coeff0 starts at 1.0 and the other four at 0.0.
                        CreateParameter(strTemp + "/Coeff0", strTemp, Convert.ToUInt32(index * 5 + FilterOffset, CultureInfo.CurrentCulture), 1.0);
                        CreateParameter(strTemp + "/Coeff1", strTemp, Convert.ToUInt32(index * 5 + 1 + FilterOffset, CultureInfo.CurrentCulture), 0.0);
                        CreateParameter(strTemp + "/Coeff2", strTemp, Convert.ToUInt32(index * 5 + 2 + FilterOffset, CultureInfo.CurrentCulture), 0.0);
                        CreateParameter(strTemp + "/Coeff3", strTemp, Convert.ToUInt32(index * 5 + 3 + FilterOffset, CultureInfo.CurrentCulture), 0.0);
                        CreateParameter(strTemp + "/Coeff4", strTemp, Convert.ToUInt32(index * 5 + 4 + FilterOffset, CultureInfo.CurrentCulture), 0.0);
                        #endregion

                        
                    }
                    else if (p.Name.Contains("_Reset") || p.Name.Contains("_Retune"))
                    {
                        // Reset and Retune are matched with Contains here but with EndsWith in the
                        // update loop. In both loops they are stored as booleans.
                        _abstractedParameters.Add(new BooleanParameter() { Name = p.Name, Value = Convert.ToBoolean(p.Value, CultureInfo.CurrentCulture) });
                    }
                    else
                    {
                        _abstractedParameters.Add(new NumericParameter() { Name = p.Name, Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture) });
                    }
                }
                else if (p.Name.StartsWith("Band1_Denom", System.StringComparison.CurrentCulture) ||
                         p.Name.StartsWith("Band1_Numer", System.StringComparison.CurrentCulture))
                {
                    // Band 1 repeats band 0's name stripping and index parsing; only the base
                    // index differs.
                    string strTemp = p.Name.Split(new[] { "_Enable" }, System.StringSplitOptions.None).First().Split(new[] { "_fc" }, System.StringSplitOptions.None).First().Split(new[] { "_Q" }, System.StringSplitOptions.None).First().Split(new[] { "_Gain" }, System.StringSplitOptions.None).First().Split(new[] { "_Reset" }, System.StringSplitOptions.None).First().Split(new[] { "_Retune" }, System.StringSplitOptions.None).First().Split(new[] { "_Peak" }, System.StringSplitOptions.None).First();
                    int index = Convert.ToInt32(strTemp.Split(new[] { "/", "_Numer", "_Denom" }, System.StringSplitOptions.None).Last(), CultureInfo.CurrentCulture);
                    // Band 1 sections follow all of band 0's sections. With the defaults (2 and
                    // 0), Band1_Numer0 gets index 2 and offsets 11 to 15, while Band1_Denom0 also
                    // adds Band1FilterCount 4, for index 6.
                    index += Band0FilterCount;
                    index += Band0PhaseFilterCount;
                    if (p.Name.Contains("Band1_Denom"))
                    {
                        index += Band1FilterCount;
                    }

                    if (p.Name.EndsWith("_Enable", System.StringComparison.CurrentCulture))
                    {
                        // As for band 0, only the _Enable property yields the five coefficient
                        // parameters for the section.
                        _abstractedParameters.Add(new StringParameter() { Name = p.Name, Value = Convert.ToString(p.Value, CultureInfo.CurrentCulture) });
     
                        #region Create IParameters
                        CreateParameter(strTemp + "/Coeff0", strTemp, Convert.ToUInt32(index * 5 + FilterOffset, CultureInfo.CurrentCulture), 1.0);
                        CreateParameter(strTemp + "/Coeff1", strTemp, Convert.ToUInt32(index * 5 + 1 + FilterOffset, CultureInfo.CurrentCulture), 0.0);
                        CreateParameter(strTemp + "/Coeff2", strTemp, Convert.ToUInt32(index * 5 + 2 + FilterOffset, CultureInfo.CurrentCulture), 0.0);
                        CreateParameter(strTemp + "/Coeff3", strTemp, Convert.ToUInt32(index * 5 + 3 + FilterOffset, CultureInfo.CurrentCulture), 0.0);
                        CreateParameter(strTemp + "/Coeff4", strTemp, Convert.ToUInt32(index * 5 + 4 + FilterOffset, CultureInfo.CurrentCulture), 0.0);

                        #endregion
                        
                    }
                    else if (p.Name.Contains("_Reset") || p.Name.Contains("_Retune"))
                    {
                        _abstractedParameters.Add(new BooleanParameter() { Name = p.Name, Value = Convert.ToBoolean(p.Value, CultureInfo.CurrentCulture) });
                    }
                    else
                    {
                        _abstractedParameters.Add(new NumericParameter() { Name = p.Name, Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture) });
                    }
                }
                else if (p.Name.StartsWith("Band2_Denom", System.StringComparison.CurrentCulture) ||
                         p.Name.StartsWith("Band2_Numer", System.StringComparison.CurrentCulture))
                {
                    string strTemp = p.Name.Split(new[] { "_Enable" }, System.StringSplitOptions.None).First().Split(new[] { "_fc" }, System.StringSplitOptions.None).First().Split(new[] { "_Q" }, System.StringSplitOptions.None).First().Split(new[] { "_Gain" }, System.StringSplitOptions.None).First().Split(new[] { "_Reset" }, System.StringSplitOptions.None).First().Split(new[] { "_Retune" }, System.StringSplitOptions.None).First().Split(new[] { "_Peak" }, System.StringSplitOptions.None).First();
                    int index = Convert.ToInt32(strTemp.Split(new[] { "/", "_Numer", "_Denom" }, System.StringSplitOptions.None).Last(), CultureInfo.CurrentCulture);

                    // Band 2 sits after both earlier bands. With default counts 2, 0, 4 and 0,
                    // Band2_Numer1 gets index 1 + 6 = 7 and offsets 36 to 40, the last of the
                    // eight default slots.
                    index += Band0FilterCount;
                    index += Band0PhaseFilterCount;
                    index += Band1FilterCount;
                    index += Band1PhaseFilterCount;
                    if (p.Name.Contains("Band2_Denom"))
                    {
                        index += Band2FilterCount;
                    }

                    if (p.Name.EndsWith("_Enable", System.StringComparison.CurrentCulture))
                    {
                        // The offsets computed here use the same packed order HandleFilterCount
                        // rewrites, so a later count change keeps these coefficients consistent.
                        _abstractedParameters.Add(new StringParameter() { Name = p.Name, Value = Convert.ToString(p.Value, CultureInfo.CurrentCulture) });

                        #region Create IParameters
                        CreateParameter(strTemp + "/Coeff0", strTemp, Convert.ToUInt32(index * 5 + FilterOffset, CultureInfo.CurrentCulture), 1.0);
                        CreateParameter(strTemp + "/Coeff1", strTemp, Convert.ToUInt32(index * 5 + 1 + FilterOffset, CultureInfo.CurrentCulture), 0.0);
                        CreateParameter(strTemp + "/Coeff2", strTemp, Convert.ToUInt32(index * 5 + 2 + FilterOffset, CultureInfo.CurrentCulture), 0.0);
                        CreateParameter(strTemp + "/Coeff3", strTemp, Convert.ToUInt32(index * 5 + 3 + FilterOffset, CultureInfo.CurrentCulture), 0.0);
                        CreateParameter(strTemp + "/Coeff4", strTemp, Convert.ToUInt32(index * 5 + 4 + FilterOffset, CultureInfo.CurrentCulture), 0.0);

                        #endregion
                        
                    }
                    else if (p.Name.Contains("_Reset") || p.Name.Contains("_Retune"))
                    {
                        _abstractedParameters.Add(new BooleanParameter() { Name = p.Name, Value = Convert.ToBoolean(p.Value, CultureInfo.CurrentCulture) });
                    }
                    else
                    {
                        _abstractedParameters.Add(new NumericParameter() { Name = p.Name, Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture) });
                    }
                }
            }
            #endregion

            // In this loop a count change also calls HandleFilterCount. That method compares all
            // six counts against the existing plugin properties and queues additions or removals
            // into ab.
            foreach (var p in args.UpdatedProperties)
            {
                if (p.Name == "Band0_FilterCount")
                {
                    // The field must be set before HandleFilterCount runs, because that method
                    // reads all six count fields to decide which sections to keep.
                    Band0FilterCount = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band0_FilterCount") as NumericParameter).Value = Band0FilterCount + Band0PhaseFilterCount;
                    // Called after both the field and the summed parameter are updated, so it
                    // works from the new count.
                    HandleFilterCount(ab);
                }
                else if (p.Name == "Band1_FilterCount")
                {
                    Band1FilterCount = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band1_FilterCount") as NumericParameter).Value = Band1FilterCount + Band1PhaseFilterCount;
                    HandleFilterCount(ab);

                }
                else if (p.Name == "Band2_FilterCount")
                {
                    Band2FilterCount = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band2_FilterCount") as NumericParameter).Value = Band2FilterCount + Band2PhaseFilterCount;
                    HandleFilterCount(ab);
                }
                else if (p.Name == "Band0_PhaseFilterCount")
                {
                    Band0PhaseFilterCount = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band0_FilterCount") as NumericParameter).Value = Band0FilterCount + Band0PhaseFilterCount;
                    HandleFilterCount(ab);
                }
                else if (p.Name == "Band1_PhaseFilterCount")
                {
                    Band1PhaseFilterCount = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band1_FilterCount") as NumericParameter).Value = Band1FilterCount + Band1PhaseFilterCount;
                    HandleFilterCount(ab);
                }
                else if (p.Name == "Band2_PhaseFilterCount")
                {
                    Band2PhaseFilterCount = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band2_FilterCount") as NumericParameter).Value = Band2FilterCount + Band2PhaseFilterCount;
                    HandleFilterCount(ab);
                }
                else if (p.Name == "Band0_Delay")
                {
                    // A delay update only stores the value and queues no properties, so it never
                    // triggers the re-entrant Configure call below.
                    Band0Delay = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band0_Delay") as NumericParameter).Value = Band0Delay;
                }
                else if (p.Name == "Band1_Delay")
                {
                    Band1Delay = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band1_Delay") as NumericParameter).Value = Band1Delay;
                }
                else if (p.Name == "Band2_Delay")
                {
                    Band2Delay = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band2_Delay") as NumericParameter).Value = Band2Delay;
                }
                else if (p.Name == "Band0_enable")
                {
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band0_enable") as BooleanParameter).Value = Convert.ToBoolean(p.Value, CultureInfo.CurrentCulture);
                }
                else if (p.Name == "Band1_enable")
                {
                    (_abstractedParameters.FirstOrDefault(t => t.Name == "Band1_enable") as BooleanParameter).Value = Convert.ToBoolean(p.Value, CultureInfo.CurrentCulture);
                }
                else if (p.Name.StartsWith("Band0_Denom", System.StringComparison.CurrentCulture) ||
                         p.Name.StartsWith("Band0_Numer", System.StringComparison.CurrentCulture) ||
                         p.Name.StartsWith("Band1_Denom", System.StringComparison.CurrentCulture) ||
                         p.Name.StartsWith("Band1_Numer", System.StringComparison.CurrentCulture) ||
                         p.Name.StartsWith("Band2_Denom", System.StringComparison.CurrentCulture) ||
                         p.Name.StartsWith("Band2_Numer", System.StringComparison.CurrentCulture)
                    )
                {
                    // A per-section update only sets an existing abstracted parameter found by its
                    // full name. A name never added as a new property makes the cast yield null
                    // and the assignment throw. Coefficient module parameters are not touched
                    // here.
                    if (p.Name.EndsWith("_Enable", System.StringComparison.CurrentCulture))
                    {
                        (_abstractedParameters.FirstOrDefault(t => t.Name == p.Name) as StringParameter).Value = Convert.ToString(p.Value, CultureInfo.CurrentCulture);
                    }
                    else if (p.Name.EndsWith("_Reset", System.StringComparison.CurrentCulture) ||
                             p.Name.EndsWith("_Retune", System.StringComparison.CurrentCulture))
                    {
                        (_abstractedParameters.FirstOrDefault(t => t.Name == p.Name) as BooleanParameter).Value = Convert.ToBoolean(p.Value, CultureInfo.CurrentCulture);
                        
                    }
                    else
                    {
                        (_abstractedParameters.FirstOrDefault(t => t.Name == p.Name) as NumericParameter).Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture);
                    }
                }
            }
            #region Notify Property Changed Call
            
            
            // When HandleFilterCount queued changes, the method re-enters itself with ab, so each
            // new _Enable gets its coefficients and each other new property its abstracted
            // parameter. The nested call receives only per-section names, which never reach
            // HandleFilterCount, so its own ab stays empty and the recursion stops after one
            // level.
            if (ab.NewProperties.Any() || ab.DeletedProperties.Any())
            {
                Configure(this, ab);
                // The notification comes after the nested Configure, so listeners learn of the
                // properties once their parameters already exist.
                NotifyPropertyChanged(ab);
            }
            else if (args.NewProperties.Any(t => t.Name.StartsWith("Band0_Numer", System.StringComparison.CurrentCulture)) ||
                    args.UpdatedProperties.Any(t => t.Name.StartsWith("Band0_Numer", System.StringComparison.CurrentCulture)) ||
                    args.NewProperties.Any(t => t.Name.StartsWith("Band1_Numer", System.StringComparison.CurrentCulture)) ||
                    args.UpdatedProperties.Any(t => t.Name.StartsWith("Band1_Numer", System.StringComparison.CurrentCulture)) ||
                    args.NewProperties.Any(t => t.Name.StartsWith("Band2_Numer", System.StringComparison.CurrentCulture)) ||
                    args.UpdatedProperties.Any(t => t.Name.StartsWith("Band2_Numer", System.StringComparison.CurrentCulture)))
            {
                // This branch runs only when nothing was queued and some property name starts with
                // BandN_Numer. The nested call above reaches it for new numerator properties;
                // phase-only changes do not.
                ComputeAndTuneNotify();
            }

            #endregion
        }

        /// <summary>
        /// Method to clear Parameters for a Plugin
        /// </summary>
        public override void ClearProperties()
        {
            // The base class clears first. Both parameter lists are then emptied and refilled with
            // the subclass defaults, in that order, so the defaults survive the clear.
            base.ClearProperties();
            
            #region Notify IParameter Deletion
            // This removes every per-section parameter and the Uid parameter; Configure re-adds
            // Uid on its next call carrying new properties.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
            // The count and delay fields are not reset here, so they keep their last values until
            // properties set them again.
            AddDefaultAbstractParameters();
            AddDefaultModuleParameters();
            #endregion
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Method to Add Parameters for Number of Biquads
        /// </summary>
        /// <param name="args">Arguments for changing plugin properties</param>
        protected void HandleFilterCount(PluginPropertyChangedEventArgs args)
        {
            #region Check New Properties against Previous Pass
            // For each band and kind, sections 0 to count - 1 must exist. Presence is judged only
            // by the section's _Enable plugin property, and any missing section is queued in args.
            var count = 0;
            for (; count < Band0FilterCount; count++)
            {
                if (!PropertyExists(0, count, false))
                {
                    // CreateProperty only queues properties. The section's parameters do not exist
                    // until Configure processes args.
                    CreateProperty(0, count, false, args);
                }
            }

            // Sections from the new count upward are queued for deletion until the first missing
            // index. For example, lowering Band0FilterCount from 4 to 2 deletes Numer2 and Numer3
            // and stops at Numer4. DeleteProperty leaves _pluginProperties unchanged, so the loop
            // advances through count++, not through the property vanishing.
            while (PropertyExists(0, count, false))
            {
                DeleteProperty(0, count++, false, args);
            }

            // Band 0's phase sections follow the same keep-then-trim pattern, keyed by the Denom
            // names.
            count = 0;
            for (; count < Band0PhaseFilterCount; count++)
            {
                if (!PropertyExists(0, count, true))
                {
                    CreateProperty(0, count, true, args);
                }
            }

            while (PropertyExists(0, count, true))
            {
                DeleteProperty(0, count++, true, args);
            }

            // Bands 1 and 2 repeat both passes. Every pass writes into the same args, so one call
            // can queue both creations and deletions.
            count = 0;
            for (; count < Band1FilterCount; count++)
            {
                if (!PropertyExists(1, count, false))
                {
                    CreateProperty(1, count, false, args);
                }
            }

            while (PropertyExists(1, count, false))
            {
                DeleteProperty(1, count++, false, args);
            }

            count = 0;
            for (; count < Band1PhaseFilterCount; count++)
            {
                if (!PropertyExists(1, count, true))
                {
                    CreateProperty(1, count, true, args);
                }
            }

            while (PropertyExists(1, count, true))
            {
                DeleteProperty(1, count++, true, args);
            }

            count = 0;
            for (; count < Band2FilterCount; count++)
            {
                if (!PropertyExists(2, count, false))
                {
                    CreateProperty(2, count, false, args);
                }
            }

            while (PropertyExists(2, count, false))
            {
                DeleteProperty(2, count++, false, args);
            }

            count = 0;
            for (; count < Band2PhaseFilterCount; count++)
            {
                if (!PropertyExists(2, count, true))
                {
                    CreateProperty(2, count, true, args);
                }
            }

            while (PropertyExists(2, count, true))
            {
                DeleteProperty(2, count++, true, args);
            }
            #endregion

            #region Handle Memory Map Removal
            // jj is the running number of sections in earlier groups, which gives the packed
            // order: band 0 numerators, band 0 phase, band 1 numerators, band 1 phase, band 2
            // numerators, band 2 phase. Rewriting every offset lets a change in one band shift all
            // later bands.
            var jj = 0;
            for (var ii = 0; ii < Band0FilterCount; ii++)
            {
                // Update Filter Memory Map offsets if filters exist
                var fMap = "Band0_Numer" + ii;
                // Only sections whose coefficients already exist are moved. Sections just queued
                // in args get theirs when Configure later processes their _Enable property, at the
                // index it computes from the same counts.
                if (_moduleParameters.Any(t => t.Name == fMap + "/Coeff0"))
                {
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff0") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff1") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 1 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff2") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 2 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff3") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 3 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff4") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 4 + FilterOffset, CultureInfo.CurrentCulture);
                }
            }
            // After band 0's numerators, jj equals Band0FilterCount. With a count of 2 and
            // FilterOffset 1, Band0_Denom0 starts at (0 + 2) * 5 + 1 = 11.
            jj += Band0FilterCount;
            for (var ii = 0; ii < Band0PhaseFilterCount; ii++)
            {
                // Update Filter Memory Map offsets if phase filters exist
                var fMap = "Band0_Denom" + ii;
                if (_moduleParameters.Any(t => t.Name == fMap + "/Coeff0"))
                {
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff0") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff1") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 1 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff2") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 2 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff3") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 3 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff4") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 4 + FilterOffset, CultureInfo.CurrentCulture);
                }
            }
            jj += Band0PhaseFilterCount;
            for (var ii = 0; ii < Band1FilterCount; ii++)
            {
                // Update Filter Memory Map offsets if filters exist
                var fMap = "Band1_Numer" + ii;
                if (_moduleParameters.Any(t => t.Name == fMap + "/Coeff0"))
                {
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff0") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff1") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 1 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff2") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 2 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff3") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 3 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff4") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 4 + FilterOffset, CultureInfo.CurrentCulture);
                }
            }
            jj += Band1FilterCount;
            for (var ii = 0; ii < Band1PhaseFilterCount; ii++)
            {
                // Update Filter Memory Map offsets if filters exist
                var fMap = "Band1_Denom" + ii;
                if (_moduleParameters.Any(t => t.Name == fMap + "/Coeff0"))
                {
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff0") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff1") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 1 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff2") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 2 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff3") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 3 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff4") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 4 + FilterOffset, CultureInfo.CurrentCulture);
                }
            }
            jj += Band1PhaseFilterCount;
            for (var ii = 0; ii < Band2FilterCount; ii++)
            {
                // Update Filter Memory Map offsets if filters exist
                var fMap = "Band2_Numer" + ii;
                if (_moduleParameters.Any(t => t.Name == fMap + "/Coeff0"))
                {
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff0") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff1") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 1 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff2") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 2 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff3") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 3 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff4") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 4 + FilterOffset, CultureInfo.CurrentCulture);
                }
            }
            // By the last group, jj is the sum of the five earlier counts. With the constructor
            // counts that is 8, so Band2_Denom0 would start at offset 41.
            jj += Band2FilterCount;
            for (var ii = 0; ii < Band2PhaseFilterCount; ii++)
            {
                // Update Filter Memory Map offsets if filters exist
                var fMap = "Band2_Denom" + ii;
                if (_moduleParameters.Any(t => t.Name == fMap + "/Coeff0"))
                {
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff0") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff1") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 1 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff2") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 2 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff3") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 3 + FilterOffset, CultureInfo.CurrentCulture);
                    (_moduleParameters.FirstOrDefault(t => t.Name == fMap + "/Coeff4") as NumericParameter).Offset = Convert.ToUInt32((ii + jj) * 5 + 4 + FilterOffset, CultureInfo.CurrentCulture);
                }
            }
            #endregion

        }

        /// <summary>
        /// Method to create a Property for Number, Coefficient
        /// </summary>
        /// <param name="i">Band ID</param>
        /// <param name="j">Number ID</param>
        /// <param name="isDenom">is a Denominator Filter</param>
        /// <param name="args">Plugin Property arguments</param>
        private void CreateProperty(int i, int j, bool isDenom, PluginPropertyChangedEventArgs args)
        {
            // The prefix equals the name Configure strips back to, so the coefficients later
            // created for these properties use it as both group and name stem.
            var propertyPrefix = (isDenom ? "Band" + i.ToString(CultureInfo.CurrentCulture) + "_Denom" + j.ToString(CultureInfo.CurrentCulture) :
                                            "Band" + i.ToString(CultureInfo.CurrentCulture) + "_Numer" + j.ToString(CultureInfo.CurrentCulture) );

            // Seven properties are queued per section, and only this _Enable one leads to
            // coefficient parameters. It starts as an empty string.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = propertyPrefix + "_Enable",
                Value = string.Empty,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                PropertyUsage = EPropertyUsage.UserSetting
            });

            // Defaults are fc 90, Q 0.71, Gain 0 and Peak 0 as numbers, with Reset and Retune
            // false. Each is a user setting owned by this plugin's Uid, and none is added to the
            // plugin's own lists here.
            args.NewProperties.Add(new PluginProperty()
            {
                Name = propertyPrefix + "_fc",
                Value = 90,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = propertyPrefix + "_Q",
                Value = 0.71,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                PropertyUsage = EPropertyUsage.UserSetting
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = propertyPrefix + "_Gain",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = propertyPrefix + "_Peak",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = propertyPrefix + "_Reset",
                Value = false,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                PropertyUsage = EPropertyUsage.UserSetting
            });
            args.NewProperties.Add(new PluginProperty()
            {
                Name = propertyPrefix + "_Retune",
                Value = false,
                OwnerUid = Uid,
                PropertyType = default(EPluginPropertyType),
                PropertyUsage = EPropertyUsage.UserSetting
            });

        }

        /// <summary>
        /// Method to delete Property for Number, Coefficient
        /// </summary>
        /// <param name="i">Band ID</param>
        /// <param name="j">Number ID</param>
        /// <param name="isDenom">is a Denominator Filter</param>
        /// <param name="args">Plugin Property arguments</param>
        private void DeleteProperty(int i, int j, bool isDenom, PluginPropertyChangedEventArgs args)
        {
            // Plugin properties are only queued in args for removal, while the abstracted and
            // coefficient parameters are removed from this object's lists at once.
            var propertyPrefix = (isDenom ? "Band" + i.ToString(CultureInfo.CurrentCulture) + "_Denom" + j.ToString(CultureInfo.CurrentCulture) :
                                            "Band" + i.ToString(CultureInfo.CurrentCulture) + "_Numer" + j.ToString(CultureInfo.CurrentCulture));

            // Each existence check keeps a null entry out of DeletedProperties when a section
            // lacks one of its seven properties.
            if (_pluginProperties.Any(t => t.Name == (propertyPrefix + "_Enable")))
            {
                args.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == propertyPrefix + "_Enable"));
            }

            if (_pluginProperties.Any(t => t.Name == (propertyPrefix + "_Q")))
            {
                args.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == propertyPrefix + "_Q"));
            }

            if (_pluginProperties.Any(t => t.Name == (propertyPrefix + "_fc")))
            {
                args.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == propertyPrefix + "_fc"));
            }

            if (_pluginProperties.Any(t => t.Name == (propertyPrefix + "_Gain")))
            {
                args.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == propertyPrefix + "_Gain"));
            }

            if (_pluginProperties.Any(t => t.Name == (propertyPrefix + "_Peak")))
            {
                args.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == propertyPrefix + "_Peak"));
            }

            if (_pluginProperties.Any(t => t.Name == (propertyPrefix + "_Reset")))
            {
                args.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == propertyPrefix + "_Reset"));
            }

            if (_pluginProperties.Any(t => t.Name == (propertyPrefix + "_Retune")))
            {
                args.DeletedProperties.Add(_pluginProperties.FirstOrDefault(t => t.Name == propertyPrefix + "_Retune"));
            }

            // Abstracted parameters go immediately, so the update loop in Configure no longer
            // finds this section's names.
            if (_abstractedParameters.Any(t => t.Name == (propertyPrefix + "_Enable")))
            {
                _abstractedParameters.Remove(_abstractedParameters.First(t => t.Name == propertyPrefix + "_Enable"));
            }

            if (_abstractedParameters.Any(t => t.Name == (propertyPrefix + "_fc")))
            {
                _abstractedParameters.Remove(_abstractedParameters.First(t => t.Name == propertyPrefix + "_fc"));
            }

            if (_abstractedParameters.Any(t => t.Name == (propertyPrefix + "_Q")))
            {
                _abstractedParameters.Remove(_abstractedParameters.First(t => t.Name == propertyPrefix + "_Q"));
            }

            if (_abstractedParameters.Any(t => t.Name == (propertyPrefix + "_Gain")))
            {
                _abstractedParameters.Remove(_abstractedParameters.First(t => t.Name == propertyPrefix + "_Gain"));
            }

            if (_abstractedParameters.Any(t => t.Name == (propertyPrefix + "_Peak")))
            {
                _abstractedParameters.Remove(_abstractedParameters.First(t => t.Name == propertyPrefix + "_Peak"));
            }

            if (_abstractedParameters.Any(t => t.Name == (propertyPrefix + "_Reset")))
            {
                _abstractedParameters.Remove(_abstractedParameters.First(t => t.Name == propertyPrefix + "_Reset"));
            }

            if (_abstractedParameters.Any(t => t.Name == (propertyPrefix + "_Retune")))
            {
                _abstractedParameters.Remove(_abstractedParameters.First(t => t.Name == propertyPrefix + "_Retune"));
            }

            // Removing the five coefficients takes the section out of CalculateTF's reach, and
            // HandleFilterCount then re-packs the remaining sections' offsets.
            if (_moduleParameters.Any(t => t.Name == (propertyPrefix + "/Coeff0")))
            {
                _moduleParameters.Remove(_moduleParameters.First(t => t.Name == propertyPrefix + "/Coeff0"));
            }
            if (_moduleParameters.Any(t => t.Name == (propertyPrefix + "/Coeff1")))
            {
                _moduleParameters.Remove(_moduleParameters.First(t => t.Name == propertyPrefix + "/Coeff1"));
            }
            if (_moduleParameters.Any(t => t.Name == (propertyPrefix + "/Coeff2")))
            {
                _moduleParameters.Remove(_moduleParameters.First(t => t.Name == propertyPrefix + "/Coeff2"));
            }
            if (_moduleParameters.Any(t => t.Name == (propertyPrefix + "/Coeff3")))
            {
                _moduleParameters.Remove(_moduleParameters.First(t => t.Name == propertyPrefix + "/Coeff3"));
            }
            if (_moduleParameters.Any(t => t.Name == (propertyPrefix + "/Coeff4")))
            {
                _moduleParameters.Remove(_moduleParameters.First(t => t.Name == propertyPrefix + "/Coeff4"));
            }
        }

        /// <summary>
        /// Method to return existance of Plugin Properties.
        /// </summary>
        /// <param name="i">Band ID</param>
        /// <param name="j">Number ID</param>
        /// <param name="isDenom">is a Denominator Filter</param>
        /// <returns>Property prefix exists or not.</returns>
        private bool PropertyExists(int i, int j, bool isDenom)
        {
            // Existence is judged from the _Enable property alone; a section missing its other
            // properties still counts as present.
            var propertyPrefix = (isDenom ? "Band" + i.ToString(CultureInfo.CurrentCulture) + "_Denom" + j.ToString(CultureInfo.CurrentCulture) + "_Enable" :
                                            "Band" + i.ToString(CultureInfo.CurrentCulture) + "_Numer" + j.ToString(CultureInfo.CurrentCulture) + "_Enable");


            if (_pluginProperties.Any(t => t.Name == propertyPrefix))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Create New Parameter
        /// </summary>
        /// <param name="name">Name to create as</param>
        /// <param name="group">Group to add to</param>
        /// <param name="offset">Offset in memory</param>
        /// <param name="value">Value to be set</param>
        private void CreateParameter(
                                     string name, 
                                     string group, 
                                     uint offset, 
                                     double value)
        {
            // All coefficient parameters share a target-defined data format, memory-write mode and
            // this plugin's Uid. The section prefix is the group, so a section's five coefficients
            // stay together.
            _moduleParameters.Add(new NumericParameter() { Name = name, Offset = offset, Group = group, DataFormat = EDataFormat.TargetDefined, Mode = EPackageMode.MemWrite, ModuleId = Uid, Value = value });
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AutoEQ"/> class.
        /// </summary>
        protected AutoEQ()
        {
            // Only band 0 is calculated by default. The counts 2, 4 and 2 give eight sections and
            // offsets 1 to 40 from FilterOffset 1, while phase counts and delays keep the int
            // default of zero.
            NumBands = 1;
            FilterOffset = 1;

            Band0FilterCount = 2;

            Band1FilterCount = 4;

            Band2FilterCount = 2;
        }
        #endregion
    }
}
