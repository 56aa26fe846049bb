/*
 * Records where an error occurred (line, column and module) and exposes them through the
 * IErrorInfo properties.
 */
namespace Sigma300
{
    public class ErrorInfo : IErrorInfo
    {
        public int line;
        public int column;
        public Module module;

        public ErrorInfo(int Line, int Col, Module Mod)
        {
            column = -1;
            line = Line;
            column = Col;
            module = Mod;
        }

        public int LineNumber
        {
            get { return line; }
        }

        public int Column
        {
            get { return column; }
        }

        /// <summary>
        /// Gives the module's name, not the object, so module must be non-null when this is read.
        /// </summary>
        public string Module
        {
            get { return module.Name; }
        }
    }
}
