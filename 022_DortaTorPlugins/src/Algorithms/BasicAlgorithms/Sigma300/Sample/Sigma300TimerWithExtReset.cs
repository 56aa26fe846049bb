/*
 * Generates the Sigma300 script for a timer with an external reset. Pins are split by IsTarget
 * into running-detector names and reset names, each is declared with compute, and a fixed window,
 * toggle-rate and reset chain is emitted afterwards. The header line starts with "subroutine
 * Timer_" instead of the "compute Timer_" used by the StopWatch blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
	public sealed class Sigma300TimerWithExtReset:TimerWithExtResetAlgorithm,ISigma300Algorithm
	{
	    public override EProcessingType ProcessingType
	    {
	        get { return EProcessingType.Block; }
	    }

	    public override string Name
	    {
	        get{ return "TimerWithExtReset";}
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
	            code.Add(string.Format(@"subroutine Timer_" + Uid));
	            //update from FW: we no longer use chanel names to refer to parameters. We now use Timer_INSTANCENAME
	            var runningDetectorName = new List<string>();
	            var resetSweepName = new List<string>();

	            // Needs two target pins and one non-target pin; with fewer, reading
	            // runningDetectorName[1] or resetSweepName[0] throws ArgumentOutOfRangeException.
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
	                    code.Add(@"compute " + name + ";");
	                }
	            }
	            code.Add(string.Format(@"&{0}_window_adder_INTEGER(!) = 2;",Uid));//update from IC: window_adder is adder now!
	            code.Add(@"@DEVICE(DDD);");
	            code.Add(@"@REFERENCE(TRUE);");
	            code.Add(@"compare_node(>) " + runningDetectorName[0] + " -> dataflow _window;");
	            code.Add(@"@INTERPOLATION_OFF;");
	            // Converts @toggleRateMs to time twice: once into the scaler's second gain, and
	            // once into the delay gain, which is then pushed on CH1.
	            code.Add(@"msec_to_time @toggleRateMs dataflow _Scaler_Op1_gain2;");
	            code.Add(@"message @nameCh2;");
	            code.Add(@"bool_switch " + runningDetectorName[1] + " -> dataflow _window;");
	            code.Add(@"msec_to_time @toggleRateMs -> dataflow _Delay_gain1;");
	            code.Add(@"push dataflow _Delay_gain1 CH1;");
	            code.Add(@"@INTERPOLATION_OFF;");
	            code.Add(@"select_switch() dataflow _window_adder -> dataflow _Scaler_Op2_gain1 CH2_in;");
	            // The reset pin drives this last switch, which writes TimeCh2 instead of the
	            // Scaler_Op2 targets used by the StopWatch blocks.
	            code.Add(@"select_switch(@window) " + resetSweepName[0] + " dataflow _window_adder -> dataflow TimeCh2 CH2_in;");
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
