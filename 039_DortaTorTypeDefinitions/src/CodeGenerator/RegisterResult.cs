using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using DortaTor.TypeDefinitions.Package;

namespace DortaTor.TypeDefinitions.CodeGenerator
{
	/// <summary>
	/// Represents a register write within the Code Generator.
	/// </summary>
	public class RegisterResult
	{
		/// <summary>
		/// TimeStamp defaults to DateTime.MinValue until it is set.
		/// </summary>
		private DateTime timestamp;
		private string packetSender;
		private string name;
		private EPackageMode mode;
		private uint address;
		/// <summary>
		/// The byte list is fixed at construction and exposed as virtual, so a subclass may return
		/// a different collection from Values.
		/// </summary>
		private readonly ICollection<byte> values;
		/// <summary>
		/// RegisterByteLength is not checked against the number of bytes in Values, so keeping the
		/// two in step falls to whoever fills them.
		/// </summary>
		private int registerByteLength;

		/// <summary>
		/// Gets or sets the time stamp.
		/// </summary>
		/// <value>
		/// The time stamp.
		/// </value>
		public DateTime TimeStamp
		{
			get { return timestamp; }
			set { timestamp = value; }
		}

		/// <summary>
		/// Gets or sets the packet sender.
		/// </summary>
		/// <value>
		/// The packet sender.
		/// </value>
		public string PacketSender
		{
			get { return packetSender; }
			set { packetSender = value; }
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>
		/// The name.
		/// </value>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Gets or sets the mode.
		/// </summary>
		/// <value>
		/// The mode.
		/// </value>
		public EPackageMode Mode
		{
			get { return mode; }
			set { mode = value; }
		}

		/// <summary>
		/// Gets or sets the address.
		/// </summary>
		/// <value>
		/// The address.
		/// </value>
		public uint Address
		{
			get { return address; }
			set { address = value; }
		}

		/// <summary>
		/// Gets the values.
		/// </summary>
		/// <value>
		/// The values.
		/// </value>
		public virtual ICollection<byte> Values => values;

		/// <summary>
		/// Gets or sets the length of the register byte.
		/// </summary>
		/// <value>
		/// The length of the register byte.
		/// </value>
		public int RegisterByteLength
		{
			get { return registerByteLength; }
			set { registerByteLength = value; }
		}

		public RegisterResult()
		{
			// Values is therefore never null in this class and begins empty.
			values = new Collection<byte>();
		}
	}
}
