/*
 * Keeps a designer's pins and module parameters in step with DSP source text held in an editor
 * document, and turns that text into a rewritten output. Tokenize scans the document against the
 * scoped states and pattern groups of Sigma300DefaultState, producing tokens sorted by line and
 * column. SortSyntax walks those tokens by key and refills the shared name lists, table entries,
 * type codes and rates. UpdateProperties and UpdateTokenManager then add and remove pins and
 * parameters to match those collections. UpdateOutput renames and filters the text through a line
 * state machine into the output document and OutputCode, reading the collections left by the last
 * ParseSyntax, so ParseSyntax has to run before it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions.Plugins;
using ICSharpCode.AvalonEdit.Document;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    /// <summary>
    /// AddPin and ParseSyntax rebuild the token list from the document's current text, and the
    /// collections below hold only what the latest SortSyntax found.
    /// </summary>
    public class SigmaDSPSyntaxManager
    {
        #region Fields
        /// <summary>
        /// The source being edited. Token lines, columns and offsets are all measured against its
        /// Lines, and AddPin inserts pin definitions into it.
        /// </summary>
        private TextDocument document;
        /// <summary>
        /// Receives the renamed and filtered text that PreprocessCode writes before its line pass.
        /// </summary>
        private TextDocument output;
        /// <summary>
        /// Result of the latest Tokenize: tokens in line and column order, followed by one
        /// "__finished__" token. SortSyntax and AddLineInStreamCode both read it.
        /// </summary>
        private ICollection<SyntaxToken> tokenList;

        private IDesignerManager designManager;
        private IPluginConfigurator pluginConfigurator;

        /// <summary>
        /// Scalar parameter names, taken from GLOBAL or FUNCTION declarations without "*" and from
        /// INSTRUCTION tokens. UpdateTokenManager turns each one into a non-buffer module
        /// parameter.
        /// </summary>
        private readonly ArrayList ExtendedConditions;
        private readonly ArrayList ExtendedStrings;
        /// <summary>
        /// Values of IDENTIFIER tokens that do not parse as an int and were not yet in
        /// ExtendedIdentifiers when they were met.
        /// </summary>
        private readonly List<string> ExtendedVariables;
        /// <summary>
        /// Pin names from buffer input declarations. A name followed by "*" gets the module name
        /// appended. These names become input buffer pins and are numbered by ExtendedFinalFilter.
        /// </summary>
        private readonly ArrayList inputBufferList;
        /// <summary>
        /// Pin names from non-buffer input declarations. Each one becomes a single input pin.
        /// </summary>
        private readonly ArrayList inputSingleList;
        /// <summary>
        /// Output counterparts of the two input lists, filled by IODefinition under the same rules.
        /// </summary>
        private readonly ArrayList outputBufferList;
        private readonly ArrayList outputSingleList;
        /// <summary>
        /// Maps a pin name plus "_input_add_function_fractional" or
        /// "_output_add_function_fractional" to a type code: 1 for double, 2 for float, 3 for bool,
        /// and 0 for the other declaration keys. Both pin creation and the keep-or-remove test read
        /// it.
        /// </summary>
        private readonly Dictionary<string, int> CommentingInstructions;

        /// <summary>
        /// Master and processing rates taken from the timer macros. Both restart at 1 on each
        /// SortSyntax, and they fall back to 1 when a value is zero or below or fails to parse.
        /// </summary>
        private float masterSampling;
        private float samplingRate;
        /// <summary>
        /// Holds one TableEntry per table or buffer declaration. Each TitleText becomes a buffer
        /// module parameter, and ExtendedFinalFilter marks the words of each NameListLong.
        /// </summary>
        private ArrayList SigmaVariableTable;

        /// <summary>
        /// Names declared through FUNCTION tokens. Both filters append "~" after them, and
        /// ExtendedFinalFilter leaves defines with these names alone.
        /// </summary>
        private readonly ArrayList ExtendedFunctions;
        /// <summary>
        /// Every declared name in token order, repeats included. SortSyntax reports duplicates from
        /// this list.
        /// </summary>
        private readonly ArrayList ExtendedIdentifiers;
        /// <summary>
        /// Raw INSTRUCTION values that are not integers, plus every STRING_TYPE value, with "~"
        /// kept. ExtendedFinalFilter marks each one that is not also in ExtendedFunctions.
        /// </summary>
        private readonly ArrayList ExtendedDefines;
        /// <summary>
        /// The six lists from here on sort IDENTIFIER tokens by the shape of the token before them:
        /// number, 24 binary digits, six hex characters, "~"-prefixed name, plain name or quoted
        /// literal.
        /// </summary>
        private readonly ArrayList ExtendedNumProcs;
        private readonly ArrayList ExtendedBinProcs;
        private readonly ArrayList ExtendedNames;
        private readonly ArrayList ExtendedLiterals;
        private readonly ArrayList ExtendedHexProcs;
        private readonly ArrayList ExtendedReferences;

        /// <summary>
        /// Value of the first IDENTIFIER or STRING token after the last STREAM_CODE token; it is
        /// reset to empty on each SortSyntax.
        /// </summary>
        private string streamCode;

        /// <summary>
        /// Ranges already tokenized by a scoped state. The key is the start offset in the document
        /// text and the value is the length, so key 10 with value 5 covers offsets 10 to 14.
        /// FindTokens skips matches inside these ranges when asked to.
        /// </summary>
        private IDictionary<int, int> removeLines = new Dictionary<int, int>();

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="document">The document to parse</param>
        /// <param name="output">The text document representing the sigma studio code</param>
        /// <param name="designManager">Designer manager</param>
        /// <param name="pluginConfigurator">Plugin configurator</param>
        public SigmaDSPSyntaxManager(TextDocument document, TextDocument output, IDesignerManager designManager, IPluginConfigurator pluginConfigurator)
        {
            // All collections start empty and both rates start at 1, the same values SortSyntax
            // restores before each parse.
            this.ExtendedConditions = new ArrayList();
            this.ExtendedStrings = new ArrayList();
            this.ExtendedVariables = new List<string>();
            this.inputBufferList = new ArrayList();
            this.inputSingleList = new ArrayList();
            this.outputBufferList = new ArrayList();
            this.outputSingleList = new ArrayList();
            this.CommentingInstructions = new Dictionary<string, int>();
            this.masterSampling = 1;
            this.samplingRate = 1;
            this.SigmaVariableTable = new ArrayList();

            this.ExtendedFunctions = new ArrayList();
            this.ExtendedIdentifiers = new ArrayList();
            this.ExtendedDefines = new ArrayList();
            this.ExtendedNumProcs = new ArrayList();
            this.ExtendedBinProcs = new ArrayList();
            this.ExtendedNames = new ArrayList();
            this.ExtendedLiterals = new ArrayList();
            this.ExtendedHexProcs = new ArrayList();
            this.ExtendedReferences = new ArrayList();

            this.streamCode = string.Empty;

            // The documents and managers are only stored here; nothing is parsed until AddPin,
            // ParseSyntax or UpdateOutput is called.
            this.document = document;
            this.output = output;
            this.designManager = designManager;
            this.pluginConfigurator = pluginConfigurator;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the output code.
        /// </summary>
        public string OutputCode { get; set; }

        #endregion

        #region Methods


        /// <summary>
        /// Add a pin identifier in the stream code
        /// </summary>
        /// <param name="pinName">The pin name to add in the 'define' section of stream code</param>
        /// <param name="isInput">Whether the pin is input or not</param>
        /// <param name="isBlock">Whether the processing block is used</param>
        public void AddPin(string pinName, bool isInput, bool isBlock)
        {
            // Tokenizes first, because AddLineInStreamCode looks up the GLOBAL token's line in the
            // current text.
            this.tokenList = this.Tokenize();
            // Block pins get "MEM1 DM0" and plain pins get "MEM1". Each define is preceded by a
            // one-line comment naming the direction, and the two lines are joined with CRLF.
            if (isBlock)
            {
                if (isInput)
                {
                    this.AddLineInStreamCode("// Input\r\n#define " + pinName + " MEM1 DM0");
                }
                else
                {
                    this.AddLineInStreamCode("// Output\r\n#define " + pinName + " MEM1 DM0");
                }
            }
            else
            {
                if (isInput)
                {
                    this.AddLineInStreamCode("// Input ADC0\r\n#define " + pinName + " MEM1");
                }
                else
                {
                    this.AddLineInStreamCode("// Output DAC0\r\n#define " + pinName + " MEM1");
                }
            }
        }

        /// <summary>
        /// Parse the syntax
        /// </summary>
        /// <param name="moduleName">The name of the module itself</param>
        /// <returns>true if duplicate identifiers were found else false</returns>
        public bool ParseSyntax(string moduleName)
        {
            // The order matters: SortSyntax reads the fresh tokens, and UpdateProperties and
            // UpdateTokenManager read the collections SortSyntax just refilled. Pins and
            // parameters are updated even when duplicates are found; only the return value reports
            // them.
            this.tokenList = this.Tokenize();
            bool throwException = this.SortSyntax(moduleName);
            this.UpdateProperties();
            this.UpdateTokenManager();
            return throwException;
        }

        /// <summary>
        /// Update the stream code from the syntax manager
        /// </summary>
        /// <param name="moduleName">The name of the module itself</param>
        public void UpdateOutput(string moduleName)
        {
            // This local shadows the field of the same name. PreprocessCode receives a copy, so
            // UpdateToFinalStreamCode still works on the document text as it is, not on the
            // renamed text.
            string streamCode = this.document.Text;
            // Writes the renamed text into the output document. The rate argument feeds the clock
            // substitutions in Rename, so "LF_CLK/16" becomes 48000 * 0.0625 = 3000.
            this.PreprocessCode(streamCode, moduleName, 48000);
            // Builds OutputCode, using the pin lists and table entries from the last ParseSyntax
            // for its numbering and markers.
            this.UpdateToFinalStreamCode(streamCode);
        }

        /// <summary>
        /// Add a line in the stream code
        /// </summary>
        /// <param name="stringToInsert">The string to insert</param>
        private void AddLineInStreamCode(string stringToInsert)
        {
            int lineIndex = 0;
            int defineIndex = 0;
            bool value = false;
            // Tokenize always appends the end token, so after AddPin's Tokenize this test passes
            // even for an empty document.
            if (this.tokenList.Count > 0)
            {
                // A marker written by an earlier call means the pin block already exists, so the
                // new define goes into that block.
                int previousInsert = this.document.Text.IndexOf("//Add Pin Definition below", 0, StringComparison.InvariantCulture);
                if (previousInsert != -1)
                {
                    value = true;
                    // Converts the marker's offset to a 0-based line index, since AvalonEdit's
                    // LineNumber counts from 1.
                    defineIndex = this.document.Lines.FirstOrDefault(t => t.Offset <= previousInsert && (t.NextLine == null || t.NextLine.Offset > previousInsert + 10)).LineNumber - 1;
                }
                else
                {
                    value = false;
                }

                // Without a marker, a new block is opened right after the GLOBAL token's line,
                // with the define placed between the two markers.
                if (!value)
                {
                    // Only a token whose key is "GLOBAL", the same key SortSyntax matches,
                    // triggers the marker block here. If no such token exists, nothing is
                    // inserted.
                    foreach (var token in this.tokenList)
                    {
                        if (token.Key == "GLOBAL")
                        {
                            lineIndex = token.Line;
                            // EndOffset excludes the line break, so the block starts on its own
                            // line after the declaration. Only the first GLOBAL token is used
                            // before returning.
                            this.document.Insert(this.document.Lines[lineIndex].EndOffset, "\r\n//Add Pin Definition below\r\n" + stringToInsert + "\r\n//Add Pin Definition above");
                            return;
                        }
                    }
                }
                else
                {
                    // A marker on the first line gives index 0, and nothing is inserted. Otherwise
                    // the define goes at the start of the marker's own line, ahead of the "below"
                    // marker, which is pushed down.
                    if (defineIndex > 0)
                    {
                        this.document.Insert(this.document.Lines[defineIndex].Offset, stringToInsert + "\r\n");
                    }
                }
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Tries each start scope of the state in list order and returns where the first one found
        /// begins, which is not necessarily the leftmost of all; it returns -1 when none is found.
        /// </summary>
        private static int SubQuery(string program, ISyntaxTokenState currentState)
        {
            foreach (var startToken in currentState.StartScopes)
            {
                int index = FindStringInProgram(program, startToken);
                if (index != -1)
                {
                    return index;
                }
            }

            return -1;
        }

        /// <summary>
        /// Cuts one scoped region out of the text, running from a start scope through its matching
        /// end scope.
        /// </summary>
        private string SubString(string program, ISyntaxTokenState currentState)
        {
            string subProgram = string.Empty;
            foreach (var startToken in currentState.StartScopes)
            {
                int indexStart = FindStringInProgram(program, startToken);
                if (indexStart != -1)
                {
                    subProgram = program.Substring(indexStart);
                    // A start with no end after it is passed over for the next start scope. If no
                    // start has an end, the result is the tail from the last start found, or empty
                    // when no start was found.
                    if (FindStringInProgram(subProgram, currentState.EndScope) != -1)
                    {
                        var indexOfToken = this.FindIndex(subProgram, startToken, currentState.EndScope, currentState.CombineStates, indexStart);
                        // FindIndex returns document offsets, so EndOffset - indexStart + 1 turns
                        // them back into a length. A start at 100 and an end token at 120 to 122
                        // give 23 characters.
                        subProgram = subProgram.Substring(0, indexOfToken.EndOffset - indexStart + 1);
                        break;
                    }
                }
            }

            return subProgram;
        }

        /// <summary>
        /// Returns the position of a definition in the text. For a regex it is the match index;
        /// otherwise it is IndexOf with exact or upper-cased comparison, which gives -1 when a
        /// plain value is absent.
        /// </summary>
        private static int FindStringInProgram(string program, SyntaxTokenDefinition definition)
        {
            if (definition.IsRegExPattern)
            {
                return Regex.Match(program, definition.RegExPattern).Index;
            }
            else if (definition.IsCaseSensitive)
            {
                return program.IndexOf(definition.Value, 0, StringComparison.InvariantCulture);
            }
            else
            {
                return program.ToUpper(CultureInfo.CurrentCulture).IndexOf(definition.Value.ToUpper(CultureInfo.CurrentCulture), 0, StringComparison.InvariantCulture);
            }
        }

        /// <summary>
        /// Finds the end token after a start and builds its SyntaxToken. indexOfToken is the
        /// region's start in the document text, and it is added so the result holds document
        /// offsets.
        /// </summary>
        private SyntaxToken FindIndex(string program, SyntaxTokenDefinition startToken, SyntaxTokenDefinition endToken, bool combineState, int indexOfToken)
        {
            int val = indexOfToken;
            SyntaxToken returnToken = new SyntaxToken()
            {
                Key = endToken.Key
            };

            if (endToken.IsRegExPattern)
            {
                var matches = Regex.Match(program, endToken.RegExPattern);
                // With combined states, an end that is immediately followed by another start is
                // skipped and the next end is taken, so back-to-back blocks come back as one
                // region. Each pass adds the consumed length to val, so val still counts from the
                // region start.
                if (combineState)
                {
                    program = program.Substring(matches.Index + matches.Length);
                    while (program.IndexOf(startToken.Value, 0, StringComparison.InvariantCulture) == 0)
                    {
                        val = val + matches.Index + matches.Length;
                        matches = Regex.Match(program, endToken.RegExPattern);
                        program = program.Substring(matches.Index + matches.Length);
                    }
                }

                returnToken.Length = matches.Length;
                returnToken.Value = matches.Value;
                val = val + matches.Index;
            }
            else
            {
                int index = 0;
                if (endToken.IsCaseSensitive)
                {
                    index = program.IndexOf(endToken.Value, 0, StringComparison.InvariantCulture);
                }
                else
                {
                    index = program.ToUpper(CultureInfo.CurrentCulture).IndexOf(endToken.Value.ToUpper(CultureInfo.CurrentCulture), 0, StringComparison.InvariantCulture);
                }

                returnToken.Length = endToken.Value.Length;
                returnToken.Value = program.Substring(index, endToken.Value.Length);
                val = val + index;
            }

            var currentLine = this.document.Lines.FirstOrDefault(t => t.Offset <= val && (t.NextLine == null || t.NextLine.Offset >= val + returnToken.Length));
            returnToken.Line = currentLine.LineNumber - 1;
            returnToken.Column = val - currentLine.Offset;
            returnToken.StartOffset = val;
            returnToken.EndOffset = val + returnToken.Length - 1;
            return returnToken;
        }

        /// <summary>
        /// Collects the tokens of one definition from a region of text. subStringIndex is the
        /// region's start in the document, so each token carries document offsets. Mode All keeps
        /// every accepted match, First stops after one, and Last keeps only the final one.
        /// </summary>
        private ICollection<SyntaxToken> FindTokens(ref string query, SyntaxTokenDefinition token, int subStringIndex, bool isWhiteSpace, ETokenMode mode)
        {
            ICollection<SyntaxToken> tokens = new Collection<SyntaxToken>();
            string resultProg = query;
            if (token.IsRegExPattern)
            {
                var matches = Regex.Match(query, token.RegExPattern);
                while (matches.Success)
                {
                    int expectedIndex = subStringIndex + matches.Index;
                    bool canContinue = true;
                    if (isWhiteSpace)
                    {
                        // When isWhiteSpace is set, a match whose document offset lies in a range
                        // recorded in removeLines is skipped, because a scoped state already
                        // produced tokens there.
                        if (this.removeLines.Any(t => t.Key <= expectedIndex && t.Key + t.Value > expectedIndex))
                        {
                            canContinue = false;
                        }
                    }

                    if (canContinue)
                    {
                        var currentLine = this.document.Lines.FirstOrDefault(t => t.Offset <= expectedIndex && (t.NextLine == null || t.NextLine.Offset >= expectedIndex + matches.Length));
                        // In Last mode the query is restored to its state before the previous mask
                        // and the list is emptied. This way only the final accepted match stays
                        // both collected and masked.
                        if (mode == ETokenMode.Last)
                        {
                            query = resultProg;
                            tokens.Clear();
                        }

                        tokens.Add(new SyntaxToken()
                        {
                            Key = token.Key,
                            Length = matches.Length,
                            Value = matches.Value,
                            Line = currentLine.LineNumber - 1,
                            Column = expectedIndex - currentLine.Offset,
                            StartOffset = expectedIndex,
                            EndOffset = expectedIndex + matches.Length - 1
                        });
                        resultProg = query;
                        // The match is overwritten with backticks of the same length, so later
                        // definitions cannot match this text and all offsets stay valid. NextMatch
                        // keeps scanning the string the first match came from, so the mask only
                        // affects later calls.
                        query = query.Substring(0, matches.Index) + new string('`', matches.Length) + query.Substring(matches.Index + matches.Length);
                        if (mode == ETokenMode.First)
                        {
                            break;
                        }
                    }

                    matches = matches.NextMatch();
                }
            }
            else
            {
                int index = 0;
                while (true)
                {
                    if (token.IsCaseSensitive)
                    {
                        index = query.IndexOf(token.Value, index, StringComparison.InvariantCulture);
                    }
                    else
                    {
                        // Case-insensitive values are compared as upper-cased copies using the
                        // current culture.
                        index = query.ToUpper(CultureInfo.CurrentCulture).IndexOf(token.Value.ToUpper(CultureInfo.CurrentCulture), index, StringComparison.InvariantCulture);
                    }

                    if (index == -1)
                    {
                        break;
                    }

                    int expectedIndex = subStringIndex + index;
                    bool canContinue = true;
                    if (isWhiteSpace)
                    {
                        if (this.removeLines.Any(t => t.Key <= expectedIndex && t.Key + t.Value > expectedIndex))
                        {
                            canContinue = false;
                        }
                    }

                    if (canContinue)
                    {
                        var currentLine = this.document.Lines.FirstOrDefault(t => t.Offset <= expectedIndex && (t.NextLine == null || t.NextLine.Offset >= expectedIndex + token.Value.Length));
                        if (mode == ETokenMode.Last)
                        {
                            // Unlike the regex branch, earlier masks stay in place in Last mode;
                            // only the list is emptied.
                            tokens.Clear();
                        }

                        tokens.Add(new SyntaxToken()
                        {
                            Key = token.Key,
                            Length = token.Value.Length,
                            Value = query.Substring(index, token.Value.Length),
                            Line = currentLine.LineNumber - 1,
                            Column = expectedIndex - currentLine.Offset,
                            StartOffset = expectedIndex,
                            EndOffset = expectedIndex + token.Value.Length - 1
                        });
                        query = query.Substring(0, index) + new string('`', token.Value.Length) + query.Substring(index + token.Value.Length);
                        if (mode == ETokenMode.First)
                        {
                            break;
                        }
                    }

                    // The search resumes after each hit, skipped or not. With "aa" in "aaa", one
                    // token is found at 0, and no second token at 1.
                    index = index + token.Value.Length;
                }
            }

            return tokens;
        }

        /// <summary>
        /// Inserts while keeping the list ordered by line, then by column. A token at the same
        /// position as existing ones goes after them, so insertion order breaks ties. Each insert
        /// scans the list from the front.
        /// </summary>
        private static void Insert(IList<SyntaxToken> tokenList, SyntaxToken token)
        {
            int index = 0;
            foreach (SyntaxToken tokenLine in tokenList)
            {
                if (tokenLine.Line > token.Line)
                {
                    break;
                }

                if (tokenLine.Line == token.Line)
                {
                    if (tokenLine.Column > token.Column)
                    {
                        break;
                    }
                }

                index++;
            }

            tokenList.Insert(index, token);
        }

        /// <summary>
        /// Read tokens based on source code
        /// </summary>
        /// <returns>A collection of tokens</returns>
        private ICollection<SyntaxToken> Tokenize()
        {
            IList<SyntaxToken> tokens = new List<SyntaxToken>();
            // Ranges from an earlier run are dropped so that stale offsets do not suppress tokens.
            this.removeLines.Clear();
            // A trailing CRLF is added when it is missing, so patterns that need a line end also
            // match on the last line. It sits past every document offset, so token positions are
            // unaffected.
            string program = this.document.Text.EndsWith("\r\n", StringComparison.InvariantCulture) ? this.document.Text : this.document.Text + "\r\n";
            // Empty or whitespace-only text yields only the end token.
            if (!string.IsNullOrWhiteSpace(program))
            {
                // Each child state is applied repeatedly: find a region, record it in removeLines,
                // tokenize it, then blank it in program so the loop moves on to the state's next
                // region.
                foreach (var state in Sigma300DefaultState.ChildState)
                {
                    while (SubQuery(program, state) != -1)
                    {
                        int subStringIndex = SubQuery(program, state);
                        string subString = this.SubString(program, state);
                        this.removeLines.Add(subStringIndex, subString.Length);
                        // Inside a region, whitespace is taken first, then each start scope once,
                        // then the last end scope, then the state's patterns. Each pass masks what
                        // it took, so later passes cannot claim the same characters.
                        foreach (SyntaxToken whiteSpaceToken in this.FindTokens(ref subString, state.WhiteSpaceToken, subStringIndex, false, ETokenMode.All))
                        {
                            Insert(tokens, whiteSpaceToken);
                        }

                        foreach (var startToken in state.StartScopes)
                        {
                            foreach (SyntaxToken tok in this.FindTokens(ref subString, startToken, subStringIndex, false, ETokenMode.First))
                            {
                                Insert(tokens, tok);
                            }
                        }

                        foreach (SyntaxToken endToken in this.FindTokens(ref subString, state.EndScope, subStringIndex, false, ETokenMode.Last))
                        {
                            Insert(tokens, endToken);
                        }

                        foreach (var pattern in state.PatternGroups)
                        {
                            foreach (SyntaxToken patternToken in this.FindTokens(ref subString, pattern, subStringIndex, false, ETokenMode.All))
                            {
                                Insert(tokens, patternToken);
                            }
                        }

                        // Masking keeps the length, so the offsets of everything after the region
                        // stay the same for the passes below.
                        program = program.Substring(0, subStringIndex) + new string('`', subString.Length) + program.Substring(subStringIndex + subString.Length);
                    }
                }

                // The remaining text is tokenized with the default whitespace and patterns.
                // isWhiteSpace is true here, so nothing inside a recorded region is tokenized
                // twice.
                foreach (SyntaxToken whiteSpaceToken in this.FindTokens(ref program, Sigma300DefaultState.WhiteSpaceToken, 0, true, ETokenMode.All))
                {
                    Insert(tokens, whiteSpaceToken);
                }

                foreach (var pattern in Sigma300DefaultState.PatternGroups)
                {
                    foreach (SyntaxToken tok in this.FindTokens(ref program, pattern, 0, true, ETokenMode.All))
                    {
                        Insert(tokens, tok);
                    }
                }
            }

            // Sentinel that the handlers read up to as the end of input. Its line and column point
            // at the end of the last document line, and its offsets use program's length, which
            // includes any CRLF added above.
            tokens.Add(new SyntaxToken()
            {
                Key = "__finished__",
                Length = 0,
                Value = null,
                Line = this.document.LineCount - 1,
                Column = this.document.Lines[this.document.LineCount - 1].Length,
                StartOffset = program.Length,
                EndOffset = program.Length
            });
            return tokens;
        }

        /// <summary>
        /// Extract data from tokens
        /// </summary>
        /// <param name="moduleName">Module name</param>
        /// <returns>true if any identifier is declared more than once else false</returns>
        private bool SortSyntax(string moduleName)
        {
            // Everything is reset so the collections reflect only this parse.
            this.ExtendedConditions.Clear();
            this.ExtendedVariables.Clear();
            this.ExtendedStrings.Clear();
            this.inputSingleList.Clear();
            this.outputSingleList.Clear();
            this.SigmaVariableTable.Clear();
            this.CommentingInstructions.Clear();
            this.ExtendedIdentifiers.Clear();
            this.ExtendedDefines.Clear();
            this.streamCode = string.Empty;
            this.masterSampling = 1;
            this.samplingRate = 1;
            this.inputBufferList.Clear();
            this.outputBufferList.Clear();
            this.ExtendedFunctions.Clear();
            this.ExtendedNumProcs.Clear();
            this.ExtendedBinProcs.Clear();
            this.ExtendedHexProcs.Clear();
            this.ExtendedNames.Clear();
            this.ExtendedReferences.Clear();
            this.ExtendedLiterals.Clear();
            // Custom defines are collected during this same pass. A DEFINE or GLOBAL token can use
            // a define only if its CUSTOM_DEFINE_DECLARE token came earlier in token order.
            Dictionary<string, string> definitions = new Dictionary<string, string>();
            bool throwEx = false;
            // The stream is a cursor over the same list. Handlers seek to their token and read
            // forward, which does not disturb the foreach over tokenList.
            TokenStream stream = new TokenStream(this.tokenList);
            // Each token is dispatched by its key. IDENTIFIER tokens go to GetInstructions, and
            // INSTRUCTION tokens go to GetIdentifier.
            foreach (var token in this.tokenList)
            {
                if (token.Key == "DEFINE")
                {
                    this.GetDefine(token, stream, definitions, moduleName);
                }

                if (token.Key == "GLOBAL" || token.Key == "FUNCTION")
                {
                    this.GetFunction(token, stream, definitions, moduleName);
                }

                if (token.Key == "IDENTIFIER")
                {
                    this.GetInstructions(token, stream);
                }

                if (token.Key == "INSTRUCTION")
                {
                    this.GetIdentifier(token);
                }

                if (token.Key == "STRING_TYPE")
                {
                    this.GetStringType(token);
                }

                if (token.Key == "INPUT_INT_DEC" || token.Key == "INPUT_DOUBLE_DEC" || token.Key == "INPUT_FLOAT_DEC" || token.Key == "INPUT_BOOL_DEC" || token.Key == "INPUT_INT_BUFFER_DEC" || token.Key == "INPUT_DOUBLE_BUFFER_DEC")
                {
                    this.GetVariableType(token, stream, moduleName);
                }

                if (token.Key == "OUTPUT_INT_DEC" || token.Key == "OUTPUT_DOUBLE_DEC" || token.Key == "OUTPUT_FLOAT_DEC" || token.Key == "OUTPUT_BOOL_DEC" || token.Key == "OUTPUT_INT_BUFFER_DEC" || token.Key == "OUTPUT_DOUBLE_BUFFER_DEC")
                {
                    this.IODefinition(token, stream, moduleName);
                }

                if (token.Key == "STREAM_CODE")
                {
                    this.GetStreamCode(token, stream);
                }

                if (token.Key == "TIMER_MACRO_MASTER")
                {
                    this.GetMasterSamplingRate(token, stream);
                }

                if (token.Key == "TIMER_MACRO_PROCESSING")
                {
                    this.GetSamplingRate(token, stream);
                }

                if (token.Key == "CUSTOM_DEFINE_DECLARE")
                {
                    this.GetCustomDefine(token, stream, definitions);
                }
            }


            // Finds repeated declarations: the first occurrence of a name goes to doubleList and
            // each later one goes to repeated. For example, ["a", "b", "a"] gives repeated ["a"]
            // and a true result.
            ArrayList doubleList = new ArrayList();
            ArrayList repeated = new ArrayList();
            foreach (object double1 in this.ExtendedIdentifiers)
            {
                if (!doubleList.Contains(double1))
                {
                    doubleList.Add(double1);
                }
                else
                {
                    repeated.Add(double1);
                }
            }

            string multReptWord = "";
            foreach (object reptWord in repeated)
            {
                multReptWord = (string)reptWord + " " + multReptWord;
            }

            if (repeated.Count != 0)
            {
                throwEx = true;
            }

            return throwEx;
        }

        /// <summary>
        /// Extract define identifiers from tokens
        /// </summary>
        /// <param name="token">The token</param>
        /// <param name="stream">The token stream</param>
        /// <param name="modifiedIndentifierList">The identifiers list</param>
        /// <param name="moduleName">The module name</param>
        private void GetDefine(SyntaxToken token, TokenStream stream, Dictionary<string, string> modifiedIndentifierList, string moduleName)
        {
            // The first pass scans from the DEFINE token up to PROCMETHOD or the end token,
            // looking for POINTER. The stream is then rewound to the token so the chosen setup
            // reads the same span again.
            bool pointerType = false;

            stream.Seek(token);

            SyntaxToken tok = stream.Read();
            while (tok.Key != "PROCMETHOD" && tok.Key != "__finished__")
            {
                if (tok.Key == "POINTER")
                {
                    pointerType = true;
                    break;
                }

                tok = stream.Read();
            }

            TableEntry tableEntry = new TableEntry(string.Empty, 0, pointerType, string.Empty);

            stream.Seek(token);

            tok = stream.Read();

            if (pointerType)
            {
                this.DefinePointerSetup(stream, tableEntry, tok);
            }
            else
            {
                this.DefineFunctionSetup(stream, tableEntry, tok, modifiedIndentifierList, moduleName);
            }

            this.SigmaVariableTable.Add(tableEntry);
            // The entry's TitleText joins ExtendedIdentifiers, so two defines with the same title
            // count as a duplicate in SortSyntax.
            this.ExtendedIdentifiers.Add(tableEntry.TitleText);
        }

        /// <summary>
        /// Extract define identifiers from tokens for pointer
        /// </summary>
        /// <param name="stream">The token stream</param>
        /// <param name="tableType">The table type</param>
        /// <param name="tok">The token</param>
        private void DefinePointerSetup(TokenStream stream, TableEntry tableType, SyntaxToken tok)
        {
            // Reads up to PROCMETHOD or the end token. The first TITLE outside a code block
            // becomes TitleText unchanged. Each CODEBLOCK adds one point and each POINTERSIZE adds
            // its value, so one block followed by size "8" gives 9 points.
            while (tok.Key != "PROCMETHOD" & tok.Key != "__finished__")
            {
                if (tok.Key == "TITLE" & string.IsNullOrEmpty(tableType.TitleText))
                {
                    tableType.TitleText = tok.Value;
                }

                // Within a block only the first TITLE is used. Its text with "~" removed fills an
                // empty TitleText and Name and is appended to NameList with "_", while
                // NameListLong keeps the raw text. The inner loop ends on that TITLE or on
                // ENDCODEBLOCK.
                if (tok.Key == "CODEBLOCK")
                {
                    tableType.Points++;

                    while (tok.Key != "ENDCODEBLOCK")
                    {
                        if (tok.Key == "TITLE")
                        {
                            if (string.IsNullOrEmpty(tableType.TitleText))
                            {
                                tableType.TitleText = tok.Value.Replace("~", "");
                            }

                            if (string.IsNullOrEmpty(tableType.Name))
                            {
                                tableType.Name = tok.Value.Replace("~", "");
                            }

                            if (string.IsNullOrEmpty(tableType.NameList))
                            {
                                tableType.NameList = tableType.NameList + tok.Value.Replace("~", "");
                            }
                            else
                            {
                                tableType.NameList = tableType.NameList + "_" + tok.Value.Replace("~", "");
                            }

                            if (string.IsNullOrEmpty(tableType.NameListLong))
                            {
                                tableType.NameListLong = tok.Value;
                            }
                            else
                            {
                                tableType.NameListLong = tableType.NameListLong + "_" + tok.Value;
                            }

                            break;
                        }

                        tok = stream.Read();
                    }
                }

                if (tok.Key == "POINTERSIZE")
                {
                    // int.Parse uses the current culture. A non-numeric size throws, and nothing
                    // between here and ParseSyntax catches it.
                    tableType.Points = int.Parse(tok.Value, CultureInfo.CurrentCulture) + tableType.Points;
                }

                tok = stream.Read();
            }
        }

        /// <summary>
        /// Extract define identifiers from tokens for function
        /// </summary>
        /// <param name="stream">The token stream</param>
        /// <param name="tableEntry">The table entry</param>
        /// <param name="tok">The token</param>
        /// <param name="modifiedIndentifiers">The modified identifiers list</param>
        /// <param name="moduleName">The module name</param>
        private void DefineFunctionSetup(TokenStream stream, TableEntry tableEntry, SyntaxToken tok, Dictionary<string, string> modifiedIndentifiers, string moduleName)
        {
            // Follows the same walk as DefinePointerSetup, but points are counted locally and
            // replace the entry's Points at the end. Each code block adds one point, plus each
            // TABLESIZE contribution.
            int points = 0;

            while (tok.Key != "PROCMETHOD" & tok.Key != "__finished__")
            {
                if (tok.Key == "TITLE" & string.IsNullOrEmpty(tableEntry.TitleText))
                {
                    tableEntry.TitleText = tok.Value;
                }

                if (tok.Key == "CODEBLOCK")
                {
                    while (tok.Key != "ENDCODEBLOCK")
                    {
                        if (tok.Key == "TITLE")
                        {
                            if (string.IsNullOrEmpty(tableEntry.TitleText))
                            {
                                tableEntry.TitleText = tok.Value.Replace("~", "");
                            }

                            if (string.IsNullOrEmpty(tableEntry.Name))
                            {
                                tableEntry.Name = tok.Value.Replace("~", "");
                            }

                            if (string.IsNullOrEmpty(tableEntry.NameList))
                            {
                                tableEntry.NameList = tableEntry.NameList + tok.Value.Replace("~", "");
                            }
                            else
                            {
                                tableEntry.NameList = tableEntry.NameList + "_" + tok.Value.Replace("~", "");
                            }

                            if (string.IsNullOrEmpty(tableEntry.NameListLong))
                            {
                                tableEntry.NameListLong = tok.Value;
                            }
                            else
                            {
                                tableEntry.NameListLong = tableEntry.NameListLong + "_" + tok.Value;
                            }

                            break;
                        }

                        tok = stream.Read();
                    }

                    points++;
                }

                if (tok.Key == "TABLESIZE")
                {
                    // A TABLESIZE value names the table, with "~" replaced by the module name, and
                    // fills the same name fields; the tokens after it give the size.
                    string tableName = tok.Value.Replace("~", moduleName);
                    if (string.IsNullOrEmpty(tableEntry.TitleText))
                    {
                        tableEntry.TitleText = tableName;
                    }

                    if (string.IsNullOrEmpty(tableEntry.Name))
                    {
                        tableEntry.Name = tableName;
                    }

                    if (string.IsNullOrEmpty(tableEntry.NameList))
                    {
                        tableEntry.NameList = tableName;
                    }
                    else
                    {
                        tableEntry.NameList = tableEntry.NameList + "_" + tableName;
                    }

                    if (string.IsNullOrEmpty(tableEntry.NameListLong))
                    {
                        tableEntry.NameListLong = tok.Value;
                    }
                    else
                    {
                        tableEntry.NameListLong = tableEntry.NameListLong + "_" + tok.Value;
                    }

                    SyntaxToken tmp = stream.Peek();
                    // A "*" followed by a size adds that size, either an integer directly or the
                    // value of a custom define of that name. With module "m1", TABLESIZE "~gain",
                    // then "*", then "N" defined as "16", the table is "m1gain" with 16 more
                    // points. An unknown name leaves val at 0; without "*" one point is added.
                    if (tmp.Value == "*")
                    {
                        tok = stream.Read();
                        tmp = stream.Read();

                        int val;
                        if (!int.TryParse(tmp.Value, out val))
                        {
                            if (modifiedIndentifiers.ContainsKey(tmp.Value))
                            {
                                // A define whose value is not an integer makes int.Parse throw out
                                // of ParseSyntax.
                                val = int.Parse(modifiedIndentifiers[tmp.Value], CultureInfo.CurrentCulture);
                            }
                        }

                        points = points + val;
                    }
                    else
                    {
                        points++;
                    }

                    // The rest of the block up to ENDCODEBLOCK is skipped so that its tokens are
                    // not read as further sizes.
                    while (!stream.IsPastEnd && tok.Key != "ENDCODEBLOCK")
                    {
                        tok = stream.Read();
                    }
                }

                tok = stream.Read();
            }

            tableEntry.Points = points;
        }

        /// <summary>
        /// Extract define identifiers from tokens
        /// </summary>
        /// <param name="token">The token</param>
        /// <param name="stream">The token stream</param>
        /// <param name="moduleName">The module name</param>
        /// <param name="definitions">The definitions</param>
        private void GetFunction(SyntaxToken token, TokenStream stream, Dictionary<string, string> definitions, string moduleName)
        {
            // Reads from the GLOBAL or FUNCTION token up to STARTSBLOCK. Only the first IDENTIFIER
            // counts, with "~" replaced by the module name.
            stream.Seek(token);
            SyntaxToken tok = stream.Read();

            // Exceptions end the scan without a report, and whatever was added before them stays.
            try
            {
                while (tok.Key != "STARTSBLOCK")
                {
                    if (tok.Key == "IDENTIFIER")
                    {
                        string globalName = tok.Value.Replace("~", moduleName);
                        SyntaxToken peekToken = stream.Peek();

                        // A "*" after the name makes a table, sized by the token after "*": an
                        // integer, a custom define value, or else 0. With module "m1", the tokens
                        // "~buf", "*" and "32" give a table "m1buf" of 32 points.
                        if (peekToken.Value == "*")
                        {
                            TableEntry globalVar = new TableEntry(globalName, 0, false, globalName);
                            globalVar.NameList += globalName;
                            globalVar.NameListLong = tok.Value;

                            tok = stream.Read();
                            peekToken = stream.Peek();

                            int t;
                            if (!int.TryParse(peekToken.Value, out t))
                            {
                                if (definitions.ContainsKey(peekToken.Value))
                                {
                                    t = int.Parse(definitions[peekToken.Value], CultureInfo.CurrentCulture);
                                }
                            }

                            globalVar.Points = t;

                            this.SigmaVariableTable.Add(globalVar);
                            this.ExtendedIdentifiers.Add(globalVar.TitleText);
                            if (token.Key == "FUNCTION")
                            {
                                this.ExtendedFunctions.Add(globalName);
                            }
                        }
                        else
                        {
                            // Without "*" the name becomes a scalar parameter.
                            this.ExtendedConditions.Add(globalName);
                            this.ExtendedIdentifiers.Add(globalName);
                            if (token.Key == "FUNCTION")
                            {
                                this.ExtendedFunctions.Add(globalName);
                            }
                        }

                        break;
                    }

                    tok = stream.Read();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Extract instruction identifiers from tokens
        /// </summary>
        /// <param name="token">The token</param>
        /// <param name="stream">The token stream</param>
        private void GetInstructions(SyntaxToken token, TokenStream stream)
        {
            var start_value = string.Empty;
            // A value that is not an integer and has not yet been declared at this point in the
            // pass is recorded as a variable. Names declared later in token order are therefore
            // still recorded.
            if (!this.ExtendedIdentifiers.Contains(token.Value) && !int.TryParse(token.Value, out int i))
            {
                this.ExtendedVariables.Add(token.Value);
            }

            stream.Seek(token);
            // Classifies the identifier by the value of the token before it. The tests run in
            // order and the first match wins, so "0.5" goes to ExtendedNumProcs, "~gain" to
            // ExtendedReferences, "gain" to ExtendedNames and a quoted word to ExtendedLiterals.
            SyntaxToken tok_pre = stream.PeekReverse();
            Regex num = new Regex(@"^\-?[0-9e+.]+$", RegexOptions.IgnoreCase);
            Regex num_bin = new Regex(@"^[0-1]{24}$", RegexOptions.IgnoreCase);
            Regex num_hex = new Regex(@"^[\-0-9a-fA-F]{6}$", RegexOptions.IgnoreCase);
            Regex indentify_back = new Regex(@"^\~[a-zA-Z0-9_]+", RegexOptions.IgnoreCase);
            Regex identify = new Regex(@"^[a-zA-Z][a-zA-Z0-9_]+", RegexOptions.IgnoreCase);
            Regex literal = new Regex(@"^""[^""]*""$", RegexOptions.IgnoreCase);
            if (num.Match(tok_pre.Value).Success)
            {
                this.ExtendedNumProcs.Add(token.Value);
            }
            else if (num_bin.Match(tok_pre.Value).Success)
            {
                this.ExtendedBinProcs.Add(token.Value);
            }
            else if (num_hex.Match(tok_pre.Value).Success)
            {
                this.ExtendedHexProcs.Add(token.Value);
            }
            else if (indentify_back.Match(tok_pre.Value).Success)
            {
                this.ExtendedReferences.Add(token.Value);
            }
            else if (identify.Match(tok_pre.Value).Success)
            {
                this.ExtendedNames.Add(token.Value);
            }
            else if (literal.Match(tok_pre.Value).Success)
            {
                this.ExtendedLiterals.Add(token.Value);
            }
            else if (!tok_pre.Value.Contains("(") && stream.Find("CODEBLOCK", false) && stream.Find("ENDCODEBLOCK", true))
            {
                try
                {
                    stream.Read();
                    if (num.Match(start_value).Success)
                    {
                        this.ExtendedNumProcs.Add(token.Value);
                    }
                    else if (num_bin.Match(start_value).Success)
                    {
                        this.ExtendedBinProcs.Add(token.Value);
                    }
                    else if (num_hex.Match(start_value).Success)
                    {
                        this.ExtendedHexProcs.Add(token.Value);
                    }
                    else if (indentify_back.Match(start_value).Success)
                    {
                        this.ExtendedReferences.Add(token.Value);
                    }
                    else if (identify.Match(start_value).Success)
                    {
                        this.ExtendedNames.Add(token.Value);
                    }
                    else if (literal.Match(start_value).Success)
                    {
                        this.ExtendedLiterals.Add(token.Value);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Extract identifiers from tokens
        /// </summary>
        /// <param name="token">The token</param>
        private void GetIdentifier(SyntaxToken token)
        {
            // Handles INSTRUCTION tokens. A trailing "~" marks a name: every "~" is stripped for
            // the condition and identifier lists, while ExtendedDefines keeps the raw value, so
            // "gain~" yields "gain" and "gain~". Other values are taken whole, except those that
            // parse as an int, which are ignored.
            if (token.Value.EndsWith("~", StringComparison.InvariantCulture))
            {
                this.ExtendedConditions.Add(token.Value.Replace("~", ""));
                this.ExtendedIdentifiers.Add(token.Value.Replace("~", ""));
                this.ExtendedDefines.Add(token.Value);
            }
            else
            {
                int i = -1;
                if (!int.TryParse(token.Value, out i))
                {
                    this.ExtendedConditions.Add(token.Value);
                    this.ExtendedIdentifiers.Add(token.Value);
                    this.ExtendedDefines.Add(token.Value);
                }
            }
        }

        /// <summary>
        /// Extract string type identifiers from tokens
        /// </summary>
        /// <param name="token">The token</param>
        private void GetStringType(SyntaxToken token)
        {
            // Works like GetIdentifier, but names go to ExtendedStrings instead of
            // ExtendedConditions, so they get no module parameter. The raw value always joins
            // ExtendedDefines, integers included.
            if (token.Value.EndsWith("~", StringComparison.InvariantCulture))
            {
                this.ExtendedStrings.Add(token.Value.Replace("~", ""));
                this.ExtendedIdentifiers.Add(token.Value.Replace("~", ""));
            }
            else
            {
                this.ExtendedStrings.Add(token.Value);
                this.ExtendedIdentifiers.Add(token.Value);
            }

            this.ExtendedDefines.Add(token.Value);
        }

        /// <summary>
        /// Extract input declarations from tokens
        /// </summary>
        /// <param name="token">The token</param>
        /// <param name="stream">The stream</param>
        /// <param name="moduleName">The module name</param>
        private void GetVariableType(SyntaxToken token, TokenStream stream, string moduleName)
        {
            // Uses the first IDENTIFIER after the declaration token, before STARTSBLOCK. For an
            // INPUT_FLOAT_DEC naming "gain", inputSingleList gets "gain" and the key
            // "gain_input_add_function_fractional" gets code 2.
            stream.Seek(token);

            SyntaxToken value = stream.Read();
            try
            {
                while (value.Key != "STARTSBLOCK")
                {
                    if (value.Key == "IDENTIFIER")
                    {
                        string type = value.Value;
                        // A following "*" appends the module name, so "gain" in module "m1"
                        // becomes "gainm1".
                        if (stream.Peek().Value == "*")
                        {
                            type += moduleName;
                        }

                        if (token.Key == "INPUT_DOUBLE_BUFFER_DEC" || token.Key == "INPUT_INT_BUFFER_DEC")
                        {
                            this.inputBufferList.Add(type);
                        }
                        else
                        {
                            this.inputSingleList.Add(type);
                        }

                        // Each branch breaks after one Add, so one key is written per declaration.
                        // Dictionary.Add throws on a repeated name, and the catch below absorbs
                        // it. The name is already in its list by then, so the key still exists for
                        // the pin code that reads it.
                        if (token.Key == "INPUT_DOUBLE_DEC" || token.Key == "INPUT_DOUBLE_BUFFER_DEC")
                        {
                            this.CommentingInstructions.Add(type + "_input_add_function_fractional", 1);
                            break;
                        }

                        if (token.Key == "INPUT_FLOAT_DEC")
                        {
                            this.CommentingInstructions.Add(type + "_input_add_function_fractional", 2);
                            break;
                        }

                        if (token.Key == "INPUT_BOOL_DEC")
                        {
                            this.CommentingInstructions.Add(type + "_input_add_function_fractional", 3);
                            break;
                        }

                        this.CommentingInstructions.Add(type + "_input_add_function_fractional", 0);
                        break;
                    }

                    value = stream.Read();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Extract output declarations from tokens
        /// </summary>
        /// <param name="token">The token</param>
        /// <param name="stream">The stream</param>
        /// <param name="moduleName">The module name</param>
        private void IODefinition(SyntaxToken token, TokenStream stream, string moduleName)
        {
            // Mirrors GetVariableType for output declarations, filling the output lists and the
            // "_output_add_function_fractional" keys with the same codes.
            stream.Seek(token);

            SyntaxToken value = stream.Read();
            try
            {
                while (value.Key != "STARTSBLOCK")
                {
                    if (value.Key == "IDENTIFIER")
                    {
                        string type = value.Value;
                        if (stream.Peek().Value == "*")
                        {
                            type += moduleName;
                        }

                        if (token.Key == "OUTPUT_DOUBLE_BUFFER_DEC" || token.Key == "OUTPUT_INT_BUFFER_DEC")
                        {
                            this.outputBufferList.Add(type);
                        }
                        else
                        {
                            this.outputSingleList.Add(type);
                        }

                        if (token.Key == "OUTPUT_DOUBLE_DEC" || token.Key == "OUTPUT_DOUBLE_BUFFER_DEC")
                        {
                            this.CommentingInstructions.Add(type + "_output_add_function_fractional", 1);
                            break;
                        }

                        if (token.Key == "OUTPUT_FLOAT_DEC")
                        {
                            this.CommentingInstructions.Add(type + "_output_add_function_fractional", 2);
                            break;
                        }

                        if (token.Key == "OUTPUT_BOOL_DEC")
                        {
                            this.CommentingInstructions.Add(type + "_output_add_function_fractional", 3);
                            break;
                        }

                        this.CommentingInstructions.Add(type + "_output_add_function_fractional", 0);
                        break;
                    }

                    value = stream.Read();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Extract the stream code value from tokens
        /// </summary>
        /// <param name="token">The token</param>
        /// <param name="stream">The token stream</param>
        private void GetStreamCode(SyntaxToken token, TokenStream stream)
        {
            // Takes the first IDENTIFIER or STRING before STARTSBLOCK; a later STREAM_CODE token
            // overwrites it.
            stream.Seek(token);

            SyntaxToken subToken = stream.Read();
            try
            {
                while (subToken.Key != "STARTSBLOCK")
                {
                    if (subToken.Key == "IDENTIFIER" || subToken.Key == "STRING")
                    {
                        this.streamCode = subToken.Value;
                        break;
                    }

                    subToken = stream.Read();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Get master sampling rate from syntax tokens
        /// </summary>
        /// <param name="token">The token</param>
        /// <param name="stream">The token stream</param>
        private void GetMasterSamplingRate(SyntaxToken token, TokenStream stream)
        {
            // The first DOUBLE_TYPE or INTEGER_TYPE value before STARTSBLOCK sets the rate, parsed
            // with the current culture's number format. Zero, negative values and parse failures
            // leave the rate at 1.
            stream.Seek(token);

            SyntaxToken subToken = stream.Read();
            try
            {
                while (subToken.Key != "STARTSBLOCK")
                {
                    if (subToken.Key == "DOUBLE_TYPE" || subToken.Key == "INTEGER_TYPE")
                    {
                        this.masterSampling = (float)Convert.ToDouble(subToken.Value, CultureInfo.CurrentCulture);
                        if (this.masterSampling <= 0)
                        {
                            this.masterSampling = 1;
                        }

                        break;
                    }

                    subToken = stream.Read();
                }
            }
            catch
            {
                this.masterSampling = 1;
            }
        }

        /// <summary>
        /// Get sampling rate from syntax tokens
        /// </summary>
        /// <param name="token">The token</param>
        /// <param name="stream">The token stream</param>
        private void GetSamplingRate(SyntaxToken token, TokenStream stream)
        {
            // Applies the same rules as GetMasterSamplingRate to the processing rate.
            stream.Seek(token);

            SyntaxToken subToken = stream.Read();
            try
            {
                while (subToken.Key != "STARTSBLOCK")
                {
                    if (subToken.Key == "DOUBLE_TYPE" || subToken.Key == "INTEGER_TYPE")
                    {
                        this.samplingRate = (float)Convert.ToDouble(subToken.Value, CultureInfo.CurrentCulture);
                        if (this.samplingRate <= 0)
                        {
                            this.samplingRate = 1;
                        }

                        break;
                    }

                    subToken = stream.Read();
                }
            }
            catch
            {
                this.samplingRate = 1;
            }
        }

        /// <summary>
        /// Get custom defines from sigma studio code
        /// </summary>
        /// <param name="token">The token</param>
        /// <param name="stream">The token stream</param>
        /// <param name="definitions">The definitions</param>
        private void GetCustomDefine(SyntaxToken token, TokenStream stream, Dictionary<string, string> definitions)
        {
            // The first IDENTIFIER before STARTSBLOCK is the key and the second is its value, so
            // IDENTIFIER "N" followed by "16" stores N as "16". A repeated key makes Add throw, so
            // the first value stays. The table handlers read values with int.Parse, so a
            // non-integer value throws there.
            stream.Seek(token);

            SyntaxToken subToken = stream.Read();
            try
            {
                string key = null;
                while (subToken.Key != "STARTSBLOCK" && subToken.Key != "__finished__")
                {
                    if (subToken.Key == "IDENTIFIER")
                    {
                        if (key == null)
                        {
                            key = subToken.Value;
                        }
                        else
                        {
                            definitions.Add(key, subToken.Value);
                            break;
                        }
                    }

                    subToken = stream.Read();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Preprocess code for algorithm designer
        /// </summary>
        /// <param name="code">Original code</param>
        /// <param name="datacName">Name of the datac</param>
        /// <param name="signalRate">Sampling rate</param>
        /// <returns>List containing processed sigma studio code</returns>
        private ArrayList PreprocessCode(string code, string datacName, double signalRate)
        {
            // Rename and ExtendedBinFilter run on a copy of the text, which is written to the
            // output document before the line pass. The pass then marks each line: true keeps it
            // in the returned list as it is, and false prefixes it with "#".
            ArrayList sigmaLines = new ArrayList();

            this.Rename(ref code, datacName, signalRate);
            string tableText = string.Empty;
            this.ExtendedBinFilter(ref code, ref tableText);

            this.output.Text = code;
            // Splitting on '\n' alone leaves any '\r' at the end of each line.
            string[] lines = code.Split('\n');
            Stack codeBlockStack = new Stack();
            int pState = 0;
            bool isDefineCode = false;
            // This local shadows the field of the same name and is indexed by line, not by offset.
            bool[] removeLines = new bool[lines.Length];
            ArrayList defines = new ArrayList();
            try
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    string line = lines[i];
                    // codeMatches finds a "define~... codeblock" ending, and startFinishMatches
                    // finds a leading run of "#". CheckDefineMarco uses both to track define
                    // regions across lines.
                    MatchCollection codeMatches = Regex.Matches(line, @"define~(.+?) codeblock$");
                    MatchCollection startFinishMatches = Regex.Matches(line, @"^#+");
                    // A line inside a define region is kept and skips the state machine. Edits to
                    // line only change what the checks below see, while lines[i] is what gets
                    // returned.
                    if (!this.CheckDefineMarco(ref isDefineCode, codeMatches, startFinishMatches, ref line, ref removeLines, i))
                    {
                        // Text from the first "#" onward is dropped from the copy before matching.
                        line = Regex.Replace(line, "#.+", string.Empty);
                        // A "datasize" define records its name in defines, which decides between
                        // states 1 and 2 for later block lines. It also rewrites the size in
                        // lines[i] to the name plus ")".
                        if (Regex.IsMatch(line, @"define~(\w+) datasize (\d+)"))
                        {
                            Match defineMatch = Regex.Match(line, @"define~(\w+) datasize (\d+)");
                            if (defineMatch.Groups.Count > 1)
                            {
                                defines.Add(defineMatch.Groups[1].Value);
                                if (Regex.IsMatch(line, @"define~(\w+) datasize"))
                                {
                                    lines[i] = Regex.Replace(lines[i], @"datasize (\d+)", "datasize " + defineMatch.Groups[1].Value + ")");
                                }
                            }
                        }

                        // The state machine keeps pState and codeBlockStack across lines, so
                        // nesting opened on one line affects all later lines.
                        this.FiniteStateMachineLines(ref line, ref removeLines, i, ref pState, ref lines, codeBlockStack, defines, datacName);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from the line pass, including the state machine's parse errors,
                // replaces the whole result with a single "Error_in_code" entry.
                sigmaLines.Add("Error_in_code");
                return sigmaLines;
            }

            for (int i = 0; i < lines.Length; i++)
            {
                if (removeLines[i])
                {
                    sigmaLines.Add(lines[i]);
                }
                else
                {
                    sigmaLines.Add("#" + lines[i]);
                }
            }

            return sigmaLines;
        }

        /// <summary>
        /// Plain replacements are applied in order, and the order matters: "find_ptr" must go
        /// before "find", and the bare "HF_CLK" must go last, or "HF_CLK/2" would become "48000/2".
        /// "dc_~" becomes the name plus "_", so "dc_~x" with name "mod" turns into "mod_x", while
        /// the other prefixes are deleted.
        /// </summary>
        private void Rename(ref string code, string datacName, double signalRate)
        {
            code = code.Replace("dc_~", string.Format(CultureInfo.CurrentCulture, "{0}_", datacName, datacName));
            code = code.Replace("DC_~", "");
            code = code.Replace("dl_~", "");
            code = code.Replace("DL_~", "");
            code = code.Replace("db_~", "");
            code = code.Replace("DB_~", "");
            code = code.Replace("End_Dc_~", "");
            code = code.Replace("END_DC_~", "");
            code = code.Replace("END_Dl_~", "");
            code = code.Replace("define", "");
            code = code.Replace("find_ptr", "");
            code = code.Replace("find", "");
            code = code.Replace("replacement", "");
            code = code.Replace("// ", "");
            code = code.Replace("//\t", "");
            code = code.Replace("INTEGER_BUFFER", "NUMBER_BLOCK");
            code = code.Replace("integer_buffer", "number_block");
            code = code.Replace("FLOAT_BUFFER", "NUMBER_BLOCK");
            code = code.Replace("float_buffer", "number_block");
            code = code.Replace("BOOL_BUFFER", "BOOLEAN_BLOCK");
            code = code.Replace("REMOVE_~_", "");
            code = code.Replace("remove_~_", "");

            //Replace for Sampling rate
            code = code.Replace("LF_CLK/16", ((int)(signalRate * 0.0625)).ToString(CultureInfo.CurrentCulture));
            // Divisions are truncated to int, so at 44100 "LF_CLK/8" gives 5512. Multiples are
            // formatted as doubles, so at 48000 "LF_CLK*2" gives "96000". The HF_CLK rules produce
            // the same values as the LF_CLK ones.
            code = code.Replace("LF_CLK/8", ((int)(signalRate * 0.125)).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("LF_CLK/6", ((int)(signalRate / 6)).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("LF_CLK/4", ((int)(signalRate * 0.25)).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("LF_CLK/3", ((int)(signalRate / 3)).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("LF_CLK/2", ((int)(signalRate * 0.5)).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("LF_CLK*2", (signalRate * 2).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("LF_CLK*3", (signalRate * 3).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("LF_CLK*4", (signalRate * 4).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("LF_CLK*6", (signalRate * 6).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("LF_CLK*8", (signalRate * 8).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("LF_CLK*16", (signalRate * 16).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("HF_CLK/16", ((int)(signalRate * 0.0625)).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("HF_CLK/8", ((int)(signalRate * 0.125)).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("HF_CLK/6", ((int)(signalRate / 6.0)).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("HF_CLK/4", ((int)(signalRate * 0.25)).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("HF_CLK/3", ((int)((signalRate / 3.0))).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("HF_CLK/2", ((int)(signalRate * 0.5)).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("HF_CLK*2", (signalRate * 2).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("HF_CLK*3", (signalRate * 3).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("HF_CLK*4", (signalRate * 4).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("HF_CLK*6", (signalRate * 6).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("HF_CLK*8", (signalRate * 8).ToString(CultureInfo.CurrentCulture));
            code = code.Replace("HF_CLK*16", (signalRate * 16).ToString(CultureInfo.CurrentCulture));
            // Runs after all the ratio forms, so it only hits the bare name. The lowercase
            // "hf_clk" becomes the module name, not a rate.
            code = code.Replace("HF_CLK", signalRate.ToString(CultureInfo.CurrentCulture));
            code = code.Replace("hf_clk", datacName);
        }

        /// <summary>
        /// For each function and pin name, finds the text the pattern matches and rewrites it:
        /// function names get "~" after them and pin names get "~" before. string.Replace then
        /// changes every copy of the matched text, not only that match. Names go into the pattern
        /// unescaped, so regex characters in a name change what it matches.
        /// </summary>
        private void ExtendedBinFilter(ref string code, ref string tableText)
        {
            foreach (string var in this.ExtendedFunctions)
            {
                Regex varRegEx = new Regex(@"(^(?!<(:|\*)))+~" + var + @"(^(?!<(:|\*)))+~");
                foreach (Match match in varRegEx.Matches(code))
                {
                    tableText = match.Value.Replace(var, var + "~");
                    code = code.Replace(match.Value, tableText);
                }
            }

            foreach (string var in this.inputSingleList)
            {
                Regex varRegEx = new Regex(@"(^(?!<(:|\*)))+~" + var + @"(^(?!<(:|\*)))+~");
                foreach (Match match in varRegEx.Matches(code))
                {
                    tableText = match.Value.Replace(var, "~" + var);
                    code = code.Replace(match.Value, tableText);
                }
            }

            foreach (string var in this.inputBufferList)
            {
                Regex varRegEx = new Regex(@"(^(?!<(:|\*)))+~" + var + @"(^(?!<(:|\*)))+~");
                foreach (Match match in varRegEx.Matches(code))
                {
                    tableText = match.Value.Replace(var, "~" + var);
                    code = code.Replace(match.Value, tableText);
                }
            }

            foreach (string var in this.outputSingleList)
            {
                Regex varRegEx = new Regex(@"(^(?!<(:|\*)))+~" + var + @"(^(?!<(:|\*)))+~");
                foreach (Match match in varRegEx.Matches(code))
                {
                    tableText = match.Value.Replace(var, "~" + var);
                    code = code.Replace(match.Value, tableText);
                }
            }

            foreach (string var in this.outputBufferList)
            {
                Regex varRegEx = new Regex(@"(^(?!<(:|\*)))+~" + var + @"(^(?!<(:|\*)))+~");
                foreach (Match match in varRegEx.Matches(code))
                {
                    tableText = match.Value.Replace(var, "~" + var);
                    code = code.Replace(match.Value, tableText);
                }
            }
        }

        /// <summary>
        /// Final marking before output: functions get a trailing "~". Defines that are not also
        /// functions, and every space-separated word of each table entry's NameListLong, get a
        /// leading "~". Pins are then replaced by numbered names.
        /// </summary>
        private void ExtendedFinalFilter(ref string code, ref string tableText)
        {
            int i;
            foreach (string var in this.ExtendedFunctions)
            {
                Regex varRegEx = new Regex(@"(^(?!<(:|\*)))+~" + var + @"(^(?!<(:|\*)))+~");
                foreach (Match match in varRegEx.Matches(code))
                {
                    tableText = match.Value.Replace(var, var + "~");
                    code = code.Replace(match.Value, tableText);
                }
            }

            foreach (string var in this.ExtendedDefines)
            {
                Regex varRegEx = new Regex(@"(^(?!<(:|\*)))+~" + var + @"(^(?!<(:|\*)))+~");
                foreach (Match match in varRegEx.Matches(code))
                {
                    if (!this.ExtendedFunctions.Contains(var))
                    {
                        tableText = match.Value.Replace(var, "~" + var);
                        code = code.Replace(match.Value, tableText);
                    }
                }
            }

            foreach (TableEntry entry in this.SigmaVariableTable)
            {
                foreach (string name in entry.NameListLong.Split(' '))
                {
                    Regex varRegEx = new Regex(@"(^(?!<(:|\*)))+~" + name + @"(^(?!<(:|\*)))+~");
                    foreach (Match match in varRegEx.Matches(code))
                    {
                        string newstr = match.Value.Replace(name, "~" + name);
                        code = code.Replace(match.Value, newstr);
                    }
                }
            }

            i = 0;
            // Single pins share one counter, inputs first, so inputs a and b and output c become
            // "DBL0)", "DBL1)" and "DBL2)".
            foreach (string var in this.inputSingleList)
            {
                Regex varRegEx = new Regex(@"(^(?!<(:|\*)))+~" + var + @"(^(?!<(:|\*)))+~");
                foreach (Match match in varRegEx.Matches(code))
                {
                    string newstr = match.Value.Replace(var, "DBL" + i.ToString(CultureInfo.CurrentCulture) + ")");
                    code = code.Replace(match.Value, newstr);
                }

                i++;
            }

            foreach (string var in this.outputSingleList)
            {
                Regex varRegEx = new Regex(@"(^(?!<(:|\*)))+~" + var + @"(^(?!<(:|\*)))+~");
                foreach (Match match in varRegEx.Matches(code))
                {
                    string newstr = match.Value.Replace(var, "DBL" + i.ToString(CultureInfo.CurrentCulture) + ")");
                    code = code.Replace(match.Value, newstr);
                }

                i++;
            }

            i = 0;
            // Buffer pins restart the counter and carry both totals. With one input buffer, one
            // output buffer and three single pins, they become "DBL2_3_0)" and "DBL2_3_1)".
            foreach (string var in this.inputBufferList)
            {
                Regex varRegEx = new Regex(@"(^(?!<(:|\*)))+~" + var + @"(^(?!<(:|\*)))+~");
                foreach (Match match in varRegEx.Matches(code))
                {
                    string newstr = match.Value.Replace(var, "DBL" + (this.inputBufferList.Count + this.outputBufferList.Count).ToString(CultureInfo.CurrentCulture) + "_" + (this.inputSingleList.Count + this.outputSingleList.Count).ToString(CultureInfo.CurrentCulture) + "_" + i.ToString(CultureInfo.CurrentCulture) + ")");
                    code = code.Replace(match.Value, newstr);
                }

                i++;
            }

            foreach (string var in this.outputBufferList)
            {
                Regex varRegEx = new Regex(@"(^(?!<(:|\*)))+~" + var + @"(^(?!<(:|\*)))+~");
                foreach (Match match in varRegEx.Matches(code))
                {
                    string newstr = match.Value.Replace(var, "DBL" + (this.inputBufferList.Count + this.outputBufferList.Count).ToString(CultureInfo.CurrentCulture) + "_" + (this.inputSingleList.Count + this.outputSingleList.Count).ToString(CultureInfo.CurrentCulture) + "_" + i.ToString(CultureInfo.CurrentCulture) + ")");
                    code = code.Replace(match.Value, newstr);
                }

                i++;
            }
        }

        /// <summary>
        /// Tracks whether the current line sits inside a define region through isDefineCode, which
        /// the caller carries across lines. Returns true only for a plain line inside a region,
        /// which it marks as kept. "#" runs and a trailing "define~... structure" are removed from
        /// the local line copy.
        /// </summary>
        private bool CheckDefineMarco(ref bool isDefineCode, MatchCollection codeMatches, MatchCollection startFinishMatches, ref string line, ref bool[] removeLines, int i)
        {
            bool actionMessage = false;
            if (isDefineCode)
            {
                line = Regex.Replace(line, "define~(.+?) structure$", "");
                // Inside a region, a line with both a code match and a leading "#" closes the
                // region when the code match comes before the last "#" run. A "#" run on its own
                // also closes it.
                if (codeMatches.Count > 0 && startFinishMatches.Count > 0)
                {
                    while (Regex.IsMatch(line, @"#+"))
                    {
                        line = Regex.Replace(line, @"#+", "");
                    }

                    if (codeMatches[codeMatches.Count - 1].Index < startFinishMatches[startFinishMatches.Count - 1].Index)
                    {
                        isDefineCode = false;
                    }
                }
                else if (startFinishMatches.Count > 0)
                {
                    isDefineCode = false;
                }
                else
                {
                    removeLines[i] = true;
                    actionMessage = true;
                }
            }
            else if (codeMatches.Count > 0 && startFinishMatches.Count > 0)
            {
                // Outside a region, a line with both matches opens one when the code match lies
                // after the last "#" run. A "#" run on its own always opens one.
                if (codeMatches[codeMatches.Count - 1].Index > startFinishMatches[startFinishMatches.Count - 1].Index)
                {
                    isDefineCode = true;
                }

                while (Regex.IsMatch(line, @"#+"))
                {
                    line = Regex.Replace(line, @"#+", "");
                }

                line = Regex.Replace(line, "define~(.+?) structure$", "");
            }
            else if (startFinishMatches.Count > 0)
            {
                isDefineCode = true;
                line = Regex.Replace(line, "define~(.+?) structure$", "");
            }

            return actionMessage;
        }

        /// <summary>
        /// Chooses a handler by the word the line ends with. The codeblock and notblock tests are
        /// anchored at the line start and reject a line whose first character is ";". Any other
        /// line applies the current state's keep rule.
        /// </summary>
        private void FiniteStateMachineLines(ref string line, ref bool[] removeLines, int i, ref int pState, ref string[] lines, Stack codeBlockStack, ArrayList defines, string datContName)
        {
            if (Regex.IsMatch(line, @"^((?!;).)((?!if\().)*codeblock$"))
            {
                this.StateWhenStartCode(ref line, i, ref removeLines, ref pState, ref lines, codeBlockStack, defines);
            }
            else if (Regex.IsMatch(line, @"^((?!;).)((?!if\().)*notblock$"))
            {
                this.StateWhenStartNonCode(ref line, i, ref removeLines, ref pState, ref lines, codeBlockStack, defines);
            }
            else if (Regex.IsMatch(line, @"((?!;).)((?!if\().)*startsblock$"))
            {
                this.StateStarstBlock(i, ref removeLines, ref pState, ref lines, datContName);
            }
            else if (Regex.IsMatch(line, @"((?!;).)((?!if\().)*finishblock$"))
            {
                this.StateFinishBlock(i, ref removeLines, ref pState, ref lines, codeBlockStack, datContName);
            }
            else
            {
                this.GlobalStateCheck(ref removeLines, i, ref pState);
            }
        }

        /// <summary>
        /// An opener in state 0, 1 or 3 saves that state on the stack and moves to 1 when the first
        /// capture group is a recorded datasize name, else to 2. Text after a block keyword in
        /// lines[i] is rewritten to "arbitraryBlock~" plus that capture. In state 2 or 4 the opener
        /// neither nests nor changes state, and the line gets "#".
        /// </summary>
        private void StateWhenStartCode(ref string line, int i, ref bool[] removeLines, ref int pState, ref string[] lines, Stack codeBlockStack, ArrayList defines)
        {
            removeLines[i] = true;
            if (pState == 0 || pState == 1 || pState == 3)
            {
                codeBlockStack.Push(pState);
                Match matchBlock = Regex.Match(line, "^((?!;).)((?!if\\().)*codeblock$");
                if (matchBlock.Groups.Count > 1)
                {
                    lines[i] = Regex.Replace(lines[i], "((?<=notblock )|(?<=startsblock )|(?<=finishblock ))((?!up to).)*", "arbitraryBlock~" + matchBlock.Groups[1].Value + ")");
                    if (defines.Contains(matchBlock.Groups[1].Value))
                    {
                        pState = 1;
                    }
                    else
                    {
                        pState = 2;
                    }
                }
            }
            else
            {
                removeLines[i] = false;
            }
        }

        /// <summary>
        /// Works like the codeblock handler with the state choice reversed: a recorded name leads
        /// to state 2 and any other name to state 1.
        /// </summary>
        private void StateWhenStartNonCode(ref string line, int i, ref bool[] removeLines, ref int pState, ref string[] lines, Stack codeBlockStack, ArrayList defines)
        {
            removeLines[i] = true;
            if (pState == 0 || pState == 1 || pState == 3)
            {
                codeBlockStack.Push(pState);
                Match matchBlock = Regex.Match(line, @"^((?!;).)((?!if\().)*notblock$");
                if (matchBlock.Groups.Count > 1)
                {
                    lines[i] = Regex.Replace(lines[i], "((?<=codeblock )|(?<=startsblock )|(?<=finishblock ))((?!up to).)*", "arbitraryBlock~" + matchBlock.Groups[1].Value + ")");
                    if (defines.Contains(matchBlock.Groups[1].Value))
                    {
                        pState = 2;
                    }
                    else
                    {
                        pState = 1;
                    }
                }
            }
            else
            {
                removeLines[i] = false;
            }
        }

        /// <summary>
        /// Puts "(" before "startsblock", then moves state 1 to 4 and state 2 to 3. In state 0, 3
        /// or 4 it throws with the 1-based line number, which PreprocessCode turns into its error
        /// result.
        /// </summary>
        private void StateStarstBlock(int i, ref bool[] removeLines, ref int pState, ref string[] lines, string datContName)
        {
            removeLines[i] = true;
            lines[i] = Regex.Replace(lines[i], "startsblock", "(startsblock");
            if (pState == 0 || pState == 3 || pState == 4)
            {
                throw new Exception("Unexpected startsblock in : " + (i + 1) + " For line: " + datContName);
            }

            if (pState == 1)
            {
                pState = 4;
            }
            else if (pState == 2)
            {
                pState = 3;
            }
        }

        /// <summary>
        /// Puts "(" before "finishblock" and returns to the state saved by the matching opener; in
        /// state 0, or with nothing saved, it throws. Trace: in state 0, an unrecorded codeblock
        /// pushes 0 and moves to 2, startsblock moves to 3, the body lines are kept, and
        /// finishblock pops back to 0.
        /// </summary>
        private void StateFinishBlock(int i, ref bool[] removeLines, ref int pState, ref string[] lines, Stack codeBlockStack, string datContName)
        {
            removeLines[i] = true;
            lines[i] = Regex.Replace(lines[i], "finishblock", "(finishblock");
            if (pState == 0)
            {
                throw new Exception("Parse Erro in : " + (i + 1) + " For line: " + datContName);
            }
            else if (pState == 1 || pState == 2 || pState == 3 || pState == 4)
            {
                if (codeBlockStack.Count > 0)
                {
                    pState = (int)codeBlockStack.Pop();
                }
                else
                {
                    throw new Exception("Parse Erro in : " + (i + 1) + " For line: " + datContName);
                }
            }
        }

        /// <summary>
        /// Lines without a block keyword are kept as they are in states 0, 1 and 3, and get "#" in
        /// states 2 and 4.
        /// </summary>
        private void GlobalStateCheck(ref bool[] removeLines, int i, ref int pState)
        {
            switch (pState)
            {
                case 0:
                    removeLines[i] = true;
                    break;
                case 1:
                    removeLines[i] = true;
                    break;
                case 2:
                    removeLines[i] = false;
                    break;
                case 3:
                    removeLines[i] = true;
                    break;
                case 4:
                    removeLines[i] = false;
                    break;
            }
        }

        /// <summary>
        /// Builds OutputCode from the document text. It inserts pin markers and a sampling rate
        /// line, rewrites prefixes and markers, and applies ExtendedFinalFilter. It then drops
        /// empty lines and ";" lines and writes the rest behind "//".
        /// </summary>
        private void UpdateToFinalStreamCode(string code)
        {
            string[] lines = code.Split('\n');
            int i = 0;
            int defLine = 0;
            int t = 0;
            ArrayList comments = new ArrayList();
            for (int j = 0; j < lines.Length; j++)
            {
                // Counts lines containing any of these words: defLine is the first such line, and
                // t is the line after the one whose count equals the number of buffer pins. With
                // two buffer pins and such lines at 3, 5 and 9, defLine is 3 and t is 6; with no
                // buffer pins t stays 0.
                if (lines[j].Contains("define") || lines[j].Contains("find") || lines[j].Contains("find_ptr") || lines[j].Contains("replacement"))
                {
                    i++;
                    if (i == 1)
                    {
                        defLine = j;
                    }
                    if (i == this.inputBufferList.Count + this.outputBufferList.Count)
                    {
                        t = j + 1;
                        // The continue skips the createbyte check for that line.
                        continue;
                    }
                }

                if (lines[j].Contains("createbyte"))
                {
                    // A "createbyte" line is replaced by an "#arbitrarydata" line followed by the
                    // original line as a comment, with line breaks around it inside the same array
                    // element.
                    string nl = "\r\n#arbitrarydata 0xff        //" + lines[j] + "\r\n";
                    lines[j] = nl;
                }
            }

            List<string> listLines = lines.ToList();
            // Both markers go in at defLine, shifting the later lines down by two. t + 2 makes up
            // for that shift when t is at or past defLine, so ".SAMPLING_RATE " lands just before
            // what was line t.
            listLines.Insert(defLine, "//Add Pin Definition below");
            listLines.Insert(defLine + 1, "//Add Pin Definition above");
            listLines.Insert(t + 2, ".SAMPLING_RATE ");
            for (int k = 0; k < listLines.Count; k++)
            {
                if (listLines[k].Contains("// ") || listLines[k].Contains("//\t"))
                {
                    comments.Add(k);
                }
            }

            comments.Add(defLine);
            comments.Add(defLine + 1);
            comments.Add(t + 2);
            code = string.Join("\r\n", listLines.ToArray());
            code = code.Replace("dc_~", "~");
            code = code.Replace("DC_~", "");
            code = code.Replace("Dc_~", "");
            code = code.Replace("dl_~", "");
            code = code.Replace("Dl_~", "");
            code = code.Replace("DL_~", "");
            code = code.Replace("db_~", "");
            code = code.Replace("DB_~", "");
            code = code.Replace("Db_~", "");
            code = code.Replace("End_Dc_~", "");
            code = code.Replace("End_Dl_~", "");
            code = code.Replace("END_DC_~", "");
            code = code.Replace("END_Dl_~", "");
            // "(define " becomes "#define~ ".
            code = code.Replace("(define ", "#define~ ");
            // The order matters here: the marker becomes "// Pin definitions" now, and then "//~
            // Pin definitions" through the "// " rule below. The "above" marker has no space after
            // "//", so it is left unchanged.
            code = code.Replace("//Add Pin Definition below", "// Pin definitions");
            code = code.Replace("INTEGER_BUFFER", "INTEGER_BLOCK");
            code = code.Replace("integer_buffer", "integer_block");
            code = code.Replace("FLOAT_BUFFER", "NUMBER_BLOCK");
            code = code.Replace("float_buffer", "number_block");
            code = code.Replace("BOOL_BUFFER", "BOOLEAN_BLOCK");
            code = code.Replace("REMOVE_~_", "");
            code = code.Replace("remove_~_", "");
            code = code.Replace("(codeblock", "#codeblock");
            code = code.Replace("// ", "//~ ");
            code = code.Replace("//\t", "//~\t");
            string tableText = string.Empty;
            this.ExtendedFinalFilter(ref code, ref tableText);
            string[] splitCodeArr = { "\r\n", "\r\n" };
            string[] splitCode = code.Split(splitCodeArr, StringSplitOptions.None);
            string outputCode = string.Empty;
            for (int line = 0; line < splitCode.Length; line++)
            {
                var linecontent = splitCode[line].Trim();
                if (!string.IsNullOrEmpty(linecontent))
                {
                    // Blank lines are dropped, as are lines starting with ";" except those
                    // starting with ";!". The remaining lines are emitted behind "//".
                    if (!linecontent.StartsWith(";", StringComparison.InvariantCulture) || linecontent.StartsWith(";!", StringComparison.InvariantCulture))
                    {
                        if (linecontent.StartsWith("; ", StringComparison.InvariantCulture) && !linecontent.Contains("if~") && !linecontent.Contains("else~"))
                        {
                            splitCode[line] = splitCode[line].Replace("; ", "_");
                            outputCode = outputCode + splitCode[line] + "\r\n";
                        }
                        else
                        {
                            outputCode = outputCode + "//" + splitCode[line] + "\r\n";
                        }
                    }
                }
            }

            // The result always ends with "## end" and no line break.
            outputCode = outputCode + "## end";
            this.OutputCode = outputCode;
        }

        private void UpdateProperties()
        {
            // The same pin collection goes to all three steps: removing pins whose declaration is
            // gone or whose type no longer fits, creating missing single pins, then creating
            // missing buffer pins.
            var pins = this.designManager.GetPins();
            this.CheckForPinDeletion(pins);
            this.CheckForPinAddition(pins);
            this.SetPinTypes(pins);
        }

        /// <summary>
        /// A pin is kept only when its direction's key exists and its type fits the code. Code 0
        /// compares DataType with Control, codes 1 and 2 compare PinType with Control, and code 3
        /// compares PinType with Logic. Pins to remove are gathered first, so the collection is not
        /// changed while it is enumerated.
        /// </summary>
        private void CheckForPinDeletion(IReadOnlyCollection<ISsPin> pins)
        {
            ICollection<ISsPin> pinsToRemove = new Collection<ISsPin>();
            foreach (ISsPin pin in pins)
            {
                if (pin.IsInput)
                {
                    if (this.CommentingInstructions.ContainsKey(pin.Name + "_input_add_function_fractional"))
                    {
                        if (this.CommentingInstructions[pin.Name + "_input_add_function_fractional"] == 0)
                        {
                            if (pin.DataType == EDataType.Control.ToString())
                            {
                                continue;
                            }
                        }

                        if (this.CommentingInstructions[pin.Name + "_input_add_function_fractional"] == 1)
                        {
                            if (pin.PinType == EDataType.Control.ToString())
                            {
                                continue;
                            }
                        }

                        if (this.CommentingInstructions[pin.Name + "_input_add_function_fractional"] == 2)
                        {
                            if (pin.PinType == EDataType.Control.ToString())
                            {
                                continue;
                            }
                        }

                        if (this.CommentingInstructions[pin.Name + "_input_add_function_fractional"] == 3)
                        {
                            if (pin.PinType == EDataType.Logic.ToString())
                            {
                                continue;
                            }
                        }
                    }

                    pinsToRemove.Add(pin);
                }
                else
                {
                    if (this.CommentingInstructions.ContainsKey(pin.Name + "_output_add_function_fractional"))
                    {
                        if (this.CommentingInstructions[pin.Name + "_output_add_function_fractional"] == 0)
                        {
                            if (pin.DataType == EDataType.Control.ToString())
                            {
                                continue;
                            }
                        }

                        if (this.CommentingInstructions[pin.Name + "_output_add_function_fractional"] == 1)
                        {
                            if (pin.PinType == EDataType.Control.ToString())
                            {
                                continue;
                            }
                        }

                        if (this.CommentingInstructions[pin.Name + "_output_add_function_fractional"] == 2)
                        {
                            if (pin.PinType == EDataType.Control.ToString())
                            {
                                continue;
                            }
                        }

                        if (this.CommentingInstructions[pin.Name + "_output_add_function_fractional"] == 3)
                        {
                            if (pin.PinType == EDataType.Logic.ToString())
                            {
                                continue;
                            }
                        }
                    }

                    pinsToRemove.Add(pin);
                }
            }

            foreach (ISsPin pin in pinsToRemove)
            {
                this._removePin(pin.Name);
            }
        }

        /// <summary>
        /// Adds a pin for each declared single name that has no pin of that name in the same
        /// direction; code 3 gives a Logic pin and codes 0 to 2 give a Control pin. The indexer
        /// cannot miss, because every listed name has its key, as GetVariableType ensures.
        /// </summary>
        private void CheckForPinAddition(IReadOnlyCollection<ISsPin> pins)
        {
            foreach (string singleIn in this.inputSingleList)
            {
                if (!pins.Any(t => t.Name == singleIn && t.IsInput))
                {
                    if (this.CommentingInstructions[singleIn + "_input_add_function_fractional"] == 0)
                    {
                        this.AddPinToDesign(singleIn, EDataType.Control, EPinDirection.Input);
                    }
                    else if (this.CommentingInstructions[singleIn + "_input_add_function_fractional"] == 1)
                    {
                        this.AddPinToDesign(singleIn, EDataType.Control, EPinDirection.Input);
                    }
                    else if (this.CommentingInstructions[singleIn + "_input_add_function_fractional"] == 2)
                    {
                        this.AddPinToDesign(singleIn, EDataType.Control, EPinDirection.Input);
                    }
                    else if (this.CommentingInstructions[singleIn + "_input_add_function_fractional"] == 3)
                    {
                        this.AddPinToDesign(singleIn, EDataType.Logic, EPinDirection.Input);
                    }
                }
            }

            foreach (string singleOut in this.outputSingleList)
            {
                if (!pins.Any(t => t.Name == singleOut && !t.IsInput))
                {
                    if (this.CommentingInstructions[singleOut + "_output_add_function_fractional"] == 0)
                    {
                        this.AddPinToDesign(singleOut, EDataType.Control, EPinDirection.Output);
                    }
                    else if (this.CommentingInstructions[singleOut + "_output_add_function_fractional"] == 1)
                    {
                        this.AddPinToDesign(singleOut, EDataType.Control, EPinDirection.Output);
                    }
                    else if (this.CommentingInstructions[singleOut + "_output_add_function_fractional"] == 2)
                    {
                        this.AddPinToDesign(singleOut, EDataType.Control, EPinDirection.Output);
                    }
                    else if (this.CommentingInstructions[singleOut + "_output_add_function_fractional"] == 3)
                    {
                        this.AddPinToDesign(singleOut, EDataType.Logic, EPinDirection.Output);
                    }
                }
            }
        }

        /// <summary>
        /// Creates missing buffer pins using the same type rules as CheckForPinAddition.
        /// </summary>
        private void SetPinTypes(IReadOnlyCollection<ISsPin> pins)
        {
            // Convert.ToString gives an empty string for a missing property. A non-empty "Buffer
            // Size" is passed as each new buffer pin's size.
            string x = Convert.ToString(this.designManager.GetPluginProperty("Buffer Size"), CultureInfo.CurrentCulture);
            bool b = !string.IsNullOrEmpty(x);
            foreach (string bufIn in this.inputBufferList)
            {
                if (!pins.Any(t => t.Name == bufIn && t.IsInput))
                {
                    if (this.CommentingInstructions[bufIn + "_input_add_function_fractional"] == 0)
                    {
                        this.AddPinToDesign(bufIn, EDataType.Control, EPinDirection.Input, b, x);
                    }
                    else if (this.CommentingInstructions[bufIn + "_input_add_function_fractional"] == 1)
                    {
                        this.AddPinToDesign(bufIn, EDataType.Control, EPinDirection.Input, b, x);
                    }
                    else if (this.CommentingInstructions[bufIn + "_input_add_function_fractional"] == 2)
                    {
                        this.AddPinToDesign(bufIn, EDataType.Control, EPinDirection.Input, b, x);
                    }
                    else if (this.CommentingInstructions[bufIn + "_input_add_function_fractional"] == 3)
                    {
                        this.AddPinToDesign(bufIn, EDataType.Logic, EPinDirection.Input, b, x);
                    }
                }
            }

            foreach (string bufOut in this.outputBufferList)
            {
                if (!pins.Any(t => t.Name == bufOut && !t.IsInput))
                {
                    if (this.CommentingInstructions[bufOut + "_output_add_function_fractional"] == 0)
                    {
                        this.AddPinToDesign(bufOut, EDataType.Control, EPinDirection.Output, b, x);
                    }
                    else if (this.CommentingInstructions[bufOut + "_output_add_function_fractional"] == 1)
                    {
                        this.AddPinToDesign(bufOut, EDataType.Control, EPinDirection.Output, b, x);
                    }
                    else if (this.CommentingInstructions[bufOut + "_output_add_function_fractional"] == 2)
                    {
                        this.AddPinToDesign(bufOut, EDataType.Control, EPinDirection.Output, b, x);
                    }
                    else if (this.CommentingInstructions[bufOut + "_output_add_function_fractional"] == 3)
                    {
                        this.AddPinToDesign(bufOut, EDataType.Logic, EPinDirection.Output, b, x);
                    }
                }
            }
        }

        /// <summary>
        /// Registers the pin with both the designer manager and the plugin configurator, always as
        /// Analog. The size string is passed only for buffer pins.
        /// </summary>
        private void AddPinToDesign(string pinName, EDataType eDataType, EPinDirection pinDir, bool buffer = false, string bufferStr = "")
        {
            this.designManager.AddPin(pinName, pinDir == EPinDirection.Input, buffer ? bufferStr : string.Empty, eDataType.ToString(), EPinType.Analog.ToString());
            this.pluginConfigurator.AddPin(pinName, pinDir, eDataType, EPinType.Analog);
        }

        /// <summary>
        /// Removes the first pin with this name from both registries. Its DataType string is
        /// converted back to EDataType with Enum.Parse, which throws for a name the enum lacks.
        /// </summary>
        private void _removePin(string pinName)
        {
            foreach (ISsPin pin in this.designManager.GetPins())
            {
                if (pin.Name == pinName)
                {
                    this.designManager.RemovePin(pinName);
                    this.pluginConfigurator.RemovePin(pinName, pin.IsInput ? EPinDirection.Input : EPinDirection.Output, (EDataType)Enum.Parse(typeof(EDataType), pin.DataType));
                    return;
                }
            }
        }

        /// <summary>
        /// Keeps a buffer parameter only while a table entry has its name, and a non-buffer
        /// parameter only while ExtendedConditions lists it. It then adds each missing condition as
        /// a non-buffer parameter and each missing table as a buffer parameter, both of kind
        /// "Table". The add checks use the parameter list read at the start.
        /// </summary>
        private void UpdateTokenManager()
        {
            var modPars = this.designManager.GetModuleParameters();
            ICollection<ISsModuleParam> parsToRemove = new Collection<ISsModuleParam>();
            foreach (ISsModuleParam par in modPars)
            {
                if (par.IsBuffer)
                {
                    if (!this.SigmaVariableTable.Cast<TableEntry>().Any(entry => entry.TitleText == par.Name))
                    {
                        parsToRemove.Add(par);
                    }
                }
                else if (!this.ExtendedConditions.Contains(par.Name))
                {
                    parsToRemove.Add(par);
                }
            }

            foreach (ISsModuleParam par in parsToRemove)
            {
                this._removeModPar(par.Name);
            }

            foreach (string par in this.ExtendedConditions)
            {
                if (!modPars.Any(t => t.Name == par && !t.IsBuffer))
                {
                    this._addModPar(par, false, "Table");
                }
            }

            foreach (TableEntry entry in this.SigmaVariableTable)
            {
                string par = entry.TitleText;
                if (!modPars.Any(t => t.Name == par && t.IsBuffer))
                {
                    this._addModPar(par, true, "Table");
                }
            }
        }

        private void _addModPar(string par, bool isBuffer, string modPar)
        {
            var bufSize = string.Empty;
            // Convert.ToBoolean returns false for a missing property, so tables get the shared
            // "Buffer Size" only when that option is set; otherwise the size stays empty.
            if (Convert.ToBoolean(this.designManager.GetPluginProperty("Use same Buffer Size for custom tables"), CultureInfo.CurrentCulture))
            {
                bufSize = Convert.ToString(this.designManager.GetPluginProperty("Buffer Size"), CultureInfo.CurrentCulture);
            }

            this.designManager.AddModuleParameter(par, isBuffer, modPar, bufSize);
        }

        private void _removeModPar(string par)
        {
            this.designManager.RemoveModuleParameter(par);
        }

        #endregion
    }
}
