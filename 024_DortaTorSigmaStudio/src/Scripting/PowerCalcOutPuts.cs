/*
 * Holds one record of 29 values and moves it to and from a Thrift protocol stream. The values are
 * two nested PowerCalcParams, a link to another PowerCalcOutPuts, two enum codes, two booleans and
 * twenty-two doubles. Every property setter also raises a matching flag in the public __isset
 * struct, and that struct is the state that Read, Write and ToString share. Read fills properties
 * through their setters, so anything it decodes is flagged. Write and ToString emit only flagged
 * members, so a record read from a stream and written again keeps the same set of fields. The
 * UpNodePowerCalcOutput link lets records nest, and both Read and Write recurse into it.
 */
using System;
using System.Text;
using System.Linq;
using Thrift;
using System.Xml.Serialization;
using Thrift.Protocol;
using Thrift.Transport;

#pragma warning disable 618


namespace DortaTor.SigmaStudio.Scripting
{
  /// <summary>
  /// Implements TBase so that Thrift code can call Read and Write on it like any other struct. Each
  /// property owns a field ID from 1 to 29, and Read and Write must use the same ID and wire type
  /// for it. A record written with one layout and read with another puts values under the wrong
  /// members or skips them.
  /// </summary>
  [Serializable]
  public class PowerCalcOutPuts : TBase
  {
    /// <summary>
    /// Backing fields for the properties below. Assign through the properties, not these fields,
    /// because only the setters raise the __isset flags that Write and ToString check.
    /// </summary>
    private PowerCalcParams _InParams;
    private double _Ib;
    private double _VnodeUp;
    private bool _upstremSefPwr;
    private bool _dwnstreamSelfPwr;
    private double _dwnstreamRBetween;
    private ADI_A2B_PART_NUM_TYPE _PartNum;
    private ADI_A2B_PRODUCT_GEN _ChipSeries;
    private PowerCalcParams _MainNodeInParams;
    /// <summary>
    /// A reference of this same type, so records can form a chain. Read builds a fresh nested
    /// instance for it, and Write and ToString walk into it recursively.
    /// </summary>
    private PowerCalcOutPuts _UpNodePowerCalcOutput;
    private double _Ivout1;
    private double _Ivout2;
    private double _Ivin;
    private double _Vin;
    private double _Vnode;
    private double _Ia;
    private double _NodePowerDis;
    private double _IMaxOperational;
    private double _IMaxInrush;
    private double _BusPower;
    private double _ConnectionRsum;
    private double _IBRXVDD;
    private double _IBTXVDD;
    private double _IARXVDD;
    private double _IATXVDD;
    private double _IABTRXVDDIddle;
    private double _ITotTrxVDD;
    private double _TotPhantomR;
    private double _Rbetween;

    /// <summary>
    /// The setter raises the flag even when the value is null. Write and ToString also test for
    /// null, so a flagged null is left out rather than failing.
    /// </summary>
    public PowerCalcParams InParams
    {
      get
      {
        return _InParams;
      }
      set
      {
        // Setting the flag is what makes this member appear in Write and ToString. A property that
        // is never assigned stays at its default and is omitted entirely.
        __isset.InParams = true;
        this._InParams = value;
      }
    }

    /// <summary>
    /// Assigning 0.0 still counts as set. After Ib = 0 the value is written with ID 2, which is
    /// different from never assigning Ib.
    /// </summary>
    public double Ib
    {
      get
      {
        return _Ib;
      }
      set
      {
        __isset.Ib = true;
        this._Ib = value;
      }
    }

    public double VnodeUp
    {
      get
      {
        return _VnodeUp;
      }
      set
      {
        __isset.VnodeUp = true;
        this._VnodeUp = value;
      }
    }

