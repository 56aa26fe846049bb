/*
 * Serializes a model to indented JSON and writes it to a file named from the export name and
 * processor name.
 */
using System.IO;
using DortaTor.TypeDefinitions.Dom.SsexpDom;
using Newtonsoft.Json;

namespace DortaTor.Components.SsexpManagerInternals
{
    public static class JsonExportHelper
    {
        /// <summary>
        /// TypeNameHandling.None keeps $type metadata out of the JSON.
        /// </summary>
        static readonly JsonSerializerSettings JsonSerializerSetting = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.None,
            Formatting = Formatting.Indented
        };

        internal static void GenerateJSON(string exportFolder, string exportName, ISsexpModel model)
        {
            // For example, exportName "run1" and processor "P0" give
            // "run1_P0_SSEXP_Core_DOM.json".
            var path = Path.Combine(exportFolder, exportName + "_" + model.Processor.Name + "_SSEXP_Core_DOM.json");
            var text = JsonConvert.SerializeObject(model, JsonSerializerSetting);
            // An existing file at this path is overwritten.
            File.WriteAllText(path, text);
        }
    }
}
