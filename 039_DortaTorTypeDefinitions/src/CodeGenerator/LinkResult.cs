using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Dom.SsprjDom;

namespace DortaTor.TypeDefinitions.CodeGenerator
{
	/// <summary>
	/// Holds one plugin's link ordering, replacement links and link map, or an error raised in its
	/// place.
	/// </summary>
	public class LinkResult : ILinkResult
	{
		private readonly string uid;

		private readonly IReadOnlyCollection<string> orderedList;

		private readonly IReadOnlyDictionary<string, string> replacementLinks;

		private readonly IReadOnlyDictionary<ILinkModel, string> links;

		private readonly AdiError errors;

		/// <summary>
		/// Gets the UID of the LinkResult.
		/// </summary>
		/// <value>
		/// The uid.
		/// </value>
		public string Uid => uid;

		/// <summary>
		/// Gets the ordered list of links.
		/// </summary>
		/// <value>
		/// The ordered list.
		/// </value>
		public IReadOnlyCollection<string> OrderedList => orderedList;

		/// <summary>
		/// Gets the replacement links.
		/// </summary>
		/// <value>
		/// The replacement links.
		/// </value>
		public IReadOnlyDictionary<string, string> ReplacementLinks => replacementLinks;

		/// <summary>
		/// Gets the links.
		/// </summary>
		/// <value>
		/// The links.
		/// </value>
		public IReadOnlyDictionary<ILinkModel, string> Links => links;

		/// <summary>
		/// Gets the link errors.
		/// </summary>
		/// <value>
		/// The errors.
		/// </value>
		public AdiError LinkErrors => errors;

		/// <summary>
		/// Initializes a new instance of the <see cref="LinkResult" /> class.
		/// </summary>
		public LinkResult(string pluginUid, ICollection<string> orderedList, IDictionary<string, string> replacementList, IDictionary<ILinkModel, string> links)
		{
			// These three empty collections are overwritten a few lines below, so only the later
			// casts decide the final values.
			this.orderedList = new Collection<string>();
			replacementLinks = new Dictionary<string, string>();
			this.links = new Dictionary<ILinkModel, string>();
			uid = pluginUid;
			// An "as" cast gives null when the argument does not also implement the read-only
			// interface, so OrderedList, ReplacementLinks or Links may be null.
			this.orderedList = orderedList as IReadOnlyCollection<string>;
			replacementLinks = replacementList as IReadOnlyDictionary<string, string>;
			this.links = links as IReadOnlyDictionary<ILinkModel, string>;
			// A fresh error holder with nothing added, so a result built from lists starts with no
			// link errors.
			errors = new AdiError();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LinkResult" /> class.
		/// </summary>
		public LinkResult(string pluginUid, string error)
		{
			// Empty collections rather than null, so a failed result can still be enumerated.
			orderedList = new Collection<string>();
			replacementLinks = new Dictionary<string, string>();
			links = new Dictionary<ILinkModel, string>();
			uid = pluginUid;
			errors = new AdiError();
			// The error is filed under this result's uid, so Uid has to be set before this line.
			LinkErrors.AddError(Uid, error);
		}
	}
}
