/*
 * Implements the savepreset verb. With a project open in SStudioPlus, it refuses a preset name
 * that already exists; otherwise it gathers the tuning values of every control shape in the
 * diagram and stores them as a new preset through the facade. Gathering walks the diagram tree for
 * control shape uids, looks up each one's plugin, and keeps the properties whose usage counts as
 * Tune. When -s is true and the preset was stored, the project is also saved to disk. The continue
 * option is applied last.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Controls;
using CommandLine;
using DortaTor.TeldaRex;

namespace DortaTor.SigmaStudio.Commands
{
    [Verb("savepreset", false, HelpText = "Save Preset")]
    public class SavePresetCmd : ICommand
    {
        private string filePath;
        private string name;
        /// <summary>
        /// Starts empty rather than null so the Equals check on -s works when the option is
        /// omitted.
        /// </summary>
        private string saveProject = string.Empty;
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

        [Option('n', "name", Required = true, HelpText = "Preset name")]
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
            }
        }

        [Option('s', "save", Required = false, HelpText = "Save changes")]
        public string SaveProject
        {
            get { return saveProject; }
            set
            {
                saveProject = value;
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
            if (!SStudioPlus.IsOpenProject || (!string.IsNullOrEmpty(FilePath) && FilePath != SStudioPlus.ProjectPath))
            {
                SStudioPlus.InitSdkFacade();
                adiError = SStudioPlus.Facade.OpenExistingProject(FilePath, false);
                SStudioPlus.ProjectPath = FilePath;
                SStudioPlus.IsOpenProject = adiError.Errors.Count == 0;
            }

            if (adiError.Errors.Count == 0)
            {
                // A name already in the project's preset list stops here, so an existing preset is
                // never overwritten and nothing is saved.
                if (SStudioPlus.Facade.GetProjectPresets().Contains(Name))
                {
                    Console.WriteLine("The name of the selected preset already exist" + Name);
                }
                else
                {
                    adiError = SStudioPlus.Facade.SavePreset(Name, GetPresetsList());
                    if (adiError.Errors.Count == 0)
                    {
                        Console.WriteLine("The preset has been successfully created " + Name);
                        if (SaveProject.Equals("true", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // With -p omitted on a project left open by an earlier command, the
                            // stored path is used as the save target. Otherwise the -p value
                            // itself is the save target.
                            if (SStudioPlus.IsOpenProject && FilePath == null)
                            {
                                adiError = SStudioPlus.Facade.SaveProject(SStudioPlus.ProjectPath);
                            }
                            else
                            {
                                adiError = SStudioPlus.Facade.SaveProject(FilePath);
                            }

                            if (adiError.Errors.Count == 0)
                            {
                                Console.WriteLine("The current project has been successfully saved");
                            }
                            else
                            {
                                SStudioPlus.ErrorDisplay(adiError);
                            }
                        }
                    }
                    else
                    {
                        SStudioPlus.ErrorDisplay(adiError);
                    }
                }
            }
            else
            {
                SStudioPlus.ErrorDisplay(adiError);
            }

            // Applied even after a duplicate name or a failed save, so errors do not by themselves
            // end a continued session.
            if (!string.IsNullOrEmpty(ToContinue))
            {
                SStudioPlus.ToContinue = ToContinue.Equals("true", StringComparison.InvariantCultureIgnoreCase);
            }
        }

        /// <summary>
        /// Collects, per control shape uid, the name and value of each plugin property used
        /// for presets. Shapes with no such properties are left out.
        /// </summary>
        private static IDictionary<string, IDictionary<string, object>> GetPresetsList()
        {
            // Maps each shape uid to a dictionary from property name to value. For example, a
            // control with two Tune properties named g and m becomes uid mapped to {g: value, m:
            // value}.
            IDictionary<string, IDictionary<string, object>> pluginProperties = new Dictionary<string, IDictionary<string, object>>();

            foreach (string uid in GetShapesByTypes(SStudioPlus.Facade.Project.Diagram))
            {
                // Uids whose plugin is missing or is not a diagram plugin are skipped.
                if (GetPlugin(uid) is IDiagramPlugin plugin)
                {
                    ICollection<PluginProperty> properties = plugin.PluginProperties.Where(t => HasPropertyUsage(t.PropertyUsage, EPropertyUsage.Tune)).ToList();
                    if (properties.Any())
                    {
                        IDictionary<string, object> property = new Dictionary<string, object>();

                        foreach (PluginProperty p in properties)
                        {
                            // Dictionary.Add throws if one shape lists two properties with the
                            // same name, and the same holds for a repeated uid at the outer Add.
                            property.Add(p.Name, p.Value);
                        }

                        pluginProperties.Add(uid, property);
                    }
                }
            }

            return pluginProperties;
        }

        /// <summary>
        /// Walks the shape tree depth-first. Control shapes are taken as leaves and their
        /// children are not visited; every other shape is searched recursively.
        /// </summary>
        private static ICollection<string> GetShapesByTypes(object obj)
        {
            ICollection<string> resultShapes = new Collection<string>();

            IBaseShapeModel baseShape = obj as IBaseShapeModel;

            if (baseShape.GetShapes() != null)
            {
                foreach (IShapeModel iShape in baseShape.GetShapes())
                {
                    // Control shapes are recognised by comparing the shape's InterfaceType string
                    // with the full type name of ISigmaStudioControl, not by a type check.
                    if (iShape.InterfaceType == typeof(ISigmaStudioControl).ToString())
                    {
                        resultShapes.Add(iShape.Uid);
                        continue;
                    }

                    ICollection<string> childShapes = GetShapesByTypes(iShape);
                    if (childShapes.Count != 0)
                    {
                        // Appending each child's results before moving to the next sibling keeps
                        // the uids in depth-first order.
                        childShapes.ToList().ForEach(x => resultShapes.Add(x));
                    }
                }
            }

            return resultShapes;
        }

        private static bool HasPropertyUsage(EPropertyUsage model, EPropertyUsage usage)
        {
            // A usage of None counts as Tune, so untagged properties are collected too. Otherwise
            // the flags must share a bit, so a usage combining Tune with other flags also passes.
            return (model == EPropertyUsage.None && usage == EPropertyUsage.Tune) || (model & usage) != EPropertyUsage.None;
        }

        private static IPlugin GetPlugin(string uid)
        {
            return SStudioPlus.Facade.GetPluginInstance(uid);
        }
    }
}
