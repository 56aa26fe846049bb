using System;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using DortaTor.Components.PluginManagerInternals;
using DortaTor.TypeDefinitions.Components;

namespace DortaTor.Tests
{
    /// <summary>
    /// The real PluginManager over the installed plug-in folder out/SGPR_Plugins.
    /// </summary>
    internal static class InstalledPlugins
    {
        // The app configuration the PluginManager reads: only the plug-in folder is asked for.
        private sealed class PluginFolderConfig : RealProxy
        {
            public PluginFolderConfig() : base(typeof(ISsAppCfgManager)) { }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                object result = call.MethodName == "get_PlugInLocation" ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SGPR_Plugins") : null;
                return new ReturnMessage(result, null, 0, null, call);
            }
        }

        internal static PluginManager Create() => new PluginManager((ISsAppCfgManager)new PluginFolderConfig().GetTransparentProxy());
    }
}
