/*
 * Renders the text listing for a tracking filter module on single-precision Sigma300 cores,
 * processed in blocks. The Code getter builds the listing line by line in a StringBuilder and
 * returns a fresh string on every read. It splices in the instance's Uid and the names of its
 * first three pin definitions. Many appended lines are '#' comments that spell out the arithmetic
 * the listing describes.
 */
using System;
using DortaTor.TypeDefinitions.Plugins;
using System.Text;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
	/// <summary>
	/// Tracking filter for a single-precision core.
	/// </summary>
	public sealed class Sigma300TrackingFilter : TrackingFilter, ISigma300Algorithm
	{
		public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }
		public override string Name { get { return "Tracking1"; } }
		public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

		string ISigma300Algorithm.Code
		{
			get
			{
				// AppendLine adds Environment.NewLine after each entry. Entries that already
				// contain CR LF, such as "#\r\n#", therefore produce two output lines, and where
				// NewLine is LF alone the output mixes line endings.
				StringBuilder code = new StringBuilder();
				code.AppendLine(string.Format("# Module {0}", this.Uid));
				code.AppendLine("delta = 1");
				code.AppendLine("DL 0x1e00");
				// This first setting block uses TRACK_METHOD 1 and is followed by pin 0's name.
				// The second block sets TRACK_METHOD 0 and is followed by pin 2's name. Both
				// blocks use FILTER_BANDWIDTH 5e-3.
				code.AppendLine("alg0 TRACKING" + this.Uid + ".TRACK_METHOD 1");
				code.AppendLine("alg0 TRACKING" + this.Uid + ".FILTER_BANDWIDTH 5e-3");
				// Across the getter, _pinDefinitions[0], [1] and [2] are read, so three pins must
				// be defined before Code is read or the indexing fails.
				code.AppendLine("alg0_" + this.Uid + this._pinDefinitions[0].Name + ",");
				code.AppendLine("#\r\n#");
				code.AppendLine("alg0_" + this.Uid + this._pinDefinitions[1].Name + ",");
				code.AppendLine("delta = 1");
				code.AppendLine("DL 0x1e00");
				code.AppendLine("alg0 TRACKING" + this.Uid + ".TRACK_METHOD 0");
				code.AppendLine("alg0 TRACKING" + this.Uid + ".FILTER_BANDWIDTH 5e-3");
				code.AppendLine("alg0_" + this.Uid + this._pinDefinitions[2].Name + ",");
				code.AppendLine("#\r\n#");
				code.AppendLine(string.Format("# Module {0}", this.Uid));
				code.AppendLine("#\r\n#Memories:");
				code.AppendLine("	MAC {");
				code.AppendLine("	}");
				code.AppendLine("	MAC31 {");
				code.AppendLine("	INPUT=input0;");
				code.AppendLine("	OUTPUT=output0;");
				code.AppendLine("#\r\n");
				code.AppendLine("#Algorithms - DSP:");
				code.AppendLine("# temp = sample2-sample1;");
				code.AppendLine("accum = temp(F1), x = 0x0000, y = (sample2);");
				code.AppendLine("MACW   accum, x, y, MACS, Acc0 = accum ;");
				code.AppendLine("MOV   tracking" + this.Uid + this._pinDefinitions[1].Name + "_misc1 ;");
				code.AppendLine(";");
				code.AppendLine("# meanPeriodEstimate = Acc0 >> 5;");
				code.AppendLine("# misc(0):  meanPeriodEstimate(24) xx sign xx");
				code.AppendLine("# remainder = (Acc0 - (meanPeriodEstimate << 5));");
				code.AppendLine("# misc(1):  xx remainder(22) xx sign");
				code.AppendLine("accum = 0x0000, x = 0x0000, y = (0x0000);");
				code.AppendLine("#meanPeriodEstimate = meanPeriodEstimate + ((Acc0+static_cast<MPTYPE>(2048)) >> 12);");
				code.AppendLine("INVERTMASK alg_SAMPLE_FiveOver32 = -1;");
				code.AppendLine("accum = 0x0000, x = 0x0080, y = (alg_SAMPLE_FiveOver32);");
				code.AppendLine("INVERT alg_SAMPLE_One = 0x0000;");
				code.AppendLine("# meanPeriodEstimate = Acc0 >> 4;");
				code.AppendLine("# check for meanPeriodEstimate <= 0");
				code.AppendLine("# signmask = (meanPeriodEstimate >> (PTYPE)(8*sizeof(PTYPE)-1));");
				code.AppendLine("# meanPeriodEstimate += signmask & 1;");
				code.AppendLine("accum = alg_SAMPLE_One, x = 0x0000, y = (0x0000);");
				code.AppendLine("#");
				code.AppendLine("# tracking:");
				code.AppendLine("# # tracking is sample1, when kAlpha = 0");
				code.AppendLine("# alg0_TRACK_METHOD = 0;");
				code.AppendLine("# alg0_FILTER_BANDWIDTH = 0.005;");
				code.AppendLine("# Algorithms - DSP");
				// With TRACK_METHOD 0, natFreqAnalog reduces to PI * FILTER_BANDWIDTH, for example
				// PI * 0.005 ≈ 0.0157. In that case kDigital becomes tan(natFreqAnalog * 0.5 /
				// vFS).
				code.AppendLine("# natFreqAnalog = (alg0_TRACK_METHOD * 2.0 * PI * 1000.0) + ((1 - alg0_TRACK_METHOD) * PI * alg0_FILTER_BANDWIDTH);");
				code.AppendLine("# kDigital = (alg0_TRACK_METHOD * 2.0 / vOmega) + ((1 - alg0_TRACK_METHOD) * tan(natFreqAnalog * 0.5 / vFS));");
				// kAlpha0 and kAlpha1 always sum to 1, because 1/(1+k) + k/(1+k) = 1. For k = 0.25
				// they are 0.8 and 0.2.
				code.AppendLine("# kAlpha0 = 1.0/(1.0 + kDigital);");
				code.AppendLine("# kAlpha1 = kDigital/(1.0 + kDigital);");
				// Two's complement is switched off around the commented 64.0 constant and back on
				// before the JMPEQ, whose target is built from pin 0's name.
				code.AppendLine("TWOSCOMP:Off;");
				code.AppendLine("# alg_SAMPLE_One64 = 64.0;");
				code.AppendLine("TWOSCOMP:On;");
				code.AppendLine("JMPEQ   tracking" + this.Uid + this._pinDefinitions[0].Name + " ;");
				code.AppendLine("# kAlpha = 0x1000000000;");
				code.AppendLine("CLR tracking" + this.Uid + this._pinDefinitions[2].Name + " ;");
				code.AppendLine("# pAlpha = kAlpha * pOmega / (1 - kAlpha);");
				code.AppendLine("# output =  kAlpha * _Original + (1-kAlpha) * _Current;");
				code.AppendLine("accum = Acc0, x = 0, y = 0;");
				code.AppendLine("# output0 = tracking;");
				code.AppendLine("# pDelayBuf2 = pDelayBuf1;");
				code.AppendLine("# --- endmodule ---");
				code.AppendLine("## End of TRACKING" + this.Uid + this._pinDefinitions[2].Name + " calculations;");
				code.AppendLine("#\r\n#");
				return code.ToString();
			}
		}

		/// <summary>
		/// This returns false, unlike the envelope peak modules, which return true.
		/// </summary>
		public bool DebugVisible { get { return false; } }
	}
}
