/*
 * Describes a block-processing pink filter to the Sharc designer through fixed values rather than
 * computed ones. Every member returns a constant or a newly built collection, and the class keeps
 * no fields or state of its own, so property reads can happen in any order after construction. No
 * code, C source, header or embedded library is carried: Code and CSource are empty, and the only
 * library listed is the referenced one. Among the memory sizes, only SizeState32Mem and
 * SizeParamMem are non-zero.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
  using System;
  using System.Xml.Serialization;
  using DortaTor.TypeDefinitions.Plugins;
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.ComponentModel;
  public sealed class SharcXIPinkingFilter : PinkFilter, ISharcXIAlgorithm, ISharcDesigner
  {
    #region Constructor
    /// <summary>
    /// Initializes a new instance of the SharcXIPinkingFilter class.
    /// </summary>
    public SharcXIPinkingFilter()
    {
      // Designer setup runs first, and InheritPropertiesFromBase is called afterwards, as the
      // constructor of every class derived from AlgorithmBase does.
      InitializeComponent();
      // This method is present in all classes derived from AlgorithmBase.
      this.InheritPropertiesFromBase();
    }
    #endregion

    #region ISharcAlgorithm

    /// <summary>
    /// A fixed symbol name handed back as-is. Nothing in this class resolves or checks it against
    /// the referenced library.
    /// </summary>
    public string EntryPoint
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return "adiPinkingFilter_SaveGsAndExit"; }
    }

    public uint DesignerVersion
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return 4000; }
    }

    public string Code
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get {return System.String.Empty; }
    }

    public string CSource
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return System.String.Empty; }
    }

    /// <summary>
    /// Each read builds a new empty ArrayList, so a caller that adds to the result changes only its
    /// own copy and never affects later reads. EmbeddedDLBs below works the same way.
    /// </summary>
    public System.Collections.ArrayList CHeader
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return new System.Collections.ArrayList(); }
    }

    public System.Collections.ArrayList EmbeddedDLBs
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return new System.Collections.ArrayList(); }
    }

    /// <summary>
    /// A new one-item list on every call, so two reads never share an instance. This is the only
    /// library the algorithm reports, since EmbeddedDLBs is always empty.
    /// </summary>
    public System.Collections.ArrayList ReferencedDLBs
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return new System.Collections.ArrayList(){@"adi_pinkfilter.dlb"}; }
    }

    /// <summary>
    /// Only this size (7) and SizeParamMem (16) are non-zero. Every other size member in this
    /// region returns 0.
    /// </summary>
    public long SizeState32Mem
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return (7); }
    }

    public long SizeState48Mem
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return (0); }
    }

    public long SizeParamMem
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return (16); }
    }

    public long SizeCirc32Mem
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return (0); }
    }

    public long SizeCirc48Mem
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return (0); }
    }

    public long SizeSIMDCirc32Mem
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return (0); }
    }

    public long SizeScratchMem
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return (0); }
    }

    public long SizeScratchExtPreMem
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return (0); }
    }

    public long SizeScratchMemPM
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return (0); }
    }

    public long SizeTableMem
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return (0); }
    }

    public long SizeState32BMem
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return (0); }
    }

    public long SizeState32CMem
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return (0); }
    }
    /// <summary>
    /// The downloadable library code.
    /// </summary>
    string ISharcXIAlgorithm.Code
    {
      // The explicit ISharcXIAlgorithm.Code returns the same empty string as the public Code. The
      // result is the same whether the object is reached through the interface or through the
      // class.
      [System.Diagnostics.DebuggerStepThrough()]
      get { return System.String.Empty; }
    }

    /// <summary>
    /// Gets the base library TargetId which gives an indication of the framework requirements.
    /// </summary>
    public EAlgorithmSource SourceType
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return EAlgorithmSource.InternalC; }
    }

    /// <summary>
    /// Gets access to the list of properties that any class which presents this interface has. 
    /// </summary>
    public ICollection<string> Properties
    {
      // A fresh empty Collection each time. The algorithm exposes no named properties, and
      // anything a caller adds to the result is discarded with it.
      [System.Diagnostics.DebuggerStepThrough()]
      get { return new Collection<string>(); }
    }

    #endregion

    #region Overriden members

    /// <summary>
    /// Gets the processing type of the algorithm.
    /// </summary>
    [Browsable(false)]
    public override EProcessingType ProcessingType
    {
      // Fixed to Block. The Browsable(false) attribute above keeps this property out of the
      // property grid.
      [System.Diagnostics.DebuggerStepThrough()]
      get { return EProcessingType.Block; }
    }

    /// <summary>
    /// Gets the name of the algorithm.
    /// </summary>
    public override string Name
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return "Pink Filter"; }
    }

    /// <summary>
    /// Gets the version of the algorithm.
    /// </summary>
    [XmlIgnore()]
    public override Version VersionNumber
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get { return new Version(1, 0, 0, 0); }
    }

    #endregion

  }
}
