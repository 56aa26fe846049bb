/*
 * Builds the designer's toolbox by finding each exported type in the executing assembly that
 * implements IDesignerControl and copying its control type, display name, category, default size
 * and property maps into a ControlNode. The distinct assemblies of those control types are
 * collected alongside. AssignmentEntry pairs a control property with a parameter name and type
 * through the base class's SetProperty.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    #region ControlNode
    /// <summary>
    /// Both property dictionaries are created once in the constructor and have no setter, so
    /// callers fill them with Add, which throws on a repeated key.
    /// </summary>
    public class ControlNode
    {
        private string myCategory;
        private Type myType;
        private string myDisplayName;
        private Size myDefaultSize;
        private string myIcon;
        private readonly IDictionary<string, EVariableType> myAssignableProperties;
        private readonly IDictionary<string, string> myDependencyProperties;

        public Type Type
        {
            get => myType;
            set => myType = value;
        }

        /// <summary>
        /// Reads Type.Name, so Type must be assigned first or this throws NullReferenceException.
        /// </summary>
        public string Name
        {
            get { return Type.Name; }
        }

        /// <summary>
        /// Setting a known category also picks the icon; for example, "Buttons" selects Button.png.
        /// An unrecognised category leaves Icon unchanged, and assigning Icon after Category
        /// overrides the choice.
        /// </summary>
        public string Category
        {
            get => myCategory;
            set
            {
                myCategory = value;

                if (myCategory == "Input/Output")
                {
                    Icon = "/Resources/IO.png";
                }
                else if (myCategory == "Buttons")
                {
                    Icon = "/Resources/Button.png";
                }
                else if (myCategory == "Boxes" || myCategory == "Other")
                {
                    Icon = "/Resources/Text.png";
                }
                else if (myCategory == "Charts")
                {
                    Icon = "/Resources/Chart.png";
                }
            }
        }

        public string DisplayName
        {
            get => myDisplayName;
            set => myDisplayName = value;
        }

        public Size DefaultSize
        {
            get => myDefaultSize;
            set => myDefaultSize = value;
        }

        public string Icon
        {
            get => myIcon;
            set => myIcon = value;
        }

        public IDictionary<string, EVariableType> AssignableProperties
        {
            get => myAssignableProperties;
        }

        public IDictionary<string, string> DependencyProperties
        {
            get => myDependencyProperties;
        }

        public ControlNode()
        {
            myCategory = string.Empty;
            myAssignableProperties = new Dictionary<string, EVariableType>();
            myDependencyProperties = new Dictionary<string, string>();
        }
    }
    #endregion 

    #region AssignmentEntry
    public class AssignmentEntry : ViewModelBase
    {
        private string myParameterName;
        private string myControlName;
        private bool myIsAssigned;
        private string myControlProperty;
        private Type myControlType;
        private EVariableType myParameterType;

        /// <summary>
        /// Fixed text, the same for every entry.
        /// </summary>
        public override string Header
        {
            get { return "Data field bindings and updates"; }
        }

        public string ParameterName
        {
            get => myParameterName;
            set => SetProperty(ref myParameterName, value);
        }

        public string ControlName
        {
            get => myControlName;
            set => SetProperty(ref myControlName, value);
        }

        public string ControlProperty
        {
            get => myControlProperty;
            set => SetProperty(ref myControlProperty, value);
        }

        public Type ControlType
        {
            get => myControlType;
            set => SetProperty(ref myControlType, value);
        }

        public EVariableType ParameterType
        {
            get => myParameterType;
            set => SetProperty(ref myParameterType, value);
        }

        public bool IsAssigned
        {
            get => myIsAssigned;
            set => SetProperty(ref myIsAssigned, value);
        }

        /// <summary>
        /// A new entry starts unassigned with an empty parameter name; only the control side and
        /// the parameter type are fixed here.
        /// </summary>
        public AssignmentEntry(string controlName, Type controlType, string controlProperty, EVariableType parameterType)
        {
            ControlName = controlName;
            ControlType = controlType;
            ControlProperty = controlProperty;
            ParameterType = parameterType;
            ParameterName = string.Empty;
            IsAssigned = false;
        }
    }
    #endregion

    #region ToolboxViewModel
    public class ToolboxViewModel
    {
        private readonly ICollection<ControlNode> myToolboxControls;
        private readonly ICollection<Assembly> myAssemblies;

        /// <summary>
        /// The collections must exist before PopulateToolbox runs, because it adds to them.
        /// </summary>
        public ToolboxViewModel()
        {
            myToolboxControls = new Collection<ControlNode>();
            myAssemblies = new Collection<Assembly>();
            PopulateToolbox();
        }

        public ICollection<ControlNode> Controls => myToolboxControls;

        public ICollection<Assembly> Assemblies => myAssemblies;

        /// <summary>
        /// Nothing is cleared first, so calling this again appends another node per control type,
        /// while the Contains check keeps Assemblies distinct.
        /// </summary>
        public void PopulateToolbox()
        {
            foreach (Type type in Assembly.GetExecutingAssembly().GetExportedTypes())
            {
                // IsAssignableFrom accepts any implementing type; Activator.CreateInstance then
                // needs a concrete type with a public parameterless constructor, or it throws.
                if (typeof(IDesignerControl).IsAssignableFrom(type))
                {
                    // Each value below is read from a fresh instance, so the type's constructor
                    // runs once per value, seven times per control type.
                    Type aControlType = ((IDesignerControl)Activator.CreateInstance(type)).ControlType;
                    // The assembly recorded is the one defining the returned control type, which
                    // can differ from the executing assembly scanned above.
                    Assembly assembly = aControlType.Assembly;

                    if (!Assemblies.Contains(assembly))
                    {
                        Assemblies.Add(assembly);
                    }

                    // After the add, the property maps are copied into Controls.Last();
                    // Collection<T> keeps insertion order, so that is the node just added.
                    this.Controls.Add(new ControlNode()
                    {
                        Type = aControlType,
                        DisplayName = ((IDesignerControl)Activator.CreateInstance(type)).DisplayName,
                        Category = ((IDesignerControl)Activator.CreateInstance(type)).Category,
                        DefaultSize = new Size(((IDesignerControl)Activator.CreateInstance(type)).DefaultSize.Height,
                            ((IDesignerControl)Activator.CreateInstance(type)).DefaultSize.Width)
                    });

                    ((IDesignerControl)Activator.CreateInstance(type)).AssignableProperties.ToList().ForEach(t => this.Controls.Last().AssignableProperties.Add(t));

                    ((IDesignerControl)Activator.CreateInstance(type)).DependencyProperties.ToList().ForEach(t => this.Controls.Last().DependencyProperties.Add(t));
                }
            }
        }
    }
    #endregion
}
