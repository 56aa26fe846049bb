/*
 * Hands handlers a map from string keys to collections of objects, replaceable through the setter.
 */
namespace DortaTor.TypeDefinitions.Events
{
	using System;
	using System.Collections.Generic;

	public class TransferFunctionReceiveDataEventArgs
		: EventArgs
	{
		private IDictionary<string, ICollection<object>> visualCollection;
		public IDictionary<string, ICollection<object>> VisualCollection
		{
			get => this.visualCollection;
			set => this.visualCollection = value;
		}

		public TransferFunctionReceiveDataEventArgs(IDictionary<string, ICollection<object>> visualCollection)
		{
			// The empty dictionary is replaced at once by the argument, so a null argument leaves
			// VisualCollection null.
			this.visualCollection = new Dictionary<string, ICollection<object>>();
			this.VisualCollection = visualCollection;
		}
	}
}
