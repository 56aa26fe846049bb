/*
 * Generates the Sigma300 script for a stopwatch with an external reset. Pins are split three ways:
 * Logic-typed target pins go to the bool reset names, other target pins to the running-detector
 * names, and non-target pins to the external reset names. Each pin gets a compute declaration in
 * pin order. The fixed chain that follows adds a compare on the first bool reset pin and drives
 * the last reset switch from the first external pin. Unlike StopWatch, it emits no @DEVICE line.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;


namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sigma300.Sample
{
	public sealed class Sigma300StopWatchExtReset:StopWatchExtReset,ISigma300Algorithm
	{
	    public override EProcessingType ProcessingType
	    {
	        get { return EProcessingType.Block; }
	    }

	    public override string Name
	    {
	        get{ return "StopWatchExtReset";}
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
	            var resetSweepBoolName = new List<string>();
	            var resetSweepExtName = new List<string>();

	            // Needs at least two non-Logic target pins, one Logic target pin and one
	            // non-target pin; otherwise the list indexing below throws
	            // ArgumentOutOfRangeException.
	            for (var i = 0; i <= _pinDefinitions.Count - 1;i++)
	            {
	                if (_pinDefinitions[i].IsTarget)
	                {
	                    // DataType is checked only inside the target branch, so a Logic pin that
	                    // is not a target goes to the external reset list.
	                    if (_pinDefinitions[i].DataType == EDataType.Logic)
	                    {
	                        var name = Uid + _pinDefinitions[i].Name;
	                        resetSweepBoolName.Add(name);
	                        code.Add(@"compute "+ name + ";");
	                    }
	                    else
	                    {
	                        var name = Uid + _pinDefinitions[i].Name;
	                        runningDetectorName.Add(name);
	                        code.Add(@"compute " + name + ";");
	                    }
					}
	                else
	                {
	                    var name = Uid + _pinDefinitions[i].Name;
	                    resetSweepExtName.Add(name);
	                    code.Add(@"compute " + name + ";");

	                }
	            }

	            // Binds the window adder's integer to 2 before any node lines, as the other timer
	            // blocks here do.
	            code.Add(string.Format(@"&{0}_window_adder_INTEGER(!) = 2;", Uid));//update from IC: window_adder is adder now!
	            code.Add(@"@REFERENCE(TRUE);");
	            code.Add(@"compare_node(>) " + runningDetectorName[0] + " -> dataflow _window;");
	            code.Add(@"@INTERPOLATION_OFF;");
	            code.Add(@"delay(@resetTime) -> dataflow _window;");
	            code.Add(@"compare_node(>) " + runningDetectorName[1] + " -> dataflow _window;");
	            code.Add(@"@INTERPOLATION_OFF;");
	            code.Add(@"select_switch() dataflow _window_adder -> dataflow _Scaler_Op2_cnt_reset CH2_in;");
	            // Compares the Logic reset pin into the same _window dataflow that the running
	            // detectors feed.
	            code.Add(@"compare_node(>) " + resetSweepBoolName[0] + " -> dataflow _window;");
	            code.Add(@"@INTERPOLATION_OFF;");
	            code.Add(@"@INTERPOLATION_OFF;");
	            code.Add(@"select_switch(@window) "+resetSweepExtName[0]+ " dataflow _window_adder -> dataflow _Scaler_Op2_cnt_reset CH2_in;");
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
