/*
 * Carries a list of PowerCalcParams structs plus a bStandbyMode bool, and serializes them over a
 * Thrift protocol. Setters raise flags in __isset, Write emits only flagged fields, Read fills
 * fields through the setters, and ToString prints the flagged ones. Each list element is read and
 * written by its own Read and Write on the same protocol, so the element layout comes from
 * PowerCalcParams rather than from this class.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Protocol;
namespace DortaTor.SigmaStudio.Scripting
{
  [Serializable]
  public class PowerParamForCalc : TBase, TAbstractBase
  {
    private System.Collections.Generic.List<PowerCalcParams> _PowerCalcSettings;
    private bool _bStandbyMode;
    public PowerParamForCalc.Isset __isset;

    public System.Collections.Generic.List<PowerCalcParams> PowerCalcSettings
    {
      get
      {
        return this._PowerCalcSettings;
      }
      set
      {
        this.__isset.PowerCalcSettings = true;
        this._PowerCalcSettings = value;
      }
    }

    /// <summary>
    /// The property is named BStandbyMode, but its flag and the name written to the wire keep the
    /// lowercase form bStandbyMode.
    /// </summary>
    public bool BStandbyMode
    {
      get
      {
        return this._bStandbyMode;
      }
      set
      {
        this.__isset.bStandbyMode = true;
        this._bStandbyMode = value;
      }
    }

    public PowerParamForCalc()
    {
    }

    /// <summary>
    /// Loops over field headers until Stop. Field 1 must arrive as a list and field 2 as a bool;
    /// anything else, including unknown IDs, is skipped by its declared type, and the property
    /// keeps its previous value.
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
                // A new list replaces the old one, so elements from an earlier read are not kept.
                this.PowerCalcSettings = new System.Collections.Generic.List<PowerCalcParams>();
                TList tlist = iprot.ReadListBegin();
                for (int index = 0; index < tlist.Count; ++index)
                {
                  // Each element gets a new instance whose Read consumes one nested struct. That
                  // nested Read raises the protocol's recursion depth again on top of this
                  // struct's depth.
                  PowerCalcParams powerCalcParams = new PowerCalcParams();
                  powerCalcParams.Read(iprot);
                  this.PowerCalcSettings.Add(powerCalcParams);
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
              if (field.Type == TType.Bool)
              {
                this.BStandbyMode = iprot.ReadBool();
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
        TStruct tstruct = new TStruct("PowerParamForCalc");
        oprot.WriteStructBegin(tstruct);
        TField field = new TField();
        // A null list is skipped even when flagged, so assigning null to PowerCalcSettings writes
        // nothing for field 1.
        if (this.PowerCalcSettings != null && this.__isset.PowerCalcSettings)
        {
          field.Name = "PowerCalcSettings";
          field.Type = TType.List;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          // The element type Struct and the count go into the header before the elements. For
          // example, two settings give a header of (Struct, 2) followed by two nested structs.
          oprot.WriteListBegin(new TList(TType.Struct, this.PowerCalcSettings.Count));
          using (List<PowerCalcParams>.Enumerator enumerator = this.PowerCalcSettings.GetEnumerator())
          {
            while (enumerator.MoveNext())
              enumerator.Current.Write(oprot);
          }
          oprot.WriteListEnd();
          oprot.WriteFieldEnd();
        }
        // Written whenever the flag is raised, including for an assigned false. A false that was
        // never assigned is not written.
        if (this.__isset.bStandbyMode)
        {
          field.Name = "bStandbyMode";
          field.Type = TType.Bool;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(this.BStandbyMode);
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
      // With only BStandbyMode = true assigned, the result is "PowerParamForCalc(BStandbyMode:
      // True)". The printed label uses the property spelling, not the wire name.
      StringBuilder stringBuilder = new StringBuilder("PowerParamForCalc(");
      bool flag = true;
      if (this.PowerCalcSettings != null && this.__isset.PowerCalcSettings)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("PowerCalcSettings: ");
        stringBuilder.Append(this.PowerCalcSettings);
      }
      if (this.__isset.bStandbyMode)
      {
        if (!flag)
          stringBuilder.Append(", ");
        stringBuilder.Append("BStandbyMode: ");
        stringBuilder.Append(this.BStandbyMode);
      }
      stringBuilder.Append(")");
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool PowerCalcSettings;
      public bool bStandbyMode;
    }
  }
}
