/*
 * Holds one node's power-calculation parameters and converts them to and from the Thrift wire
 * format. Each property setter records in the `__isset` struct that its value was supplied. `Read`
 * decodes fields through those setters, so decoded values are flagged too. `Write` and `ToString`
 * emit only the flagged fields. Every value has a fixed numeric field ID, 1 through 31. `Read` and
 * `Write` must use the same ID and type per value, or data written by one side is skipped by the
 * other.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;

namespace DortaTor.SigmaStudio.Scripting
{
  /// <summary>
  /// PowerCalc parameter
  /// </summary>
  [Serializable]
  public class PowerCalcParams : TBase, TAbstractBase
  {
    /// <summary>
    /// Backing store for `NodeName`. It stays null until assigned; `Write` and `ToString` ignore it
    /// while null, even when its presence flag is set.
    /// </summary>
    private string _nodeName;
    /// <summary>
    /// The value-type fields from here on default to false, 0 or 0.0. Their presence flags in
    /// `__isset` are the only way to tell an explicit zero or false from a value that was never
    /// supplied.
    /// </summary>
    private bool _selfpwr;
    private int _nodeId;
    private double _inductorDcR;
    private double _shortCircuitProtectR;
    private double _posBiasPmosSwitchOnR;
    private double _negBiasPmosSwitchOnR;
    private double _connectionR;
    private double _cableR;
    private double _fCableLength;
    private double _totPhantomR;
    private double _loclPwrdApAnR;
    private double _vDoide1;
    private double _vDoide3;
    private double _vReg;
    private double _vout1;
    private double _vout2;
    private double _iiovdd_vout1;
    private double _iiovdd_vout2;
    private double _ivext1;
    private double _ivext2;
    private double _ivRegPeri;
    private double _ivssn;
    private double _ipllvdd_Idvdd;
    private double _ivnq;
    private double _itxVdd;
    private double _irxVdd;
    private double _itrxIdle;
    private double _nupDigitalLogic;
    private double _nupSchottKey;
    private double _fInRush;

    /// <summary>
    /// Presence flags, one per field. Because `Isset` is a struct held in a field, `__isset.X =
    /// true` changes this instance in place. Code that sets or clears a flag directly bypasses the
    /// setters. Clearing a flag hides the value from `Write` and `ToString` but leaves the backing
    /// field holding its old value.
    /// </summary>
    public Isset __isset;

    /// <summary>
    /// The name of the node the PowerCalc
    /// </summary>
    public string NodeName
    {
      // Returns the stored reference, which may be null, whether or not the presence flag is set.
      get
      {
        return _nodeName;
      }
      set
      {
        // The flag is set even when null is assigned. `Write` and `ToString` still skip the name
        // then, because they also test for null.
        __isset.nodeName = true;
        this._nodeName = value;
      }
    }

    /// <summary>
    /// self power mode
    /// </summary>
    public bool Selfpwr
    {
      get
      {
        return _selfpwr;
      }
      set
      {
        // The flag is set for false as well as true, so an explicit false is still written out as
        // field 2.
        __isset.Selfpwr = true;
        this._selfpwr = value;
      }
    }

    /// <summary>
    /// The node id of the PowerCalc
    /// </summary>
    public int NodeId
    {
      get
      {
        return _nodeId;
      }
      set
      {
        // A `NodeId` of 0 is sent only if it was assigned, because `Write` tests this flag rather
        // than the value.
        __isset.nodeId = true;
        this._nodeId = value;
      }
    }

    /// <summary>
    /// DC resistance of the inductor 
    /// </summary>
    public double InductorDcR
    {
      get
      {
        return _inductorDcR;
      }
      set
      {
        // Like every double property below, assigning 0.0 still marks the field present, so zero
        // resistances are serialized rather than dropped.
        __isset.InductorDcR = true;
        this._inductorDcR = value;
      }
    }

    /// <summary>
    /// The short circuit protection resistance
    /// </summary>
    public double ShortCircuitProtectR
    {
      get
      {
        return _shortCircuitProtectR;
      }
      set
      {
        // Each setter sets its own flag before storing the value. A setter that forgot its flag
        // would make `Write` drop the value silently.
        __isset.ShortCircuitProtectR = true;
        this._shortCircuitProtectR = value;
      }
    }

    /// <summary>
    /// The pmos switch resistance for positive bias
    /// </summary>
    public double PosBiasPmosSwitchOnR
    {
      get
      {
        return _posBiasPmosSwitchOnR;
      }
      set
      {
        __isset.PosBiasPmosSwitchOnR = true;
        this._posBiasPmosSwitchOnR = value;
      }
    }

    /// <summary>
    /// The pmos switch resistance for negative bias
    /// </summary>
    public double NegBiasPmosSwitchOnR
    {
      get
      {
        return _negBiasPmosSwitchOnR;
      }
      set
      {
        __isset.NegBiasPmosSwitchOnR = true;
        this._negBiasPmosSwitchOnR = value;
      }
    }

    /// <summary>
    /// The resistance of the connections between the Peaking Inductor and the Vout
    /// </summary>
    public double ConnectionR
    {
      get
      {
        return _connectionR;
      }
      set
      {
        __isset.ConnectionR = true;
        this._connectionR = value;
      }
    }

    /// <summary>
    /// The resistance of the cables from the power supply to the PCB
    /// </summary>
    public double CableR
    {
      get
      {
        return _cableR;
      }
      set
      {
        __isset.CableR = true;
        this._cableR = value;
      }
    }

    /// <summary>
    /// The length of the cables from the power supply to the PCB
    /// </summary>
    public double FCableLength
    {
      get
      {
        return _fCableLength;
      }
      set
      {
        // The flag name here is lower-case `fCableLength`, while the property is `FCableLength`.
        // Several flags (`nodeName`, `nodeId`, `fCableLength`, `nupDigitalLogic`, `nupSchottKey`,
        // `fInRush`) differ in case from their properties, so renames must follow the `Isset`
        // member names.
        __isset.fCableLength = true;
        this._fCableLength = value;
      }
    }

    /// <summary>
    /// The resistance of the PCB in the phantom power path
    /// </summary>
    public double TotPhantomR
    {
      get
      {
        return _totPhantomR;
      }
      set
      {
        // Stored as given; no range or sign check is made on any of the double properties.
        __isset.TotPhantomR = true;
        this._totPhantomR = value;
      }
    }

    /// <summary>
    /// the phantom regulator output resistance
    /// </summary>
    public double LoclPwrdApAnR
    {
      get
      {
        return _loclPwrdApAnR;
      }
      set
      {
        __isset.LoclPwrdApAnR = true;
        this._loclPwrdApAnR = value;
      }
    }

    /// <summary>
    /// The junction voltage of diode 1
    /// </summary>
    public double VDoide1
    {
      get
      {
        return _vDoide1;
      }
      set
      {
        __isset.VDoide1 = true;
        this._vDoide1 = value;
      }
    }

    /// <summary>
    /// The junction voltage of diode 3
    /// </summary>
    public double VDoide3
    {
      get
      {
        return _vDoide3;
      }
      set
      {
        __isset.VDoide3 = true;
        this._vDoide3 = value;
      }
    }

    /// <summary>
    /// The regulated output voltage
    /// </summary>
    public double VReg
    {
      get
      {
        return _vReg;
      }
      set
      {
        __isset.VReg = true;
        this._vReg = value;
      }
    }

    /// <summary>
    /// The peaking inductor voltage when in bypass mode
    /// </summary>
    public double Vout1
    {
      get
      {
        return _vout1;
      }
      set
      {
        __isset.Vout1 = true;
        this._vout1 = value;
      }
    }

    /// <summary>
    /// the peaking inductor voltage when in boost mode
    /// </summary>
    public double Vout2
    {
      get
      {
        return _vout2;
      }
      set
      {
        __isset.Vout2 = true;
        this._vout2 = value;
      }
    }

    /// <summary>
    /// the difference between the IOVDD and Vout1
    /// </summary>
    public double Iiovdd_vout1
    {
      get
      {
        return _iiovdd_vout1;
      }
      set
      {
        __isset.Iiovdd_vout1 = true;
        this._iiovdd_vout1 = value;
      }
    }

    /// <summary>
    /// the difference between the IOVDD and Vout2
    /// </summary>
    public double Iiovdd_vout2
    {
      get
      {
        return _iiovdd_vout2;
      }
      set
      {
        __isset.Iiovdd_vout2 = true;
        this._iiovdd_vout2 = value;
      }
    }

    /// <summary>
    /// External current sense 1
    /// </summary>
    public double Ivext1
    {
      get
      {
        return _ivext1;
      }
      set
      {
        __isset.Ivext1 = true;
        this._ivext1 = value;
      }
    }

    /// <summary>
    /// External current sense 2
    /// </summary>
    public double Ivext2
    {
      get
      {
        return _ivext2;
      }
      set
      {
        __isset.Ivext2 = true;
        this._ivext2 = value;
      }
    }

    /// <summary>
    /// Current sense for 2.5V LDO for Peripherals
    /// </summary>
    public double IvRegPeri
    {
      get
      {
        return _ivRegPeri;
      }
      set
      {
        __isset.IvRegPeri = true;
        this._ivRegPeri = value;
      }
    }

    /// <summary>
    /// Current sense for SSN LDO
    /// </summary>
    public double Ivssn
    {
      get
      {
        return _ivssn;
      }
      set
      {
        __isset.Ivssn = true;
        this._ivssn = value;
      }
    }

    /// <summary>
    /// Current sense for PLLVDD
    /// </summary>
    public double Ipllvdd_Idvdd
    {
      get
      {
        return _ipllvdd_Idvdd;
      }
      set
      {
        __isset.Ipllvdd_Idvdd = true;
        this._ipllvdd_Idvdd = value;
      }
    }

    /// <summary>
    /// Current sense for VNQ
    /// </summary>
    public double Ivnq
    {
      get
      {
        return _ivnq;
      }
      set
      {
        __isset.Ivnq = true;
        this._ivnq = value;
      }
    }

    /// <summary>
    /// Carries field ID 26 as a double. It follows the same set-flag-then-store pattern as the
    /// documented properties.
    /// </summary>
    public double ItxVdd
    {
      get
      {
        return _itxVdd;
      }
      set
      {
        __isset.ItxVdd = true;
        this._itxVdd = value;
      }
    }

    /// <summary>
    /// Carries field ID 27 as a double, serialized only once assigned.
    /// </summary>
    public double IrxVdd
    {
      get
      {
        return _irxVdd;
      }
      set
      {
        __isset.IrxVdd = true;
        this._irxVdd = value;
      }
    }

    /// <summary>
    /// Current sense for Idle Channel Noise module
    /// </summary>
    public double ItrxIdle
    {
      get
      {
        return _itrxIdle;
      }
      set
      {
        __isset.ItrxIdle = true;
        this._itrxIdle = value;
      }
    }

    /// <summary>
    /// the power supply noise rejection (in dB) for the Digital Logic
    /// </summary>
    public double NupDigitalLogic
    {
      get
      {
        return _nupDigitalLogic;
      }
      set
      {
        // Sets the lower-case `nupDigitalLogic` flag, which `Write` checks before emitting field
        // 29.
        __isset.nupDigitalLogic = true;
        this._nupDigitalLogic = value;
      }
    }

    /// <summary>
    /// the power supply noise rejection (in dB) for the Schott key module
    /// </summary>
    public double NupSchottKey
    {
      get
      {
        return _nupSchottKey;
      }
      set
      {
        __isset.nupSchottKey = true;
        this._nupSchottKey = value;
      }
    }

    /// <summary>
    /// Carries field ID 31, the last field `Read` and `Write` handle. Its flag is the lower-case
    /// `fInRush`.
    /// </summary>
    public double FInRush
    {
      get
      {
        return _fInRush;
      }
      set
      {
        __isset.fInRush = true;
        this._fInRush = value;
      }
    }

    /// <summary>
    /// Leaves every flag false. A fresh instance therefore writes only a struct with the stop
    /// marker, and `ToString` returns "PowerCalcParams()".
    /// </summary>
    public PowerCalcParams()
    {
    }

    /// <summary>
    /// Decodes one struct from `iprot` into this instance, accepting fields in any order. It clears
    /// nothing first, so reading into a reused object keeps earlier values and flags for any field
    /// absent from the input.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // Raises the protocol's nesting depth for the duration of the read. The matching decrement
      // sits in the `finally` block, so an exception mid-read cannot leave the depth raised for
      // later calls on the same protocol.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        // Loops once per field header until the stop marker. If an ID appears twice, the later
        // value overwrites the earlier one.
        while (true)
        {
          field = iprot.ReadFieldBegin();
          // The stop marker ends the struct. No `ReadFieldEnd` is issued for it, matching `Write`,
          // which emits the stop without a field end.
          if (field.Type == TType.Stop) { 
            break;
          }
          // The switch keys only on the numeric ID; the field name on the wire plays no part in
          // decoding.
          switch (field.ID)
          {
            case 1:
              // A field whose ID matches but whose type differs is skipped, not misread. The
              // property and its flag stay as they were.
              if (field.Type == TType.String) {
                // Assigning through the property rather than the backing field sets
                // `__isset.nodeName`, so a decoded object re-serializes the same fields it
                // received.
                NodeName = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Bool) {
                // Bool field: a false read here is still flagged as present.
                Selfpwr = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                // Field 3 is the only 32-bit integer. If it arrives as any other type, for example
                // a double, it is skipped and `NodeId` keeps its prior value.
                NodeId = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              // IDs 4 through 31 are all doubles. Each case repeats the same type guard, so a
              // sender using another numeric type for these IDs has them ignored.
              if (field.Type == TType.Double) {
                InductorDcR = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.Double) {
                ShortCircuitProtectR = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.Double) {
                PosBiasPmosSwitchOnR = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.Double) {
                NegBiasPmosSwitchOnR = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == TType.Double) {
                ConnectionR = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == TType.Double) {
                CableR = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == TType.Double) {
                // Field 10 sets `FCableLength`, whose flag is the lower-case `fCableLength` that
                // `Write` checks.
                FCableLength = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == TType.Double) {
                TotPhantomR = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 12:
              if (field.Type == TType.Double) {
                LoclPwrdApAnR = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 13:
              if (field.Type == TType.Double) {
                VDoide1 = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 14:
              if (field.Type == TType.Double) {
                VDoide3 = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 15:
              if (field.Type == TType.Double) {
                VReg = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 16:
              if (field.Type == TType.Double) {
                Vout1 = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 17:
              if (field.Type == TType.Double) {
                Vout2 = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 18:
              if (field.Type == TType.Double) {
                Iiovdd_vout1 = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 19:
              if (field.Type == TType.Double) {
                Iiovdd_vout2 = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 20:
              if (field.Type == TType.Double) {
                Ivext1 = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 21:
              if (field.Type == TType.Double) {
                Ivext2 = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 22:
              if (field.Type == TType.Double) {
                IvRegPeri = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 23:
              if (field.Type == TType.Double) {
                Ivssn = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 24:
              if (field.Type == TType.Double) {
                Ipllvdd_Idvdd = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 25:
              if (field.Type == TType.Double) {
                Ivnq = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 26:
              if (field.Type == TType.Double) {
                // Fields 26 and 27 follow the same double pattern as the rest.
                ItxVdd = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 27:
              if (field.Type == TType.Double) {
                IrxVdd = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 28:
              if (field.Type == TType.Double) {
                ItrxIdle = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 29:
              if (field.Type == TType.Double) {
                NupDigitalLogic = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 30:
              if (field.Type == TType.Double) {
                NupSchottKey = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 31:
              if (field.Type == TType.Double) {
                // Last known ID. Anything numbered above 31 falls to the default branch.
                FInRush = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs are consumed by type and discarded. Input carrying extra fields still
            // decodes, and those fields are lost on re-write.
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Closes every field, including skipped ones, keeping the protocol's framing in step
          // before the next header is read.
          iprot.ReadFieldEnd();
        }
        // Only reached after the stop marker; an exception from any read leaves this call unmade.
        iprot.ReadStructEnd();
      }
      finally
      {
        // Runs on success and on exceptions, restoring the depth raised at the start.
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Encodes this instance as a Thrift struct, emitting only flagged fields in ascending ID order
    /// from 1 to 31, then a stop marker. Example: with only `Selfpwr` = true and `VReg` = 3.3 set,
    /// the output holds field 2 (bool) and field 15 (double), then stop.
    /// </summary>
    public void Write(TProtocol oprot) {
      // Depth tracking mirrors `Read`, with the matching decrement in `finally`.
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name is passed to the protocol. `Read` does not check it, and matching is by
        // field ID.
        TStruct struc = new TStruct("PowerCalcParams");
        oprot.WriteStructBegin(struc);
        // One `TField` is reused for every field. Each branch sets `Name`, `Type` and `ID` before
        // `WriteFieldBegin`, so no stale values from an earlier branch reach the protocol.
        TField field = new TField();
        // Both conditions are needed: the flag alone could be set by assigning null, and
        // `WriteString` would then receive a null reference.
        if (NodeName != null && __isset.nodeName) {
          field.Name = "nodeName";
          field.Type = TType.String;
          // The ID must equal the case label in `Read`; the name written above does not affect
          // decoding.
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(NodeName);
          oprot.WriteFieldEnd();
        }
        // Only the flag is tested, so false is written when set explicitly and omitted when never
        // assigned.
        if (__isset.Selfpwr) {
          field.Name = "Selfpwr";
          field.Type = TType.Bool;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(Selfpwr);
          oprot.WriteFieldEnd();
        }
        // A default `NodeId` of 0 is not sent unless it was assigned, because presence rides on
        // the flag, not the value.
        if (__isset.nodeId) {
          field.Name = "nodeId";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(NodeId);
          oprot.WriteFieldEnd();
        }
        // Every double field from here to ID 31 uses the same flag test, so zero values go out
        // whenever their flags are set.
        if (__isset.InductorDcR) {
          field.Name = "InductorDcR";
          field.Type = TType.Double;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(InductorDcR);
          oprot.WriteFieldEnd();
        }
        if (__isset.ShortCircuitProtectR) {
          field.Name = "ShortCircuitProtectR";
          field.Type = TType.Double;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(ShortCircuitProtectR);
          oprot.WriteFieldEnd();
        }
        if (__isset.PosBiasPmosSwitchOnR) {
          field.Name = "PosBiasPmosSwitchOnR";
          field.Type = TType.Double;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(PosBiasPmosSwitchOnR);
          oprot.WriteFieldEnd();
        }
        if (__isset.NegBiasPmosSwitchOnR) {
          field.Name = "NegBiasPmosSwitchOnR";
          field.Type = TType.Double;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(NegBiasPmosSwitchOnR);
          oprot.WriteFieldEnd();
        }
        if (__isset.ConnectionR) {
          field.Name = "ConnectionR";
          field.Type = TType.Double;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(ConnectionR);
          oprot.WriteFieldEnd();
        }
        if (__isset.CableR) {
          field.Name = "CableR";
          field.Type = TType.Double;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(CableR);
          oprot.WriteFieldEnd();
        }
        // Field names on the wire follow the flag spelling, such as "fCableLength", not the
        // property spelling "FCableLength".
        if (__isset.fCableLength) {
          field.Name = "fCableLength";
          field.Type = TType.Double;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(FCableLength);
          oprot.WriteFieldEnd();
        }
        if (__isset.TotPhantomR) {
          field.Name = "TotPhantomR";
          field.Type = TType.Double;
          field.ID = 11;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(TotPhantomR);
          oprot.WriteFieldEnd();
        }
        if (__isset.LoclPwrdApAnR) {
          field.Name = "LoclPwrdApAnR";
          field.Type = TType.Double;
          field.ID = 12;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(LoclPwrdApAnR);
          oprot.WriteFieldEnd();
        }
        if (__isset.VDoide1) {
          field.Name = "VDoide1";
          field.Type = TType.Double;
          field.ID = 13;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(VDoide1);
          oprot.WriteFieldEnd();
        }
        if (__isset.VDoide3) {
          field.Name = "VDoide3";
          field.Type = TType.Double;
          field.ID = 14;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(VDoide3);
          oprot.WriteFieldEnd();
        }
        if (__isset.VReg) {
          field.Name = "VReg";
          field.Type = TType.Double;
          field.ID = 15;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(VReg);
          oprot.WriteFieldEnd();
        }
        if (__isset.Vout1) {
          field.Name = "Vout1";
          field.Type = TType.Double;
          field.ID = 16;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Vout1);
          oprot.WriteFieldEnd();
        }
        if (__isset.Vout2) {
          field.Name = "Vout2";
          field.Type = TType.Double;
          field.ID = 17;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Vout2);
          oprot.WriteFieldEnd();
        }
        if (__isset.Iiovdd_vout1) {
          field.Name = "Iiovdd_vout1";
          field.Type = TType.Double;
          field.ID = 18;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Iiovdd_vout1);
          oprot.WriteFieldEnd();
        }
        if (__isset.Iiovdd_vout2) {
          field.Name = "Iiovdd_vout2";
          field.Type = TType.Double;
          field.ID = 19;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Iiovdd_vout2);
          oprot.WriteFieldEnd();
        }
        if (__isset.Ivext1) {
          field.Name = "Ivext1";
          field.Type = TType.Double;
          field.ID = 20;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Ivext1);
          oprot.WriteFieldEnd();
        }
        if (__isset.Ivext2) {
          field.Name = "Ivext2";
          field.Type = TType.Double;
          field.ID = 21;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Ivext2);
          oprot.WriteFieldEnd();
        }
        if (__isset.IvRegPeri) {
          field.Name = "IvRegPeri";
          field.Type = TType.Double;
          field.ID = 22;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(IvRegPeri);
          oprot.WriteFieldEnd();
        }
        if (__isset.Ivssn) {
          field.Name = "Ivssn";
          field.Type = TType.Double;
          field.ID = 23;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Ivssn);
          oprot.WriteFieldEnd();
        }
        if (__isset.Ipllvdd_Idvdd) {
          field.Name = "Ipllvdd_Idvdd";
          field.Type = TType.Double;
          field.ID = 24;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Ipllvdd_Idvdd);
          oprot.WriteFieldEnd();
        }
        if (__isset.Ivnq) {
          field.Name = "Ivnq";
          field.Type = TType.Double;
          field.ID = 25;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Ivnq);
          oprot.WriteFieldEnd();
        }
        if (__isset.ItxVdd) {
          field.Name = "ItxVdd";
          field.Type = TType.Double;
          field.ID = 26;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(ItxVdd);
          oprot.WriteFieldEnd();
        }
        if (__isset.IrxVdd) {
          field.Name = "IrxVdd";
          field.Type = TType.Double;
          field.ID = 27;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(IrxVdd);
          oprot.WriteFieldEnd();
        }
        if (__isset.ItrxIdle) {
          field.Name = "ItrxIdle";
          field.Type = TType.Double;
          field.ID = 28;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(ItrxIdle);
          oprot.WriteFieldEnd();
        }
        // Field 29's wire name is lower-case "nupDigitalLogic", while `ToString` labels it
        // "NupDigitalLogic".
        if (__isset.nupDigitalLogic) {
          field.Name = "nupDigitalLogic";
          field.Type = TType.Double;
          field.ID = 29;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(NupDigitalLogic);
          oprot.WriteFieldEnd();
        }
        if (__isset.nupSchottKey) {
          field.Name = "nupSchottKey";
          field.Type = TType.Double;
          field.ID = 30;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(NupSchottKey);
          oprot.WriteFieldEnd();
        }
        // Last optional field; its ID 31 matches the final case in `Read`.
        if (__isset.fInRush) {
          field.Name = "fInRush";
          field.Type = TType.Double;
          field.ID = 31;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(FInRush);
          oprot.WriteFieldEnd();
        }
        // The stop marker ends the struct. `Read`'s loop exits only on seeing it, so a struct
        // written without it would make the reader run into whatever follows.
        oprot.WriteFieldStop();
        // Closes the struct after the stop marker, in the same order `Read` consumes them.
        oprot.WriteStructEnd();
      }
      finally
      {
        // Undoes the depth increment made on entry, including when a write call throws.
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Builds a text form listing only flagged fields, in ID order, using the property names as
    /// labels. It is for display only; `Read` cannot parse it.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("PowerCalcParams(");
      // Tracks whether anything has been appended yet, so ", " goes only between entries. Example:
      // with only `NodeId` = 5 and `Selfpwr` = true set, the result is "PowerCalcParams(Selfpwr:
      // True, NodeId: 5)".
      bool __first = true;
      // Same null-and-flag test as `Write`, so a flagged null name is left out rather than shown
      // empty.
      if (NodeName != null && __isset.nodeName) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NodeName: ");
        __sb.Append(NodeName);
      }
      if (__isset.Selfpwr) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Selfpwr: ");
        // `StringBuilder.Append` of a bool produces "True" or "False", capitalised.
        __sb.Append(Selfpwr);
      }
      if (__isset.nodeId) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NodeId: ");
        __sb.Append(NodeId);
      }
      if (__isset.InductorDcR) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InductorDcR: ");
        // Doubles are appended with the current culture's number format, so the decimal separator
        // can differ between machines (for example "0,5" rather than "0.5").
        __sb.Append(InductorDcR);
      }
      if (__isset.ShortCircuitProtectR) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ShortCircuitProtectR: ");
        __sb.Append(ShortCircuitProtectR);
      }
      if (__isset.PosBiasPmosSwitchOnR) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PosBiasPmosSwitchOnR: ");
        __sb.Append(PosBiasPmosSwitchOnR);
      }
      if (__isset.NegBiasPmosSwitchOnR) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NegBiasPmosSwitchOnR: ");
        __sb.Append(NegBiasPmosSwitchOnR);
      }
      if (__isset.ConnectionR) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ConnectionR: ");
        __sb.Append(ConnectionR);
      }
      if (__isset.CableR) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CableR: ");
        __sb.Append(CableR);
      }
      if (__isset.fCableLength) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        // The label here is "FCableLength", unlike the lower-case wire name used by `Write`.
        __sb.Append("FCableLength: ");
        __sb.Append(FCableLength);
      }
      if (__isset.TotPhantomR) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TotPhantomR: ");
        __sb.Append(TotPhantomR);
      }
      if (__isset.LoclPwrdApAnR) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LoclPwrdApAnR: ");
        __sb.Append(LoclPwrdApAnR);
      }
      if (__isset.VDoide1) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("VDoide1: ");
        __sb.Append(VDoide1);
      }
      if (__isset.VDoide3) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("VDoide3: ");
        __sb.Append(VDoide3);
      }
      if (__isset.VReg) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("VReg: ");
        __sb.Append(VReg);
      }
      if (__isset.Vout1) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Vout1: ");
        __sb.Append(Vout1);
      }
      if (__isset.Vout2) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Vout2: ");
        __sb.Append(Vout2);
      }
      if (__isset.Iiovdd_vout1) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Iiovdd_vout1: ");
        __sb.Append(Iiovdd_vout1);
      }
      if (__isset.Iiovdd_vout2) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Iiovdd_vout2: ");
        __sb.Append(Iiovdd_vout2);
      }
      if (__isset.Ivext1) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Ivext1: ");
        __sb.Append(Ivext1);
      }
      if (__isset.Ivext2) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Ivext2: ");
        __sb.Append(Ivext2);
      }
      if (__isset.IvRegPeri) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IvRegPeri: ");
        __sb.Append(IvRegPeri);
      }
      if (__isset.Ivssn) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Ivssn: ");
        __sb.Append(Ivssn);
      }
      if (__isset.Ipllvdd_Idvdd) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Ipllvdd_Idvdd: ");
        __sb.Append(Ipllvdd_Idvdd);
      }
      if (__isset.Ivnq) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Ivnq: ");
        __sb.Append(Ivnq);
      }
      if (__isset.ItxVdd) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ItxVdd: ");
        __sb.Append(ItxVdd);
      }
      if (__isset.IrxVdd) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IrxVdd: ");
        __sb.Append(IrxVdd);
      }
      if (__isset.ItrxIdle) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ItrxIdle: ");
        __sb.Append(ItrxIdle);
      }
      if (__isset.nupDigitalLogic) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NupDigitalLogic: ");
        __sb.Append(NupDigitalLogic);
      }
      if (__isset.nupSchottKey) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NupSchottKey: ");
        __sb.Append(NupSchottKey);
      }
      if (__isset.fInRush) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("FInRush: ");
        __sb.Append(FInRush);
      }
      // Closes the parentheses even when nothing was appended, giving "PowerCalcParams()".
      __sb.Append(")");
      return __sb.ToString();
    }

    /// <summary>
    /// One presence flag per serialized field, all false by default. The setters set them, and
    /// `Write` and `ToString` read them; nothing in this class clears them.
    /// </summary>
    [Serializable]
    public struct Isset {
      /// <summary>
      /// Set by the `NodeName` setter even for null; `Write` additionally requires a non-null
      /// value.
      /// </summary>
      public bool nodeName;
      /// <summary>
      /// Tracks field 2. Because bools default to false, this flag is the only record that false
      /// was chosen deliberately.
      /// </summary>
      public bool Selfpwr;
      public bool nodeId;
      public bool InductorDcR;
      public bool ShortCircuitProtectR;
      public bool PosBiasPmosSwitchOnR;
      public bool NegBiasPmosSwitchOnR;
      public bool ConnectionR;
      public bool CableR;
      /// <summary>
      /// Lower-case, unlike the property `FCableLength`; the setter, `Write` and `ToString` all
      /// refer to it by this spelling.
      /// </summary>
      public bool fCableLength;
      public bool TotPhantomR;
      public bool LoclPwrdApAnR;
      public bool VDoide1;
      public bool VDoide3;
      public bool VReg;
      public bool Vout1;
      public bool Vout2;
      public bool Iiovdd_vout1;
      public bool Iiovdd_vout2;
      public bool Ivext1;
      public bool Ivext2;
      public bool IvRegPeri;
      public bool Ivssn;
      public bool Ipllvdd_Idvdd;
      public bool Ivnq;
      public bool ItxVdd;
      public bool IrxVdd;
      public bool ItrxIdle;
      /// <summary>
      /// Lower-case, paired with the `NupDigitalLogic` property and field 29.
      /// </summary>
      public bool nupDigitalLogic;
      public bool nupSchottKey;
      /// <summary>
      /// Last flag, paired with `FInRush` and field 31. A new field needs a flag here, a setter
      /// that sets it, a `Read` case and a `Write` branch with the same ID.
      /// </summary>
      public bool fInRush;
    }

  }
}
