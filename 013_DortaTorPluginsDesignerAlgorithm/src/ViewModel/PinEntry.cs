/*
 * Describes one pin as a bindable record of a name, data type, pin kind, direction, a dynamic flag
 * and a dependency string, each held in a private field and written only through SetProperty with
 * the matching property name, so a binding is notified under that name.
 */
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class PinEntry : ViewModelBase
    {
        private string _name;
        private EDataType _datatype;
        private EPinType _Pintype;
        private EPinDirection _direction;
        private bool _dynamic;
        private string _dependency;

        /// <summary>
        /// Returns the same fixed caption for every pin, whatever its direction, pin type or data
        /// type.
        /// </summary>
        public override string Header
        {
            get
            {
                return "Digital Port";
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                SetProperty(ref _name, value, "Name");
            }
        }

        public EDataType DataType
        {
            get
            {
                return _datatype;
            }
            set
            {
                SetProperty(ref _datatype, value, "DataType");
            }
        }

        public EPinType PinType
        {
            get
            {
                return _Pintype;
            }
            set
            {
                SetProperty(ref _Pintype, value, "PinType");
            }
        }

        public EPinDirection Direction
        {
            get
            {
                return _direction;
            }
            set
            {
                SetProperty(ref _direction, value, "Direction");
            }
        }

        public bool IsDynamic
        {
            get
            {
                return _dynamic;
            }
            set
            {
                SetProperty(ref _dynamic, value, "IsDynamic");
            }
        }

        /// <summary>
        /// Dependency is kept as free text; nothing here checks it against other pins or against
        /// IsDynamic.
        /// </summary>
        public string Dependency
        {
            get
            {
                return _dependency;
            }
            set
            {
                SetProperty(ref _dependency, value, "Dependency");
            }
        }
    }
}
