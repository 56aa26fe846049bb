using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// One editable property of a plugin shape, with its value, type and UI text.
    /// </summary>
    public sealed class PluginProperty
    {
        private string name;

        private string description;

        private string displayText;

        /// <summary>
        /// Held as object so one class can carry values of any property type. Readers must cast it
        /// according to PropertyType.
        /// </summary>
        private object value;

        /// <summary>
        /// Identifies the shape that owns this property.
        /// </summary>
        private string ownerUid;

        private EPluginPropertyType type;

        private EPropertyUpdateDirection updateDirection;

        private EPropertyUsage propertyUsage;

        /// <summary>
        /// Names another property this one is tied to. It is null until it is set.
        /// </summary>
        private string relatedPropertyName;

        private IList<object> itemSource;

        /// <summary>
        /// Description, DisplayText and ItemSource start non-null, so the UI can bind to them
        /// without null checks. Name, OwnerUid, Value and RelatedPropertyName start null.
        /// </summary>
        public PluginProperty()
            : base()
        {
            description = string.Empty;
            displayText = string.Empty;
            itemSource = new List<object>();
        }

        /// <summary>
        /// Gets or sets the name of the property.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Gets or sets the description of the property.
        /// </summary>
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        /// <summary>
        /// Gets or sets the display name of the property in the UI.
        /// </summary>
        public string DisplayText
        {
            get
            {
                return displayText;
            }
            set
            {
                displayText = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the property.
        /// </summary>
        public object Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        /// <summary>
        /// Gets or sets the Name of the Shape owning the property.
        /// </summary>
        public string OwnerUid
        {
            get
            {
                return ownerUid;
            }
            set
            {
                ownerUid = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the property.
        /// </summary>
        public EPluginPropertyType PropertyType
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

       /// <summary>
       /// Gets or sets the update direction of the property.
       /// </summary>
        public EPropertyUpdateDirection UpdateDirection
        {
            get
            {
                return updateDirection;
            }
            set
            {
                updateDirection = value;
            }
        }

        /// <summary>
        /// Gets or sets the properties usage.
        /// </summary>
        public EPropertyUsage PropertyUsage
        {
            get
            {
                return propertyUsage;
            }
            set
            {
                propertyUsage = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the related property.
        /// </summary>
        public string RelatedPropertyName
        {
            get
            {
                return relatedPropertyName;
            }
            set
            {
                relatedPropertyName = value;
            }
        }

        /// <summary>
        /// Whether a new property is stored in the project (on unless a plugin hides it).
        /// </summary>
        public bool Visible { get; set; } = true;

        /// <summary>
        /// Gets or sets the source for items.
        /// </summary>
        public IList<object> ItemSource
        {
            get
            {
                return itemSource;
            }
            set
            {
                // The setter accepts null, which undoes the empty list the constructor provides.
                itemSource = value;
            }
        }
    }
}
