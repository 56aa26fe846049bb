/*
 * Implements the getpresets verb. After opening or reusing the project held in SStudioPlus, it
 * prints the facade's preset names as a numbered list, or a notice when the project has none. Open
 * errors are printed instead of the list, and the continue option is applied last whatever
 * happened.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using DortaTor.TypeDefinitions;
using CommandLine;
using DortaTor.TeldaRex;

namespace DortaTor.SigmaStudio.Commands
{
    [Verb("getpresets", false, HelpText = "Get the list of saved presets")]
    public class GetPresetsCmd : ICommand
    {
        private string filePath;
        private string toContinue;

        [Option('p', "path", Required = false, HelpText = "Project File path including project name")]
        public string FilePath
        {
            get { return filePath; }
            set
            {
                filePath = value;
            }
        }

        [Option('c', "continue", Required = false, HelpText = "Set to true for continuing the next command with the current instance")]
        public string ToContinue
        {
            get { return toContinue; }
            set
            {
                toContinue = value;
            }
        }

        public void CommandExecute()
        {
            AdiError adiError = new AdiError();
            // The project is reopened only when none is open or a non-empty -p differs from the
            // stored path. Otherwise adiError stays the fresh instance and the listing below runs
            // against the current project.
            if (!SStudioPlus.IsOpenProject || (!string.IsNullOrEmpty(FilePath) && FilePath != SStudioPlus.ProjectPath))
            {
                SStudioPlus.InitSdkFacade();
                adiError = SStudioPlus.Facade.OpenExistingProject(FilePath, false);
                // The path is stored even when opening failed; the project is marked open only
                // when it opened, so a later verb tries again.
                SStudioPlus.ProjectPath = FilePath;
                SStudioPlus.IsOpenProject = adiError.Errors.Count == 0;
            }

            if (adiError.Errors.Count == 0)
            {
                IReadOnlyCollection<string> collection = SStudioPlus.Facade.GetProjectPresets();
                if (collection.Count != 0)
                {
                    // Numbering starts at 1 and follows the collection's enumeration order, so two
                    // presets A and B print as "1 A " and "2 B ".
                    int index = 0;
                    foreach (string item in collection)
                    {
                        index++;
                        Console.WriteLine(index.ToString(CultureInfo.CurrentCulture) + " " + item.ToString(CultureInfo.CurrentCulture) + " ");
                    }
                }
                else
                {
                    Console.WriteLine("No saved presets were found in the loaded project");
                }
            }
            else
            {
                SStudioPlus.ErrorDisplay(adiError);
            }

            // Only an explicit -c changes the shared flag: true in any letter case keeps the
            // session reading commands, and any other value ends it.
            if (!string.IsNullOrEmpty(ToContinue))
            {
                SStudioPlus.ToContinue = ToContinue.Equals("true", StringComparison.InvariantCultureIgnoreCase);
            }
        }
    }
}
