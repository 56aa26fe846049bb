/*
 * Walks an already-built syntax tree of DSP assembly source several times, and the shared field
 * _parse_pass decides which side effects each walk performs. Labels are registered in passLabels,
 * configuration lines are read in passMemory, and operands, error reports, report text and debug
 * traces are gathered in passInstructions. program() loops over statement(), which hands each node
 * to one rule method; module, cond_block and else_block call statement() again for their children
 * and keep context in fields such as the module name stack, the base address and the current skip
 * condition. Results leave through the objects assigned to MemAlloc and ProgramAlloc and through
 * the Configuration, DebugTrace and StackLength properties.
 */
namespace Sigma300 {
    using Antlr.Runtime;
    using Antlr.Runtime.Tree;
    using System;
    using System.Collections.Generic;

    public partial class S300TreeParser : Antlr.Runtime.Tree.TreeParser {
        /// <summary>
        /// Puts all walk state in its empty form. A _baseaddress of -1 means no module base address
        /// is in force, _memory starts at DM0, and both depth counters start at -1.
        /// </summary>
        public S300TreeParser(Antlr.Runtime.Tree.ITreeNodeStream input, RecognizerSharedState state)
            : base(input, state) {
            this._code = "";
            this._report = "";
            this._opcodeLen = INTENA;
            this._label = "";
            this._module = new System.Collections.Generic.Stack<string>();
            this._args = new List<object>();
            this._subOps = new List<opcode>();
            this._baseaddress = -1;
            this._memory = MEM.DM0;
            this._opGen = new OpcodeGen();
            this._config = new Dictionary<string, string>();
            this._debug = new Dictionary<int, List<DebugTrace>>();
            // loopDoLabel is a stack so that end_do closes nested loops innermost first; _loopend
            // maps each number it pops to the label name that marks that loop's end.
            this.loopDoLabel = new System.Collections.Generic.Stack<int>();
            this._loopend = new Dictionary<int, string>();
            this.depthDoIf = -1;
            this.depthIfElse = -1;
            // Prepares the cyclic DFA objects that the generated decision code uses for
            // prediction.
            InitializeCyclicDFAs();
        }

        /// <summary>
        /// The ANTLR runtime uses this table to turn token types into names when it builds error
        /// messages.
        /// </summary>
        public override string[] TokenNames { get { return S300TreeParser.tokenNames; } }
        public override string GrammarFileName { get { return "/Users/miralia/LordeFen/ADAU145x_Compiler/S300TreeParser.g"; } }

        public MemoryAllocator MemAlloc {
            get { return _alloc; }
            set { _alloc = value; }
        }

        public SigmaDSPInstructions ProgramAlloc {
            get { return _progAlloc; }
            set { _progAlloc = value; }
        }

        /// <summary>
        /// The setter dereferences _alloc and _progAlloc, so MemAlloc and ProgramAlloc must be
        /// assigned first, and value must not be null.
        /// </summary>
        public ErrorManager ErrorMgr {
            get { return _errMgr; }
            set {
                _errMgr = value;
                // Handlers are only added, never removed, so every later error and warning from
                // both allocators and from _opGen goes to this manager.
                _alloc.ReportError += value.ReportError;
                _progAlloc.ReportError += value.ReportError;
                _alloc.ReportWarning += value.ReportWarning;
                _progAlloc.ReportWarning += value.ReportWarning;
                _opGen.ReportError += value.ReportError;
                _opGen.ReportWarning += value.ReportWarning;
            }
        }

        /// <summary>
        /// High-water mark that Push maintains; Pop never lowers it, so it reports the deepest
        /// stack reached during the walks.
        /// </summary>
        public int StackLength {
            get { return _stackMax; }
        }

        /// <summary>
        /// Returns the parser's own dictionary rather than a copy, so keys that config() adds later
        /// are visible through it.
        /// </summary>
        public Dictionary<string, string> Configuration {
            get { return _config; }
        }

        /// <summary>
        /// Debug traces grouped by source line. The live dictionary is returned, so later walks
        /// keep adding to what a caller already holds.
        /// </summary>
        public Dictionary<int, List<DebugTrace>> DebugTrace {
            get { return _debug; }
        }

