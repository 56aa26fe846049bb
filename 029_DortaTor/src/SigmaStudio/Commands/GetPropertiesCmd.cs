/*
 * Implements the getproperties verb. With a project open in SStudioPlus, it looks up the shape
 * whose uid is given by -u and prints each of its plugin properties as a name and value on its own
 * line. Failing to open prints the errors, while a shape that cannot be found prints nothing at
 * all. The continue option is applied at the end in every case.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Plugins;
using CommandLine;
using DortaTor.TeldaRex;

namespace DortaTor.SigmaStudio.Commands
{
    [Verb("getproperties", false, HelpText = "List of available plugin properties ")]
    public class GetPropertiesCmd : ICommand
    {
        private string filePath;
        private string uid;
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

        [Option('u', "uid", Required = true, HelpText = "Shape Uid")]
        public string Uid
        {
            get { return uid; }
            set
            {
                uid = value;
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
            // An already open project is reused when -p is omitted or matches the stored path, so
            // a chain of continued commands can query several shapes without reopening.
            if (!SStudioPlus.IsOpenProject || (!string.IsNullOrEmpty(FilePath) && FilePath != SStudioPlus.ProjectPath))
            {
                SStudioPlus.InitSdkFacade();
                adiError = SStudioPlus.Facade.OpenExistingProject(FilePath, false);
                SStudioPlus.ProjectPath = FilePath;
                SStudioPlus.IsOpenProject = adiError.Errors.Count == 0;
            }

            if (adiError.Errors.Count == 0)
            {
                // The cast uses as, so a uid that is unknown or not a shape model yields null and
                // lists nothing.
                IShapeModel shapeModel = SStudioPlus.Facade.GetShape(Uid) as IShapeModel;
                if (shapeModel != null)
                {
                    foreach (PluginProperty pluginProperty in shapeModel.GetPluginProperties())
                    {
                        // Each line is the property name, a space, the value's ToString text and a
                        // trailing space, in the order GetPluginProperties returns them.
                        Console.WriteLine(pluginProperty.Name + " " + pluginProperty.Value.ToString() + " ");
                    }
                }
            }
            else
            {
                SStudioPlus.ErrorDisplay(adiError);
            }

            // Without -c the shared flag keeps the false value Main set before parsing, which ends
            // the session after this verb.
            if (!string.IsNullOrEmpty(ToContinue))
            {
                SStudioPlus.ToContinue = ToContinue.Equals("true", StringComparison.InvariantCultureIgnoreCase);
            }
        }
    }
}
