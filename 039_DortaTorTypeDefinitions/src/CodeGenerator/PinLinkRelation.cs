/*
 * Immutable pairing of a pin string with a link string, both fixed at construction.
 */
namespace DortaTor.TypeDefinitions.CodeGenerator
{
	public class PinLinkRelation
	{
		private readonly string pin;
		private readonly string link;

		public PinLinkRelation(string p, string l)
		{
			pin = p;
			link = l;
		}

		public string Pin => pin;

		public string Link => link;
	}
}
