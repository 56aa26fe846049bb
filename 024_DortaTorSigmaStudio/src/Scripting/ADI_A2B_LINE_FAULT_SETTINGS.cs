/*
 * Holds the A2B line-fault diagnosis and rediscovery options as a Thrift struct with seven flags
 * and two 32-bit integers, and moves them to and from a Thrift protocol. Each property setter
 * records in __isset that its value was assigned. Write and ToString then emit only those marked
 * fields, so a value never assigned is left out rather than sent as false or 0. Read assigns
 * through the same setters, so fields that arrive are marked, while fields absent from the stream
 * keep their defaults and stay unmarked. The field IDs 1 to 8 and their wire types must agree with
 * whatever peer reads or writes this struct.
 */
namespace DortaTor.SigmaStudio.Scripting
{
    using System;
    using Thrift;
    using Thrift.Protocol;

  /// <summary>
  /// Implementing TBase lets Thrift code call Read and Write on it, and [Serializable] lets .NET
  /// serialization copy the backing fields together with the __isset struct.
  /// </summary>
  [Serializable]
public class ADI_A2B_LINE_FAULT_SETTINGS : TBase
{
  private bool _bEnableLineFaultDiag;

/// <summary>
  /// Determines whether the line-fault-detection feature is enabled or not. <br/>
  /// When set to false, the feature would be disabled.
  /// </summary>
  public bool BEnableLineFaultDiag
  {
    get
    {
      return _bEnableLineFaultDiag;
    }
    set
    {
      // The flag is set on every assignment, including false. So after BEnableLineFaultDiag =
      // false, Write still sends field 1 with value false; only a value never assigned, or one
      // whose flag is cleared by hand, is omitted.
      __isset.bEnableLineFaultDiag = true;
      this._bEnableLineFaultDiag = value;
    }
  }

  private bool _bEnablePostDiscFaultDiag;

/// <summary>
  /// Determines whether the post-discovery fault diagnosis is enabled or not. <br/>
  /// When set to false, the feature would be disabled.
  /// </summary>
  public bool BEnablePostDiscFaultDiag
  {
    get
    {
      return _bEnablePostDiscFaultDiag;
    }
    set
    {
      __isset.bEnablePostDiscFaultDiag = true;
      this._bEnablePostDiscFaultDiag = value;
    }
  }

  private bool _bAutoDiscoveryOnPDFault;

/// <summary>
  /// Determines whether rediscovery should be performed on detecting post-discovery faults.<br/>
  /// </summary>
  public bool BAutoDiscoveryOnPDFault
  {
    get
    {
      return _bAutoDiscoveryOnPDFault;
    }
    set
    {
      __isset.bAutoDiscoveryOnPDFault = true;
      this._bAutoDiscoveryOnPDFault = value;
    }
  }

  private bool _bAutoDiscforInDiscFault;

/// <summary>
  /// If set to true, the diagnostics code would re-trigger discovery in event of
   /// finding faults (such as Line Open, Lock Fault, Noise Fault) on any/all line.
  /// </summary>
  public bool BAutoDiscforInDiscFault
  {
    get
    {
      return _bAutoDiscforInDiscFault;
    }
    set
    {
      __isset.bAutoDiscforInDiscFault = true;
      this._bAutoDiscforInDiscFault = value;
    }
  }

  private bool _CanPerformPartialDiscovery;

/// <summary>
  /// If set true, the diagnostics code would disable the node which is causing the error, and
   /// proceed with rest of the diagnostics/discovery.
  /// </summary>
  public bool CanPerformPartialDiscovery
  {
    get
    {
      return _CanPerformPartialDiscovery;
    }
    set
    {
      __isset.CanPerformPartialDiscovery = true;
      this._CanPerformPartialDiscovery = value;
    }
  }

