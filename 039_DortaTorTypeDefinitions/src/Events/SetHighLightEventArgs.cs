/*
 * Tells handlers whether to turn highlighting on or off and whether the highlight reports an
 * error; both values are fixed at construction.
 */
namespace DortaTor.TypeDefinitions.Events
{
	using System;

    public sealed class SetHighLightEventArgs
		: EventArgs
	{
		private readonly bool _ishighlight;
		private readonly bool _isErrorInfo;
		public bool IsHighlight => this._ishighlight;
		public bool IsErrorInfo => this._isErrorInfo;
		public SetHighLightEventArgs(bool ishighlight, bool isErrorInfo)
		{
			this._ishighlight = ishighlight;
			this._isErrorInfo = isErrorInfo;
		}
	}
}
