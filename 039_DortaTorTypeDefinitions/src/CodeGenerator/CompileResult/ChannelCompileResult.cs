namespace DortaTor.TypeDefinitions.CodeGenerator.CompileResult
{
	/// <summary>
	/// ChannelProperties is typed as object, so readers must cast it to whatever type the producer
	/// stored.
	/// </summary>
	public sealed class ChannelCompileResult : BaseCompileResult
	{
		private object channelProperties;

		/// <summary>
		/// Gets or sets the channel properties.
		/// </summary>
		/// <value>
		/// The channel properties.
		/// </value>
		public object ChannelProperties
		{
			get { return channelProperties; }
			set { channelProperties = value; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ChannelCompileResult"/> class.
		/// </summary>
		/// <param name="pluginName">Name of the plugin.</param>
		/// <param name="uid">The uid.</param>
		public ChannelCompileResult(string pluginName, string uid)
		{
			// Both values go through properties inherited from BaseCompileResult and are stored as
			// given, with no check for null or empty.
			PluginName = pluginName;
			Uid = uid;
		}
	}
}
