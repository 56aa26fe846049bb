/*
 * Builds the text of a script module for this block as a list of lines, then joins them with
 * BaseAlgorithm.ArrayListToString. It first walks the pin definitions: each target pin gets an
 * input address entry, and every other pin becomes a declared variable. Fixed coefficient pushes
 * follow, then register reads for each input and a loop body. That body pairs the input addresses,
 * variable names and register names by index, so it relies on the lists filled earlier.
 */
using System.Collections;
using System.Collections.Generic;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
	public sealed partial class Sigma300GeneralEqSingleBlend : GeneralEqSingleBlendAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
	{
		/// <summary>
		/// Each Add appends one output line, and nothing is joined until the return, so the order
		/// of the Add calls is the order of the emitted text.
		/// </summary>
		private string GenerateModuleCode()
		{
			ArrayList arrayList = new ArrayList();
			arrayList.Add($"// Module with ID {Uid}");//0
			// list collects input address paths for target pins, and list2 collects variable names
			// for the other pins; both are indexed again further down.
			List<string> list = new List<string>();
			List<string> list2 = new List<string>();
			string uid;
			string name;
			int repCount = RepCount;

			for (int j = 0; j < _pinDefinitions.Count; j++)
			{
				if (_pinDefinitions[j].IsTarget)
				{
					uid = Uid + _pinDefinitions[j].Name;
					arrayList.Add($"dm0.aadd({{");
					// list.Count is read before the Add further down, so indices count target pins
					// only: for pins A (target), B, C (target), A gets Data0, C gets Data1, and B
					// becomes a var.
					arrayList.Add($"\adi_name: 'i{Uid}{list.Count}',");
					arrayList.Add($"\adi_physical_address: 'Sigma.DM0.Modules.Module{Uid}.Inputs.Data{list.Count}',");
					arrayList.Add("\adi_register_type: 'Address', pin: '" + uid + "'})");
					list.Add($"Sigma.DM0.Modules.Module{Uid}.Inputs.Data{list.Count}");
				}
				else
				{
					name = Uid + _pinDefinitions[j].Name;
					list2.Add(name);
					arrayList.Add("var " + name + ";");
				}
			}
			arrayList.Add($"r0.aadd({{\adi_name: 'r{Uid}'}})");
			arrayList.Add("i0.push([");
			arrayList.Add("Sigma.DC.dc0,");
			arrayList.Add("Sigma.DC.dc1,");
			arrayList.Add("Sigma.DC.dc2,");
			arrayList.Add("Sigma.DC.dc3,");
			arrayList.Add("Sigma.DC.dc4,");
			arrayList.Add("])");
			arrayList.Add("f0.push([");
			arrayList.Add("Sigma.C.c0,");
			arrayList.Add("Sigma.C.c1,");
			arrayList.Add("Sigma.C.c2,");
			arrayList.Add("Sigma.C.c3,");
			arrayList.Add("Sigma.C.c4,");
			arrayList.Add("])");
			arrayList.Add("i0.push([");
			// Emits five names per repetition, so a RepCount of 2 yields x0, y0, v0, w0, z0, x1,
			// y1, v1, w1, z1.
			for (int i = 0; i < RepCount; i++)
			{
				arrayList.Add("x" + i + ",");
				arrayList.Add("y" + i + ",");
				arrayList.Add("v" + i + ",");
				arrayList.Add("w" + i + ",");
				arrayList.Add("z" + i + ",");
			}
			arrayList.Add("])");
			arrayList.Add("state == 'upload-dynamic-coefficients'");
			arrayList.Add("f0.push([");
			int i2;
			// The break means at most one entry, for index 0, is emitted, and none when RepCount
			// is zero or less.
			for (i2 = 0; i2 < RepCount; i2++)
			{
				arrayList.Add($"v{i2}.push([]);");
				break;
			}
			arrayList.Add("])");
			arrayList.Add("i0.push([");
			for (i2 = 0; i2 < RepCount; i2++)
			{
				arrayList.Add("x" + i2 + ",");
				break;
			}
			arrayList.Add("])");
			arrayList.Add("state === 'read-from-ic'");
			arrayList.Add("m0.push(['cs', 'cs', 'EqSp299v0', 'BypassCoeff'])");
			arrayList.Add("f0.push([4, 0, bypass, 0])");
			arrayList.Add("l0.aadd(1);");
			arrayList.Add("v0.push([Inputs.Data0])");
			arrayList.Add("Sigma.DC.dc1 = 1;");
			arrayList.Add("Sigma.DC.dc2 = 1;");
			arrayList.Add("Sigma.DC.dc3 = 1;");
			arrayList.Add("Sigma.DC.dc2 = bypass;");
			arrayList.Add("Sigma.DC.dc3 = bypass;");
			arrayList.Add("Sigma.DC.dc4 = bypass;");
			arrayList.Add("m0.push(['cs', 'cs', 0, 'cs'])");
			arrayList.Add("f0.push([1, 0, 0.875, 0])");
			arrayList.Add("l0.aadd(0);");
			arrayList.Add("l0.aadd(1);");
			arrayList.Add("l0.aadd(" + RepCount + ");");
			arrayList.Add("var totalBiquads = l0.length;");
			arrayList.Add("if (registerWriteOperations === null || registerWriteOperations.length !== totalBiquads) {");
			arrayList.Add("registerWriteOperations = [];");
			arrayList.Add("Sigma.P.push({upload: true});");
			arrayList.Add("} else if (registerWriteOperations !== null) {");
			arrayList.Add("registerWriteOperations.splice(0);");
			arrayList.Add("};");
			arrayList.Add("var bypass = Sigma.DC.dc2;");
			arrayList.Add("{");
			arrayList.Add("var x = 0;");
			List<string> list3 = new List<string>();
			// One registerAddress name is made per target input; even k reads Sigma.DC.dg1 and odd
			// k reads dg2, each at index 4 * repCount, e.g. x[12] when RepCount is 3.
			for (int k = 0; k < list.Count; k++)
			{
				name = $"registerAddress{k}";
				list3.Add(name);
				if (k % 2 == 0)
				{
					arrayList.Add("x = Sigma.DC.dg1;");
					arrayList.Add(string.Format("{0} = x[{1}];", name, 4 * repCount));
					arrayList.Add($"y{k} = x * (totalBiquads - 1);");
				}
				else
				{
					arrayList.Add("x = Sigma.DC.dg2;");
					arrayList.Add(string.Format("{0} = x[{1}];", name, 4 * repCount));
					arrayList.Add($"y{k} = x * (totalBiquads - 1);");
				}
			}
			i2 = 0;
			// Indexing element 0 requires at least one target pin, or the List indexer throws
			// ArgumentOutOfRangeException.
			arrayList.Add("Sigma.DM0.Outputs.Data0 = " + list3[i2] + ";");
			arrayList.Add("Sigma.DM0.Inputs.Data0 = " + list[0] + ";");
			arrayList.Add("}");
			arrayList.Add("for (var n = 0; n < totalBiquads; n++) {");
			// i2 steps by two from 0. With RepCount2 = 5 it runs for 0 and 2, reads list and list3
			// up to index 4 and list2 up to index 3, and then stops at 4.
			for (; i2 < RepCount2 - 1; i2 += 2)
			{
				arrayList.Add("Sigma.DM0.Outputs.Data1 = " + list3[i2 + 1] + ";");
				arrayList.Add("Sigma.DM0.Inputs.Data1 = " + list[i2 + 1] + ";");
				arrayList.Add("if (bypass) {");
				arrayList.Add("y1 = x1;");
				arrayList.Add("} else { y1 = 0; }");
				arrayList.Add("registerWriteOperations.push({addr: " + list2[i2] + ", data: x1});");
				arrayList.Add("Sigma.DM0.Outputs.Data0 = " + list3[i2 + 2] + ";");
				arrayList.Add("Sigma.DM0.Inputs.Data0 = " + list[i2 + 2] + ";");
				arrayList.Add("x0 = Sigma.DC.dg1[n];");
				arrayList.Add("y0 = Sigma.DC.dg2[n];");
				arrayList.Add("registerWriteOperations.push({addr: " + list2[i2 + 1] + ", data: y0});");
			}
			arrayList.Add("} else {");
			arrayList.Add("registerWriteOperations.length = 0;");
			arrayList.Add("Sigma.P.push({upload: false});");
			// Uses i2 as the loop left it, the first even value not below RepCount2 - 1, so list2
			// must hold that index too.
			arrayList.Add("registerWriteOperations.push({addr: " + list2[i2] + ", data: x1});");
			arrayList.Add("])");
			return BaseAlgorithm.ArrayListToString(arrayList);
		}
	}
}
