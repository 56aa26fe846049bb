/*
 * The class offers a sub-harmonic synth block for the Sigma300 target. It reports block
 * processing, a display name and a fixed version. Its main output is a line-based program text
 * returned by the explicit ISigma300Algorithm.Code getter. That getter splits the inherited pin
 * definitions into target and non-target names, both prefixed with the Uid. It then writes fixed
 * MOV/Data/ENDOFFUNC sections, a nested SUBFUNC with EXTERN and GOTO entries, and a closing
 * START_ADDR line. Of all the pins, only the first target and first non-target pin names reach the
 * text.
 */
namespace DortaTor.Plugins.Algorithms.NorraTor.Sigma300.Sample
{
	using DortaTor;
	using DortaTor.TypeDefinitions;
	using DortaTor.TypeDefinitions.Plugins;
	using System;
	using System.Text;

	/// <summary>
	/// Sealed, so the fixed values and program text below cannot be changed by a subclass.
	/// </summary>
	public sealed class Sigma300SubHarmonicSynthLF : SubHarmonicSynthLF, ISigma300Algorithm
	{
		public override EProcessingType ProcessingType
		{
			get
			{
				return EProcessingType.Block;
			}
		}

		public override string Name
		{
			get
			{
				return "Sub-Harmonic Synth LF";
			}
		}

		public override Version VersionNumber
		{
			get
			{
				return new Version(1, 0, 0, 0);
			}
		}