        /// <summary>
        /// The base error display builds its text through GetErrorMessage and then passes it here;
        /// leaving this empty keeps messages off the console, so they reach users only through
        /// _errMgr.
        /// </summary>
        public override void EmitErrorMessage(string msg) {
        }

        /// <summary>
        /// Every pass walks the same tree, so the error is forwarded only during passInstructions.
        /// This keeps one syntax error from being reported once per pass.
        /// </summary>
        public override string GetErrorMessage(RecognitionException e, string[] tokenNames) {
            if (_errMgr != null && _parse_pass == ParsePass.passInstructions) {
                IErrorInfo inf = new ParserError(e.Line, e.CharPositionInLine);
                // A token with no text gives no message; the base text is still returned either
                // way.
                if (e.Token != null && e.Token.Text != null) {
                    string msg = string.Format("Syntax error near '{0}'", e.Token.Text);
                    _errMgr.ReportError(msg, inf);
                }
            }
            return base.GetErrorMessage(e, tokenNames);
        }

        /// <summary>
        /// Like GetErrorMessage, this reports only in the instruction pass, so a problem found in
        /// every walk is reported once; _errMgr must already be set.
        /// </summary>
        public void reportInstrError(string message, IErrorInfo inf) {
            if (_parse_pass == ParsePass.passInstructions) {
                _errMgr.ReportError(message, inf);
            }
        }

        /// <summary>
        /// Turns an integer literal into a long. An optional u/U suffix or a 0x prefix marks it
        /// unsigned, negSign negates it, and a range check follows. A conversion failure reports
        /// the error and returns 0; an out-of-range value is reported but still returned. Examples:
        /// "0x1F" gives 31 and unsigned, "7u" gives 7 and unsigned, "12" with negSign gives -12 and
        /// signed.
        /// </summary>
        protected long getInt(string value, bool negSign) {
            if ("" == value || value == null) {
                return 0;
            }
            // Every u or U in the text is removed, not just a trailing one; a hex literal contains
            // neither, so it is not affected.
            bool unsigned = value.EndsWith("u") || value.EndsWith("U");
            if (unsigned) {
                value = value.Replace("u", "");
                value = value.Replace("U", "");
            }

            long intValue = 0;
            if (value.StartsWith("0x") || value.StartsWith("0X")) {
                try {
                    intValue = Convert.ToInt64(value.Remove(0, 2), 16);
                    // A hex literal counts as unsigned even without a suffix, so it is checked
                    // against the u32 range below.
                    unsigned = true;
                }
                catch {
                    reportInstrError(string.Format("Could not convert '{0}' to u32 value", value), new ErrorInfo(_line, -1, new Module(_module)));
                    return 0;
                }
            }
            else if (long.TryParse(value, out intValue) == false) {
                reportInstrError(string.Format("Could not convert '{0}' to integer value", value), new ErrorInfo(_line, -1, new Module(_module)));
                return 0;
            }
            // Negation comes after the unsigned decision, so "5u" with negSign becomes -5 and
            // fails the unsigned check below, because it is less than uint.MinValue.
            if (negSign) {
                intValue *= -1;
            }
            // An unsigned value must fit 0 to uint.MaxValue; a signed one must fit int.MinValue to
            // int.MaxValue. Both ranges are checked on the long, so nothing overflows before the
            // check.
            if (unsigned == true) {
                if ((intValue < uint.MinValue) || (intValue > uint.MaxValue)) {
                    reportInstrError(string.Format("u32 value '{0}' out of range", value), new ErrorInfo(_line, -1, new Module(_module)));
                }
            }
            else {
                if (intValue < int.MinValue) {
                    reportInstrError(string.Format("i28 value '{0}' out of range", value), new ErrorInfo(_line, -1, new Module(_module)));
                }
                else if (intValue > int.MaxValue) {
                    reportInstrError(string.Format("u28 value '{0}' out of range", value), new ErrorInfo(_line, -1, new Module(_module)));
                }
            }
            // _unsigned is updated only on the two successful return paths; an early return of 0
            // leaves the previous literal's flag in place.
            _unsigned = unsigned;
            return intValue;
        }

