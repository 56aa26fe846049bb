using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
using DortaTor.Plugins.Designer.AlgorithmDesigner.ModelInternal;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ManagerInternal
{
	/// <summary>
	/// The public implementation of <see cref="IDesignerManager"/>.
	/// </summary>
	public class DesignerManager : IDesignerManager
	{
		#region Data
		private SsDesignerDom projectDom;
		private SsPluginModel designerPlugin;

		private readonly JsonSerializerSettings jsonSettingsWrite;
		#endregion //Data

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="DesignerManager"/> class.
		/// </summary>
		public DesignerManager()
		{
			//Setup JSON serializer settings
			this.jsonSettingsWrite = new JsonSerializerSettings()
			{
				TypeNameHandling = TypeNameHandling.Auto,
				SerializationBinder = new ProjectTypeBinder(),
				Formatting = Formatting.Indented
			};
		}
		#endregion //Constructor

		#region Project I/O
		/// <summary>
		/// Notifies that a <see cref="DesignerProject"/> was changed.
		/// </summary>
		public event EventHandler DesignerProjectChangedEvent;

        /// <summary>
        /// Notifies that a <see cref="DesignerProject"/> was modified.
        /// </summary>
        public event EventHandler<ProjectModifiedEventArgs> DesignerProjectModifiedEvent;

        /// <summary>
        /// Determines whether at least one plugin has been added to the project.
        /// </summary>
        public bool IsPluginPresent
		{
			get { return this.projectDom != null && this.projectDom.WriteablePlugins.Any(); }
		}

		/// <summary>
		/// Gets the project model.
		/// </summary>
		public ISsDesignerDom Project { get { return this.projectDom; } }

		/// <summary>
		/// Gets the Plugin Model to use when working with an Add Plugin project
		/// </summary>
		/// <value>
		/// The Plugin model.
		/// </value>
		public ISsPlugin Plugin
		{
			get
			{
				return this.designerPlugin;
			}
		}

		/// <summary>
		/// Creates and opens a new empty project.
		/// </summary>
		public void NewProject()
		{
			//Create a new empty project
			this.projectDom = new SsDesignerDom();

			//Notify project has been changed
			DesignerProjectChangedEvent?.Invoke(this, null);
		}

        /// <summary>
        /// Closes the current project.
        /// </summary>
        public void CloseProject()
        {
            //Set all data to null
            this.projectDom = null;

            //Notify project has been changed
			DesignerProjectChangedEvent?.Invoke(this, null);
        }

		public bool OpenProject(string path, string data = null)
		{
			string jsonData = data != null ? WebUtility.HtmlDecode(data) : null;

			if (this.OpenProjectInternal(path, jsonData))
			{
				//Notify project has been changed
				DesignerProjectChangedEvent?.Invoke(this, null);
				return true;
			}
			return false;
		}

        /// <summary>
        /// Overrides the previous stored data file with the current <see cref="SsDesignerDom"/>.
        /// </summary>
        public void SaveProject(string path)
        {
            this.SaveProjectInternal(path);
        }

		/// <summary>
		/// Obtains the current project dom as a <see cref="String"/> object.
		/// </summary>
		/// <returns>The JSON object as a <see cref="string"/>.</returns>
		public string GetEncodedProject()
		{
			string json = JsonConvert.SerializeObject(this.projectDom, this.jsonSettingsWrite);
			return WebUtility.HtmlEncode(json);
		}
        #endregion //Project I/O

        #region Plugin Methods
		/// <summary>
		/// Adds a plugin to the current <see cref="SsDesignerDom"/>.
		/// </summary>
		/// <param name="name">The name of the <see cref="SsPlugin"/>.</param>
		/// <param name="targetInterface">The target I/O factory interface for this plugin.</param>
		/// <param name="processingType">The XML <see cref="EProcessingType"/>.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError AddPlugin(string name, string targetInterface, DortaTor.TypeDefinitions.Plugins.EProcessingType processingType)
		{
			if (string.IsNullOrEmpty(name))
			{
				throw new ArgumentNullException("name");
			}
			if (string.IsNullOrEmpty(targetInterface))
			{
				throw new ArgumentNullException("targetInterface");
			}

			if (!this.projectDom.WriteablePlugins.Any(t => t.Name == name))
			{
				this.designerPlugin = new SsPluginModel() { Name = name, ProcessingType = processingType, TargetInterface = targetInterface };

				this.projectDom.WriteablePlugins.Add(this.designerPlugin);
				this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.Plugin, true, false, false, name, name));
			}

			return new AdiError();
		}

		/// <summary>
		/// Removes a plugin from the current <see cref="SsDesignerDom"/>.
		/// </summary>
		/// <param name="name">The name of the <see cref="SsPlugin"/>.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError RemovePlugin(string name)
		{
			if (this.projectDom.WriteablePlugins.Any(t => t.Name == name))
			{
				this.projectDom.WriteablePlugins.Remove(this.projectDom.WriteablePlugins.FirstOrDefault(t => t.Name == name));
				this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.Plugin, false, true, false, name, name));
			}

			return new AdiError();
		}

		/// <summary>
		/// Returns whether a plugin is defined in the current <see cref="SsDesignerDom"/>.
		/// </summary>
		/// <param name="name">The name of the <see cref="SsPlugin"/>.</param>
		/// <returns></returns>
		public bool IsPluginDefined(string name)
		{
			return this.projectDom.WriteablePlugins.Any(t => t.Name == name);
		}

		/// <summary>
		/// Gets a list of names for all of the existing plugins in the <see cref="SsDesignerDom"/>.
		/// </summary>
		/// <returns>A <see cref="IReadOnlyCollection{T}"/> of all plugin names.</returns>
		public IReadOnlyCollection<string> GetPlugins()
		{
			var result = new Collection<string>();
			this.projectDom.WriteablePlugins.ToList().ForEach(t => result.Add(t.Name));

			return result;
		}

		/// <summary>
		/// Gets a property from the current <see cref="SsDesignerDom"/>.
		/// This method is using reflection to retrieve any property of the class by its name in a string.
		/// As a consequence the retrieval of this property will be slower as using a hard typed property from <see cref="SsDesignerDom"/>.
		/// This function is therefore intended to be used when returning back a view model property.
		/// </summary>
		/// <param name="propertyName">The name of the property to get the value of.</param>
		/// <returns>The value of the requested property or null if the property was not found.</returns>
		public object GetProjectProperty(string propertyName)
		{
			Type type = typeof(SsDesignerDom);
			var property = type.GetProperty(propertyName);

			if (property != null)
			{
				return property.GetValue(this.projectDom, null);
			}
			return null;
		}

		/// <summary>
		/// Gets a property from the current <see cref="SsPluginModel"/> of the current <see cref="SsDesignerDom"/>.
		/// This method is using reflection to retrieve any property of the class by its name in a string.
		/// As a consequence the retrieval of this property will be slower as using a hard typed property from <see cref="SsDesignerDom"/>.
		/// </summary>
		/// <param name="propertyName">The name of the property to get the value of.</param>
		/// <returns>The value of the requested property or null if the property was not found.</returns>
		public object GetPluginProperty(string propertyName)
		{
			Type type = typeof(SsPluginModel);
			var property = type.GetProperty(propertyName);

			if (property != null)
			{
				return property.GetValue(this.designerPlugin, null);
			}
			return null;
		}

		/// <summary>
		/// Gets a property from a <see cref="SsPluginModel"/> of the current <see cref="SsDesignerDom"/>.
		/// This method is using reflection to retrieve any property of the class by its name in a string.
		/// As a consequence the retrieval of this property will be slower as using a hard typed property from <see cref="SsDesignerDom"/>.
		/// </summary>
		/// <param name="pluginName">The name of the <see cref="SsPlugin"/> to retrieve a property from.</param>
		/// <param name="propertyName">The name of the property to get the value of.</param>
		/// <returns>The value of the requested property or null if the property was not found.</returns>
		public object GetPluginProperty(string pluginName, string propertyName)
		{
			var plugin = this.projectDom.Plugins.FirstOrDefault(t => t.Name == pluginName) as SsPluginModel;

			if (plugin != null)
			{
				Type type = typeof(SsPluginModel);
				var property = type.GetProperty(propertyName);
	
				if (property != null)
				{
					return property.GetValue(plugin, null);
				}
				return null;
			}
			return null;
		}

		/// <summary>
		/// Sets a value to a property from the current <see cref="SsDesignerDom"/>.
		/// This method is using reflection to retrieve any property of the class by its name in a string.
		/// As a consequence the retrieval of this property will be slower as using a hard typed property from <see cref="SsDesignerDom"/>.
		/// </summary>
		/// <param name="propertyName">The name of the property to set the value of.</param>
		/// <param name="value">The value to set to the property.</param>
		/// <returns></returns>
		public AdiError SetProjectProperty(string propertyName, object value)
		{
			Type type = typeof(SsDesignerDom);
			var property = type.GetProperty(propertyName);
			var changed = !object.Equals(property.GetValue(this.projectDom, null), value);
			
			property.SetValue(this.projectDom, value, null);

            if(changed)
            {
                this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.Property, false, false, true, propertyName, value));
            }

			return new AdiError();
		}

		/// <summary>
		/// Sets a property to a <see cref="SsPluginModel"/> of the current <see cref="SsDesignerDom"/>.
		/// This method is using reflection to retrieve any property of the class by its name in a string.
		/// As a consequence the retrieval of this property will be slower as using a hard typed property from <see cref="SsPlugin"/>.
		/// </summary>
		/// <param name="propertyName">The name of the property to set the value of.</param>
		/// <param name="value">The value to set to the property.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError SetPluginProperty(string propertyName, object value)
		{
			Type type = typeof(SsPluginModel);
			var property = type.GetProperty(propertyName);
			if (property != null)
			{
				var changed = !object.Equals(property.GetValue(this.designerPlugin, null), value);
				
                property.SetValue(this.designerPlugin, value, null);

                if (changed)
                {
                    this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.Property, false, false, true, propertyName, value));
                }
            }

            if (propertyName == UIDependencyPropertyName || propertyName == IsDynamicUIFlagPropertyName)
            {
                UpdatePropertiesAndParameters(this.designerPlugin);
            }

            return new AdiError();
		}

		/// <summary>
		/// Activates a <see cref="SsPlugin"/> from the <see cref="SsDesignerDom"/>.
		/// </summary>
		/// <param name="pluginName">The name of the plugin to activate, or an empty name to detach from the current plugin.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError ActivatePlugin(string pluginName)
		{
			if (string.IsNullOrEmpty(pluginName))
			{
				//Detach from plugin
				this.designerPlugin = null;
			}
			else if (this.projectDom.WriteablePlugins.Any(t => t.Name == pluginName))
			{
				//Attach to plugin
				this.designerPlugin = this.projectDom.WriteablePlugins.First(t => t.Name == pluginName) as SsPluginModel;
			}

			return new AdiError();
		}
		#endregion //Plugin Methods

		#region Dependency Properties
		/// <summary>
		/// Adds a dependency property to the current <see cref="SsPlugin"/> of the <see cref="SsDesignerDom"/>.
		/// </summary>
		/// <param name="propertyName">The name of the dependency property.</param>
		/// <param name="dependencyName">The name of the dependent property.</param>
		/// <param name="minimum">The minimum value that the dependency property can be.</param>
		/// <param name="maximum">The maximum value that the dependency property can be.</param>
		public AdiError AddDependencyProperty(string propertyName, string dependencyName, int minimum, int maximum)
		{
			var dependencyProperty = this.CreateSsProperty(propertyName, EVariableType.Integer, EPropertyUsage.UserSetting, EPluginPropertyType.PluginSpecific, EPropertyUpdateDirection.Samelevel, minimum);
			{
				for (int i = minimum; i <= maximum; i++)
				{
					dependencyProperty.ItemSource.Add(i);
				}

				this.designerPlugin.Properties.Add(dependencyProperty);
                this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.Property, true, false, false, propertyName, minimum));
            }

			if (dependencyName == RepCountPropertyName)
			{
				this.designerPlugin.RepCountProperty = propertyName;
			}
			else if (dependencyName == RepCount2PropertyName)
			{
				this.designerPlugin.RepCount2Property = propertyName;
			}

			return new AdiError();
		}

		/// <summary>
		/// Gets a list of all dependency property names of a <see cref="SsPlugin"/>.
		/// </summary>
		public IReadOnlyCollection<string> GetDependencyProperties()
		{
			var result = new Collection<string>();
			if (!string.IsNullOrEmpty(this.designerPlugin.RepCountProperty))
			{
				result.Add(this.designerPlugin.RepCountProperty);
			}
			if (!string.IsNullOrEmpty(this.designerPlugin.RepCount2Property))
			{
				result.Add(this.designerPlugin.RepCount2Property);
			}

			return result;
		}
		#endregion //Dependency Properties

		#region Property Methods
		/// <summary>
		/// Gets a property by its name.
		/// </summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		public ISsProperty GetProperty(string propertyName)
		{
			return this.designerPlugin.Properties.FirstOrDefault(t => t.Name == propertyName);
		}
		#endregion //Property Methods

		#region Pin Methods
		/// <summary>
		/// Adds a pin to the current <see cref="SsPlugin"/> of the <see cref="SsDesignerDom"/>.
		/// </summary>
		/// <param name="pinName">The name of the pin to add to the <see cref="SsPlugin"/>.</param>
		/// <param name="isInput">Flag that identifies the direction of this pin. If set to <see langword="true" /> the pin is an input pin, otherwise it is an output pin.</param>
		/// <param name="dependencyProperty">The property that defines the amount of pins that shall be created for this pin.</param>
		/// <param name="dataType">The data type of the pin.</param>
		/// <param name="pinType">The type of pin.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError AddPin(string pinName, bool isInput, string dependencyProperty, string dataType, string pinType)
		{
			var ss_prop = this.designerPlugin.Properties.FirstOrDefault(t => t.Name == dependencyProperty) as SsPropertyModel;

			var pin = new SsPinModel()
			{
				Name = pinName,
				IsInput = isInput,
				DependencyProperty = ss_prop != null ? ss_prop.Name : string.Empty,
				DataType = dataType,
				PinType = pinType
			};

			this.designerPlugin.Pins.Add(pin);
			this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.Pin, true, false, false, pinName, null));

			return new AdiError();
		}

		/// <summary>
		/// Removes a pin from the current <see cref="SsPlugin"/> of the <see cref="SsDesignerDom"/>.
		/// </summary>
		/// <param name="pinName">The name of the pin to remove from the <see cref="SsPlugin"/>.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError RemovePin(string pinName)
		{
			var pin = this.designerPlugin.Pins.FirstOrDefault(t => t.Name == pinName) as SsPinModel;

			this.designerPlugin.Pins.Remove(pin);
			this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.Pin, false, true, false, pinName, null));

			return new AdiError();
		}

		/// <summary>
		/// Gets all of the <see cref="SsPin"/> objects of a <see cref="SsPlugin"/>.
		/// </summary>
		/// <returns>The collection of all defined <see cref="SsPin"/> objects.</returns>
		public IReadOnlyCollection<ISsPin> GetPins()
		{
			return this.designerPlugin.Pins as IReadOnlyCollection<ISsPin>;
		}
		#endregion //Pin Methods

		#region Parameter Methods
		/// <summary>
		/// Adds a new abstract parameter to the current <see cref="SsPlugin"/> of the <see cref="SsDesignerDom"/>.
		/// </summary>
		/// <param name="parameterName">The name of the new parameter.</param>
		/// <param name="defaultValue"></param>
		/// <param name="type">The data type of the parameter.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError AddAbstractParameter(string parameterName, object defaultValue, EVariableType type)
		{
            string propertyName = AbstractParameterPropertyNamePrefix + parameterName;

            var dependencyProperty = CreateSsProperty(propertyName, type, EPropertyUsage.None, EPluginPropertyType.PluginSpecific, EPropertyUpdateDirection.Samelevel, defaultValue);

            if (type != EVariableType.NumericBuffer)
			{
				//NOTE: NonSafeLoad parameters are not added as properties
				this.designerPlugin.Properties.Add(dependencyProperty);
			}

			var param = new SsAbstractParamModel()
			{
				DependencyProperty = dependencyProperty.Name,
				Name = parameterName,
				DataType = type,
				DefaultValue = defaultValue,
				Value = defaultValue
			};

			this.designerPlugin.AbstractParameters.Add(param);
			this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.AbstractParameter, true, false, false, parameterName, defaultValue));

			return new AdiError();
		}

		/// <summary>
		/// Removes an abstract parameter from the current <see cref="SsPlugin"/> of the <see cref="SsDesignerDom"/>.
		/// </summary>
		/// <param name="parameterName">The name of the parameter.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError RemoveAbstractParameter(string parameterName)
		{
			var raw = this.designerPlugin.AbstractParameters.FirstOrDefault(t => t.Name == parameterName) as SsAbstractParamModel;
			var value = raw.Value;

            this.designerPlugin.Properties.Remove(this.designerPlugin.Properties.FirstOrDefault(t => t.Name == AbstractParameterPropertyNamePrefix + parameterName));
            this.designerPlugin.AbstractParameters.Remove(this.designerPlugin.AbstractParameters.FirstOrDefault(t => t.Name == parameterName));

			this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.AbstractParameter, false, true, false, parameterName, value));

			return new AdiError();
		}

		/// <summary>
		/// Updates the value of a parameter.
		/// </summary>
		/// <param name="parameterName">The name of the parameter.</param>
		/// <param name="value">The new value of the parameter.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError UpdateAbstractParameter(string parameterName, object value)
		{
			(this.designerPlugin.AbstractParameters.FirstOrDefault(t => t.Name == parameterName) as SsAbstractParamModel).Value = value;
			this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.AbstractParameter, false, false, true, parameterName, value));

			return new AdiError();
		}

		/// <summary>
		/// Adds a module parameter configured by a formula to the current <see cref="SsPlugin"/> of the <see cref="SsDesignerDom"/>.
		/// </summary>
		/// <param name="parameterName">The name of the parameter.</param>
		/// <param name="isBuffer">Flag that identifies whether we are dealing with a buffer type of parameter.</param>
		/// <param name="dataFormat">The data format of the parameter.</param>
		/// <param name="dependency">The dependency of the parameter.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError AddModuleParameter(string parameterName, bool isBuffer, string dataFormat, string dependency)
		{
			var param = new SsModuleParamModel()
			{
				DependencyProperty = dependency,
				Name = parameterName,
				IsBuffer = isBuffer,
				DataFormat = dataFormat
			};

			this.designerPlugin.ModuleParameters.Add(param);
			this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.ModuleParameter, true, false, false, parameterName, 0));

			return new AdiError();
		}

		/// <summary>
		/// Removes a module parameter from the current <see cref="SsPlugin"/> of the <see cref="SsDesignerDom"/>.
		/// </summary>
		/// <param name="parameterName">The name of the parameter.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError RemoveModuleParameter(string parameterName)
		{
			var raw = this.designerPlugin.ModuleParameters.FirstOrDefault(t => t.Name == parameterName) as SsModuleParamModel;
			var value = raw.Value;

			this.designerPlugin.ModuleParameters.Remove(this.designerPlugin.ModuleParameters.FirstOrDefault(t => t.Name == parameterName));
			this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.ModuleParameter, false, true, false, parameterName, value));

			return new AdiError();
		}

		/// <summary>
		/// Updates a module parameter configured by a formula.
		/// </summary>
		/// <param name="parameterName">The name of the parameter.</param>
		/// <param name="equation">The new formula of the parameter.</param>
		/// <param name="isSafeload">Flag that identifies whether this parameter is a member of a safeload group.</param>
		/// <param name="safeloadGroup">The safeload group of the parameter.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError UpdateModuleParameter(string parameterName, string equation, bool isSafeload, string safeloadGroup)
		{
			var mod = this.designerPlugin.ModuleParameters.FirstOrDefault(t => t.Name == parameterName) as SsModuleParamModel;
			if (mod != null)
			{
				mod.Formula = equation;
				mod.IsSafeload = isSafeload;
				mod.Group = safeloadGroup;
				this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.ModuleParameter, false, false, true, parameterName, mod.Value));
			}

			return new AdiError();
		}

		public AdiError UpdateModuleParameterOffset(string name, int offset)
		{
			var mod = this.designerPlugin.ModuleParameters.FirstOrDefault(t => t.Name == name) as SsModuleParamModel;
			if (mod != null)
			{
				mod.Offset = offset;
			}

			return new AdiError();
		}

		/// <summary>
		/// Creates an assigment between a UI element and a property.
		/// </summary>
		/// <param name="controlName">The name of the UI element that receives the value.</param>
		/// <param name="controlType">The type of the UI element. Now supported values are: IntegerUpDown, NumericUpDown and Slider.</param>
		/// <param name="controlProperty">The property of the UI element that receives the value.</param>
		/// <param name="assignedParameter">The parameter name.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError AddParameterAssignment(string controlName, Type controlType, string controlProperty, string assignedParameter, string dependencyProperty)
		{
			this.designerPlugin.Assignments.Add(new SsAssignmentModel()
			{
				ControlName = controlName,
				ControlType = controlType.ToString(),
				ControlProperty = controlProperty,
				AssignedParameter = assignedParameter,
				DependencyProperty = dependencyProperty
			});

			if (this.designerPlugin.AbstractParameters.Any(t => t.Name == assignedParameter))
			{
				var param = this.designerPlugin.AbstractParameters.FirstOrDefault(t => t.Name == assignedParameter) as SsAbstractParamModel;
				param.IsUIAssigned = true;
				this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.AbstractParameterAssignment, false, false, true, param.Name, param.Value));
			}

			return new AdiError();
		}

		/// <summary>
		/// Removes an assignment between a UI element and a property.
		/// </summary>
		/// <param name="controlName">The name of the UI element that receives the value.</param>
		/// <param name="controlProperty">The property of the UI element that receives the value.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError RemoveParameterAssignment(string controlName, string controlProperty)
		{
			var assignment = this.designerPlugin.Assignments.FirstOrDefault(t => t.ControlName == controlName && t.ControlProperty == controlProperty);
			if (assignment != null)
			{
				this.designerPlugin.Assignments.Remove(assignment);
				if (this.designerPlugin.AbstractParameters.Any(t => t.Name != null && t.Name == assignment.AssignedParameter))
				{
					var param = this.designerPlugin.AbstractParameters.FirstOrDefault(t => t.Name == assignment.AssignedParameter) as SsAbstractParamModel;
					param.IsUIAssigned = false;
					this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.AbstractParameterAssignment, false, false, true, param.Name, param.Value));
				}
			}

			return new AdiError();
		}

		/// <summary>
		/// Gets a list of all <see cref="SsAbstractParamModel"/> from the current selected <see cref="SsPlugin"/>.
		/// </summary>
		/// <returns></returns>
		public IReadOnlyCollection<ISsAbstractParam> GetAbstractParameters()
		{
			return this.designerPlugin.AbstractParameters.Cast<ISsAbstractParam>().ToList();
		}

		/// <summary>
		/// Gets a list of all <see cref="SsModuleParamModel"/> from the current selected <see cref="SsPlugin"/>.
		/// </summary>
		/// <returns></returns>
		public IReadOnlyCollection<ISsModuleParam> GetModuleParameters()
		{
			return this.designerPlugin.ModuleParameters.Cast<ISsModuleParam>().ToList();
		}

		/// <summary>
		/// Gets a list of all <see cref="SsAssignmentModel"/> from the current selected <see cref="SsPlugin"/>.
		/// </summary>
		/// <returns></returns>
		public IReadOnlyCollection<ISsAssignment> GetParameterAssignments()
		{
			return this.designerPlugin.Assignments as IReadOnlyCollection<ISsAssignment>;
		}
		#endregion //Parameter Methods

		#region Memory Methods
		/// <summary>
		/// Adds a new memory region to the current <see cref="SsPlugin"/> of the <see cref="SsDesignerDom"/>.
		/// </summary>
		/// <param name="name">The name of the memory region.</param>
		/// <param name="formula">The formula of the memory region.</param>
		/// <param name="size">The size of the memory region in bytes.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError AddMemorySize(string name, string formula, int size)
		{
			var mem = new SsMemoryModel()
			{
				Name = name,
				Formula = formula,
				Size = size
			};

			this.designerPlugin.MemorySize.Add(mem);

			return new AdiError();
		}

		/// <summary>
		/// Updates the size of a memory region.
		/// </summary>
		/// <param name="name">The name of the memory region.</param>
		/// <param name="formula">The formula of the memory region.</param>
		/// <param name="size">The size of the memory region in bytes.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError UpdateMemorySize(string name, string formula, int size)
		{
			var mod = this.designerPlugin.MemorySize.FirstOrDefault(t => t.Name == name) as SsMemoryModel;
			if (mod != null)
			{
				mod.Formula = formula;
				mod.Size = size;
			}
			this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.MemorySize, false, false, true, name, null));

			return new AdiError();
		}

		/// <summary>
		/// Gets a list of all <see cref="SsMemory"/> from the current selected <see cref="SsPlugin"/>.
		/// </summary>
		/// <returns>A <see cref="IReadOnlyCollection{T}"/> of all <see cref="SsMemoryModel"/>.</returns>
		public IReadOnlyCollection<ISsMemory> GetMemorySizes()
		{
			return this.designerPlugin.MemorySize as IReadOnlyCollection<ISsMemory>;
		}
		#endregion //Memory Methods

		#region Source
		/// <summary>
		/// Updates the <see cref="SsPlugin.Code"/> which stores the algorithm source code modeled from the Designer UI.
		/// </summary>
		/// <param name="source">The algorithm source code.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError UpdateSource(string source)
		{
			bool isChanged = false;
			if (this.designerPlugin.TargetInterface == typeof(IAudioProcessing).Name)
			{
				isChanged = this.designerPlugin.Code != source;
				this.designerPlugin.Code = source;
			}
			else
			{
				isChanged = this.designerPlugin.CSourceCode != source;
				this.designerPlugin.CSourceCode = source;
			}

			if(isChanged)
			{
				this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.Source, false, false, true, "Source", null));
			}

			return new AdiError();
		}

		/// <summary>
		/// Updates the <see cref="SsPlugin.RawCode"/> which stores the algorithm source code entered by the user directly in the source editor.
		/// </summary>
		/// <param name="source">The algorithm source code.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError UpdateRawSource(string source)
		{
			this.designerPlugin.RawCode = source;

			this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.Source, false, false, true, "Source", null));

			return new AdiError();
		}

		/// <summary>
		/// Reads the <see cref="SsPlugin.Code"/> which stores the algorithm source code modeled from the Designer UI.
		/// </summary>
		/// <returns>The algorithm source code.</returns>
		public string ReadSource()
		{
			if (this.designerPlugin.TargetInterface == typeof(IAudioProcessing).Name)
			{
				return this.designerPlugin.Code;
			}
			else
			{
				return this.designerPlugin.CSourceCode;
			}
		}

		/// <summary>
		/// Reads the <see cref="SsPlugin.RawCode"/> which stores the algorithm source code entered by the user directly in the source editor.
		/// </summary>
		/// <returns>The algorithm source code.</returns>
		public string ReadRawSource()
		{
			return this.designerPlugin.RawCode;
		}

		/// <summary>
		/// Adds a header file to the source code.
		/// </summary>
		/// <param name="name">The name of the header file.</param>
		/// <param name="content">The text content of the header file.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError AddSourceHeader(string name, string content)
		{
			this.designerPlugin.CHeaderFiles.Add(name, content);
			this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.LibraryHeader, true, false, false, name, null));

			return new AdiError();
		}

		/// <summary>
		/// Removes a header file from the source code.
		/// </summary>
		/// <param name="name">The name of the header file.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError RemoveSourceHeader(string name)
		{
			this.designerPlugin.CHeaderFiles.Remove(name);
			this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.LibraryHeader, false, true, false, name, null));

			return new AdiError();
		}

		/// <summary>
		/// Gets all the header files discovered for the <see cref="SsPlugin"/>.
		/// </summary>
		/// <returns>A collection that contains the names of all header files.</returns>
		public ICollection<string> GetSourceHeaderList()
		{
			var names = new Collection<string>();
			foreach (var h in this.designerPlugin.CHeaderFiles)
			{
				names.Add(h.Key);
			}

			return names;
		}

		/// <summary>
		/// Gets a dictionary that contains all loaded header file names with their content.
		/// </summary>
		/// <returns></returns>
		public IDictionary<string, string> GetSourceHeaders()
		{
			return this.designerPlugin.CHeaderFiles;
		}

		/// <summary>
		/// Adds an embedded DLB to the source code.
		/// </summary>
		/// <param name="path">The path of the embedded DLB file.</param>
		/// <param name="data">The byte array of the embedded DLB file.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError AddEmbeddedLibrary(string path, byte[] data)
		{
			var text = new StringBuilder();
			for (int i = 0; i < data.Length; i++)
			{
				text.Append(data[i].ToString() + ",");
			}

			this.designerPlugin.EmbeddedDLBs.Add(path, text.ToString());
			this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.LibraryHeader, true, false, false, path, null));

			return new AdiError();
		}

		/// <summary>
		/// Returns an embedded DLB from the source code.
		/// </summary>
		/// <param name="path">The path of the embedded DLB file.</param>
		/// <returns>The byte array of the embedded DLB file or <see langword="null"/> if the DLB does not exist.</returns>
		public byte[] ReturnEmbeddedLibrary(string path)
		{
			string textBytes = string.Empty;

			if (this.designerPlugin.EmbeddedDLBs.ContainsKey(path))
			{
				textBytes = this.designerPlugin.EmbeddedDLBs[path];
			}

			if (string.IsNullOrEmpty(textBytes))
			{
				return null;
			}

			return textBytes.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(x => byte.Parse(x, System.Globalization.CultureInfo.CurrentCulture)).ToArray();
		}

		/// <summary>
		/// Removes an embedded DLB from the source code.
		/// </summary>
		/// <param name="path">The path of the embedded DLB file.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError RemoveEmbeddedLibrary(string path)
		{
			if (this.designerPlugin.EmbeddedDLBs.ContainsKey(path))
			{
				this.designerPlugin.EmbeddedDLBs.Remove(path);
				this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.LibraryHeader, false, true, false, path, null));
			}

			return new AdiError();
		}

		/// <summary>
		/// Gets all the loaded embedded DLB paths discovered for the <see cref="SsPlugin"/>.
		/// </summary>
		/// <returns>A collection that contains the paths of all loaded embedded DLB.</returns>
		public ICollection<string> GetEmbebbedLibraries()
		{
			var names = new Collection<string>();
			foreach (var h in this.designerPlugin.EmbeddedDLBs)
			{
				names.Add(h.Key);
			}

			return names;
		}

		/// <summary>
		/// Adds an referenced DLB to the source code.
		/// </summary>
		/// <param name="path">The path of the referenced DLB file.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError AddReferencedLibrary(string path)
		{
			this.designerPlugin.ReferencedDLBs.Add(path, Path.GetFileName(path));
			this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.LibraryHeader, true, false, false, path, null));

			return new AdiError();
		}

		/// <summary>
		/// Removes a reference to an external DLB from the source code.
		/// </summary>
		/// <param name="path">The path of the referenced DLB file.</param>
		/// <returns>A <see cref="AdiError"/> with the result of the operation.</returns>
		public AdiError RemoveReferencedLibrary(string path)
		{
			if (this.designerPlugin.ReferencedDLBs.ContainsKey(path))
			{
				this.designerPlugin.ReferencedDLBs.Remove(path);
				this.DesignerProjectModifiedEvent?.Invoke(this, new ProjectModifiedEventArgs(EProjectItem.LibraryHeader, false, true, false, path, null));
			}

			return new AdiError();
		}

		/// <summary>
		/// Gets all the loaded referenced DLB paths discovered for the <see cref="SsPlugin"/>.
		/// </summary>
		/// <returns>A collection that contains the paths of all loaded referenced DLB.</returns>
		public ICollection<string> GetReferencedLibraries()
		{
			var names = new Collection<string>();
			foreach (var h in this.designerPlugin.ReferencedDLBs)
			{
				names.Add(h.Key);
			}

			return names;
		}
		#endregion //Source

		#region Internals
		private static void UpdatePropertiesAndParameters(ISsPlugin plugin)
		{
			if (plugin.IsDynamicUI && !string.IsNullOrEmpty(plugin.UIDependencyProperty))
			{
				//Update Module Parameters
				foreach (SsModuleParamModel param in plugin.ModuleParameters)
				{
					param.DependencyProperty = plugin.UIDependencyProperty;
				}

				//Update Dependent Abstract Parameters
				foreach(var property in plugin.Properties)
				{
					if (plugin.AbstractParameters.Any(t => t.DependencyProperty == property.Name))
					{
						((SsPropertyModel)property).DependencyProperty = plugin.UIDependencyProperty;
					}
				}
			}
			else
			{
				//Update Module Parameters
				foreach (SsModuleParamModel param in plugin.ModuleParameters)
				{
					param.DependencyProperty = string.Empty;
				}

				//Update Dependent Abstract Parameters
				foreach (var property in plugin.Properties)
				{
					if (plugin.AbstractParameters.Any(t => t.DependencyProperty == property.Name))
					{
						((SsPropertyModel)property).DependencyProperty = string.Empty;
					}
				}
			}
		}

		private void SaveProjectInternal(string path)
		{
			var json = JsonConvert.SerializeObject(this.projectDom, this.jsonSettingsWrite);
			File.WriteAllText(path, json);
		}

		private bool OpenProjectInternal(string path, string data)
		{
			bool result = true;
			string json = string.IsNullOrEmpty(data) ? File.ReadAllText(path) : data;

			try
			{
				this.projectDom = JsonConvert.DeserializeObject<SsDesignerDom>(json, this.jsonSettingsWrite);
			}
			catch
			{
				result = false;
			}


			return result;
		}

		private SsPropertyModel CreateSsProperty(string name, EVariableType varType, EPropertyUsage propertyUsage, EPluginPropertyType propertyType, EPropertyUpdateDirection direction, object defaultValue)
		{
			return new SsPropertyModel()
			{
				Name = name,
				DataType = varType,
				PropertyUsage = propertyUsage,
				PropertyType = propertyType,
				UpdateDirection = direction,
				DefaultValue = defaultValue
			};
        }

		/// <summary>
		/// Resolves a "$type" only to the project model's own types, and to lists, collections,
		/// dictionaries and arrays of them or of plain values; any other name fails the open.
		/// </summary>
		private sealed class ProjectTypeBinder : DefaultSerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				Type type = base.BindToType(assemblyName, typeName);
				if (!IsProjectType(type))
				{
					throw new JsonSerializationException("Type '" + typeName + "' is not allowed in a designer project.");
				}
				return type;
			}

			private static bool IsProjectType(Type type)
			{
				if (type.IsArray)
				{
					return IsProjectType(type.GetElementType());
				}
				if (type.IsGenericType)
				{
					Type definition = type.GetGenericTypeDefinition();
					return (definition == typeof(List<>) || definition == typeof(Collection<>) || definition == typeof(Dictionary<,>))
						&& type.GetGenericArguments().All(IsProjectType);
				}
				return type.IsPrimitive || type == typeof(string) || type == typeof(object)
					|| (type.Assembly == typeof(SsDesignerDom).Assembly
						&& (type.Namespace == typeof(SsDesignerDom).Namespace || type.Namespace == typeof(ISsDesignerDom).Namespace));
			}
		}
		#endregion //Internals

		#region Constants
		private const string AbstractParameterPropertyNamePrefix = "AbstractParameter_";

        private const string RepCountPropertyName = "RepCount";
		private const string RepCount2PropertyName = "RepCount2";

		private const string IsDynamicUIFlagPropertyName = "IsDynamicUI";
		private const string UIDependencyPropertyName = "UIDependencyProperty";
		#endregion //Constants
	}
}
