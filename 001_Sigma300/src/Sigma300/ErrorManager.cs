using System.Collections.Generic;


namespace Sigma300
{
    /// <summary>
    /// This class handles the transmission and eventual display of any error or warning
    /// sent out by the parser.
    /// </summary>
    public class ErrorManager
    {
        /// <summary>
        /// A Flat list of every logged error
        /// </summary>
        public SortedMultiMap<int, ReportData> _Errors;

        /// <summary>
        /// A Flat list of every logged warning
        /// </summary>
        public SortedMultiMap<int, ReportData> _Warnings;

        /// <summary>
        /// Initializes the ErrorManager
        /// </summary>
        public ErrorManager()
        {
            // Both maps are keyed by a sorting index, and every report currently uses -1, so all
            // entries share one key and keep their insertion order within it.
            _Errors = new SortedMultiMap<int, ReportData>();
            _Warnings = new SortedMultiMap<int, ReportData>();
        }

        /// <summary>
        /// This property holds the count of errors produced
        /// </summary>
        public int NumErrors
        {
            // Count sums the value lists of the map, so duplicate keys are all counted rather than
            // collapsed.
            get { return _Errors.Count; }
        }

        /// <summary>
        /// This property holds the count of warnings produced
        /// </summary>
        public int NumWarnings
        {
            get { return _Warnings.Count; }
        }

        /// <summary>
        /// Gets the processed list of error messages (with line numbers) created.
        /// </summary>
        public List<string> Errors
        {
            get
            {
                List<string> errorList = new List<string>();

                foreach (KeyValuePair<int, ReportData> errLine in this._Errors)
                {
                    errorList.Add(ReportData2String(errLine.Value));
                }

                return errorList;
            }
        }

        private string ReportData2String(ReportData data)
        {
            string outString = "";

            // A negative column means no column applies, so the bracket shows only the line, e.g.
            // "[12] Error: msg" instead of "[12:4] Error: msg".
            if (data.column >= 0)
            {
                outString = string.Format("[{0}:{1}] Error: {2}", data.line, data.column, data.message);
            }
            else
            {
                outString = string.Format("[{0}] Error: {1}", data.line, data.message);
            }

            return outString;
        }

        /// <summary>
        /// Gets the processed list of warning messages (with line numbers) created.
        /// </summary>
        public List<string> Warnings
        {
            get
            {
                List<string> warningList = new List<string>();

                foreach (KeyValuePair<int, ReportData> warnLine in this._Warnings)
                {
                    warningList.Add(warn2String(warnLine.Value));
                }

                return warningList;
            }
        }

        private string warn2String(ReportData data)
        {
            string outString = "";

            if (data.column >= 0)
            {
                outString = string.Format("[{0}:{1}] Warning: {2}", data.line, data.column, data.message);
            }
            else
            {
                outString = string.Format("[{0}] Warning: {1}", data.line, data.message);
            }

            return outString;
        }

