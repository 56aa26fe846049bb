/*
 * Builds a three-band crossover block that splits one input pin into low, mid and high output
 * pins, each shaped by a chain of filter sections. The constructor declares the pins and the user
 * properties. Handing those properties to the overridden Configure runs InitialParameters, which
 * turns them into abstracted parameters and lays out module parameters for every section
 * coefficient at consecutive offsets. When any order property later changes, UploadParameters
 * removes and lays out again the coefficient parameters of all four coefficient sets. CalculateTF
 * builds the same four sets again from the current properties and multiplies them onto the input
 * transfer function.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Channels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace DortaTor.Plugins.Algorithms.Filters
{
    /// <summary>
    /// Variants are told apart only by whether Name contains "Sigma". That substring selects the
    /// precision list, the extra InputMin/InputMax/OutputMax module parameters and a different
    /// coefficient offset layout, so every one of those checks must agree when a variant is added
    /// or renamed.
    /// </summary>
    public abstract class CrossOver3Way : BaseAlgorithm, IPinReplacePlugin
    {
        #region Private Fields
        /// <summary>
        /// Default precision choices, loaded into the base precision list in the constructor and
        /// offered as the picker source when Name lacks "Sigma".
        /// </summary>
        private readonly Collection<string> _standardPrecisionTypes = new Collection<string>() { "Precision1", "Precision2" };
        /// <summary>
        /// Picker source for Sigma variants; it keeps "Precision1" from the standard list but swaps
        /// the second entry for "Precision3".
        /// </summary>
        private readonly Collection<string> _sigmaPrecisionTypes = new Collection<string>() { "Precision1", "Precision3" };
        #endregion

        #region Protected Fields
        /// <summary>
        /// Running offset for the low band's coefficient parameters. It starts at 1, and after the
        /// low layout it holds 1 plus every slot the low band used, which is also where the mid-low
        /// band begins. Example: two full second-order sections use 5 slots each, so it ends at 11.
        /// </summary>
        protected int numLowParam { get; set; } = 1;
        /// <summary>
        /// After the mid-low layout this holds only the slots used by that band, because the
        /// starting value borrowed from numLowParam is subtracted back at the end.
        /// </summary>
        protected int numMidLowParam { get; set; } = default;
        /// <summary>
        /// Slot count of the mid-high band only. The running offset is seeded with the low and
        /// mid-low totals and reduced by them again once the layout is done.
        /// </summary>
        protected int numMidHighParam { get; set; } = default;
        /// <summary>
        /// Slot count of the high band only, made relative the same way by subtracting the three
        /// earlier totals after its layout.
        /// </summary>
        protected int numHighParam { get; set; } = default;
        /// <summary>
        /// Number of sections laid out for the low band, reset to 0 before each layout; the default
        /// order 1 produces two sections, so it ends at 2.
        /// </summary>
        protected int numLowFilterCount { get; set; } = default;
        protected int numMidLowFilterCount { get; set; } = default;
        protected int numMidHighFilterCount { get; set; } = default;
        protected int numHighFilterCount { get; set; } = default;
        /// <summary>
        /// Coefficient sets filled in the order low, mid-low, mid-high, high by InitialParameters
        /// and UploadParameters. Only the low step clears it, so indexes 0 to 3 match the bands
        /// only when the low step runs first in that call. CalculateTF builds its own local list
        /// instead.
        /// </summary>
        protected List<List<FilterCoefficients>> bandCoeffList { get; } = new List<List<FilterCoefficients>>();
        #endregion

        #region Constructors
        /// <summary>
        /// Declares one target pin and three source pins, then the properties. The second Configure
        /// call takes property arguments, which reaches the override below and lays out parameters
        /// during construction.
        /// </summary>
        public CrossOver3Way()
        {
            #region Pins
            PinChangedEventArgs pinArgs = new PinChangedEventArgs(); //Add pins to this object. 

            // The only target pin. CalculateTF reads its TransferFunction as _pinDefinitions[0]
            // and derives all three outputs from it.
            pinArgs.NewPins.Add(new PinDefinition()
            {
                Name = "Input",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0d, 0.5d),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });

            // Written by CalculateTF as _pinDefinitions[1], multiplied by the SigmaGainInvert
            // sign; placed a quarter of the way down the right edge.
            pinArgs.NewPins.Add(new PinDefinition()
            {
                Name = "Output Low",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1d, 0.25d),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });

            // Written as _pinDefinitions[2] with no sign factor. PinReplacements maps an old
            // "Output" pin onto this one.
            pinArgs.NewPins.Add(new PinDefinition()
            {
                Name = "Output Mid",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1d, 0.5d),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });

            // Written as _pinDefinitions[3] and multiplied by the SigmaDelayInvert sign; an old
            // "Output 2" pin is mapped onto it.
            pinArgs.NewPins.Add(new PinDefinition()
            {
                Name = "Output High",
                PinType = EPinType.Analog,
                DataType = EDataType.Complex,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1d, 0.75d),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel),
            });

            // The pin-argument overload is used here, so no parameter layout happens yet; that
            // starts only with the property call at the end of the constructor.
            this.Configure(this, pinArgs);
            #endregion

            #region Properties

            // The base precision list is emptied and refilled with exactly the two standard
            // entries before any property is built, so it never keeps entries from an earlier
            // setup.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(_standardPrecisionTypes);

            //Add properties to this object. Optionally add type description, usage type (typically user or none, use model only when strictly necessary)
            PluginPropertyChangedEventArgs propArgs = new PluginPropertyChangedEventArgs();

            // ToList<object>() makes a fresh object list for the picker. The Sigma or standard
            // source is chosen once here from Name, so renaming the plugin later does not switch
            // the list.
            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "PrecisionType",
                Value = PrecisionTypesSupported.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                OwnerUid = Uid,
                ItemSource = Name.Contains("Sigma") ? _sigmaPrecisionTypes.ToList<object>() : _standardPrecisionTypes.ToList<object>(),
                Description = "Precision Type"
            });

            // The defaults pair CrossFreqLow with CrossFreqMidLow (both 250) and CrossFreqMidHigh
            // with CrossFreqHigh (both 3000). With the default orders the low band's low-pass
            // sections and the mid band's high-pass sections therefore share one crossover point,
            // and the same holds at the upper point.
            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "CrossFreqLow",
                OwnerUid = this.Uid,
                Value = 250,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.None,
            });

            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "CrossFreqMidLow",
                OwnerUid = this.Uid,
                Value = 250,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.None,
            });

            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "CrossFreqMidHigh",
                OwnerUid = this.Uid,
                Value = 3000,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.None,
            });

            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "CrossFreqHigh",
                OwnerUid = this.Uid,
                Value = 3000,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.None,
            });

            // Gains default to 0. GainMid has no per-set counterpart: it is read for both the
            // mid-low and the mid-high coefficient sets.
            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "GainLow",
                OwnerUid = this.Uid,
                Value = 0,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.None,
            });

            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "GainMid",
                OwnerUid = this.Uid,
                Value = 0,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.None,
            });

            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "GainHigh",
                OwnerUid = this.Uid,
                Value = 0,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.None,
            });

            // Order values are codes for GenerateFilterCoefficients, not filter orders. The
            // default 1 selects two ButterWorthLowPass sections. A change to any of the four order
            // properties makes UploadParameters rebuild every band.
            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "OrderLow",
                Value = 1,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
            });

            // Callers add 10 to this value before generating coefficients, so the default 1
            // becomes code 11 and gives two ButterWorthHighPass sections.
            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "OrderMidLow",
                Value = 1,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
            });

            // Passed unshifted, so it uses the low-pass codes 0 to 9; the default 1 gives two
            // ButterWorthLowPass sections at CrossFreqMidHigh.
            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "OrderMidHigh",
                Value = 1,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
            });

            // Shifted by 10 like OrderMidLow; the default becomes code 11, two high-pass sections
            // at CrossFreqHigh.
            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "OrderHigh",
                Value = 1,
                PropertyUsage = EPropertyUsage.UserSetting,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
            });

            // When true, CalculateTF multiplies the low output by -1, and InitialParameters stores
            // -1 instead of 1 in the module parameter at offset 0.
            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "SigmaGainInvert",
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.None,
                OwnerUid = this.Uid,
            });

            // When true, the high output is multiplied by -1 and the module parameter at offset 1
            // holds -1 instead of 1.
            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "SigmaDelayInvert",
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.None,
                OwnerUid = this.Uid,
            });

            // InitialParameters turns this into a BooleanParameter in the abstracted list; it has
            // no module parameter counterpart.
            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "SigmaFilterInvert",
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.None,
                OwnerUid = this.Uid,
            });

            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "AddSigmaParams",
                Value = false,
                PropertyType = EPluginPropertyType.PluginSpecific,
                PropertyUsage = EPropertyUsage.None,
                OwnerUid = this.Uid,
            });

            // Each of these properties carries OwnerUid = Uid, so this call enters the override's
            // InitialParameters branch. That branch reads "SampleRate" from _pluginProperties with
            // Single, so a SampleRate property must already be there, exactly once, by this point.
            this.Configure(this, propArgs);
            #endregion
            
        }
        #endregion

        #region Abstract Methods
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string ComputeReference => "CrossOver3WayBase";

        /// <summary>
        /// Recomputes all three output transfer functions on each call. It reads every crossover
        /// property afresh, builds four coefficient sets, and multiplies each output chain by the
        /// product of its sections' second-order polynomials. The three updated output pins are
        /// sent in one transfer-function event.
        /// </summary>
        protected override void CalculateTF()
        {
            // Pins are added to these args only when the input has a transfer function; otherwise
            // the event still goes out, with no pins.
            TransferFunctionEventArgs tfEventArgs = new TransferFunctionEventArgs(Uid);

            ComplexArray lowTf = null, midLowTf = null, midHighTf = null;
            ComplexArray zeroPower = null, singlePower = null, twoPower = null;

            // Local and rebuilt on every call, independent of the bandCoeffList field that the
            // parameter layout methods fill.
            List<List<FilterCoefficients>> bandCoeffs = new List<List<FilterCoefficients>>(); //List of lists that hold the cross over coefficients for each band

            // Sign factors: a true flag gives -1 and flips the polarity of the low output (gain)
            // or the high output (delay).
            var gain = Convert.ToBoolean(_pluginProperties.Single(t => t.Name == "SigmaGainInvert").Value, CultureInfo.CurrentCulture) ? -1d : 1d;
            var delay = Convert.ToBoolean(_pluginProperties.Single(t => t.Name == "SigmaDelayInvert").Value, CultureInfo.CurrentCulture) ? -1d : 1d;

            // All three chains start from the same input transfer function; each band then
            // multiplies its own sections onto its chain.
            lowTf = _pinDefinitions[0].TransferFunction;
            midLowTf = _pinDefinitions[0].TransferFunction;
            midHighTf = _pinDefinitions[0].TransferFunction;

            // The three power arrays were set to null just above, so in practice the branch
            // depends only on the input pin having a transfer function.
            if (_pinDefinitions[0].TransferFunction != null && (zeroPower == null || singlePower == null || twoPower == null))
            {
                //Generate the cross over coefficients for each band
                bandCoeffs.Clear();
                var lowOrder = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "OrderLow").Value, CultureInfo.CurrentCulture);
                var lowCrossFreq = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "CrossFreqLow").Value, CultureInfo.CurrentCulture);
                var lowGain = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "GainLow").Value, CultureInfo.CurrentCulture);
                // Single throws unless exactly one "SampleRate" property exists, so every
                // recompute needs that property present once.
                var sampleRate = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "SampleRate").Value, CultureInfo.CurrentCulture);
                List<FilterCoefficients> bLow = GenerateFilterCoefficients(lowOrder, lowCrossFreq, lowGain, sampleRate);
                bandCoeffs.Add(bLow);

                var midLowOrder = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "OrderMidLow").Value, CultureInfo.CurrentCulture);
                var midLowCrossFreq = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "CrossFreqMidLow").Value, CultureInfo.CurrentCulture);
                var midLowGain = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "GainMid").Value, CultureInfo.CurrentCulture);
                // Adding 10 moves the code into the 10 to 19 range, which selects the high-pass
                // builders for most codes. GainMid is halved because this set and the mid-high set
                // are both multiplied into the mid output. For example, GainMid = 6 gives each set
                // a first-section gain of 3.
                List<FilterCoefficients> bMidLow = GenerateFilterCoefficients(midLowOrder + 10, midLowCrossFreq, midLowGain / 2d, sampleRate);
                bandCoeffs.Add(bMidLow);

                var midHighOrder = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "OrderMidHigh").Value, CultureInfo.CurrentCulture);
                var midHighCrossFreq = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "CrossFreqMidHigh").Value, CultureInfo.CurrentCulture);
                var midHighGain = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "GainMid").Value, CultureInfo.CurrentCulture);
                // Unshifted order code with the other half of GainMid; this set shapes the upper
                // edge of the mid output.
                List<FilterCoefficients> bMidHigh = GenerateFilterCoefficients(midHighOrder, midHighCrossFreq, midHighGain / 2d, sampleRate);
                bandCoeffs.Add(bMidHigh);

                var highOrder = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "OrderHigh").Value, CultureInfo.CurrentCulture);
                var highCrossFreq = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "CrossFreqHigh").Value, CultureInfo.CurrentCulture);
                var highGain = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "GainHigh").Value, CultureInfo.CurrentCulture);
                // High band: shifted code and the full GainHigh, since only this one set feeds the
                // high output.
                List<FilterCoefficients> bHigh = GenerateFilterCoefficients(highOrder + 10, highCrossFreq, highGain, sampleRate);
                bandCoeffs.Add(bHigh);

                // The three arrays are built from the band's starting transfer function, before
                // any section is multiplied in, and are built again for each band from that band's
                // own start. Every Polinomial call below takes them together with one section's
                // A1, A2, B0, B1, B2.
                zeroPower = new ComplexArray(lowTf, -1.0d);
                singlePower = new ComplexArray(lowTf, -2.0d);
                twoPower = new ComplexArray(lowTf);

                // Sections are applied in list order, so the band response is the product of every
                // section returned by GenerateFilterCoefficients. An empty list leaves the chain
                // equal to the input.
                foreach (FilterCoefficients fc in bandCoeffs[0])
                {
                    lowTf *= twoPower.Polinomial(fc.A1, fc.A2, fc.B0, fc.B1, fc.B2, zeroPower, singlePower); //Polinomial transfer function of the second oreder
                }

                // Only the low output gets the SigmaGainInvert sign.
                _pinDefinitions[1].TransferFunction = gain * lowTf;

                zeroPower = new ComplexArray(midLowTf, -1.0d);
                singlePower = new ComplexArray(midLowTf, -2.0d);
                twoPower = new ComplexArray(midLowTf);
                // The mid output cascades both mid sets: first the mid-low set (high-pass at
                // CrossFreqMidLow by default), then the mid-high set (low-pass at CrossFreqMidHigh
                // by default), which leaves the band between the two crossover points.
                foreach (FilterCoefficients fc in bandCoeffs[1])
                {
                    midLowTf *= twoPower.Polinomial(fc.A1, fc.A2, fc.B0, fc.B1, fc.B2, zeroPower, singlePower);
                }
                foreach (FilterCoefficients fc in bandCoeffs[2])
                {
                    midLowTf *= twoPower.Polinomial(fc.A1, fc.A2, fc.B0, fc.B1, fc.B2, zeroPower, singlePower);
                }
                // The mid output is written without any sign factor.
                _pinDefinitions[2].TransferFunction = midLowTf;

                zeroPower = new ComplexArray(midHighTf, -1.0d);
                singlePower = new ComplexArray(midHighTf, -2.0d);
                twoPower = new ComplexArray(midHighTf);
                // bandCoeffs[3] is the set built from OrderHigh and CrossFreqHigh. It is applied
                // to the third chain, and the result goes to the high output pin.
                foreach (FilterCoefficients fc in bandCoeffs[3])
                {
                    midHighTf *= twoPower.Polinomial(fc.A1, fc.A2, fc.B0, fc.B1, fc.B2, zeroPower, singlePower);
                }
                // The high output gets the SigmaDelayInvert sign.
                _pinDefinitions[3].TransferFunction = delay * midHighTf;

                // Only the three outputs are reported; the input pin is not resent.
                tfEventArgs.Pins.Add(_pinDefinitions[1]);
                tfEventArgs.Pins.Add(_pinDefinitions[2]);
                tfEventArgs.Pins.Add(_pinDefinitions[3]);
            }

            // Runs on both paths, so listeners are notified even when the input had no transfer
            // function and no pins were added.
            NotifyTransferFunctionEvent(tfEventArgs);
        }
        #endregion

        #region Filter Math
        /// <summary>
        /// Maps an order code to a list of sections. Codes 0 to 9 use low-pass builders, and codes
        /// 11 to 19 call the high-pass builders, which callers reach by adding 10. Any other code
        /// matches no case and returns an empty list; the band then gets no coefficient parameters
        /// and its chain stays equal to the input. Where several sections are built, only the first
        /// receives the band gain and the rest get 0, so the gain enters the chain once.
        /// </summary>
        private static List<FilterCoefficients> GenerateFilterCoefficients(int order, double frequency, double gain, double sampleRate)
        {
            List<FilterCoefficients> bands = new List<FilterCoefficients>();
            switch (order)
            {
                // Two first-order sections; the builder's result is cast to FilterCoefficients so
                // it can sit in the same list as second-order sections.
                case 0:
                    for (int two = 0; two < 2; two++)
                    {
                        bands.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, gain, sampleRate));
                        // Zeroed after the first pass so the second section carries no gain of its
                        // own.
                        gain = 0; 
                    }
                    break;
                // The default for OrderLow and OrderMidHigh: two ButterWorthLowPass sections at
                // the same frequency.
                case 1:
                    for (int two = 0; two < 2; two++)
                    {
                        bands.Add(FilterMath.ButterWorthLowPass(frequency, gain, sampleRate));
                        gain = 0;
                    }
                    break;
                case 2:
                    // The loop variable is also advanced inside the body, so each pass adds two
                    // sections. Trace: two = 0 adds a higher-order (3, 0) section and then a
                    // first-order one, and becomes 1; the loop step makes it 2, and the same pair
                    // is added again. At 3 it steps to 4 and stops, giving four sections.
                    for (int two = 0; two < 4; two++)
                    {
                        bands.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, sampleRate, 3, 0));
                        gain = 0;
                        two++;
                        bands.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, gain, sampleRate));
                    }
                    break;
                // Four sections from the (4, index) builder, with index values 0, 1, 0, 1 because
                // the second loop subtracts 2. Only the very first call gets the gain.
                case 3:
                    for (int two = 0; two < 2; two++)
                    {
                        bands.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, sampleRate, 4, two));
                        gain = 0;
                    }
                    for (int two = 2; two < 4; two++)
                    {
                        bands.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, sampleRate, 4, two - 2));
                        gain = 0;
                    }
                    break;
                // Single-section case: one ButterWorthLowPass carrying the full gain.
                case 4:
                    bands.Add(FilterMath.ButterWorthLowPass(frequency, gain, sampleRate));
                    break;
                // A higher-order (3, 0) section followed by one first-order section; it matches
                // one pass of case 2's loop.
                case 5:
                    bands.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, sampleRate, 3, 0));
                    gain = 0;
                    bands.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, gain, sampleRate));
                    break;
                // Two sections from the (4, index) builder with index 0 and then 1; the first half
                // of case 3.
                case 6:
                    for (int two = 0; two < 2; two++)
                    {
                        bands.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, gain, sampleRate, 4, two));
                        gain = 0;
                    }
                    break;
                // One BesselLowPass section carrying the full gain.
                case 7:
                    bands.Add(FilterMath.BesselLowPass(frequency, gain, sampleRate));
                    break;
                // A Bessel section followed by the result of ButterFirstOrderFilters. Both gain
                // arguments of the second call are 0, because gain was cleared just before it.
                case 8:
                    bands.Add(FilterMath.BesselLowPass(frequency, gain, sampleRate));
                    gain = 0;
                    bands.Add(FilterMath.ButterFirstOrderFilters(frequency, EFirstOrderFilterType.Lowpass, frequency, EFirstOrderFilterType.Lowpass, gain, gain, true, false, sampleRate));
                    break;
                // Two BesselLowPass sections at the same frequency; only the first has the gain.
                case 9:
                    for (int two = 0; two < 2; two++)
                    {
                        bands.Add(FilterMath.BesselLowPass(frequency, gain, sampleRate));
                        gain = 0;
                    }
                    break;
                // Makes the same two first-order calls as case 0.
                case 10:
                    for (int two = 0; two < 2; two++)
                    {
                        bands.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, gain, sampleRate));
                        gain = 0;
                    }
                    break;
                // The default for mid-low and high, since order 1 plus 10 is 11: two
                // ButterWorthHighPass sections.
                case 11:
                    for (int two = 0; two < 2; two++)
                    {
                        bands.Add(FilterMath.ButterWorthHighPass(frequency, gain, sampleRate));
                        gain = 0;
                    }
                    break;
                case 12:
                    // Same loop shape as case 2: the inner increment gives two passes and four
                    // sections, with higher-order (3, 0) high-pass sections at the even positions.
                    for (int two = 0; two < 4; two++)
                    {
                        bands.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, sampleRate, 3, 0));
                        gain = 0;
                        two++;
                        bands.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, gain, sampleRate));
                    }
                    break;
                // High-pass counterpart of case 3: four sections with builder index 0, 1, 0, 1,
                // and the gain only on the first.
                case 13:
                    for (int two = 0; two < 2; two++)
                    {
                        bands.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, sampleRate, 4, two));
                        gain = 0;
                    }
                    for (int two = 2; two < 4; two++)
                    {
                        bands.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, sampleRate, 4, two - 2));
                        gain = 0;
                    }
                    break;
                // One ButterWorthHighPass section with the full gain.
                case 14:
                    bands.Add(FilterMath.ButterWorthHighPass(frequency, gain, sampleRate));
                    break;
                // A higher-order (3, 0) high-pass section followed by one first-order section,
                // gain only on the first.
                case 15:
                    bands.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, sampleRate, 3, 0));
                    gain = 0;
                    bands.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, gain, sampleRate));
                    break;
                // Two (4, index) high-pass sections with index 0 and 1.
                case 16:
                    for (int two = 0; two < 2; two++)
                    {
                        bands.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, gain, sampleRate, 4, two));
                        gain = 0;
                    }
                    break;
                // One BesselHighPass section with the full gain.
                case 17:
                    bands.Add(FilterMath.BesselHighPass(frequency, gain, sampleRate));
                    break;
                // A Bessel high-pass section followed by the ButterFirstOrderFilters result built
                // with zero gains.
                case 18:
                    bands.Add(FilterMath.BesselHighPass(frequency, gain, sampleRate));
                    gain = 0;
                    bands.Add(FilterMath.ButterFirstOrderFilters(frequency, EFirstOrderFilterType.Lowpass, frequency, EFirstOrderFilterType.Lowpass, gain, gain, true, false, sampleRate));
                    break;
                // Two BesselHighPass sections; the second is built with gain 0.
                case 19:
                    for (int two = 0; two < 2; two++)
                    {
                        bands.Add(FilterMath.BesselHighPass(frequency, gain, sampleRate));
                        gain = 0;
                    }
                    break;
            }
            // Callers read Count from this list to size the coefficient layout, and they read B2
            // and A2 of each entry to decide whether a non-Sigma section gets a1/a2 slots.
            return bands;
        }
        #endregion

        #region Plugin Methods
        public override string Caption => "CrossOver 3 Way";

        public override string UiReference => "CrossOver3WayUi";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Documentation => "Filters/CrossOver3WayBase.md";

        public override string TreeHierarchy => "Filters\\";

        /// <summary>
        /// A new dictionary is built on every read. It maps old pin names to current ones: "Input"
        /// stays, "Output" becomes "Output Mid" and "Output 2" becomes "Output High".
        /// </summary>
        public IDictionary<string, string> PinReplacements
        {
            get
            {
                return new Dictionary<string, string>() { { "Input", "Input" }, { "Output", "Output Mid" }, { "Output 2", "Output High" } };
            }
        }

        /// <summary>
        /// Alternative search names; a new collection is built on every read.
        /// </summary>
        public override IReadOnlyCollection<string> AlternateNames =>
            new Collection<string>() { "Sigma", "CrossOver", "3Way" };

        ICollection<PinDefinition> IPinReplacePlugin.DeletedPins => null;

        public IDictionary<string, string> PinReplacementSearches => null;

        public override string Description => "3 way CrossOver allows to split the Input in three frequency bands.";

        /// <summary>
        /// base.Configure runs first. The two helpers then read values back from _pluginProperties
        /// rather than from args, so they see what the base call left there. Only properties owned
        /// by this Uid trigger the helpers, and one args object can trigger both.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // New properties owned by this instance: build the initial abstracted and module
            // parameters.
            if (args.NewProperties.Any(i => i.OwnerUid == this.Uid))
            {
                InitialParameters(args);
            }

            // Updated properties: refresh the abstracted values, and if an order changed, lay out
            // the coefficient parameters again.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == this.Uid))
            {
                UploadParameters(args);
            }

            // Called whether or not either helper ran.
            base.ComputeAndTuneNotify();
        }

        /// <summary>
        /// Both parameter lists are emptied too, so a later InitialParameters starts from empty
        /// lists and its plain Add calls do not produce duplicate names.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Creates parameters only for the property names it recognises and ignores all others. The
        /// four order blocks then lay out coefficient module parameters band after band; each band
        /// continues from the previous band's running offset, so they must run in the order low,
        /// mid-low, mid-high, high.
        /// </summary>
        private void InitialParameters(PluginPropertyChangedEventArgs args)
        {
            /* Check for parameters that are not dependent on cross over settings*/
            if (!_abstractedParameters.Any(x => x.Name == "SampleRate"))
            {
                // Guarded so SampleRate is added once even if this method runs again; the value is
                // read with FirstOrDefault, so the property must exist or .Value fails.
                base.AddNumericParam("SampleRate", true, 0,
                    0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(t => t.Name == "SampleRate").Value, CultureInfo.CurrentCulture));

            }

            // One pass over the new properties, matched by exact name; a property can fall into
            // only one of the three groups.
            foreach (PluginProperty p in args.NewProperties)
            {

                if (p.Name == "CrossFreqLow" || p.Name == "CrossFreqMidLow" || p.Name == "CrossFreqMidHigh" ||
                    p.Name == "CrossFreqHigh" || p.Name == "GainLow" ||
                    p.Name == "GainMid" || p.Name == "GainHigh")
                {
                    // Crossover frequencies and gains become numeric abstracted parameters,
                    // converted with the current culture.
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = p.Name,
                        ModuleId = Uid,
                        Value = Convert.ToDouble(p.Value, CultureInfo.CurrentCulture),
                    });

                    // Sigma variants only: the three gain properties each add one module
                    // parameter, at offsets 2, 3 and 4. With the invert flags at 0 and 1, these
                    // fill every slot before the first Sigma coefficient, which lands at offset 5.
                    if (p.Name == "GainLow" && Name.Contains("Sigma"))
                    {
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = "InputMin",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = 2,
                            DataFormat = EDataFormat.SinglePrecisionFloat,
                        });
                    }

                    // Offset 3, added when GainMid arrives on a Sigma variant.
                    if (p.Name == "GainMid" && Name.Contains("Sigma"))
                    {
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = "InputMax",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = 3,
                            DataFormat = EDataFormat.SinglePrecisionFloat,
                        });
                    }

                    // Offset 4, the last fixed slot before the coefficient area on Sigma variants.
                    if (p.Name == "GainHigh" && Name.Contains("Sigma"))
                    {
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = "OutputMax",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = 4,
                            DataFormat = EDataFormat.SinglePrecisionFloat,
                        });
                    }
                }

                // The order codes are kept as integers in the abstracted list; the coefficient
                // layout below reads them again from _pluginProperties.
                if (p.Name == "OrderLow" || p.Name == "OrderMidLow" || p.Name == "OrderMidHigh" || p.Name == "OrderHigh")
                {
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = p.Name,
                        ModuleId = Uid,
                        Value = Convert.ToInt32(p.Value, CultureInfo.CurrentCulture),
                    });
                }

                if (p.Name == "SigmaGainInvert" || p.Name == "SigmaDelayInvert" || p.Name == "SigmaFilterInvert"
                || p.Name == "AddSigmaParameters")
                {
                    // Recognised flags become BooleanParameter entries in the abstracted list.
                    _abstractedParameters.Add(new BooleanParameter()
                    {
                        Name = p.Name,
                        ModuleId = Uid,
                        Value = Convert.ToBoolean(p.Value, CultureInfo.CurrentCulture),
                    });

                    // Stored as a signed factor, -1 when the flag is true and 1 otherwise, at
                    // offset 0 for every variant. In non-Sigma variants the first coefficient sits
                    // at offset 2, so offsets 0 and 1 are these two flags.
                    if (p.Name == "SigmaGainInvert")
                    {
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = p.Name,
                            ModuleId = Uid,
                            Value = Convert.ToBoolean(p.Value, CultureInfo.CurrentCulture) ? -1.0d : 1.0d,
                            Offset = 0,
                        });
                    }

                    // Offset 1, the same signed form for the delay flag.
                    if (p.Name == "SigmaDelayInvert")
                    {
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = p.Name,
                            ModuleId = Uid,
                            Value = Convert.ToBoolean(p.Value, CultureInfo.CurrentCulture) ? -1.0d : 1.0d,
                            Offset = 1,
                        });
                    }
                }

            }

            // The low layout runs only when OrderLow is among the new properties, and it is the
            // only step that clears bandCoeffList before adding to it.
            if (args.NewProperties.Any(t => t.Name == "OrderLow"))
            {
                int lowOrder = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "OrderLow").Value, CultureInfo.CurrentCulture);
                var lowCrossFreq = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "CrossFreqLow").Value, CultureInfo.CurrentCulture);
                var lowGain = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "GainLow").Value, CultureInfo.CurrentCulture);
                var sampleRate = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "SampleRate").Value, CultureInfo.CurrentCulture);

                /* Re generate the low pass filter cross over coefficients */
                bandCoeffList.Clear();
                List<FilterCoefficients> bLow = GenerateFilterCoefficients(lowOrder, lowCrossFreq, lowGain, sampleRate);
                bandCoeffList.Add(bLow);

                // Counters are reset so the layout starts at offset base 1, whatever an earlier
                // call left behind.
                numLowFilterCount = 0;

                /* Re populate the parameters as the count has changed. Uses Polynomial transfer function implementation of a second order filter. */
                numLowParam = 1;
                // Non-Sigma example with numLowParam = 1: b0 at 2, b1 at 3, b2 at 4; a full
                // second-order section adds a1 at 5 and a2 at 6, and the counter rises by 5 to 6,
                // so the next section starts at 7. A section whose B2 or A2 is zero takes only
                // three slots and raises the counter by 3.
                for (int i = 0; i < bLow.Count; i++)
                {
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b0low{i}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 6 + numLowParam : 1 + numLowParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b1low{i}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 5 + numLowParam : 2 + numLowParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b2low{i}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 8 + numLowParam : 3 + numLowParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    // Sigma variants always get a1 and a2, so every Sigma section uses five slots.
                    // With numLowParam = 1 the order is a1 at 5, b1 at 6, b0 at 7, a2 at 8 and b2
                    // at 9. Non-Sigma variants add these slots only when both B2 and A2 are
                    // non-zero.
                    if (Name.Contains("Sigma") || (bLow[i].B2 != 0.0d && bLow[i].A2 != 0.0d)) //Check if 2nd order[i] coefficients are used
                    {
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = $"a1low{i}",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = (uint)(Name.Contains("Sigma") ? 4 + numLowParam : 4 + numLowParam),
                            Mode = EPackageMode.ReadRequest,
                            Group = "Low Frequency Cross Over Settings",
                        });
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = $"a2low{i}",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = (uint)(Name.Contains("Sigma") ? 7 + numLowParam : 5 + numLowParam),
                            Mode = EPackageMode.ReadRequest,
                            Group = "Low Frequency Cross Over Settings",
                        });
                        // The two extra slots for a1 and a2.
                        numLowParam += 2;
                    }
                    // The three b slots are always counted, then the section count goes up by one.
                    numLowParam += 3;
                    numLowFilterCount++;
                }

            }

            // The mid-low layout reads GainMid unhalved, unlike CalculateTF. Its offsets continue
            // from wherever the low layout left numLowParam.
            if (args.NewProperties.Any(t => t.Name == "OrderMidLow"))
            {
                int midLowOrder = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "OrderMidLow").Value, CultureInfo.CurrentCulture);
                var cFLM = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "CrossFreqMidLow").Value, CultureInfo.CurrentCulture);
                var gainML = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "GainMid").Value, CultureInfo.CurrentCulture);
                var sampleRate = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "SampleRate").Value, CultureInfo.CurrentCulture);

                /* Re generate the high pass filter cross over coefficients */
                List<FilterCoefficients> bMidLow = GenerateFilterCoefficients(midLowOrder + 10, cFLM, gainML, sampleRate);
                // Appended after the low set, so it is index 1 only if the low step ran first in
                // this call or an earlier one.
                bandCoeffList.Add(bMidLow);

                /* Re populate the parameters as the count has changed. Uses Polynomial transfer function implementation of a second order filter. */
                numMidLowParam = numLowParam;
                // numMidLowParam was seeded with numLowParam just above, so the first mid-low
                // section follows the last low slot. Example: a non-Sigma low band of two full
                // second-order sections ends at 11, so mid-low b0 lands at 12.
                numMidLowFilterCount = 0;
                for (int i = 0; i < bMidLow.Count; i++)
                {
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b0midLow{i}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 6 + numMidLowParam : 1 + numMidLowParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b1midLow{i}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 5 + numMidLowParam : 2 + numMidLowParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b2midLow{i}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 8 + numMidLowParam : 3 + numMidLowParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    if (Name.Contains("Sigma") || (bMidLow[i].B2 != 0.0d && bMidLow[i].A2 != 0.0d)) //Check if 2nd order[i] coefficients are used
                    {
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = $"a1midLow{i}",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = (uint)(Name.Contains("Sigma") ? 4 + numMidLowParam : 4 + numMidLowParam),
                            Mode = EPackageMode.ReadRequest,
                            Group = "Low Frequency Cross Over Settings",
                        });
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = $"a2midLow{i}",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = (uint)(Name.Contains("Sigma") ? 7 + numMidLowParam : 5 + numMidLowParam),
                            Mode = EPackageMode.ReadRequest,
                            Group = "Low Frequency Cross Over Settings",
                        });
                        numMidLowParam += 2;
                    }
                    numMidLowParam += 3;
                    numMidLowFilterCount++;
                }
                // Subtracting the base leaves only the slots this band used, which the later bands
                // add back to find their start.
                numMidLowParam -= numLowParam;
            }

            // Mid-high uses the unshifted order code and starts after the low and mid-low slots.
            if (args.NewProperties.Any(t => t.Name == "OrderMidHigh"))
            {
                int midHighOrder = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "OrderMidHigh").Value, CultureInfo.CurrentCulture);
                var cFMH = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "CrossFreqMidHigh").Value, CultureInfo.CurrentCulture);
                var gainMH = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "GainMid").Value, CultureInfo.CurrentCulture);
                var sampleRate = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "SampleRate").Value, CultureInfo.CurrentCulture);

                /* Re generate the low pass filter cross over coefficients */
                List<FilterCoefficients> bMidHigh = GenerateFilterCoefficients(midHighOrder, cFMH, gainMH, sampleRate);
                bandCoeffList.Add(bMidHigh);

                /* Re populate the parameters as the count has changed. Uses Polynomial transfer function implementation of a second order filter. */
                numMidHighParam = numLowParam + numMidLowParam;
                // Seeded with numLowParam plus the mid-low slot count, so the first mid-high b0
                // comes right after the last mid-low slot.
                numMidHighFilterCount = 0;
                for (int i = 0; i < bMidHigh.Count; i++)
                {
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b0midHigh{i}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(this.Name.Contains("Sigma") ? 6 + numMidHighParam : 1 + numMidHighParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b1midHigh{i}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(this.Name.Contains("Sigma") ? 5 + numMidHighParam : 2 + numMidHighParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });

                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b2midHigh{i}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(this.Name.Contains("Sigma") ? 8 + numMidHighParam : 3 + numMidHighParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    if (Name.Contains("Sigma") || (bMidHigh[i].B2 != 0.0d && bMidHigh[i].A2 != 0.0d)) //Check if 2nd order[i] coefficients are used
                    {
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = $"a1midHigh{i}",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = (uint)(Name.Contains("Sigma") ? 4 + numMidHighParam : 4 + numMidHighParam),
                            Mode = EPackageMode.ReadRequest,
                            Group = "Low Frequency Cross Over Settings",
                        });
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = $"a2midHigh{i}",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = (uint)(Name.Contains("Sigma") ? 7 + numMidHighParam : 5 + numMidHighParam),
                            Mode = EPackageMode.ReadRequest,
                            Group = "Low Frequency Cross Over Settings",
                        });
                        numMidHighParam += 2;
                    }
                    numMidHighParam += 3;
                    numMidHighFilterCount++;
                }
                // Leaves only the mid-high slot count, which the high band needs for its start.
                numMidHighParam -= numMidLowParam + numLowParam; // reset count
            }

            // High band: the code is shifted by 10, and the offsets start after all three earlier
            // bands.
            if (args.NewProperties.Any(t => t.Name == "OrderHigh"))
            {
                int highOrder = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "OrderHigh").Value, CultureInfo.CurrentCulture);
                var cFH = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "CrossFreqHigh").Value, CultureInfo.CurrentCulture);
                var gainH = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "GainHigh").Value, CultureInfo.CurrentCulture);
                var sampleRate = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "SampleRate").Value, CultureInfo.CurrentCulture);

                /* Re generate the high pass filter cross over coefficients */
                List<FilterCoefficients> bHigh = GenerateFilterCoefficients(highOrder + 10, cFH, gainH, sampleRate);
                bandCoeffList.Add(bHigh);

                /* Re populate the parameters as the count has changed. Uses Polynomial transfer function implementation of a second order filter. */
                numHighParam = numLowParam + numMidLowParam + numMidHighParam;
                // The start of this band is numLowParam plus the mid-low and mid-high slot counts.
                numHighFilterCount = 0;
                for (int i = 0; i < bHigh.Count; i++)
                {
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b0high{i}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 6 + numHighParam : 1 + numHighParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b1high{i}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 5 + numHighParam : 2 + numHighParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b2high{i}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 8 + numHighParam : 3 + numHighParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    if (Name.Contains("Sigma") || (bHigh[i].B2 != 0.0d && bHigh[i].A2 != 0.0d)) //Check if 2nd order[i] coefficients are used
                    {
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = $"a1high{i}",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = (uint)(Name.Contains("Sigma") ? 4 + numHighParam : 4 + numHighParam),
                            Mode = EPackageMode.ReadRequest,
                            Group = "Low Frequency Cross Over Settings",
                        });
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = $"a2high{i}",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = (uint)(Name.Contains("Sigma") ? 7 + numHighParam : 5 + numHighParam),
                            Mode = EPackageMode.ReadRequest,
                            Group = "Low Frequency Cross Over Settings",
                        });
                        numHighParam += 2;
                    }
                    numHighParam += 3;
                    numHighFilterCount++;
                }
                // Leaves only the high band's slot count.
                numHighParam -= numMidLowParam + numLowParam + numMidHighParam; //reset count
            }
        }

        /// <summary>
        /// Refreshes the abstracted values from the updated properties. If any order changed, it
        /// rebuilds the coefficient parameters of all four bands with the same offset rules as
        /// InitialParameters. Changes to crossover frequency or gain alone leave the module
        /// coefficient parameters and bandCoeffList as they were.
        /// </summary>
        private void UploadParameters(PluginPropertyChangedEventArgs args)
        {
            // The base call applies the updated values to the abstracted list.
            base.UpdateAbstractParameters(args.UpdatedProperties);
            // Every module parameter is pointed at the current Uid, including ones created before
            // Uid was last set.
            _moduleParameters.ForEach(t => t.ModuleId = Uid);

            // Any single order change rebuilds every band, because each band's start offset
            // depends on the slot counts of the bands before it.
            if (args.UpdatedProperties.Any(t => t.Name == "OrderLow" || t.Name == "OrderMidLow" || t.Name == "OrderMidHigh" ||
                t.Name == "OrderHigh"))
            {
                // All four bands are read from _pluginProperties rather than from args, so
                // unchanged orders keep their current values.
                var numLowOrder = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "OrderLow").Value, CultureInfo.CurrentCulture);
                var lowCrossFreq = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "CrossFreqLow").Value, CultureInfo.CurrentCulture);
                var lowGain = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "GainLow").Value, CultureInfo.CurrentCulture);
                var sampleRate = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "SampleRate").Value, CultureInfo.CurrentCulture);

                /* Re generate the low pass filter cross over coefficients */
                bandCoeffList.Clear();
                // The low set is the first entry after the clear, which keeps bandCoeffList in
                // band order.
                List<FilterCoefficients> bLow = GenerateFilterCoefficients(numLowOrder, lowCrossFreq, lowGain, sampleRate);
                bandCoeffList.Add(bLow);

                /* Re-check all params to see if they exist, if they dont exist add them */
                numLowParam = 1;
                // With numLowParam reset to 1 and the section count to 0, the low layout starts
                // from the same base as InitialParameters.
                numLowFilterCount = 0;
                // Removes every coefficient parameter of every band in one step; names such as
                // "b0low0" or "a2midHigh3" match. Without this, sections left over from a larger
                // earlier order would keep their slots when the new order yields fewer sections.
                // Fixed parameters such as InputMin or the invert flags do not match and stay.
                _moduleParameters.RemoveAll(t => Regex.IsMatch(t.Name ?? string.Empty, "^(b0|b1|b2|a1|a2)(low|midLow|midHigh|high)[0-9]+$"));

                for (int ii = 0; ii < bLow.Count; ii++)
                {
                    // Each name is removed before it is added, so at most one parameter per name
                    // exists after the add.
                    if (_moduleParameters.Any(t => t.Name == $"b0low{ii}"))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"b0low{ii}"));
                    }
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b0low{ii}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 6 + numLowParam : 1 + numLowParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    if (_moduleParameters.Any(t => t.Name == $"b1low{ii}"))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"b1low{ii}"));
                    }
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b1low{ii}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 5 + numLowParam : 2 + numLowParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    if (_moduleParameters.Any(t => t.Name == $"b2low{ii}"))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"b2low{ii}"));
                    }
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b2low{ii}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 8 + numLowParam : 3 + numLowParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    // Same rule as the initial layout: Sigma sections always take five slots;
                    // non-Sigma sections take five only when both B2 and A2 are non-zero.
                    if (Name.Contains("Sigma") || (bLow[ii].B2 != 0.0d && bLow[ii].A2 != 0.0d)) //Check if 2nd order[i] coefficients are used
                    {
                        if (_moduleParameters.Any(t => t.Name == $"a1low{ii}"))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"a1low{ii}"));
                        }
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = $"a1low{ii}",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = (uint)(Name.Contains("Sigma") ? 4 + numLowParam : 4 + numLowParam),
                            Mode = EPackageMode.ReadRequest,
                            Group = "Low Frequency Cross Over Settings",
                        });
                        if (_moduleParameters.Any(t => t.Name == $"a2low{ii}"))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"a2low{ii}"));
                        }
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = $"a2low{ii}",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = (uint)(Name.Contains("Sigma") ? 7 + numLowParam : 5 + numLowParam),
                            Mode = EPackageMode.ReadRequest,
                            Group = "Low Frequency Cross Over Settings",
                        });
                        numLowParam += 2;
                    }
                    numLowParam += 3;
                    numLowFilterCount++;
                }

                // Mid-low is rebuilt on every order change, not only when OrderMidLow changed,
                // since its start offset follows the new low slot count.
                var MidLowOrder = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "OrderMidLow").Value, CultureInfo.CurrentCulture);
                var midLowCrossFreq = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "CrossFreqMidLow").Value, CultureInfo.CurrentCulture);
                var midLowGain = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "GainMid").Value, CultureInfo.CurrentCulture);
                sampleRate = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "SampleRate").Value, CultureInfo.CurrentCulture);

                /* Re generate the high pass filter cross over coefficients */
                List<FilterCoefficients> bMidLow = GenerateFilterCoefficients(MidLowOrder + 10, midLowCrossFreq, midLowGain, sampleRate);
                // Appended as index 1, after the low set added above.
                bandCoeffList.Add(bMidLow);

                /* Re-check all params to see if they exist, if they dont exist add them */
                numMidLowParam = numLowParam;
                // The mid-low counter was seeded with the new numLowParam, so the offsets follow
                // on from the low band just laid out.
                numMidLowFilterCount = 0;

                for (int ii = 0; ii < bMidLow.Count; ii++)
                {
                    if (_moduleParameters.Any(t => t.Name == $"b0midLow{ii}"))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"b0midLow{ii}"));
                    }
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b0midLow{ii}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 6 + numMidLowParam : 1 + numMidLowParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    if (_moduleParameters.Any(t => t.Name == $"b1midLow{ii}"))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"b1midLow{ii}"));
                    }
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b1midLow{ii}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 5 + numMidLowParam : 2 + numMidLowParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    if (_moduleParameters.Any(t => t.Name == $"b2midLow{ii}"))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"b2midLow{ii}"));
                    }
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b2midLow{ii}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 8 + numMidLowParam : 3 + numMidLowParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    if (Name.Contains("Sigma") || (bMidLow[ii].B2 != 0.0d && bMidLow[ii].A2 != 0.0d)) //Check if 2nd order[i] coefficients are used
                    {
                        if (_moduleParameters.Any(t => t.Name == $"a1midLow{ii}"))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"a1midLow{ii}"));
                        }
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = $"a1midLow{ii}",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = (uint)(Name.Contains("Sigma") ? 4 + numMidLowParam : 4 + numMidLowParam),
                            Mode = EPackageMode.ReadRequest,
                            Group = "Low Frequency Cross Over Settings",
                        });
                        if (_moduleParameters.Any(t => t.Name == $"a2midLow{ii}"))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"a2midLow{ii}"));
                        }
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = $"a2midLow{ii}",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = (uint)(Name.Contains("Sigma") ? 7 + numMidLowParam : 5 + numMidLowParam),
                            Mode = EPackageMode.ReadRequest,
                            Group = "Low Frequency Cross Over Settings",
                        });
                        numMidLowParam += 2;
                    }
                    numMidLowParam += 3;
                    numMidLowFilterCount++;
                }
                // Back to a per-band slot count, as in InitialParameters.
                numMidLowParam -= numLowParam;

                // Mid-high is again read unshifted, starting after the low and mid-low slots.
                var midHighOrder = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "OrderMidHigh").Value, CultureInfo.CurrentCulture);
                var hFLM = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "CrossFreqMidHigh").Value, CultureInfo.CurrentCulture);
                var gainMH = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "GainMid").Value, CultureInfo.CurrentCulture);
                sampleRate = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "SampleRate").Value, CultureInfo.CurrentCulture);

                /* Re generate the low pass filter cross over coefficients */
                List<FilterCoefficients> bMidHigh = GenerateFilterCoefficients(midHighOrder, hFLM, gainMH, sampleRate);
                bandCoeffList.Add(bMidHigh);

                /* Re-check all params to see if they exist, if they dont exist add them */
                numMidHighParam = numLowParam + numMidLowParam;
                // The section count restarts at 0; the offset seed is the sum of the two earlier
                // bands.
                numMidHighFilterCount = 0;

                for (int iii = 0; iii < bMidHigh.Count; iii++)
                {
                    if (_moduleParameters.Any(t => t.Name == $"b0midHigh{iii}"))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"b0midHigh{iii}"));
                    }
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b0midHigh{iii}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 6 + numMidHighParam : 1 + numMidHighParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    if (_moduleParameters.Any(t => t.Name == $"b1midHigh{iii}"))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"b1midHigh{iii}"));
                    }
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b1midHigh{iii}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 5 + numMidHighParam : 2 + numMidHighParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    if (_moduleParameters.Any(t => t.Name == $"b2midHigh{iii}"))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"b2midHigh{iii}"));
                    }
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b2midHigh{iii}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 8 + numMidHighParam : 3 + numMidHighParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    if (Name.Contains("Sigma") || (bMidHigh[iii].B2 != 0.0d && bMidHigh[iii].A2 != 0.0d)) //Check if 2nd order[i] coefficients are used
                    {
                        if (_moduleParameters.Any(t => t.Name == $"a1midHigh{iii}"))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"a1midHigh{iii}"));
                        }
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = $"a1midHigh{iii}",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = (uint)(Name.Contains("Sigma") ? 4 + numMidHighParam : 4 + numMidHighParam),
                            Mode = EPackageMode.ReadRequest,
                            Group = "Low Frequency Cross Over Settings",
                        });
                        if (_moduleParameters.Any(t => t.Name == $"a2midHigh{iii}"))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"a2midHigh{iii}"));
                        }
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = $"a2midHigh{iii}",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = (uint)(Name.Contains("Sigma") ? 7 + numMidHighParam : 5 + numMidHighParam),
                            Mode = EPackageMode.ReadRequest,
                            Group = "Low Frequency Cross Over Settings",
                        });
                        numMidHighParam += 2;
                    }
                    numMidHighParam += 3;
                    numMidHighFilterCount++;
                }
                // Only the mid-high slot count remains, for use as part of the high band's start.
                numMidHighParam -= numMidLowParam + numLowParam;

                // The high band is rebuilt last, with the shifted code and a start after all three
                // earlier bands.
                var highOrder = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "OrderHigh").Value, CultureInfo.CurrentCulture);
                var hFH = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "CrossFreqHigh").Value, CultureInfo.CurrentCulture);
                var gainH = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "GainHigh").Value, CultureInfo.CurrentCulture);
                sampleRate = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "SampleRate").Value, CultureInfo.CurrentCulture);

                /* Re generate the high pass filter cross over coefficients */
                List<FilterCoefficients> bHigh = GenerateFilterCoefficients(highOrder + 10, hFH, gainH, sampleRate);
                bandCoeffList.Add(bHigh);

                /* Re-check all params to see if they exist, if they dont exist add them */
                numHighParam = numLowParam + numMidLowParam + numMidHighParam;
                // The offset seed covers every slot of the first three bands.
                numHighFilterCount = 0;

                for (int iv = 0; iv < bHigh.Count; iv++)
                {
                    if (_moduleParameters.Any(t => t.Name == $"b0high{iv}"))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"b0high{iv}"));
                    }
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b0high{iv}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 6 + numHighParam : 1 + numHighParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    if (_moduleParameters.Any(t => t.Name == $"b1high{iv}"))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"b1high{iv}"));
                    }
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b1high{iv}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 5 + numHighParam : 2 + numHighParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    if (_moduleParameters.Any(t => t.Name == $"b2high{iv}"))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"b2high{iv}"));
                    }
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = $"b2high{iv}",
                        ModuleId = Uid,
                        Value = 0.0d,
                        Offset = (uint)(Name.Contains("Sigma") ? 8 + numHighParam : 3 + numHighParam),
                        Mode = EPackageMode.ReadRequest,
                        Group = "Low Frequency Cross Over Settings",
                    });
                    if (Name.Contains("Sigma") || (bHigh[iv].B2 != 0.0d && bHigh[iv].A2 != 0.0d)) //Check if 2nd order[i] coefficients are used
                    {
                        if (_moduleParameters.Any(t => t.Name == $"a1high{iv}"))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"a1high{iv}"));
                        }
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = $"a1high{iv}",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = (uint)(Name.Contains("Sigma") ? 4 + numHighParam : 4 + numHighParam),
                            Mode = EPackageMode.ReadRequest,
                            Group = "Low Frequency Cross Over Settings",
                        });
                        if (_moduleParameters.Any(t => t.Name == $"a2high{iv}"))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == $"a2high{iv}"));
                        }
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = $"a2high{iv}",
                            ModuleId = Uid,
                            Value = 0.0d,
                            Offset = (uint)(Name.Contains("Sigma") ? 7 + numHighParam : 5 + numHighParam),
                            Mode = EPackageMode.ReadRequest,
                            Group = "Low Frequency Cross Over Settings",
                        });
                        numHighParam += 2;
                    }
                    numHighParam += 3;
                    numHighFilterCount++;
                }
                // Leaves only the high band's slot count.
                numHighParam -= numMidLowParam + numLowParam + numMidHighParam; // reset count
            }

        }
        #endregion

    }
}
