/*
 * Loads plug-ins by full name through a PluginManager over the installed plug-in folder and checks
 * the Sharc pieces. These include board-to-processor-to-core-to-schematic child chains, reactions
 * to the core count, memory placement, generated assembly and C text, protocol framing and a full
 * export run. Internal types are mostly reached by reflection from the assembly of a plug-in
 * created first. A renamed type, method or parameter list therefore shows up as an exception or
 * null at run time, not at compile time. Most tests share one lazily built PluginManager, and the
 * SdkSession collection keeps them from running in parallel with ScriptingTests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DortaTor.Components.PluginManagerInternals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Xunit;

namespace DortaTor.Tests
{
    /// <summary>
    /// SHARC plug-ins (009/011 processors, 010/012 boards, 020 cores), loaded from the installed
    /// plug-in folder out/SGPR_Plugins by the real PluginManager.
    /// </summary>
    [Collection("SdkSession")]
    public class SharcTests
    {
        /// <summary>
        /// Lazy&lt;T&gt; defaults to thread-safe, single creation, so the plug-in folder is scanned
        /// once, on first use, and every test after that reuses the same manager.
        /// </summary>
        private static readonly Lazy<PluginManager> Plugins = new Lazy<PluginManager>(InstalledPlugins.Create);

        [Fact]
        public void EvaluationBoardChildResolvesToTheSc5xxProcessor()
        {
            // A direct cast: a plug-in that is not an IDiagramPlugin throws here, while a null
            // result reaches Assert.NotNull.
            var board = (IDiagramPlugin)Plugins.Value.Create(typeof(IPlatform), "DortaTor.Plugins.Platforms.ADZSSC573EZLITE_ADI_1.0.0.0");
            Assert.NotNull(board);

            // The board's one predefined child is created by name the way the SsManager adds it.
            var child = board.PredefinedChildren.Single();
            // The child's own Type and Name are passed unchanged, just as they come from the
            // board.
            var processor = Plugins.Value.Create(child.Type, child.Name);
            // The null-conditional turns a failed Create into an assert failure instead of a
            // NullReferenceException.
            Assert.Equal("DortaTor.Plugins.Processors.ADSPSC5xx", processor?.Name);

            // Down the chain: the processor's core child and the core's schematic child.
            var coreChild = ((IDiagramPlugin)processor).PredefinedChildren.First(c => c.Type == typeof(ICore));
            var core = Plugins.Value.Create(coreChild.Type, coreChild.Name);
            Assert.Equal("SharcXICore", core?.Name);
            var schematicChild = ((IDiagramPlugin)core).PredefinedChildren.First(c => c.Type == typeof(ISchematic));
            Assert.Equal("SharcXIInstance", Plugins.Value.Create(schematicChild.Type, schematicChild.Name)?.Name);
        }

        [Fact]
        public void SharcXICoreAddsAndRemovesInstanceDiagramsToMatchTheCoreCount()
        {
            // The counters add up across every ChildChangedEvent, so each assert checks the total
            // since the handler was attached.
            var core = Plugins.Value.Create(typeof(ICore), "SharcXICore_ADI_1.0.0.0");
            var added = 0;
            var removed = 0;
            core.ChildChangedEvent += (s, e) => { added += e.NewChildren.Count; removed += e.DeletedChildren.Count; };

            // Raising CORE_COUNT to 3 must add exactly two children over all events raised and
            // remove none.
            core.Configure(this, CoreCount(3));
            Assert.Equal(2, added);
            Assert.Equal(0, removed);

            // Lowering it to 1 must remove two; the added total is not checked again.
            core.Configure(this, CoreCount(1));
            Assert.Equal(2, removed);
        }

        [Fact]
        public void CoreMemoryBlockRefusesSpaceBeyondItsLimits()
        {
            var core = Plugins.Value.Create(typeof(ICore), "SharcXICore_ADI_1.0.0.0");
            var type = core.GetType().Assembly.GetType("DortaTor.Plugins.Cores.Sharc.CodeGeneration.MemoryBlock", true);
            // The asserts show the first two constructor values as start and size: 0x1000 and 16,
            // so the block ends at 0x1010. The third value is passed as 0 unchanged.
            var block = Activator.CreateInstance(type, 0x1000u, 16u, 0u);
            // The overload is chosen by the runtime types of the arguments, so each one must be a
            // boxed uint; an int would find no method, and Invoke on null would throw.
            Func<string, object[], object> call = (name, args) => type.GetMethod(name, args.Select(a => a.GetType()).ToArray()).Invoke(block, args);

            Assert.True((bool)call("CheckAvailability", new object[] { 16u }));
            Assert.False((bool)call("CheckAvailability", new object[] { 17u }));
            // 0x1008 plus 8 ends exactly at 0x1010, the block's end, and the start address comes
            // back.
            Assert.Equal(0x1008u, (uint)call("AllocateFixedMemory", new object[] { 0x1008u, 8u }));
            // Below the used mark and past the block's end are both refused.
            Assert.Equal(0u, (uint)call("AllocateFixedMemory", new object[] { 0x1004u, 4u }));
            // 0x1010 is the first address past 0x1000 + 16, so even one unit there is refused, and
            // 0 comes back.
            Assert.Equal(0u, (uint)call("AllocateFixedMemory", new object[] { 0x1010u, 1u }));
        }

        [Fact]
        public void CodeGeneratorWritesStreamGraphBlocksInOrderAndInitOnce()
        {
            var core = Plugins.Value.Create(typeof(ICore), "SharcXICore_ADI_1.0.0.0");
            var asm = core.GetType().Assembly;
            var config = Activator.CreateInstance(asm.GetType("DortaTor.Plugins.Cores.Sharc.CodeGeneration.Config", true));
            // The generator gets empty lists and maps; only StreamGraphAsmMethod is called on it.
            var generator = Activator.CreateInstance(asm.GetType("DortaTor.Plugins.Cores.Sharc.CodeGeneration.SharcXICodeGenerator", true),
                config, new System.Collections.ArrayList(), new Dictionary<int, bool>(), new Dictionary<int, bool>());
            // Found by name only, so an added overload would make GetMethod throw
            // AmbiguousMatchException.
            var method = generator.GetType().GetMethod("StreamGraphAsmMethod", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // Each section is a single line tagged with its pass number, so its position in the
            // output shows which call wrote it.
            Func<string, System.Collections.ArrayList> list = text => new System.Collections.ArrayList { text };
            using (var sw = new StreamWriter(new MemoryStream()))
            {
                foreach (var pass in new[] { "1", "2" })
                {
                    // Both calls write into the same writer, one after the other. Arguments are
                    // passed in the order global, common, end, begin, loop, two uints and a label.
                    method.Invoke(generator, new object[] { sw, list("GLOBAL" + pass), list("COMMON" + pass), list("END" + pass),
                        list("BEGIN" + pass), list("LOOP" + pass), 0u, 0u, "L" + pass });
                }
                // The writer buffers, so it must be flushed before the stream is rewound and read
                // back.
                sw.Flush();
                sw.BaseStream.Position = 0;
                var text = new StreamReader(sw.BaseStream).ReadToEnd();
                // The codec init and shared buffers come once, before the first graph only.
                Assert.Equal(1, text.Split(new[] { "call _Init_Codec" }, StringSplitOptions.None).Length - 1);
                // The second graph's common lines are not written at all.
                Assert.DoesNotContain("COMMON2", text);
                // IndexOf gives the first occurrence, so the first "rts" must fall after END1 and
                // before GLOBAL2: the first graph returns before the second begins.
                var order = new[] { "COMMON1", "GLOBAL1", "BEGIN1", "LOOP1", "END1", "rts", "GLOBAL2", "BEGIN2", "LOOP2", "END2" }
                    .Select(t => text.IndexOf(t, StringComparison.Ordinal)).ToArray();
                // Guards the ordering check, since a missing marker's -1 could still sort in
                // place.
                Assert.DoesNotContain(-1, order);
                Assert.Equal(order.OrderBy(i => i), order);
            }
        }

        [Fact]
        public void SharcExampleOpensWithAPluginInstanceForEveryShape()
        {
            // A PluginManager of its own, apart from the shared one, so GetPluginInstance sees
            // only the instances this open creates.
            var plugins = InstalledPlugins.Create();
            var project = new DortaTor.Components.SsprjManagerInternals.SsprjManager(plugins);
            var opened = new DortaTor.Components.SsMangagerInternals.SsManager(plugins, project)
                .OpenExistingProject(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "examples", "sharc.ssprj"), false);
            Assert.True(opened.Passed, string.Join("; ", opened.Errors));

            // A recursive lambda must be declared before it is assigned, so that its body can call
            // itself.
            Func<DortaTor.TypeDefinitions.Dom.SsprjDom.IBaseShapeModel, IEnumerable<DortaTor.TypeDefinitions.Dom.SsprjDom.IBaseShapeModel>> all = null;
            // Pre-order walk: each child and then its descendants. The root diagram itself is not
            // included.
            all = s => s.GetShapes().SelectMany(c => new[] { c }.Concat(all(c)));
            var shapes = all(project.Project.Diagram).ToList();
            // Every shape in the diagram, at any depth, must have a plug-in instance registered
            // under its uid.
            Assert.All(shapes, s => Assert.NotNull(plugins.GetPluginInstance(s.Uid)));
            // board > SC5xx processor > two SharcXI cores > their schematics; sine and volume in core 0's
            Assert.Equal("ADSPSC5xx", plugins.GetPluginInstance("ADSPSC5xx_0").GetType().Name);
            // The uids must match exactly and in this order.
            Assert.Equal(new[] { "Sine Tone Generator_0", "SharcSingleSlewExtVol_0" }, project.GetShape("SharcXIInstance_0").GetShapes().Select(s => s.Uid));
        }

        // export on a copy of the example, run from the repository root (the example names the stand-in
        // application DXE by a relative path): the SHARC build compiles and links through the SigmaCodeGen
        // stand-in a firmware whose parameter data holds the design's values (the volume's 2^-12 at word 0,
        // the sine's amplitude 1.0 at word 4, both Fix 5.27); the download then stops on the hidden DXE path
        [Fact]
        public void ExportLinksTheSharcFirmwareWithTheDesignParameters()
        {
            string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..");
            // A unique temporary folder for each run, so the export writes nowhere near the
            // example it copies.
            string dir = Path.Combine(Path.GetTempPath(), "sharc_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(root, "examples", "sharc.ssprj"), Path.Combine(dir, "sharc.ssprj"));
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // Firmware files are found under ApplicationData in any subfolder, by file pattern and
            // by a fragment of their path.
            Func<string[]> firmware = () => Directory.GetFiles(appData, "*_1.dxe", SearchOption.AllDirectories).Where(f => f.Contains("sharc_ADSP-21569")).ToArray();
            // Deleting earlier outputs first lets Single below fail on both a missing build and a
            // stale extra file.
            Array.ForEach(firmware(), File.Delete);
            string cwd = Directory.GetCurrentDirectory();
            // The current directory is process-wide state, so it is put back in finally even if
            // the export throws.
            Directory.SetCurrentDirectory(root);
            try
            {
                // Runs the export command with -p for the copied project, -e for an export folder
                // inside it and -n for the name.
                string output = CommandLineTests.Run("", "export", "-p", Path.Combine(dir, "sharc.ssprj"), "-e", Path.Combine(dir, "export"), "-n", "sharc");
                Assert.Contains("Core 0 built successfully.", output);
                Assert.Contains("Download Failure!", output);
                Assert.EndsWith(" 0000800000000000000000000000000008000000", File.ReadAllLines(firmware().Single()).Single(l => l.StartsWith("section .data.PARAM_DATA ")));
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                // Removes the copied project and its export folder; the firmware under
                // ApplicationData is left for the next run to delete.
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Builds a CORE_COUNT update holding a uint and no OwnerUid, which Configure receives as
        /// the sender's change.
        /// </summary>
        private static PluginPropertyChangedEventArgs CoreCount(uint count)
        {
            var args = new PluginPropertyChangedEventArgs();
            args.UpdatedProperties.Add(new PluginProperty { Name = "CORE_COUNT", Value = count });
            return args;
        }

        [Fact]
        public void SharcAlgorithmsNamedByTheSameHiddenKeyLoadApart()
        {
            // SharcXIValueHold and SharcXIVoltageControlledDelay both take their name from Cr.U("Name"):
            // each marker names its caller, so the PluginManager registers both.
            var hold = Plugins.Value.Create(typeof(IAlgorithm), "[hidden SharcXIValueHold.Cr.U Name]_ADI_1.0.0.0");
            // The two names differ only in the caller named inside the marker. If they collided,
            // one Create would yield the wrong type or null, and the type-name asserts below would
            // catch it.
            var delay = Plugins.Value.Create(typeof(IAlgorithm), "[hidden SharcXIVoltageControlledDelay.Cr.U Name]_ADI_1.0.0.0");

            Assert.Equal("SharcXIValueHold", hold?.GetType().Name);
            Assert.Equal("SharcXIVoltageControlledDelay", delay?.GetType().Name);
        }

        [Fact]
        public void AnABInCDOutBlockClosesEveryConditionalItOpens()
        {
            var block = (IDiagramPlugin)Plugins.Value.Create(typeof(IAlgorithm), "SharcXABIn_CDOut_ADI_1.0.0.0");
            // The uid is set before Code is read, as in the other code tests here.
            block.SetUniqueID("ABInCDOut_0");
            var lines = ((ISharcXIAlgorithm)block).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            // StartsWith("#if") also counts #ifdef and #ifndef lines, so every kind of opening
            // must have its #endif.
            Assert.Equal(lines.Count(l => l.StartsWith("#if")), lines.Count(l => l.StartsWith("#endif")));
        }

        [Fact]
        public void AnAbsPeakDetectWritesOneWholeModulePerInput()
        {
            var hold = (IDiagramPlugin)Plugins.Value.Create(typeof(IAlgorithm), "SIMD: Abs Peak Detect_ADI_1.0.0.0");
            hold.SetUniqueID("Hold_0");
            // Size 2 goes in as a new property owned by this block's uid, and its value is an int.
            hold.Configure(this, new PluginPropertyChangedEventArgs { NewProperties = { new PluginProperty { Name = "Size", Value = 2, OwnerUid = "Hold_0" } } });

            // Control and two inputs: three modules, each with its loads and its own end.
            var lines = ((ISharcXIAlgorithm)hold).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Equal(3, lines.Count(l => l.StartsWith(".MODULE")));
            // Each of the three modules must contain its load line exactly once.
            Assert.Equal(3, lines.Count(l => l.StartsWith("F0 = DM(I0,M1)")));
            Assert.Equal(3, lines.Count(l => l.StartsWith(".ENDMOD")));
        }

        [Fact]
        public void SharcDelayCodeDefinesEveryLoopEndLabelItUses()
        {
            // Any plug-in from the algorithms assembly serves to reach it; SharcXIDelay is then
            // created directly through its parameterless constructor, not by name.
            var algorithms = Plugins.Value.Create(typeof(IAlgorithm), "[hidden SharcXIValueHold.Cr.U Name]_ADI_1.0.0.0").GetType().Assembly;
            var delay = (BaseDiagramPlugin)Activator.CreateInstance(algorithms.GetType("DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block.SharcXIDelay", true));
            delay.SetUniqueID("Delay_0");
            // The interface is looked up by name at run time; Single throws if there are none or
            // more than one.
            var xi = delay.GetType().GetInterfaces().Single(i => i.Name == "ISharcXIAlgorithm");
            var lines = ((string)xi.GetProperty("Code").GetValue(delay)).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            // Each "DO <label> UNTIL LCE" loop ends at a line that defines <label>.
            var used = lines.Select(l => System.Text.RegularExpressions.Regex.Match(l, @"DO (\S+) UNTIL LCE")).Where(m => m.Success).Select(m => m.Groups[1].Value).ToList();
            // Labels are the uid followed by the loop name with no separator, in the order the
            // loops appear.
            Assert.Equal(new[] { "Delay_0delayloop", "Delay_0localloop" }, used);
            // A label counts as defined only when a line starts with it followed by a colon.
            Assert.All(used, label => Assert.Contains(lines, l => l.StartsWith(label + ":")));
        }

        [Fact]
        public void SharcLogicGateCodeClosesEveryConditionalItOpens()
        {
            var sharc = Plugins.Value.Create(typeof(IAlgorithm), "[hidden SharcXIValueHold.Cr.U Name]_ADI_1.0.0.0").GetType().Assembly;
            // Created without a uid; only the balance of conditionals is checked.
            var gate = Activator.CreateInstance(sharc.GetType("DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block.SharcXILogicGate", true));

            // The same object yields two code variants through its two interfaces, and both are
            // checked.
            foreach (var code in new[] { ((ISharcXIAlgorithm)gate).Code, ((ISharc46xAlgorithm)gate).Code })
            {
                // Splitting on '\n' and trimming removes any '\r' and the indentation, so "#endif"
                // can be matched exactly.
                var lines = code.Split('\n').Select(l => l.Trim()).ToList();
                Assert.Equal(lines.Count(l => l.StartsWith("#if")), lines.Count(l => l == "#endif"));
            }
        }

        [Fact]
        public void SharcMaxMinAndMultiplierDefineTheLoopEndTheirPairLoopNames()
        {
            foreach (var name in new[] { "Std_Max", "Std_Min", "Std_Multiplier" })
            {
                // Each standard block is created by its base name plus the usual version suffix.
                var block = Plugins.Value.Create(typeof(IAlgorithm), name + "_ADI_1.0.0.0");
                ((IDiagramPlugin)block).SetUniqueID(name + "_0");
                var code = ((ISharcXIAlgorithm)block).Code;

                // The pair loop "DO (PC, <label>) UNTIL LCE" ends at a label that the block emits.
                var loopEnd = System.Text.RegularExpressions.Regex.Match(code, @"DO \(PC, (\w+_Use_Left)\)").Groups[1].Value;
                // The label must open a line, right after a line break, and be followed by a
                // colon.
                Assert.Contains(Environment.NewLine + loopEnd + ":", code);
            }
        }

        [Fact]
        public void CodeGeneratorAcceptsABlockWhoseInputIsLeftUnconnected()
        {
            var core = Plugins.Value.Create(typeof(ICore), "SharcXICore_ADI_1.0.0.0");
            var asm = core.GetType().Assembly;
            // The volume type lives in the algorithms assembly, not the core's, so both assemblies
            // are fetched.
            var sharc = Plugins.Value.Create(typeof(IAlgorithm), "[hidden SharcXIValueHold.Cr.U Name]_ADI_1.0.0.0").GetType().Assembly;
            var volumes = new[] { "Volume_0", "Volume_1" }.Select(uid =>
            {
                var volume = (BaseAlgorithm)Activator.CreateInstance(sharc.GetType("DortaTor.Plugins.Algorithms.Gain.Sharc.Sample.SharcSingleSlewExtVol", true));
                volume.SetUniqueID(uid);
                return volume;
            }).ToList();

            // Two volumes in a row: the first one's output feeds the second, the first one's input is left open.
            var link = new DortaTor.TypeDefinitions.Dom.SsprjDom.Internals.LinkModel
            {
                Uid = "Link_0",
                SourceUid = "Volume_0",
                SourcePinName = volumes[0].PinDefinitions.First(p => p.IsSource).Name,
                TargetUid = "Volume_1",
                TargetPinName = volumes[1].PinDefinitions.First(p => p.IsTarget).Name,
            };
            // Only one link is known; Volume_0's input appears in no link at all.
            var links = new Dictionary<DortaTor.TypeDefinitions.Dom.SsprjDom.ILinkModel, string> { [link] = link.Uid };
            // Each volume is wrapped in a GriffinAlgorithm with the link map and false, in chain
            // order.
            var blocks = new System.Collections.ArrayList(volumes.Select(v => Activator.CreateInstance(asm.GetType("DortaTor.Plugins.Cores.Sharc.CodeGeneration.GriffinAlgorithm", true), v, links, false)).ToList());
            var config = Activator.CreateInstance(asm.GetType("DortaTor.Plugins.Cores.Sharc.CodeGeneration.Config", true));
            // The config's GlobalBlockSize is copied from the first volume before the generator is
            // built from it.
            config.GetType().GetProperty("GlobalBlockSize").SetValue(config, volumes[0].BlockSize);
            var generator = Activator.CreateInstance(asm.GetType("DortaTor.Plugins.Cores.Sharc.CodeGeneration.SharcXICodeGenerator", true),
                config, new System.Collections.ArrayList(), new Dictionary<int, bool>(), new Dictionary<int, bool>());
            var validate = generator.GetType().GetMethod("ValidateModules", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            // ValidateModules gets an empty first list and the two wrapped blocks; no errors at
            // all must come back.
            var error = (DortaTor.TypeDefinitions.AdiError)validate.Invoke(generator, new object[] { new System.Collections.ArrayList(), blocks });
            Assert.Empty(error.Errors);
        }

        [Fact]
        public void ParameterDataTakesEveryByteOfA48BitDataSection()
        {
            var core = Plugins.Value.Create(typeof(ICore), "SharcXICore_ADI_1.0.0.0");
            var dxe = core.GetType().Assembly.GetType("DortaTor.Plugins.Cores.Sharc.CodeGeneration.DiffDXEManager", true);
            // GetTempFileName creates the file; it is overwritten below and deleted in finally.
            var elf = Path.GetTempFileName();
            try
            {
                // One 48-bit PM data word, in the object form the SigmaCodeGen tools write.
                File.WriteAllLines(elf, new[] { "SigmaCodeGen stand-in object 1", "processor ADSP-21569", "section Psection_data_pm 00000000 6 010203040506" });
                // A static method, so Invoke takes null as its target; the processor name and 1
                // are passed unchanged.
                var data = (byte[])dxe.GetMethod("ExtractDataSection").Invoke(null, new object[] { elf, "ADSP-21569", 1 });

                // Zero bytes are dropped and the rest sorted, so only whether each of the six
                // bytes lands somewhere is checked, not its position or padding.
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, data.Where(b => b != 0).OrderBy(b => b));
            }
            finally
            {
                File.Delete(elf);
            }
        }

        [Fact]
        public void SharcProcessDeclarationsPointTheDebugPointerBeforeWritingThroughIt()
        {
            var sharc = Plugins.Value.Create(typeof(IAlgorithm), "[hidden SharcXIValueHold.Cr.U Name]_ADI_1.0.0.0").GetType().Assembly;
            var blocks = sharc.GetType("DortaTor.Plugins.Cores.Sharc.CodeGeneration.InstructionBlocks", true);
            // A static call with eleven arguments, one of them 8; the result is an ArrayList of
            // strings.
            var lines = ((System.Collections.ArrayList)blocks.GetMethod("ProcessDeclarations").Invoke(null, new object[] { true, 0u, 0u, false, false, false, 8u, 0u, 0u, 0u, 0u })).Cast<string>().ToList();

            // pIntCaster is set before the store through it, and the channel count is no bare number.
            var set = lines.FindIndex(l => l.StartsWith("pIntCaster ="));
            // InRange needs the assignment found, at index 0 or later, and at or before the store
            // line. A missing store line gives IndexOf -1, an empty range, and so a failure.
            Assert.InRange(set, 0, lines.IndexOf("*pIntCaster = plugInDebugState;"));
            // Whole lines are compared, so only a line that is just "8" fails.
            Assert.DoesNotContain("8", lines);
        }

        [Fact]
        public void SharcBypassLoopCallsOnlyLabelsItDefines()
        {
            var sharc = Plugins.Value.Create(typeof(IAlgorithm), "[hidden SharcXIValueHold.Cr.U Name]_ADI_1.0.0.0").GetType().Assembly;
            var blocks = sharc.GetType("DortaTor.Plugins.Cores.Sharc.CodeGeneration.InstructionBlocks", true);

            // Bypass on, accelerator dependency off.
            var lines = ((System.Collections.ArrayList)blocks.GetMethod("ProcessLoop").Invoke(null, new object[] { 1u, 0u, 0u, 0u, false, false, false, false, false, false, false })).Cast<string>().Select(l => l.Trim()).ToList();
            // Every leaf_call target is cut out after its keyword.
            var called = lines.Where(l => l.StartsWith("leaf_call ")).Select(l => l.Substring("leaf_call ".Length)).ToList();
            // Each target must appear as a trimmed line of the form "label:".
            Assert.All(called, label => Assert.Contains(label + ":", lines));
        }

        [Fact]
        public void ASharcIndexMuxDefinesItsLoopEndAndOwnsItsLabels()
        {
            var mux = (BaseDiagramPlugin)Plugins.Value.Create(typeof(IAlgorithm), "SharcXIIndexSelectableMuxMono_ADI_1.0.0.0");
            mux.SetUniqueID("Mux_0");
            // FinishUpdates runs before Configure; Channels 3 is then sent as an updated property
            // for this uid.
            mux.FinishUpdates();
            ((IPlugin)mux).Configure(this, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = "Channels", Value = 3, OwnerUid = "Mux_0" } } });
            var lines = ((ISharcXIAlgorithm)mux).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            // "DO Mux_0_Loop UNTIL CE" ends at a label the block emits, and every label carries the Uid.
            Assert.Contains(lines, l => l.Contains("DO Mux_0_Loop UNTIL CE;"));
            // The loop's end label must begin a line of the emitted code.
            Assert.Contains(lines, l => l.StartsWith("Mux_0_Loop:"));
            // Any line that starts with word characters and a colon counts as a label, and each
            // must carry the uid prefix.
            Assert.All(lines.Where(l => System.Text.RegularExpressions.Regex.IsMatch(l, @"^\w+:")), l => Assert.StartsWith("Mux_0_", l));
        }

        [Fact]
        public void SharcLoudnessLowAndHighDefinesTheLabelItsBypassJumpsTo()
        {
            var sharc = Plugins.Value.Create(typeof(IAlgorithm), "[hidden SharcXIValueHold.Cr.U Name]_ADI_1.0.0.0").GetType().Assembly;
            var loudness = (BaseDiagramPlugin)Activator.CreateInstance(sharc.GetType("DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block.SharcXILoudnessLowAndHigh", true));
            loudness.SetUniqueID("Loudness_0");

            foreach (var code in new[] { ((ISharcXIAlgorithm)loudness).Code, ((ISharc46xAlgorithm)loudness).Code })
            {
                var lines = code.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                // The target is the word between "BYPASS." and the next comma, taken separately
                // for each code variant.
                var target = System.Text.RegularExpressions.Regex.Match(code, @"BYPASS\.(\w+),").Groups[1].Value;
                Assert.Contains(target + ":", lines);
            }
        }

        [Fact]
        public void SharcLoudnessBlocksWriteTheirMultiplierWithADecimalPointOnACommaMachine()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as its decimal separator, so a number formatted with the current
            // culture would come out as 0,03125.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                var sharc = Plugins.Value.Create(typeof(IAlgorithm), "[hidden SharcXIValueHold.Cr.U Name]_ADI_1.0.0.0").GetType().Assembly;
                Assert.All(new[] { "SharcXILoudnessLowAndHigh", "SharcXILoudnessLowerEnd", "SharcXILoudnessLowHighExtCtrl" }, name =>
                {
                    var loudness = (BaseDiagramPlugin)Activator.CreateInstance(sharc.GetType("DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block." + name, true));
                    loudness.SetUniqueID("Loudness_0");
                    var code = ((ISharcXIAlgorithm)loudness).Code;
                    Assert.Contains("0.03125", code);
                    Assert.DoesNotContain("0,03125", code);
                });
            }
            finally
            {
                // CurrentCulture belongs to the thread, and xUnit can run later tests on it, so it
                // is always restored.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void AStateBufferWhoseAlignmentRunsPastItsBlockIsNotPlaced()
        {
            var core = Plugins.Value.Create(typeof(ICore), "SharcXICore_ADI_1.0.0.0");
            var asm = core.GetType().Assembly;
            var config = Activator.CreateInstance(asm.GetType("DortaTor.Plugins.Cores.Sharc.CodeGeneration.FrameworkConfig", true));
            // Each call builds a fresh MemoryManager, so the two allocations below share no used
            // space.
            Func<uint, object> manager = stateSize =>
            {
                var m = Activator.CreateInstance(asm.GetType("DortaTor.Plugins.Cores.Sharc.CodeGeneration.MemoryManager", true), config);
                // Seven GMAP blocks (start, size, flags), big-endian words; block 3 holds the state
                // buffers: 16 words from 0x1000, where a state buffer is first aligned by 8 words.
                var words = new uint[] { 7, 0x10000, 0x10000, 0, 0x20000, 0x10000, 0, 0x30000, 0x10000, 0, 0x1000, 16, 0,
                    0x40000, 0x10000, 0, 0x50000, 0x10000, 0, 0x60000, 0x10000, 0 };
                // BitConverter gives machine order, little-endian on the usual platforms;
                // reversing each four bytes writes the words big-endian, for example 0x1000 as 00
                // 00 10 00.
                m.GetType().GetProperty("GMAPData").SetValue(m, new System.Collections.ArrayList(words.SelectMany(w => BitConverter.GetBytes(w).Reverse()).ToArray()));
                // The parameterless ReadGMAP overload must accept the seven-block table.
                Assert.True((bool)m.GetType().GetMethod("ReadGMAP", Type.EmptyTypes).Invoke(m, null));
                m.GetType().GetMethod("Set_SS_SIZE_BUFFER6").Invoke(m, new object[] { stateSize });
                return m;
            };
            // Each allocation passes 0 and reports placement as a bool.
            Func<object, bool> allocate = m => (bool)m.GetType().GetMethod("AllocateSSMemory").Invoke(m, new object[] { 0u });

            // 8 words fit behind the alignment; 12 would end 4 words past the block and fail.
            Assert.True(allocate(manager(8u)));
            Assert.False(allocate(manager(12u)));
        }

        [Fact]
        public void ASharcInstancePublishesItsNewOutputCountAndARemovedAlgorithm()
        {
            var schematic = Plugins.Value.Create(typeof(ISchematic), "SharcXIInstance_ADI_1.0.0.0");
            ((IDiagramPlugin)schematic).SetUniqueID("SharcXIInstance_0");
            var published = new List<PluginProperty>();
            schematic.PropertyChangedEvent += (s, e) => published.AddRange(e.UpdatedProperties);
            // The updates name the core's uid as their owner, not the schematic's.
            Action<string, object> update = (name, value) => schematic.Configure(this, new PluginPropertyChangedEventArgs { UpdatedProperties = { new PluginProperty { Name = name, Value = value, OwnerUid = "SharcXICore_0" } } });

            // Three outputs instead of the default ten: the output pins are rebuilt for three.
            update("OutputChannelCountLabel", 3u);
            // Single needs exactly one UpdateOutput published up to here, and its collection must
            // hold three entries.
            Assert.Equal(3, ((ICollection<PluginProperty>)published.Single(p => p.Name == "UpdateOutput").Value).Count);

            // An algorithm on output 5 is added, then removed on its own: the total follows both.
            update("NameOfProcessingPluginAdded", "Algorithm_5");
            update("NameOfProcessingPluginRemoved", "Algorithm_5");
            // Exactly two totals are published, 6 after the add and then 0 after the removal, in
            // that order.
            Assert.Equal(new object[] { 6u, 0u }, published.Where(p => p.Name == "TotalOutputCountLabel").Select(p => p.Value));
        }

        [Fact]
        public void ASharcWriteOfSixBytesSendsTheLastTwoInAPaddedWord()
        {
            var core = Plugins.Value.Create(typeof(ICore), "SharcXICore_ADI_1.0.0.0");
            var type = core.GetType().Assembly.GetType("DortaTor.Plugins.Cores.Sharc.SHARCProtocol", true);
            // A memory write of six bytes to address 0x40.
            var pack = new DortaTor.TypeDefinitions.CodeGenerator.DataResult { Mode = DortaTor.TypeDefinitions.Package.EPackageMode.MemWrite, Address = 0x40 };
            foreach (var b in new byte[] { 1, 2, 3, 4, 5, 6 }) pack.Data.Add(b);
            // The protocol object is built with 4000 and 5 unchanged, and six bytes must produce a
            // single framed package.
            var framed = ((ICollection<DortaTor.TypeDefinitions.CodeGenerator.DataResult>)type.GetMethod("WrapProtocol", new[] { pack.GetType() })
                .Invoke(Activator.CreateInstance(type, 4000, 5), new object[] { pack })).Single();

            // Two header words, the length (two payload words plus one), the payload most
            // significant byte first, then checksum, address and terminator; all words sum to 0.
            var words = Enumerable.Range(0, framed.Data.Count / 4).Select(i => (uint)framed.Data[4 * i] << 24 | (uint)framed.Data[4 * i + 1] << 16 | (uint)framed.Data[4 * i + 2] << 8 | framed.Data[4 * i + 3]).ToList();
            // Two headers, length, two payload words, checksum, address and terminator make eight
            // words. Bytes 05 06 fill the second payload word's high half as 0x05060000.
            Assert.Equal(8, words.Count);
            Assert.Equal(new uint[] { 3, 0x01020304, 0x05060000 }, words.Skip(2).Take(3));
            // The sum wraps in unchecked arithmetic, so the checksum word is whatever brings the
            // 32-bit total to 0.
            Assert.Equal(0u, words.Aggregate(0u, (sum, w) => unchecked(sum + w)));
        }

        [Fact]
        public void ASharcAbsoluteValueBlockListsItsChipsOnceAndOnlyForThe46xBuild()
        {
            var sharc = Plugins.Value.Create(typeof(IAlgorithm), "[hidden SharcXIValueHold.Cr.U Name]_ADI_1.0.0.0").GetType().Assembly;
            var abs = (BaseDiagramPlugin)Activator.CreateInstance(sharc.GetType("DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block.SharcXIAbsoluteValue", true));
            abs.SetUniqueID("Abs_0");

            Assert.DoesNotContain("Chips = (", ((ISharcXIAlgorithm)abs).Code);
            // Two pieces from the split mean exactly one occurrence in the 46x code.
            Assert.Equal(2, ((ISharc46xAlgorithm)abs).Code.Split(new[] { "Chips = (" }, StringSplitOptions.None).Length);
        }

        [Fact]
        public void SharcStopWatchExtResetSourceKeepsItsHeaderInsideAClosedMemorySection()
        {
            var sharc = Plugins.Value.Create(typeof(IAlgorithm), "[hidden SharcXIValueHold.Cr.U Name]_ADI_1.0.0.0").GetType().Assembly;
            var watch = Activator.CreateInstance(sharc.GetType("DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block.SharcXIStopWatchExtReset", true));
            // CSource is read by reflection; empty lines are dropped before markers are located.
            var lines = ((string)watch.GetType().GetProperty("CSource").GetValue(watch)).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).ToList();

            // The header sits between a start and an end marker, and every start has its end.
            var header = lines.IndexOf("[hidden HeaderCSource]");
            Assert.Equal("[hidden AlgStartMemLocation]", lines[header - 1]);
            Assert.Equal("[hidden EndMemLocation]", lines[header + 1]);
            // Start and end markers must pair up across the whole source, not just around the
            // header.
            Assert.Equal(lines.Count(l => l == "[hidden AlgStartMemLocation]"), lines.Count(l => l == "[hidden EndMemLocation]"));
        }

        [Fact]
        public void SharcSevenBandLevelDetectorGoesOnToTheDetectorRoutine()
        {
            var sharc = Plugins.Value.Create(typeof(IAlgorithm), "[hidden SharcXIValueHold.Cr.U Name]_ADI_1.0.0.0").GetType().Assembly;
            var detector = (BaseDiagramPlugin)Activator.CreateInstance(sharc.GetType("DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample.SharcSevenBandLevelDetector", true));
            detector.SetUniqueID("Levels_0");
            // Lines are trimmed so that the jump can be matched regardless of its indentation.
            var lines = ((ISharcXIAlgorithm)detector).Code.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToList();

            // The first jump after the detector macro leads into the detector, not past it.
            Assert.Equal("jump SevenBandLevelDetector ;", lines.First(l => l.StartsWith("jump ")));
        }

        [Fact]
        public void SharcDemuxWithSlewClosesItsStructWithSmallVectorsDefined()
        {
            var sharc = Plugins.Value.Create(typeof(IAlgorithm), "[hidden SharcXIValueHold.Cr.U Name]_ADI_1.0.0.0").GetType().Assembly;
            var demux = Activator.CreateInstance(sharc.GetType("DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Block.SharcXIDemuxWithSlew", true));
            var lines = ((string)demux.GetType().GetProperty("CSource").GetValue(demux)).Split(new[] { Environment.NewLine }, StringSplitOptions.None);

            // With SMALL_VECTOR_USED defined only the #ifdef arms stay: the struct still closes and
            // the later declarations are kept.
            var kept = new List<string>();
            var skip = false;
            // The preprocessor is mimicked with SMALL_VECTOR_USED defined: lines from "#else" up
            // to "#endif" are dropped, and the opening lines are kept. For example, "#ifdef X / a
            // / #else / b / #endif" keeps "#ifdef X" and "a".
            foreach (var line in lines)
            {
                if (line == "#else") skip = true;
                else if (line == "#endif") skip = false;
                else if (!skip) kept.Add(line);
            }
            Assert.Contains("};", kept);
            Assert.Contains("static int _OUTSIZE;", kept);
        }
    }
}