        /// <summary>
        /// Gets a list of the error and warning messages.
        /// These are the messages that are seen in the "Compilation Log" window in the SigmaStudio App.
        /// </summary>
        public List<string> ErrorsAndWarnings(List<AssemblyLine> flatCode, out List<string> moduleList)
        {
            /// The error or warning messages can be constructed from three different pieces of information.
            /// 
            /// 1) The error's message
            ///      .message
            /// 2) The error's line number (a single integer)
            ///      .line
            /// 3) The error's column number (a single integer). A column number of -1 indicates there is no column number
            ///    relevant to the issue being reported, but it is possible that a line number could still be relevant
            ///      .column
            /// 
            /// There are three possibilities about how the error or warning message can be constructed from the pieces of information:
            /// 
            /// 1) With column number and line number
            /// 2) With line number, but no column number
            /// 3) No column number, and no line number

            SortedMultiMap<int, string> returnStr = new SortedMultiMap<int, string>();
            SortedMultiMap<int, string> modStr = new SortedMultiMap<int, string>();

            // Without flattened code there is nothing to map a line back to a source module, so
            // the short bracket format is used and the module comes from the report itself.
            if (flatCode == null)
            {
                // Errors are added before warnings; with equal keys the shared list keeps that
                // order, so errors come out first in the merged log.
                foreach (KeyValuePair<int, ReportData> errLine in this._Errors)
                {
                    returnStr.Add(errLine.Key, ReportData2String(errLine.Value));
                    modStr.Add(errLine.Key, errLine.Value.module);
                }

                foreach (KeyValuePair<int, ReportData> warnLine in this._Warnings)
                {
                    returnStr.Add(warnLine.Key, warn2String(warnLine.Value));
                    modStr.Add(warnLine.Key, warnLine.Value.module);
                }
            }
            else
            {
                /////////////////////////////////////////////
                /// Errors
                /////////////////////////////////////////////
                foreach (KeyValuePair<int, ReportData> errLine in this._Errors)
                {
                    string errorString = "";
                    string moduleString = string.Empty;

                    /// The error message has both column and line number
                    if ((errLine.Value.column >= 0) && (errLine.Value.line < flatCode.Count))
                    {
                        // OriginatorIndex is shown minus one, so a module stored at index 3 is
                        // reported as module file 2.
                        moduleString = flatCode[errLine.Value.line].CodeLine.OriginatorName;
                        errorString = string.Format(@"Line {3} in ""{1}"", module file {0}, - Error: ""{2}"" (module line {3}, col {4})", flatCode[errLine.Value.line].CodeLine.OriginatorIndex - 1, flatCode[errLine.Value.line].CodeLine.OriginatorName, errLine.Value.message, errLine.Value.line, errLine.Value.column);
                    }

                    /// The error message has line number, but no column number
                    else if ((errLine.Value.line >= 0) && (errLine.Value.line < flatCode.Count))
                    {
                        moduleString = flatCode[errLine.Value.line].CodeLine.OriginatorName;
                        errorString = string.Format(@"Line {3} in ""{1}"", module file {0}, - Error: ""{2}"" (module line {3})", flatCode[errLine.Value.line].CodeLine.OriginatorIndex - 1, flatCode[errLine.Value.line].CodeLine.OriginatorName, errLine.Value.message, errLine.Value.line);
                    }

                    /// The error message has no column number, nor line number
                    else
                    {
                        // This branch is also taken when the line is past the end of flatCode, and
                        // then the line number still prints even though no module is known.
                        errorString = string.Format(@"Error: ""{0}"" (module line {1})", errLine.Value.message, errLine.Value.line);
                    }

                    returnStr.Add(errLine.Key, errorString);
                    // An empty module string is still added so that moduleList stays the same
                    // length and order as the returned messages.
                    modStr.Add(errLine.Key, moduleString);
                }

                /////////////////////////////////////////////
                /// Warnings
                /////////////////////////////////////////////
                foreach (KeyValuePair<int, ReportData> warnLine in this._Warnings)
                {
                    string warnString = "";
                    string moduleString = string.Empty;

                    /// The warning message has both column and line number
                    if ((warnLine.Value.column >= 0) && (warnLine.Value.line < flatCode.Count))
                    {
                        moduleString = flatCode[warnLine.Value.line].CodeLine.OriginatorName;
                        warnString = string.Format(@"Line {3} in ""{1}"", module file {0}, - Warning: ""{2}"" (module line {3}, col {4})", flatCode[warnLine.Value.line].CodeLine.OriginatorIndex - 1, flatCode[warnLine.Value.line].CodeLine.OriginatorName, warnLine.Value.message, warnLine.Value.line, warnLine.Value.column);
                    }

                    /// The warning message has line number, but no column number.
                    else if ((warnLine.Value.line >= 0) && (warnLine.Value.line < flatCode.Count))
                    {
                        moduleString = flatCode[warnLine.Value.line].CodeLine.OriginatorName;
                        warnString = string.Format(@"Line {3} in ""{1}"", module file {0}, - Warning: ""{2}"" (module line {3})", flatCode[warnLine.Value.line].CodeLine.OriginatorIndex - 1, flatCode[warnLine.Value.line].CodeLine.OriginatorName, warnLine.Value.message, warnLine.Value.line);
                    }

                    /// The warning message has no column number, nor line number
                    else
                    {
                        warnString = string.Format(@"Warning: ""{0}"" (module line {1})", warnLine.Value.message, warnLine.Value.line);
                    }

                    returnStr.Add(warnLine.Key, warnString);
                    modStr.Add(warnLine.Key, moduleString);
                }
            }

            List<string> errors = new List<string>();
            // The out list is assigned on every path, and it pairs one-to-one with the returned
            // messages because both maps received the same keys in the same order.
            moduleList = new List<string>();

            // Both maps share one enumerator per instance; each loop starts a fresh pass through
            // GetEnumerator, so they must not be nested.
            foreach (KeyValuePair<int, string> errOrWarn in returnStr)
            {
                errors.Add(errOrWarn.Value);
            }

            foreach (KeyValuePair<int, string> moduleStr in modStr)
            {
                moduleList.Add(moduleStr.Value);
            }

            return errors;
        }

        /// <summary>
        /// Called to save error data that will be subsequently transmitted to the error reporter.
        /// </summary>
        public void ReportError(string error_message, IErrorInfo info)
        {
            // Every error shares the index -1, so the sorted map cannot reorder errors and they
            // stay in reporting order.
            int sortingIndex = -1;


            ReportData errData;

            if (info != null)
            {
                // info.Module must not be null here, since its Length is read; an empty module
                // adds no suffix.
                if (info.Module.Length > 0)
                {
                    error_message += string.Format(@" (in module {0})", info.Module);
                }
                errData = new ReportData(info.LineNumber, info.Column, error_message, info.Module);
            }
            else
            {
                // Without info, the line and column are both -1, so the error is later formatted
                // with no position.
                errData = new ReportData(-1, -1, error_message, "");
            }

            _Errors.Add( sortingIndex, errData);
        }

        /// <summary>
        /// Called to save warning data that will be subsequently transmitted to the error reporter.
        /// </summary> 
        public void ReportWarning(string warn_message, IErrorInfo info)
        {
            int sortingIndex = -1;

            ReportData warnData;

            if (info != null)
            {
                if (info.Module.Length > 0)
                {
                    warn_message += string.Format(@" (in module {0})", info.Module);
                }
                warnData = new ReportData(info.LineNumber, info.Column, warn_message, info.Module);
            }
            else
            {
                warnData = new ReportData(-1, -1, warn_message, "");
            }

            _Warnings.Add(sortingIndex, warnData);
        }

    } // class ErrorManager
}
