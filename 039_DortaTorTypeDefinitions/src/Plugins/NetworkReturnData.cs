using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
	/// <summary>
	/// The result of a network link operation. The collections and strings start out empty rather
	/// than null.
	/// </summary>
	public class NetworkReturnData
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public NetworkReturnData()
		{
			ReassignedLinks = new List<string>();
			// An empty string means there is no reusable channel, so callers check for empty
			// instead of null.
			ReuseableChannelUid = string.Empty;
			ChainMaster = string.Empty;
		}

		/// <summary>
		/// List the uids of the links that are reassigned
		/// </summary>
		public List<string> ReassignedLinks { get; }
		/// <summary>
		/// Uids of the link for the channel that is attached to the output and can be reused for the input pin in question but fell beyond the 32 channel limit
		/// If empty is not defined that means the input channel limit fell within the 32 channel limit or the input channel is joining a chain 
		/// </summary>
		public string ReuseableChannelUid { get; set; }

		/// <summary>
		/// UID of the first chain member in a chain
		/// </summary>
		public string ChainMaster { get; set; }

		/// <summary>
		/// Check if its an invalid connection. Connection is invalid if a new FESO is not defined
		/// </summary>
		public bool IsInvalidConnection { get; set; }

	}
}
