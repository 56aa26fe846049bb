using System.Collections.Generic;
using System.Linq;

namespace Sigma300
{
    /// <summary>Where a reported error or warning stands in the source.</summary>
    public interface IErrorInfo
    {
        int LineNumber { get; }
        int Column { get; }
        string Module { get; }
    }

    /// <summary>Marks the encoder of the instruction set (OpcodeGen).</summary>
    public interface ISuperSyntaxFunctions
    {
    }

    public delegate void EventReportError(string message, IErrorInfo info);

    public delegate void EventReportWarning(string message, IErrorInfo info);

    /// <summary>The nesting of modules an item stands in (outermost first in Name).</summary>
    public class Module
    {
        private readonly List<string> _names;

        public Module(Stack<string> names)
        {
            _names = names == null ? new List<string>() : names.Reverse().ToList();
        }

        public Module(Module rhs)
        {
            _names = rhs == null ? new List<string>() : new List<string>(rhs._names);
        }

        public string Name
        {
            get { return string.Join(".", _names); }
        }

        /// <summary>The allocator builds its keys as module + name.</summary>
        public override string ToString()
        {
            return Name;
        }

        public static explicit operator Module(Stack<string> names)
        {
            return new Module(names);
        }
    }

    /// <summary>One debug-trace text the tree walker records for a source line.</summary>
    public class DebugTrace
    {
        public string Text;
        public Module Module;

        public DebugTrace(string text, Stack<string> module)
        {
            Text = text;
            Module = new Module(module);
        }
    }
}

namespace Sigma300
{
    /// <summary>Memory sizes and address map of a Sigma300 core (022's CoreInformation implements it).</summary>
    public interface IDSPDescription
    {
        int ProgMemSize { get; }
        int DM0Size { get; }
        int DM1Size { get; }
        int DM1StartAddress { get; }
        int NumDigInputs { get; }
        int DigInStartAddress { get; }
        int NumDigOutputs { get; }
        int DigOutStartAddress { get; }
        int GPIOInAddress { get; }
        int GPIOOutAddress { get; }
        int SPDIFInAddress { get; }
        int SPDIFOutAddress { get; }
        int DigMicAddress { get; }
        int AuxADCAddress { get; }
        int ASRCInAddress { get; }
        int ASRCOutAddress { get; }
        System.Collections.Generic.Dictionary<string, int> RomConstants { get; }
        System.Collections.Generic.Dictionary<string, int> Peripherals { get; }
    }
}

namespace Sigma300
{
    /// <summary>A 16-bit-offset load/store whose offset 022 rewrites after allocation (SigmaDSPInstructions.OffsetInfo).</summary>
    public class DagOffsetInfo
    {
        public bool IsAddition;
        public int DagOffset;
        public string OffsetVariable;
        public int LineNumber;
        public string Module;
        public string ProgramLineCode;
        public Instructions Instructio_Type;
        public string Source_Register;
        public string Memory_Type;
    }
}

namespace Sigma300.Res
{
    /// <summary>Messages of the assembler's resources that no file holds.</summary>
    public static class S300Gen
    {
        public const string Error3003 = "Value {0} is outside the fixed-point range.";
    }
}

namespace Sigma300
{
    /// <summary>A code-generator pin and the link name that replaces it in the code (LinkElement.ReplacePins).</summary>
    public class PinLinkRelation
    {
        public string Pin;
        public string Link;

        public PinLinkRelation(string pin, string link)
        {
            Pin = pin;
            Link = link;
        }
    }

    /// <summary>
    /// The enums the Decoder names field values with. Their members (the field value names) are
    /// not in the sources, so they stay empty; CONSTANTS_MAP is the instruction table's map of
    /// field keys to such enum types.
    /// </summary>
    public class CONSTANTS
    {
        public enum COND_VALUE { }

        public enum COMBINED_INSTR { }

        public static System.Collections.Generic.Dictionary<string, System.Type> CONSTANTS_MAP
        {
            get { return InstructionTable.typesByName; }
        }
    }
}
