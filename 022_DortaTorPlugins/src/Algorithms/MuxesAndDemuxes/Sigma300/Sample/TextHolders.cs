// Text that exists nowhere (CONVENTIONS): marker holders, each member naming itself, for Sigma300StereoSwitchNx2 (PROP_Rep_Count brought in with using static).
namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sigma300.Sample
{
    /// <summary>Slew type values, pin and parameter names, caption, tree path and name of Sigma300StereoSwitchNx2.</summary>
    internal static class Resources
    {
        internal const string AccSlew = "[hidden AccSlew]";
        internal const string CosineSlew = "[hidden CosineSlew]";
        internal const string DecSlew = "[hidden DecSlew]";
        internal const string MuxDemux_NX2SW_12734 = "[hidden Sigma300StereoSwitchNx2.Resources.MuxDemux_NX2SW_12734]";
        internal const string MuxDemux_TreeHierarchy_1978 = "[hidden MuxDemux_TreeHierarchy_1978]";
        internal const string MuxxDemux_NX2SW_Caption = "[hidden MuxxDemux_NX2SW_Caption]";
        internal const string NoneSlew = "[hidden NoneSlew]";
        internal const string Parameter_SlewType = "[hidden Parameter_SlewType]";
        internal const string SineSlew = "[hidden SineSlew]";
        internal const string Sink_Channel_Name = "[hidden Sink_Channel_Name]";
        internal const string Source_Channel_Name = "[hidden Source_Channel_Name]";
    }

    /// <summary>The repeat-count property name Sigma300StereoSwitchNx2 reads.</summary>
    internal static class StereoSwitchNames
    {
        internal const string PROP_Rep_Count = "[hidden PROP_Rep_Count]";
    }
}