  private int _nNumAttemptsCritical;

/// <summary>
  /// It determines, how long the code would wait before stopping diagnosis operations, and continue
   /// with other SigmaStudio activities.
  /// </summary>
  public int NNumAttemptsCritical
  {
    get
    {
      return _nNumAttemptsCritical;
    }
    set
    {
      // No range check is made: zero, negative or any other int is stored, marked and written
      // unchanged.
      __isset.nNumAttemptsCritical = true;
      this._nNumAttemptsCritical = value;
    }
  }

  private int _RediscoveryInterval;

/// <summary>
  /// Time-in-second for interval between diagnostics tests. Used only if rediscovery interval bit is enabled.
  /// </summary>
  public int RediscoveryInterval
  {
    get
    {
      return _RediscoveryInterval;
    }
    set
    {
      __isset.RediscoveryInterval = true;
      this._RediscoveryInterval = value;
    }
  }

  private bool _bAutoApplySettings;

/// <summary>
  /// Determines whether the line-fault-detection feature configuration would automatically get applied.
  /// When set to false, the feature would not be applied as part of download.
  /// </summary>
  public bool BAutoApplySettings
  {
    get
    {
      return _bAutoApplySettings;
    }
    set
    {
      __isset.bAutoApplySettings = true;
      this._bAutoApplySettings = value;
    }
  }


  /// <summary>
  /// Public and mutable, so callers can set or clear a flag directly to force a field into or out
  /// of Write and ToString without changing its value. A new instance has every flag false, so it
  /// writes only the Stop marker.
  /// </summary>
  public Isset __isset;
  [Serializable]
  public struct Isset {
  public bool bEnableLineFaultDiag;
public bool bEnablePostDiscFaultDiag;
public bool bAutoDiscoveryOnPDFault;
public bool bAutoDiscforInDiscFault;
public bool CanPerformPartialDiscovery;
public bool nNumAttemptsCritical;
public bool RediscoveryInterval;
public bool bAutoApplySettings;
  }

  public ADI_A2B_LINE_FAULT_SETTINGS() {
  }

