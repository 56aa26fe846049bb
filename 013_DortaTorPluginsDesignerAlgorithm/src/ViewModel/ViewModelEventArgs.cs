/*
 * Event data that pairs a string name with an object value. Both start as null and can be read or
 * changed freely through plain properties.
 */
using System;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class ViewModelEventArgs : EventArgs
    {
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        private string _name;

        private object _value;
    }
}
