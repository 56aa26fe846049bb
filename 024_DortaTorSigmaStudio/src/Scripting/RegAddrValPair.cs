/*
 * Holds two optional 32-bit integers, RegAddr and RegVal, and serializes them over a Thrift
 * protocol as fields 1 and 2. Setters raise the flags in __isset, Write emits only flagged values,
 * and Read fills values through the setters. On a new object, the flags after a read therefore
 * match exactly the fields present in the stream.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Protocol;
namespace DortaTor.SigmaStudio.Scripting
{
  [Serializable]
  public class RegAddrValPair : TBase, TAbstractBase
  {
    /// <summary>
    /// Zero is a legal value for both fields, and only the flag tells an assigned 0 apart from an
    /// unset field. Both values travel as I32, so they are limited to the int range.
    /// </summary>
    private int _RegAddr;
    private int _RegVal;
    public RegAddrValPair.Isset __isset;

    public int RegAddr
    {
      get
      {
        return this._RegAddr;
      }
      set
      {
        this.__isset.RegAddr = true;
        this._RegAddr = value;
      }
    }

    public int RegVal
    {
      get
      {
        return this._RegVal;
      }
      set
      {
        this.__isset.RegVal = true;
        this._RegVal = value;
      }
    }

    public RegAddrValPair()
    {
    }

    /// <summary>
    /// Each field must arrive as I32. A different wire type is skipped, and the property keeps its
    /// prior value and flag.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        do
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
            break;
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.I32)
              {
                this.RegAddr = iprot.ReadI32();
                break;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
                break;
              }
            case 2:
              if (field.Type == TType.I32)
              {
                this.RegVal = iprot.ReadI32();
                break;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
                break;
              }
            default:
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        while (true);
        iprot.ReadStructEnd();
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct tstruct = new TStruct("RegAddrValPair");
        oprot.WriteStructBegin(tstruct);
        TField field = new TField();
        // For example, with RegAddr = 16 and RegVal = 3 both assigned, the output is field 1 (I32
        // 16), then field 2 (I32 3), then Stop.
        if (this.__isset.RegAddr)
        {
          field.Name = "RegAddr";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.RegAddr);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.RegVal)
        {
          field.Name = "RegVal";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.RegVal);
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
    /// With the values above, the result is "RegAddrValPair(RegAddr: 16, RegVal: 3)". With only
    /// RegVal assigned it is "RegAddrValPair(RegVal: 3)", because flag is still true and no
    /// separator is added.
    /// </summary>
    public override string ToString()
    {
      StringBuilder stringBuilder = new StringBuilder("RegAddrValPair(");
      bool flag = true;
      if (this.__isset.RegAddr)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("RegAddr: ");
        stringBuilder.Append(this.RegAddr);
      }
      if (this.__isset.RegVal)
      {
        if (!flag)
          stringBuilder.Append(", ");
        stringBuilder.Append("RegVal: ");
        stringBuilder.Append(this.RegVal);
      }
      stringBuilder.Append(")");
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool RegAddr;
      public bool RegVal;
    }
  }
}