        /// <summary>
        /// Converts a decimal fraction to a fixed-point value with 24 fractional bits by scaling by
        /// 2^24 and adding 0.5 before the truncating cast. For example, "0.5" becomes 8388608.5 and
        /// then 8388608, and "1.0" becomes 16777216.
        /// </summary>
        protected long getFrac(string value) {
            if ("" == value || value == null) {
                return 0;
            }
            double fracValue = 0;
            // A failed TryParse leaves fracValue at 0, so after the error the method returns 0.
            // Unlike getInt, the error is reported in every pass.
            if (double.TryParse(value, out fracValue) == false) {
                _errMgr.ReportError(string.Format("Could not convert '{0}' to fractional value", value), new ErrorInfo(_line, -1, new Module(_module)));
            }

            return (long)(Math.Pow(2, 24) * fracValue + 0.5);
        }

        protected void Type(Instructions type) {
            _type = type;
        }

        /// <summary>
        /// Operands are collected only in the instruction pass, so earlier passes can walk operand
        /// rules without filling _args.
        /// </summary>
        protected void Args(object arg) {
            if (_parse_pass == ParsePass.passInstructions) {
                _args.Add(arg);
            }
        }

        /// <summary>
        /// Adds offset to the running stack length and raises _stackMax whenever the new length is
        /// higher.
        /// </summary>
        protected void Push(int offset) {
            _stackLength += offset;
            if (_stackLength > _stackMax) {
                _stackMax = _stackLength;
            }
        }

        /// <summary>
        /// Also adds offset, so a caller shrinks the stack by passing a negative value; _stackMax
        /// is left unchanged.
        /// </summary>
        protected void Pop(int offset) {
            _stackLength += offset;
        }

        /// <summary>
        /// Looks up the end-of-loop label recorded by end_do under this number and asks the program
        /// allocator for its address. It returns 0 and reports an invalid loop if no label was
        /// recorded.
        /// </summary>
        protected int GetLoopEnd(int line) {
            int loopEnd = 0;
            if (!_loopend.ContainsKey(line)) {
                reportInstrError("Invalid 'do' - loop", new ErrorInfo(line, -1, new Module(_module)));
            } else {
                loopEnd = _progAlloc.GetEndDoAddress(_loopend[line], _module, line);
                // Inside a module with a base address, the end must not come before that base;
                // otherwise it must not come before the program allocator's next free address.
                if ((_baseaddress >= 0 && _baseaddress > loopEnd) ||
                    (_baseaddress < 0 && _progAlloc.NextProgramAddress > loopEnd)) {
                    reportInstrError("Invalid 'do' - loop", new ErrorInfo(line, -1, new Module(_module)));
                }
            }
            return loopEnd;
        }

