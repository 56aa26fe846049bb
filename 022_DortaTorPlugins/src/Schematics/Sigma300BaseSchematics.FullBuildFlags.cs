using System.Collections;
using System.Collections.Generic;
using Sigma300;

namespace DortaTor.Plugins.Schematics
{
    // Written from their callers (.Configure, .PluginMembers): flags, fields and the progress reporter of the full-build path.
    public abstract partial class Sigma300BaseSchematics
    {
        // Flags the full build reads; no piece sets them, so they keep their defaults.
        private bool BackChannel;
        private bool IsPartFourMemoryFilled;
        private bool checkBoxSeperateHeapBuff;
        private bool DisplaySigmaPlus;

        // Cleared after every compile; no piece fills them.
        private List<AssemblyLine> _assemblerLines;
        private ArrayList _PIPEArr;

        // The serialized back-channel algorithm; read by GetUsbFuncOpTargetInfo after the request is sent.
        private string _serializedAlgument;

        // The register parameters a read-back is checked against (.Configure, LoadRegistersFirst); no piece fills it.
        private List<DortaTor.TypeDefinitions.Parameters.IParameter> LoadRegistersFirst = new List<DortaTor.TypeDefinitions.Parameters.IParameter>();

        /// <summary>Reports how far the compile has got (percent) through the output-message event.</summary>
        private void ReportCompileProgress(int percent)
        {
            DisplayNormalMessage("Compile progress: " + percent + "%");
        }
    }

    // Intra-plug-in message keys the schematic forwards (.PluginMembers); no other part names them, so each key is its own name.
    internal static class SSPRJModelCacheWriter
    {
        public const string SPECIAL_MESSAGE = "SPECIAL_MESSAGE";
    }

    internal static class UsbFuncOpTargetExportAlgorithm
    {
        public const string SERIALIZED_ALG_MESSAGE = "SERIALIZED_ALG_MESSAGE";
    }
}
