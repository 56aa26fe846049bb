/*
 * Holds the state that all verbs share within one run: the SDK facade, the path of the open
 * project, whether it opened, and whether to keep reading commands. Main parses the arguments into
 * one of the command classes and runs it. When that command sets ToContinue, the next console line
 * is split into new arguments and the loop repeats with the same facade and project. Facade
 * message events are echoed to the console, and packet events carrying pending memory writes
 * become property changes for the owning plugin.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.Components.ComponentManagerInternals;
using DortaTor.Components.Sdk;
using DortaTor.SigmaStudio.Commands;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Plugins;
using CommandLine;
using Serilog;
using DortaTor.TeldaRex;
using DortaTor.Components.Sdk.SdkFacadeInternals;

namespace DortaTor.SigmaStudio
{
    public static class SStudioPlus
    {
        private static IComponentManager componentManager;

        private static ISdkFacade sdkFacade = null;

        private static string projectPath = string.Empty;

        private static bool isOpenProject = false;

        private static bool toContinue = false;

        public static ISdkFacade Facade
        {
            get { return sdkFacade; }

            private set
            {
                sdkFacade = value;
            }
        }

        public static string ProjectPath
        {
            get { return projectPath; }

            set
            {
                projectPath = value;
            }
        }

        public static bool IsOpenProject
        {
            get
            {
                return isOpenProject;
            }

            set
            {
                isOpenProject = value;
            }
        }

        public static bool ToContinue
        {
            get { return toContinue; }
            set { toContinue = value; }
        }

        /// <summary>
        /// Prints only the message of each error; the keys are not shown.
        /// </summary>
        public static void ErrorDisplay(AdiError errors)
        {
            foreach (KeyValuePair<string, string> pair in errors.Errors)
            {
                Console.WriteLine(pair.Value.ToString(CultureInfo.CurrentCulture));
            }
        }

        public static void InitSdkFacade()
        {
            componentManager = ComponentManager.Instance;
            // The logger is registered on every call, while the facade below is created and wired
            // to its events only the first time, so reopening a project reuses the same facade.
            componentManager.Register<ILogger>(new LoggerConfiguration().WriteTo
                 .File(Globals.LogPathFolder, outputTemplate: Globals.LogFormat).CreateLogger());

            if (Facade == null)
            {
                componentManager.Register<ISdkFacade>(typeof(SdkFacade), true);
                Facade = componentManager.Create<ISdkFacade>();
                Facade.OutputMessagesEvent += Facade_OutputMessagesEvent;
                Facade.PacketTransactionEvent += Facade_PacketTransactionEvent;
            }
        }

        private static void Main(string[] args)
        {
            try
            {
                Console.WriteLine(Globals.WelcomeMessage);
                do
                {
                    // Cleared before each parse so that a verb which does not set it, or a parse
                    // that fails and runs no verb, ends the session.
                    toContinue = false;
                    _ = Parser.Default.ParseArguments<LinkCompileDownloadCmd, UpdatePropertyCmd, ReadCmd, ImportProjectCmd, ExportCmd,
                        ActivatePresetCmd, GetPresetsCmd, GetPropertiesCmd, ShapeListCmd, SavePresetCmd>(args).WithParsed<ICommand>(t => t.CommandExecute());

                    if (toContinue)
                    {
                        string input = Console.ReadLine();
                        IList<string> collection = new List<string>();
                        // A token is either a double-quoted run or a run of non-space characters,
                        // and the quotes are then removed. For example, export -e "C:\my dir" -n
                        // out yields export, -e, C:\my dir, -n and out.
                        foreach (Match m in Regex.Matches(input, @"[\""].+?[\""]|[^ ]+"))
                        {
                            string x = m.Value.Replace("\"", string.Empty);
                            collection.Add(x);
                        }

                        args = collection.ToArray();
                    }
                }
                while (toContinue);
            }
            catch (Exception exception)
            {
                // Any exception from parsing, from a command or from the console read ends the
                // whole session after its message is printed.
                Console.WriteLine(exception.Message);
            }
        }

        private static void Facade_OutputMessagesEvent(object sender, MessageEventArgs e)
        {
            foreach (Message msg in e.Messages)
            {
                Console.WriteLine(msg.Text);
            }
        }

        private static void Facade_PacketTransactionEvent(object sender, CommunicationEventArgs e)
        {
            // Reacts only when at least one memory write packet is not yet in the received state.
            if (e.Packets.Any(t => t.Mode == EPackageMode.MemWrite && t.Status != EPackageState.Received))
            {
                PluginPropertyChangedEventArgs eventArgs = GetPluginPropertyChangedEventArgs(e);
                // The Any check above guarantees at least one memory write packet, so the first
                // property exists. Only its owner's plugin is looked up, and that plugin receives
                // every collected property.
                string ownerUid = eventArgs.UpdatedProperties.FirstOrDefault().OwnerUid;
                if (sdkFacade.GetPluginInstance(ownerUid) is IDiagramPlugin dplugin)
                {
                    dplugin.Configure(sender, eventArgs);
                }
            }
        }

        private static PluginPropertyChangedEventArgs GetPluginPropertyChangedEventArgs(CommunicationEventArgs e)
        {
            PluginPropertyChangedEventArgs eventArgs = new PluginPropertyChangedEventArgs();
            // Every memory write packet is included, received or not. Each becomes a property
            // named after the packet, with the packet's values as its value and its sender as
            // owner uid.
            foreach (TargetPackage packet in e.Packets.Where(t => t.Mode == EPackageMode.MemWrite))
            {
                eventArgs.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = packet.Name,
                    Value = packet.Values,
                    OwnerUid = packet.PacketSender,
                });
            }

            return eventArgs;
        }
    }
}
