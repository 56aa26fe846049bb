namespace DortaTor.TypeDefinitions.CodeGenerator.CompileResult
{
	/// <summary>
	/// Carries only the plugin name and uid inherited from BaseCompileResult.
	/// </summary>
	public sealed class CommChannelCompileResult : BaseCompileResult
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CommChannelCompileResult"/> class.
		/// </summary>
		public CommChannelCompileResult(string pluginName, string uid)
		{
			PluginName = pluginName;
			Uid = uid;
		}
	}
}
