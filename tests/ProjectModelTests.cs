/*
 * Runs the project model end to end on files written into the test's home folder. Each test writes
 * the sample text from data/project.ssprj, or an edited copy of it, to its own file name. Open
 * then builds a fresh PluginManager, SsprjManager and SsManager and opens that file, and the test
 * checks the returned AdiError and the model's state. The edits are plain string replacements, so
 * they only work while the sample's text matches them exactly. The AppConfig collection keeps
 * these tests from running in parallel with others in that collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using DortaTor.Components.PluginManagerInternals;
using DortaTor.Components.SsAppCfgManagerInternals;
using DortaTor.Components.SsMangagerInternals;
using DortaTor.Components.SsprjManagerInternals;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Xunit;

namespace DortaTor.Tests
{
    // The project model (028 SsprjManager, 027 SsManager) on the real PluginManager, whose
    // PluginLocation is an empty SGPR_ folder: no plug-in DLL is present.
    [Collection("AppConfig")]
    public class ProjectModelTests : ConfigHome
    {
        /// <summary>
        /// Sample project text; xUnit builds a new instance for each test, so every test starts
        /// from the file's unmodified content.
        /// </summary>
        private readonly string projectText;

        public ProjectModelTests()
        {
            // Runs before any Open call, because each Open builds a new PluginManager over a new
            // SsAppCfgManager.
            UsePluginFolder("SGPR_Empty");
            projectText = File.ReadAllText(Path.Combine(DataFolder(), "project.ssprj"));
        }

        /// <summary>
        /// CallerFilePath supplies the compile-time path of this source file, so the data folder
        /// sits beside the test sources, not the build output; for example
        /// …/tests/ProjectModelTests.cs gives …/tests/data.
        /// </summary>
        private static string DataFolder([CallerFilePath] string source = "") => Path.Combine(Path.GetDirectoryName(source), "data");

        /// <summary>
        /// Both managers share one PluginManager, and SsprjManager is built first because SsManager
        /// takes it. The error comes back as an out value so a test can still look at the
        /// SsprjManager after a failed open.
        /// </summary>
        private (SsManager, SsprjManager) Open(string path, out AdiError error)
        {
            var plugins = new PluginManager(new SsAppCfgManager());
            var project = new SsprjManager(plugins);
            var manager = new SsManager(plugins, project);
            error = manager.OpenExistingProject(path, false);
            return (manager, project);
        }

        /// <summary>
        /// Reads the current Gain of the shape with that uid through its IModelProperty view; the
        /// cast throws if the shape is not one.
        /// </summary>
        private static object Gain(SsprjManager project, string uid) => ((IModelProperty)project.GetShape(uid)).GetProperties()["Gain"];

        [Fact]
        public void ProjectOpensChangesSavesAppliesPresetsAndReopens()
        {
            string path = Path.Combine(home, "demo.ssprj");
            File.WriteAllText(path, projectText);
            var (manager, project) = Open(path, out AdiError opened);
            // Joining the errors into the message shows every open error when the assert fails.
            Assert.True(opened.Passed, string.Join("; ", opened.Errors));

            // getshapes: the schematic lists its two algorithms
            Assert.Equal(new[] { "Gain_0", "Gain_1" }, ((IShapeModel)project.GetShape("Schematic_0")).GetShapes().Select(s => s.Uid));
            Assert.Equal(new[] { "Quiet", "Loud" }, project.GetProjectPresets());

            // update -u Gain_0 -n Gain -v 3
            var change = new PluginPropertyChangedEventArgs();
            // OwnerUid picks the target shape; the value is stored as the double 3.0 that later
            // asserts compare against.
            change.UpdatedProperties.Add(new PluginProperty { Name = "Gain", OwnerUid = "Gain_0", Value = 3.0 });
            Assert.True(manager.UpdateProperties((IModelProperty)project.GetShape("Gain_0"), change).Passed);
            Assert.Equal(3.0, Gain(project, "Gain_0"));

            // savepreset, then activate another preset and the saved one again
            Assert.True(manager.SavePreset("Mine", project.GetModuleProperties()).Passed);
            // Applying Quiet overwrites both gains, with 0.25 and 0.1, so the restore below can
            // only come from Mine.
            Assert.True(project.UpdateProperties(project.GetModuleProperties("Quiet")).Passed);
            Assert.Equal(0.25, Gain(project, "Gain_0"));
            Assert.Equal(0.1, Gain(project, "Gain_1"));
            // Mine holds what GetModuleProperties returned at SavePreset: Gain_0 at 3.0 and Gain_1
            // still at 0.5, from before Quiet set it to 0.1.
            Assert.True(project.UpdateProperties(project.GetModuleProperties("Mine")).Passed);
            Assert.Equal(3.0, Gain(project, "Gain_0"));
            // Saving over the opened file means the reopen below reads exactly what was just
            // written.
            Assert.True(project.SaveDom(path).Passed);

            // New managers read only the file, so these values prove the save. Gain_1 is 0.5
            // because Mine restored it.
            var (_, reopened) = Open(path, out AdiError again);
            Assert.True(again.Passed, string.Join("; ", again.Errors));
            Assert.Equal(3.0, Gain(reopened, "Gain_0"));
            Assert.Equal(0.5, Gain(reopened, "Gain_1"));
            // The saved preset is appended after the two that came from the file.
            Assert.Equal(new[] { "Quiet", "Loud", "Mine" }, reopened.GetProjectPresets());
        }

        [Fact]
        public void MalformedProjectIsRefusedWithTheValidationErrors()
        {
            string path = Path.Combine(home, "bad.ssprj");
            // Two edits: Gain_0's Uid becomes empty, and Gain_1 loses its PluginName key.
            string bad = projectText.Replace("\"Uid\": \"Gain_0\"", "\"Uid\": \"\"")
                .Replace("\"Uid\": \"Gain_1\", \"PluginName\": \"Gain_ADI_1.0.0.0\",", "\"Uid\": \"Gain_1\",");
            // This only proves the text changed; the two Contains asserts below prove that both
            // replacements matched.
            Assert.NotEqual(projectText, bad);
            File.WriteAllText(path, bad);

            // Only the error matters here; the managers are discarded.
            Open(path, out AdiError error);
            Assert.False(error.Passed);
            // Both messages are expected, so opening must report every failing shape, not just the
            // first.
            Assert.Contains("Uid is null/empty", error.Errors.Values);
            // a missing PluginName is reported by ShapeModel.Validate as "Name is null/empty"
            Assert.Contains("Name is null/empty", error.Errors.Values);
        }

        [Fact]
        public void ClearingAPropertyToNullCountsAsAChange()
        {
            string path = Path.Combine(home, "clear.ssprj");
            File.WriteAllText(path, projectText);
            var (_, project) = Open(path, out AdiError opened);
            Assert.True(opened.Passed, string.Join("; ", opened.Errors));

            var change = new PluginPropertyChangedEventArgs();
            change.UpdatedProperties.Add(new PluginProperty { Name = "Gain", OwnerUid = "Gain_0", Value = null });
            // This SsprjManager overload reports through its last out value whether anything
            // changed; the other three outputs are discarded.
            Assert.True(project.UpdateProperties((IModelProperty)project.GetShape("Gain_0"), change, out _, out _, out _, out bool modified).Passed);
            Assert.True(modified);
            Assert.True(project.IsModified);
        }

        [Fact]
        public void EncapsulatedShapeIsSavedEncodedAndKeepsItsChildren()
        {
            // The replacement renames the schematic's Uid and adds WritableProperties with IsShape
            // True, InternalIsShape False and an empty InternalIsShapeJson.
            string path = Path.Combine(home, "encapsulated.ssprj");
            File.WriteAllText(path, projectText.Replace("\"Uid\": \"Schematic_0\",",
                "\"Uid\": \"Schematic_U1\", \"WritableProperties\": { \"IsShape\": \"True\", \"InternalIsShape\": \"False\", \"InternalIsShapeJson\": \"\" },"));
            var (_, project) = Open(path, out AdiError opened);
            Assert.True(opened.Passed, string.Join("; ", opened.Errors));

            Assert.True(project.SaveDom(path).Passed);
            // After the save, Gain_0 no longer appears anywhere in the file, but the schematic in
            // memory still has both children, and the reopen below restores Gain_1's 0.5.
            Assert.DoesNotContain("Gain_0", File.ReadAllText(path));
            Assert.Equal(2, ((IShapeModel)project.GetShape("Schematic_U1")).GetShapes().Count());

            var (_, reopened) = Open(path, out AdiError again);
            Assert.True(again.Passed, string.Join("; ", again.Errors));
            Assert.Equal(0.5, Gain(reopened, "Gain_1"));
        }

        [Fact]
        public void TypeNameOutsideTheProjectTypesIsRefused()
        {
            string path = Path.Combine(home, "typed.ssprj");
            // Adds a Note property carrying a "$type" that names a framework type.
            string typed = projectText.Replace("\"WritableProperties\": { \"Gain\": 0.5 }",
                "\"WritableProperties\": { \"Gain\": 0.5, \"Note\": { \"$type\": \"System.Text.StringBuilder, mscorlib\" } }");
            Assert.NotEqual(projectText, typed);
            File.WriteAllText(path, typed);

            var (_, project) = Open(path, out AdiError error);
            Assert.False(error.Passed);
            // A refused open leaves no project loaded on the SsprjManager.
            Assert.Null(project.Project);
        }

        [Fact]
        public void BlankProjectFileIsRefused()
        {
            string path = Path.Combine(home, "blank.ssprj");
            // An empty file must produce this exact error text.
            File.WriteAllText(path, "");

            Open(path, out AdiError error);
            Assert.False(error.Passed);
            Assert.Contains("Not an XML or blank file", error.Errors.Values);
        }
    }
}
