/*
 * Builds the program for one core, named by Uid, as a list of text lines and returns them joined
 * into one string. Pin definitions are walked in order. The first RepCount pins become coefficient
 * reads. Each later pin is either a target pin, which gets a gain buffer and a numbered cross
 * buffer, or a non-target pin, which gets a coefficient read. The three name lists gathered here
 * are indexed by the later emission steps, so the number and order of target and non-target pins
 * must suit those steps.
 */
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.Algorithms.Sigma300;
using System.Collections;
using System.Collections.Generic;
using System;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
	/// <summary>
	/// This plugin implements Sigma300GeneralEqBlendExt to demonstrate writing Sigma300 plugins.
	/// </summary>
	public sealed partial class Sigma300GeneralEqBlendExt : GeneralEqBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
	{
		/// <summary>
		/// Generate Execution Framework program for your algorithm.
		/// </summary>
		/// <returns>String representation of the program code.</returns>
		private string GenerateExecutionFramework()
		{
			// Lines are collected and joined only once, at the end, so the order of Add calls is
			// the order of the emitted program.
			ArrayList sw = new ArrayList();

			sw.Add(string.Format("core {0} {{ // Start core {0} definition", Uid));
            var fParamNames = new List<string>();
            var vParamNames = new List<string>();
            var tParamNames = new List<string>();
           
            //declare fixed params
            for (int i = 0; i < RepCount;i++)
			{
				// Each emitted name puts Uid in front of the pin name, so instances with different
				// Uid values declare distinct names.
				string pinName = Uid + _pinDefinitions[i].Name;
				sw.Add(String.Format("\t{0}_Gain_Coef = read shared variable({0});",pinName));
                tParamNames.Add(pinName);
            }
            //declare variable params
            var indexStart = RepCount;
            // Pins after the first RepCount are split by IsTarget, and each list keeps the
            // relative order of its pins.
            for (int i = RepCount; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    //declare variable param
                    string pinName = Uid + _pinDefinitions[i].Name;
                    sw.Add(String.Format("\tbuffer {0}_Gain = alloc();", pinName));
                    // fParamNames.Count is read before the name is added below, so the buffer
                    // declared here and the stored name share one index: the first target pin gets
                    // _cross_0 and the second gets _cross_1.
                    sw.Add(String.Format("\tbuffer {0}_cross_{1} = alloc();", Uid, fParamNames.Count));
                    sw.Add(String.Format("\tmove shared variable({0}) -> {0}_Gain;", pinName));
                    fParamNames.Add(string.Format("{0}_cross_{1}", Uid, fParamNames.Count));
                }
                else
                {
                    //declare fixed param
                    string pinName = Uid + _pinDefinitions[i].Name;
                    vParamNames.Add(pinName);
                    sw.Add(String.Format("\t{0}_Gain_Coef = read shared variable({0});", pinName));
                }
            }
            //declare locals
            sw.Add(string.Format("\tbuffer {0}_In = alloc();",Uid));
			sw.Add("\t	");
			sw.Add("\tbuffer temp1 = alloc();");
			sw.Add("\tbuffer temp2 = alloc();");
			sw.Add("\tbuffer temp3 = alloc();");
			sw.Add("\tbuffer temp4 = alloc();");
			sw.Add("\tbuffer temp5 = alloc();");
			sw.Add("	");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("	");
			sw.Add("\t	");
			for(int i = 0;i < RepCount;i++)
			{
				sw.Add(String.Format("", 1));
				sw.Add(String.Format("", 1));
				sw.Add(String.Format("", 1));
				sw.Add(String.Format("", 1));
				sw.Add(String.Format("", 1));
			}
			sw.Add("	");
			sw.Add("\tuseradd_145x Sigma300GeneralEqBlend {");
			sw.Add("");
			for(int i = 0;i < RepCount;i++)
			{
				sw.Add(String.Format("", i));
			}
			sw.Add("	");
			sw.Add("\t	");
			for(int i = 0;i < RepCount;i++)
			{
				sw.Add(String.Format("", i));
			}
			sw.Add("	");
			sw.Add("");
			for(int i = 0;i < RepCount;i++)
			{
				// tParamNames holds exactly RepCount names from the first loop, so this index
				// stays in range.
				sw.Add("" + tParamNames[i] + "");
				sw.Add("");
			}
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add(String.Format("", RepCount));
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add(String.Format("", RepCount));
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			sw.Add("");
			var crossNames = new List<string>();
			for(int i = 0;i < fParamNames.Count;i++)
			{
				string crossName = String.Format("", i);
				crossNames.Add(crossName);
				// Cross entries alternate between two branches by index parity, with even indices
				// taking the first branch and odd indices the second.
				if (i % 2 == 0)
				{
					sw.Add("");
					sw.Add(String.Format("", crossName, 4 * indexStart));
					sw.Add(String.Format("", i));
				}
				else
				{
					sw.Add("");
					sw.Add(String.Format("", crossName, 4 * indexStart));
					sw.Add(String.Format("", i));
				}
			}
			int pairIndex = 0;
			// Index 0 is read unconditionally, so without at least one target pin this throws
			// ArgumentOutOfRangeException.
			sw.Add("" + crossNames[pairIndex] + "");
			sw.Add("" + fParamNames[0] + "");
			sw.Add("");
			sw.Add("");
			// pairIndex steps by 2, and each pass reads crossNames and fParamNames up to pairIndex
			// + 2 and vParamNames up to pairIndex + 1. With RepCount 2 and RepCount2 6 the bound
			// is 3, so the passes run at 0 and 2 and reach index 4 and index 3 respectively.
			for(;pairIndex < RepCount2 - RepCount - 1;pairIndex += 2)
			{
				sw.Add("" + crossNames[pairIndex + 1] + "");
				sw.Add("" + fParamNames[pairIndex + 1] + "");
				sw.Add("");
				sw.Add("");
				sw.Add("");
				sw.Add("" + vParamNames[pairIndex] + "");
				sw.Add("" + crossNames[pairIndex + 2] + "");
				sw.Add("" + fParamNames[pairIndex + 2] + "");
				sw.Add("");
				sw.Add("");
				sw.Add("" + vParamNames[pairIndex + 1] + "");
			}
			sw.Add("");
			sw.Add("");
			sw.Add("");
			// pairIndex keeps its value after the loop: it is 4 in the example above, and 0 if no
			// pass ran.
			sw.Add("" + vParamNames[pairIndex] + "");
			sw.Add("	");
			return BaseAlgorithm.ArrayListToString(sw);
		}
	}
}
