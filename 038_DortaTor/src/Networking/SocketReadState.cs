/*
 * Pairs a socket with a receive buffer, exposed through get/set methods instead of properties.
 */
using System.Net.Sockets;
using DortaTor.TypeDefinitions.Package;



namespace Networking
{
    internal class SocketReadState
    {

		#region private variables
		private Socket workSocket;
		private byte[] buffer;

		#endregion
		public SocketReadState()
		{
			// Default size is 1024 bytes; SetBuffer may swap in another array of any length.
			this.buffer = new byte[1024];
		}

		public Socket GetSocket()
		{
			return this.workSocket;
		}

		public void SetSocket(Socket socket)
		{
			this.workSocket = socket;
		}

		public byte[] GetBuffer()
		{
			return this.buffer;
		}

		public void SetBuffer(byte[] buffer)
		{
			this.buffer = buffer;
		}
    }
}
