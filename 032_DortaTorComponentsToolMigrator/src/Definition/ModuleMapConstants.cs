namespace DortaTor.Components.ToolMigrator.Definition
{
    /// <summary>
    /// Keys of a map's MappingProperties for the growth counts, and the placeholders in a mapped
    /// property name that the stage index replaces.
    /// </summary>
    public static class ModuleMapConstants
    {
        public const string GROWTH = "Growth";
        public const string GROWTHB = "GrowthB";
        public const string PROPERTYSTR = "<property>";
        public const string PARAMETERSTR = "<parameter>";
    }

    /// <summary>
    /// Pin names used to link the created communication shapes.
    /// </summary>
    public static class ConstantPluginConnectionPin
    {
        /// <summary>
        /// The first source pin of the USBi plug-in.
        /// </summary>
        public const string usbSourcePin = "1_CLK_3V3";
    }
}
