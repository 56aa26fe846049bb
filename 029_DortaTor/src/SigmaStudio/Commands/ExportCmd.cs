/*
 * Implements the export verb. It makes sure a project is open in the shared SStudioPlus state,
 * then runs the facade's link, compile and connect step. Only if that step succeeds does it ask
 * the facade to export under the given name and path. Errors from opening or exporting are printed
 * through SStudioPlus.ErrorDisplay, and the continue option decides whether the main loop reads
 * another command afterwards.
 */
using System;
using System.Linq;
using DortaTor.TypeDefinitions;
using CommandLine;
using DortaTor.TeldaRex;

namespace DortaTor.SigmaStudio.Commands
{
    [Verb("export", false, HelpText = "Export system files ")]
    public class ExportCmd : ICommand
    {
        private string projectFilePath;
        private string exportFilePath;
        private string exportName;
        private string toContinue;

        [Option('p', "path", Required = false, HelpText = "Project file path")]
        public string ProjectFilePath
        {
            get { return projectFilePath; }
            set
            {
                projectFilePath = value;
            }
        }

        [Option('e', "exportPath", Required = true, HelpText = "Export file path")]
        public string ExportFilePath
        {
            get { return exportFilePath; }
            set
            {
                exportFilePath = value;
            }
        }

        [Option('n', "name", Required = true, HelpText = "Name of the Export file ")]
        public string ExportName
        {
            get { return exportName; }
            set
            {
                exportName = value;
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
            // A project is opened only when none is open yet, or when a non-empty -p names a
            // different file from the stored one. For example, with a.ssprj open, omitting -p or
            // passing a.ssprj reuses it, while -p b.ssprj reopens. If nothing is open and -p is
            // omitted, the null path goes to the open call.
            if (!SStudioPlus.IsOpenProject || (!string.IsNullOrEmpty(ProjectFilePath) && ProjectFilePath != SStudioPlus.ProjectPath))
            {
                SStudioPlus.InitSdkFacade();
                adiError = SStudioPlus.Facade.OpenExistingProject(ProjectFilePath, false);
                SStudioPlus.ProjectPath = ProjectFilePath;
                SStudioPlus.IsOpenProject = adiError.Errors.Count == 0;
            }

            if (adiError.Errors.Count == 0)
            {
                if (SStudioPlus.Facade.LinkCompileConnect(EApplicationEventType.Default, null))
                {
                    adiError = SStudioPlus.Facade.Export(ExportName, ExportFilePath);
                    if (adiError.Errors.Count == 0)
                    {
                        Console.WriteLine("The project has been successfully exported");
                    }
                    else
                    {
                        SStudioPlus.ErrorDisplay(adiError);
                    }
                }
                else
                {
                    SStudioPlus.ErrorDisplay(adiError);
                }
            }
            else
            {
                SStudioPlus.ErrorDisplay(adiError);
            }

            // The flag is left unchanged when -c is absent, and Main clears it before each parse,
            // so the session ends unless this sets it. Any value other than true, in any letter
            // case, also ends it.
            if (!string.IsNullOrEmpty(ToContinue))
            {
                SStudioPlus.ToContinue = ToContinue.Equals("true", StringComparison.InvariantCultureIgnoreCase);
            }
        }
    }
}
