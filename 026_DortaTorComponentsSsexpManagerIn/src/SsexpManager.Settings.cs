namespace DortaTor.Components.SsexpManagerInternals
{
    /// <summary>
    /// App-config category and keys of the export enables (a missing key means on), and the export message.
    /// </summary>
    public partial class SsexpManager
    {
        private const string ExportConfigSect = "Export";
        private const string ExportSspSect = "Export SSP";
        private const string ExportXmlSect = "Export XML";
        private const string ExportJsonSect = "Export JSON";
        private const string ExportDataSect = "Export Data";
        private const string ExportSingleFileSect = "Export Single File";
        private const string ExportExcludeDataSect = "Export Exclude Data";
        private const string ExportHeaderSect = "Export Header";
        private const string ExportNetlistSect = "Export Netlist";
        private const string ExportFileGenerated = "Export files generated.";
    }
}