    /// <summary>
    /// The property is spelled UpstremSefPwr, but its flag and its wire name keep the lowercase
    /// spelling upstremSefPwr. Code that checks __isset must use the flag's spelling.
    /// </summary>
    public bool UpstremSefPwr
    {
      get
      {
        return _upstremSefPwr;
      }
      set
      {
        __isset.upstremSefPwr = true;
        this._upstremSefPwr = value;
      }
    }

    /// <summary>
    /// As with UpstremSefPwr, the flag and the wire name use the lowercase spelling
    /// dwnstreamSelfPwr.
    /// </summary>
    public bool DwnstreamSelfPwr
    {
      get
      {
        return _dwnstreamSelfPwr;
      }
      set
      {
        __isset.dwnstreamSelfPwr = true;
        this._dwnstreamSelfPwr = value;
      }
    }

    /// <summary>
    /// Its flag and wire name are the lowercase dwnstreamRBetween, and it travels as a double under
    /// ID 6.
    /// </summary>
    public double DwnstreamRBetween
    {
      get
      {
        return _dwnstreamRBetween;
      }
      set
      {
        __isset.dwnstreamRBetween = true;
        this._dwnstreamRBetween = value;
      }
    }

    /// <summary>
    /// Travels on the wire as an I32 under ID 7. The cast in Read and Write maps the enum to and
    /// from its underlying integer.
    /// </summary>
    public ADI_A2B_PART_NUM_TYPE PartNum
    {
      get
      {
        return _PartNum;
      }
      set
      {
        __isset.PartNum = true;
        this._PartNum = value;
      }
    }

    /// <summary>
    /// Uses the same integer encoding as PartNum, but under ID 8.
    /// </summary>
    public ADI_A2B_PRODUCT_GEN ChipSeries
    {
      get
      {
        return _ChipSeries;
      }
      set
      {
        __isset.ChipSeries = true;
        this._ChipSeries = value;
      }
    }

    /// <summary>
    /// The second nested PowerCalcParams, separate from InParams. It is read, written and printed
    /// independently under ID 9.
    /// </summary>
    public PowerCalcParams MainNodeInParams
    {
      get
      {
        return _MainNodeInParams;
      }
      set
      {
        __isset.MainNodeInParams = true;
        this._MainNodeInParams = value;
      }
    }

    /// <summary>
    /// Setting this links this record to another one. Write then serialises the whole linked chain,
    /// and ToString prints it inline.
    /// </summary>
    public PowerCalcOutPuts UpNodePowerCalcOutput
    {
      get
      {
        return _UpNodePowerCalcOutput;
      }
      set
      {
        __isset.UpNodePowerCalcOutput = true;
        this._UpNodePowerCalcOutput = value;
      }
    }

    /// <summary>
    /// The doubles from here on follow one pattern: the setter stores the value and raises the
    /// matching flag, and the field IDs run from 11 to 29 in declaration order.
    /// </summary>
    public double Ivout1
    {
      get
      {
        return _Ivout1;
      }
      set
      {
        __isset.Ivout1 = true;
        this._Ivout1 = value;
      }
    }

    public double Ivout2
    {
      get
      {
        return _Ivout2;
      }
      set
      {
        __isset.Ivout2 = true;
        this._Ivout2 = value;
      }
    }

    public double Ivin
    {
      get
      {
        return _Ivin;
      }
      set
      {
        __isset.Ivin = true;
        this._Ivin = value;
      }
    }

    public double Vin
    {
      get
      {
        return _Vin;
      }
      set
      {
        __isset.Vin = true;
        this._Vin = value;
      }
    }

    public double Vnode
    {
      get
      {
        return _Vnode;
      }
      set
      {
        __isset.Vnode = true;
        this._Vnode = value;
      }
    }

    public double Ia
    {
      get
      {
        return _Ia;
      }
      set
      {
        __isset.Ia = true;
        this._Ia = value;
      }
    }

    public double NodePowerDis
    {
      get
      {
        return _NodePowerDis;
      }
      set
      {
        __isset.NodePowerDis = true;
        this._NodePowerDis = value;
      }
    }

