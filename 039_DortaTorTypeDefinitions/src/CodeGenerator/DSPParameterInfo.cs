using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.CodeGenerator
{
	/// <summary>
	/// Represents a DSPParameterInfo within the code generator.
	/// </summary>
	public sealed class DSPParameterInfo
	{
		/// <summary>
		/// ParamName and Module start null, since the constructor sets only the data list.
		/// </summary>
		private string paramName;
		private string module;
		private readonly IList<byte> data;

		/// <summary>
		/// Gets or sets the param name.
		/// </summary>
		/// <value>
		/// The param name.
		/// </value>
		public string ParamName
		{
			get { return paramName; }
			set { paramName = value; }
		}

		/// <summary>
		/// Gets or sets the module.
		/// </summary>
		/// <value>
		/// The module.
		/// </value>
		public string Module
		{
			get { return module; }
			set { module = value; }
		}

		/// <summary>
		/// Gets the data.
		/// </summary>
		/// <value>
		/// The data.
		/// </value>
		public IList<byte> Data => data;

		/// <summary>
		/// Initializes a new instance of the <see cref="DSPParameterInfo"/> class.
		/// </summary>
		public DSPParameterInfo()
		{
			// The byte list is created once and cannot be replaced, so callers fill or clear it in
			// place and never find it null.
			data = new List<byte>();
		}
	}
}
