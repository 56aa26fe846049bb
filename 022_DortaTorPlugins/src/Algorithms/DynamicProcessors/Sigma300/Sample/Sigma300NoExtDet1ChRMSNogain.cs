/*
 * Defines a one-channel RMS dynamics processor for the Sigma300 target and generates its program
 * text. The constructor replaces the inherited pins with an audio input, a control level output
 * and an audio output, then adds an enabled metering parameter. The Code getter reads those pins
 * back by position and prefixes each with the instance Uid. It then appends fixed text fragments
 * from the DynamicsProcessor and Sigma300 resources in a set order: pin declarations, table size,
 * control registers, aliases, schematic modules, connections and signal chain, and finally the
 * level and output feeds. ArrayListToString joins the collected lines into one string.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
  /// <summary>
  /// Relies on TableSize, Uid, _pinDefinitions, InsertPin, Configure and ArrayListToString, none of
  /// which this class declares.
  /// </summary>
  public sealed class Sigma300NoExtDet1ChRMSNogain : RMS2ChannelAlgorithm, ISigma300Algorithm
  {
    /// <summary>
    /// Constructor
    /// </summary>
      public Sigma300NoExtDet1ChRMSNogain() : base()
      {
          // Drops the pins set up by the base constructor, so that only the pins inserted below
          // remain.
          _pinDefinitions.Clear();
          // The new pins are gathered in one event so that Configure applies them together. Code
          // later reads them by index: 0 as input, 1 as level and 2 as output. Reordering these
          // insertions would swap the generated pin names.
          PinChangedEventArgs eventArgs = new PinChangedEventArgs();
          //Add and configure pins according to this algorithm
          eventArgs.NewPins.Add(InsertPin(DynamicsProcessor.Input, true, new Position(0.0, 0.5), EPinType.Analog, EDataType.Audio));
          // Both outputs sit on the right edge, the level pin at one third of the height and the
          // audio output at two thirds.
          eventArgs.NewPins.Add(InsertPin(DynamicsProcessor.ALevel, false, new Position(1, 0.33), EPinType.Analog, EDataType.Control));
          eventArgs.NewPins.Add(InsertPin(DynamicsProcessor.Output, false, new Position(1.0, 0.66), EPinType.Analog, EDataType.Audio));

          //finalize the changes  
          Configure(this, eventArgs);

          // add bool param
          AddBooleanParam(DynamicsProcessor.Metering, true, true);
      }
      public override EProcessingType ProcessingType
    {
        get { return EProcessingType.Sample; }
    }

    public override string ComputeReference
    {
        get { return DynamicsProcessor.ModuleRef; }
    }
 
    /// <summary>
    /// Algorithm Name
    /// </summary>
    public override string Name
    {
        get { return DynamicsProcessor.Name; }
    }

    /// <summary>
    /// Algorithm Version
    /// </summary>
    public override System.Version VersionNumber
    {
      get { return new System.Version(1, 0, 0, 0); }
    }

    /// <summary>
    /// Algorithm displayed name
    /// </summary>
    public override string Caption
    {
        get { return DynamicsProcessor.Caption; }
    }

    /// <summary>
    /// Accessor that builds the code of the Algorithm and returns it as a string
    /// </summary>
    string ISigma300Algorithm.Code
    {
      get
      {
        ArrayList code = new ArrayList();
        // Opens the module block with this instance's Uid appended.
        code.Add(string.Format(Properties.Sigma300.ModuleStart + Uid));
        
        //Pin Declarations
        string InputPin = Uid + _pinDefinitions[0].Name;
        // Prefixing each pin name with Uid ties it to this instance.
        string ALevelPin = Uid + _pinDefinitions[1].Name;
        string OutputPin = Uid + _pinDefinitions[2].Name;

        code.Add(Properties.Sigma300.PinDeclaration + InputPin + Properties.Sigma300.PinDeclarationEnd);
        code.Add(Properties.Sigma300.PinDeclaration + ALevelPin + Properties.Sigma300.PinDeclarationEnd);
        code.Add(Properties.Sigma300.PinDeclaration + OutputPin + Properties.Sigma300.PinDeclarationEnd);

        // make sure the RMS listener is set to the right size before  we make schematic
        code.Add(string.Format(Properties.Sigma300.RuninGroup, Uid));

        // Define Table Size
        string TableSizeRMS = Properties.Sigma300.DataMSB + (TableSize + 1).ToString() + Properties.Sigma300.DataLSB;
        // The emitted size is one more than TableSize. For example, TableSize 53 puts 54 between
        // the DataMSB and DataLSB text.
        code.Add(TableSizeRMS);

        //Control declarations and values
        code.Add(DynamicsProcessor.InputScratchReg + DynamicsProcessor.Combine1Xrms1 + DynamicsProcessor.StructDel);
        code.Add(DynamicsProcessor.OutputScratchReg + DynamicsProcessor.Level1 + DynamicsProcessor.StructDel);
        code.Add(DynamicsProcessor.FeedBackScratchReg + DynamicsProcessor.GainRMS1 + DynamicsProcessor.StructDel);

        // Declares the variables that the scratch register lines above refer to.
        code.Add(DynamicsProcessor.Combine1Xrms1 + DynamicsProcessor.Decl);
        code.Add(DynamicsProcessor.Combine1Yrms1 + DynamicsProcessor.Decl);
        code.Add(DynamicsProcessor.Level1 + DynamicsProcessor.Decl);// need to distinguish this variable from the ALevel output
        code.Add(DynamicsProcessor.GainRMS1 + DynamicsProcessor.Decl);

        // Declare equations fixed
        code.Add(Properties.Sigma300.ModuleInstance);
        // The input buffer alias is bound to this instance's input pin, and then the output buffer
        // and level aliases follow.
        code.Add(DynamicsProcessor.InputBuffer + DynamicsProcessor.Equals); //empty buffer
        code.Add(DynamicsProcessor.Equals0L0 + InputPin + Properties.Sigma300.ModuleEnd); // define alias
        code.Add(DynamicsProcessor.OutputBuffer + DynamicsProcessor.Equals); //empty buffer
        code.Add(DynamicsProcessor.LevelBufferAlias);

        //Begin the Schematic definition
        code.Add(Properties.Sigma300.SchematicStart);
        code.Add(DynamicsProcessor.ModuleDefinition1);
        code.Add(Properties.Sigma300.ModuleInstance);
        code.Add(DynamicsProcessor.ModuleDefinition2);
        code.Add(DynamicsProcessor.ModuleDefinition3);
        code.Add(DynamicsProcessor.ModuleDefinition4);
        code.Add(DynamicsProcessor.ModuleDefinition5);
        code.Add(DynamicsProcessor.ModuleDefinition6);
        code.Add(Properties.Sigma300.ModuleInstance);
        code.Add(DynamicsProcessor.ModuleDefinition7);
        code.Add(DynamicsProcessor.ModuleDefinition8);
        code.Add(DynamicsProcessor.ModuleDefinition9);

        //Declare RMS module
        string RMSModName = DynamicsProcessor.RMSName;
        code.Add(DynamicsProcessor.ModStart1 + RMSModName + DynamicsProcessor.ModStart2);
        // Only TableSize 105, 53 or 27 adds a table line, and at most one of the three checks can
        // match. Any other size emits the RMS module header with no table line.
        if (TableSize == 105)
            code.Add(DynamicsProcessor.P1230A40_ModAnd);
        if (TableSize == 53)
            code.Add(DynamicsProcessor.P1217_ModAnd);
        if (TableSize == 27)
            code.Add(DynamicsProcessor.P1211_ModAnd);

        //Declare Modules
        code.Add(DynamicsProcessor.Insert + Properties.Sigma300.Channels1 + DynamicsProcessor.ModuleName1 + DynamicsProcessor.ModuleName2);
        code.Add(DynamicsProcessor.CopyModule1);
        // The RMS module name closes the block opened above, followed by a return line.
        code.Add(RMSModName + DynamicsProcessor.ModEnd);
        code.Add(Properties.Sigma300.Return);
        code.Add(DynamicsProcessor.GainLIN1 + DynamicsProcessor.ModuleName2);
        code.Add(DynamicsProcessor.GainLINInstance);
        code.Add(DynamicsProcessor.ExpRMS1 + DynamicsProcessor.ModuleName1);
        code.Add(DynamicsProcessor.ExpRMSInstance);
        code.Add(DynamicsProcessor.ModuleDefinition10);
        code.Add(DynamicsProcessor.ModuleDefinition11);

        code.Add(Properties.Sigma300.ModuleInstance);
        code.Add(DynamicsProcessor.DbToLinList + DynamicsProcessor.Dblin2);
        code.Add(DynamicsProcessor.ModuleDefinition12);
        code.Add(DynamicsProcessor.ModuleDefinition13);
        code.Add(DynamicsProcessor.ModuleDefinition14);
        code.Add(DynamicsProcessor.ModuleDefinition15);
        code.Add(Properties.Sigma300.ModuleInstance);
        code.Add(DynamicsProcessor.PowToDbList + DynamicsProcessor.PwrToDb);
        code.Add(DynamicsProcessor.ModuleDefinition16);
        code.Add(DynamicsProcessor.ModuleDefinition17);
        code.Add(DynamicsProcessor.ModuleDefinition18);
        code.Add(DynamicsProcessor.ModuleDefinition19);
        code.Add(DynamicsProcessor.ModuleDefinition20);
        // Both meter source fragments are added no matter what value the Metering parameter holds.
        code.Add(DynamicsProcessor.MeterSource);
        code.Add(DynamicsProcessor.MeterSourceOneChannel);

        // Make Connections
        code.Add(Properties.Sigma300.ModuleInstance);
        code.Add(DynamicsProcessor.Connection1);
        code.Add(DynamicsProcessor.Connection2);
        code.Add(Properties.Sigma300.ModuleInstance);
        code.Add(DynamicsProcessor.Connection3);
        code.Add(DynamicsProcessor.Connection4);
        code.Add(DynamicsProcessor.Connection5);
        code.Add(DynamicsProcessor.Connection6);
        code.Add(DynamicsProcessor.Connection7);
        code.Add(DynamicsProcessor.Connection8);
        code.Add(DynamicsProcessor.Connection9);
        code.Add(DynamicsProcessor.Connection10);

        //Signal Chain
        code.Add(Properties.Sigma300.ModuleInstance);
        code.Add(DynamicsProcessor.SignalChain1);
        code.Add(DynamicsProcessor.SignalChain2);
        code.Add(DynamicsProcessor.SignalChain3);
        code.Add(Properties.Sigma300.ModuleInstance);
        code.Add(DynamicsProcessor.SignalChain4);
        code.Add(DynamicsProcessor.SignalChain5);

        // Provide Signal for Meter
        code.Add(DynamicsProcessor.LevelOutput);
        // The level signal is written to the ALevel pin through the Mul template, and then the
        // level buffer alias is repeated.
        code.Add(string.Format(DynamicsProcessor.Mul, ALevelPin));
        code.Add(DynamicsProcessor.LevelBufferAlias);

        //End the Schematic definition
        code.Add(Properties.Sigma300.SchematicEnd);
        // The output pin is filled after the schematic ends, again through the Mul template.
        code.Add(string.Format(DynamicsProcessor.Mul, OutputPin));

        //End of Algorithm file requires a return
        code.Add(Properties.Sigma300.Return);
        // The returned code is every collected line in the order it was added.
        return ArrayListToString(code);


      }
    }
      bool ISigma300Algorithm.DebugVisible
      {
          get { return true; }
      }
  }
}