		/// <summary>
		/// Explicit interface implementation, so the text is reachable only through an
		/// ISigma300Algorithm reference, not through the class type. Nothing is cached, so each
		/// read rebuilds the whole string.
		/// </summary>
		string ISigma300Algorithm.Code
		{
			get
			{
				StringBuilder stringBuilder = new StringBuilder();
				// The opening header carries the Uid; for example, a Uid that renders as U7 gives
				// "MULTIPLE { U7".
				stringBuilder.AppendLine("MULTIPLE { " + base.Uid);
				// The first list collects target pin names and the second collects all other pins,
				// each in PinDefinitions order.
				var list = new System.Collections.Generic.List<string>();
				var list2 = new System.Collections.Generic.List<string>();
				foreach (PinDefinition pinDefinition in base.PinDefinitions)
				{
					// Uid and pin name are joined with no separator; for example, Uid U7 and pin
					// In give "U7In".
					string item = base.Uid + pinDefinition.Name.ToString();
					if (pinDefinition.IsTarget)
					{
						list.Add(item);
					}
					else
					{
						list2.Add(item);
					}
				}
				// The first Constants section names two Uid-based constants, _C0 and _C1, which
				// later lines refer to by name.
				stringBuilder.AppendLine("--Constants--");
				stringBuilder.AppendLine("MOV");
				stringBuilder.AppendLine("Data: " + base.Uid + "_C0");
				stringBuilder.AppendLine("Data: " + base.Uid + "_C1");
				// Indexing element 0 requires at least one target pin; with none, the List indexer
				// throws ArgumentOutOfRangeException before any text is returned.
				stringBuilder.AppendLine("Data: " + list[0] + " -> ");
				stringBuilder.AppendLine("ENDOFFUNC");
				// This also needs at least one non-target pin, and the same name is reused by
				// START_ADDR at the end.
				stringBuilder.AppendLine("Data: " + list2[0] + " -> ");
				stringBuilder.AppendLine(string.Format("SET_CONTROL {0}", base.Uid));
				// The Data entries from here on are fixed text that does not depend on the pins.
				// The section sizes are Constants 2, Unit Subfunction 2, Constants 5 plus two
				// loose entries, Unit Subfunction 2, then States 24.
				stringBuilder.AppendLine("--Constants--");
				stringBuilder.AppendLine("MOV");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("ENDOFFUNC");
				stringBuilder.AppendLine("--Unit Subfunction--");
				stringBuilder.AppendLine("MOV");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("ENDOFFUNC");
				stringBuilder.AppendLine("--Constants--");
				stringBuilder.AppendLine("MOV");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("ENDOFFUNC");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("--Unit Subfunction--");
				stringBuilder.AppendLine("MOV");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("ENDOFFUNC");
				stringBuilder.AppendLine("--States--");
				stringBuilder.AppendLine("MOV");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("ENDOFFUNC");
				// An instruction-set switch comes just before the nested subfunction, which stays
				// open until SUBFUNCEND.
				stringBuilder.AppendLine("CHANGE_INSTR_SET 1");
				stringBuilder.AppendLine("SUBFUNC");
				// This refers to the _C0 constant declared at the top, so the two places must
				// build the name from the same Uid.
				stringBuilder.AppendLine("OUTPUT_CONTROL " + base.Uid + "_C0");
				// The INFO block lists four external symbols that reappear as GOTO targets in the
				// input buffer below.
				stringBuilder.AppendLine("INFO");
				stringBuilder.AppendLine("EXTERN filterHarmonicsTwiceCHP");
				stringBuilder.AppendLine("EXTERN filterHarmonicsTwiceCHP_Out");
				stringBuilder.AppendLine("EXTERN pow2_FIXP");
				stringBuilder.AppendLine("EXTERN pow2_FIXP_Out");
				stringBuilder.AppendLine("INFOEND");
				stringBuilder.AppendLine("EXTERN inv_sqrt_x");
				stringBuilder.AppendLine("EXTERN inv_sqrt_Sig_Out");
				stringBuilder.AppendLine("EXTERN inv_sqrt_Exp_Out");
				stringBuilder.AppendLine("EXTERN bqd_1");
				// The GOTO entries in the input buffer repeat, in order, the seven names declared
				// by the EXTERN lines around it.
				stringBuilder.AppendLine("INBUF");
				stringBuilder.AppendLine("EXTERN bqd_2");
				stringBuilder.AppendLine("GOTO filterHarmonicsTwiceCHP");
				stringBuilder.AppendLine("GOTO filterHarmonicsTwiceCHP_Out");
				stringBuilder.AppendLine("GOTO pow2_FIXP");
				stringBuilder.AppendLine("GOTO pow2_FIXP_Out");
				stringBuilder.AppendLine("GOTO inv_sqrt_x");
				stringBuilder.AppendLine("GOTO inv_sqrt_Sig_Out");
				stringBuilder.AppendLine("GOTO inv_sqrt_Exp_Out");
				stringBuilder.AppendLine("INBUFEND");
				// The output buffer jumps to the bqd entries and then holds 18 fixed Data entries.
				stringBuilder.AppendLine("OUTBUF");
				stringBuilder.AppendLine("GOTO bqd_1");
				stringBuilder.AppendLine("GOTO bqd_2");
				stringBuilder.AppendLine("GOTO bqd_3");
				stringBuilder.AppendLine("INBUFEND");
				stringBuilder.AppendLine("GOTO bqd_4");
				stringBuilder.AppendLine("GOTO bqd_5");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("INBUFEND");
				stringBuilder.AppendLine("OUTBUFEND");
				// The subfunction has its own smaller sections: Constants 3, Unit Subfunction 2
				// and States 5.
				stringBuilder.AppendLine("--Constants--");
				stringBuilder.AppendLine("MOV");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("ENDOFFUNC");
				stringBuilder.AppendLine("--Unit Subfunction--");
				stringBuilder.AppendLine("MOV");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("ENDOFFUNC");
				stringBuilder.AppendLine("--States--");
				stringBuilder.AppendLine("MOV");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("ENDOFFUNC");
				stringBuilder.AppendLine("SUBFUNCEND");
				// After the subfunction closes, the outer block declares several externals again
				// before its start address.
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("Data: f(sig_zero_db)");
				stringBuilder.AppendLine("EXTERN filterHarmonicsTwiceCHP");
				stringBuilder.AppendLine("EXTERN filterHarmonicsTwiceCHP_Out");
				stringBuilder.AppendLine("EXTERN pow2_FIXP");
				stringBuilder.AppendLine("EXTERN pow2_FIXP_Out");
				stringBuilder.AppendLine("EXTERN bqd_2");
				// This resolves to the first non-target pin name plus a semicolon; for example,
				// "START_ADDR U7Out;".
				stringBuilder.AppendLine("START_ADDR " + list2[0] + ";");
				stringBuilder.AppendLine("ENDOFFUNC");
				return stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Returns true for every instance; no state affects it.
		/// </summary>
		public bool DebugVisible
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Empty body; all setup happens in the base constructor.
		/// </summary>
		public Sigma300SubHarmonicSynthLF()
		{
		}
	}
}
