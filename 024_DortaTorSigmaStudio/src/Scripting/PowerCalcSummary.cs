/*
 * Holds a summary record of seven optional values and moves it to and from a Thrift protocol
 * stream. Each property setter stores its value and raises the matching flag in __isset. Write and
 * ToString look only at flagged fields, and Read fills fields through the same setters, so any
 * value read back is flagged too. Field IDs 1 to 7 and their wire types are what the other end of
 * the stream must agree on, so changing an ID or a type makes existing data unreadable by this
 * class.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Protocol;
namespace DortaTor.SigmaStudio.Scripting
{
  [Serializable]
  public class PowerCalcSummary : TBase, TAbstractBase
  {
    /// <summary>
    /// Sent as field 1, a list of I32 values. Reference fields stay null until assigned, and Write
    /// skips a null list even when its flag is raised.
    /// </summary>
    private System.Collections.Generic.List<int> _SelfPowrdNodes;
    /// <summary>
    /// Sent as field 2, a list of doubles, with the same null handling as the list above.
    /// </summary>
    private System.Collections.Generic.List<double> _BusPower;
    /// <summary>
    /// Value fields start at 0 or false. Only the matching __isset flag tells an assigned 0 or
    /// false apart from a field that was never set, and unflagged values are not written.
    /// </summary>
    private double _NodePwrMax;
    private bool _EnoughVin;
    private double _VinMin;
    private double _PwrMargin;
    private bool _PowStatus;
    /// <summary>
    /// Public, mutable flag set with one bool per property. Each setter raises one flag and nothing
    /// in this class clears one, so a field stays flagged unless a caller resets the struct.
    /// </summary>
    public PowerCalcSummary.Isset __isset;

    public System.Collections.Generic.List<int> SelfPowrdNodes
    {
      get
      {
        return this._SelfPowrdNodes;
      }
      set
      {
        // The flag is raised even when value is null, which is why Write and ToString also test
        // the list for null.
        this.__isset.SelfPowrdNodes = true;
        this._SelfPowrdNodes = value;
      }
    }

    public System.Collections.Generic.List<double> BusPower
    {
      get
      {
        return this._BusPower;
      }
      set
      {
        this.__isset.BusPower = true;
        this._BusPower = value;
      }
    }

    public double NodePwrMax
    {
      get
      {
        return this._NodePwrMax;
      }
      set
      {
        this.__isset.NodePwrMax = true;
        this._NodePwrMax = value;
      }
    }

    public bool EnoughVin
    {
      get
      {
        return this._EnoughVin;
      }
      set
      {
        this.__isset.EnoughVin = true;
        this._EnoughVin = value;
      }
    }

    public double VinMin
    {
      get
      {
        return this._VinMin;
      }
      set
      {
        this.__isset.VinMin = true;
        this._VinMin = value;
      }
    }

    public double PwrMargin
    {
      get
      {
        return this._PwrMargin;
      }
      set
      {
        this.__isset.PwrMargin = true;
        this._PwrMargin = value;
      }
    }

    public bool PowStatus
    {
      get
      {
        return this._PowStatus;
      }
      set
      {
        this.__isset.PowStatus = true;
        this._PowStatus = value;
      }
    }

    public PowerCalcSummary()
    {
    }

    /// <summary>
    /// Consumes one struct from iprot by looping over field headers until a Stop marker and
    /// dispatching on field ID. A field with an unknown ID, or with a wire type other than the
    /// expected one, is skipped rather than rejected, so a stream carrying extra fields still
    /// reads. Fields absent from the stream keep whatever value and flag this object already had.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // Depth is raised before any read and lowered in the finally block, so the counter is
      // restored even if the protocol throws partway through. A nested read from a containing
      // struct stacks on top of this count.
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
              if (field.Type == TType.List)
              {
                // A fresh list replaces any earlier one instead of being appended to, so reading
                // twice into the same object does not merge lists.
                this.SelfPowrdNodes = new System.Collections.Generic.List<int>();
                // The list header gives the element count and exactly that many I32 values are
                // read. For example, a count of 3 consumes three ints before ReadListEnd.
                TList tlist1 = iprot.ReadListBegin();
                for (int index = 0; index < tlist1.Count; ++index)
                  this.SelfPowrdNodes.Add(iprot.ReadI32());
                iprot.ReadListEnd();
                break;
              }
              // On a type mismatch the value is skipped by its declared wire type, which keeps the
              // stream aligned on the next field header.
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 2:
              if (field.Type == TType.List)
              {
                this.BusPower = new System.Collections.Generic.List<double>();
                TList tlist2 = iprot.ReadListBegin();
                for (int index = 0; index < tlist2.Count; ++index)
                  this.BusPower.Add(iprot.ReadDouble());
                iprot.ReadListEnd();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 3:
              if (field.Type == TType.Double)
              {
                this.NodePwrMax = iprot.ReadDouble();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 4:
              if (field.Type == TType.Bool)
              {
                this.EnoughVin = iprot.ReadBool();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 5:
              if (field.Type == TType.Double)
              {
                this.VinMin = iprot.ReadDouble();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 6:
              if (field.Type == TType.Double)
              {
                this.PwrMargin = iprot.ReadDouble();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 7:
              if (field.Type == TType.Bool)
              {
                this.PowStatus = iprot.ReadBool();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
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

    /// <summary>
    /// Emits only flagged fields, in ID order, and then a Stop marker. For example, an object on
    /// which only EnoughVin was assigned produces field 4 followed by Stop, and a newly constructed
    /// object produces Stop alone.
    /// </summary>
    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct tstruct = new TStruct("PowerCalcSummary");
        oprot.WriteStructBegin(tstruct);
        // One TField instance is reused for every field, and its name, type and ID are overwritten
        // before each WriteFieldBegin.
        TField field = new TField();
        if (this.SelfPowrdNodes != null && this.__isset.SelfPowrdNodes)
        {
          field.Name = "SelfPowrdNodes";
          field.Type = TType.List;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          // The header records the element type and the current count before the elements are
          // written, so the list must not change while it is being enumerated.
          oprot.WriteListBegin(new TList(TType.I32, this.SelfPowrdNodes.Count));
          using (List<int>.Enumerator enumerator = this.SelfPowrdNodes.GetEnumerator())
          {
            while (enumerator.MoveNext())
              oprot.WriteI32(enumerator.Current);
          }
          oprot.WriteListEnd();
          oprot.WriteFieldEnd();
        }
        if (this.BusPower != null && this.__isset.BusPower)
        {
          field.Name = "BusPower";
          field.Type = TType.List;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteListBegin(new TList(TType.Double, this.BusPower.Count));
          using (List<double>.Enumerator enumerator = this.BusPower.GetEnumerator())
          {
            while (enumerator.MoveNext())
              oprot.WriteDouble(enumerator.Current);
          }
          oprot.WriteListEnd();
          oprot.WriteFieldEnd();
        }
        if (this.__isset.NodePwrMax)
        {
          field.Name = "NodePwrMax";
          field.Type = TType.Double;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(this.NodePwrMax);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.EnoughVin)
        {
          field.Name = "EnoughVin";
          field.Type = TType.Bool;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(this.EnoughVin);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.VinMin)
        {
          field.Name = "VinMin";
          field.Type = TType.Double;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(this.VinMin);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.PwrMargin)
        {
          field.Name = "PwrMargin";
          field.Type = TType.Double;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(this.PwrMargin);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.PowStatus)
        {
          field.Name = "PowStatus";
          field.Type = TType.Bool;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(this.PowStatus);
          oprot.WriteFieldEnd();
        }
        // The Stop marker is what ends Read's loop on the receiving side. Without it, the reader
        // would take the following bytes as another field header.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Lists flagged fields as name: value pairs. flag records whether anything has been printed
    /// yet, so ", " goes only between entries. For example, with only EnoughVin = true assigned,
    /// the result is "PowerCalcSummary(EnoughVin: True)".
    /// </summary>
    public override string ToString()
    {
      StringBuilder stringBuilder = new StringBuilder("PowerCalcSummary(");
      bool flag = true;
      if (this.SelfPowrdNodes != null && this.__isset.SelfPowrdNodes)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("SelfPowrdNodes: ");
        // Appends the list object itself, so the text is whatever List<int>.ToString returns, not
        // the element values.
        stringBuilder.Append(this.SelfPowrdNodes);
      }
      if (this.BusPower != null && this.__isset.BusPower)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("BusPower: ");
        stringBuilder.Append(this.BusPower);
      }
      if (this.__isset.NodePwrMax)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("NodePwrMax: ");
        stringBuilder.Append(this.NodePwrMax);
      }
      if (this.__isset.EnoughVin)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("EnoughVin: ");
        stringBuilder.Append(this.EnoughVin);
      }
      if (this.__isset.VinMin)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("VinMin: ");
        stringBuilder.Append(this.VinMin);
      }
      if (this.__isset.PwrMargin)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("PwrMargin: ");
        stringBuilder.Append(this.PwrMargin);
      }
      if (this.__isset.PowStatus)
      {
        if (!flag)
          stringBuilder.Append(", ");
        // flag is not updated here because no field is printed after this one.
        stringBuilder.Append("PowStatus: ");
        stringBuilder.Append(this.PowStatus);
      }
      stringBuilder.Append(")");
      return stringBuilder.ToString();
    }

    /// <summary>
    /// All flags are false on a new instance because the struct is default-initialised.
    /// </summary>
    [Serializable]
    public struct Isset
    {
      public bool SelfPowrdNodes;
      public bool BusPower;
      public bool NodePwrMax;
      public bool EnoughVin;
      public bool VinMin;
      public bool PwrMargin;
      public bool PowStatus;
    }
  }
}
