/*
 * Combines a list of PowerCalcOutPuts records with one PowerCalcSummary and serializes the pair
 * over a Thrift protocol. Both members are nested structs. Read creates each one and hands the
 * protocol to its Read, and Write hands the protocol to each one's Write, so the nested layouts
 * are defined by those types. Setters raise the __isset flags, here spelled pwrOut and pwrSummary,
 * and these flags decide what Write and ToString include.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Protocol;
namespace DortaTor.SigmaStudio.Scripting
{
  [Serializable]
  public class PwrCalc : TBase, TAbstractBase
  {
    private System.Collections.Generic.List<PowerCalcOutPuts> _PwrOut;
    private PowerCalcSummary _PwrSummary;
    public PwrCalc.Isset __isset;

    public System.Collections.Generic.List<PowerCalcOutPuts> PwrOut
    {
      get
      {
        return this._PwrOut;
      }
      set
      {
        // The flag keeps the lowercase spelling pwrOut, while the property is PwrOut.
        this.__isset.pwrOut = true;
        this._PwrOut = value;
      }
    }

    public PowerCalcSummary PwrSummary
    {
      get
      {
        return this._PwrSummary;
      }
      set
      {
        this.__isset.pwrSummary = true;
        this._PwrSummary = value;
      }
    }

    public PwrCalc()
    {
    }

    /// <summary>
    /// Field 1 must arrive as a list and field 2 as a struct. Otherwise the value is skipped by its
    /// declared type and the member keeps its previous state.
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
              if (field.Type == TType.List)
              {
                // Each read builds a new list, dropping any elements held from before.
                this.PwrOut = new System.Collections.Generic.List<PowerCalcOutPuts>();
                TList tlist = iprot.ReadListBegin();
                for (int index = 0; index < tlist.Count; ++index)
                {
                  PowerCalcOutPuts powerCalcOutPuts = new PowerCalcOutPuts();
                  powerCalcOutPuts.Read(iprot);
                  this.PwrOut.Add(powerCalcOutPuts);
                }
                iprot.ReadListEnd();
                break;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
                break;
              }
            case 2:
              if (field.Type == TType.Struct)
              {
                // A new PowerCalcSummary replaces any existing one before reading. Fields missing
                // from the nested stream therefore stay unset instead of being carried over from
                // the old object.
                this.PwrSummary = new PowerCalcSummary();
                this.PwrSummary.Read(iprot);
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
        TStruct tstruct = new TStruct("PwrCalc");
        oprot.WriteStructBegin(tstruct);
        TField field = new TField();
        // Both members are reference types, so each needs a non-null value as well as its flag
        // before it is written.
        if (this.PwrOut != null && this.__isset.pwrOut)
        {
          field.Name = "PwrOut";
          field.Type = TType.List;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteListBegin(new TList(TType.Struct, this.PwrOut.Count));
          using (List<PowerCalcOutPuts>.Enumerator enumerator = this.PwrOut.GetEnumerator())
          {
            while (enumerator.MoveNext())
              enumerator.Current.Write(oprot);
          }
          oprot.WriteListEnd();
          oprot.WriteFieldEnd();
        }
        if (this.PwrSummary != null && this.__isset.pwrSummary)
        {
          field.Name = "PwrSummary";
          field.Type = TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          // Between this field's begin and end, the summary writes its own struct begin, its
          // fields, a Stop and its struct end.
          this.PwrSummary.Write(oprot);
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
      // PwrSummary is expanded through its own ToString. For example, the result is
      // "PwrCalc(PwrSummary: PowerCalcSummary(EnoughVin: True))" when only the summary is set and
      // it holds EnoughVin = true.
      StringBuilder stringBuilder = new StringBuilder("PwrCalc(");
      bool flag = true;
      if (this.PwrOut != null && this.__isset.pwrOut)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("PwrOut: ");
        stringBuilder.Append(this.PwrOut);
      }
      if (this.PwrSummary != null && this.__isset.pwrSummary)
      {
        if (!flag)
          stringBuilder.Append(", ");
        stringBuilder.Append("PwrSummary: ");
        stringBuilder.Append(this.PwrSummary == null ? "<null>" : (object) this.PwrSummary.ToString());
      }
      stringBuilder.Append(")");
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool pwrOut;
      public bool pwrSummary;
    }
  }
}
