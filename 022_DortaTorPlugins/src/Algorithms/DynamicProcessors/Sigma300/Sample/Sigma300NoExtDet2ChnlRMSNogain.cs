/*
 * Defines a two-channel variant of the same RMS dynamics processor and emits its Sigma300 program
 * text. Unlike the one-channel class, its constructor keeps the pins created by the base
 * constructor and only adds the enabled metering parameter. Code expects at least five pins:
 * indices 0 and 1 as channel inputs, 2 as the meter, and 3 and 4 as channel outputs, each prefixed
 * with Uid. It appends the shared table, register and schematic fragments and adds per-channel
 * input aliases. It then links the channel inputs and outputs in order before the meter feed.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;


namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
  /// <summary>
  /// Uses TableSize, Uid, _pinDefinitions and ArrayListToString without declaring them here.
  /// </summary>
  public sealed class Sigma300NoExtDet2ChnlRMSNogain : RMS2ChannelAlgorithm, ISigma300Algorithm
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public Sigma300NoExtDet2ChnlRMSNogain() : base()
    {
      // No pins are set up here, so the pin layout that Code indexes into comes entirely from the
      // base constructor.
      AddBooleanParam(DynamicsProcessor.Metering, true, true);
    }

    /// <summary>
    /// Type of processing - sample
    /// </summary>
    public override EProcessingType ProcessingType
    {
        get { return EProcessingType.Sample; }
    }

      // Hard code reference to pattern, since using name based on number of channels
    public override string ComputeReference
    {
        get { return DynamicsProcessor.ModuleRef; }
    }
    /// <summary>
    /// Algorithm Name
    /// </summary>
    public override string Name
    {
       // The two-channel name distinguishes this algorithm from the one-channel variant, which
       // shares the same ComputeReference.
       get { return DynamicsProcessor.NameTwoChannel ; }
    }

    /// <summary>
    /// Algorithm Version
    /// </summary>
    public override System.Version VersionNumber
    {
      get { return new System.Version(1, 0, 0, 0); }
    }

    /// <summary>
    /// Accessor that builds the code of the Algorithm and returns it as a string
    /// </summary>
    string ISigma300Algorithm.Code
    {
      get
      {
        System.Collections.ArrayList code = new System.Collections.ArrayList();
        code.Add(string.Format(Properties.Sigma300.ModuleStart + Uid));
        //Pin Declarations
        System.Collections.Generic.List<string> ALevelPin = new System.Collections.Generic.List<string>();
        System.Collections.Generic.List<string> OutputPin = new System.Collections.Generic.List<string>();

        // Declarations interleave per channel. Pass 0 declares pin 0 and pin 3, and pass 1
        // declares pin 1 and pin 4.
        for (int i = 0; i < 2; i++)
        {
            string Input = Uid + _pinDefinitions[i].Name;
            string Output = Uid + _pinDefinitions[i + 3].Name;
            // Despite its name, ALevelPin collects the input pin names, and the later aliases and
            // input copies read it that way.
            ALevelPin.Add(Input);
            OutputPin.Add(Output);
            
            code.Add(Properties.Sigma300.PinDeclaration + Input + Properties.Sigma300.PinDeclarationEnd);
            code.Add(Properties.Sigma300.PinDeclaration + Output + Properties.Sigma300.PinDeclarationEnd);
        }

        // remaining pin is Meter
        string MeterPin = Uid + _pinDefinitions[2].Name;
        // The meter pin is declared last, after both channel pairs.
        code.Add(Properties.Sigma300.PinDeclaration + MeterPin + Properties.Sigma300.PinDeclarationEnd);

        // make sure the RMS listener is set to the right size before  we make schematic
        code.Add(string.Format(Properties.Sigma300.RuninGroup, Uid));

        // Define Table Size
        string TableSizeRMS = Properties.Sigma300.DataMSB + (TableSize + 1).ToString() + Properties.Sigma300.DataLSB;
        // As in the one-channel variant, the size written is TableSize plus one, so 105 becomes
        // 106.
        code.Add(TableSizeRMS);

        //Control declarations and values
        code.Add(DynamicsProcessor.InputScratchReg + DynamicsProcessor.Combine1Xrms1 + DynamicsProcessor.StructDel);
        code.Add(DynamicsProcessor.OutputScratchReg + DynamicsProcessor.Level1 + DynamicsProcessor.StructDel);
        code.Add(DynamicsProcessor.FeedBackScratchReg + DynamicsProcessor.GainRMS1 + DynamicsProcessor.StructDel);

        code.Add(DynamicsProcessor.Combine1Xrms1 + DynamicsProcessor.Decl);
        code.Add(DynamicsProcessor.Combine1Yrms1 + DynamicsProcessor.Decl);
        code.Add(DynamicsProcessor.Level1 + DynamicsProcessor.Decl);// need to distinguish this variable from the ALevel output
        code.Add(DynamicsProcessor.GainRMS1 + DynamicsProcessor.Decl);

        // handle the input pin declaration
        code.Add(DynamicsProcessor.InputAlias0 + ALevelPin[0] + Properties.Sigma300.ModuleEnd); // define alias
        code.Add(DynamicsProcessor.InputAlias1 + ALevelPin[1] + Properties.Sigma300.ModuleEnd); // define alias
        code.Add(DynamicsProcessor.OutputAliasTwoChannel);
        code.Add(DynamicsProcessor.LevelAliasTwoChannel);

        //Begin the Schematic definition
        code.Add(Properties.Sigma300.SchematicStart);
        // Here the empty input buffer is declared inside the schematic rather than before it.
        code.Add(DynamicsProcessor.InputBuffer + DynamicsProcessor.Equals); //empty buffer
        code.Add(DynamicsProcessor.ModuleDefinitionTwoChannel1);
        code.Add(DynamicsProcessor.ModuleDefinitionTwoChannel2);
        code.Add(DynamicsProcessor.ModuleDefinition1);
        code.Add(DynamicsProcessor.ModuleDefinition2);
        code.Add(DynamicsProcessor.ModuleDefinition3);
        code.Add(DynamicsProcessor.ModuleDefinition4);
        code.Add(DynamicsProcessor.ModuleDefinition5);
        code.Add(DynamicsProcessor.ModuleDefinition6);
        code.Add(DynamicsProcessor.ModuleDefinition7);
        code.Add(DynamicsProcessor.ModuleDefinition8);
        code.Add(DynamicsProcessor.ModuleDefinition9);

        // Declare RMS module
        string RMSModName = DynamicsProcessor.RMSName;
        // If TableSize is not 105, 53 or 27, the RMS module is declared without any table line.
        code.Add(DynamicsProcessor.ModStart1 + RMSModName + DynamicsProcessor.ModStart2);
        if (TableSize == 105) // 2.5kHz
            code.Add(DynamicsProcessor.P1230A40_ModAnd);
        if (TableSize == 53) // 1.25kHz
            code.Add(DynamicsProcessor.P1217_ModAnd);
        if (TableSize == 27) // 625Hz
            code.Add(DynamicsProcessor.P1211_ModAnd);

        //Declare Modules
        code.Add(DynamicsProcessor.Insert + Properties.Sigma300.Channels1 + DynamicsProcessor.ModuleName1 + DynamicsProcessor.ModuleName2);
        code.Add(DynamicsProcessor.CopyModule1);
        code.Add(RMSModName + DynamicsProcessor.ModEnd);
        code.Add(Properties.Sigma300.Return);

            // The gain and expander declarations are the same fragments the one-channel variant
            // emits.
            code.Add(DynamicsProcessor.GainLIN1 + DynamicsProcessor.ModuleName2);
            code.Add(DynamicsProcessor.GainLINInstance);
            code.Add(DynamicsProcessor.ExpRMS1 + DynamicsProcessor.ModuleName1);
            code.Add(DynamicsProcessor.ExpRMSInstance);
        code.Add(DynamicsProcessor.ModuleDefinition10);
        code.Add(DynamicsProcessor.ModuleDefinition11);

        code.Add(Properties.Sigma300.ModuleInstance);
        // A two-channel dB-to-linear fragment replaces the one-channel list and Dblin2 pair.
        code.Add(DynamicsProcessor.DbToLinTwoChannel);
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

        // connect the inputs and outputs of each channel
        code.Add(DynamicsProcessor.InputCombine);
        code.Add(DynamicsProcessor.InputCopy + ALevelPin[0] + Properties.Sigma300.ModuleEnd);
        // With two channels this loop runs once, for i equal to 1. Each pass copies the next input
        // and the previous channel's output.
        for (int i = 1; i < 2; i++)
        {
            code.Add(DynamicsProcessor.ChannelLink);
            code.Add(DynamicsProcessor.InputCopy + ALevelPin[i] + Properties.Sigma300.ModuleEnd);
            code.Add(string.Format(DynamicsProcessor.OutputCopy, OutputPin[i - 1]));
        }
        // A trailing link closes the chain after the last input.
        code.Add(DynamicsProcessor.ChannelLink);

        // Provide Signal for Meter
        code.Add(DynamicsProcessor.MeterSource);

        //End the Schematic definition
        code.Add(Properties.Sigma300.SchematicEnd);
        // The last channel's output is written after the schematic end, outside the linking loop.
        code.Add(string.Format(DynamicsProcessor.OutputCopy, OutputPin[1]));
        // The meter pin is filled through the Mul template, which the one-channel variant uses for
        // its level pin.
        code.Add(string.Format(DynamicsProcessor.Mul, MeterPin));

        //End of Algorithm file requires a return
        code.Add(Properties.Sigma300.Return);
        // Joins the lines in insertion order into the returned code.
        return ArrayListToString(code);


      }
    }

      bool ISigma300Algorithm.DebugVisible
      {
          // Always reports the algorithm as visible for debugging.
          get { return true; }
      }
  }
}