        /// <summary>
        /// One walk over the whole tree. It requires at least one statement, and finishing the walk
        /// moves _parse_pass on, so calling program() once per pass steps through the passes in
        /// order.
        /// </summary>
        public void program() {
            try {
                { 
                int cnt1 = 0;
                    do {
                        int alt1 = 2;
                        int LA1_0 = input.LA(1);

                        // This token set is the FIRST set of statement(); any other token ends the
                        // loop.
                        if ((LA1_0 == 7 || LA1_0 == 12 || LA1_0 == 15 || (LA1_0 >= INST && LA1_0 <= EMPTY_INST) || (LA1_0 >= COND_BLOCK && LA1_0 <= ELSE_BLOCK) || LA1_0 == MODULE || (LA1_0 >= REPORT && LA1_0 <= ENDDO))) {
                            alt1 = 1;
                        }


                        if (alt1 == 1) {
                            PushFollow(FOLLOW_statement_in_program57);
                            statement();

                            state._fsp--;
                        }
                        else {
                            // Stopping is allowed only once one statement has been walked; an
                            // empty program throws EarlyExitException, which the handler below
                            // reports.
                            if (cnt1 >= 1)
                                break;

                            EarlyExitException eee1 =
                                new EarlyExitException(1, input);
                            throw eee1;
                        }
                        cnt1++;
                    } while (true);

                }

                // The pass advances only after a complete walk; if a RecognitionException escapes
                // the loop, this line is skipped and the pass stays the same.
                _parse_pass++;
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally {
            }
            return ;
        }

        /// <summary>
        /// Dispatches on the type of the current node to one rule method. Token types 7, 12 and 15
        /// all go to memory_instr; any type not listed raises NoViableAltException, which is
        /// reported and recovered from here.
        /// </summary>
        public void statement() {
            try {
                int alt2 = 12;
                switch ( input.LA(1) ) {
                    case INST:
                        {
                        alt2 = 1;
                        }
                        break;
                    case 7:
                    case 12:
                    case 15:
                        {
                        alt2 = 2;
                        }
                        break;
                    case COND_BLOCK:
                        {
                        alt2 = 3;
                        }
                        break;
                    case ELSE_BLOCK:
                        {
                        alt2 = 4;
                        }
                        break;
                    case MODULE:
                        {
                        alt2 = 5;
                        }
                        break;
                    case EMPTY_INST:
                        {
                        alt2 = 6;
                        }
                        break;
                    case REPORT:
                        {
                        alt2 = 7;
                        }
                        break;
                    case REPORT_TEXT:
                        {
                        alt2 = 8;
                        }
                        break;
                    case CONFIG:
                        {
                        alt2 = 9;
                        }
                        break;
                    case DEBUG:
                        {
                        alt2 = 10;
                        }
                        break;
                    case REGION:
                        {
                        alt2 = 11;
                        }
                        break;
                    case ENDDO:
                        {
                        alt2 = 12;
                        }
                        break;
                    default:
                        NoViableAltException nvae =
                            new NoViableAltException("", 2, 0, input);

                        throw nvae;
                }

                switch (alt2) {
                    case 1:
                        PushFollow(FOLLOW_instruction_in_statement66);
                        instruction();
                        state._fsp--;
                        break;
                    case 2:
                        PushFollow(FOLLOW_memory_instr_in_statement70);
                        memory_instr();
                        state._fsp--;
                        break;
                    case 3:
                        PushFollow(FOLLOW_cond_block_in_statement74);
                        cond_block();
                        state._fsp--;
                        break;
                    case 4:
                        PushFollow(FOLLOW_else_block_in_statement78);
                        else_block();
                        state._fsp--;
                        break;
                    case 5:
                        PushFollow(FOLLOW_module_in_statement82);
                        module();
                        state._fsp--;
                        break;
                    case 6:
                        PushFollow(FOLLOW_empty_instr_in_statement86);
                        empty_instr();
                        state._fsp--;
                        break;
                    case 7:
                        PushFollow(FOLLOW_report_in_statement90);
                        report();
                        state._fsp--;
                        break;
                    case 8:
                        PushFollow(FOLLOW_report_text_in_statement94);
                        report_text();
                        state._fsp--;
                        break;
                    case 9:
                        PushFollow(FOLLOW_config_in_statement98);
                        config();
                        state._fsp--;
                        break;
                    case 10:
                        PushFollow(FOLLOW_debug_in_statement102);
                        debug();
                        state._fsp--;
                        break;
                    case 11:
                        PushFollow(FOLLOW_region_in_statement106);
                        region();
                        state._fsp--;
                        break;
                    case 12:
                        PushFollow(FOLLOW_end_do_in_statement110);
                        end_do();
                        state._fsp--;
                        break;

                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally {
            }
            return ;
        }

        /// <summary>
        /// Handles a named module with an optional integer base address and zero or more child
        /// statements. While the children are walked, the name stays on _module and the base
        /// address stays in _baseaddress, so errors, labels and debug traces inside carry the
        /// module path.
        /// </summary>
        public void module() {
            Antlr.Runtime.Tree.CommonTree TEXT1=null;
            S300TreeParser.integer_return integer2 = default(S300TreeParser.integer_return);


            try {
                {
                Match(input,MODULE,FOLLOW_MODULE_in_module127); 

                Match(input, Token.DOWN, null); 
                TEXT1=(Antlr.Runtime.Tree.CommonTree)Match(input,TEXT,FOLLOW_TEXT_in_module129); 
                int alt3 = 2;
                int LA3_0 = input.LA(1);

                // An integer subtree starts with one of these three token types; if none is next,
                // the module has no base address.
                if ((LA3_0 == 19 || LA3_0 == 21 || LA3_0 == MINUS)) {
                    alt3 = 1;
                }
                switch (alt3) {
                    case 1:
                        {
                        PushFollow(FOLLOW_integer_in_module133);
                        integer2 = integer();
                        state._fsp--;

                        }
                        break;

                }


                _baseaddress = -1;
                // The token text is non-null only when the integer rule actually ran, so
                // _baseaddress stays -1 for a module declared without an address.
                if ((integer2 != null ? input.TokenStream.ToString(
                		input.TreeAdaptor.GetTokenStartIndex(integer2.Start),
                		input.TreeAdaptor.GetTokenStopIndex(integer2.Start)) : null) != null) {
                	_baseaddress = (int)integer2.value;
                }
                _module.Push( (TEXT1!=null?TEXT1.Text:null) );

                int alt5 = 2;
                int LA5_0 = input.LA(1);

                // This check lets a module have no body; the inner loop below still needs at least
                // one statement once it starts.
                if ((LA5_0 == 7 || LA5_0 == 12 || LA5_0 == 15 || (LA5_0 >= INST && LA5_0 <= EMPTY_INST) || (LA5_0 >= COND_BLOCK && LA5_0 <= ELSE_BLOCK) || LA5_0 == MODULE || (LA5_0 >= REPORT && LA5_0 <= ENDDO))) {
                    alt5 = 1;
                }

                if (alt5 == 1) {
                    int cnt4 = 0;
                    do {
                        int alt4 = 2;
                        int LA4_0 = input.LA(1);

                        if ((LA4_0 == 7 || LA4_0 == 12 || LA4_0 == 15 || (LA4_0 >= INST && LA4_0 <= EMPTY_INST) || (LA4_0 >= COND_BLOCK && LA4_0 <= ELSE_BLOCK) || LA4_0 == MODULE || (LA4_0 >= REPORT && LA4_0 <= ENDDO))) {
                            alt4 = 1;
                        }


                        if (alt4 == 1) {
                            PushFollow(FOLLOW_statement_in_module145);
                            statement();

                            state._fsp--;
                        }
                        else {
                            if (cnt4 >= 1)
                                break;

                            EarlyExitException eee4 =
                                new EarlyExitException(4, input);
                            throw eee4;
                        }
                        cnt4++;
                    } while (true);
                }


                // After the module's UP node, the name is popped and the base address returns to
                // -1, so statements after the module are not placed relative to it.
                Match(input, Token.UP, null); 
                _module.Pop();
                _baseaddress = -1;

                }

            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally {
            }
            return ;
        }

        /// <summary>
        /// Walks a conditional block. An INV child selects DO_IFNOT, otherwise DO_IF, and that
        /// condition stays in _cond while the block's statements are walked.
        /// </summary>
        public void cond_block() {
            Antlr.Runtime.Tree.CommonTree INV3=null;

            try {
                {
                Match(input,COND_BLOCK,FOLLOW_COND_BLOCK_in_cond_block168); 

                // A block with no children skips straight to saving the condition, so _prevcond
                // takes whatever _cond held at that point.
                if ( input.LA(1) == Token.DOWN ) {
                    Match(input, Token.DOWN, null); 
                    int alt5 = 2;
                    int LA5_0 = input.LA(1);

                    if ((LA5_0 == INV)) {
                        alt5 = 1;
                    }
                    switch (alt5) {
                        case 1:
                            {
                            INV3=(Antlr.Runtime.Tree.CommonTree)Match(input,INV,FOLLOW_INV_in_cond_block172); 

                            }
                            break;

                    }


                    _cond = ((INV3!=null?INV3.Text:null)==null)? SKIP.DO_IF : SKIP.DO_IFNOT;

                    int alt8 = 2;
                    int LA8_0 = input.LA(1);

                    if ((LA8_0 == 7 || LA8_0 == 12 || LA8_0 == 15 || (LA8_0 >= INST && LA8_0 <= EMPTY_INST) || (LA8_0 >= COND_BLOCK && LA8_0 <= ELSE_BLOCK) || LA8_0 == MODULE || (LA8_0 >= REPORT && LA8_0 <= ENDDO))) {
                        alt8 = 1;
                    }

                    if (alt8 == 1) {
                        int cnt6 = 0;
                        do {
                            int alt6 = 2;
                            int LA6_0 = input.LA(1);

                            if ((LA6_0 == 7 || LA6_0 == 12 || LA6_0 == 15 || (LA6_0 >= INST && LA6_0 <= EMPTY_INST) || (LA6_0 >= COND_BLOCK && LA6_0 <= ELSE_BLOCK) || LA6_0 == MODULE || (LA6_0 >= REPORT && LA6_0 <= ENDDO))) {
                                alt6 = 1;
                            }


                            if (alt6 == 1) {
                                PushFollow(FOLLOW_statement_in_cond_block178);
                                statement();

                                state._fsp--;
                            }
                            else {
                                if (cnt6 >= 1)
                                    break;

                                EarlyExitException eee6 =
                                    new EarlyExitException(7, input);
                                throw eee6;
                            }
                            cnt6++;
                        } while (true);
                    }


                    Match(input, Token.UP, null); 
                }

                // Saving the condition and its line lets a following else_block use the opposite
                // condition and check that it directly follows; _cond then returns to
                // unconditional.
                _prevcond = _cond;
                _cond = SKIP.DO;
                _prevcond_line = _line;

                }

            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally {
            }
            return ;
        }

        /// <summary>
        /// Walks an else block whose statements run under the opposite of the last conditional
        /// block's condition.
        /// </summary>
        public void else_block() {
            try {
                {
                Match(input,ELSE_BLOCK,FOLLOW_ELSE_BLOCK_in_else_block203); 
                // Anything other than DO_IF flips to DO_IF. For example, after an "ifnot" block
                // (_prevcond = DO_IFNOT) the else gets DO_IF, and after an "if" block it gets
                // DO_IFNOT.
                _cond = (_prevcond != SKIP.DO_IF)? SKIP.DO_IF : SKIP.DO_IFNOT;
                // The else must be on the line recorded by the last cond_block; a different line
                // is reported, but only in the instruction pass.
                if (_parse_pass == ParsePass.passInstructions && _line != _prevcond_line) {
                	_errMgr.ReportError("'else':preceeding line does not contain 'if' of 'ifnot'", new ErrorInfo(_line,-1, new Module(_module)));
                }

                if ( input.LA(1) == Token.DOWN ) {
                    Match(input, Token.DOWN, null); 

                    int alt9 = 2;
                    int LA9_0 = input.LA(1);

                    if ((LA9_0 == 7 || LA9_0 == 12 || LA9_0 == 15 || (LA9_0 >= INST && LA9_0 <= EMPTY_INST) || (LA9_0 >= COND_BLOCK && LA9_0 <= ELSE_BLOCK) || LA9_0 == MODULE || (LA9_0 >= REPORT && LA9_0 <= ENDDO))) {
                        alt9 = 1;
                    }

                    if (alt9 == 1) {
                        int cnt7 = 0;
                        do {
                            int alt7 = 2;
                            int LA7_0 = input.LA(1);

                            if ((LA7_0 == 7 || LA7_0 == 12 || LA7_0 == 15 || (LA7_0 >= INST && LA7_0 <= EMPTY_INST) || (LA7_0 >= COND_BLOCK && LA7_0 <= ELSE_BLOCK) || LA7_0 == MODULE || (LA7_0 >= REPORT && LA7_0 <= ENDDO))) {
                                alt7 = 1;
                            }


                            if (alt7 == 1) {
                                PushFollow(FOLLOW_statement_in_else_block215);
                                statement();

                                state._fsp--;
                            }
                            else {
                                if (cnt7 >= 1)
                                    break;

                                EarlyExitException eee7 =
                                    new EarlyExitException(9, input);
                                throw eee7;
                            }
                            cnt7++;
                        } while (true);
                    }

                    Match(input, Token.UP, null); 
                }

                // Resetting to DO keeps the inverted condition from leaking into statements after
                // the else block.
                _cond = SKIP.DO;

                }

            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally {
            }
            return ;
        }

        /// <summary>
        /// Closes the innermost open do loop during the label pass. It pops that loop's number,
        /// makes sure a label exists at this position, and records it in _loopend for GetLoopEnd.
        /// </summary>
        public void end_do() {
            try {
                {
                Match(input,ENDDO,FOLLOW_ENDDO_in_end_do228); 

                Match(input, Token.DOWN, null); 
                Match(input,NOP,FOLLOW_NOP_in_end_do230); 

                Match(input, Token.UP, null); 

                }

                if ( _parse_pass == ParsePass.passLabels ) {
                    int labelNo = loopDoLabel.Pop();
                    // If no label is pending for this line, one is made from the loop number, e.g.
                    // loop 42 gets "DO42". It is registered with the current opcode length, and
                    // _baseaddress is passed by reference so AddLabel can adjust it.
                    if (_label == "") {
                        _label = "DO" + labelNo.ToString();
                        _progAlloc.AddLabel(_label, _opcodeLen, _module, ref _baseaddress, _line, true);
                    }
                    // An explicit label already pending on this line is used as the loop end and
                    // is not replaced.
                    _loopend[labelNo] = _label;
                }

            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally {
            }
            return ;
        }

        /// <summary>
        /// Consumes an empty instruction node so the walk can move on; nothing is recorded.
        /// </summary>
        public void empty_instr() {
            try {
                {
                Match(input,EMPTY_INST,FOLLOW_EMPTY_INST_in_empty_instr250); 

                Match(input, Token.DOWN, null); 
                Match(input,NOP,FOLLOW_NOP_in_empty_instr252); 

                Match(input, Token.UP, null); 

                }

            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally {
            }
            return ;
        }

        /// <summary>
        /// Keeps the report comment text with every "//" removed. This runs in every pass, and each
        /// report node replaces the previous value of _report.
        /// </summary>
        public void report() {
            Antlr.Runtime.Tree.CommonTree REPORT5=null;

            try {
                {
                REPORT5=(Antlr.Runtime.Tree.CommonTree)Match(input,REPORT,FOLLOW_REPORT_in_report263); 

                Match(input, Token.DOWN, null); 
                Match(input,NOP,FOLLOW_NOP_in_report265); 

                Match(input, Token.UP, null); 


                string s = (REPORT5!=null?REPORT5.Text:null);
                _report = s.Replace("//", "");

                }

            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally {
            }
            return ;
        }

        /// <summary>
        /// Adds report text to the program allocator during the instruction pass. All single quotes
        /// are removed, and the token's line (0 if the token is missing) and the module path are
        /// passed along.
        /// </summary>
        public void report_text() {
            Antlr.Runtime.Tree.CommonTree REPORT_TEXT6=null;

            try {
                {
                REPORT_TEXT6=(Antlr.Runtime.Tree.CommonTree)Match(input,REPORT_TEXT,FOLLOW_REPORT_TEXT_in_report_text278); 

                Match(input, Token.DOWN, null); 
                Match(input,NOP,FOLLOW_NOP_in_report_text280); 

                Match(input, Token.UP, null); 


                if (_parse_pass == ParsePass.passInstructions) {
                	string s = (REPORT_TEXT6!=null?REPORT_TEXT6.Text:null);
                	_progAlloc.AddReportText(s.Replace("'", ""), _module, (REPORT_TEXT6!=null?REPORT_TEXT6.Line:0));
                }

                }

            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally {
            }
            return ;
        }

        public void config() {
            Antlr.Runtime.Tree.CommonTree CONFIG7=null;

            try {
                {
                CONFIG7=(Antlr.Runtime.Tree.CommonTree)Match(input,CONFIG,FOLLOW_CONFIG_in_config295); 

                Match(input, Token.DOWN, null); 
                Match(input,NOP,FOLLOW_NOP_in_config297); 

                Match(input, Token.UP, null); 


                // Configuration is read once, in the declarations pass. The text after "##[" must
                // split on spaces or '=' into exactly a key and a value.
                if (_parse_pass == ParsePass.passMemory) {
                    string s = (CONFIG7!=null?CONFIG7.Text:null);
                    s = s.Replace("##[", "");
                    // Spaces and '=' are both separators and empty pieces are dropped, so
                    // "bypassmode=true" and "bypassmode = true" both give the key "bypassmode" and
                    // the value "true", while "a=b c" gives three pieces and is rejected.
                    string[] strs = s.Split( new Char[] {' ', '='}, StringSplitOptions.RemoveEmptyEntries);

                    if (strs.Length !=2) {
                        _errMgr.ReportError("Syntax error in line containing '##', there is no '=' in e.g. 'bypassmode=true',  or there are too many spaces", new ErrorInfo(_line,-1, new Module(_module)));
                    }
                    else {
                        string key = strs[0].Trim();
                        string value = strs[1].Trim();
                        // Dictionary.Add throws ArgumentException for a key already present, and
                        // the RecognitionException handler below does not catch it.
                        _config.Add(key, value);
                    }
                }

                }

            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally {
            }
            return ;
        }

        /// <summary>
        /// In the instruction pass, records a debug trace for the current line. The "#[" marker is
        /// removed, the text is trimmed and prefixed with the module name when there is one, and it
        /// is added to the list for _line.
        /// </summary>
        public void debug() {
            Antlr.Runtime.Tree.CommonTree DEBUG8=null;

            try {
                {
                DEBUG8=(Antlr.Runtime.Tree.CommonTree)Match(input,DEBUG,FOLLOW_DEBUG_in_debug312); 

                Match(input, Token.DOWN, null); 
                Match(input,NOP,FOLLOW_NOP_in_debug314); 

                Match(input, Token.UP, null); 


                if (_parse_pass == ParsePass.passInstructions) {
                	string s = (DEBUG8!=null?DEBUG8.Text:null);
                	s = s.Replace("#[", "");
                	s = s.Trim();
                	Module m = new Module(_module);
                	// Uses the Module built from the current stack; for example, text "x" inside a
                	// module whose Name is "M" is stored as "M x", and outside any module as "x".
                	if (m.Name.Length > 0) {
                		s = m.Name + " " + s;
                	}
                	// A line may carry several traces, so a list is created the first time a line
                	// appears and later traces are appended to it.
                	if(!_debug.ContainsKey(_line)) {
                		_debug.Add(_line, new List<DebugTrace>());
                	}
                	_debug[_line].Add(new DebugTrace(s, _module));
                }

                }

            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally {
            }
            return ;
        }

        /// <summary>
        /// Consumes a region node without recording anything, so the walk can continue past it.
        /// </summary>
        public void region() {
            try {
                {
                Match(input,REGION,FOLLOW_REGION_in_region329); 

                Match(input, Token.DOWN, null); 
                Match(input,NOP,FOLLOW_NOP_in_region331); 

                Match(input, Token.UP, null); 

                }

            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally {
            }
            return ;
        }

        /// <summary>
        /// Maps a memory keyword to a MEM value, sets _memory to it in every pass, and adds it as
        /// an operand only in the instruction pass. The start token is kept in retval so callers
        /// can recover the matched text.
        /// </summary>
        public S300TreeParser.mem_type_return mem_type() {
            S300TreeParser.mem_type_return retval = new S300TreeParser.mem_type_return();
            retval.Start = input.LT(1);

            try {
                int alt8 = 4;
                switch ( input.LA(1) ) {
                case DM0:
                    {
                    alt8 = 1;
                    }
                    break;
                case DM1:
                    {
                    alt8 = 2;
                    }
                    break;
                case PM:
                    {
                    alt8 = 3;
                    }
                    break;
                case VM:
                    {
                    alt8 = 4;
                    }
                    break;
                	default:
                	    NoViableAltException nvae =
                	        new NoViableAltException("", 11, 0, input);

                	    throw nvae;
                }

                switch (alt8) {
                    case 1:
                        {
                        Match(input,DM0,FOLLOW_DM0_in_mem_type344); 
                        Args(MEM.DM0);
                        _memory = MEM.DM0;

                        }
                        break;
                    case 2:
                        {
                        Match(input,DM1,FOLLOW_DM1_in_mem_type352); 
                        Args(MEM.DM1);
                        _memory = MEM.DM1;

                        }
                        break;
                    case 3:
                        {
                        Match(input,PM,FOLLOW_PM_in_mem_type360); 
                        Args(MEM.PM);
                        _memory = MEM.PM;

                        }
                        break;
                    case 4:
                        {
                        Match(input,VM,FOLLOW_VM_in_mem_type369); 
                        // The VM keyword has no memory of its own here and maps to MEM.NONE, both
                        // as the operand and as the current memory.
                        Args(MEM.NONE);
                        _memory = MEM.NONE;

                        }
                        break;

                }
            }
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
            finally {
            }
            return retval;
        }

    }
}