    public double IMaxOperational
    {
      get
      {
        return _IMaxOperational;
      }
      set
      {
        __isset.IMaxOperational = true;
        this._IMaxOperational = value;
      }
    }

    public double IMaxInrush
    {
      get
      {
        return _IMaxInrush;
      }
      set
      {
        __isset.IMaxInrush = true;
        this._IMaxInrush = value;
      }
    }

    public double BusPower
    {
      get
      {
        return _BusPower;
      }
      set
      {
        __isset.BusPower = true;
        this._BusPower = value;
      }
    }

    public double ConnectionRsum
    {
      get
      {
        return _ConnectionRsum;
      }
      set
      {
        __isset.ConnectionRsum = true;
        this._ConnectionRsum = value;
      }
    }

    public double IBRXVDD
    {
      get
      {
        return _IBRXVDD;
      }
      set
      {
        __isset.IBRXVDD = true;
        this._IBRXVDD = value;
      }
    }

    public double IBTXVDD
    {
      get
      {
        return _IBTXVDD;
      }
      set
      {
        __isset.IBTXVDD = true;
        this._IBTXVDD = value;
      }
    }

    public double IARXVDD
    {
      get
      {
        return _IARXVDD;
      }
      set
      {
        __isset.IARXVDD = true;
        this._IARXVDD = value;
      }
    }

    public double IATXVDD
    {
      get
      {
        return _IATXVDD;
      }
      set
      {
        __isset.IATXVDD = true;
        this._IATXVDD = value;
      }
    }

    /// <summary>
    /// The property name IABTRXVDDIddle is used unchanged as its wire name and flag name.
    /// </summary>
    public double IABTRXVDDIddle
    {
      get
      {
        return _IABTRXVDDIddle;
      }
      set
      {
        __isset.IABTRXVDDIddle = true;
        this._IABTRXVDDIddle = value;
      }
    }

    public double ITotTrxVDD
    {
      get
      {
        return _ITotTrxVDD;
      }
      set
      {
        __isset.ITotTrxVDD = true;
        this._ITotTrxVDD = value;
      }
    }

    public double TotPhantomR
    {
      get
      {
        return _TotPhantomR;
      }
      set
      {
        __isset.TotPhantomR = true;
        this._TotPhantomR = value;
      }
    }

    /// <summary>
    /// This is the highest field ID, 29. A new member would need an unused ID and matching cases in
    /// Read, Write and ToString.
    /// </summary>
    public double Rbetween
    {
      get
      {
        return _Rbetween;
      }
      set
      {
        __isset.Rbetween = true;
        this._Rbetween = value;
      }
    }


    /// <summary>
    /// Public and mutable. Clearing a flag here removes that member from the next Write and
    /// ToString output without changing the stored value. Because Isset is a struct, each record
    /// carries its own copy of the flags.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// Holds one boolean per member, named as on the wire, and all of them start false. Setting a
    /// flag directly without assigning the property makes Write emit the backing field's current or
    /// default value.
    /// </summary>
    [Serializable]
    public struct Isset
    {
      public bool InParams;
      public bool Ib;
      public bool VnodeUp;
      public bool upstremSefPwr;
      public bool dwnstreamSelfPwr;
      public bool dwnstreamRBetween;
      public bool PartNum;
      public bool ChipSeries;
      public bool MainNodeInParams;
      public bool UpNodePowerCalcOutput;
      public bool Ivout1;
      public bool Ivout2;
      public bool Ivin;
      public bool Vin;
      public bool Vnode;
      public bool Ia;
      public bool NodePowerDis;
      public bool IMaxOperational;
      public bool IMaxInrush;
      public bool BusPower;
      public bool ConnectionRsum;
      public bool IBRXVDD;
      public bool IBTXVDD;
      public bool IARXVDD;
      public bool IATXVDD;
      public bool IABTRXVDDIddle;
      public bool ITotTrxVDD;
      public bool TotPhantomR;
      public bool Rbetween;
    }

