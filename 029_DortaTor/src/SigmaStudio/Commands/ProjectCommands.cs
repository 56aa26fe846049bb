/*
 * Command-line verbs that drive one project facade held as static state on SStudioPlus, so several
 * commands can work on the same loaded project in turn. Import always starts a fresh facade, loads
 * an import file and saves it as a project. Every other verb first makes sure a project is open,
 * reusing the loaded one unless none is open or a different path is given, and then runs its one
 * action. Each verb prints its outcome from the string table or passes the error result to
 * ErrorDisplay. At the end, each verb sets SStudioPlus.ToContinue from its continue option.
 */
using System.IO;
using System.Reflection;
using Serilog;
using Serilog.Sinks.File;
using DortaTor.SigmaStudio.Commands;
using CommandLine;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TeldaRex;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DortaTor.SigmaStudio.Commands
{
    /// <summary>
    /// Unlike the other verbs, this one ignores any project that is already open: it always builds
    /// a new facade and writes the result to a separate save path.
    /// </summary>
    [VerbAttribute("import", false, HelpText = "Import SigmaStudio project ")]
    public class ImportProjectCmd : ICommand
    {
        /// <summary>
        /// Gets or sets the save project file path.
        /// </summary>
        [OptionAttribute('p', "path", Required = true,  HelpText = "Save the project file to a specified file path")]
        public string SaveProjectFilePath { get; set; }

        /// <summary>
        /// Gets or sets the project file path to import.
        /// </summary>
        [OptionAttribute('i', "importPath", Required = true,  HelpText = "Import the SigmaStudio .xml file path")]
        public string ImportFilePath { get; set; }

        /// <summary>
        /// Kept as a string rather than a bool, so CommandExecute decides how to read it by
        /// comparing it with a string-table entry.
        /// </summary>
        [OptionAttribute('c', "continue", Required = false, HelpText =
            "Set to true for continuing the next command with the current instance")]
        public string ToContinue { get; set; }

        /// <summary>
        /// ImportSigmaFile 
        /// </summary>
        public void CommandExecute()
        {
            // Re-initialising the facade drops whatever project the shared instance held before
            // the import.
            SStudioPlus.InitSdkFacade();
            // The save below runs only if the import reports no errors, so a failed import never
            // writes a file.
            var error = SStudioPlus.Facade.Import(ImportFilePath);
            if (error.Errors.Count == 0)
            {
                Console.WriteLine(Resources.StringTable.Get(734));

                // The result of the import is reused for the save, so only the errors of the step
                // that failed reach ErrorDisplay.
                error = SStudioPlus.Facade.SaveProject(SaveProjectFilePath);
                if (error.Errors.Count == 0)
                {
                    Console.WriteLine(Resources.StringTable.Get(832));
                }
                else
                {
                    SStudioPlus.ErrorDisplay(error);
                }
            }
            else
            {
                SStudioPlus.ErrorDisplay(error);
            }

            // When the option is omitted, SStudioPlus.ToContinue keeps the value an earlier
            // command gave it.
            if (!string.IsNullOrEmpty(this.ToContinue))
            {
                // Any non-empty value other than string-table entry 476, compared without regard
                // to case, sets ToContinue to false.
                SStudioPlus.ToContinue = this.ToContinue.Equals(Resources.StringTable.Get(476), StringComparison.InvariantCultureIgnoreCase);
            }
        }
    }

    // Link Compile Download only
    [VerbAttribute("lcd", false, HelpText = "Perform Link Compile download ")]
    public class LinkCompileDownloadCmd : ICommand
    {
        /// <summary>
        /// Gets or sets the project file path.
        /// </summary>
        [OptionAttribute('p', "path", Required = false, HelpText = "Project File path including project name")]
        public string FilePath { get; set; }

        /// <summary>
        /// Same continue handling as the import verb: it is read only at the end of CommandExecute.
        /// </summary>
        [OptionAttribute('c', "continue", Required = false, HelpText =
            "Set to true for continuing the next command with the current instance")]
        public string ToContinue { get; set; }
        
        /// <summary>
        /// Link Compile Download Command 
        /// </summary>
        public void CommandExecute()
        {
            // Serves as the result when the open project is reused, because the checks below only
            // read its Errors count.
            var error = new AdiError();
            // Reopens when nothing is open, or when -p names a different project. For example,
            // with "a" open: no -p or -p "a" reuses it, and -p "b" reopens. An empty -p counts as
            // not given.
            if (!SStudioPlus.IsOpenProject || (!string.IsNullOrEmpty(this.FilePath) 
                && this.FilePath != SStudioPlus.ProjectPath))
            {
                SStudioPlus.InitSdkFacade();
                // Reopening replaces the facade first, so the previously loaded project is no
                // longer the one acted on.
                error = SStudioPlus.Facade.OpenExistingProject(this.FilePath, false);
                // The path is recorded even when opening fails, but IsOpenProject is then false,
                // so the next command tries to open again.
                SStudioPlus.ProjectPath = this.FilePath;
                SStudioPlus.IsOpenProject = error.Errors.Count == 0;
            }

            // The && short-circuits, so link, compile and download are attempted only after the
            // project opened or was already open.
            if (error.Errors.Count == 0 && SStudioPlus.Facade.LinkCompileDownload(true))
            {
                Console.WriteLine(Resources.StringTable.Get(886));
            }
            else if (error.Errors.Count == 0)
            {
                // LinkCompileDownload reports failure only as a bool with no error list, so a
                // fixed message is printed instead of calling ErrorDisplay.
                Console.WriteLine("Link, compile and download failed.");
            }
            else
            {
                SStudioPlus.ErrorDisplay(error);
            }

            if (!string.IsNullOrEmpty(this.ToContinue))
            {
                SStudioPlus.ToContinue = this.ToContinue.Equals(Resources.StringTable.Get(476), StringComparison.InvariantCultureIgnoreCase);
            }
        }
    }

    // To activate a preset and save project (if presets are available)
    [Verb("activatepreset", false, HelpText = "Activate specified Preset ")]
    public class ActivatePresetCmd : ICommand
    {
        /// <summary>
        /// Gets or sets the project file path.
        /// </summary>
        [Option('p', "path", Required = false, HelpText = "Project File path including project name")]
        public string FilePath { get; set; }

        /// <summary>
        /// Gets or sets the Preset name for activating and saving.
        /// </summary>
        [Option('n', "name", Required = true, HelpText = "Preset name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the save project after activating.
        /// </summary>
        [Option('s', "save", Required = false, HelpText = "Save changes")]
        public string SaveProject { get; set; } = string.Empty;

        /// <summary>
        /// Same continue option as the other verbs.
        /// </summary>
        [OptionAttribute('c', "continue", Required = false, HelpText =
            "Set to true for continuing the next command with the current instance")]
        public string ToContinue { get; set; }

        /// <summary>
        /// Activates the specified preset and optionally saves the project.
        /// </summary>
        public void CommandExecute()
        {
            // Holds no errors unless the open step below runs, so a reused project goes straight
            // on to activation.
            var error = new AdiError();
            // Same reopen rule as the lcd verb: reuse the current project unless none is open or
            // -p names another path.
            if (!SStudioPlus.IsOpenProject || (!string.IsNullOrEmpty(this.FilePath)
                && this.FilePath != SStudioPlus.ProjectPath))
            {
                SStudioPlus.InitSdkFacade();
                error = SStudioPlus.Facade.OpenExistingProject(this.FilePath, false);
                SStudioPlus.ProjectPath = this.FilePath;
                SStudioPlus.IsOpenProject = error.Errors.Count == 0;
            }

            // The preset is activated only on a project that opened without errors.
            if (error.Errors.Count == 0)
            {
                // The open result is overwritten here, so every later check reflects the
                // activation and then the save.
                error = SStudioPlus.Facade.ActivatePreset(this.Name);
                if (error.Errors.Count == 0)
                {
                    Console.WriteLine(Resources.StringTable.Get(956) + this.Name);
                    // SaveProject defaults to an empty string, so leaving out -s never matches and
                    // nothing is saved.
                    if (this.SaveProject.Equals(Resources.StringTable.Get(476), StringComparison.InvariantCultureIgnoreCase))
                    {
                        // With no -p given, the project is saved back to the path it was opened
                        // from. Otherwise it is saved to the -p path, which after the open step
                        // equals ProjectPath.
                        if (SStudioPlus.IsOpenProject && this.FilePath == null)
                        {
                            error = SStudioPlus.Facade.SaveProject(SStudioPlus.ProjectPath);
                        }
                        else 
                        {
                            error = SStudioPlus.Facade.SaveProject(this.FilePath);
                        }

                        if (error.Errors.Count == 0)
                        {
                            Console.WriteLine(Resources.StringTable.Get(1024));
                        }
                        else
                        {
                            SStudioPlus.ErrorDisplay(error);
                        }
                    }
                }
                else
                {
                    SStudioPlus.ErrorDisplay(error);
                }
            }
            else
            {
                SStudioPlus.ErrorDisplay(error);
            }

            // Read last, so the continue flag is set whether the steps above succeeded or failed.
            if (!string.IsNullOrEmpty(this.ToContinue))
            {
                SStudioPlus.ToContinue = this.ToContinue.Equals(Resources.StringTable.Get(476), StringComparison.InvariantCultureIgnoreCase);
            }
        }
    }

    // To  Read the value from the target
    [Verb("read", false, HelpText = "Read the value from the target ")]
    public class ReadCmd : ICommand
    {
        /// <summary>
        /// Gets or sets the project file path.
        /// </summary>
        [Option('p', "path", Required = false, HelpText = "Project File path including project name")]
        public string FilePath { get; set; }

        /// <summary>
        /// The plugin property name.
        /// </summary>
        [Option('n', "name", Required = true, HelpText = "Plugin property name")]
        public string Name { get; set; }

        /// <summary>
        /// The Shape Uid to read from.
        /// </summary>
        [Option('u', "uid", Required = true, HelpText = "Shape Uid")]
        public string Uid { get; set; }

        /// <summary>
        /// Same continue option as the other verbs.
        /// </summary>
        [OptionAttribute('c', "continue", Required = false, HelpText =
            "Set to true for continuing the next command with the current instance")]
        public string ToContinue { get; set; }

        /// <summary>
        /// Reading the value of the plugin property from target.
        /// </summary>
        public void CommandExecute()
        {
            // Stays empty when the already-open project is reused.
            var error = new AdiError();
            if (!SStudioPlus.IsOpenProject || (!string.IsNullOrEmpty(this.FilePath)
                && this.FilePath != SStudioPlus.ProjectPath))
            {
                SStudioPlus.InitSdkFacade();
                error = SStudioPlus.Facade.OpenExistingProject(this.FilePath, false);
                SStudioPlus.ProjectPath = this.FilePath;
                SStudioPlus.IsOpenProject = error.Errors.Count == 0;
            }

            // A read first links, compiles and downloads the project, so every read pushes the
            // current project before looking at the value.
            if (error.Errors.Count == 0 && SStudioPlus.Facade.LinkCompileDownload(true))
            {
                // Runs before the shape is fetched, so the property read below comes after this
                // plugin call. Its return value is not checked.
                SStudioPlus.Facade.PluginExecute(this.Uid, Resources.StringTable.Get(1084));
                var shape = SStudioPlus.Facade.GetShape(this.Uid) as IShapeModel;
                // An empty dictionary is the fallback, so a uid that gives no IShapeModel ends in
                // the not-found message below instead of a null dereference.
                IReadOnlyDictionary<string, object> modelProperties = new Dictionary<string, object>();
                modelProperties = shape?.GetProperties() ?? modelProperties;
                // The property name must match a key in the shape's property dictionary, so the
                // comparer GetProperties uses decides whether case matters.
                if (modelProperties.ContainsKey(this.Name))
                {
                    // The output is the name, a separator from the string table, and the value's
                    // ToString().
                    Console.WriteLine(this.Name + Resources.StringTable.Get(1096) + modelProperties[this.Name].ToString());
                }
                else
                {
                    // Reached both for an unknown property name and for a shape that could not be
                    // found.
                    Console.WriteLine(Resources.StringTable.Get(1106) + this.Name);
                }
            }
            else if (error.Errors.Count == 0)
            {
                Console.WriteLine("Link, compile and download failed.");
            }
            else
            {
                SStudioPlus.ErrorDisplay(error);
            }

            if (!string.IsNullOrEmpty(this.ToContinue))
            {
                SStudioPlus.ToContinue = this.ToContinue.Equals(Resources.StringTable.Get(476), StringComparison.InvariantCultureIgnoreCase);
            }
        }
    }

    // Get List of nested shapes for a specified Parent canvas
    [Verb("getshapes", false, HelpText = "List of all the available shapes inside a parent canvas ")]
    public class ShapeListCmd : ICommand
    {
        /// <summary>
        /// Gets or sets the project file path.
        /// </summary>
        [Option('p', "path", Required = false, HelpText = "Project File path including project name")]
        public string FilePath { get; set; }

        /// <summary>
        /// The parent shape Uid.
        /// </summary>
        [Option('u', "uid", Required = true, HelpText = "Parent canvas Uid")]
        public string Uid { get; set; }

        /// <summary>
        /// Same continue option as the other verbs.
        /// </summary>
        [OptionAttribute('c', "continue", Required = false, HelpText =
            "Set to true for continuing the next command with the current instance")]
        public string ToContinue { get; set; }
        
        /// <summary>
        /// Getting list of children nested underneath the parent canvas.
        /// </summary>
        public void CommandExecute()
        {
            // Stays empty when the already-open project is reused.
            var error = new AdiError();
            if (!SStudioPlus.IsOpenProject || (!string.IsNullOrEmpty(this.FilePath)
                && this.FilePath != SStudioPlus.ProjectPath))
            {
                SStudioPlus.InitSdkFacade();
                error = SStudioPlus.Facade.OpenExistingProject(this.FilePath, false);
                SStudioPlus.ProjectPath = this.FilePath;
                SStudioPlus.IsOpenProject = error.Errors.Count == 0;
            }

            if (error.Errors.Count == 0)
            {
                // The as-cast gives null when the uid leads to something that is not an
                // IShapeModel.
                var shape = SStudioPlus.Facade.GetShape(this.Uid) as IShapeModel;
                // When the shape is missing or has no children, nothing at all is printed and no
                // error is shown.
                if ((shape != null) && (shape.GetShapes().Any()))
                {
                    foreach (var s in shape.GetShapes())
                    {
                        // One line per child: its Uid formatted in the current culture, followed
                        // by string-table entry 426.
                        Console.WriteLine(s.Uid.ToString(CultureInfo.CurrentCulture) + Resources.StringTable.Get(426));
                    }
                }
            }
            else
            {
                SStudioPlus.ErrorDisplay(error);
            }

            if (!string.IsNullOrEmpty(this.ToContinue))
            {
                SStudioPlus.ToContinue = this.ToContinue.Equals(Resources.StringTable.Get(476), StringComparison.InvariantCultureIgnoreCase);
            }
        }
    }


    // Write/Update the plugin property for the given nested plugin and optionally save project
    [Verb("update", false, HelpText = "Update the plugin property")]
    public class UpdatePropertyCmd : ICommand
    {
        /// <summary>
        /// Gets or sets the project file path.
        /// </summary>
        [Option('p', "path", Required = false, HelpText = "Project File path including project name")]
        public string FilePath { get; set; }

        /// <summary>
        /// The plugin property value.
        /// </summary>
        [Option('v', "value", Required = true, HelpText = "Plugin property value")]
        public double PropertyValue { get; set; }

        /// <summary>
        /// The plugin property name.
        /// </summary>
        [Option('n', "name", Required = true, HelpText = "Plugin property name")]
        public string Name { get; set; }

        /// <summary>
        /// The shape Uid.
        /// </summary>
        [Option('u', "uid", Required = true, HelpText = "Shape Uid")]
        public string Uid { get; set; }

        /// <summary>
        /// Gets or sets the save project after updating.
        /// </summary>
        [Option('s', "save", Required = false, HelpText = "Save changes")]
        public string SaveProject { get; set; } = string.Empty;

        /// <summary>
        /// Same continue option as the other verbs.
        /// </summary>
        [OptionAttribute('c', "continue", Required = false, HelpText =
            "Set to true for continuing the next command with the current instance")]
        public string ToContinue { get; set; }

        /// <summary>
        /// Write the property for plugin control.
        /// </summary>
        public void CommandExecute()
        {
            // Stays empty when the already-open project is reused.
            var error = new AdiError();
            if (!SStudioPlus.IsOpenProject || (!string.IsNullOrEmpty(this.FilePath)
                 && this.FilePath != SStudioPlus.ProjectPath))
            {
                SStudioPlus.InitSdkFacade();
                error = SStudioPlus.Facade.OpenExistingProject(this.FilePath, false);
                SStudioPlus.ProjectPath = this.FilePath;
                SStudioPlus.IsOpenProject = error.Errors.Count == 0;
            }

            // The shape is fetched before the open result is checked. A null from the as-cast is
            // passed unchanged to UpdateProperties.
            var shape = SStudioPlus.Facade.GetShape(this.Uid) as IShapeModel;
            if (error.Errors.Count == 0)
            {
                // The update goes through a property-changed event argument carrying one entry,
                // which the facade applies to the shape.
                var properties = new PluginPropertyChangedEventArgs();
                // OwnerUid repeats the -u value and Value holds the double parsed from -v. For
                // example, -n gain -v 0.5 sends Name "gain" with Value 0.5.
                properties.UpdatedProperties.Add(new PluginProperty() { Name = this.Name, OwnerUid = this.Uid, Value = this.PropertyValue });
                // This one result variable carries the update outcome and then the save outcome,
                // so each error branch shows the step that failed.
                var updateProperyResult = SStudioPlus.Facade.UpdateProperties(shape, properties);
                if (updateProperyResult.Errors.Count == 0)
                {
                    Console.WriteLine(Resources.StringTable.Get(1174) + this.Name + Resources.StringTable.Get(1250) + this.PropertyValue.ToString());
                    // Saving is optional. It needs -s to match string-table entry 476, compared
                    // without regard to case.
                    if (this.SaveProject.Equals(Resources.StringTable.Get(476), StringComparison.InvariantCultureIgnoreCase))
                    {
                        // The save target is chosen as in activatepreset: the recorded ProjectPath
                        // when -p is absent, otherwise the -p path.
                        if (SStudioPlus.IsOpenProject && this.FilePath == null)
                        {
                            updateProperyResult = SStudioPlus.Facade.SaveProject(SStudioPlus.ProjectPath);
                        }
                        else
                        {
                            updateProperyResult = SStudioPlus.Facade.SaveProject(this.FilePath);
                        }

                        if (updateProperyResult.Errors.Count == 0)
                        {
                            Console.WriteLine(Resources.StringTable.Get(676));
                        }
                        else 
                        {
                            SStudioPlus.ErrorDisplay(updateProperyResult);
                        }
                    }
                }
                else 
                {
                    SStudioPlus.ErrorDisplay(updateProperyResult);
                }
            }
            else
            {
                SStudioPlus.ErrorDisplay(error);
            }

            // The continue flag is applied last, after any update or save error has already been
            // shown.
            if (!string.IsNullOrEmpty(this.ToContinue))
            {
                SStudioPlus.ToContinue = this.ToContinue.Equals(Resources.StringTable.Get(476), StringComparison.InvariantCultureIgnoreCase);
            }
        }
    }
}
