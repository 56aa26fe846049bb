/*
 * Thrift request and reply structures for a scripting service. Argument classes carry a call's
 * parameters under field IDs starting at 1, and result classes carry the returned value as
 * Success, which Read and Write map to field ID 0. Most classes pair a Read and a Write. Read
 * walks fields from a TProtocol until the Stop marker and skips any ID or wire type it does not
 * expect. Write emits only fields whose property was assigned and is non-null, then the Stop
 * marker. Property setters record assignment in a per-class Isset struct, which Write and ToString
 * check together with a null test.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;

namespace DortaTor.SigmaStudio.Scripting {
	public partial class SdkScripting {
		public partial class GetNodeDiscoveryStatus_result : TBase
		{
			/// <summary>
			/// Records which fields were assigned through their property setters. A default
			/// instance has every flag false, and the setters only ever set a flag to true.
			/// </summary>
			[Serializable]
			public struct Isset {
				public bool success;
			}

			/// <summary>
			/// Assigning any value, including null, marks the field as set. Write and ToString
			/// still leave the field out while the value is null.
			/// </summary>
			public NodeDiscoveryStatus Success
			{
				get
				{
					return _success;
				}
				set
				{
					_success = value;
					this.__isset.success = true;
				}
			}

			/// <summary>
			/// Nothing is initialized here, so Success stays null until Read or the setter assigns
			/// it.
			/// </summary>
			public GetNodeDiscoveryStatus_result()
			{
			}

			/// <summary>
			/// Fills Success only from field ID 0 when that field arrives as a struct. Any other ID
			/// or type is passed to TProtocolUtil.Skip, which consumes its bytes so the read
			/// continues past unknown or mistyped fields. If field 0 never appears, Success stays
			/// null and its flag stays false.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				// The depth is raised before any read so the protocol can apply its nesting limit
				// to nested reads such as Success.Read. The finally block lowers it again even
				// when a read throws, so an aborted read does not leave the counter raised.
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						// Fields may arrive in any order and in any number. The loop ends only on
						// the Stop marker, not after a fixed count.
						TField field = iprot.ReadFieldBegin();
						if (field.Type == Thrift.Protocol.TType.Stop)
						{
							break;
						}
						if (field.ID != 0)
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						else
						{
							if (field.Type != Thrift.Protocol.TType.Struct)
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
							else
							{
								// A fresh instance is created before each read, so a repeated
								// field 0 replaces the earlier value instead of merging into it.
								this.Success = new NodeDiscoveryStatus();
								this.Success.Read(iprot);
							}
						}
						iprot.ReadFieldEnd();
					}
					iprot.ReadStructEnd();
				}
				finally
				{
					iprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Writes the struct header, then field 0 only if Success is non-null and flagged, then
			/// the Stop marker that Read's loop waits for. An instance whose Success was never
			/// assigned writes an empty struct made of just the Stop marker.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(84860));
					oprot.WriteStructBegin(struc);
					// One TField value is reused. Each field block overwrites Name, Type and ID
					// before calling WriteFieldBegin.
					TField field = default(TField);
					if (this.Success != null && this.__isset.success)
					{
						field.Name = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(74922);
						field.Type = Thrift.Protocol.TType.Struct;
						// ID 0 and type Struct must match what Read checks, or the receiving side
						// will skip the value.
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						this.Success.Write(oprot);
						oprot.WriteFieldEnd();
					}
					// The Stop marker is written unconditionally. A reader's loop ends only when
					// it sees this marker.
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Builds a readable form: an opening text, then each set and non-null field with its
			/// label, then a closing text. flag stays true until the first field is appended, so
			/// the separator goes only between fields and never before the first one.
			/// </summary>
			public override string ToString()
			{
				StringBuilder stringBuilder = new StringBuilder(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(84922));
				bool flag = true;
				if (this.Success != null && this.__isset.success)
				{
					if (!flag)
					{
						stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(13048));
					}
					flag = false;
					stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(75004));
					stringBuilder.Append((this.Success != null) ? this.Success.ToString() : a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(52584));
				}
				stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(53506));
				return stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Parameters of a register write: a string ElementUid as field 1 and a RegAddrValPair as
		/// field 2. Either field may be missing from the wire.
		/// </summary>
		[Serializable]
		public class SetRegValue_args : TBase
		{
			private string _elementUid;
			private RegAddrValPair _regvalpair;
			/// <summary>
			/// This field is public, so callers can inspect or reset the flags directly. The
			/// properties can only set them.
			/// </summary>
			public Isset __isset;
			[Serializable]
			public struct Isset {
				public bool elementUid;
				public bool regvalpair;
			}

			public string ElementUid
			{
				get
				{
					return _elementUid;
				}
				set
				{
					_elementUid = value;
					this.__isset.elementUid = true;
				}
			}

			public RegAddrValPair Regvalpair
			{
				get
				{
					return _regvalpair;
				}
				set
				{
					_regvalpair = value;
					this.__isset.regvalpair = true;
				}
			}

			public SetRegValue_args()
			{
			}

			/// <summary>
			/// Dispatches on field ID: field 1 must be a string and field 2 a struct. A known ID
			/// with the wrong type is skipped just like an unknown ID, leaving that property
			/// unassigned. For example, field 1 sent as I32 is skipped, so ElementUid stays null
			/// and __isset.elementUid stays false.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == Thrift.Protocol.TType.Stop)
						{
							break;
						}
						switch (field.ID)
						{
						case 1:
							if (field.Type != Thrift.Protocol.TType.String)
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
							else
							{
								// Assigning through the property rather than the backing field
								// sets __isset.elementUid, which Write needs before it will send
								// the value again.
								this.ElementUid = iprot.ReadString();
							}
							break;
						case 2:
							if (field.Type != Thrift.Protocol.TType.Struct)
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
							else
							{
								// The struct is created before its contents are read. If the
								// nested read throws, Regvalpair is already assigned and flagged
								// but only partly filled.
								this.Regvalpair = new RegAddrValPair();
								this.Regvalpair.Read(iprot);
							}
							break;
						default:
							TProtocolUtil.Skip(iprot, field.Type);
							break;
						}
						iprot.ReadFieldEnd();
					}
					iprot.ReadStructEnd();
				}
				finally
				{
					iprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Writes field 1 and then field 2, each only when it is non-null and flagged. A
			/// half-filled instance therefore produces a struct containing just the fields that
			/// were given.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(84986));
					oprot.WriteStructBegin(struc);
					TField field = default(TField);
					// An empty string is not null, so it is still written as field 1.
					if (this.ElementUid != null && this.__isset.elementUid)
					{
						field.Name = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(77936);
						field.Type = Thrift.Protocol.TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(this.ElementUid);
						oprot.WriteFieldEnd();
					}
					if (this.Regvalpair != null && this.__isset.regvalpair)
					{
						field.Name = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85022);
						field.Type = Thrift.Protocol.TType.Struct;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						this.Regvalpair.Write(oprot);
						oprot.WriteFieldEnd();
					}
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// ElementUid is appended as plain text. A set Regvalpair is rendered through its own
			/// ToString.
			/// </summary>
			public override string ToString()
			{
				StringBuilder stringBuilder = new StringBuilder(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85046));
				bool flag = true;
				if (this.ElementUid != null && this.__isset.elementUid)
				{
					if (!flag)
					{
						stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(13048));
					}
					flag = false;
					stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(78094));
					stringBuilder.Append(this.ElementUid);
				}
				if (this.Regvalpair != null && this.__isset.regvalpair)
				{
					if (!flag)
					{
						stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(13048));
					}
					flag = false;
					stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85084));
					stringBuilder.Append((this.Regvalpair == null) ? a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(52584) : this.Regvalpair.ToString());
				}
				stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(53506));
				return stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Reply to a register write: the SSPResult returned by the call, carried as field ID 0.
		/// </summary>
		[Serializable]
		public class SetRegValue_result : TBase
		{
			private SSPResult _success;
			public Isset __isset;
			[Serializable]
			public struct Isset {
				public bool success;
			}

			public SSPResult Success
			{
				get
				{
					return _success;
				}
				set
				{
					_success = value;
					this.__isset.success = true;
				}
			}

			public SetRegValue_result()
			{
			}

			/// <summary>
			/// Follows the same rule as the other result readers: only field 0 arriving as a struct
			/// fills Success, and everything else is skipped.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == Thrift.Protocol.TType.Stop)
						{
							break;
						}
						if (field.ID != 0)
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						else
						{
							if (field.Type != Thrift.Protocol.TType.Struct)
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
							else
							{
								this.Success = new SSPResult();
								this.Success.Read(iprot);
							}
						}
						iprot.ReadFieldEnd();
					}
					iprot.ReadStructEnd();
				}
				finally
				{
					iprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// The output is the struct header, field 0 when Success is present and flagged, then
			/// the Stop marker. This mirrors what Read accepts.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85112));
					oprot.WriteStructBegin(struc);
					TField field = default(TField);
					if (this.Success != null && this.__isset.success)
					{
						field.Name = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(74922);
						field.Type = Thrift.Protocol.TType.Struct;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						this.Success.Write(oprot);
						oprot.WriteFieldEnd();
					}
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Produces the opening text, the labelled Success value when it is set, and the
			/// closing text.
			/// </summary>
			public override string ToString()
			{
				StringBuilder stringBuilder = new StringBuilder(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85152));
				bool flag = true;
				if (this.Success != null && this.__isset.success)
				{
					if (!flag)
					{
						stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(13048));
					}
					flag = false;
					stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(75004));
					stringBuilder.Append((this.Success != null) ? this.Success.ToString() : a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(52584));
				}
				stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(53506));
				return stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Parameters of a register read: ElementUid as field 1 and a list of 32-bit register
		/// addresses as field 2.
		/// </summary>
		[Serializable]
		public class ReadRegValue_args : TBase
		{
			private string _elementUid;
			private List<int> _regaddrlist;
			public Isset __isset;
			[Serializable]
			public struct Isset {
				public bool elementUid;
				public bool regaddrlist;
			}

			public string ElementUid
			{
				get
				{
					return _elementUid;
				}
				set
				{
					_elementUid = value;
					this.__isset.elementUid = true;
				}
			}

			public List<int> Regaddrlist
			{
				get
				{
					return _regaddrlist;
				}
				set
				{
					_regaddrlist = value;
					this.__isset.regaddrlist = true;
				}
			}

			public ReadRegValue_args()
			{
			}

			/// <summary>
			/// Uses the same dispatch as the other argument readers, with field 2 decoded as a list
			/// of I32 values instead of a nested struct.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == Thrift.Protocol.TType.Stop)
						{
							break;
						}
						switch (field.ID)
						{
						case 1:
							if (field.Type != Thrift.Protocol.TType.String)
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
							else
							{
								this.ElementUid = iprot.ReadString();
							}
							break;
						case 2:
						{
							// A wrong type is skipped, and this break leaves the switch at once,
							// so Regaddrlist keeps whatever value it had before.
							if (field.Type != Thrift.Protocol.TType.List)
							{
								TProtocolUtil.Skip(iprot, field.Type);
								break;
							}
							// The list is created and assigned before any element is read. If a
							// read throws midway, the property holds the partial list.
							this.Regaddrlist = new List<int>();
							TList tList = iprot.ReadListBegin();
							// tList.Count comes from the wire and is the only loop bound. A count
							// of 0 gives an empty but non-null list, which Write later sends as a
							// zero-length list. The element type in the list header is not
							// checked, and every element is read as I32.
							for (int i = 0; i < tList.Count; i++)
							{
								int item = iprot.ReadI32();
								this.Regaddrlist.Add(item);
							}
							iprot.ReadListEnd();
							break;
						}
						default:
							TProtocolUtil.Skip(iprot, field.Type);
							break;
						}
						iprot.ReadFieldEnd();
					}
					iprot.ReadStructEnd();
				}
				finally
				{
					iprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Writes ElementUid as field 1 and the address list as field 2, each only when
			/// non-null and flagged, then the Stop marker.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85194));
					oprot.WriteStructBegin(struc);
					TField field = default(TField);
					if (this.ElementUid != null && this.__isset.elementUid)
					{
						field.Name = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(77936);
						field.Type = Thrift.Protocol.TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(this.ElementUid);
						oprot.WriteFieldEnd();
					}
					if (this.Regaddrlist != null && this.__isset.regaddrlist)
					{
						field.Name = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85232);
						field.Type = Thrift.Protocol.TType.List;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						// The list header carries type I32 and the element count, which the reader
						// uses as its loop bound. For example, addresses [16, 20] produce a header
						// with count 2, followed by two I32 values in list order.
						oprot.WriteListBegin(new TList(Thrift.Protocol.TType.I32, this.Regaddrlist.Count));
						foreach (int item in this.Regaddrlist)
						{
							oprot.WriteI32(item);
						}
						oprot.WriteListEnd();
						oprot.WriteFieldEnd();
					}
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Gives the opening text, each present field with its label and a separator between
			/// fields, then the closing text.
			/// </summary>
			public override string ToString()
			{
				StringBuilder stringBuilder = new StringBuilder(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85258));
				bool flag = true;
				if (this.ElementUid != null && this.__isset.elementUid)
				{
					if (!flag)
					{
						stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(13048));
					}
					flag = false;
					stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(78094));
					stringBuilder.Append(this.ElementUid);
				}
				if (this.Regaddrlist != null && this.__isset.regaddrlist)
				{
					if (!flag)
					{
						stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(13048));
					}
					flag = false;
					stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85298));
					stringBuilder.Append(this.Regaddrlist);
				}
				stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(53506));
				return stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Reply to a register read: a list of RegAddrValPair structs carried as field 0.
		/// </summary>
		[Serializable]
		public class ReadRegValue_result : TBase
		{
			private List<RegAddrValPair> _success;
			public Isset __isset;
			[Serializable]
			public struct Isset {
				public bool success;
			}

			public List<RegAddrValPair> Success
			{
				get
				{
					return _success;
				}
				set
				{
					_success = value;
					this.__isset.success = true;
				}
			}

			public ReadRegValue_result()
			{
			}

			/// <summary>
			/// Accepts only field 0 as a list. Any other ID or type is skipped, leaving Success
			/// null and unflagged.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == Thrift.Protocol.TType.Stop)
						{
							break;
						}
						if (field.ID != 0)
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						else
						{
							if (field.Type != Thrift.Protocol.TType.List)
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
							else
							{
								// A new list replaces any earlier value. It is assigned before the
								// elements are read, so a failure mid-list leaves a partial result
								// in Success.
								this.Success = new List<RegAddrValPair>();
								TList tList = iprot.ReadListBegin();
								for (int i = 0; i < tList.Count; i++)
								{
									// Each element is a new RegAddrValPair read in place from the
									// stream in wire order. The resulting list keeps the order the
									// server sent.
									RegAddrValPair regAddrValPair = new RegAddrValPair();
									regAddrValPair.Read(iprot);
									this.Success.Add(regAddrValPair);
								}
								iprot.ReadListEnd();
							}
						}
						iprot.ReadFieldEnd();
					}
					iprot.ReadStructEnd();
				}
				finally
				{
					iprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Writes field 0 as a list of structs when Success is non-null and flagged. An empty
			/// list is still written, with a count of 0.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85328));
					oprot.WriteStructBegin(struc);
					TField field = default(TField);
					if (this.Success != null && this.__isset.success)
					{
						field.Name = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(74922);
						field.Type = Thrift.Protocol.TType.List;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						// The count is written ahead of the elements, and each element writes its
						// own fields through its Write method.
						oprot.WriteListBegin(new TList(Thrift.Protocol.TType.Struct, this.Success.Count));
						foreach (RegAddrValPair item in this.Success)
						{
							item.Write(oprot);
						}
						oprot.WriteListEnd();
						oprot.WriteFieldEnd();
					}
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// The list is appended to the builder as an object, after its label, between the
			/// opening and closing texts.
			/// </summary>
			public override string ToString()
			{
				StringBuilder stringBuilder = new StringBuilder(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85370));
				bool flag = true;
				if (this.Success != null && this.__isset.success)
				{
					if (!flag)
					{
						stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(13048));
					}
					flag = false;
					stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(75004));
					stringBuilder.Append(this.Success);
				}
				stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(53506));
				return stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Request with a single parameter, ElementUid, carried as field 1.
		/// </summary>
		[Serializable]
		public class GetBWParams_args : TBase
		{
			private string _elementUid;
			public Isset __isset;
			[Serializable]
			public struct Isset {
				public bool elementUid;
			}

			public string ElementUid
			{
				get
				{
					return _elementUid;
				}
				set
				{
					_elementUid = value;
					this.__isset.elementUid = true;
				}
			}

			public GetBWParams_args()
			{
			}

			/// <summary>
			/// With only one field, Read tests for ID 1 directly instead of using a switch. Any
			/// other ID, and ID 1 with a non-string type, is skipped.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == Thrift.Protocol.TType.Stop)
						{
							break;
						}
						if (field.ID != 1)
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						else
						{
							if (field.Type != Thrift.Protocol.TType.String)
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
							else
							{
								this.ElementUid = iprot.ReadString();
							}
						}
						iprot.ReadFieldEnd();
					}
					iprot.ReadStructEnd();
				}
				finally
				{
					iprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Emits field 1 only when ElementUid is non-null and flagged, then the Stop marker.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85414));
					oprot.WriteStructBegin(struc);
					TField field = default(TField);
					if (this.ElementUid != null && this.__isset.elementUid)
					{
						field.Name = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(77936);
						field.Type = Thrift.Protocol.TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(this.ElementUid);
						oprot.WriteFieldEnd();
					}
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Shows ElementUid after its label when it is set. Otherwise only the opening and
			/// closing texts appear.
			/// </summary>
			public override string ToString()
			{
				StringBuilder stringBuilder = new StringBuilder(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85450));
				bool flag = true;
				if (this.ElementUid != null && this.__isset.elementUid)
				{
					if (!flag)
					{
						stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(13048));
					}
					flag = false;
					stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(78094));
					stringBuilder.Append(this.ElementUid);
				}
				stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(53506));
				return stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Reply carrying a BwParams struct as field 0.
		/// </summary>
		[Serializable]
		public class GetBWParams_result : TBase
		{
			private BwParams _success;
			public Isset __isset;
			[Serializable]
			public struct Isset {
				public bool success;
			}

			public BwParams Success
			{
				get
				{
					return _success;
				}
				set
				{
					_success = value;
					this.__isset.success = true;
				}
			}

			public GetBWParams_result()
			{
			}

			/// <summary>
			/// Fills Success from field 0 when it arrives as a struct. A new BwParams is created
			/// for each occurrence, so the last field 0 read wins.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == Thrift.Protocol.TType.Stop)
						{
							break;
						}
						if (field.ID != 0)
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						else
						{
							if (field.Type != Thrift.Protocol.TType.Struct)
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
							else
							{
								this.Success = new BwParams();
								this.Success.Read(iprot);
							}
						}
						iprot.ReadFieldEnd();
					}
					iprot.ReadStructEnd();
				}
				finally
				{
					iprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Writes field 0 as a struct only when Success is assigned and non-null. Otherwise the
			/// output is just the header and the Stop marker.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85488));
					oprot.WriteStructBegin(struc);
					TField field = default(TField);
					if (this.Success != null && this.__isset.success)
					{
						field.Name = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(74922);
						field.Type = Thrift.Protocol.TType.Struct;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						this.Success.Write(oprot);
						oprot.WriteFieldEnd();
					}
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			public override string ToString()
			{
				StringBuilder stringBuilder = new StringBuilder(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85528));
				bool flag = true;
				if (this.Success != null && this.__isset.success)
				{
					if (!flag)
					{
						stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(13048));
					}
					flag = false;
					stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(75004));
					stringBuilder.Append((this.Success != null) ? this.Success.ToString() : a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(52584));
				}
				stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(53506));
				return stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Has the same shape as GetBWParams_args: ElementUid as field 1, read and written the same
		/// way. The two differ only in the name passed to TStruct and in the ToString texts.
		/// </summary>
		[Serializable]
		public class ReadBWRes_args : TBase
		{
			private string _elementUid;
			public Isset __isset;
			[Serializable]
			public struct Isset {
				public bool elementUid;
			}

			public string ElementUid
			{
				get
				{
					return _elementUid;
				}
				set
				{
					_elementUid = value;
					this.__isset.elementUid = true;
				}
			}

			public ReadBWRes_args()
			{
			}

			/// <summary>
			/// Reads only field 1 as a string into ElementUid. Any other field is consumed with
			/// Skip so the stream stays aligned for the fields that follow.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == Thrift.Protocol.TType.Stop)
						{
							break;
						}
						if (field.ID != 1)
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						else
						{
							if (field.Type != Thrift.Protocol.TType.String)
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
							else
							{
								this.ElementUid = iprot.ReadString();
							}
						}
						iprot.ReadFieldEnd();
					}
					iprot.ReadStructEnd();
				}
				finally
				{
					iprot.DecrementRecursionDepth();
				}
			}

			/// <summary>
			/// Writes ElementUid as field 1 when it is present and flagged, and always ends with
			/// the Stop marker.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85570));
					oprot.WriteStructBegin(struc);
					TField field = default(TField);
					if (this.ElementUid != null && this.__isset.elementUid)
					{
						field.Name = a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(77936);
						field.Type = Thrift.Protocol.TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(this.ElementUid);
						oprot.WriteFieldEnd();
					}
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			public override string ToString()
			{
				StringBuilder stringBuilder = new StringBuilder(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(85602));
				bool flag = true;
				if (this.ElementUid != null && this.__isset.elementUid)
				{
					if (!flag)
					{
						stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(13048));
					}
					flag = false;
					stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(78094));
					stringBuilder.Append(this.ElementUid);
				}
				stringBuilder.Append(a0CahyUOnGFsmtI96r.anYu0HffFJwUqSCgxu.idrKe6Xjq1G(53506));
				return stringBuilder.ToString();
			}
		}

		[Serializable]
		public partial class ReadBWRes_result : TBase
		{
			/// <summary>
			/// Holds the BwCalc value reported back. It is exposed through Success, whose setter
			/// also sets __isset.success.
			/// </summary>
			private BwCalc _success;
			public Isset __isset;
			[Serializable]
			public struct Isset {
				public bool success;
			}

			public BwCalc Success
			{
				get
				{
					return _success;
				}
				set
				{
					_success = value;
					this.__isset.success = true;
				}
			}

			/// <summary>
			/// Leaves Success null and __isset.success false until the property is assigned.
			/// </summary>
			public ReadBWRes_result()
			{
			}
		}
	}
}
