/*
 * Describes a memory by name, size and formula. Formula starts as an empty string, while Name
 * stays null until it is set.
 */
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ModelInternal
{
    public class SsMemoryModel : ISsMemory
    {
        public string Name { get; set; }
        public int Size { get; set; }
        public string Formula { get; set; }

        public SsMemoryModel()
        {
            Formula = "";
        }
    }
}