    /// <summary>
    /// Leaves every flag false and every reference null. Until properties are assigned, Write
    /// produces an empty struct and ToString returns "PowerCalcOutPuts()".
    /// </summary>
    public PowerCalcOutPuts() {
    }

    /// <summary>
    /// Decodes one struct from the protocol into this instance. It loops over field headers until
    /// the Stop marker and dispatches on each field ID. Members that do not appear in the stream
    /// keep whatever values and flags they already had.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // This lets the protocol count nesting depth. UpNodePowerCalcOutput can contain another
      // record of this type, so deep nesting passes through here once per level.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        // Fields may come in any order, so the loop keeps reading headers until a Stop-typed
        // header ends the struct.
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          // Each case accepts its value only when the wire type matches the one expected for that
          // ID. Otherwise the value is skipped, and the member is left unchanged and unflagged.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.Struct) {
                // A new PowerCalcParams replaces any existing InParams before it is filled. Nested
                // values from an earlier Read are therefore not merged with new ones.
                InParams = new PowerCalcParams();
                InParams.Read(iprot);
              } else { 
                // Skip consumes the mismatched value whatever its type, so the stream stays
                // aligned with the next field header.
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Double) {
                // Assigning through the property raises __isset.Ib. A value that arrives on the
                // wire is therefore written back out by a later Write.
                Ib = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Double) {
                VnodeUp = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Bool) {
                // Reads a protocol boolean and stores it through the setter, which raises the
                // lowercase upstremSefPwr flag.
                UpstremSefPwr = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.Bool) {
                DwnstreamSelfPwr = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.Double) {
                DwnstreamRBetween = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.I32) {
                // The raw integer is cast straight to the enum. An integer with no named member is
                // stored as-is rather than rejected.
                PartNum = (ADI_A2B_PART_NUM_TYPE)iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == TType.I32) {
                ChipSeries = (ADI_A2B_PRODUCT_GEN)iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == TType.Struct) {
                MainNodeInParams = new PowerCalcParams();
                MainNodeInParams.Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == TType.Struct) {
                // Decodes a nested record of this same type. Each level of nesting passes through
                // IncrementRecursionDepth again.
                UpNodePowerCalcOutput = new PowerCalcOutPuts();
                UpNodePowerCalcOutput.Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == TType.Double) {
                Ivout1 = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 12:
              if (field.Type == TType.Double) {
                Ivout2 = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 13:
              if (field.Type == TType.Double) {
                Ivin = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 14:
              if (field.Type == TType.Double) {
                Vin = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 15:
              if (field.Type == TType.Double) {
                Vnode = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 16:
              if (field.Type == TType.Double) {
                Ia = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 17:
              if (field.Type == TType.Double) {
                NodePowerDis = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 18:
              if (field.Type == TType.Double) {
                IMaxOperational = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 19:
              if (field.Type == TType.Double) {
                IMaxInrush = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 20:
              if (field.Type == TType.Double) {
                BusPower = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 21:
              if (field.Type == TType.Double) {
                ConnectionRsum = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 22:
              if (field.Type == TType.Double) {
                IBRXVDD = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 23:
              if (field.Type == TType.Double) {
                IBTXVDD = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 24:
              if (field.Type == TType.Double) {
                IARXVDD = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 25:
              if (field.Type == TType.Double) {
                IATXVDD = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 26:
              if (field.Type == TType.Double) {
                IABTRXVDDIddle = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 27:
              if (field.Type == TType.Double) {
                ITotTrxVDD = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 28:
              if (field.Type == TType.Double) {
                TotPhantomR = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 29:
              if (field.Type == TType.Double) {
                Rbetween = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // IDs outside 1 to 29 are skipped. A stream that carries extra fields still decodes,
            // and those fields are dropped.
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Closes the current field. This must happen for every field, including skipped ones,
          // before the next header is read.
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }
      finally
      {
        // This runs in a finally block, so the depth counter is restored even when reading throws
        // partway through a struct.
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Encodes this record as one struct. Only flagged members are written, each under its fixed ID
    /// and wire type, and the struct ends with a Stop marker.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name passed here does not affect how Read matches fields, because Read
        // dispatches purely on field IDs.
        TStruct struc = new TStruct("PowerCalcOutPuts");
        oprot.WriteStructBegin(struc);
        // One TField is reused for every member, and its Name, Type and ID are overwritten before
        // each WriteFieldBegin call.
        TField field = new TField();
        // Struct members need both a non-null value and a raised flag. A flagged null is omitted
        // rather than written as an empty struct.
        if (InParams != null && __isset.InParams) {
          field.Name = "InParams";
          field.Type = TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          InParams.Write(oprot);
          oprot.WriteFieldEnd();
        }
        // Scalar members need only the flag. An unflagged double is never written, even when its
        // stored value is nonzero.
        if (__isset.Ib) {
          field.Name = "Ib";
          field.Type = TType.Double;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Ib);
          oprot.WriteFieldEnd();
        }
        if (__isset.VnodeUp) {
          field.Name = "VnodeUp";
          field.Type = TType.Double;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(VnodeUp);
          oprot.WriteFieldEnd();
        }
        if (__isset.upstremSefPwr) {
          field.Name = "upstremSefPwr";
          field.Type = TType.Bool;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(UpstremSefPwr);
          oprot.WriteFieldEnd();
        }
        if (__isset.dwnstreamSelfPwr) {
          field.Name = "dwnstreamSelfPwr";
          field.Type = TType.Bool;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(DwnstreamSelfPwr);
          oprot.WriteFieldEnd();
        }
        if (__isset.dwnstreamRBetween) {
          field.Name = "dwnstreamRBetween";
          field.Type = TType.Double;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(DwnstreamRBetween);
          oprot.WriteFieldEnd();
        }
        // The enum is written as its underlying integer, which Read casts back.
        if (__isset.PartNum) {
          field.Name = "PartNum";
          field.Type = TType.I32;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)PartNum);
          oprot.WriteFieldEnd();
        }
        if (__isset.ChipSeries) {
          field.Name = "ChipSeries";
          field.Type = TType.I32;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)ChipSeries);
          oprot.WriteFieldEnd();
        }
        if (MainNodeInParams != null && __isset.MainNodeInParams) {
          field.Name = "MainNodeInParams";
          field.Type = TType.Struct;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          MainNodeInParams.Write(oprot);
          oprot.WriteFieldEnd();
        }
        // Writing the nested record recurses into the same method. A chain of N linked records
        // produces N nested structs in the output.
        if (UpNodePowerCalcOutput != null && __isset.UpNodePowerCalcOutput) {
          field.Name = "UpNodePowerCalcOutput";
          field.Type = TType.Struct;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          UpNodePowerCalcOutput.Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (__isset.Ivout1) {
          field.Name = "Ivout1";
          field.Type = TType.Double;
          field.ID = 11;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Ivout1);
          oprot.WriteFieldEnd();
        }
        if (__isset.Ivout2) {
          field.Name = "Ivout2";
          field.Type = TType.Double;
          field.ID = 12;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Ivout2);
          oprot.WriteFieldEnd();
        }
        if (__isset.Ivin) {
          field.Name = "Ivin";
          field.Type = TType.Double;
          field.ID = 13;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Ivin);
          oprot.WriteFieldEnd();
        }
        if (__isset.Vin) {
          field.Name = "Vin";
          field.Type = TType.Double;
          field.ID = 14;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Vin);
          oprot.WriteFieldEnd();
        }
        if (__isset.Vnode) {
          field.Name = "Vnode";
          field.Type = TType.Double;
          field.ID = 15;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Vnode);
          oprot.WriteFieldEnd();
        }
        if (__isset.Ia) {
          field.Name = "Ia";
          field.Type = TType.Double;
          field.ID = 16;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Ia);
          oprot.WriteFieldEnd();
        }
        if (__isset.NodePowerDis) {
          field.Name = "NodePowerDis";
          field.Type = TType.Double;
          field.ID = 17;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(NodePowerDis);
          oprot.WriteFieldEnd();
        }
        if (__isset.IMaxOperational) {
          field.Name = "IMaxOperational";
          field.Type = TType.Double;
          field.ID = 18;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(IMaxOperational);
          oprot.WriteFieldEnd();
        }
        if (__isset.IMaxInrush) {
          field.Name = "IMaxInrush";
          field.Type = TType.Double;
          field.ID = 19;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(IMaxInrush);
          oprot.WriteFieldEnd();
        }
        if (__isset.BusPower) {
          field.Name = "BusPower";
          field.Type = TType.Double;
          field.ID = 20;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(BusPower);
          oprot.WriteFieldEnd();
        }
        if (__isset.ConnectionRsum) {
          field.Name = "ConnectionRsum";
          field.Type = TType.Double;
          field.ID = 21;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(ConnectionRsum);
          oprot.WriteFieldEnd();
        }
        if (__isset.IBRXVDD) {
          field.Name = "IBRXVDD";
          field.Type = TType.Double;
          field.ID = 22;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(IBRXVDD);
          oprot.WriteFieldEnd();
        }
        if (__isset.IBTXVDD) {
          field.Name = "IBTXVDD";
          field.Type = TType.Double;
          field.ID = 23;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(IBTXVDD);
          oprot.WriteFieldEnd();
        }
        if (__isset.IARXVDD) {
          field.Name = "IARXVDD";
          field.Type = TType.Double;
          field.ID = 24;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(IARXVDD);
          oprot.WriteFieldEnd();
        }
        if (__isset.IATXVDD) {
          field.Name = "IATXVDD";
          field.Type = TType.Double;
          field.ID = 25;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(IATXVDD);
          oprot.WriteFieldEnd();
        }
        if (__isset.IABTRXVDDIddle) {
          field.Name = "IABTRXVDDIddle";
          field.Type = TType.Double;
          field.ID = 26;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(IABTRXVDDIddle);
          oprot.WriteFieldEnd();
        }
        if (__isset.ITotTrxVDD) {
          field.Name = "ITotTrxVDD";
          field.Type = TType.Double;
          field.ID = 27;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(ITotTrxVDD);
          oprot.WriteFieldEnd();
        }
        if (__isset.TotPhantomR) {
          field.Name = "TotPhantomR";
          field.Type = TType.Double;
          field.ID = 28;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(TotPhantomR);
          oprot.WriteFieldEnd();
        }
        if (__isset.Rbetween) {
          field.Name = "Rbetween";
          field.Type = TType.Double;
          field.ID = 29;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(Rbetween);
          oprot.WriteFieldEnd();
        }
        // The Stop marker ends the struct. This is the marker Read's loop checks for, so omitting
        // it would make a reader run past the end of the struct.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        // This restores the depth counter on both normal exit and exceptions.
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Builds a one-line description that lists only flagged members, in field-ID order. For
    /// example, with only Ib = 1.5 and Vin = 12 set, it returns "PowerCalcOutPuts(Ib: 1.5, Vin:
    /// 12)". Doubles are formatted with the current culture.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("PowerCalcOutPuts(");
      // Tracks whether any member has been printed yet, so that ", " goes only between entries and
      // never before the first one.
      bool __first = true;
      if (InParams != null && __isset.InParams) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InParams: ");
        __sb.Append(InParams== null ? "<null>" : InParams.ToString());
      }
      if (__isset.Ib) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Ib: ");
        __sb.Append(Ib);
      }
      if (__isset.VnodeUp) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("VnodeUp: ");
        __sb.Append(VnodeUp);
      }
      if (__isset.upstremSefPwr) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        // The label uses the property spelling UpstremSefPwr, while the guarding flag keeps the
        // lowercase name.
        __sb.Append("UpstremSefPwr: ");
        __sb.Append(UpstremSefPwr);
      }
      if (__isset.dwnstreamSelfPwr) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DwnstreamSelfPwr: ");
        __sb.Append(DwnstreamSelfPwr);
      }
      if (__isset.dwnstreamRBetween) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DwnstreamRBetween: ");
        __sb.Append(DwnstreamRBetween);
      }
      if (__isset.PartNum) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PartNum: ");
        // Appending an enum prints its member name, or the bare number when the value has no named
        // member.
        __sb.Append(PartNum);
      }
      if (__isset.ChipSeries) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ChipSeries: ");
        __sb.Append(ChipSeries);
      }
      if (MainNodeInParams != null && __isset.MainNodeInParams) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MainNodeInParams: ");
        __sb.Append(MainNodeInParams== null ? "<null>" : MainNodeInParams.ToString());
      }
      if (UpNodePowerCalcOutput != null && __isset.UpNodePowerCalcOutput) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("UpNodePowerCalcOutput: ");
        // This appends the nested record through its own ToString, so a linked chain prints as
        // nested parentheses, such as "PowerCalcOutPuts(UpNodePowerCalcOutput:
        // PowerCalcOutPuts(Ib: 2))".
        __sb.Append(UpNodePowerCalcOutput);
      }
      if (__isset.Ivout1) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Ivout1: ");
        __sb.Append(Ivout1);
      }
      if (__isset.Ivout2) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Ivout2: ");
        __sb.Append(Ivout2);
      }
      if (__isset.Ivin) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Ivin: ");
        __sb.Append(Ivin);
      }
      if (__isset.Vin) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Vin: ");
        __sb.Append(Vin);
      }
      if (__isset.Vnode) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Vnode: ");
        __sb.Append(Vnode);
      }
      if (__isset.Ia) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Ia: ");
        __sb.Append(Ia);
      }
      if (__isset.NodePowerDis) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NodePowerDis: ");
        __sb.Append(NodePowerDis);
      }
      if (__isset.IMaxOperational) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IMaxOperational: ");
        __sb.Append(IMaxOperational);
      }
      if (__isset.IMaxInrush) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IMaxInrush: ");
        __sb.Append(IMaxInrush);
      }
      if (__isset.BusPower) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("BusPower: ");
        __sb.Append(BusPower);
      }
      if (__isset.ConnectionRsum) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ConnectionRsum: ");
        __sb.Append(ConnectionRsum);
      }
      if (__isset.IBRXVDD) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IBRXVDD: ");
        __sb.Append(IBRXVDD);
      }
      if (__isset.IBTXVDD) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IBTXVDD: ");
        __sb.Append(IBTXVDD);
      }
      if (__isset.IARXVDD) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IARXVDD: ");
        __sb.Append(IARXVDD);
      }
      if (__isset.IATXVDD) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IATXVDD: ");
        __sb.Append(IATXVDD);
      }
      if (__isset.IABTRXVDDIddle) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IABTRXVDDIddle: ");
        __sb.Append(IABTRXVDDIddle);
      }
      if (__isset.ITotTrxVDD) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ITotTrxVDD: ");
        __sb.Append(ITotTrxVDD);
      }
      if (__isset.TotPhantomR) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TotPhantomR: ");
        __sb.Append(TotPhantomR);
      }
      if (__isset.Rbetween) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Rbetween: ");
        __sb.Append(Rbetween);
      }
      // This closes the parenthesis opened in the StringBuilder constructor, including when no
      // member was printed.
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
