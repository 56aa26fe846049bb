using System;
using System.IO;
using System.Reflection;
using DortaTor.SigmaStudio;
using Xunit;

namespace DortaTor.Tests
{
    /// <summary>
    /// Drives the command-line program's Main on a copy of examples/demo.ssprj in a temp folder: a custom
    /// platform (017) holding a gain (020) whose property is "GainIn dB, V/V", preset P1 sets it to 0.5.
    /// </summary>
    [Collection("SdkSession")]
    public class CommandLineTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test works on its own copy in its own
        /// folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "sstudio_" + Guid.NewGuid().ToString("N"));
        private readonly string project;

        public CommandLineTests()
        {
            Directory.CreateDirectory(dir);
            project = Path.Combine(dir, "demo.ssprj");
            // The example project is read from one folder above the test binaries.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "examples", "demo.ssprj"), project);
        }

        /// <summary>
        /// The recursive delete also removes whatever a test wrote there, such as saved projects or
        /// an export folder.
        /// </summary>
        public void Dispose() => Directory.Delete(dir, true);

        /// <summary>
        /// Runs the private static Main in this process. Stdout and stderr share one writer, so
        /// messages keep the order they were printed in. The input text is read as further session
        /// commands, one per line.
        /// </summary>
        internal static string Run(string input, params string[] args)
        {
            TextWriter stdout = Console.Out, stderr = Console.Error;
            TextReader stdin = Console.In;
            var output = new StringWriter();
            Console.SetOut(output);
            Console.SetError(output);
            Console.SetIn(new StringReader(input));
            try
            {
                // An exception from Main arrives wrapped in TargetInvocationException. Either way,
                // the finally block restores the console for the tests that follow.
                typeof(SStudioPlus).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(stdout);
                Console.SetError(stderr);
                Console.SetIn(stdin);
            }

            return output.ToString();
        }

        private const string GainName = "GainIn dB, V/V";

        /// <summary>
        /// The file is read on each access, so it shows what the last command saved.
        /// </summary>
        private string Saved => File.ReadAllText(project);

        [Fact]
        public void GetShapesListsTheChildrenOfAShape()
        {
            Assert.Contains("Gain_0[hidden 426]", Run("", "getshapes", "-p", project, "-u", "CustomPlatform_0"));
        }

        [Fact]
        public void GetPropertiesPrintsNameAndValue()
        {
            Assert.Contains(GainName + " 1 ", Run("", "getproperties", "-p", project, "-u", "Gain_0"));
        }

        [Fact]
        public void GetPresetsNumbersThePresets()
        {
            Assert.Contains("1 P1 ", Run("", "getpresets", "-p", project));
        }

        [Fact]
        public void UpdateSavesOnlyWithTheHiddenWord()
        {
            string output = Run("", "update", "-p", project, "-u", "Gain_0", "-n", GainName, "-v", "2", "-s", "true");
            Assert.Contains("[hidden 1174]" + GainName + "[hidden 1250]2", output);
            Assert.DoesNotContain("[hidden 676]", output);
            // The file still holds 1, so a plain "true" for -s does not save.
            Assert.Contains("\"" + GainName + "\": 1,", Saved);

            // There is no -p here. The test expects the project loaded by the previous Run to
            // still be open in this process.
            output = Run("", "update", "-u", "Gain_0", "-n", GainName, "-v", "3", "-s", "[hidden 476]");
            Assert.Contains("[hidden 676]", output);
            // The value is saved as a floating value: "3.0", not "3".
            Assert.Contains("\"" + GainName + "\": 3.0,", Saved);
        }

        [Fact]
        public void ActivatePresetAppliesAndSavesThePresetValues()
        {
            string output = Run("", "activatepreset", "-p", project, "-n", "P1", "-s", "[hidden 476]");
            Assert.Contains("[hidden 956]P1", output);
            Assert.Contains("[hidden 1024]", output);
            // the shape's own value (followed by more properties), not only the preset's
            Assert.Contains("\"" + GainName + "\": 0.5,", Saved);
        }

        [Fact]
        public void SavePresetSavesTheNewPresetAndRefusesAnExistingName()
        {
            string output = Run("", "savepreset", "-p", project, "-n", "P2", "-s", "true");
            Assert.Contains("The preset has been successfully created P2", output);
            Assert.Contains("The current project has been successfully saved", output);
            Assert.Contains("\"P2\"", Saved);
            // There is no -p, so P1 is looked up in the project that is still loaded.
            Assert.Contains("already exist", Run("", "savepreset", "-n", "P1"));
        }