  /// <summary>
  /// Fills this instance from iprot by reading field headers until a Stop field, dispatching on the
  /// field ID. A known ID whose wire type is not the expected Bool or I32 is skipped rather than
  /// rejected, and an unknown ID is skipped too. Values already in this object survive for fields
  /// that do not appear in the stream.
  /// </summary>
  public void Read (TProtocol iprot)
  {
    // Paired with DecrementRecursionDepth in finally, so the protocol's nesting counter is
    // restored even when a read throws.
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
            // Assigning through the property rather than the backing field marks the field in
            // __isset, so a value read here is written again by a later Write.
            if (field.Type == TType.Bool) {
              BEnableLineFaultDiag = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Bool) {
              BEnablePostDiscFaultDiag = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Bool) {
              BAutoDiscoveryOnPDFault = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.Bool) {
              BAutoDiscforInDiscFault = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.Bool) {
              CanPerformPartialDiscovery = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              NNumAttemptsCritical = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              RediscoveryInterval = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.Bool) {
              BAutoApplySettings = iprot.ReadBool();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Skipping by the header's type consumes exactly that field's bytes, which keeps the
          // loop aligned on the next field header.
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
  /// Writes the struct header, then each marked field in ID order, then a Stop field and the struct
  /// end. For example, after setting only BEnableLineFaultDiag = false and RediscoveryInterval = 5,
  /// the output holds field 1 as Bool false, field 7 as I32 5, and nothing else.
  /// </summary>
  public void Write(TProtocol oprot) {
    oprot.IncrementRecursionDepth();
    try
    {
      TStruct struc = new TStruct("ADI_A2B_LINE_FAULT_SETTINGS");
      oprot.WriteStructBegin(struc);
      // A single TField is reused for every field, so each block must overwrite Name, Type and ID
      // before calling WriteFieldBegin.
      TField field = new TField();
      if (__isset.bEnableLineFaultDiag) {
        field.Name = "bEnableLineFaultDiag";
        field.Type = TType.Bool;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(BEnableLineFaultDiag);
        oprot.WriteFieldEnd();
      }
      if (__isset.bEnablePostDiscFaultDiag) {
        field.Name = "bEnablePostDiscFaultDiag";
        field.Type = TType.Bool;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(BEnablePostDiscFaultDiag);
        oprot.WriteFieldEnd();
      }
      if (__isset.bAutoDiscoveryOnPDFault) {
        field.Name = "bAutoDiscoveryOnPDFault";
        field.Type = TType.Bool;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(BAutoDiscoveryOnPDFault);
        oprot.WriteFieldEnd();
      }
      if (__isset.bAutoDiscforInDiscFault) {
        field.Name = "bAutoDiscforInDiscFault";
        field.Type = TType.Bool;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(BAutoDiscforInDiscFault);
        oprot.WriteFieldEnd();
      }
      if (__isset.CanPerformPartialDiscovery) {
        field.Name = "CanPerformPartialDiscovery";
        field.Type = TType.Bool;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(CanPerformPartialDiscovery);
        oprot.WriteFieldEnd();
      }
      if (__isset.nNumAttemptsCritical) {
        field.Name = "nNumAttemptsCritical";
        field.Type = TType.I32;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(NNumAttemptsCritical);
        oprot.WriteFieldEnd();
      }
      if (__isset.RediscoveryInterval) {
        field.Name = "RediscoveryInterval";
        field.Type = TType.I32;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(RediscoveryInterval);
        oprot.WriteFieldEnd();
      }
      if (__isset.bAutoApplySettings) {
        field.Name = "bAutoApplySettings";
        field.Type = TType.Bool;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(BAutoApplySettings);
        oprot.WriteFieldEnd();
      }
      // The Stop marker is what ends the loop in Read; without it a reader would go on treating
      // the following bytes as more fields.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
    finally
    {
      oprot.DecrementRecursionDepth();
    }
  }

  /// <summary>
  /// Lists only the marked fields as Name: value pairs, and __first suppresses the ", " before the
  /// first pair. With BEnableLineFaultDiag = true and NNumAttemptsCritical = 3 the result is
  /// ADI_A2B_LINE_FAULT_SETTINGS(BEnableLineFaultDiag: True, NNumAttemptsCritical: 3); with nothing
  /// set it is ADI_A2B_LINE_FAULT_SETTINGS().
  /// </summary>
  public override string ToString() {
    System.Text.StringBuilder __sb = new System.Text.StringBuilder("ADI_A2B_LINE_FAULT_SETTINGS(");
    bool __first = true;
    if (__isset.bEnableLineFaultDiag) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("BEnableLineFaultDiag: ");
      __sb.Append(BEnableLineFaultDiag);
    }
    if (__isset.bEnablePostDiscFaultDiag) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("BEnablePostDiscFaultDiag: ");
      __sb.Append(BEnablePostDiscFaultDiag);
    }
    if (__isset.bAutoDiscoveryOnPDFault) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("BAutoDiscoveryOnPDFault: ");
      __sb.Append(BAutoDiscoveryOnPDFault);
    }
    if (__isset.bAutoDiscforInDiscFault) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("BAutoDiscforInDiscFault: ");
      __sb.Append(BAutoDiscforInDiscFault);
    }
    if (__isset.CanPerformPartialDiscovery) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("CanPerformPartialDiscovery: ");
      __sb.Append(CanPerformPartialDiscovery);
    }
    if (__isset.nNumAttemptsCritical) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("NNumAttemptsCritical: ");
      __sb.Append(NNumAttemptsCritical);
    }
    if (__isset.RediscoveryInterval) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("RediscoveryInterval: ");
      __sb.Append(RediscoveryInterval);
    }
    if (__isset.bAutoApplySettings) {
      if(!__first) { __sb.Append(", "); }
      __first = false;
      __sb.Append("BAutoApplySettings: ");
      __sb.Append(BAutoApplySettings);
    }
    __sb.Append(")");
    return __sb.ToString();
  }

}

}
