namespace PluginSources
{
    // The template texts of the parameter-array source (names and snippets the generator joins).
    internal partial class PluginSourceGenerator
    {
        private const string PLUGIN_NAMESPACE = "DortaTor.Plugins.Designer.AlgorithmDesigner.Generated";
        private const string PLUGIN_CLASS_NAME = "PluginParameters";
        /// <summary>
        /// These two tags wrap FORM_FIELD_BY_TEMPLATE to form an XML doc summary.
        /// </summary>
        private const string CLASS_COMMENT_BEGIN = "<summary>";
        private const string FORM_FIELD_BY_TEMPLATE = "Parameter field arrays formed from the template.";
        private const string CLASS_COMMENT_END = "</summary>";

        private const string CONSTANT_HEADER = "Constant";
        private const string FIELD_HEADER = "Field";
        private const string PARAMETER_ARRAY_NAME = "ParameterArray";
        private const string PARAMETER_STRUCT_NAME = "ParameterStruct";

        private const string FIELD_ARRAY_FIELD_NAME = "Array";
        private const string CLASS_ARRAY_TYPE_NAME = "ParameterArray";
        private const string CLASS_PARAMETER_NAME = "Parameters";
        private const string CLASS_PARAMETER_SUFFIX = "Default";
        /// <summary>
        /// The leading space and closing period let this follow a field name directly: "Gain" plus
        /// this text gives "Gain array, initialised from the parameter defaults."
        /// </summary>
        private const string FIELD_INITIALIZE = " array, initialised from the parameter defaults.";

        private const string FIELD_DIRECTION_FIELD_NAME = "Direction";
        private const string FIELD_DIRECTION_FORMATTINGL_TYPE = "ParameterDirection";
        private const string FIELD_DIRECTION_FORMATTING = "ParameterDirection";
        private const string FIELD_DIRECTION_FORMATTING_MIDDLE = "To";
        private const string FIELD_DIRECTION_FORMATTING_END = "Direction";
        private const string FIELD_FORMAT = "Direction of the field array.";

        private const string PROPERTY_METHOD_GET = "Get";
        private const string PROPERTY_METHOD_SET = "Set";
        private const string PROPERTY_METHOD_CLEAR = "Clear";
        private const string FIELD_CLEAR_METHOD_SUFFIX = "Array";

        private const string CLASS_PARAMETER_MODEL_TYPE = "ParameterModel";
        private const string CLASS_PARAMETER_MODEL_NAME = "model";
        private const string CLEAR_PARAMETER_MODEL_NAME = "model";
        private const string CLASS_PARAMETER_VALUES_NAME = "values";
        /// <summary>
        /// The type is written as the full name "System.Int32", so it resolves in generated code
        /// without a "using System".
        /// </summary>
        private const string PARAMETER_START_INDEX_TYPE = "System.Int32";
        private const string PARAMETER_START_INDEX = "startIndex";

        /// <summary>
        /// Statement pieces carry the twelve-space body indentation, and a target name goes between
        /// prefix and tail. For example, BODY_METHOD_SET + "Gain" + POST_BODY_METHOD_SET gives "
        /// Gain.Values = values;".
        /// </summary>
        private const string FORM_RETURN = "            return ";
        private const string BODY_METHOD_SET = "            ";
        /// <summary>
        /// The "values" written here is the same text as CLASS_PARAMETER_VALUES_NAME, so change
        /// both together.
        /// </summary>
        private const string POST_BODY_METHOD_SET = ".Values = values;";
        /// <summary>
        /// Likewise, "model" and "startIndex" in the clear texts equal CLEAR_PARAMETER_MODEL_NAME
        /// and PARAMETER_START_INDEX. The emitted check returns before a null model is
        /// dereferenced.
        /// </summary>
        private const string BODY_METHOD_CLEAR_CHECK = "            if (model == null) return;";
        private const string BODY_METHOD_CLEAR = "            ";
        private const string POST_BODY_METHOD_CLEAR = ".Clear(startIndex);";

        private const string GET_METHOD_DESCRIPTION = "Gets the values of the field array.";
        private const string SET_METHOD_DESCRIPTION = "Sets the values of the field array.";
        private const string CLEAR_METHOD_DESCRIPTION = "Clears the field array from the start index.";
    }
}
