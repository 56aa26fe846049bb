/*
 * Event data holding two TargetPackage references, a package and a return package, each set by the
 * constructor and replaceable later through its setter.
 */
using System;
using DortaTor.TypeDefinitions.Package;


namespace DortaTor.Plugins.Communication.TCPIP
{
	public class AsyncReadEventArgs : EventArgs
	{
		#region Public Variables

		/// <summary>
		/// No null check is made, so either package may be null.
		/// </summary>
		public AsyncReadEventArgs(TargetPackage pack,TargetPackage retPack)
		{
			this.returnPack = retPack;
			this.pack = pack;
		}

		public TargetPackage ReturnPackage
		{
			get{ return this.returnPack; }
			set{ this.returnPack = value;}
		}

		public TargetPackage Pack
		{
			get{ return this.pack; }
			set{ this.pack = value;}
		}
		#endregion

		#region private variables
		private TargetPackage returnPack;
		private TargetPackage pack;
		#endregion

	}
}
