namespace DortaTor.TypeDefinitions.CodeGenerator.CompileResult
{
	/// <summary>
	/// Unlike its children, this result does not implement IPlatformChildCompileResult and carries
	/// only the name and uid.
	/// </summary>
	public sealed class PlatformCompileResult : BaseCompileResult
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PlatformCompileResult"/> class.
		/// </summary>
		/// <param name="pluginName">Name of the plugin.</param>
		/// <param name="uid">The uid.</param>
		public PlatformCompileResult(string pluginName, string uid)
		{
			PluginName = pluginName;
			Uid = uid;
		}
	}
}
