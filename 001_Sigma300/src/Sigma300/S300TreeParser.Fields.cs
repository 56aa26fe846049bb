/*
 * Only fields are declared here, with no initialisers or methods, so every collection and
 * reference starts null and every int and bool starts at zero or false until the walker's actions
 * assign them; code that reads one before its action runs sees those defaults.
 */
using System.Collections.Generic;

namespace Sigma300
{
    /// <summary>
    /// The walker state the tree-grammar actions share (their generated @members block is not in
    /// the sources): the pass, the instruction being built (type, arguments, skip/condition, label,
    /// source text) and the allocators the walker fills.
    /// </summary>
    public partial class S300TreeParser
    {
        private ParsePass _parse_pass;
        private MemoryAllocator _alloc;
        private SigmaDSPInstructions _progAlloc;
        private ErrorManager _errMgr;
        private OpcodeGen _opGen;
        private Dictionary<string, string> _config;
        /// <summary>
        /// Each int key maps to a list, so several DebugTrace entries can be held under one key.
        /// </summary>
        private Dictionary<int, List<DebugTrace>> _debug;

        /// <summary>
        /// As a stack, the most recently pushed module name is the one Peek or Pop returns.
        /// </summary>
        private Stack<string> _module;
        private int _line;
        private string _code;
        private string _report;
        private string _label;
        private int _baseaddress;
        private int _opcodeLen;

        private Instructions _type;
        private List<object> _args;
        private List<opcode> _subOps;
        private SKIP _skip;
        private SKIP _cond;
        private SKIP _prevcond;
        private int _prevcond_line;
        private bool _pipeIgnore;
        private bool _delayBranch;

        private MEM _memory;
        private int _offset;
        private bool _unsigned;
        private bool _allowPMVirtual;
        private int _stackLength;
        private int _stackMax;
        /// <summary>
        /// The last value pushed is read first, unlike _loopend, which is looked up by int key.
        /// </summary>
        private Stack<int> loopDoLabel;
        private Dictionary<int, string> _loopend;

        private int s_dag0_spt;
        private int s_dag1_spt;
        private bool b_dag0_offset;
        private bool b_dag0_modify;
        private bool b_ptr_incremented;
        private bool _dagOffsetSet;
        private bool _dagIncrementSet;
        private int _dagPointerIndex;
        private int _dagIncrementIndex;
        private bool _dm0Modify;
        private bool _dm1Modify;
        private bool _dm0BitReverse;
        private bool _dm1BitReverse;
        private bool _dm1OffsetHandled;
    }
}
