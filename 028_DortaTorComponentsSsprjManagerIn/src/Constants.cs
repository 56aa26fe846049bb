using System;
using System.Linq.Expressions;
using System.Text;

namespace DortaTor.Components.SsprjManagerInternals
{
    /// <summary>
    /// Several classes in this file hold the same message text under different names. "No project
    /// is open." appears five times. Each is its own constant, so editing one leaves the others
    /// unchanged.
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// This is a single backslash character; the doubled form is only the C# escape.
        /// </summary>
        public const string BACKWARD_SLASH = "\\";
        public const string FORWARD_SLASH = "/";
        public const string PATH_SUPPORT_ERROR = "The path must contain a folder separator.";
        public const string SAME_SHAPES = "The two shapes are the same.";
        public const string FIRSTPARENT = "The first shape has no parent.";
        public const string SECONDPARENT = "The shapes do not share one parent.";
        public const string UNINITIALIZED_API = "No project is open.";
        // encapsulated shapes: a uid suffix and the property keys that carry the flag and the encoded shape
        public const string UNIQUE_IDSUFFIX = "_U";
        public const string U_IS_SHAPE = "IsShape";
        public const string U_INTERNAL_IS_SHAPE = "InternalIsShape";
        public const string U_INTERNAL_IS_SHAPE_JSON = "InternalIsShapeJson";
        public const string BASE64BE = "[BASE64]";
        public const string BASE64LE = "[/BASE64]";

        internal static class PluginConstants
        {
            // the uid base of DortaTor.Plugins.Platforms.CustomPlatform (text after the last dot)
            public const string CustomPluginType = "CustomPlatform";
            public const string CustomPluginDefaultName = "Custom Platform";
        }
    }

    internal static class PluginConstants
    {
        public const string Underscore = "_";
        /// <summary>
        /// This refers to the nested Constants.PluginConstants value rather than repeating the
        /// text, so both names always give the same uid base.
        /// </summary>
        public const string CustomPluginType = Constants.PluginConstants.CustomPluginType;
    }

    internal static class SsprjManagerConstants
    {
        public const string UID_Seperator = "_";
    }

    internal static class Strings
    {
        public const string Error_PresetExist = "The preset already exists.";
        public const string Error_PresetNotExist = "The preset does not exist.";
        public const string Error_PropertyExist = "The property already exists.";
        public const string Error_PropertyNotExist = "The property does not exist.";
        public const string Error_UnknownMakeSureChannelModel = "Unknown model; make sure it is a channel model.";
        public const string Exception_NoProjectIsOpen = "No project is open.";
        public const string Link_BaseUID = "Link";
        public const string Shape_Fail_LongType = "Shape";
        public const string ParameterType_String = "string";
        public const string ParameterType_IDiagramPlugin = "IDiagramPlugin";
        public const string ParameterType_IDictionaryStringString = "IDictionary<string, string>";
        public const string ParameterType_IDictionaryStringIDictionaryStringObject = "IDictionary<string, IDictionary<string, object>>";
        public const string ParameterType_IModelProperty = "IModelProperty";
        public const string ParameterType_PluginPropertyChangedEventArgs = "PluginPropertyChangedEventArgs";
    }

    internal static class AppResources
    {
        internal static class Strings
        {
            /// <summary>
            /// This is qualified with the namespace because, inside this class, the simple name
            /// Strings means AppResources.Strings itself. The constant would then refer to itself,
            /// which does not compile.
            /// </summary>
            public const string Link_BaseUID = SsprjManagerInternals.Strings.Link_BaseUID;
        }
    }

    internal static class Resources
    {
        public const string CHANNEL_ERROR_PLUGIN_NAME = "ChannelError";
        public const string CHANNEL_RECONSTRUCTION_PLUGIN_NAME = "ChannelReconstruction";
        public const string HEIGHT_AND_WIDTH_VALIDATION_MESSAGE = "Height and width must be greater than zero.";
        public const string LINK_MISSING_EXCEPTION_MESSAGE = "Link missing: ";
        public const string NOT_FOUND_EXCEPTION_MESSAGE = "Not found.";
        public const string PARENT_MISSING_EXCEPTION_MESSAGE = "The parent is missing.";
        public const string PROJECT_NOT_FOUND_EXCEPTION_MESSAGE = "No project is open.";
        public const string PROPERTY_EXISTS = "The property already exists.";
        public const string SHAPESIZE_PROPERTY = "ShapeSize";
        public const string SHAPE_ORDER_NOT_SUPPORTED = "Changing the shape order is not supported.";
    }

    internal static class DefinitionStrings
    {
        public const string ErrorCopyShape = "CopyShape";
        public const string ErrorDeletedPinCollectionNull = "The deleted pin collection is null.";
        public const string ErrorNoShapeData = "There is no shape data.";
        public const string ErrorProjectNull = "No project is open.";
        public const string SsprjGenericError = "The project could not be saved.";
    }

    internal static class ExceptionStrings
    {
        public const string FailedToLoadProject = "Failed to load the project.";
        public const string FailedToSaveProject = "Failed to save the project.";
    }

    internal static class Res
    {
        public const string IDS_Error_Null_Project = "No project is open.";
        public const string IDS_Error_Parent_Has_No_Children = "The parent does not hold this shape.";
    }

    internal static class Utility
    {
        /// <summary>Name of the variable or member an expression such as () => x reads.</summary>
        public static string GetPropertyName<T>(Expression<Func<T>> expression)
        {
            // Only a bare member access works here. A body such as () => a + b, a method call, or
            // a value-type member read through Func<object> (which wraps it in a Convert node)
            // throws InvalidCastException.
            return ((MemberExpression)expression.Body).Member.Name;
        }
    }

    /// <summary>
    /// Encoding of an encapsulated shape's JSON into one property value: Base64 of its UTF-8
    /// text between the BASE64BE/BASE64LE markers, which the decrypt caller strips.
    /// </summary>
    internal static class BoardEncryption
    {
        /// <summary>
        /// For example, "ab" becomes UTF-8 bytes 0x61 0x62, then Base64 "YWI=", giving
        /// "[BASE64]YWI=[/BASE64]". Empty text gives the two markers with nothing between them, and
        /// null text throws.
        /// </summary>
        public static string Encrypt(string text)
        {
            return Constants.BASE64BE + Convert.ToBase64String(Encoding.UTF8.GetBytes(text)) + Constants.BASE64LE;
        }

        public static string Decrypt(string text)
        {
            // Both markers are removed wherever they occur, not only at the ends. Neither marker
            // can appear inside Base64 output, whose alphabet has no brackets. The order of
            // removal does not matter, because the end marker does not contain the start marker.
            // Text without markers is decoded as bare Base64.
            string body = text.Replace(Constants.BASE64BE, string.Empty).Replace(Constants.BASE64LE, string.Empty);
            // Anything left over that is not valid Base64 throws FormatException.
            return Encoding.UTF8.GetString(Convert.FromBase64String(body));
        }
    }
}

namespace StringLookup
{
    /// <summary>Placeholder for a hidden-string decoder: returns a marker naming the number.</summary>
    internal static class StringResources
    {
        public static string LAK99ITRMH(int n)
        {
            // For example, 7 gives "[hidden 7]", so distinct numbers always give distinct text.
            return "[hidden " + n + "]";
        }
    }
}
