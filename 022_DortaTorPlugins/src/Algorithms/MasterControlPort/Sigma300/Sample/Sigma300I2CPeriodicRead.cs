 /*
  * Defines a Sigma300 plugin that adds its tuning properties when constructed, turns the "Number
  * of Samples" property into module parameters inside Configure, and emits a block of assembly
  * text from the Code property. That text uses symbols suffixed with the instance Uid and a 32-bit
  * constant chosen from the loop constant. It jumps to read and write ISR labels whose bodies,
  * together with a common init routine, are supplied through Subroutines. The recursive-algorithm
  * methods report no recursive work and one call per subroutine.
  */
 using System; 
 using System.Collections;
 using System.Collections.Generic;
 using System.Globalization;
 using System.Linq;
 using DortaTor.TypeDefinitions.Data;
 using DortaTor.TypeDefinitions.Events;
 using DortaTor.TypeDefinitions.Parameters;
 using DortaTor.TypeDefinitions.Plugins;

 using DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines;
 using DortaTor.Plugins.Algorithms.Sigma300;
 using S300MasterControlPortCommonInitSub = DortaTor.Plugins.Algorithms.IO.SubRoutines.S300MasterControlPortCommonInitSub;

 namespace DortaTor.Plugins.Algorithms.MasterControlPort.Sigma300.Sample
 {
     public sealed class Sigma300I2CPeriodicRead : I2CReadExternalTrigger, ISigma300Algorithm, ISigma300RecursiveAlgorithm
     {
         #region Helpers and Utilities

         /// <summary>
         /// Each access re-scans PluginProperties. Single throws if the property is missing or
         /// present more than once, so Code, which reads this up to four times, relies on the
         /// constructor having added it.
         /// </summary>
         private int LoopConstant
         {
             get { return Convert.ToInt32(PluginProperties.Single(t => t.Name == "Loop Counter/Constant").Value); }
         }

         private int NumSamples
         {
             // Returns the same value as LoopConstant, because both read "Loop Counter/Constant".
             get { return Convert.ToInt32(PluginProperties.Single(t => t.Name == "Loop Counter/Constant").Value); }
         }

         private double[] OutputValues
         {
             get
             {
                 // Builds one double per index from properties named Value0, Value1 and so on,
                 // with the index formatted in the current culture. A count of zero gives an empty
                 // array, and a negative count makes the array constructor throw.
                 var varName = new double[NumSamples];
                  for (int ix = 0; ix < NumSamples; ix++)
                      varName[ix] = Convert.ToDouble(PluginProperties.Single(t => t.Name == "Value" + ix.ToString(CultureInfo.CurrentCulture)).Value);
                  return varName;
             }
         }

         #endregion
 

         public Sigma300I2CPeriodicRead()
         {
             PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

             // OwnerUid is this instance's Uid, so the ownership check in Configure matches when
             // these properties are passed back through it.
             args.NewProperties.Add(new PluginProperty
             {
                 Name = "Loop Counter/Constant", Value = 1,
                 PropertyType = EPluginPropertyType.PluginSpecific,
                 PropertyUsage = EPropertyUsage.Tune,
                 OwnerUid = Uid
             });

             args.NewProperties.Add(new PluginProperty
             {
                 Name = "Periodic Trigger", Value = true, OwnerUid = Uid
             });

             args.NewProperties.Add(new PluginProperty
             {
                 Name = "Number of Samples", Value = 50, OwnerUid = Uid
             });

             // Routing the defaults through Configure lets the "Number of Samples" branch create
             // this instance's parameters at construction.
             Configure(this, args);
         }

         #region Overrides of BaseAlgorithm

         public override string Name
         {
             get
             {
                 return "Sigma300 I2C Master Control Recursive Payload";
             }
         }

         public override Version VersionNumber
         {
             get 
             { 
                 return new Version(1, 0, 0, 0);
             }
         }

         public override void Configure(object sender, PluginPropertyChangedEventArgs args)
         {
             base.Configure(sender, args);

             // A batch is scanned only if at least one of its properties belongs to this instance.
             // The inner loop then checks every property in that batch, whatever its owner.
             if (args.NewProperties.Any(i => i.OwnerUid == Uid)) //If any of the property sets are from this module instance, ...
             {
                 foreach (var property in args.NewProperties)
                 {
                     if (property.Name == "Number of Samples") //... and it's the 'Number of Samples' property, ...
                     {
                         // The existence check stops repeated Configure calls from adding a second
                         // parameter set. Once the parameter exists, later changes to the property
                         // do not update its stored Value.
                         if (!_abstractedParameters.Any(t=>t.Name == "Number of Samples")) //... and the signal isn't already created, ...
                         {
                             _abstractedParameters.Add(new NumericParameter
                             {
                                 Name = "Number of Samples", ModuleId = Uid, Value = Convert.ToDouble(property.Value)
                             });
                                 
                             // This parameter is added only together with "Number of Samples", so
                             // both are created exactly once.
                             _moduleParameters.Add(new NumericParameter
                                 {
                                     Name = "SingleWordReadData", ModuleId = Uid, 
                                     DataFormat = EDataFormat.Integer32
                                 }); //Create it.
                          }
                     }
                 }
             }
             // Runs on every Configure call, including batches owned by other modules.
             ComputeAndTuneNotify();
         }

         public override EProcessingType ProcessingType
         {
             get 
             { 
                 return EProcessingType.Sigma300;
             }
         }

         public override string Caption
         {
             get
             {
                 return "I2C Periodic Read Sigma300";
             }
         }

         #endregion

         #region ISigma300Algoritm Implementation


         string ISigma300Algorithm.Code {
              get
              {
                  ArrayList code = new ArrayList();

                  // Needs at least one pin definition. The Uid prefix keeps the generated label
                  // and variable name distinct for each instance.
                  string varName = Uid + _pinDefinitions[0].Name;
                  
                  // Each entry becomes one line of the generated program, in the order added.
                  code.Add("WR_REG_ADDR " + " " + Uid);
                  
                  byte[] varIxDblWord = new byte[4];
          
                  int key = 294896700;
                  
                  // In integer division 294896700 / 10000000 is 29 (0x1D), so this branch sets
                  // byte 2 to 0x9D.
                  int outData = key/10000000; 
                  if (LoopConstant <= 400)
                  {
                      // At exactly 400 the bytes, from index 0 upward, are 0x10, 0x09, 0x9D, 0x01.
                      // Below 400, including zero and negative values, they are 53 (0x35), 47
                      // (0x2F), 0x9D, 0x00.
                      varIxDblWord[3] = LoopConstant == 400 ? (byte)(0x01) : (byte)0x00;
                      varIxDblWord[2] = (byte)(0x80 | outData);
                      varIxDblWord[1] = LoopConstant == 400 ? (byte)(0x09) : (byte)47;
                      varIxDblWord[0] = LoopConstant == 400 ? (byte)(0x010) : (byte)53;
                  }
                  else if (LoopConstant <= 800)
                  {
                      // 294896700 / 2400000 is 122 (0x7A), so byte 2 becomes 0xFA.
                      outData = key/(2400000);
                      varIxDblWord[3] = 1;
                      varIxDblWord[2] = (byte)(0x80 | outData);
                      varIxDblWord[1] = 1;
                      varIxDblWord[0] = 1;
                  }
                  else
                  {
                      // 294896700 / 2000000 is 147, or 0x93, so byte 2 becomes 0x93.
                      outData = key/2000000;
                      varIxDblWord[3] = 1;
                      varIxDblWord[2] = (byte)(0x80 | outData);
                      varIxDblWord[1] = 1;
                      varIxDblWord[0] = 1;
                  }
                  
                  code.Add("MOV " + " " +"A1"+","+ "DM"+"(INT_CLK_CONSTANT" + Uid+")");
                  // On a little-endian host BitConverter puts byte 0 lowest. So 400 yields
                  // 0x019D0910, the default of 1 yields 0x009D2F35, 401 to 800 yields 0x01FA0101,
                  // and above 800 yields 0x01930101.
                  code.Add(string.Format("AND {0}, {0};", BitConverter.ToInt32(varIxDblWord,0)));
                  // When the branch is taken it skips the two stores below and lands on the
                  // No_Init label emitted after them.
                  code.Add("BHS " + " " +"No_Init" + varName +", ALE");
                  
                  code.Add(string.Format("DM(EXTERNAL_CONTROL_PORT_STROBE{0}) = AR;", Uid));
                  
                  code.Add(string.Format("DM(INT_CLK_CONSTANT{0}) = A1;", Uid));    
                  code.Add("No_Init" + varName + ":");
                  
                  // Control passes to the read ISR label, whose code is provided by
                  // S300MasterCtrlReadISRSub in Subroutines.
                  code.Add("JUMP RUN_MSTC_READ_ISR" + Uid);

                  code.Add("AND A1,A1; R0=DM(REG_ADDRESS_I2C_WRITE_D_WORD);");
                  code.Add("DM(EXE_PER_N_LOOP" + Uid + ")" + "= R15;");

                  // The same symbol prefix scheme links these lines to the per-instance loop
                  // counter and lookup locations.
                  code.Add("AR = DM(LOOP_COUNTER_MAX" + Uid + "); AR = DM(LOOP_COUNTER_LUT" + Uid + ");");
                  code.Add("PUSH_SAMPLE_TO_RAM_" + Uid + ":");

                  // Targets the write ISR label supplied by S300MasterCtrlWriteISRSub.
                  code.Add("JUMP RUN_MSTC_WRITE_ISR" + Uid);
                  code.Add("DM(I2cWriteDataDword" + Uid + ") = AR;");
                  
                  code.Add("NOP");
                  code.Add(";");
                  // Increments R15 and writes it back to the per-instance execution counter stored
                  // earlier from the same register.
                  code.Add("R15 = R15 + 1; DM(EXE_PER_N_LOOP" + Uid + ")" + "= R15;");

                  code.Add("PUSH_TO_RAM_ID_" + Uid + ":");
                  code.Add(string.Format
                      ("AND A1,A1; A1 = DM(I2C_READ_RAM_POINTER{0});", Uid));

                  code.Add(string.Format("R1 = DM(REG_ADDRESS_I2C_READ_D_WORD);",
                                          Uid));
                                          
                  code.Add(string.Format("DM(I2C_READ_RAM_POINTER{0}) = AR;", Uid));
                  // The value read into R1 ends up in the variable named after the first pin.
                  code.Add(string.Format("{0} = R1;", varName));
                  
                  code.Add(";");

                  // The collected lines are joined into one string by the base helper.
                  return BaseAlgorithm.ArrayListToString(code);
              }
         }

         #region Overrides of BasePlugin

         public bool DebugVisible
         {
             get
             {
                 return true;
             }
         }
        
         /// <summary>
         /// Specifies a list of Interrupt Service Routine (ISR) subroutines that require code. The SigmaStudio software will include the source code specified within this property
         /// into the SigmaStudio generated code.
         /// </summary>
         public List<Subroutine> Subroutines
         {
             get
             {
                 // Adds the write ISR, the read ISR and the common init routine, in that order.
                 // Each is built from its Name and its joined Code.
                 List<Subroutine> collection = new List<Subroutine>();
                 Subroutine subroutine = null;
                 var subwr=new S300MasterCtrlWriteISRSub();
                 subroutine = new Subroutine(subwr.Name,
                                                     ArrayListToString(subwr.Code));
                         collection.Add(subroutine);  
                 var subr = new S300MasterCtrlReadISRSub();               
                 subroutine = new Subroutine(subr.Name,
                                                     ArrayListToString(subr.Code));
                         collection.Add(subroutine);
                  
                 // Built with false and 0, and unlike the two ISRs it is not given any
                 // per-instance data.
                 var commonInit = new S300MasterControlPortCommonInitSub(false, 0);
                 subroutine = new Subroutine(commonInit.Name,
                                                     ArrayListToString(commonInit.Code));
                 collection.Add(subroutine);
                  return collection;
             }
         }

         #endregion

         /// <summary>
         /// Retrieves the maximum number of times the program flow will be run through a recursive loop. This is a worst-case value and the number of executions you perform
         /// should be package dependent.  
         /// </summary>
         public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
         {
              // Returns zero for every subroutine index.
              return 0;
         }

         /// <summary>
         /// Retrieves the overhead instructions consumed per call to a function in a look. Most of the overhead will be related to evaluating the conditional
         /// for the recursive loop and the recursive call.
         /// </summary>
         public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
         {
             // Reports no overhead for any index, in line with the zero recursion count above.
             return 0;
         }
         
         /// <summary>
         /// Retrieves the number of instructions used for the iteratable portion of the algorihm. The total number of conditionals will be also set by GetMaxNumberOfRecursiveInstructions.
         /// </summary>
         public long GetAmountOfRecursiveInstructions(int ixSubroutine)
         {
             // Also zero for every index, so no iterative instruction cost is reported.
             return 0;
         }

         /// <summary>
         /// Retrieves the number of calls made to the subroutine.
         /// </summary>
         public long GetNumberOfSubroutineCalls(int ixSubroutine)
         {
             // Reports one call for each subroutine index, including indexes beyond the three
             // entries in Subroutines.
             return 1;
         }

         #endregion
     }
 }
