/*
 * Generates the Sigma300 script for a stopwatch block. Pins are sorted by IsTarget into
 * running-detector names and reset names, and each pin gets a compute declaration. A fixed window
 * and reset chain follows, which refers to the first two detector names and the first reset name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;



namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
	public sealed class Sigma300StopWatch:StopWatch,ISigma300Algorithm
	{
		public override EProcessingType ProcessingType
    	{
	        get { return EProcessingType.Block; }
    	}

   		/// <summary>
   		/// Returns the same reference directive that Code writes after its device line.
   		/// </summary>
   		public override string ComputeReference
    	{
        	get {  return "@REFERENCE(TRUE);";}
    	}

     	public override string Name
     	{
         	get{ return "StopWatch"; }
     	}

         public override Version VersionNumber
         {
             get
             {
                 return new Version(1,0,0,0);
             }
         }

        string ISigma300Algorithm.Code
    	{
        	get
        	{    
		        var code = new ArrayList();
		        code.Add(string.Format(@"compute Timer_" + Uid));
		        //update from FW: we no longer use chanel names to refer to parameters. We now use Timer_INSTANCENAME
		        var runningDetectorName = new List<string>();
		        var resetSweepName = new List<string>();
		        // Sorting keeps pin order, so runningDetectorName[0] is the first target pin. With
		        // no pins, fewer than two target pins, or no non-target pin, the index reads below
		        // throw ArgumentOutOfRangeException.
		        for (var i = 0; i <= _pinDefinitions.Count - 1;i++)
		        {
		            if (_pinDefinitions[i].IsTarget)
		            {
		                var name = Uid + _pinDefinitions[i].Name;
		                runningDetectorName.Add(name);
		                code.Add(@"compute " + name + ";");
		            }
		            else
		            {
		                var name = Uid + _pinDefinitions[i].Name;
		                resetSweepName.Add(name);
		                code.Add(@"compute "+ name + ";");
		            }
		        }
		        // Sets the window adder's integer parameter to 2, keyed by Uid like the Timer_
		        // compute above.
		        code.Add(string.Format(@"&{0}_window_adder_INTEGER(!) = 2;",Uid));//update from IC: window_adder is adder now!
		        code.Add(@"@DEVICE(DDD);");
		        code.Add(@"@REFERENCE(TRUE);");
		        code.Add(@"compare_node(>) " + runningDetectorName[0] + " -> dataflow _window;");
		        code.Add(@"@INTERPOLATION_OFF;");
		        code.Add(@"delay(@resetTime) -> dataflow _window;");
		        code.Add(@"compare_node(>) " + runningDetectorName[1] + " -> dataflow _window;");
		        code.Add(@"@INTERPOLATION_OFF;");
		        // This first select_switch has no selector argument; the later one is driven by
		        // @window and the first reset pin.
		        code.Add(@"select_switch() dataflow _window_adder -> dataflow _Scaler_Op2_cnt_reset CH2_in;");
		        code.Add(@"@INTERPOLATION_OFF;");
		        code.Add(@"@INTERPOLATION_OFF;");
		        code.Add(@"@INTERPOLATION_OFF;");
		        code.Add(@"select_switch(@window) " + resetSweepName[0] + " dataflow _window_adder -> dataflow _Scaler_Op2_cnt_reset CH2_in;");
		        code.Add(@"select_switch() dataflow _window_adder -> dataflow _Scaler_Op2_gain1 CH2_in;");
		        code.Add(@"@END;");
		        return BaseAlgorithm.ArrayListToString(code);
        	}
   		}


         public bool DebugVisible
         {
             get { return true; }
         }
	}
}
