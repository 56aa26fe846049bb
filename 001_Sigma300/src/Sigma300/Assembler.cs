/*
 * Assembles source text for a DSP target through one shared front end. The text is lexed and
 * parsed with ANTLR, block input and output buffers are reserved in a new MemoryAllocator, and a
 * tree walker walks the parse tree to declare variables and emit instructions. CompileMemory stops
 * after memory allocation and returns the allocator. Build allocates memory, walks the tree again
 * to generate instructions, turns each one into an opcode and may run a sequence check.
 * IsMultiRate, MultiRateRegions, FixedSafeLoadAddress and the block port lists must be set before
 * either call, since both copy them into the allocator they create.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Sigma300;
using System.IO;
using System.Runtime.InteropServices;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Sigma300
{
  /// <summary>
  /// Value of one instruction field: its type, an integer value and an optional nested instruction.
  /// </summary>
  public struct FieldData
  {
    public Type field_type;
    public int field_value;
    public Instr sub_instr;  
    
    public FieldData(Type t, int val)
    {
      field_type = t;
      field_value = val;
      sub_instr = null;
    }
    public FieldData(Type t, int val, Instr inst)
    {
      field_type = t;
      field_value = val;
      sub_instr = inst;
    }
    
    /// <summary>
    /// True only when no field type was set, which includes default(FieldData).
    /// </summary>
    public bool Empty
    {
      get { return field_type == null; }
    }
  }

  /// <summary>
  /// Defines the assembler. This implements both parsing and generation of
  /// machine code.
  /// </summary>
  public class Assembler : IDisposable
  {
    /// <summary>
    /// Keys looked up in the configuration the tree walker returns; Build reads ConfigStackSize,
    /// ConfigSequenceChecks and ConfigDisableSequenceChecks.
    /// </summary>
    public static readonly string ConfigBlocksize = "generate_blocksize_decl";
    public static readonly string ConfigBaseAddress = "ParamSelfBootSafeLoadTargetAddress";
    public static readonly string ConfigStackSize = "StackSizeAllocation";
    public static readonly string ConfigSequenceChecks = "enable_sequence_check";
    public static readonly string ConfigDisableSequenceChecks = "disable_sequence_check";
    public static readonly string ConfigDisableWarningsAsError = "no_warnings";
    public static readonly string HEX_PREFIX = "0x";

    /// <summary>
    /// Assigned to FileIO.directory at the start of each CompileMemory or Build call.
    /// </summary>
    public string OutputDir = "";
    
    /// <summary>
    /// Source text, replaced as a whole by the Code, CodeLines and SetCodeLines setters.
    /// </summary>
    StringBuilder _code = new StringBuilder();
    protected ErrorManager _errorMgr = new ErrorManager();
    protected OpcodeGen _opgen = new OpcodeGen();

    // internal data  
    protected IDSPDescription _dspinfo;
    protected MemoryAllocator _memAllocator;
    protected SigmaDSPInstructions _instructions;
    protected bool _checkPipeline = false;
    protected bool _isMultiRateDesign = false;
    /// <summary>
    /// Both are cleared at the start of each run; _config is then replaced by the walker's
    /// Configuration, while _debug is refilled only by Build.
    /// </summary>
    protected Dictionary<string, string> _config = new Dictionary<string, string>();
    protected Dictionary<int, List<DebugTrace>> _debug = new Dictionary<int, List<DebugTrace>>();
    protected List<BlockPortData> _blockInputs = new List<BlockPortData>();
    protected List<BlockPortData> _blockOutputs = new List<BlockPortData>();
    bool _fixedSafeLoadAddress = false;
    bool _seperateHeapBuffAllocation = false;
    /// <summary>
    /// Maps a rate region key to a pair whose Key is a sampling rate; block ports find their region
    /// by matching that rate.
    /// </summary>
    protected SortedDictionary<int, KeyValuePair<double, int>> _multiRateRegions = null;

    // Constructor
    public Assembler(IDSPDescription dspinfo)
    {
      _dspinfo = dspinfo;

    }

    public Assembler(string code, IDSPDescription dspinfo)
    {
      Code = code;
      _dspinfo = dspinfo;
    }
    
    public MemoryAllocator MemAlloc
    {
      get { return _memAllocator; }
    }
    /// <summary>
    /// Gets or sets the code to be assembled.
    /// </summary>
    public List<string> CodeLines
    {
      // ReadLine splits on both \r\n and \n and yields no trailing empty entry for a final
      // newline, so empty source gives an empty list.
      get
      {
        // read into list
        StringReader rdr = new StringReader(_code.ToString());
        List<string> lines = new List<string>();
        while (true)
        {
          string s = rdr.ReadLine();
          if (s == null)
            break;
          lines.Add(s);
        }
        rdr.Close();
        return lines;
      }
      // Each line is appended with AppendLine, so the stored text ends with a newline even if the
      // last line had none.
      set
      {
        _code = new StringBuilder();
        for (int i = 0; i < value.Count; i++)
        {
          _code.AppendLine(value[i]);
        }
      }
    }

    /// <summary>
    /// Same as the CodeLines setter for an untyped list; each item is cast to string, so a
    /// non-string item throws InvalidCastException.
    /// </summary>
    public void SetCodeLines(ArrayList lines)
    {
      _code = new StringBuilder();

      for (int i = 0; i < lines.Count; i++)
      {
        _code.AppendLine((string)lines[i]);
      }
    }
    public string Code
    {
      get { return _code.ToString(); }
      set { _code = new StringBuilder(value); }
    }

    public SigmaDSPInstructions Program
    {
      get { return _instructions; }
    }
    /// <summary>
    /// _instructions is assigned only in Build, so this throws NullReferenceException until Build
    /// has run.
    /// </summary>
    public byte[] ProgramData
    {
      get { return _instructions.ProgramData; }
    }
  
    public ErrorManager ErrorMgr
    {
      get { return _errorMgr; }
      set { _errorMgr = value; }
    }
   
    /// <summary>
    /// Gets the user configurations
    /// </summary>
    public Dictionary<string, string> Configurations
    {
      get { return _config; }
    }

    public Dictionary<int, List<DebugTrace>> DebugTrace
    {
      get { return _debug; }
    }
    /// <summary>
    /// Port lists read by CompileMemory and Build to reserve buffers before the tree walk; they
    /// have no getters.
    /// </summary>
    public List<BlockPortData> BlockInputData
    {
      set { _blockInputs = value; }
    }
    public List<BlockPortData> BlockOutputData
    {
      set { _blockOutputs = value; }
    }

    public bool PipelineCheckEnbable
    {
      get { return _checkPipeline; }
      set { _checkPipeline = value; }
    }

    public bool IsMultiRate
    {
      get { return _isMultiRateDesign; }
      set { _isMultiRateDesign = value; }
    }

    public bool FixedSafeLoadAddress
    {
      get { return _fixedSafeLoadAddress; }
      set { _fixedSafeLoadAddress = value; }
    }

    public bool SeperateHeapBuffAllocation
    {
      get { return _seperateHeapBuffAllocation; }
      set { _seperateHeapBuffAllocation = value; }
    }

    public SortedDictionary<int, KeyValuePair<double, int> > MultiRateRegions
    {
      get { return _multiRateRegions; }
      set { _multiRateRegions = value; }
    }

    /// <summary>
    /// Allocates the memory for the currently loaded source.
    /// </summary>
    /// <returns>The memory allocator, or null if allocation failed.</returns>
    public MemoryAllocator CompileMemory()
    {
      // Any exception from lexing, parsing, walking or allocation makes this return null. Errors
      // go to a local ErrorManager, not ErrorMgr, and the result is not stored in MemAlloc.
      MemoryAllocator memAlloc = null;
      try
      {
        FileIO.directory = OutputDir;
        ErrorManager errmgr = new ErrorManager();
        _config.Clear();
        _debug.Clear();
        S300Lexer lex;
        using (StringReader reader = new StringReader(_code.ToString()))
        {
          lex = new S300Lexer(new ANTLRReaderStream(reader));
        }
        CommonTokenStream tokens =
               new CommonTokenStream(lex);
        S300Parser parse = new S300Parser(tokens);
        parse.ErrorMgr = errmgr;
        lex.ErrorMgr = errmgr;
        SigmaDSPInstructions program = new SigmaDSPInstructions();
        memAlloc = new MemoryAllocator(_dspinfo);
        if (this.IsMultiRate)
        {
          memAlloc.IsMultiRate = this.IsMultiRate;
          memAlloc.MultiRateRegions = this.MultiRateRegions;

        }
        memAlloc.FixedSafeLoadAddress = this.FixedSafeLoadAddress;
        memAlloc.SeperateHeapBuffAllocation = this.SeperateHeapBuffAllocation;

        // add block info at build point
        for (int i = 0; i < _blockInputs.Count; i++)
        {
          // Any memory other than DM0 is mapped to DM1.
          MEM buffMem = (_blockInputs[i].BufferMemory == MEM.DM0) ? MEM.DM0 : MEM.DM1;
          // Stays -1 for single-rate designs or when the lookup throws, for instance with a null
          // MultiRateRegions; when no rate matches, FirstOrDefault gives a default pair whose Key
          // is 0.
          int rateRegion = -1;
          if (IsMultiRate)
          {
            try
            {
              KeyValuePair<int, KeyValuePair<double, int> > rate = MultiRateRegions.FirstOrDefault(x => x.Value.Key == _blockInputs[i].SamplingRate);
              rateRegion = rate.Key;
            }
            catch
            {
            }
          }
          // Buffers are reserved before the tree walk, so they are already in the allocator when
          // the program's own variables are declared.
          memAlloc.AllocArray(buffMem, _blockInputs[i].BlockSize, 0, 1, SKIP.DO, SKIP.DO, true, null, rateRegion);
        }

        for (int i = 0; i < _blockOutputs.Count; i++)
        {
          // Paired outputs get no buffer of their own; only unpaired ones are allocated.
          if (_blockOutputs[i].Paired == false)
          {
            MEM buffMem = (_blockOutputs[i].BufferMemory == MEM.DM0) ? MEM.DM0 : MEM.DM1;
            int rateRegion = -1;
            if (IsMultiRate)
            {
              try
              {
                KeyValuePair<int, KeyValuePair<double, int> > rate = MultiRateRegions.FirstOrDefault(x => x.Value.Key == _blockOutputs[i].SamplingRate);
                rateRegion = rate.Key;
              }
              catch
              {
              }
            }
            memAlloc.AllocArray(buffMem, _blockOutputs[i].BlockSize, 0, 1, SKIP.DO, SKIP.DO, true, null, rateRegion);
          }
        }

        // parse program
        S300TreeParser twalk = new S300TreeParser(new CommonTreeNodeStream((parse.program().Tree as CommonTree)) { TokenStream = tokens });
        twalk.MemAlloc = memAlloc;
        twalk.ProgramAlloc = program;
        twalk.ErrorMgr = errmgr;
        
        twalk.program();

        // apply stack size
        memAlloc.StackSize = twalk.StackLength;

        // StackSize comes straight from the walk's measured length; unlike Build, no configured
        // size is consulted.
        memAlloc.Allocate();

        _config = twalk.Configuration;
      }
      catch (Exception)
      {
        // Something bad happening here!!!
        memAlloc = null;

      }
      return memAlloc;


    }

    /// <summary>
    /// Returns false only when an exception escapes before the block buffers are reserved. Later
    /// failures are reported to ErrorMgr as an unknown assembler error and the method still returns
    /// true, so callers must inspect ErrorMgr.
    /// </summary>
    public bool Build()
    {
      try
      {
        FileIO.directory = OutputDir;
        _config.Clear();
        _debug.Clear();
        ANTLRReaderStream input;
        using (StringReader reader = new StringReader(_code.ToString()))
        {
          input = new ANTLRReaderStream(reader);
        }
        S300Lexer lex = new S300Lexer(input);

        CommonTokenStream tokens =
               new CommonTokenStream(lex);
        S300Parser parse = new S300Parser(tokens);
        parse.ErrorMgr = _errorMgr;
        lex.ErrorMgr = _errorMgr;
        // _instructions and _memAllocator are replaced on each call, so Program and MemAlloc
        // reflect only the latest build.
        _instructions = new SigmaDSPInstructions();

        // allocate memory first, we need this for software of things
        _memAllocator = new MemoryAllocator(_dspinfo);
        if (this.IsMultiRate)
        {
          _memAllocator.IsMultiRate = this.IsMultiRate;
          _memAllocator.MultiRateRegions = this.MultiRateRegions;

        }
        _memAllocator.FixedSafeLoadAddress = this.FixedSafeLoadAddress;
        _memAllocator.SeperateHeapBuffAllocation = this.SeperateHeapBuffAllocation;

        try
        {
          // add block info at build point
          for (int i = 0; i < _blockInputs.Count; i++)
          {
            MEM buffMem = (_blockInputs[i].BufferMemory == MEM.DM0) ? MEM.DM0 : MEM.DM1;
            int rateRegion = -1;
            if (IsMultiRate)
            {
              try
              {
                KeyValuePair<int, KeyValuePair<double, int> > rate = MultiRateRegions.FirstOrDefault(x => x.Value.Key == _blockInputs[i].SamplingRate);
                rateRegion = rate.Key;
              }
              catch
              {
              }
            }
            _memAllocator.AllocArray(buffMem, _blockInputs[i].BlockSize, 0, 1, SKIP.DO, SKIP.DO, true, null, rateRegion);
          }

          for (int i = 0; i < _blockOutputs.Count; i++)
          {
            if (_blockOutputs[i].Paired == false)
            {
              MEM buffMem = (_blockOutputs[i].BufferMemory == MEM.DM0) ? MEM.DM0 : MEM.DM1;
              int rateRegion = -1;
              if (IsMultiRate)
              {
                try
                {
                  KeyValuePair<int, KeyValuePair<double, int> > rate = MultiRateRegions.FirstOrDefault(x => x.Value.Key == _blockOutputs[i].SamplingRate);
                  rateRegion = rate.Key;
                }
                catch
                {
                }
              }
              _memAllocator.AllocArray(buffMem, _blockOutputs[i].BlockSize, 0, 1, SKIP.DO, SKIP.DO, true, null, rateRegion);
            }
          }

          // On the first walk, declare the variables.
          S300TreeParser twalk = new S300TreeParser(new CommonTreeNodeStream((parse.program().Tree as CommonTree)) { TokenStream = tokens });
          twalk.MemAlloc = _memAllocator;
          twalk.ProgramAlloc = _instructions;
          twalk.ErrorMgr = _errorMgr;

          twalk.program();

          // apply stack size
          if (twalk.Configuration.ContainsKey(ConfigStackSize))
          {
            // A value starting with lowercase 0x is read as hex, e.g. "0x40" becomes 64, and a bad
            // hex digit throws into the inner catch. Anything else must parse as a decimal
            // integer, otherwise StackSize stays unchanged and a warning is raised.
            string stackSizeString = twalk.Configuration[ConfigStackSize];
            if (stackSizeString.StartsWith("0x"))
              _memAllocator.StackSize = System.Convert.ToInt32(stackSizeString.Replace("0x", ""), 16);
            else
            {
              int stackSize = 0;
              if (Int32.TryParse(stackSizeString, out stackSize))
                _memAllocator.StackSize = stackSize;
              else
                _errorMgr.ReportWarning("Unsupported stacksize capacity specified", null);
            }

            // A warning is raised and StackSize is raised to StackLength.
            if (_memAllocator.StackSize < twalk.StackLength)
            {
              // For example, a configured size of 16 with a walk needing 24 gives a warning and a
              // stack of 24; a larger configured size is kept.
              _errorMgr.ReportWarning(String.Format("Specified stack size {0} not sufficient, auto-adjusted to {1}", _memAllocator.StackSize, twalk.StackLength), null);
              _memAllocator.StackSize = twalk.StackLength;
            }

          }
          else
            _memAllocator.StackSize = twalk.StackLength;

          // Addresses are fixed here, before the later walks that generate the program from them.
          _memAllocator.Allocate();

          // Reset rewinds the walker so program() can walk the same tree again. The tree is walked
          // three times in all, and the Configuration and DebugTrace of the last walk are the ones
          // kept.
          twalk.Reset();
          // On the second walk, generate the program using the allocated
          // variable addresses.
          twalk.program();

          twalk.Reset();
          twalk.program();

          // Exceeding the program memory boundary is reported as an error but does not stop opcode
          // generation.
          if (_instructions.ProgramLength > _memAllocator.PMDataAllocBoundary)
          {
            _errorMgr.ReportError(String.Format("program length {0} exceeds max memory capacity {1}", _instructions.ProgramLength, _memAllocator.PMDataAllocBoundary), null);
          }

          // final run of opcode generation
          generateProgram();
          _config = twalk.Configuration;

          // The sequence check runs when pipeline checking is on and the source does not disable
          // it, or whenever the source enables it, whatever PipelineCheckEnbable says.
          if ((_checkPipeline && _config != null && _config.ContainsKey(ConfigDisableSequenceChecks) == false) ||
              (_config != null && _config.ContainsKey(ConfigSequenceChecks) == true))
          {
            SequenceCheck f = new SequenceCheck(_instructions.Program, _errorMgr);
            f.Validate();
          }

          _debug = twalk.DebugTrace;
        }
        catch (Exception e)
        {
          _errorMgr.ReportError("! Unknown Assembler Error:" + e.Message, null);
        }
      }
      catch (Exception e)
      {
        _errorMgr.ReportError("! Unknown Assembler Error:" + e.Message, null);
        return false;
      }
      return true;
    }

    /// <summary>
    /// Sets each AssemblyLine's opcode from its instruction type and arguments; OpcodeGen errors
    /// reach ErrorMgr through the ReportError event.
    /// </summary>
    protected void generateProgram()
    {
      _opgen.ReportError += _errorMgr.ReportError;

      foreach (KeyValuePair<int, AssemblyLine> kv in _instructions.Program)
      {
        AssemblyLine al = kv.Value;
        al.opcode = _opgen.GetOpcode(al.ProgramInstructionType, al, al.OpcodeArgs);
      }
    }

    /// <summary>
    /// Finalization is suppressed after releasing resources, so the finalizer's Dispose(false) runs
    /// only for instances never disposed.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    SafeHandle sh = new Microsoft.Win32.SafeHandles.SafeFileHandle(IntPtr.Zero, true);
    bool disposed = false;
    /// <summary>
    /// The handle is released only when disposing is true, and the disposed flag turns repeat calls
    /// into no-ops.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (disposed)
        return;

      if (disposing)
      {
        if (sh != null)
          sh.Dispose();
      }

      disposed = true;
    }

    ~Assembler()
    {
      Dispose(false);
    }
  }
}
