/*
 * Holds A2B stack debug options as a Thrift struct and moves them to and from a Thrift protocol;
 * the options are two flags, two lists of booleans and a file path. Each setter marks its field in
 * __isset, and Write and ToString emit only marked fields. The list and string fields are also
 * skipped when null, so assigning null marks such a field but sends nothing. Read assigns through
 * the setters and builds a new list for each list field it encounters.
 */
namespace DortaTor.SigmaStudio.Scripting
{
    using System;
    using System.Collections.Generic;
    using Thrift;
    using Thrift.Protocol;

  [Serializable]
public class ADI_A2B_STACK_DEBUG_SETTINGS : TBase
{
  private bool _bTrace;

/// <summary>
  /// Whether to enable tracing or not
  /// </summary>
  public bool BTrace
  {
    get
    {
      return _bTrace;
    }
    set
    {
      __isset.bTrace = true;
      this._bTrace = value;
    }
  }

  private bool _bSeqChart;

public bool BSeqChart
  {
    get
    {
      return _bSeqChart;
    }
    set
    {
      __isset.bSeqChart = true;
      this._bSeqChart = value;
    }
  }

  /// <summary>
  /// The setter stores the caller's list reference without copying it, so later changes to that
  /// list show up in the next Write.
  /// </summary>
  private List<bool> _TraceLevel;

public List<bool> TraceLevel
  {
    get
    {
      return _TraceLevel;
    }
    set
    {
      // The flag is marked even when value is null; Write and ToString still leave the field out
      // because they also test for null.
      __isset.TraceLevel = true;
      this._TraceLevel = value;
    }
  }

  private List<bool> _TraceDomain;

public List<bool> TraceDomain
  {
    get
    {
      return _TraceDomain;
    }
    set
    {
      __isset.TraceDomain = true;
      this._TraceDomain = value;
    }
  }

  private string _FilePath;

public string FilePath
  {
    get
    {
      return _FilePath;
    }
    set
    {
      __isset.FilePath = true;
      this._FilePath = value;
    }
  }


  public Isset __isset;
  [Serializable]
  public struct Isset {
  public bool bTrace;
public bool bSeqChart;
public bool TraceLevel;
public bool TraceDomain;
public bool FilePath;
  }

  public ADI_A2B_STACK_DEBUG_SETTINGS() {
  }

  /// <summary>
  /// Reads fields until Stop, dispatching on IDs 1 to 5. A field with a mismatched wire type or an
  /// unknown ID is skipped, and fields not in the stream keep their current values.
  /// </summary>
  public void Read (TProtocol iprot)
  {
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
            if (field.Type == TType.Bool) {
              BTrace = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Bool) {
              BSeqChart = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.List) {
              {
                // A fresh list replaces any earlier one instead of being appended to. A list
                // header with count 0 yields an empty, non-null list, which Write then sends back
                // as an empty list.
                TraceLevel = new List<bool>();
                TList _list44 = iprot.ReadListBegin();
                // Reads exactly as many booleans as the header's count, and ReadListEnd then
                // closes the list.
                for( int _i45 = 0; _i45 < _list44.Count; ++_i45)
                {
                  bool _elem46;
                  _elem46 = iprot.ReadBool();
                  TraceLevel.Add(_elem46);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.List) {
              {
                TraceDomain = new List<bool>();
                TList _list47 = iprot.ReadListBegin();
                for( int _i48 = 0; _i48 < _list47.Count; ++_i48)
                {
                  bool _elem49;
                  _elem49 = iprot.ReadBool();
                  TraceDomain.Add(_elem49);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.String) {
              FilePath = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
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
  /// Writes the marked fields in ID order, with each list sent as a Bool list header carrying its
  /// current Count followed by its elements. For example, TraceDomain holding true, true produces
  /// field 4 as a list of 2, then true, true.
  /// </summary>
  public void Write(TProtocol oprot) {
    oprot.IncrementRecursionDepth();
    try
    {
      TStruct struc = new TStruct("ADI_A2B_STACK_DEBUG_SETTINGS");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.bTrace) {
        field.Name = "bTrace";
        field.Type = TType.Bool;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(BTrace);
        oprot.WriteFieldEnd();
      }
      if (__isset.bSeqChart) {
        field.Name = "bSeqChart";
        field.Type = TType.Bool;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(BSeqChart);
        oprot.WriteFieldEnd();
      }
      // The null test runs first, so a field that is marked but null is skipped instead of
      // throwing on TraceLevel.Count.
      if (TraceLevel != null && __isset.TraceLevel) {
        field.Name = "TraceLevel";
        field.Type = TType.List;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Bool, TraceLevel.Count));
          foreach (bool _iter50 in TraceLevel)
          {
            oprot.WriteBool(_iter50);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (TraceDomain != null && __isset.TraceDomain) {
        field.Name = "TraceDomain";
        field.Type = TType.List;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Bool, TraceDomain.Count));
          foreach (bool _iter51 in TraceDomain)
          {
            oprot.WriteBool(_iter51);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      // An empty string is not null, so once assigned it is written as a zero-length string.
      if (FilePath != null && __isset.FilePath) {
        field.Name = "FilePath";
        field.Type = TType.String;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(FilePath);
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

  public override string ToString() {
    System.Text.StringBuilder __sb = new System.Text.StringBuilder("ADI_A2B_STACK_DEBUG_SETTINGS(");
    bool __first = true;
    if (__isset.bTrace) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("BTrace: ");
      __sb.Append(BTrace);
    }
    if (__isset.bSeqChart) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("BSeqChart: ");
      __sb.Append(BSeqChart);
    }
    // StringBuilder.Append with a List<bool> uses the list's ToString, which gives its type name
    // rather than its elements.
    if (TraceLevel != null && __isset.TraceLevel) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("TraceLevel: ");
      __sb.Append(TraceLevel);
    }
    if (TraceDomain != null && __isset.TraceDomain) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("TraceDomain: ");
      __sb.Append(TraceDomain);
    }
    if (FilePath != null && __isset.FilePath) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("FilePath: ");
      __sb.Append(FilePath);
    }
    __sb.Append(")");
    return __sb.ToString();
  }

}

}
