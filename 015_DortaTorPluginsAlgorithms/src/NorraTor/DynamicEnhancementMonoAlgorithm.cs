/*
 * Defines a mono dynamic enhancement processing module for the plugin framework. Its overridden
 * properties report fixed catalog metadata. Its constructor registers the numeric parameters,
 * gives them memory-write offsets and groups, seeds user-setting properties with defaults and
 * ranges, and adds one input and one output pin. Each property change goes through Configure,
 * which lets the base class handle it, applies new or updated values to plugin properties and
 * parameters, restamps every numeric parameter with the module's Uid, and then calls
 * ComputeAndTuneNotify. ReplaceProperties renames legacy ratio property names in place to the
 * current names.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    /// <summary>
    /// The class is abstract, so only subclasses are instantiated. The ModuleId attribute tags the
    /// type with a fixed identifier, and IPropertyReplacePlugin is implemented by ReplaceProperties
    /// below.
    /// </summary>
    [ModuleId("A09001")]
    public abstract class DynamicEnhancementMonoAlgorithm : BaseAlgorithm, IPropertyReplacePlugin
    {
        /// <summary>
        /// Computation resolves against the shared algorithm entry, while UiReference points at a
        /// mono-specific params file and algorithm name, so the two strings differ in both parts.
        /// </summary>
        public override string ComputeReference => "ADAU-algorithms\\dynamicenhancement\\dynamicenhancement.params#@algorithm.DynamicEnhancement";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string LicenseCategory => ProductDefinitions.LICENSE_SENSORY_ENGINE;

        /// <summary>
        /// A dot-separated path, here two levels with the same label.
        /// </summary>
        public override string TreeHierarchy => "Dynamic Enhancement.Dynamic Enhancement";

        /// <summary>
        /// A fixed HTML fragment used as help text; nothing in this class parses or reads it.
        /// </summary>
        public override string Documentation => "<p style=\"text-align:center\"><a href=\"#TypicalResponse\">Typical Response</a>  |  <a href=\"#DesignImplementation\">Design and Implementation</a>  |  <a href=\"#Flexibility\">Flexibility</a></p><h1>Overview</h1><p>Dynamic enhancement is essentially a proprietary method of downward expansion with multiple &quot;detectors&quot; that operate simultaneously, and monitor both high- and low-frequency content</p><h1>Design and Implementation</h1><p>There are four separate “detectors” that monitor the input signal. One says, “do nothing” (<span style=\"line-height: 20.8px; text-align: start;\">U</span>), another says, “Give it a little gain” (<span style=\"line-height: 20.8px; text-align: start;\">D</span>), another says, “Make it louder” (<span style=\"line-height: 20.8px; text-align: start;\">B</span>), and another says, “Unleash hell” (<span style=\"line-height: 20.8px; text-align: start;\">A</span>). The slowest detector of the bunch is then sent off to a simple processor that dynamically gains the low frequency portion of the signal. The low-frequency corrected signal is then sent off to four independent high-frequency gain detectors and compared to a threshold set by AA. The high frequency gain is then set by the slowest detector. The slowest detector is power weighted, gated (dual threshold gating) from triggering during single peaks, and has various exponential gating maintenance, delay, and attack and release parameters associated with it. There are also individual parameters for both the low frequencies and the high frequencies.</p><h1 id=\"Flexibility\">Flexibility</h1><p>There are 9 key user controls that enable the control of High and Low frequency behavior. Low frequency control is handled by frequency, limit, ratio, and offset. High frequency control is handled by threshold, spectral balance, spectral speed, spectral offset, release, and attack. When using two instances of this in series, you can achieve a much higher performance. For example, individual instances of the Dynamic Enhancement module can be used to control the high frequency and low frequency signals seperately. This is especially helpful in speech processing, although sacrificing low frequency control to boost speech intelligibility has a psychoacoustic explanation and a proven decent sound quality and speech enhancement ratio. <br></p><h1 id=\"appendix\">Appendix</h1><p><span style=\"line-height: 20.8px; text-align: start;\">Attack and Release for this algorithm should be considered with respect to psychoacoustics. Below is a quick summary of the dynamic behavior of the ear.</span><br></p><h1id=\"psychoacousticsintheear\">Psychoacoustics in the Ear</h1><h2id=\"characteristicsabouttheear\">Characteristics about the ear:</h2><ol><li>The attack response for the average human ear is about 150 ms (feels natural to the ear), and if you were to chose a different value, it might sound a little off to your ear.</li><li>There is a hardware box in the back of your ear that is the commonly known A-weighting curve. This booster/filter sums up all of the references that you can think of for proper sensitivities for different human ears. The centered attack time for the A-weighting curve according to the SLM is 50ms.</li><li>The ear has a maximum sensitivity at 2.5kHz (17dB) due to the resonant frequency of the ear as well as the concha in the external ear.</li><li>Each frequency is slightly desensitized by the ear by 7 dB, but so is some chewing if you later pop some popcorn. This is observed in humans as the &ldquo;ear accommodation&rdquo;, or the loss of hearing as a function of time.</li><li>The ear has two modes of accommodation. One is faster than the other, but the slower is the one most of us think about when attributed to ear accommodation. The rate of this loss of hearing is pegged around 2-3 dB per second for this &ldquo;fatigue&rdquo; integration experienced by the ear.</li></ol><h2 id=\"psychoacousticsintheeardfasterthanfatiguedynamics\">Psychoacoustics in the Ear dFaster than Fatigue Dynamics</h2><ol><li>The ear has a kind of very fast accommodation that is only constrained by the influx of nerve impulses. The human eardrum is one of the few places in the body where you can have a fused, or synapsed, (<a href=\"http://www.acoustics.salford.ac.uk/feschools/waves/ear.htm\">http://www.acoustics.salford.ac.uk/feschools/waves/ear.htm</a>) nerve link where the release rate of vesicle can reduce the firing rate of structures in the ear by up to 50%.</li><li>The rate that this firing rate can be reset is considerably faster than any technical sound or measurement device we have created to date, for at least some of the nerve bundles in the ear.</li><li>This initial &ldquo;reset&rdquo; spike, or mini-firing of the ear is called an &ldquo;overshoot&rdquo;. The overshoot is the sudden inrush of impulses into the acoustic nerve once the source of sound is suddenly removed (from our experience most of this convention thinks of a source of sound, which is more accurate from the acoustic view, but the ear is not a sound sensor, the ear is a witness to vibration). Although we can think of pain induced overshoot, the proper removal of the stimulus doesn&rsquo;t contribute to ear fatigue at all, and in some severe observations, may actually help de-fatigue the ear.</li><li>The time frame for the overshoot is about 130 microseconds after the termination of the signal.</li></ol><h2id=\"attackandreleaseintheear\">Attack and Release in the Ear:</h2><ol><li>The adjustable attack can be a real problem if it is set incorrectly or automatically. 150-250 ms sounds wavy and natural to the ear. A slower attack is also more accurately described as, &ldquo;the ear usually fatigues on a known common word or sel, and then we run out of noise detection&rdquo;. If we keep attacking even faster than this ear fatigue point, then we are simply boosting the apparent rate of &ldquo;de-fatigue&rdquo; of the ear. The ear doesn&rsquo;t really become less fatigued, we lower our overall threshold of ear fatigue at this point. This is not often a conscientious decision as there is not always proper technical metering. Instead, we all make excuses that announcements are too long!</li><li>There is some search optimization where we could dynamically switch attacks to attack faster if a threshold was exceeded continuously. This would look for, &ldquo;word-sel fatigue&rdquo;.</li><li>And this address the phenomenon, FYI, where somehow we know our track very well, and then we completely miss learn it approaching our getaway. This is the same introversion that you might experience with a really short tail of the reverb curve on your Caller ID (&ldquo;live-dead-live there&rdquo;), or on a 16 second announcement (&ldquo;does it start with the number 2&rdquo;?) where we get a few bits in from the addressed destination. Especially so in noise, somehow we re-experience ALL of the noise overshoot with the assumption that the arrival of the overshoot is subsequent from the arrival sound, and not from the sudden removal of a sound!</li><li><span style=\"line-height: 1.42857;\">Release gain in the ear isn&rsquo;t as severe (up to 3.7 dB or so), but <i>should</i> be considered because we are normalizers. When we find a common sound to address a question with in quote unquote &ldquo;silence&rdquo;, most of us are easily saturated because the rise time of the discovery is nealy always faster than our limitations of the ear. Everything we thought we listened to in &ldquo;100% silent&rdquo; sounds a little less cool once we&rsquo;ve discovered a nexj person to call!:P</span></li></ol>";

        public override string Caption => "Dynamic Enhancement";

        /// <summary>
        /// This differs from ComputeReference by using the mono params file and the mono algorithm
        /// name after the '#@'.
        /// </summary>
        public override string UiReference =>
            "ADAU-algorithms\\dynamicenhancement\\dynamicenhancement_mono.params#@algorithm.DynamicEnhancementMono";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string Description =>
            "Dynamic Enhancement provides adaptive EQ of high and low frequency bands to enhance the perception of signals, especially with voice. For high frequency bands, the algorithm has two detectors, one that detects impulse noise and one that detects voice. Depending on which detector is triggered, one of two EQ profiles is applied. For low frequency bands, the noise spectrum is monitored to adjust the gain.";

        /// <summary>
        /// The order is significant: parameters are registered and patched first, properties are
        /// then applied through Configure, which restamps the existing parameters, and pins come
        /// last.
        /// </summary>
        public DynamicEnhancementMonoAlgorithm()
        {
            // The first pass passes true as the second argument and registers five controls with
            // minimum, maximum and default. LOW_FREQUENCY gets a range of 0 to 100000 with default
            // 48000. Unlike the other four, it is neither registered again with false below nor
            // seeded as a property.
            AddNumericParam(AlgoParamNames.LOW_FREQUENCY, true, 0, 100000, 48000);
            AddNumericParam(AlgoParamNames.THRESHOLD, true, -24, 20, -15);
            AddNumericParam(AlgoParamNames.LIMIT, true, 0, 500, 100);
            AddNumericParam(AlgoParamNames.RATIO, true, 0, 20, 6);
            AddNumericParam(AlgoParamNames.OFFSET, true, 20, 300, 60);

            // Each control is registered a second time with false and is then fetched at once with
            // Single on _moduleParameters. Single throws unless exactly one entry of that name is
            // present, so each lookup depends on how many same-named entries the earlier
            // AddNumericParam calls left in that list.
            AddNumericParam(AlgoParamNames.THRESHOLD, false, -24, 20, -15);
            // The as cast yields null if the entry is not a NumericParameter, and the Offset
            // assignment on the next line would then throw a NullReferenceException.
            var thresh = _moduleParameters.Single(t => t.Name == AlgoParamNames.THRESHOLD) as NumericParameter;
            // Offsets set here and on the data arrays run from 0 through 8, each used once: offset
            // 0, data arrays 3, 4 and 5 at 1 to 3, data arrays 1 and 2 at 4 and 5, limit 6,
            // threshold 7 and ratio 8. A new or moved entry needs checking against these.
            thresh.Offset = 7u;
            thresh.Mode = EPackageMode.MemWrite;
            // The group of each patched parameter is the control's own name, while the five data
            // arrays below share one group.
            thresh.Group = AlgoParamNames.THRESHOLD;
            AddNumericParam(AlgoParamNames.LIMIT, false, 0, 500, 100);
            var lim = _moduleParameters.Single(t => t.Name == AlgoParamNames.LIMIT) as NumericParameter;
            lim.Offset = 6u;
            lim.Mode = EPackageMode.MemWrite;
            lim.Group = AlgoParamNames.LIMIT;
            AddNumericParam(AlgoParamNames.RATIO, false, 0, 20, 6);
            var rat = _moduleParameters.Single(t => t.Name == AlgoParamNames.RATIO) as NumericParameter;
            rat.Offset = 8u;
            rat.Mode = EPackageMode.MemWrite;
            rat.Group = AlgoParamNames.RATIO;
            AddNumericParam(AlgoParamNames.OFFSET, false, 20, 300, 60);
            var off = _moduleParameters.Single(t => t.Name == AlgoParamNames.OFFSET) as NumericParameter;
            off.Offset = 0u;
            off.Mode = EPackageMode.MemWrite;
            off.Group = AlgoParamNames.OFFSET;
            

            // The data arrays are created directly rather than through AddNumericParam, so they
            // receive no range or default, only a name, the current Uid, an offset, write mode and
            // group. Configure later overwrites ModuleId with Uid again.
            var dataArray1 = new NumericParameter { Name = AlgoParamNames.DATA_ARRAY_1, ModuleId = Uid, Offset = 4u, Mode = EPackageMode.MemWrite, Group = "Data Arrays"};
            var dataArray2 = new NumericParameter { Name = AlgoParamNames.DATA_ARRAY_2, ModuleId = Uid, Offset = 5u, Mode = EPackageMode.MemWrite, Group = "Data Arrays"};
            var dataArray3 = new NumericParameter { Name = AlgoParamNames.DATA_ARRAY_3, ModuleId = Uid, Offset = 1u, Mode = EPackageMode.MemWrite, Group = "Data Arrays"};
            var dataArray4 = new NumericParameter { Name = AlgoParamNames.DATA_ARRAY_4, ModuleId = Uid, Offset = 2u, Mode = EPackageMode.MemWrite, Group = "Data Arrays"};
            var dataArray5 = new NumericParameter { Name = AlgoParamNames.DATA_ARRAY_5, ModuleId = Uid, Offset = 3u, Mode = EPackageMode.MemWrite, Group = "Data Arrays"};
            _moduleParameters.Add(dataArray1);
            _moduleParameters.Add(dataArray2);
            _moduleParameters.Add(dataArray3);
            _moduleParameters.Add(dataArray4);
            _moduleParameters.Add(dataArray5);
            // This seeds twelve user settings: a value, minimum and maximum for each of threshold,
            // limit, ratio and offset. Every number repeats one from the AddNumericParam calls
            // above, for example threshold -15 within -24 to 20, so the two stay equal only if
            // both are edited together.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty { Name = AlgoParamNames.THRESHOLD, Value = -15, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = AlgoParamNames.THRESHOLD_MIN, Value = -24, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = AlgoParamNames.THRESHOLD_MAX, Value = 20, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = AlgoParamNames.LIMIT, Value = 100, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = AlgoParamNames.LIMIT_MIN, Value = 0, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = AlgoParamNames.LIMIT_MAX, Value = 500, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = AlgoParamNames.RATIO, Value = 6, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = AlgoParamNames.RATIO_MIN, Value = 0, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = AlgoParamNames.RATIO_MAX, Value = 20, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = AlgoParamNames.OFFSET, Value = 60, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = AlgoParamNames.OFFSET_MIN, Value = 20, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            args.NewProperties.Add(new PluginProperty { Name = AlgoParamNames.OFFSET_MAX, Value = 300, PropertyUsage = EPropertyUsage.UserSetting, PropertyType = EPluginPropertyType.PluginSpecific });
            // This runs the property override below with this instance as sender. Because
            // Configure is virtual and the class is abstract, a subclass override runs here before
            // that subclass's constructor body.
            Configure(this, args);

            //Add pins
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            // Both pins share the y value 0.45 and differ only in x, which is 0 for the input and
            // 1 for the output. Only the input names a pin type, so the output gets whatever
            // InsertPin uses when none is passed.
            pinChangedEventArgs.NewPins.Add(InsertPin("Input1", isInput: true, new Position(0d, 0.45), EPinType.Analog));
            pinChangedEventArgs.NewPins.Add(InsertPin("Output1", isInput: false, new Position(1d, 0.45)));
            // The argument is PinChangedEventArgs, so this resolves to a different Configure
            // overload from the property override in this class.
            Configure(this, pinChangedEventArgs);
        }

        /// <summary>
        /// Applies a property change set on top of the base handling and always finishes by calling
        /// ComputeAndTuneNotify, whatever the args contain.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base processing runs first, before this class touches its own properties and
            // parameters.
            base.Configure(sender, args);
            // New and updated lists go through the same three steps, each only when that list is
            // non-empty. When both hold entries, new ones are applied first and updated ones
            // second.
            if (args.NewProperties.Any())
            {
                UpdatePluginProperties(args.NewProperties);
                UpdateParameters(args.NewProperties);
                // After values are applied, every NumericParameter in _moduleParameters is set to
                // the current Uid, including the data arrays created in the constructor. Entries
                // of other parameter types keep their ModuleId.
                foreach (var par in _moduleParameters)
                {
                    if (par is NumericParameter)
                    {
                        (par as NumericParameter).ModuleId = Uid;
                    }
                }
            }
            // This mirrors the new-properties branch exactly. Changing one branch without the
            // other would make new and updated properties reach parameters differently.
            if (args.UpdatedProperties.Any())
            {
                UpdatePluginProperties(args.UpdatedProperties);
                UpdateParameters(args.UpdatedProperties);
                foreach (var par in _moduleParameters)
                {
                    if (par is NumericParameter)
                    {
                        (par as NumericParameter).ModuleId = Uid;
                    }
                }

            }
            // This line sits outside both branches, so a Configure call with two empty lists still
            // reaches ComputeAndTuneNotify.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Renames in place the first property in NewProperties that carries each of the three
        /// legacy ratio names, giving it RATIO, RATIO_MIN or RATIO_MAX. Values and other fields are
        /// left unchanged, UpdatedProperties is never examined, and a second property with the same
        /// legacy name keeps its old name. If a property with the current name is already present,
        /// the list holds two with that name afterwards.
        /// </summary>
        public void ReplaceProperties(PluginPropertyChangedEventArgs args)
        {
            var prop = args.NewProperties.FirstOrDefault(t => t.Name == AlgoParamNames.LEGACY_RATIO);
            // FirstOrDefault returns null when nothing matches, so a legacy name that is absent is
            // skipped and the list stays unchanged for it.
            if (prop != null)
            {
                prop.Name = AlgoParamNames.RATIO;
            }

            // The same first-match rename, applied to the minimum of the ratio range.
            var prop2 = args.NewProperties.FirstOrDefault(t => t.Name == AlgoParamNames.LEGACY_RATIO_MIN);
            if (prop2 != null)
            {
                prop2.Name = AlgoParamNames.RATIO_MIN;
            }

            // The same first-match rename, applied to the maximum of the ratio range; the three
            // lookups are independent, so any subset of legacy names can be present.
            var prop3 = args.NewProperties.FirstOrDefault(t => t.Name == AlgoParamNames.LEGACY_RATIO_MAX);
            if (prop3 != null)
            {
                prop3.Name = AlgoParamNames.RATIO_MAX;
            }
        }
    }
}
