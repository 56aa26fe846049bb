/*
 * Defines two records for A2B streams that travel in the Apache Thrift wire format: ADI_A2B_STREAM
 * holds one stream's settings, and ADI_A2B_TUNNEL_STREAM holds one tunnel's slot counts, offsets,
 * member nodes and a schedule flag. Each property setter records in an Isset struct that its value
 * was assigned. Write and ToString consult those flags, so only assigned fields are emitted. Read
 * walks the incoming fields by numeric ID and passes each value through the same setters, so the
 * flags end up matching what arrived. Read and Write must agree on every field's ID and wire type
 * for a round trip to work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.SigmaStudio;
using Thrift;
using System.Xml.Serialization;
using Thrift.Protocol;
using Thrift.Transport;

namespace DortaTor.SigmaStudio.Scripting
{
  /// <summary>
  /// Thrift struct named ADI_A2B_STREAM with eleven fields, IDs 1 through 11; [Serializable] also
  /// lets .NET serialization carry the stored values together with the Isset flags.
  /// </summary>
  [Serializable]
  public class ADI_A2B_STREAM : TBase
  {
    private string _StreamName;
    private int _StreamID;
    private int _SamplingRate;
    private int _nNumCh;
    private int _ChannelsToSkip;
    private int _nWidth;
    private int _StreamSourceNodeID;
    private List<int> _DestID;
    private string _StreamSource;
    private int _nNumSlots;
    private Dictionary<string, int> _DestNode;

    /// <summary>
    /// Public struct field holding one assigned flag per property; a new instance starts with every
    /// flag false, and callers may clear a flag directly to keep that field out of Write and
    /// ToString without touching its stored value.
    /// </summary>
    public Isset __isset;

    public string StreamName
    {
      get
      {
        return _StreamName;
      }
      set
      {
        // The flag is raised for any assignment, including null or a default value, so setting an
        // int property to 0 still makes Write emit it.
        __isset.StreamName = true;
        this._StreamName = value;
      }
    }
    public int StreamID
    {
      get
      {
        return _StreamID;
      }
      set
      {
        __isset.StreamID = true;
        this._StreamID = value;
      }
    }
    public int SamplingRate
    {
      get
      {
        return _SamplingRate;
      }
      set
      {
        __isset.SamplingRate = true;
        this._SamplingRate = value;
      }
    }
    public int NNumCh
    {
      get
      {
        return _nNumCh;
      }
      set
      {
        __isset.nNumCh = true;
        this._nNumCh = value;
      }
    }
    public int ChannelsToSkip
    {
      get
      {
        return _ChannelsToSkip;
      }
      set
      {
        __isset.ChannelsToSkip = true;
        this._ChannelsToSkip = value;
      }
    }
    public int NWidth
    {
      get
      {
        return _nWidth;
      }
      set
      {
        __isset.nWidth = true;
        this._nWidth = value;
      }
    }
    public int StreamSourceNodeID
    {
      get
      {
        return _StreamSourceNodeID;
      }
      set
      {
        __isset.StreamSourceNodeID = true;
        this._StreamSourceNodeID = value;
      }
    }
    /// <summary>
    /// Returns the stored list itself, so elements added after assignment are seen by Write, which
    /// takes the count at the moment it runs.
    /// </summary>
    public List<int> DestID
    {
      get
      {
        return _DestID;
      }
      set
      {
        __isset.DestID = true;
        this._DestID = value;
      }
    }
    public string StreamSource
    {
      get
      {
        return _StreamSource;
      }
      set
      {
        __isset.StreamSource = true;
        this._StreamSource = value;
      }
    }
    public int NNumSlots
    {
      get
      {
        return _nNumSlots;
      }
      set
      {
        __isset.nNumSlots = true;
        this._nNumSlots = value;
      }
    }
    /// <summary>
    /// Maps string keys to ints; Write emits entries in the dictionary's enumeration order.
    /// </summary>
    public Dictionary<string, int> DestNode
    {
      get
      {
        return _DestNode;
      }
      set
      {
        __isset.DestNode = true;
        this._DestNode = value;
      }
    }

    /// <summary>
    /// Member names mostly follow the properties, but nNumCh, nWidth and nNumSlots are spelled
    /// differently; Write maps each flag to its property's name.
    /// </summary>
    [Serializable]
    public struct Isset
    {
      public bool StreamName;
      public bool StreamID;
      public bool SamplingRate;
      public bool nNumCh;
      public bool ChannelsToSkip;
      public bool nWidth;
      public bool StreamSourceNodeID;
      public bool DestID;
      public bool StreamSource;
      public bool nNumSlots;
      public bool DestNode;
    }
    
    /// <summary>
    /// Leaves every flag false and every reference null, so writing a fresh instance produces an
    /// empty struct holding only the stop marker.
    /// </summary>
    public ADI_A2B_STREAM() {
    }

    /// <summary>
    /// Fills this instance from iprot by reading field headers until the stop marker. Fields absent
    /// from the input keep the value and flag this object already had, so reusing an instance can
    /// mix old and new data.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // The protocol's nesting counter is raised on entry and lowered in finally, so an exception
      // during the read still restores the depth for later reads on the same protocol.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          // A Stop header ends the struct; its ID is not examined.
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // A known ID with an unexpected wire type is skipped rather than treated as an
              // error, leaving the property as it was; for example, field 1 arriving as I32 leaves
              // StreamName unchanged.
              if (field.Type == TType.String) {
                StreamName = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                StreamID = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                SamplingRate = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.I32) {
                NNumCh = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.I32) {
                ChannelsToSkip = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.I32) {
                NWidth = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.I32) {
                StreamSourceNodeID = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == TType.List) {
                {
                  // A new list replaces any earlier one, so if field 8 appears twice only the last
                  // list's elements remain.
                  DestID = new List<int>();
                  TList _list0 = iprot.ReadListBegin();
                  // The loop count comes from the list header; an empty list still yields a
                  // non-null DestID with its flag set.
                  for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                  {
                    int _elem2;
                    _elem2 = iprot.ReadI32();
                    DestID.Add(_elem2);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == TType.String) {
                StreamSource = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == TType.I32) {
                NNumSlots = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == TType.Map) {
                {
                  // Replaced rather than merged, as with DestID, so only entries from the last
                  // occurrence of field 11 survive.
                  DestNode = new Dictionary<string, int>();
                  TMap _map3 = iprot.ReadMapBegin();
                  for( int _i4 = 0; _i4 < _map3.Count; ++_i4)
                  {
                    string _key5;
                    int _val6;
                    _key5 = iprot.ReadString();
                    _val6 = iprot.ReadI32();
                    // Indexer assignment instead of Add, so a repeated key overwrites instead of
                    // throwing; entries ("A",1) then ("A",2) leave A mapped to 2 and Count at 1.
                    DestNode[_key5] = _val6;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs are skipped whole, so input that carries extra fields from a peer with a
            // larger definition is still accepted.
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // ReadFieldEnd runs after every field, read or skipped, to keep the protocol's framing
          // in step.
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
    /// Serializes only the fields whose Isset flag is on; reference-typed fields also need a
    /// non-null value. Fields go out in ascending ID order and end with a stop marker, which Read
    /// needs to leave its loop.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("ADI_A2B_STREAM");
        oprot.WriteStructBegin(struc);
        // One TField is reused for every header; each block overwrites Name, Type and ID before
        // calling WriteFieldBegin.
        TField field = new TField();
        // For strings and collections the flag alone is not enough: a property assigned null has
        // its flag on but is left out.
        if (StreamName != null && __isset.StreamName) {
          field.Name = "StreamName";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(StreamName);
          oprot.WriteFieldEnd();
        }
        // Value-type fields need only the flag, so a flagged 0 is written while an unflagged 0 is
        // omitted.
        if (__isset.StreamID) {
          field.Name = "StreamID";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(StreamID);
          oprot.WriteFieldEnd();
        }
        if (__isset.SamplingRate) {
          field.Name = "SamplingRate";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(SamplingRate);
          oprot.WriteFieldEnd();
        }
        if (__isset.nNumCh) {
          field.Name = "NNumCh";
          field.Type = TType.I32;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(NNumCh);
          oprot.WriteFieldEnd();
        }
        if (__isset.ChannelsToSkip) {
          field.Name = "ChannelsToSkip";
          field.Type = TType.I32;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ChannelsToSkip);
          oprot.WriteFieldEnd();
        }
        if (__isset.nWidth) {
          field.Name = "NWidth";
          field.Type = TType.I32;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(NWidth);
          oprot.WriteFieldEnd();
        }
        if (__isset.StreamSourceNodeID) {
          field.Name = "StreamSourceNodeID";
          field.Type = TType.I32;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(StreamSourceNodeID);
          oprot.WriteFieldEnd();
        }
        if (DestID != null && __isset.DestID) {
          field.Name = "DestID";
          field.Type = TType.List;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          // The element count goes into the header before the loop, so the list must not change
          // while it is being written or the header and elements would disagree.
          oprot.WriteListBegin(new TList(TType.I32, DestID.Count));
          foreach (int _iter7 in DestID)
          {
            oprot.WriteI32(_iter7);
          }
          oprot.WriteListEnd();
          oprot.WriteFieldEnd();
        }
        if (StreamSource != null && __isset.StreamSource) {
          field.Name = "StreamSource";
          field.Type = TType.String;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(StreamSource);
          oprot.WriteFieldEnd();
        }
        if (__isset.nNumSlots) {
          field.Name = "NNumSlots";
          field.Type = TType.I32;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(NNumSlots);
          oprot.WriteFieldEnd();
        }
        if (DestNode != null && __isset.DestNode) {
          field.Name = "DestNode";
          field.Type = TType.Map;
          field.ID = 11;
          oprot.WriteFieldBegin(field);
          {
            // The map header records key type, value type and count before the pairs follow.
            oprot.WriteMapBegin(new TMap(TType.String, TType.I32, DestNode.Count));
            // Each key is written and then its value is fetched by lookup, giving key/value pairs
            // in the order Read expects.
            foreach (string _iter8 in DestNode.Keys)
            {
              oprot.WriteString(_iter8);
              oprot.WriteI32(DestNode[_iter8]);
            }
            oprot.WriteMapEnd();
          }
          oprot.WriteFieldEnd();
        }
        // Stop marker closes the field sequence; omitting it would leave a reader looping past the
        // end of this struct.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Lists only the assigned fields in ID order, using __first to place ", " between entries.
    /// With only StreamID=3 and SamplingRate=48000 assigned, the result is ADI_A2B_STREAM(StreamID:
    /// 3, SamplingRate: 48000); with nothing assigned it is ADI_A2B_STREAM().
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("ADI_A2B_STREAM(");
      bool __first = true;
      if (StreamName != null && __isset.StreamName) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("StreamName: ");
        __sb.Append(StreamName);
      }
      if (__isset.StreamID) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("StreamID: ");
        __sb.Append(StreamID);
      }
      if (__isset.SamplingRate) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SamplingRate: ");
        __sb.Append(SamplingRate);
      }
      if (__isset.nNumCh) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NNumCh: ");
        __sb.Append(NNumCh);
      }
      if (__isset.ChannelsToSkip) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ChannelsToSkip: ");
        __sb.Append(ChannelsToSkip);
      }
      if (__isset.nWidth) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NWidth: ");
        __sb.Append(NWidth);
      }
      if (__isset.StreamSourceNodeID) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("StreamSourceNodeID: ");
        __sb.Append(StreamSourceNodeID);
      }
      if (DestID != null && __isset.DestID) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DestID: ");
        __sb.Append(DestID);
      }
      if (StreamSource != null && __isset.StreamSource) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("StreamSource: ");
        __sb.Append(StreamSource);
      }
      if (__isset.nNumSlots) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NNumSlots: ");
        __sb.Append(NNumSlots);
      }
      if (DestNode != null && __isset.DestNode) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DestNode: ");
        __sb.Append(DestNode);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Thrift struct named ADI_A2B_TUNNEL_STREAM with eight fields, IDs 1 through 8, using the same
  /// assigned-flag pattern as ADI_A2B_STREAM.
  /// </summary>
  [Serializable]
  public class ADI_A2B_TUNNEL_STREAM : TBase
  {
    private string _TunnelName;
    private int _TunnelID;
    private int _NumDwnSlots;
    private int _NumUpSlots;
    private List<int> _MemberNodeID;
    private int _UpOffset;
    private int _DwnOffset;
    private bool _Schedule;

    /// <summary>
    /// Flags start false on a new instance; a flag cleared here hides its field from Write and
    /// ToString while the stored value stays.
    /// </summary>
    public Isset __isset;

    public string TunnelName
    {
      get
      {
        return _TunnelName;
      }
      set
      {
        // Flag names in this struct start lower-case (tunnelName), unlike the property names that
        // Write puts in field headers.
        __isset.tunnelName = true;
        this._TunnelName = value;
      }
    }
    public int TunnelID
    {
      get
      {
        return _TunnelID;
      }
      set
      {
        __isset.tunnelID = true;
        this._TunnelID = value;
      }
    }
    public int NumDwnSlots
    {
      get
      {
        return _NumDwnSlots;
      }
      set
      {
        __isset.numDwnSlots = true;
        this._NumDwnSlots = value;
      }
    }
    public int NumUpSlots
    {
      get
      {
        return _NumUpSlots;
      }
      set
      {
        __isset.numUpSlots = true;
        this._NumUpSlots = value;
      }
    }
    /// <summary>
    /// Returns the stored list itself, so later changes to it show up in Write and ToString.
    /// </summary>
    public List<int> MemberNodeID
    {
      get
      {
        return _MemberNodeID;
      }
      set
      {
        __isset.memberNodeID = true;
        this._MemberNodeID = value;
      }
    }
    public int UpOffset
    {
      get
      {
        return _UpOffset;
      }
      set
      {
        __isset.upOffset = true;
        this._UpOffset = value;
      }
    }
    public int DwnOffset
    {
      get
      {
        return _DwnOffset;
      }
      set
      {
        __isset.dwnOffset = true;
        this._DwnOffset = value;
      }
    }
    /// <summary>
    /// Because bool defaults to false, only the flag tells an explicit false apart from an
    /// unassigned value when writing.
    /// </summary>
    public bool Schedule
    {
      get
      {
        return _Schedule;
      }
      set
      {
        __isset.schedule = true;
        this._Schedule = value;
      }
    }

    [Serializable]
    public struct Isset
    {
      public bool tunnelName;
      public bool tunnelID;
      public bool numDwnSlots;
      public bool numUpSlots;
      public bool memberNodeID;
      public bool upOffset;
      public bool dwnOffset;
      public bool schedule;
    }
    
    public ADI_A2B_TUNNEL_STREAM() {
    }

    /// <summary>
    /// Reads fields until the stop marker, the same way as ADI_A2B_STREAM.Read: unknown IDs and
    /// mismatched types are skipped, and fields missing from the input keep their current values
    /// and flags.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // Raised on entry and lowered in finally, so a failed read does not leave the protocol's
      // depth counter raised.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                TunnelName = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                TunnelID = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                NumDwnSlots = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.I32) {
                NumUpSlots = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.List) {
                {
                  // A fresh list replaces any earlier member list, so only the last occurrence of
                  // field 5 is kept; an empty list leaves it non-null and flagged.
                  MemberNodeID = new List<int>();
                  TList _list9 = iprot.ReadListBegin();
                  for( int _i10 = 0; _i10 < _list9.Count; ++_i10)
                  {
                    int _elem11;
                    _elem11 = iprot.ReadI32();
                    MemberNodeID.Add(_elem11);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.I32) {
                UpOffset = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.I32) {
                DwnOffset = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              // Field 8 must arrive as Bool; any other type is skipped and Schedule keeps its
              // previous value and flag.
              if (field.Type == TType.Bool) {
                Schedule = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Called after every field, including skipped ones, to keep the protocol's framing
          // aligned.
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
    /// Emits assigned fields in ascending ID order, skipping null references even when flagged, and
    /// finishes with the stop marker that Read depends on.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("ADI_A2B_TUNNEL_STREAM");
        oprot.WriteStructBegin(struc);
        // One header object is reused; every block sets Name, Type and ID before writing it.
        TField field = new TField();
        if (TunnelName != null && __isset.tunnelName) {
          field.Name = "TunnelName";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(TunnelName);
          oprot.WriteFieldEnd();
        }
        if (__isset.tunnelID) {
          field.Name = "TunnelID";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(TunnelID);
          oprot.WriteFieldEnd();
        }
        if (__isset.numDwnSlots) {
          field.Name = "NumDwnSlots";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(NumDwnSlots);
          oprot.WriteFieldEnd();
        }
        if (__isset.numUpSlots) {
          field.Name = "NumUpSlots";
          field.Type = TType.I32;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(NumUpSlots);
          oprot.WriteFieldEnd();
        }
        if (MemberNodeID != null && __isset.memberNodeID) {
          field.Name = "MemberNodeID";
          field.Type = TType.List;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          // The header's count is taken from MemberNodeID before its elements are written, so the
          // list must stay unchanged for the duration of the call.
          oprot.WriteListBegin(new TList(TType.I32, MemberNodeID.Count));
          foreach (int _iter12 in MemberNodeID)
          {
            oprot.WriteI32(_iter12);
          }
          oprot.WriteListEnd();
          oprot.WriteFieldEnd();
        }
        if (__isset.upOffset) {
          field.Name = "UpOffset";
          field.Type = TType.I32;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(UpOffset);
          oprot.WriteFieldEnd();
        }
        if (__isset.dwnOffset) {
          field.Name = "DwnOffset";
          field.Type = TType.I32;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(DwnOffset);
          oprot.WriteFieldEnd();
        }
        // Written whenever flagged, so an explicitly assigned false is sent while an unassigned
        // false is not.
        if (__isset.schedule) {
          field.Name = "Schedule";
          field.Type = TType.Bool;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(Schedule);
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
    /// Lists assigned fields in ID order, separated by ", "; with TunnelID=2 and Schedule=true
    /// assigned it returns ADI_A2B_TUNNEL_STREAM(TunnelID: 2, Schedule: True), and with none
    /// assigned it returns ADI_A2B_TUNNEL_STREAM().
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("ADI_A2B_TUNNEL_STREAM(");
      bool __first = true;
      if (TunnelName != null && __isset.tunnelName) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TunnelName: ");
        __sb.Append(TunnelName);
      }
      if (__isset.tunnelID) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TunnelID: ");
        __sb.Append(TunnelID);
      }
      if (__isset.numDwnSlots) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NumDwnSlots: ");
        __sb.Append(NumDwnSlots);
      }
      if (__isset.numUpSlots) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NumUpSlots: ");
        __sb.Append(NumUpSlots);
      }
      if (MemberNodeID != null && __isset.memberNodeID) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MemberNodeID: ");
        __sb.Append(MemberNodeID);
      }
      if (__isset.upOffset) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("UpOffset: ");
        __sb.Append(UpOffset);
      }
      if (__isset.dwnOffset) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DwnOffset: ");
        __sb.Append(DwnOffset);
      }
      if (__isset.schedule) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Schedule: ");
        __sb.Append(Schedule);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
