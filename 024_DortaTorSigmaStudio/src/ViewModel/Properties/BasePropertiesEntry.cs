/*
 * Holds the data shared by every property entry kind: owner, display text, property name,
 * description and usage. Only Property routes its setter through the inherited SetProperty; the
 * other members assign their fields directly, so any work SetProperty does is skipped for them.
 */
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.SigmaStudio.ViewModel.Properties
{
    public abstract class BasePropertiesEntry : ViewModelBase
    {
        private string _property;
        private string _ownerUid;
        private string _displayText;
        private string _description;
        private EPropertyUsage _usage;

        public string OwnerUid
        {
            get => _ownerUid;
            set => _ownerUid = value;
        }

        public string DisplayText
        {
            get => _displayText;
            set => _displayText = value;
        }

        public string Property
        {
            get => _property;
            set => SetProperty(ref _property, value);
        }

        public string Description
        {
            get => _description;
            set => _description = value;
        }

        public EPropertyUsage Usage
        {
            get => _usage;
            set => _usage = value;
        }

        /// <summary>
        /// Protected so only derived entry kinds can be created.
        /// </summary>
        protected BasePropertiesEntry() {}
    }
}
