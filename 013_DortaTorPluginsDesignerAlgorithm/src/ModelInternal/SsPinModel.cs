/*
 * Describes one module pin. A new pin is an input with data type "Data" and pin type "Audio",
 * while Name and DependencyProperty start as null.
 */
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ModelInternal
{
    public class SsPinModel : ISsPin
    {
        public string Name { get; set; }
        public bool IsInput { get; set; }
        public string DataType { get; set; }
        public string PinType { get; set; }
        public string DependencyProperty { get; set; }

        public SsPinModel()
        {
            IsInput = true;
            DataType = "Data";
            PinType = "Audio";
        }
    }
}
