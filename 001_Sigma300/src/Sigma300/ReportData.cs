/*
 * Carries one report entry: a message plus the line, column and module name it refers to.
 */
namespace Sigma300
{
    public struct ReportData
    {
        public string message;        
        public string module;

        public int column;
        public int line;

        /// <summary>
        /// Takes line and column before message and module, unlike the field order.
        /// </summary>
        public ReportData(int _line, int _col, string _message, string _module)
        {
            message = _message;
            column = _col;
            line = _line;
            module = _module;
        }
    }
}
