namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Model
{
    // Types the plug-in generators name in the source they write (by typeof, as base types,
    // parameter types and target interfaces of the generated plug-ins).

    /// <summary>Target interface of a generated plug-in that runs as a session.</summary>
    public interface ISessionPlugin
    {
    }

    /// <summary>Target interface of a generated plug-in that runs as a module with a code generator.</summary>
    public interface IModulePlugin
    {
    }

    /// <summary>Target interface of a generated plug-in that processes audio.</summary>
    public interface IAudioProcessing
    {
    }

    /// <summary>Target of a designed plug-in that is a control panel (its name is the stored target).</summary>
    public abstract class ViewContainer
    {
    }

    /// <summary>Target of a designed plug-in that is an audio channel (its name is the stored target).</summary>
    public abstract class AudioChannelConfig
    {
    }

    /// <summary>The chip a generated control plug-in writes its registers to.</summary>
    public interface IChip
    {
    }

    /// <summary>The host handler a generated control plug-in reads through.</summary>
    public interface IPluginHandler
    {
    }

    /// <summary>Interface of the generated emulator main class.</summary>
    public interface ISsPluginDesign
    {
    }

    /// <summary>Base class of the generated emulator plug-in.</summary>
    public abstract class AlgorithmPlugin
    {
    }

    /// <summary>Project handed to the generated emulator plug-in's constructor.</summary>
    public class PluginProject
    {
    }

    /// <summary>Algorithm atom handed to the generated compile operation.</summary>
    public class AlgorithmAtom
    {
    }

    /// <summary>Memory heap handed to the generated compile operation.</summary>
    public class MemoryHeap
    {
    }

    /// <summary>Base class of the generated control plug-in.</summary>
    public abstract class PluginBaseHelper
    {
    }

    /// <summary>Base class of the plug-in a generated pin function receives.</summary>
    public abstract class Plugin
    {
    }

    /// <summary>Help category of a generated plug-in.</summary>
    public enum EPluginCategory
    {
    }

    /// <summary>Property usages the generated plug-in writes with the strict template.</summary>
    public enum EPropertyStrictUsage
    {
    }

    /// <summary>Data formats of a module parameter (ISsModuleParam.DataFormat).</summary>
    public static class DataTypes
    {
        public const string BitField = "BitField";
        public const string _32bits = "32bits";
        public const string _24bits = "24bits";
        public const string _16bits = "16bits";
        public const string _8bits = "8bits";
    }
}
