/*
 * Passes one string to event handlers, fixed when constructed.
 */
namespace DortaTor.TypeDefinitions.Events
{
	using System;

    public class StringEventArgs
		: EventArgs
	{
		private readonly string _text;

		public string Text => this._text;

		public StringEventArgs(string text)
		{
			this._text = text;
		}
	}
}
