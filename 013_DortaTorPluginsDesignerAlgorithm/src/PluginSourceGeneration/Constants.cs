namespace PluginSourceGeneration
{
    // The template texts of the control plug-in source (imports, names and snippets the generator joins).
    internal static class Constants
    {
        /// <summary>
        /// A named empty string used in the generator's joins.
        /// </summary>
        public const string EMPTY_STRING = "";

        public const string PLUGIN_SAMPLE_UI = "SampleUI";
        public const string PLUGIN_INTERFACES_UI = "PluginInterfaces.UI";
        public const string PLUGIN_INTERFACES = "PluginInterfaces";
        public const string SYSTEM_COLLECTIONS_SPECIALIZED = "System.Collections.Specialized";
        public const string SYSTEM_COMPONENTMODEL = "System.ComponentModel";
        public const string SYSTEM_DRAWING = "System.Drawing";
        public const string SYSTEM_DRAWING_DESIGN = "System.Drawing.Design";
        public const string SYSTEM_IO = "System.IO";

        /// <summary>
        /// The bundle prefix ends with a dot and the output suffix begins with one, so a name
        /// placed between them needs none: "SampleBundle." + "X" + ".Output" gives
        /// "SampleBundle.X.Output".
        /// </summary>
        public const string NS_PLUGIN_SAMPLE_BUNDLE = "SampleBundle.";
        public const string NS_PLUGIN_OUTPUT = ".Output";
        public const string CLASS_NAME_PLUGIN_SAMPLE = "PluginSample";
        public const string CLASS_COMMENT_PLUGIN_SAMPLE = "Sample control plug-in.";

        public const string CODEDOM_REGION_CLASS_HEADER = "Class header";
        public const string CODEDOM_REGION_SAMPLE_PROPERTY = "Sample property";
        public const string CODEDOM_REGION_CONSTRUCTOR = "Constructor";

        /// <summary>
        /// "_metaData" and "_xml" are also written literally into the statement texts below.
        /// Renaming a member name here without those texts leaves the generated statements naming a
        /// different field.
        /// </summary>
        public const string MEMBER_NAME_METADATA = "_metaData";
        public const string MEMBER_TYPE_METADATA = "MetaData";
        public const string MEMBER_NAME_XML = "_xml";
        public const string MEMBER_NAME_SAMPLE_OUTPUT_PIN = "SampleOutputPin";
        public const string MEMBER_SAMPLE_OUTPUT_PIN_COMMENT = "Sample output pin.";

        /// <summary>
        /// Each statement starts with twelve spaces, the body indentation of the generated method.
        /// </summary>
        public const string STATEMENT_RETURN_TODO = "            return _metaData;";
        public const string STATEMENT_METADATA_REGISTER_OUTPUT_PIN = "            _metaData.RegisterOutputPin(\"Output\");";
        public const string STATEMENT_METADATA_SCHEMATIC_XML = "            _metaData.SchematicXml = _xml;";
        public const string STATEMENT_METADATA_SCHEMATIC_UI = "            _metaData.SchematicUI = true;";
        public const string STATEMENT_METADATA_TICK_INTERVAL = "            _metaData.TickInterval = 100;";
        public const string STATEMENT_AUDIO_OUTPUT_CONTROLL = "            _metaData.AudioOutputControl = true;";
    }
}
