using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.CodeGenerator
{
	/// <summary>
	/// Represents the project information within the Code Generator.
	/// </summary>
	public class ProjectInfo
	{
		/// <summary>
		/// No constructor is declared, so every string and E2PROMProperties start null, the flag
		/// starts false and NumInstances starts at zero.
		/// </summary>
		private bool _versionControlEnabled;
		private string _name;
		private string _projectVersion;
		private string _projectFullPath;
		private EApplicationEventType _eventType;
		/// <summary>
		/// This dictionary can be replaced through its setter, so callers may find it null or see a
		/// different instance from one call to the next.
		/// </summary>
		private IDictionary<string, object> _e2PROMProperties;
		private string _serializedModuleData;
		private uint _numInstances;

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>
		/// The name.
		/// </value>
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Gets or sets the full path to the project.
		/// </summary>
		/// <value>
		/// The full path to the project.
		/// </value>
		public string ProjectFullPath
		{
			get { return _projectFullPath; }
			set { _projectFullPath = value; }
		}

		/// <summary>
		/// Gets or sets the project version.
		/// </summary>
		/// <value>
		/// The project version.
		/// </value>
		public string ProjectVersion
		{
			get { return _projectVersion; }
			set { _projectVersion = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether [version control enbaled].
		/// </summary>
		/// <value>
		///   <c>true</c> if [version control enbaled]; otherwise, <c>false</c>.
		/// </value>
		public bool VersionControlEnbaled
		{
			// The property name VersionControlEnbaled is part of the public surface; renaming it
			// breaks any caller or serialized form that uses it.
			get { return _versionControlEnabled; }
			set { _versionControlEnabled = value; }
		}

		/// <summary>
		/// Gets or sets the type of the event.
		/// </summary>
		/// <value>
		/// The type of the event.
		/// </value>
		public EApplicationEventType EventType
		{
			get { return _eventType; }
			set { _eventType = value; }
		}

		/// <summary>
		/// Gets or sets the E2PROM properties.
		/// </summary>
		/// <value>
		/// The E2PROM properties.
		/// </value>
		public IDictionary<string, object> E2PROMProperties
		{
			get { return _e2PROMProperties; }
			set { _e2PROMProperties = value; }
		}

		/// <summary>
		/// Gets or sets the serialized module data.
		/// </summary>
		/// <value>
		/// The serialized module data.
		/// </value>
		public string SerializedModuleData
		{
			get { return _serializedModuleData; }
			set { _serializedModuleData = value; }
		}

		/// <summary>
		/// Gets or sets the number instances.
		/// </summary>
		/// <value>
		/// The number instances.
		/// </value>
		public uint NumInstances
		{
			get { return _numInstances; }
			set { _numInstances = value; }
		}

	}
}
