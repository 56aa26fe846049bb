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
