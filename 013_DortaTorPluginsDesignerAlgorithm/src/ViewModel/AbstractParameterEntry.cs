
/*
 * View model entry for a named parameter and whether it has been assigned. Both properties go
 * through SetProperty with their names so bindings receive change notifications, and each new
 * entry starts unassigned.
 */
namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class AbstractParameterEntry : ViewModelBase
    {
        #region Fields
        private string parameterName;
        private bool isAssigned;
        #endregion Fields

        public AbstractParameterEntry(string name)
        {
            ParameterName = name;
            IsAssigned = false;
        }

        public override string Header => "AbstractParameterEntry";

        public string ParameterName
        {
            get { return parameterName; }
            set { SetProperty(ref parameterName, value, "ParameterName"); }
        }

        public bool IsAssigned
        {
            get { return isAssigned; }
            set { SetProperty(ref isAssigned, value, "IsAssigned"); }
        }
    }
}
