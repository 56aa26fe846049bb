// Text piece of Sigma300DCBlocking: the code-line pieces its Code reads through "this", which no file holds
// (CONVENTIONS "Text that exists nowhere"): markers.
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300DCBlocking
    {
        private string _sAdiInPinType => "[hidden _sAdiInPinType]";

        private string _sRegister => "[hidden _sRegister]";

        private string _sADAU145XMemoryBlock => "[hidden _sADAU145XMemoryBlock]";

        private string _sADAU145XDataTypePlugin => "[hidden _sADAU145XDataTypePlugin]";
    }
}
