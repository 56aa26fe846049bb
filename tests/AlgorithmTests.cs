/*
 * Xunit tests that get algorithm plug-ins from one shared PluginManager and check what they do.
 * Some blocks are created by their registered key. Others are made as sealed subclasses of
 * abstract algorithm types, built at run time into one dynamic module and cached under a lock.
 * Most tests give a block a unique id, send it a PluginPropertyChangedEventArgs whose OwnerUid is
 * that id, and then check its ModuleParameters, AbstractedParameters, PinDefinitions, raised
 * events, transfer functions or generated Code text. Tests that switch the thread culture to de-DE
 * put it back in a finally block. The Collection attribute puts the class in the "SdkSession"
 * collection, and xunit runs tests in one collection one after another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using DortaTor.Components.PluginManagerInternals;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Xunit;

namespace DortaTor.Tests
{
    /// <summary>
    /// Algorithms (015, on BaseAlgorithm) and their computes (008), loaded from the installed
    /// plug-in folder out/SGPR_Plugins by the real PluginManager.
    /// </summary>
    [Collection("SdkSession")]
    public class AlgorithmTests
    {
        /// <summary>
        /// Lazy&lt;T&gt; with only a factory uses ExecutionAndPublication mode, so
        /// InstalledPlugins.Create runs once, on the first Value read from any test. Every test
        /// then shares the same manager, which means the same loaded plug-in assemblies and the
        /// same Type objects for LeafType to derive from.
        /// </summary>
        private static readonly Lazy<PluginManager> Plugins = new Lazy<PluginManager>(InstalledPlugins.Create);

        /// <summary>
        /// A Run-only dynamic assembly, never saved, with one module that every generated leaf type
        /// is defined in. Leaf names are "Test" plus the abstract base's short name, so each name
        /// can be defined only once in this module. The LeafTypes cache makes sure that happens at
        /// most once per base.
        /// </summary>
        private static readonly ModuleBuilder Leaves = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("AlgorithmLeaves"), AssemblyBuilderAccess.Run).DefineDynamicModule("AlgorithmLeaves");

        // A leaf of an abstract 015 algorithm (as 020/022 derive them), taken from the assembly the
        // PluginManager loaded: only the members left abstract (name, version, processing type) are filled in.
        private static readonly Dictionary<string, Type> LeafTypes = new Dictionary<string, Type>();

        /// <summary>
        /// Returns a fresh instance on every call but builds each leaf type only once, keyed by the
        /// abstract type's full name in LeafTypes. The lock covers both the cache and the creation,
        /// because Dictionary is not thread-safe and a second DefineType with the same name in the
        /// module would throw.
        /// </summary>
        private static BaseAlgorithm Leaf(string abstractTypeName)
        {
            lock (LeafTypes)
            {
                if (!LeafTypes.TryGetValue(abstractTypeName, out var type))
                {
                    // On a cache miss the type is built and stored in one statement, so a later
                    // call for the same base reuses the emitted type and never calls DefineType
                    // again.
                    LeafTypes[abstractTypeName] = type = LeafType(abstractTypeName);
                }

                // The emitted type defines no constructor, so TypeBuilder supplies a public
                // parameterless one that calls the base's parameterless constructor. The abstract
                // algorithm's own constructor therefore builds its default pins, properties and
                // parameters, and the fresh-leaf tests below check exactly those defaults.
                return (BaseAlgorithm)Activator.CreateInstance(type);
            }
        }

        private static Type LeafType(string abstractTypeName)
        {
            // The algorithms assembly is found by creating the DummyAlgorithm plug-in and taking
            // its type's assembly, so every abstract type named to Leaf has to live in that same
            // assembly. GetType with throwOnError true raises TypeLoadException for a wrong name
            // instead of returning null.
            var algorithms = Plugins.Value.Create<IAlgorithm>("DummyAlgorithm_ADI_1.0.0.0").GetType().Assembly;
            var baseType = algorithms.GetType(abstractTypeName, true);
            // The leaf is public and sealed, and derives straight from the loaded abstract type,
            // so it is a BaseAlgorithm as long as the base is one. Leaf's cast would throw
            // InvalidCastException otherwise.
            var leaf = Leaves.DefineType("Test" + baseType.Name, TypeAttributes.Public | TypeAttributes.Sealed, baseType);
            // GetProperties returns only public properties, and GetGetMethod() returns only a
            // public getter, so only public abstract getters get a body here. Any other abstract
            // member, such as a protected abstract property, stays unfilled and makes CreateType
            // throw TypeLoadException. That is why a base of that kind cannot be used through
            // Leaf.
            foreach (var getter in baseType.GetProperties().Select(p => p.GetGetMethod()).Where(m => m != null && m.IsAbstract))
            {
                // The override takes the getter's own name (for example get_Name), its return type
                // and no parameters. Virtual and HideBySig make it fit a virtual slot, and
                // SpecialName marks it as an accessor like the one it replaces.
                var method = leaf.DefineMethod(getter.Name, MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.SpecialName, getter.ReturnType, Type.EmptyTypes);
                var il = method.GetILGenerator();
                if (getter.ReturnType == typeof(Version))
                {
                    il.Emit(OpCodes.Ldstr, "1.0.0.0");
                    il.Emit(OpCodes.Newobj, typeof(Version).GetConstructor(new[] { typeof(string) }));
                }
                else if (getter.ReturnType == typeof(string))
                {
                    // Every abstract string getter returns the leaf's own type name, for example
                    // "TestGainAlgo" for GainAlgo, so Name and any other abstract string property
                    // all read the same text.
                    il.Emit(OpCodes.Ldstr, leaf.Name);
                }
                else
                {
                    // Any other return type gets the int32 constant 0. That fits int-sized returns
                    // such as an enum, where it gives the member whose value is zero. For a bool
                    // it gives false.
                    il.Emit(OpCodes.Ldc_I4_0);
                }

                il.Emit(OpCodes.Ret);
                // The property itself is not redefined. DefineMethodOverride binds the new method
                // to the base getter's abstract slot explicitly, so calls through the base
                // property reach this body.
                leaf.DefineMethodOverride(method, getter);
            }

            // CreateType finishes the type. It throws if any abstract member of the base is still
            // without a body. Leaf caches the result.
            return leaf.CreateType();
        }

        // A gain block joined to its compute as the SsManager joins them: the compute registered
        // under the event's compute name turns the abstracted parameters into module parameters.
        private static BaseAlgorithm ConnectedGain()
        {
            // A fresh leaf of the abstract gain algorithm, holding its defaults from the base
            // constructor.
            var gain = Leaf("DortaTor.Plugins.Algorithms.Gain.GainAlgo");
            // The tests below send properties with OwnerUid "Gain_0", so this id is what marks an
            // update as the block's own edit. Properties owned by another id are treated as coming
            // from upstream.
            gain.SetUniqueID("Gain_0");
            // Every compute request is answered by looking up the plug-in named in e.ComputeName
            // on the shared manager and calling its Compute with the event's two parameter lists.
            // The cast throws if that plug-in is not an ICompute. The tests then read the result
            // from ModuleParameters, so the compute writes into the lists it is handed.
            gain.ComputeEvent += (s, e) => ((ICompute)Plugins.Value.GetPlugin(e.ComputeName)).Compute(e.AbstractedParameters, e.ModuleParameters);
            return gain;
        }

        [Fact]
        public void PluginManagerCreatesAnAlgorithmAndTheComputeItsReferenceNames()
        {
            // Creation by registered key through the generic Create, which gives an IAlgorithm.
            // Its Name is expected to be the plain "DummyAlgorithm".
            var algorithm = Plugins.Value.Create<IAlgorithm>("DummyAlgorithm_ADI_1.0.0.0");
            Assert.Equal("DummyAlgorithm", algorithm.Name);

            // The gain's ComputeReference is resolved by GetPlugin. With as, a plug-in that is not
            // an ICompute gives null, and compute?.Name then fails the Equal below instead of
            // throwing a cast exception.
            var compute = Plugins.Value.GetPlugin(ConnectedGain().ComputeReference) as ICompute;
            Assert.Equal("DortaTor.Plugins.ComputeFunctions.Gain.Gain", compute?.Name);
        }

        [Fact]
        public void AGainChangeRunsTheComputeAndTunesTheNewGain()
        {
            var gain = ConnectedGain();
            var tuned = new List<IParameter>();
            // Records every parameter the block sends in a ReadWriteEvent, which is what gets
            // written to the target.
            gain.ReadWriteEvent += (s, e) => tuned.AddRange(e.ReadWriteParameters);

            var args = new PluginPropertyChangedEventArgs();
            // The property's name matches the parameter's name, and its owner is the block itself,
            // so this is taken as a user edit of the gain rather than an upstream update.
            args.UpdatedProperties.Add(new PluginProperty { Name = "GainIn dB, V/V", Value = 0.5, OwnerUid = "Gain_0" });
            // The sender is the block itself, as for every self-edit in this class. The upstream
            // tests pass the test instance instead.
            gain.Configure(gain, args);

            // The property became the abstracted parameter, the compute wrote the module gain,
            // and the module gain was sent to the target.
            var moduleGain = (NumericParameter)gain.ModuleParameters.Single(t => t.Name == "GainIn dB, V/V");
            // The 0.5 goes from the property into the abstracted parameter, through the compute,
            // and comes out as 0.5 in the module list.
            Assert.Equal(0.5, moduleGain.Value);
            // Contains compares with the default equality comparer, so the module parameter itself
            // (or one equal to it) must be among the parameters sent in a ReadWriteEvent.
            Assert.Contains(moduleGain, tuned);
        }

        [Fact]
        public void BlockSizeAndSampleRateFromUpstreamAreTakenAndHandedOn()
        {
            var gain = ConnectedGain();
            var announced = new List<PluginProperty>();
            gain.PropertyChangedEvent += (s, e) => announced.AddRange(e.UpdatedProperties);

            var upstream = new PluginPropertyChangedEventArgs();
            // BlockSize and SampleRate are boxed uint values owned by "Input_0", a different id
            // from the block's, so they count as arriving from the block upstream.
            upstream.UpdatedProperties.Add(new PluginProperty { Name = "BlockSize", Value = 128u, OwnerUid = "Input_0" });
            upstream.UpdatedProperties.Add(new PluginProperty { Name = "SampleRate", Value = 96000u, OwnerUid = "Input_0" });
            gain.Configure(this, upstream);

            // The block takes both values as its own: BlockSize becomes 128 and FS becomes 96000.
            Assert.Equal(128u, gain.BlockSize);
            Assert.Equal(96000u, gain.FS);
            // Comparing tuples checks all three fields at once. Each handed-on property must be
            // re-owned by Gain_0, marked Hierarchical, and sent SamelevelOutput.
            Assert.All(announced, p => Assert.Equal(("Gain_0", EPluginPropertyType.Hierarchical, EPropertyUpdateDirection.SamelevelOutput), (p.OwnerUid, p.PropertyType, p.UpdateDirection)));
            // Order and boxed type both count: BlockSize comes first, then SampleRate. Object
            // equality means the values must still be uint, so an int 128 would not match 128u.
            Assert.Equal(new object[] { 128u, 96000u }, announced.Select(p => p.Value));

            // The block's own announcement coming back is not taken again.
            announced.Clear();
            // A BlockSize of 64 owned by Gain_0 is the block's own announcement coming back.
            // Nothing is announced for it, which keeps two neighbouring blocks from echoing the
            // value back and forth.
            gain.Configure(this, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "BlockSize", Value = 64u, OwnerUid = "Gain_0" } } });
            Assert.Empty(announced);
        }

        [Fact]
        public void ChannelCountAndSettingsReachPinsAndParameters()
        {
            // A fresh leaf of the noise gate, id Gate_0. Both settings below are sent as the
            // gate's own edits.
            var gate = Leaf("DortaTor.Plugins.Algorithms.DynamicProcessors.NoiseGateAlgorithm");
            gate.SetUniqueID("Gate_0");

            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty { Name = "NumChannels", Value = 3, OwnerUid = "Gate_0" });
            args.UpdatedProperties.Add(new PluginProperty { Name = "ThresholdDB", Value = 12, OwnerUid = "Gate_0" });
            // One Configure call carries the channel count and the threshold together, so both are
            // handled from the same update.
            gate.Configure(gate, args);

            // Three inputs and three outputs, each side spread evenly over the height.
            Assert.Equal(new[] { 0.25, 0.5, 0.75 }, gate.PinDefinitions.Where(p => p.IsTarget).Select(p => p.RelativePosition.Y));
            // With three channels the pins sit at 1/4, 2/4 and 3/4 of the height, which fits k/(n
            // + 1) for k = 1 to 3. The expected lists are in pin order, so target and source pins
            // are each checked in sequence.
            Assert.Equal(new[] { 0.25, 0.5, 0.75 }, gate.PinDefinitions.Where(p => p.IsSource).Select(p => p.RelativePosition.Y));
            // The threshold of 12 must reach both lists unchanged. Single also fails if either
            // list holds no ThresholdDB entry or holds two.
            Assert.All(new[] { gate.AbstractedParameters, gate.ModuleParameters }, list => Assert.Equal(12, ((NumericParameter)list.Single(p => p.Name == "ThresholdDB")).Value));
        }

        [Fact]
        public void ALinearGainScalesEachChannelByItsOwnGain()
        {
            // This abstract type lives under the BaseAlgorithms namespace, not DortaTor.Plugins.
            // It still has to be in the DummyAlgorithm assembly for LeafType to find it.
            var gain = Leaf("BaseAlgorithms.Gain.MultipleControlLinearGainAlgorithm");
            gain.SetUniqueID("LinearGain_0");
            // NumberOfControls 2 gives two channels. The later indexing by pins[0] to pins[3]
            // depends on the order channel 0 in, channel 0 out, channel 1 in, channel 1 out.
            gain.Configure(gain, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "NumberOfControls", Value = 2, OwnerUid = "LinearGain_0" } } });

            // Channel i reads pin 2i and writes pin 2i + 1; its gain is the module parameter GainName<i>.
            var grid = new FrequencyArray(new[] { 100.0, 1000.0 }, 48000);
            // One copy of the pin list, so the transfer functions set here are read back from the
            // same objects after CalculateTransferFunction.
            var pins = gain.PinDefinitions.ToList();
            // Channel 0's input is 1 + 0j at 100 Hz and 0.5 - 0.5j at 1000 Hz. Channel 1's input
            // on pins[2] is a flat 2.
            pins[0].TransferFunction = new ComplexArray(new[] { 1.0, 0.5 }, new[] { 0.0, -0.5 }, 48000, grid);
            pins[2].TransferFunction = new ComplexArray(new[] { 2.0, 2.0 }, new[] { 0.0, 0.0 }, 48000, grid);
            ((NumericParameter)gain.ModuleParameters.Single(p => p.Name == "GainName1")).Value = 0.25;

            // The gain for GainName1 is written straight into the module parameter, without
            // Configure. Channel 0 keeps its default gain, and the expected output shows that
            // default passes the input through unchanged.
            gain.CalculateTransferFunction();

            // Formats each complex value to three decimals with the invariant culture and a signed
            // imaginary part, so rounding noise and the machine's decimal separator do not affect
            // the comparison.
            Func<ComplexNumber, string> text = c => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.000}{1:+0.000;-0.000}j", c.Real, c.Imaginary);
            Assert.Equal(new[] { "1.000+0.000j", "0.500-0.500j" }, pins[1].TransferFunction.Array.Select(text));
            // Channel 1: 2 × 0.25 = 0.5 at both frequencies, with no imaginary part.
            Assert.Equal(new[] { "0.500+0.000j", "0.500+0.000j" }, pins[3].TransferFunction.Array.Select(text));
        }

        [Fact]
        public void ARunningAverageHasAsManyPinPairsAsItsChannelCount()
        {
            var average = Leaf("DortaTor.Plugins.Algorithms.ArithmeticAndLogic.RunningAverageAlgorithm");
            average.SetUniqueID("Average_0");
            // Builds an update that sets Enabled, as a uint, to n. Enabled works as the channel
            // count here.
            Func<int, PluginPropertyChangedEventArgs> enabled = n => new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "Enabled", Value = (uint)n, OwnerUid = "Average_0" } } };

            // Three channels give three Input_k/Output_k pairs, with each input followed directly
            // by its output.
            average.Configure(average, enabled(3));
            Assert.Equal(new[] { "Input_1", "Output_1", "Input_2", "Output_2", "Input_3", "Output_3" }, average.PinDefinitions.Select(p => p.Name));

            // Going from 3 down to 1 must remove the pins of channels 2 and 3, not only add new
            // ones when the count grows.
            average.Configure(average, enabled(1));
            Assert.Equal(new[] { "Input_1", "Output_1" }, average.PinDefinitions.Select(p => p.Name));
        }

        [Fact]
        public void AMultiTapDelayKeepsItsGainsBehindTheDelayMemory()
        {
            var delay = Leaf("DortaTor.Plugins.Algorithms.BasicAlgorithms.MultiChannelMultiTapDelay");
            delay.SetUniqueID("Delay_0");
            // Every edit goes through Configure as the block's own change, one property per call.
            Action<string, int> set = (name, value) => delay.Configure(delay, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = name, Value = value, OwnerUid = "Delay_0" } } });
            // SingleOrDefault gives null when the module parameter is missing and throws when the
            // name appears twice, so this lookup also catches a duplicate.
            Func<string, IParameter> module = name => delay.ModuleParameters.SingleOrDefault(p => p.Name == name);

            // Three taps: the delay memory takes offsets 0 to 2, the cross gain and gain follow it.
            set("RepCountStr", 3);
            // With three taps the delay memory holds three values, at offsets 0 to 2.
            Assert.Equal(3, ((NumericArrayParameter)module("DelayMemStr")).Values.Count);
            // The gains follow right after the memory: CrossGainStr0 at offset 3 and GainStr0 at
            // offset 4.
            Assert.Equal(new uint[] { 3, 4 }, new[] { "CrossGainStr0", "GainStr0" }.Select(n => ((NumericParameter)module(n)).Offset));

            // Adding a second row and taking it away again leaves the first row's gains in the package.
            set("RepCount3Str", 2);
            set("RepCount3Str", 1);
            // Growing RepCount3Str to 2 and shrinking it back to 1 must not drop the first row's
            // gains from the module list.
            Assert.NotNull(module("CrossGainStr0"));
            Assert.NotNull(module("GainStr0"));
        }

        [Fact]
        public void SwitchingTheGainToDecibelsKeepsTheGainItHad()
        {
            var gain = ConnectedGain();
            // Sets the gain to 10 while the block is in its starting gain mode, so the next update
            // has a value to carry over.
            gain.Configure(gain, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "GainIn dB, V/V", Value = 10.0, OwnerUid = "Gain_0" } } });

            // The switch to decibels comes with the gain as it stood: 10 V/V becomes 20 dB, and
            // the compute still writes a gain of 10.
            var args = new PluginPropertyChangedEventArgs();
            // The mode switch and the gain as it stood arrive in the same update, with GaindB
            // listed first.
            args.UpdatedProperties.Add(new PluginProperty { Name = "GaindB", Value = true, OwnerUid = "Gain_0" });
            args.UpdatedProperties.Add(new PluginProperty { Name = "GainIn dB, V/V", Value = 10.0, OwnerUid = "Gain_0" });
            gain.Configure(gain, args);

            // Checked to 9 decimal places, the abstracted gain must be 20 dB. That fits 20 ×
            // log10(10) = 20.
            Assert.Equal(20, ((NumericParameter)gain.AbstractedParameters.Single(t => t.Name == "GainIn dB, V/V")).Value, 9);
            // The module gain stays 10, which fits the compute turning 20 dB back into 10^(20/20)
            // = 10.
            Assert.Equal(10, ((NumericParameter)gain.ModuleParameters.Single(t => t.Name == "GainIn dB, V/V")).Value, 9);
        }

        [Fact]
        public void AnNthOrderFilterIsBuiltAndLoadedWithTwoOrdersPerSection()
        {
            // Its order comes without bounds; order 6 gives three sections.
            var filter = Leaf("DortaTor.Plugins.Algorithms.Filters.NthOrderFilterAlgorithm");
            // A fresh leaf is expected to have three Section_One parameters. StartsWith counts
            // Section_One0, Section_One1, Section_One2 and so on.
            Assert.Equal(3, filter.ModuleParameters.Count(t => t.Name.StartsWith("Section_One")));

            // Loaded as the SsManager loads a stored block: order 7 gives three sections, as the
            // compute and the generated code count them.
            var stored = filter.PluginProperties.Select(p => new PluginProperty { Name = p.Name, Value = p.Name == "order" ? 7 : p.Value, OwnerUid = "Nth_0", PropertyType = p.PropertyType, UpdateDirection = p.UpdateDirection, PropertyUsage = p.PropertyUsage }).ToList();
            // Copies each property with its metadata, sets order to 7, and puts it under "Nth_0".
            // ClearProperties then empties the block, as a stored block is loaded into an empty
            // one.
            filter.ClearProperties();
            filter.SetUniqueID("Nth_0");
            // The stored list goes in as the constructor's first list, with the other two lists
            // null, and the sender is the test rather than the block.
            filter.Configure(this, new PluginPropertyChangedEventArgs(stored, null, null));

            // Order 7 gives three sections, as order 6 did, which fits integer halving: 7 / 2 = 3.
            // The names must come in index order.
            Assert.Equal(new[] { "Section_One0", "Section_One1", "Section_One2" }, filter.ModuleParameters.Select(t => t.Name).Where(n => n.StartsWith("Section_One")));
        }

        [Fact]
        public void ARealTimeVariantSequenceRereadsItsOwnBytes()
        {
            var algorithms = Plugins.Value.Create<IAlgorithm>("DummyAlgorithm_ADI_1.0.0.0").GetType().Assembly;
            // The nested Sequence type is loaded by name through reflection, with throwOnError
            // true.
            var type = algorithms.GetType("DortaTor.Plugins.Algorithms.MasterControlPort.RealTimeVariantHelper.Sequence", true);
            // Reads the Data property and strips spaces and "\r\n" pairs, so only commas are left
            // between the bytes. A lone "\n" is not stripped here.
            Func<object, string> bytes = s => ((string)type.GetProperty("Data").GetValue(s)).Replace(" ", "").Replace("\r\n", "");

            // Growing re-reads the held bytes in the sequence's own ", " form.
            var grown = Activator.CreateInstance(type, "Write", "0x00", 4, "0x01,0x02,0x03,0x04", "", "");
            // Setting ByteLength from 4 to 6 adds two bytes, which must read 0x00 after the four
            // that were held.
            type.GetProperty("ByteLength").SetValue(grown, 6);
            Assert.Equal("0x01,0x02,0x03,0x04,0x00,0x00", bytes(grown));

            // Eight bytes as the control panel writes them, with a line break after the first four.
            var panel = Activator.CreateInstance(type, "Write", "0x00", 8, "0x01,0x02,0x03,0x04\n,0x05,0x06,0x07,0x08", "", "");
            // The input has a bare "\n" before ",0x05". The helper removes only "\r\n", so this
            // passes only if Data itself no longer holds that bare "\n".
            Assert.Equal("0x01,0x02,0x03,0x04,0x05,0x06,0x07,0x08", bytes(panel));
        }

        [Fact]
        public void APolynomialBlockIsMadeAndTunesNewCoefficients()
        {
            var polynomial = Leaf("DortaTor.Plugins.Algorithms.ArithmeticAndLogic.PolynomialAlgorithm");
            polynomial.SetUniqueID("Polynomial_0");
            var tuned = new List<IParameter>();
            polynomial.ReadWriteEvent += (s, e) => tuned.AddRange(e.ReadWriteParameters);

            var args = new PluginPropertyChangedEventArgs();
            // The coefficients are sent as a List<double> with three entries.
            args.UpdatedProperties.Add(new PluginProperty { Name = "Coefficients", Value = new List<double> { 0.5, 2, 1 }, OwnerUid = "Polynomial_0" });
            polynomial.Configure(polynomial, args);

            // The new coefficients reach the module parameter that is sent to the target.
            var moduleCoefficients = (NumericArrayParameter)polynomial.ModuleParameters.Single(t => t.Name == "Coefficients");
            // The module array must hold the same three values in the same order.
            Assert.Equal(new[] { 0.5, 2, 1 }, moduleCoefficients.Values);
            Assert.Contains(moduleCoefficients, tuned);
        }

        [Fact]
        public void ANewSamplerFactorAnnouncesTheOutputBlockSizeAndRate()
        {
            // No input block size or rate has been delivered yet: the defaults (64, 48000) stand.
            var down = Leaf("DortaTor.Plugins.Algorithms.AdvancedDSP.DownSampler");
            down.SetUniqueID("Down_0");
            var fromDown = new List<PluginProperty>();
            down.PropertyChangedEvent += (s, e) => fromDown.AddRange(e.UpdatedProperties);
            // The property name here is lowercase "factor". The UpSampler below uses "FACTOR".
            down.Configure(down, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "factor", Value = 4, OwnerUid = "Down_0" } } });
            // Factor 4 on the defaults gives 64 / 4 = 16 and 48000 / 4 = 12000, each announced
            // twice. These are boxed ints, so the announced values must be int, not uint.
            Assert.Equal(new object[] { 16, 16, 12000, 12000 }, fromDown.Select(p => p.Value));

            var up = Leaf("DortaTor.Plugins.Algorithms.AdvancedDSP.UpSampler");
            up.SetUniqueID("Up_0");
            var fromUp = new List<PluginProperty>();
            up.PropertyChangedEvent += (s, e) => fromUp.AddRange(e.UpdatedProperties);
            up.Configure(up, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "FACTOR", Value = 2, OwnerUid = "Up_0" } } });
            // Factor 2 up gives 64 × 2 = 128 and 48000 × 2 = 96000, again each announced twice.
            Assert.Equal(new object[] { 128, 128, 96000, 96000 }, fromUp.Select(p => p.Value));
        }

        [Fact]
        public void AnFirFilterShapesItsInputWithTheCoefficientsLastSet()
        {
            var fir = Leaf("DortaTor.Plugins.Algorithms.Filters.FIRFilterAlgorithm");
            fir.SetUniqueID("Fir_0");
            // Every pin change the FIR raises is fed back into its own Configure, so the args
            // raised with a pin change can also be passed to Configure.
            fir.PinChangedEvent += (s, e) => fir.Configure(fir, e);
            // "Improvement" arrives in NewProperties rather than UpdatedProperties.
            fir.Configure(fir, new PluginPropertyChangedEventArgs { NewProperties = { new PluginProperty { Name = "Improvement", Value = 1, OwnerUid = "Fir_0" } } });

            // Halving the first tap of the default impulse halves the response.
            var taps = new List<double> { 0.5, 0, 0, 0, 0, 0, 0, 0, 0, 0 };
            // Ten taps, with only the first nonzero. The response sum of h[n]·e^(-jωn) then
            // reduces to h[0] = 0.5 at every frequency.
            fir.Configure(fir, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "FIR Values", Value = taps, OwnerUid = "Fir_0" } } });

            // Four linearly spaced points between 100 and 1000 Hz at a 48000 Hz rate, one for each
            // input value built below.
            var grid = new FrequencyArray(48000, 4, EFrequencyArrayType.Linear, 100, 1000);
            // Inputs (2, 1), (3, 1), (4, 1) and (5, 1), so the expected output is (1, 0.5), (1.5,
            // 0.5), (2, 0.5) and (2.5, 0.5).
            var input = new ComplexArray(Enumerable.Range(0, 4).Select(i => new ComplexNumber(2.0 + i, 1.0)).ToArray(), grid);
            var pins = fir.PinDefinitions.ToList();
            pins[0].TransferFunction = input;
            fir.CalculateTransferFunction();

            var output = pins[1].TransferFunction.Array;
            // The output is rounded to 9 decimals. The expected values are exact halves, so they
            // need no rounding.
            Assert.Equal(input.Array.Select(c => (c.Real * 0.5, c.Imaginary * 0.5)), output.Select(c => (Math.Round(c.Real, 9), Math.Round(c.Imaginary, 9))));
        }

        [Fact]
        public void GrowingARouterBothWaysAddsEveryCellOnce()
        {
            var router = Leaf("DortaTor.Plugins.Algorithms.MixersAndSplitters.AudioSignalRouter");
            router.SetUniqueID("Router_0");
            // Both counts change in one update: three inputs and two outputs, where the block had
            // two inputs and one output before.
            router.Configure(router, new PluginPropertyChangedEventArgs { UpdatedProperties = {
                new PluginProperty { Name = "NrOfInputPins", Value = 3, OwnerUid = "Router_0" },
                new PluginProperty { Name = "NrOfOutputPins", Value = 2, OwnerUid = "Router_0" } } });

            // 2x1 to 3x2: six matrix cells, input 2 to output 1 among them, no property twice, and
            // the internal connections behind the 1 + 3 + 2 words before them.
            var names = router.PluginProperties.Select(p => p.Name).ToList();
            // The name count must equal its distinct count, so no property may be added twice
            // while both sizes grow.
            Assert.Equal(names.Count, names.Distinct().Count());
            // The matrix has 3 × 2 = 6 cells, each with one LabelInputConnCell property.
            Assert.Equal(6, names.Count(n => n.StartsWith("LabelInputConnCell")));
            Assert.Contains("LabelInputConnCell2IntMtxIn1StaticConnVal0", names);
            // InternalConns must start at word 6, after the 1 + 3 + 2 words that come before it.
            Assert.Equal(6u, ((NumericArrayParameter)router.ModuleParameters.Single(p => p.Name == "InternalConns")).Offset);
        }

        [Fact]
        public void AnExtIndexRouterTakesANewOutputCount()
        {
            var router = Leaf("DortaTor.Plugins.Algorithms.MixersAndSplitters.AudioSignalRouterExtIndex");
            router.SetUniqueID("Ext_0");
            // The output count is raised to 3 by the block's own edit.
            router.Configure(router, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "PropertyOutputChannelsCounts", Value = 3, OwnerUid = "Ext_0" } } });

            // Each of the three outputs has its delay properties once, and the package sent to the
            // target holds the three delays.
            var names = router.PluginProperties.Select(p => p.Name).ToList();
            // Same duplicate check as in the router test above, by comparing the count with the
            // distinct count.
            Assert.Equal(names.Count, names.Distinct().Count());
            Assert.Equal(3, names.Count(n => n.StartsWith("PropertyDelayId_")));
            // The module parameter holds one delay value for each output.
            Assert.Equal(3, ((NumericArrayParameter)router.ModuleParameters.Single(p => p.Name == "PropertyDelayId")).Values.Count);
        }

        [Fact]
        public void AnIndexSelectableRouterSizesItsGainBlockFromItsCounts()
        {
            // Reads the module parameter that gives the size of the gain block, as a double.
            Func<BaseAlgorithm, double> gainSize = r => ((NumericParameter)r.ModuleParameters.Single(p => p.Name == "moduleGainSize")).Value;

            // Four inputs and one output: 4 * 1 + 4 + 1 words.
            var updated = Leaf("DortaTor.Plugins.Algorithms.MixersAndSplitters.AudioSignalRouterIndexSelectable");
            // Only the input count changes. The output count stays at its default.
            updated.SetUniqueID("Router_0");
            updated.Configure(updated, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "NumInputChannels", Value = 4, OwnerUid = "Router_0" } } });
            // 4 inputs × 1 output + 4 + 1 = 9 words.
            Assert.Equal(9, gainSize(updated));

            // Loaded as the SsManager loads a stored 4x2 block: 4 * 2 + 4 + 2 words.
            var loaded = Leaf("DortaTor.Plugins.Algorithms.MixersAndSplitters.AudioSignalRouterIndexSelectable");
            // Copies the default properties, sets the two counts to 4 and 2, and puts them under
            // "Router_1".
            var stored = loaded.PluginProperties.Select(p => new PluginProperty { Name = p.Name, Value = p.Name == "NumInputChannels" ? 4 : p.Name == "NumOutputChannels" ? 2 : p.Value, OwnerUid = "Router_1", PropertyType = p.PropertyType, UpdateDirection = p.UpdateDirection, PropertyUsage = p.PropertyUsage }).ToList();
            loaded.ClearProperties();
            loaded.SetUniqueID("Router_1");
            loaded.Configure(this, new PluginPropertyChangedEventArgs(stored, null, null));
            // 4 × 2 + 4 + 2 = 14 words, so the load path works the size out from both stored
            // counts.
            Assert.Equal(14, gainSize(loaded));
        }

        [Fact]
        public void AVolumeControlReadsItsCompressionRatioWithADecimalPoint()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as decimal separator and a dot as group separator. Parsed with
            // that culture, "2.50" would read as 250 and "4.00" as 400.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                // The block's own default "4.00" and a new ratio, on a machine with a decimal comma.
                var avc = Leaf("DortaTor.Plugins.Algorithms.NorraTor.AutomaticVolumeControl");
                // Reads the abstracted ratio on every call, so it shows the value before and after
                // the edit.
                Func<double> ratio = () => ((NumericParameter)avc.AbstractedParameters.Single(p => p.Name == "Compression Ratio")).Value;
                // The default ratio must already read as 4 under de-DE.
                Assert.Equal(4, ratio());
                avc.SetUniqueID("Avc_0");
                avc.Configure(avc, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "Compression Ratio", Value = "2.50", OwnerUid = "Avc_0" } } });
                // The new ratio must read as 2.5, so the block has to parse the text without
                // depending on the thread's culture.
                Assert.Equal(2.5, ratio());
            }
            finally
            {
                // Put back in finally, so a failed assertion does not leave de-DE on the thread
                // for later tests.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ADynamicBassBoostStartPointChangeIsTunedToTheTarget()
        {
            var boost = Leaf("DortaTor.Plugins.Algorithms.NorraTor.DynamicBassBoostMonoAlgorithm");
            boost.SetUniqueID("Boost_0");
            var tuned = new List<IParameter>();
            boost.ReadWriteEvent += (s, e) => tuned.AddRange(e.ReadWriteParameters);

            // Start point 80 is sent as an int, as the block's own edit.
            boost.Configure(boost, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "Start Point(Hz)", Value = 80, OwnerUid = "Boost_0" } } });

            // The packed module value at offset 6 carries the new start point to the target.
            var packed = (NumericParameter)boost.ModuleParameters.Single(t => t.Name == "Start Point(Hz)");
            // The module value for the start point must be 80.
            Assert.Equal(80, packed.Value);
            Assert.Contains(packed, tuned);
        }

        [Fact]
        public void ACrossMuxInputChangeIsTunedToTheTarget()
        {
            var mux = Leaf("DortaTor.Plugins.Algorithms.MuxesAndDemuxes.CrossMux");
            mux.SetUniqueID("CrossMux_0");
            var tuned = new List<IParameter>();
            mux.ReadWriteEvent += (s, e) => tuned.AddRange(e.ReadWriteParameters);

            // Input0 set to 3 as the block's own edit.
            mux.Configure(mux, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "Input0", Value = 3, OwnerUid = "CrossMux_0" } } });

            var input = (NumericParameter)mux.ModuleParameters.Single(t => t.Name == "Input0");
            Assert.Equal(3, input.Value);
            Assert.Contains(input, tuned);
        }

        [Fact]
        public void AnInterfaceWriteKeepsTheOtherSettingsEditedWithItsChannelOrder()
        {
            // InterfaceWriteIO leaves MaxChannels abstract (protected), so its Sigma300 block stands in for a leaf.
            var write = (BaseAlgorithm)Plugins.Value.Create(typeof(IAlgorithm), "InterfaceWrite_ADI_1.0.0.0");
            // Create returns null when the key is unknown, so this assertion gives a clear failure
            // before SetUniqueID would throw.
            Assert.NotNull(write);
            write.SetUniqueID("IW_0");
            // The channel order is sent as the enum member's name, a string, together with an
            // unrelated setting in the same update.
            write.Configure(write, new PluginPropertyChangedEventArgs { UpdatedProperties =
            {
                new PluginProperty { Name = "M1_Input_Channel_Order", Value = EInterfaceWriteMode.NonInterleaved.ToString(), OwnerUid = "IW_0" },
                new PluginProperty { Name = "Output_Index_ID", Value = 5, OwnerUid = "IW_0" },
            } });

            // The other setting must survive the channel-order edit as 5.0.
            Assert.Equal(5.0, ((NumericParameter)write.AbstractedParameters.Single(p => p.Name == "Output_Index_ID")).Value);
            // The channel order is stored as the enum's numeric value, turned into a double.
            Assert.Equal((double)EInterfaceWriteMode.NonInterleaved, ((NumericParameter)write.AbstractedParameters.Single(p => p.Name == "M1_Input_Channel_Order")).Value);
        }

        [Fact]
        public void AnI2CReadSetFromTwoReadsToOneDropsTheSecondReadsSelections()
        {
            var read = Leaf("DortaTor.Plugins.Algorithms.MasterControlPort.I2CReadExternalTrigger");
            // The block starts with a read count above one, as the deleted names below show.
            read.SetUniqueID("Read_0");
            var deleted = new List<PluginProperty>();
            // Only deleted properties are recorded, not updated ones.
            read.PropertyChangedEvent += (s, e) => deleted.AddRange(e.DeletedProperties);

            read.Configure(read, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "NumToRead", Value = 1, OwnerUid = "Read_0" } } });

            // Going down to one read must delete the second read's two selections, in this order.
            Assert.Equal(new[] { "OutputSelect_1", "StreamSelect_1" }, deleted.Select(p => p.Name));
            // One read leaves one source pin.
            Assert.Equal(1, read.PinDefinitions.Count(p => p.IsSource));
        }

        // Each target pin gets a flat response 2^k (k its order among targets), so a sum tells which inputs
        // and gains went in; the result is the real part of each source pin's response, in pin order.
        private static List<double> MixOfPowersOfTwo(BaseAlgorithm mixer)
        {
            // Two frequency points at 48000 Hz. Only the second one is read back.
            var grid = new FrequencyArray(new[] { 100.0, 1000.0 }, 48000);
            var pins = mixer.PinDefinitions.ToList();
            // k counts target pins only, so input k gets 2^k no matter where the source pins fall
            // in the pin list.
            var k = 0;
            foreach (var pin in pins.Where(p => p.IsTarget))
            {
                // A flat, real response of 2^k at both frequencies. Sums of distinct powers of
                // two, with their gains, show which inputs reached each output.
                pin.TransferFunction = new ComplexArray(new[] { Math.Pow(2, k), Math.Pow(2, k) }, new[] { 0.0, 0.0 }, 48000, grid);
                k++;
            }

            // The transfer functions are read back from the same pin objects in the pins list.
            mixer.CalculateTransferFunction();
            // Real part at the second frequency for each source pin, in pin order. A source pin
            // with no transfer function gives NaN, so the assertion shows a mismatch instead of
            // throwing NullReferenceException.
            return pins.Where(p => p.IsSource).Select(p => p.TransferFunction?.Array[1].Real ?? double.NaN).ToList();
        }

        [Fact]
        public void AMixer2x1WithTwoInstancesMixesEachOutputsOwnInputsWithTheirGains()
        {
            var mixer = Leaf("DortaTor.Plugins.Algorithms.MixersAndSplitters.MixerLinear2x1");
            mixer.SetUniqueID("Mix2_0");
            // NumberOfN 2 makes two 2x1 instances, so there are four inputs and two outputs.
            mixer.Configure(mixer, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "NumberOfN", Value = 2, OwnerUid = "Mix2_0" } } });
            // Matrix[1][0] is instance 1's first input, which is overall input 2 with response 2^2
            // = 4.
            mixer.Configure(mixer, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "Matrix[1][0]", Value = 0.5, OwnerUid = "Mix2_0" } } });

            // Output 0 = inputs 0 and 1; output 1 = half of input 2 plus input 3.
            Assert.Equal(new[] { 1.0 + 2, 0.5 * 4 + 8 }, MixOfPowersOfTwo(mixer));
        }

        [Fact]
        public void AMixer3x1GrownToThreeInstancesMixesEachOutputsOwnInputsWithTheirGains()
        {
            // RepeatCount 3 gives three 3x1 instances: nine inputs and three outputs.
            var mixer = Leaf("DortaTor.Plugins.Algorithms.MixersAndSplitters.MixerLinear3x1");
            mixer.SetUniqueID("Mix3_0");
            mixer.Configure(mixer, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "RepeatCount", Value = 3, OwnerUid = "Mix3_0" } } });
            // TFMatrix_2_0 is instance 2's first input, overall input 6 with response 64. Instance
            // 2 then gives 0.5 × 64 + 128 + 256 = 416.
            mixer.Configure(mixer, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "TFMatrix_2_0", Value = 0.5, OwnerUid = "Mix3_0" } } });

            // The new pins follow the first instance's output: instance 2 mixes inputs 6 to 8.
            Assert.Equal(new[] { 1.0 + 2 + 4, 8.0 + 16 + 32, 0.5 * 64 + 128 + 256 }, MixOfPowersOfTwo(mixer));
        }

        [Fact]
        public void AMixer4x1GrownToThreeColumnsMixesEachOutputsOwnInputsWithTheirGains()
        {
            // Columns 3 gives three 4x1 columns: twelve inputs and three outputs.
            var mixer = Leaf("DortaTor.Plugins.Algorithms.MixersAndSplitters.MixerLinear4x1");
            mixer.SetUniqueID("Mix4_0");
            mixer.Configure(mixer, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "Columns", Value = 3, OwnerUid = "Mix4_0" } } });
            // MixVector2_3 is column 2's fourth input, overall input 11 with response 2048, so
            // column 2 gives 256 + 512 + 1024 + 1024 = 2816.
            mixer.Configure(mixer, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "MixVector2_3", Value = 0.5, OwnerUid = "Mix4_0" } } });

            // The new pins follow the first column's output: column 2 mixes inputs 8 to 11.
            Assert.Equal(new[] { 1.0 + 2 + 4 + 8, 16.0 + 32 + 64 + 128, 256.0 + 512 + 1024 + 0.5 * 2048 }, MixOfPowersOfTwo(mixer));
        }

        [Fact]
        public void AMultipleControlSplitterGainEditIsTunedToTheTarget()
        {
            var splitter = Leaf("DortaTor.Plugins.Algorithms.MixersAndSplitters.MultipleControlSplitter");
            splitter.SetUniqueID("Split_0");
            var tuned = new List<IParameter>();
            splitter.ReadWriteEvent += (s, e) => tuned.AddRange(e.ReadWriteParameters);

            // The gain edit for PROP_MOD_GAIN_LABEL1 is sent as the block's own change.
            splitter.Configure(splitter, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "PROP_MOD_GAIN_LABEL1", Value = 0.5, OwnerUid = "Split_0" } } });

            var moduleGain = (NumericParameter)splitter.ModuleParameters.Single(p => p.Name == "PROP_MOD_GAIN_LABEL1");
            // The module gain must take the new 0.5.
            Assert.Equal(0.5, moduleGain.Value);
            Assert.Contains(moduleGain, tuned);
        }

        [Fact]
        public void ASlewMutePassesItsInputAndTakesAMute()
        {
            var mute = Leaf("DortaTor.Plugins.Algorithms.Gain.MuteSWSlewAlgorithm");
            mute.SetUniqueID("Mute_0");

            // Unmuted, the output carries the input unchanged.
            var grid = new FrequencyArray(new[] { 100.0, 1000.0 }, 48000);
            // Pin 0 is the input and pin 1 the output.
            var pins = mute.PinDefinitions.ToList();
            pins[0].TransferFunction = new ComplexArray(new[] { 1.0, 0.5 }, new[] { 0.0, -0.5 }, 48000, grid);
            mute.CalculateTransferFunction();
            // Unmuted by default, so the output equals the input: (1, 0) and (0.5, -0.5).
            Assert.Equal(new[] { (1.0, 0.0), (0.5, -0.5) }, pins[1].TransferFunction.Array.Select(c => (Math.Round(c.Real, 9), Math.Round(c.Imaginary, 9))));

            // The mute switch reaches the block's switch parameter.
            mute.Configure(mute, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "Mute", Value = true, OwnerUid = "Mute_0" } } });
            // OfType keeps only BooleanParameters, so the Mute switch is found even if another
            // parameter type shares its name.
            Assert.True(mute.AbstractedParameters.OfType<BooleanParameter>().Single(p => p.Name == "Mute").Value);
        }

        [Fact]
        public void ALinearMixerScalesEachInputByItsGain()
        {
            var mixer = Leaf("DortaTor.Plugins.Algorithms.MixersAndSplitters.NxMMixerLinear");
            mixer.SetUniqueID("Mixer_0");
            // The gain name "Gain[0,1" is used exactly as the block names it. The value 0.5 ends
            // up on the second input.
            mixer.Configure(mixer, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "Gain[0,1", Value = 0.5, OwnerUid = "Mixer_0" } } });

            // Two inputs, one output: the output is the first input plus half the second.
            var grid = new FrequencyArray(new[] { 100.0, 1000.0 }, 48000);
            // Inputs are taken in pin order, so inputs[0] and inputs[1] are the first and second
            // target pins.
            var inputs = mixer.PinDefinitions.Where(p => p.IsTarget).ToList();
            inputs[0].TransferFunction = new ComplexArray(new[] { 1.0, 1.0 }, new[] { 0.0, 0.0 }, 48000, grid);
            inputs[1].TransferFunction = new ComplexArray(new[] { 2.0, 0.0 }, new[] { 0.0, 4.0 }, 48000, grid);
            // The first input keeps its default gain. Output = input 0 + 0.5 × input 1.
            mixer.CalculateTransferFunction();

            var output = mixer.PinDefinitions.Single(p => p.IsSource).TransferFunction.Array;
            // At 100 Hz: 1 + 0.5 × 2 = 2. At 1000 Hz: 1 + 0.5 × 4j = 1 + 2j.
            Assert.Equal(new[] { (2.0, 0.0), (1.0, 2.0) }, output.Select(c => (Math.Round(c.Real, 9), Math.Round(c.Imaginary, 9))));
        }

        [Fact]
        public void ASequenceBlockKeepsItsModesWhenOneModeHasNoSequences()
        {
            var variant = Leaf("DortaTor.Plugins.Algorithms.MasterControlPort.RealTimeVariant");
            variant.SetUniqueID("Variant_0");
            // Reads the modes property on every call. It holds the modes as JSON text.
            Func<string> modes = () => (string)variant.PluginProperties.Single(p => p.Name == "StrINteger").Value;
            // Each edit is sent as the block's own change, one property per call.
            Action<string, object> set = (name, value) => variant.Configure(variant, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = name, Value = value, OwnerUid = "Variant_0" } } });

            // A mode just added, with no sequences yet; the addresses are then worked out again.
            set("StrINteger", "[ { \"Name\": \"Mode 1\", \"Sequences\": [] } ]");
            set("IsRepeatedStart", true);

            // After the addresses are worked out again, the mode that has no sequences must still
            // be in the text. Contains only checks for the substring.
            Assert.Contains("Mode 1", modes());
        }

        [Fact]
        public void ASawtoothWaveTakesANewFrequencyAndDirection()
        {
            var saw = Leaf("DortaTor.Plugins.Algorithms.Sources.SawtoothWaveAlgorithm");
            saw.SetUniqueID("Saw_0");

            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty { Name = "Frequency", Value = 1000, OwnerUid = "Saw_0" });
            args.UpdatedProperties.Add(new PluginProperty { Name = "Forward", Value = true, OwnerUid = "Saw_0" });
            // Frequency and direction arrive together in one update.
            saw.Configure(saw, args);

            // One frequency entry takes the new value; the module writes the inverted direction.
            Assert.Equal(1000, ((NumericParameter)saw.AbstractedParameters.Single(t => t.Name == "Frequency")).Value);
            // The module stores the direction inverted: Forward true is written as 0.
            Assert.Equal(0, ((NumericParameter)saw.ModuleParameters.Single(t => t.Name == "Forward")).Value);
        }

        [Fact]
        public void ARouterWithANewOutputCountPassesTheSelectedInput()
        {
            var router = Leaf("DortaTor.Plugins.Algorithms.MixersAndSplitters.SimpleRouterAlgorithm");
            router.SetUniqueID("Router_0");
            // The output count becomes 2. Both outputs keep their default selection.
            router.Configure(router, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "NumberOutputPins", Value = 2, OwnerUid = "Router_0" } } });

            // Both outputs select input 0 and keep unit scale.
            var grid = new FrequencyArray(new[] { 100.0, 1000.0 }, 48000);
            // Input 1 gets a different response, so an output that picked it would show 2 instead
            // of the input 0 values.
            var inputs = router.PinDefinitions.Where(p => p.IsTarget).ToList();
            inputs[0].TransferFunction = new ComplexArray(new[] { 1.0, 0.5 }, new[] { 0.0, -0.5 }, 48000, grid);
            inputs[1].TransferFunction = new ComplexArray(new[] { 2.0, 2.0 }, new[] { 0.0, 0.0 }, 48000, grid);
            router.CalculateTransferFunction();

            var outputs = router.PinDefinitions.Where(p => p.IsSource).ToList();
            // Exactly two outputs must exist after the count change.
            Assert.Equal(2, outputs.Count);
            // Each output must carry input 0 unchanged, at unit scale.
            Assert.All(outputs, o => Assert.Equal(new[] { (1.0, 0.0), (0.5, -0.5) }, o.TransferFunction.Array.Select(c => (Math.Round(c.Real, 9), Math.Round(c.Imaginary, 9)))));
        }

        [Fact]
        public void AMixerSumsItsInputsScaledByTheGain()
        {
            var mixer = Leaf("DortaTor.Plugins.Algorithms.MixersAndSplitters.SingleControlMixerNoSlew");
            ((NumericParameter)mixer.ModuleParameters.Single(p => p.Name == "Gain scale")).Value = 0.5;

            // Pin 0 is the output; the two inputs follow.
            var grid = new FrequencyArray(new[] { 100.0, 1000.0 }, 48000);
            // No unique id is set here. The gain scale was written straight into the module
            // parameter, and pin 0 is the output.
            var pins = mixer.PinDefinitions.ToList();
            pins[1].TransferFunction = new ComplexArray(new[] { 1.0, 0.5 }, new[] { 0.0, -0.5 }, 48000, grid);
            pins[2].TransferFunction = new ComplexArray(new[] { 2.0, 2.0 }, new[] { 0.0, 0.0 }, 48000, grid);
            mixer.CalculateTransferFunction();

            // (1 + 2) × 0.5 = 1.5 at 100 Hz, and (0.5 + 2 - 0.5j) × 0.5 = 1.25 - 0.25j at 1000 Hz.
            Assert.Equal(new[] { (1.5, 0.0), (1.25, -0.25) }, pins[0].TransferFunction.Array.Select(c => (Math.Round(c.Real, 9), Math.Round(c.Imaginary, 9))));
        }

        [Fact]
        public void AVolumeRcAccurateBlockIsMadeAndScalesItsInputByTheAttenuation()
        {
            var volume = Leaf("DortaTor.Plugins.Algorithms.Gain.SingleVolumeRCAccurateAdjust");
            volume.SetUniqueID("VolumeRC_0");
            // The attenuation of 0.5 is set through Configure, not written straight into a
            // parameter.
            volume.Configure(volume, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "AttenuatedValue", Value = 0.5, OwnerUid = "VolumeRC_0" } } });

            // Channel 0 reads pin 0 and writes pin 1: the input times the attenuation just set.
            var grid = new FrequencyArray(new[] { 100.0, 1000.0 }, 48000);
            var pins = volume.PinDefinitions.ToList();
            pins[0].TransferFunction = new ComplexArray(new[] { 1.0, 0.5 }, new[] { 0.0, -0.5 }, 48000, grid);
            volume.CalculateTransferFunction();

            Func<ComplexNumber, string> text = c => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.000}{1:+0.000;-0.000}j", c.Real, c.Imaginary);
            // (1, 0) × 0.5 = 0.5 and (0.5, -0.5) × 0.5 = (0.25, -0.25), formatted to three
            // decimals with the invariant culture.
            Assert.Equal(new[] { "0.500+0.000j", "0.250-0.250j" }, pins[1].TransferFunction.Array.Select(text));
        }

        [Fact]
        public void ASplitterLoadedFromAProjectShowsEachPinOnce()
        {
            // No id is set yet. The splitter's pins start as its defaults.
            var splitter = Leaf("DortaTor.Plugins.Algorithms.MixersAndSplitters.SplitterAlgorithm");

            // The designer shows the pins it is told of: those the block had, plus the new ones
            // each pin change reports, less the deleted ones.
            var shown = splitter.PinDefinitions.Select(p => p.Name).ToList();
            // Follows the pins that the events report. List.Remove takes out the first matching
            // name and does nothing when the name is absent.
            splitter.PinChangedEvent += (s, e) =>
            {
                shown.AddRange(e.NewPins.Select(p => p.Name));
                foreach (var pin in e.DeletedPins) shown.Remove(pin.Name);
            };

            // Loaded as the SsManager loads a stored block with three outputs.
            var stored = splitter.PluginProperties.Select(p => new PluginProperty { Name = p.Name, Value = 3u, OwnerUid = "Splitter_0", PropertyType = p.PropertyType, UpdateDirection = p.UpdateDirection, PropertyUsage = p.PropertyUsage }).ToList();
            // Every stored property gets the value 3u, not only the output count. ClearProperties
            // empties the block before the load.
            splitter.ClearProperties();
            splitter.SetUniqueID("Splitter_0");
            splitter.Configure(this, new PluginPropertyChangedEventArgs(stored, null, null));

            // Both name lists are sorted, so only which pins there are counts, not their order.
            Assert.Equal(splitter.PinDefinitions.Select(p => p.Name).OrderBy(n => n), shown.OrderBy(n => n));
            // Four names, which fits one input and three outputs, each reported once.
            Assert.Equal(4, shown.Count);
        }

        [Fact]
        public void AStateMachineTunesTheStateValueSetForIt()
        {
            var machine = Leaf("DortaTor.Plugins.Algorithms.MuxesAndDemuxes.StateMachine");
            machine.SetUniqueID("StateMachine_0");
            var tuned = new List<IParameter>();
            machine.ReadWriteEvent += (s, e) => tuned.AddRange(e.ReadWriteParameters);

            // State 0 is set to 3 as the block's own edit.
            machine.Configure(machine, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "State 0", Value = 3, OwnerUid = "StateMachine_0" } } });

            var state = (NumericParameter)machine.ModuleParameters.Single(p => p.Name == "State 0");
            Assert.Equal(3, state.Value);
            Assert.Contains(state, tuned);
        }

        [Fact]
        public void ALoadedSuperBassBlockIsEnabledAndKeepsItsStoredSettingsInModuleMemory()
        {
            var bass = Leaf("DortaTor.Plugins.Algorithms.NorraTor.SuperBassBaseAlgorithm");
            Func<string, double> module = name => ((NumericParameter)bass.ModuleParameters.Single(t => t.Name == name)).Value;
            // A fresh block must already have EnablePlugin at 1 in module memory.
            Assert.Equal(1, module("EnablePlugin"));

            // Loaded as the SsManager loads a stored block: the stored XIn of 2 reaches module memory.
            var stored = bass.PluginProperties.Select(p => new PluginProperty { Name = p.Name, Value = p.Name == "XIn" ? 2.0 : p.Value, OwnerUid = "Bass_0", PropertyType = p.PropertyType, UpdateDirection = p.UpdateDirection, PropertyUsage = p.PropertyUsage }).ToList();
            // Copies every default property, sets XIn to 2.0, puts the copies under "Bass_0", and
            // then empties the block.
            bass.ClearProperties();
            bass.SetUniqueID("Bass_0");
            bass.Configure(this, new PluginPropertyChangedEventArgs(stored, null, null));

            Assert.Equal(2, module("XIn"));
            // Loading the stored settings must not switch EnablePlugin off.
            Assert.Equal(1, module("EnablePlugin"));
        }

        [Fact]
        public void AWavPlayerReadsARadix10SampleFileAsDecimalNumbers()
        {
            var player = Leaf("DortaTor.Plugins.Algorithms.Sources.WavPlayer");
            player.SetUniqueID("Wav_0");
            // GetTempFileName creates an empty file with a unique name. The finally block deletes
            // it.
            string file = System.IO.Path.GetTempFileName();
            try
            {
                // Two header lines starting with '%' and one line with two samples. Read as radix
                // 10 they are 12 and 34. Read as hex they would be 18 and 52.
                System.IO.File.WriteAllText(file, "% samples\n% radix=10\n12 34\n");
                // The file path is the value of the property whose name ends in
                // ".[DirectoryDialog]".
                player.Configure(player, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "FileIn.[DirectoryDialog]", Value = file, OwnerUid = "Wav_0" } } });
                // The samples end up in the abstracted array parameter of the same name.
                Assert.Equal(new double[] { 12, 34 }, ((NumericArrayParameter)player.AbstractedParameters.Single(t => t.Name == "FileIn.[DirectoryDialog]")).Values);
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void SweepAndTriangleSourcesArePlacedAndTakeNewSettings()
        {
            var sweep = Leaf("DortaTor.Plugins.Algorithms.Sources.SweepLookUpSine");
            sweep.SetUniqueID("Sweep_0");
            // scale set to 2 on the sweep source.
            sweep.Configure(sweep, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "scale", Value = 2, OwnerUid = "Sweep_0" } } });
            Assert.Equal(2, ((NumericParameter)sweep.AbstractedParameters.Single(t => t.Name == "scale")).Value);

            var triangle = Leaf("DortaTor.Plugins.Algorithms.Sources.TriangleWaveAlgorithm");
            triangle.SetUniqueID("Triangle_0");
            // Frequency set to 1000 on the triangle source.
            triangle.Configure(triangle, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "Frequency", Value = 1000, OwnerUid = "Triangle_0" } } });
            Assert.Equal(1000, ((NumericParameter)triangle.AbstractedParameters.Single(t => t.Name == "Frequency")).Value);
        }

        [Fact]
        public void AComplexIfftOfAValidBlockSizeWritesNoInvalidSizeMarker()
        {
            var ifft = (BaseAlgorithm)Plugins.Value.Create(typeof(IAlgorithm), "[hidden Sigma300ComplexIFFT.Globalization.algInfo.complexifft]_ADI_1.0.0.0");
            // This block is created by its registered key and then given an id.
            ifft.SetUniqueID("IFFT_0");
            // The default block size of 64 is a power of two between 16 and 1024.
            Assert.Equal(64u, ifft.BlockSize);

            // 64 is a power of two from 16 to 1024: the subroutine call is written and the marker is not.
            var lines = ((ISigma300Algorithm)ifft).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // Code is split on Environment.NewLine with empty lines dropped. Contains then checks
            // that one whole line equals the call.
            Assert.Contains("[hidden calSubroutine]", lines);
            Assert.DoesNotContain("[hidden invalidSize]", lines);
        }

        [Fact]
        public void TwoLogChimesInOneOutputDefineTheirEntryPointsAndEachLabelOnce()
        {
            // Only the assembly of this plug-in is needed, to load the chime type from it.
            var sharc = Plugins.Value.Create(typeof(IAlgorithm), "[hidden SharcXIValueHold.Cr.U Name]_ADI_1.0.0.0").GetType().Assembly;
            var code = string.Concat(new[] { "Chime_0", "Chime_1" }.Select(uid =>
            {
                var chime = (BaseDiagramPlugin)Activator.CreateInstance(sharc.GetType("DortaTor.Plugins.Algorithms.Sources.Sharc.Sample.SharcXIChimeFrequencyLog", true));
                chime.SetUniqueID(uid);
                return ((ISharcXIAlgorithm)chime).Code;
            }));
            // Keeps empty lines and trims each line, so indentation does not hide a label or a
            // directive.
            var lines = code.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Select(l => l.Trim()).ToList();

            // Each ".global <name>;" names a label the code defines, and no label is defined twice.
            var labels = lines.Select(l => System.Text.RegularExpressions.Regex.Match(l, @"^([\w.]+):")).Where(m => m.Success).Select(m => m.Groups[1].Value).ToList();
            // Labels are lines that start with word or dot characters and a colon. Globals are
            // lines of the form ".global name;".
            var globals = lines.Select(l => System.Text.RegularExpressions.Regex.Match(l, @"^\.global (\w+);")).Where(m => m.Success).Select(m => m.Groups[1].Value).ToList();
            // Exactly two globals, one for each chime instance.
            Assert.Equal(2, globals.Count);
            // Each global must name a label that the code defines.
            Assert.All(globals, g => Assert.Contains(g, labels));
            // Distinct keeps the first occurrence in order, so it equals labels only when no label
            // appears twice.
            Assert.Equal(labels.Distinct(), labels);
        }

        [Fact]
        public void ASigma300DspReadbackWritesItsModuleHeaderOnce()
        {
            var readback = (BaseDiagramPlugin)Plugins.Value.Create<IAlgorithm>("Sigma300 DSP Readback_ADI_1.0.0.0");
            // The block's id is set before Code is read.
            readback.SetUniqueID("Readback_0");
            var lines = ((ISigma300Algorithm)readback).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.None);

            // Single fails on zero as on two matching lines, so the header must appear exactly
            // once.
            Assert.Single(lines, l => l.StartsWith("MODULE "));
        }

        [Fact]
        public void ASigma300AccurateEnvelopePeakClosesEveryCommentItOpens()
        {
            var envelope = (BaseDiagramPlugin)Plugins.Value.Create<IAlgorithm>("EnvelopePeakAccurate1_ADI_1.0.0.0");
            // The block's id is set before Code is read.
            envelope.SetUniqueID("Envelope_0");
            var code = ((ISigma300Algorithm)envelope).Code;

            // Each "/*" is closed by a "*/" before the next one opens, so no DSP step is commented out.
            var marks = System.Text.RegularExpressions.Regex.Matches(code, @"/\*|\*/").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value).ToList();
            Assert.Equal(string.Concat(Enumerable.Repeat("/**/", (marks.Count + 1) / 2)), string.Concat(marks));
        }

        [Fact]
        public void ASigma300ExtSpiDelayWritesEachSubroutineBodyInItsOwnBraces()
        {
            var delay = (BaseDiagramPlugin)Plugins.Value.Create<IAlgorithm>("Name/ExtSPIDelayPlugin_ADI_1.0.0.0");
            // The block's id is set before Code is read.
            delay.SetUniqueID("SpiDelay_0");
            var lines = ((ISigma300Algorithm)delay).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Select(l => l.Trim()).ToList();

            // Every body opens before it closes, bodies do not nest, and each return is inside one.
            var depth = 0;
            // Depth changes only on lines that are exactly "{" or "}" after trimming. A brace
            // inside a longer line is not counted.
            foreach (var line in lines)
            {
                depth += line == "{" ? 1 : line == "}" ? -1 : 0;
                // Depth must stay between 0 and 1: never below 0 (closing before opening) and
                // never 2 (a nested body).
                Assert.InRange(depth, 0, 1);
                if (line == "rts;")
                {
                    // Each return must be at depth 1, inside a body.
                    Assert.Equal(1, depth);
                }
            }

            // Every body must be closed at the end.
            Assert.Equal(0, depth);
            // Four returns are expected in total.
            Assert.Equal(4, lines.Count(l => l == "rts;"));
        }

        [Fact]
        public void ADynamicBassBoostStereoWritesItsCFunctionHeaderAndChannelLoopAsValidC()
        {
            var boost = (ISharcXIAlgorithm)Plugins.Value.Create<IAlgorithm>("Dynamic Bass Boost_ADI_1.0.0.0");
            // The C source is read without setting a unique id.
            var source = boost.CSource;

            // Substring checks on the C source text.
            Assert.Contains("%_ee(", source);
            Assert.Contains("for (channel=0; channel<ProcessingChannelsCount; channel++) {", source);
        }

        [Fact]
        public void ASigma300MaxTakesEachLargerInputIntoTheRunningMaximum()
        {
            // Created through the non-generic Create and cast to BaseDiagramPlugin.
            var max = (BaseDiagramPlugin)Plugins.Value.Create(typeof(IAlgorithm), "Sig300_max_ADI_1.0.0.0");
            max.SetUniqueID("Max_0");
            // Code is split into lines with empty lines dropped.
            var lines = ((ISigma300Algorithm)max).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).ToList();

            // After each further input is loaded into mr0, the flag is set only when it is larger than m0, which then takes it.
            var loads = lines.Select((l, i) => new { l, i }).Where(x => x.l.StartsWith("mr0 = Max_0")).ToList();
            // One load for each input after the first, so three inputs give two loads.
            Assert.Equal(max.PinDefinitions.Count(p => p.IsTarget) - 1, loads.Count);
            // The line right after each load must set the flag for a larger input.
            Assert.All(loads, x => Assert.Equal("f6= m0 < mr0;", lines[x.i + 1]));
        }

        [Fact]
        public void ASigma300LogicGateThresholdsBothInputsAgainstItsDeclaredLevel()
        {
            var gate = (BaseDiagramPlugin)Plugins.Value.Create(typeof(IAlgorithm), "Sig300_Logic_Gate_ADI_1.0.0.0");
            gate.SetUniqueID("Gate_0");
            // Code is split into lines with empty lines dropped.
            var lines = ((ISigma300Algorithm)gate).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            // The level is declared as a parameter of the module, and both thresholds compare against that name.
            var level = System.Text.RegularExpressions.Regex.Match(lines.Single(l => l.StartsWith(".param")), @"(\w+)=").Groups[1].Value;
            // The level name is the first word before '=' on the single .param line. Each
            // comparison line "if (x < y)" gives its right-hand name.
            var compared = lines.Select(l => System.Text.RegularExpressions.Regex.Match(l, @"^if \(\S+ < (\S+)\)$")).Where(m => m.Success).Select(m => m.Groups[1].Value);
            // Exactly two comparisons, both against that level name.
            Assert.Equal(new[] { level, level }, compared);
        }

        [Fact]
        public void ASigma300LimiterEndsEachInstructionOfItsDetectorWithATerminator()
        {
            // Only the assembly of this plug-in is needed, to load the limiter type from it.
            var sigma300 = Plugins.Value.Create(typeof(IAlgorithm), "Sig300_max_ADI_1.0.0.0").GetType().Assembly;
            var limiter = (BaseDiagramPlugin)Activator.CreateInstance(sigma300.GetType("DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample.Sigma300Limiter", true));
            // The block's id is set before Code is read.
            limiter.SetUniqueID("Limiter_0");
            var lines = ((ISigma300Algorithm)limiter).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.None);

            // From the peak detector on, each line without its comment is empty, a label or an instruction ending in ';'.
            var detector = lines.SkipWhile(l => !l.Contains("Peak-Detect")).Select(l => l.Split(new[] { "//" }, StringSplitOptions.None)[0].Trim()).ToList();
            // If no line has "Peak-Detect", SkipWhile gives an empty list and Assert.All would
            // pass with nothing checked. This assertion rules that out.
            Assert.NotEmpty(detector);
            // The offending line is passed as the failure message.
            Assert.All(detector.Where(l => l.Length > 0), l => Assert.True(l.EndsWith(";") || l.EndsWith(":"), l));
        }

        [Fact]
        public void ASigma300MinTakesTheNextInputOnlyWhenItIsSmaller()
        {
            var min = (BaseAlgorithm)Plugins.Value.Create(typeof(IAlgorithm), "Sig300_min_ADI_1.0.0.0");
            min.SetUniqueID("Min_0");
            // Lines are trimmed, so the exact-text lookups below ignore indentation.
            var lines = ((ISigma300Algorithm)min).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToList();

            // The second input is loaded into mr0 and replaces m0 when m0 is the greater.
            var load = lines.IndexOf("mr0 = Min_0$TARGET1;");
            // IndexOf gives -1 when the load line is missing. Skip(0) then takes the first two
            // lines, and the assertion fails showing them.
            Assert.Equal(new[] { "f6= m0 > mr0;", "if FLAG_IN6 m0 = mr0;" }, lines.Skip(load + 1).Take(2));
        }

        [Fact]
        public void SharcMixerAndSlewSwitchWriteTheirFractionsWithADecimalPoint()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE would write 0.25 as "0,25", so the checks below catch culture-formatted
            // numbers in the code.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                // Four inputs scaled by 1/4, and the switch's default slew step of 2^-10, on a machine with a decimal comma.
                var mixer = (BaseAlgorithm)Plugins.Value.Create(typeof(IAlgorithm), "Mixer (SHARC XI)_ADI_1.0.0.0");
                // The mixer's input count is set to 4 through Configure.
                mixer.SetUniqueID("Mixer_0");
                mixer.Configure(mixer, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "Inputs", Value = 4, OwnerUid = "Mixer_0" } } });
                // Four inputs give a scale of 1/4 = 0.25, which must be written with a decimal
                // point.
                Assert.Contains("AR = 0.25*0x7FFFFF;", ((ISharcXIAlgorithm)mixer).Code);

                var sw = (BaseAlgorithm)Plugins.Value.Create(typeof(IAlgorithm), "MonoSwitchNx1_ADI_1.0.0.0");
                sw.SetUniqueID("Switch_0");
                // The switch's default slew step of 2^-10 = 0.0009765625 must be written with a
                // decimal point.
                Assert.Contains(".VAR MAX_SLEW_STEP = 0.0009765625;", ((ISharcXIAlgorithm)sw).Code);
            }
            finally
            {
                // Put back in finally, so later tests run with the original culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SharcMultiChannelSwitchesDeclareTheirCircularBuffersApartFromTheDirective()
        {
            foreach (var name in new[] { "SharcXIMuxNx6NoSlew", "SharcXIMuxNx8NoSlew" })
            {
                var mux = (BaseAlgorithm)Plugins.Value.Create(typeof(IAlgorithm), name + "_ADI_1.0.0.0");
                mux.SetUniqueID("Mux_0");
                // Keeps only the circular buffer declaration lines of each block.
                var circular = ((ISharcXIAlgorithm)mux).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Where(l => l.StartsWith(".VAR/PM/CIRC")).ToList();

                // Each group of pins has circular buffers, named after the directive and a space.
                Assert.NotEmpty(circular);
                // NotEmpty keeps this from passing with nothing checked. Each declaration must be
                // the directive, one space, then the block id.
                Assert.All(circular, l => Assert.StartsWith(".VAR/PM/CIRC Mux_0", l));
            }
        }

        [Fact]
        public void ATwoInputSharcXiMixerStartsItsSumAtTheFirstInput()
        {
            var mixer = Plugins.Value.Create<IAlgorithm>("Mixer No Slew (SHARC XI)_ADI_1.0.0.0");
            mixer.SetUniqueID("Mixer_0");
            // Code is split into lines with empty lines dropped.
            var lines = ((ISharcXIAlgorithm)mixer).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            // The first input loads the accumulator, the second adds to it.
            Assert.Equal(new[] { "AR = *0x7FFFFF;", "AR = AR + *0x7FFFFF;" }, lines.Where(l => l.StartsWith("AR")));
        }

        [Fact]
        public void ASharcStateMachineDeclaresItsStateTableWithOneEntryPerState()
        {
            var machine = (BaseAlgorithm)Plugins.Value.Create<IAlgorithm>("SharcXIStateMachine_ADI_1.0.0.0");
            machine.SetUniqueID("StateMachine_0");
            // Five states are set through Configure.
            machine.Configure(machine, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "States", Value = 5, OwnerUid = "StateMachine_0" } } });

            // Five states: the XI code fills the table, the 46x code declares it without an initializer.
            Func<string, string[]> lines = code => code.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            // One object is cast to both code interfaces, so the block gives both outputs. The XI
            // line carries an initializer and the 46x line does not.
            Assert.Contains(".VAR/TABLE StateSel[5] = MOD %uid%_LFBase; ;", lines(((ISharcXIAlgorithm)machine).Code));
            Assert.Contains(".VAR/TABLE StateSel[5];", lines(((ISharc46xAlgorithm)machine).Code));
        }

        [Fact]
        public void ASharcTriangleWaveBlockWritesEveryPragmaAsADirective()
        {
            var triangle = (BaseAlgorithm)Plugins.Value.Create<IAlgorithm>("Triangle Wave_ADI_1.0.0.0");
            // The block's id is set before Code is read.
            triangle.SetUniqueID("Triangle_0");

            var lines = ((ISharcXIAlgorithm)triangle).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Contains("#pragma extern", lines);
            Assert.DoesNotContain(lines, l => l.StartsWith("pragma"));
        }

        [Fact]
        public void TwoSigma300ValueCrossDetectionsDeclareNoRegisterInCommon()
        {
            // Builds a new block for each id and returns the second space-separated word of each
            // REGISTER line.
            Func<string, List<string>> registers = uid =>
            {
                var detection = (BaseAlgorithm)Plugins.Value.Create<IAlgorithm>("SigmaStudio Value Cross Detection_ADI_1.0.0.0");
                detection.SetUniqueID(uid);
                var lines = ((ISigma300Algorithm)detection).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                return lines.Where(l => l.StartsWith("REGISTER ")).Select(l => l.Split(' ')[1]).ToList();
            };

            var first = registers("Cross_0");
            // Three registers for one block.
            Assert.Equal(3, first.Count);
            // The second block, with another id, must share none of the first block's register
            // names.
            Assert.Empty(first.Intersect(registers("Cross_1")));
        }

        [Fact]
        public void ASigma300ToleranceAnalyzerWithTwoOutputsDeclaresEachMemoryOnce()
        {
            var analyzer = (BaseAlgorithm)Plugins.Value.Create<IAlgorithm>("Tolerance Analyzer_ADI_1.0.0.0");
            analyzer.SetUniqueID("Tolerance_0");
            // External OUT Number 2 is set through Configure.
            analyzer.Configure(analyzer, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "External OUT Number", Value = 2, OwnerUid = "Tolerance_0" } } });

            var declarations = ((ISigma300Algorithm)analyzer).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.None)
                .Where(l => l.StartsWith("MEM ") || l.StartsWith("FLOAT ")).ToList();
            // The memory for the second output, index 1, must be declared.
            Assert.Contains("MEM MODULE UPPER1[1]", declarations);
            // Same first-occurrence check as for the labels above: no MEM or FLOAT line may
            // repeat.
            Assert.Equal(declarations.Distinct(), declarations);
        }

        [Fact]
        public void ASigma300SlaveBootForAnSpiPortSetsUpSpiAndJumpsOnlyToItsOwnLabels()
        {
            // Only the assembly of this plug-in is needed, to load the subroutine types from it.
            var sigma300 = Plugins.Value.Create(typeof(IAlgorithm), "Sig300_max_ADI_1.0.0.0").GetType().Assembly;
            const string subRoutines = "DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines.";
            // Creates a type from the subroutine namespace by name. Set assigns a public property
            // through reflection.
            Func<string, object> make = name => Activator.CreateInstance(sigma300.GetType(subRoutines + name, true));
            Action<object, string, object> set = (target, name, value) => target.GetType().GetProperty(name).SetValue(target, value);

            var port = make("ControlPortProperites");
            set(port, "protocol", "SPI");
            // One entry with a 3-byte address and 2 data bytes. The 4 hex digits in dataString
            // make those 2 bytes.
            var entry = make("SequenceEntry");
            set(entry, "Mode", DortaTor.TypeDefinitions.Package.EPackageMode.RegWrite);
            set(entry, "AddressByteWidth", 3);
            set(entry, "NoOfDataBytes", 2);
            // The DataString setter reformats through a hidden format string, so the plain hex goes into its field.
            entry.GetType().GetField("dataString", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(entry, "1234");
            // List<T> of the entry type, built with MakeGenericType because the type is only known
            // at run time. It is used through IList to add the entry.
            var entries = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(entry.GetType()));
            entries.Add(entry);
            // The constructor arguments are passed positionally. A mismatch with the constructor's
            // parameters throws MissingMethodException.
            var boot = Activator.CreateInstance(sigma300.GetType(subRoutines + "S300ControlPortSlaveBootSubroutine", true), 48000.0, port, entries, 0, true, "Boot_0");
            // Code is an ArrayList of strings here, not one text.
            var code = ((System.Collections.ArrayList)boot.GetType().GetProperty("Code").GetValue(boot)).Cast<string>().ToList();
            // Each line with its // comment cut off and trimmed, so goto targets are compared
            // without comments.
            var lines = code.Select(l => l.Split(new[] { "//" }, StringSplitOptions.None)[0].Trim()).ToList();

            // The port is set up for the protocol it was given, and the jumps to the exit and wait loops name their labels without a colon.
            Assert.Contains("// SPI Device Config", code);
            // The setup comment is checked on the raw code, since the stripped lines have lost
            // their comments. The jumps are checked on the stripped lines.
            Assert.Contains("goto EXIT0", lines);
            Assert.Contains("goto inloop0", lines);
            // No goto may name its target with a trailing colon.
            Assert.DoesNotContain(lines, l => System.Text.RegularExpressions.Regex.IsMatch(l, @"goto\s+\S+:"));
        }

        [Fact]
        public void Sigma300ChimesLinkAndOutputOnlyBlocksTheyDeclare()
        {
            var sigma300 = Plugins.Value.Create(typeof(IAlgorithm), "Sig300_max_ADI_1.0.0.0").GetType().Assembly;
            // The same checks run for both chime types.
            foreach (var name in new[] { "Sigma300ChimeFreqGain", "Sigma300ChimeFreqGainModulated" })
            {
                var chime = (BaseAlgorithm)Activator.CreateInstance(sigma300.GetType("DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample." + name, true));
                chime.SetUniqueID("Chime_0");
                // Split on both CRLF and a bare "\n", with empty lines dropped, so mixed line
                // endings still give one entry per line.
                var lines = ((ISigma300Algorithm)chime).Code.Split(new[] { Environment.NewLine, "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToList();

                // A block is declared by its type (or "m", "Param") before its name; every M2S end and the output call's argument is one of them.
                var declared = lines.Select(l => System.Text.RegularExpressions.Regex.Match(l, @"^(?:SigGen\w*|T0ModGen|Param|m) (\w+)")).Where(m => m.Success).Select(m => m.Groups[1].Value).ToList();
                // A declaration is a line starting with a SigGen-prefixed type, T0ModGen, Param or
                // m, followed by a name. Both of the first two arguments of each M2S call count as
                // used.
                var used = lines.Select(l => System.Text.RegularExpressions.Regex.Match(l, @"^M2S\((\w+), (\w+),")).Where(m => m.Success).SelectMany(m => new[] { m.Groups[1].Value, m.Groups[2].Value }).ToList();
                // The argument of the last line's call "(name);". If the last line does not match,
                // the empty group value is added, and it is not among the declared names, so the
                // test fails.
                used.Add(System.Text.RegularExpressions.Regex.Match(lines.Last(), @"\((\w+)\);$").Groups[1].Value);
                // Every used name must be declared.
                Assert.All(used, u => Assert.Contains(u, declared));
            }
        }

        [Fact]
        public void ASigma300ExtSpiDelayInitSubroutineDeclaresTheVariableItMakesGlobal()
        {
            var delay = (BaseDiagramPlugin)Plugins.Value.Create<IAlgorithm>("Name/ExtSPIDelayPlugin_ADI_1.0.0.0");
            delay.SetUniqueID("SpiDelay_0");
            // Subroutines is read through reflection on the runtime type.
            var subroutines = (IEnumerable<Subroutine>)delay.GetType().GetProperty("Subroutines").GetValue(delay);
            // Exactly one subroutine's name starts with set_spi_instance.
            var lines = subroutines.Single(s => s.Name.StartsWith("set_spi_instance")).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.None);

            var global = lines.Single(l => l.StartsWith(".global ")).Substring(".global ".Length);
            // The single .global line names a variable, and one line must declare exactly ".var "
            // plus that name.
            Assert.Contains(".var " + global, lines);
        }

        [Fact]
        public void ASigma300MasterControlPortRuntimeWriteCountsEveryDataWordItWrites()
        {
            const string ns = "DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines.";
            var sigma300 = Plugins.Value.Create(typeof(IAlgorithm), "Sig300_max_ADI_1.0.0.0").GetType().Assembly;
            var entryType = sigma300.GetType(ns + "SequenceEntry", true);
            // One entry in NonModulo mode holding five data bytes.
            var entry = Activator.CreateInstance(entryType);
            entryType.GetProperty("Mode").SetValue(entry, DortaTor.TypeDefinitions.Package.EPackageMode.NonModulo);
            entryType.GetProperty("DataString").SetValue(entry, "0x12 0x34 0x56 0x78 0x9A");
            var entries = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(entryType));
            entries.Add(entry);
            var port = Activator.CreateInstance(sigma300.GetType(ns + "ControlPortProperites", true));
            // The port uses 2 address bytes.
            port.GetType().GetProperty("address_bytes").SetValue(port, 2);
            // The constructor arguments are passed positionally, with "Mcp_0" given twice.
            var write = Activator.CreateInstance(sigma300.GetType(ns + "S300MasterControlPortRuntimeWriteSubroutine", true), 48000.0, port, entries, "Mcp_0", true, "Mcp_0");
            // Code is an ArrayList of strings.
            var code = (System.Collections.ArrayList)write.GetType().GetProperty("Code").GetValue(write);

            // "//Data:N=0x..., 0x...": N, the data size the module is told, is the number of words listed.
            var data = code.Cast<string>().Single(l => l.StartsWith("//Data:")).Substring("//Data:".Length).Split(new[] { '=' }, 2);
            // Split at the first '=' only. The part before it is N, and N must be 2.
            Assert.Equal(2, int.Parse(data[0]));
            // Two non-empty words must be listed after '=', so N matches the number of words the
            // five bytes become.
            Assert.Equal(2, data[1].Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries).Count(w => w.Trim().Length > 0));
        }

        [Fact]
        public void ASigma300EightChannelMuxWithThreeGroupsMovesEachOutputUnderItsOwnCase()
        {
            var mux = (BaseDiagramPlugin)Plugins.Value.Create<IAlgorithm>("8CH_FLG_NO_SLEW_ADI_1.0.0.0");
            mux.SetUniqueID("Mux_0");
            // Three channel groups are set through Configure.
            mux.Configure(mux, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "TextMuxChannelSelect", Value = 3, OwnerUid = "Mux_0" } } });
            var lines = ((ISigma300Algorithm)mux).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.None).ToList();
            // Non-target pins, each named as the block id followed by the pin name, the way the
            // code refers to them.
            var outputs = mux.PinDefinitions.Where(p => !p.IsTarget).Select(p => "Mux_0" + p.Name).ToList();

            // The first move after "CASE k:" is output k's.
            Assert.Equal(8, outputs.Count);
            // For each k, the first MOV at or after "CASE k:" must move output k.
            for (var k = 0; k < 8; k++)
            {
                // A missing "CASE k:" gives IndexOf -1, and the search then starts at the top of
                // the code.
                Assert.Equal("MOV " + outputs[k] + ";", lines.Skip(lines.IndexOf("CASE " + k + ":")).First(l => l.StartsWith("MOV ")));
            }
        }

        [Fact]
        public void ASigma300TriangleWaveClosesEveryCommentItOpens()
        {
            // Only the assembly of this plug-in is needed, to load the triangle type from it.
            var sigma300 = Plugins.Value.Create(typeof(IAlgorithm), "Sig300_max_ADI_1.0.0.0").GetType().Assembly;
            var triangle = (BaseDiagramPlugin)Activator.CreateInstance(sigma300.GetType("DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample.Sigma300TriangleWaveWithPhaseGain", true));
            triangle.SetUniqueID("Triangle_0");
            var code = ((ISigma300Algorithm)triangle).Code;

            // The wave table and the ready checks stand outside comments: each "/*" is closed before the next one opens.
            var marks = System.Text.RegularExpressions.Regex.Matches(code, @"/\*|\*/").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Value).ToList();
            // Same comment-pairing check as for the envelope block above.
            Assert.Equal(string.Concat(Enumerable.Repeat("/**/", (marks.Count + 1) / 2)), string.Concat(marks));
        }

        [Fact]
        public void ASigma300LogarithmicVolumeControlCallsTheRoutineForEveryChannelPair()
        {
            var sigma300 = Plugins.Value.Create(typeof(IAlgorithm), "Sig300_max_ADI_1.0.0.0").GetType().Assembly;
            // Only the assembly of this plug-in is needed, to load the volume type from it.
            var volume = (BaseDiagramPlugin)Activator.CreateInstance(sigma300.GetType("DortaTor.Plugins.Algorithms.Gain.Sigma300.Sample.Sigma300VolumeControl", true));
            volume.SetUniqueID("Volume_0");
            // Six pins and a logarithmic curve are set in one update.
            volume.Configure(volume, new PluginPropertyChangedEventArgs { UpdatedProperties =
            {
                new PluginProperty { Name = "Pin_Count", Value = 6, OwnerUid = "Volume_0" },
                new PluginProperty { Name = "Volume", Value = "Logarithmic", OwnerUid = "Volume_0" },
            } });
            // Lines are trimmed, so the exact-text match below ignores indentation.
            var lines = ((ISigma300Algorithm)volume).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToList();

            // Six channels are three pairs, each loaded into b0/b8 and run through the dual-channel routine.
            Assert.Equal(3, lines.Count(l => l.StartsWith("b8 = ")));
            // Six channels make 6 / 2 = 3 pairs, each loaded into b8 and passed to one call of the
            // dual-channel routine.
            Assert.Equal(3, lines.Count(l => l == "CALL $ADI_DualChannel_VolCtrl_Exp;"));
        }

        [Fact]
        public void ASynchronousSrcIsMadeWithTheWeightsForItsDefaultInputRate()
        {
            // The input rate starts at 48000 Hz, one of the two rates that carry the weight arrays.
            var src = Leaf("DortaTor.Plugins.Algorithms.AdvancedDSP.SynchronousSRC");
            // Exactly these two module parameters, in this order, at the default input rate of
            // 48000 Hz.
            Assert.Equal(new[] { "fcomp_weights_q28", "hcomp_weights_q28" }, src.ModuleParameters.Select(p => p.Name));
        }

        /// <summary>
        /// Runs once for each clip type, with the name of that type's input pin.
        /// </summary>
        [Theory]
        [InlineData("AsymmetricDataControlledSoftClip", "Input")]
        [InlineData("DataControlledClipAlgorithm", "Data Input")]
        public void AClipFeedsDownstreamFromItsOutputPin(string algorithm, string input)
        {
            var clip = Leaf("DortaTor.Plugins.Algorithms.BasicAlgorithms." + algorithm);
            // Two pins in this order: the input as a target, then Output as a source that feeds
            // downstream.
            Assert.Equal(new[] { (input, true), ("Output", false) }, clip.PinDefinitions.Select(p => (p.Name, p.IsTarget)));
        }

        [Fact]
        public void AVoltageControlledSpiDelayEchoesOnlyItsOwnReadyToProcessReadOnce()
        {
            var delay = Leaf("DortaTor.Plugins.Algorithms.BasicAlgorithms.VoltageControlledSPIDelay");
            delay.SetUniqueID("SpiDelay_0");
            var announced = new List<PluginProperty>();
            // Records every property the block announces.
            delay.PropertyChangedEvent += (s, e) => announced.AddRange(e.UpdatedProperties);

            // Another block's deletion read (-1) is not taken as this block's readiness.
            delay.Configure(this, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "ReadyToProcess", Value = -1, OwnerUid = "SpiDelay_1" } } });
            // A value owned by SpiDelay_1 is another block's, so nothing is announced for it.
            Assert.Empty(announced);
            // The block's own ReadyToProcess stays 0.
            Assert.Equal(0, delay.PluginProperties.Single(p => p.Name == "ReadyToProcess").Value);

            // Its own read is echoed once, and the echo is not taken as a new read.
            delay.Configure(this, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "ReadyToProcess", Value = 1, OwnerUid = "SpiDelay_0" } } });
            // Its own read of 1 is announced once. Single fails on zero announcements as on two.
            Assert.Equal(1, announced.Single().Value);
        }

        [Fact]
        public void AnRMSTotalReleaseGoesToTheReleaseCoefficient()
        {
            var rms = Leaf("DortaTor.Plugins.Algorithms.DynamicProcessors.StandardIdpRMS");
            rms.SetUniqueID("Rms_0");
            // The release time arrives in NewProperties.
            rms.Configure(rms, new PluginPropertyChangedEventArgs { NewProperties = { new PluginProperty { Name = "TotalRelease", Value = 50.0, OwnerUid = "Rms_0" } } });

            // The module parameter made for the release time is the release coefficient at its offset (7), not the hold one (8).
            var coefficient = (NumericParameter)rms.ModuleParameters.Last();
            // Last() takes the most recently added module parameter. That must be the release
            // coefficient at offset 7.
            Assert.Equal(("LhRmsLblReleaseCS", 7u), (coefficient.Name, coefficient.Offset));
        }
        [Fact]
        public void AGeneralFIRFilterIsCreatedWithoutAMaximumProperty()
        {
            // A fresh leaf, with no id and no edits.
            var fir = Leaf("DortaTor.Plugins.Algorithms.Filters.GeneralFIRFilter");

            // No plugin property is named Maximum: its parameter starts at 0, inside its 0 to 0 range.
            Assert.Equal(0.0, ((NumericParameter)fir.AbstractedParameters.Single(p => p.Name == "Maximum")).Value);
        }

        [Fact]
        public void ASlewTextInEqIsMadeWithFiveCoefficientWordsPerFilterChannel()
        {
            var eq = Leaf("DortaTor.Plugins.Algorithms.Filters.TextInEqSWSlewExt");
            eq.SetUniqueID("Eq_0");
            // Two filter channels are set through Configure.
            eq.Configure(eq, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "NoOfFilterChannels", Value = 2, OwnerUid = "Eq_0" } } });

            // Channel n owns the words 5n to 5n + 4.
            Assert.Equal(Enumerable.Range(0, 10).Select(i => (uint)i), eq.ModuleParameters.Cast<NumericParameter>().Select(p => p.Offset).OrderBy(o => o));
        }

        [Fact]
        public void APushButtonVolumeStepCountPassesValidationAtItsDefault()
        {
            var volume = Leaf("DortaTor.Plugins.Algorithms.Gain.PushButtonVolWithMute");
            // The id is set, but the default step count is never edited.
            volume.SetUniqueID("PushVol_0");

            // The 33 default steps lie in the step count's own range, in the module parameter as in the abstracted one.
            Assert.All(new[] { volume.AbstractedParameters, volume.ModuleParameters }, list => Assert.Empty(((NumericParameter)list.Single(p => p.Name == "Numberofsteps")).Validate().Errors));
        }

        [Fact]
        public void AStereoSwitch2xNBlinkEditIsStoredAsGiven()
        {
            var sw = Leaf("DortaTor.Plugins.Algorithms.MuxesAndDemuxes.StereoSwitch2xNNoSlew");
            sw.SetUniqueID("Switch_0");
            sw.Configure(sw, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "1HzBlink", Value = 1, OwnerUid = "Switch_0" } } });

            // The value of 1 must be stored as given, as 1.0.
            Assert.Equal(1.0, ((NumericParameter)sw.AbstractedParameters.Single(p => p.Name == "1HzBlink")).Value);
        }

        [Fact]
        public void AnEnhancedStereoCaptureIsCreatedWithItsRightEdgePinsAsOutputs()
        {
            var capture = Leaf("DortaTor.Plugins.Algorithms.NorraTor.EnhancedStereoCapture");

            // The source pins, in order, must be B1 and B2.
            Assert.Equal(new[] { "B1", "B2" }, capture.PinDefinitions.Where(p => p.IsSource).Select(p => p.Name));
        }

        [Fact]
        public void ALoudnessWithFilterIsMadeFromItsDefaultsWithoutBoundProperties()
        {
            // Its defaults hold no WireSampleRateMin or WireSampleRateMax.
            var loudness = Leaf("DortaTor.Plugins.Algorithms.NorraTor.LoudnessWithFilterAlgorithm");
            // With no bound properties among its defaults, the wire sample rate keeps its default
            // of 1000.
            Assert.Equal(1000.0, ((NumericParameter)loudness.AbstractedParameters.Single(p => p.Name == "WireSampleRate")).Value);
        }

        [Fact]
        public void AVoiceActivityDetectorWithAccIsMadeWithOneConfidenceParameter()
        {
            var vad = Leaf("DortaTor.Plugins.Algorithms.NorraTor.VoiceActivityDetectorwAcc");
            // Assert.Single returns the one match, so its value can be checked at once. It fails
            // on zero or two AConfidence entries.
            Assert.Equal(0.5, ((NumericParameter)Assert.Single(vad.AbstractedParameters, p => p.Name == "AConfidence")).Value);
        }

        [Fact]
        public void ASignalMultiplyProductCarriesTheDataTypeOfItsInput()
        {
            var multiply = Leaf("DortaTor.Plugins.Algorithms.SignalMultiplyAlgorithm");
            // ToDictionary throws if two pins share a name.
            var pins = multiply.PinDefinitions.ToDictionary(p => p.Name);
            // The product pin must have the same data type as the input pin.
            Assert.Equal(pins["Input"].DataType, pins["Product"].DataType);
        }

        [Fact]
        public void ADCInputNoMipsForwardsTheUIParamsItReceived()
        {
            var dc = Leaf("DortaTor.Plugins.Algorithms.Sources.DCInputNoMips");
            dc.SetUniqueID("DcInput_0");
            PluginPropertyChangedEventArgs sent = null;
            object forwarded = null;
            // Keeps the last update the block announces.
            dc.PropertyChangedEvent += (s, e) => sent = e;
            // Keeps the text the block sends under "UIParams" in its intra-plugin messages.
            dc.IntraPluginMessageEvent += (s, e) => forwarded = e.Messages["UIParams"];

            // The update the block announces for a UIParams message comes back to its Configure.
            dc.ReceiveIntraPluginMessage(new IntraPluginMessageEventArgs("UIParams", "Gain:0x4000"));
            // The block's announced update is passed back to its own Configure, as the update
            // would come back to it.
            dc.Configure(dc, sent);
            // After that round trip the same "Gain:0x4000" text must be sent on under "UIParams".
            Assert.Equal("Gain:0x4000", forwarded);
        }

        [Fact]
        public void AControlCommChannelTagsItsCompileResultWithTheUidItIsGiven()
        {
            // The 016 comm channel, compiled as the CodeGenerator does, under its shape's Uid.
            var channel = (BaseCommunicationChannel)Plugins.Value.Create(typeof(ICommChannel), "DortaTor.Plugins.Channels.ControlChannel_ADI_1.0.0.0");
            // An empty list of earlier compile results is passed in, and the result's Uid must be
            // the id given to Compile.
            Assert.Equal("Control_0", channel.Compile(new List<DortaTor.TypeDefinitions.CodeGenerator.ICompileResult>(), "Control_0").Uid);
        }
    }
}