        [Fact]
        public void SessionRunsSeveralCommandsInOneProcess()
        {
            // "-c true" keeps the session reading stdin. The last line has no -c, so the session
            // ends after it. P3 is numbered 2 because it follows P1.
            string output = Run("savepreset -n P3 -c true\ngetpresets -c true\ngetproperties -u Gain_0\n",
                "getpresets", "-p", project, "-c", "true");
            Assert.Contains("1 P1 ", output);
            Assert.Contains("The preset has been successfully created P3", output);
            Assert.Contains("2 P3 ", output);
            Assert.Contains(GainName + " 1 ", output);
        }

        [Fact]
        public void ContinueWithTheHiddenWordCommandsStopAfterPlainTrue()
        {
            // the six verbs of Commands/ProjectCommands.cs compare -c with a hidden word: "true" ends the session
            string output = Run("getpresets\n", "getshapes", "-p", project, "-u", "CustomPlatform_0", "-c", "true");
            // getshapes compares -c with the hidden word, so a plain "true" ends the session and
            // the getpresets line on stdin never runs.
            Assert.Contains("Gain_0[hidden 426]", output);
            Assert.DoesNotContain("1 P1", output);
        }

        [Fact]
        public void WrongUidPrintsNoShapesAndMissingProjectGivesTheErrorMessage()
        {
            // An unknown uid must print nothing and must not end in a null reference.
            Assert.DoesNotContain("Object reference not set", Run("", "getshapes", "-p", project, "-u", "Nope_0"));
            string output = Run("", "getshapes", "-p", Path.Combine(dir, "missing.ssprj"), "-u", "CustomPlatform_0");
            Assert.Contains("Not an XML or blank file", output);
            Assert.DoesNotContain("Gain_0", output);
        }

        // lcd and read: link and compile pass, but the platform holds no processor, so no platform
        // child passes the target check and the download ends false with no message of its own
        [Fact]
        public void LinkCompileDownloadEndsWithoutTheDoneMessage()
        {
            string output = Run("", "lcd", "-p", project);
            Assert.Contains("Compile operation is in progress", output);
            Assert.DoesNotContain("[hidden 886]", output);
        }

        [Fact]
        public void ReadEndsBeforeThePluginRead()
        {
            string output = Run("", "read", "-p", project, "-u", "Gain_0", "-n", GainName);
            Assert.Contains("Compile operation is in progress", output);
            Assert.DoesNotContain("[hidden 1096]", output);
        }

        // export: link, compile and connect pass; reading the module parameters looks up the gain's
        // schematic, and a gain outside any schematic has none (a null dictionary key)
        [Fact]
        public void ExportEndsWithTheErrorAndWritesNothing()
        {
            string folder = Path.Combine(dir, "export");
            string output = Run("", "export", "-p", project, "-e", folder, "-n", "demo");
            Assert.Contains("CONNECT operation is in progress", output);
            Assert.Contains("Value cannot be null", output);
            // The export folder may not be created at all. Either way, it must hold no file.
            Assert.False(Directory.Exists(folder) && Directory.GetFiles(folder).Length > 0);
        }

        [Fact]
        public void ImportOfAMissingFileReportsItAndWritesNoProject()
        {
            string target = Path.Combine(dir, "imported.ssprj");
            string xml = Path.Combine(dir, "missing.xml");
            Assert.Contains(xml + " does not exists", Run("", "import", "-p", target, "-i", xml));
            // A failed import must leave no project file behind.
            Assert.False(File.Exists(target));
        }

        [Fact]
        public void FailedOpenIsTriedAgainByTheNextCommand()
        {
            string missing = Path.Combine(dir, "missing.ssprj");
            string output = Run("savepreset -p " + missing + " -n P9\n", "savepreset", "-p", missing, "-n", "P9", "-c", "true");
            // Splitting on a text found n times gives n + 1 pieces, so 2 means both commands tried
            // to open the file. A failed open is not kept as the loaded project.
            Assert.Equal(2, output.Split(new[] { "Not an XML or blank file" }, StringSplitOptions.None).Length - 1);
        }
    }
}
