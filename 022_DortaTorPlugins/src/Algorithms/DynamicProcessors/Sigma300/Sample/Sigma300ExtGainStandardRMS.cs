/*
 * Defines a Sigma300 plugin that builds on StandardRMS but replaces the inherited pins with two
 * inputs and three outputs, and emits a program for that target through ISigma300Algorithm.Code.
 * The constructor adds a boolean parameter, clears the pin list, inserts the five pins in a fixed
 * order and passes the change to Configure. Code reads those pins back by position, so its indices
 * 0 to 4 depend on that insertion order. It also reads the "ThreshTableMain" property to size one
 * table reference and to choose one descriptive comment line. All other emitted text is fixed,
 * apart from the pin symbols.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
    /// <summary>
    /// Plugin for RMS detector
    /// </summary>
    public sealed class Sigma300ExtGainStandardRMS : StandardRMS, ISigma300Algorithm
    {
        #region -- abstract base plugin elements
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Sigma300; }
        }

        public override string Name
        {
            get { return Resources.Sigma300_GKID_PLUGIN_RMS_NAME; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override string Caption
        {
            get { return Resources.Sigma300_GKID_PLUGIN_EXTGAIN_RMS_CAPTION; }
        }

        public override string DefaultExpandedUiReference
        {
            // Returns an empty string rather than null.
            get { return string.Empty; }
        }

        public override string TreeHierarchy
        {
            get { return Resources.PLUGINS_STORAGE_MENU_ITEM; }
        }
        #endregion

        public Sigma300ExtGainStandardRMS()
        {
            // The parameter is added before the pin list is cleared, so clearing the pins does not
            // affect it.
            base.AddBooleanParam(Resources.DynamicControlEnbale, true, true);
            // Redefine Pins.
            _pinDefinitions.Clear();
            // Clearing first means the inherited StandardRMS pins do not come before the ones
            // inserted here. Code takes _pinDefinitions[0] to [4] in the order the pins are
            // inserted below, so reordering these calls changes which symbol each emitted line
            // uses.
            var arg = new PinChangedEventArgs();
            // Inputs
            arg.NewPins.Add(InsertPin(Resources._in, true, new Position(0, 0.33), EPinType.Analog, EDataType.Control));
            // Inputs sit on the left edge (x 0) at one and two thirds of the height, and outputs
            // sit on the right edge (x 1) at quarters, so each side is evenly spaced.
            arg.NewPins.Add(InsertPin(Resources._sc, true, new Position(0, 0.66), EPinType.Analog, EDataType.Control));

            // Outputs
            arg.NewPins.Add(InsertPin(Resources._detectLevl, false, new Position(1, 0.25), EPinType.Analog, EDataType.Control));
            arg.NewPins.Add(InsertPin(Resources._out, false, new Position(1, 0.5), EPinType.Analog, EDataType.Control));
            arg.NewPins.Add(InsertPin(Resources._sigLevl, false, new Position(1, 0.75), EPinType.Analog, EDataType.Control));

            // All five new pins are reported to Configure in a single event argument, after the
            // list has been rebuilt.
            Configure(this, arg);
        }

        /// <summary>
        /// Single throws InvalidOperationException if no property, or more than one property, is
        /// named "ThreshTableMain". If the value is not an ICollection&lt;double&gt;, the as cast
        /// yields null and reading Count throws NullReferenceException. The size is recomputed on
        /// each read, and Code reads it twice.
        /// </summary>
        private int GainTableSize => (_pluginProperties.Single(t => t.Name == "ThreshTableMain").Value as ICollection<double>).Count;

        string ISigma300Algorithm.Code
        {
            get
            {
                var sb = new StringBuilder();
                sb.AppendLine(Resources.Sigma300_GKID_COMMENT_NODE_BEGIN + Uid);
                // Each emitted symbol is Uid concatenated with the pin name, so two instances with
                // different Uids get distinct symbols. For example, Uid "N5" and pin name "in"
                // give "N5in".
                var sRMS1IN133 = Uid + _pinDefinitions[0].Name;
                var in140 = Uid + _pinDefinitions[1].Name;

                var pinOut1 = Uid + _pinDefinitions[2].Name;
                var pinOut0 = Uid + _pinDefinitions[3].Name;
                var pinOut2 = Uid + _pinDefinitions[4].Name;

                // Define pin connections
                sb.AppendLine("putc " + sRMS1IN133 + ";");
                sb.AppendLine("putc " + in140 + ";");
                sb.AppendLine("putc " + pinOut1 + ";");
                sb.AppendLine("putc " + pinOut0 + ";");
                sb.AppendLine("putc " + pinOut2 + ";");
                // Every pin is declared with a putc line before this header. The doubled braces in
                // the format string emit literal braces, so Uid "N5" yields
                // {EXT_GAIN_LEVEL_DESIGNER, N5}.
                sb.AppendLine(string.Format("{{EXT_GAIN_LEVEL_DESIGNER, {0}}}",
                    Uid));
                // The index is one past the table's entry count: a ThreshTableMain holding 27
                // values produces RMSInput[28].
                var fTableSize = (GainTableSize + 1).ToString();
                sb.AppendLine("{ExtGainTableInput, RMSInput[" + fTableSize + "], 1}");
                sb.AppendLine(Resources.Sigma300_GKID_COMMENT_NODE_END);
                // From here to the end, the emitted lines are fixed text, except where the input
                // and output symbols are concatenated in.
                sb.AppendLine("// Block contains all logic required to implement RMS level detection and apply Gain-보상.");
                sb.AppendLine("// User Must define size of constant below to match size of detection array.");
                sb.AppendLine(
                    "const int simdBufferSize = 8; // 오디오 버퍼 크기, AlgorithmSnapshot.h 파일 정의 상수 값.");
                sb.AppendLine("const int	        BufferFrameIndex  [simdBufferSize];");
                sb.AppendLine(".code");
                sb.AppendLine(
                    "// ///////////////////////////////////////////////////////////////////////////////////// // Start of RMS detector.");
                sb.AppendLine("mult   sigin,    sigin -> x;");
                sb.AppendLine("delay_set      64, BufferFrameIndex[0];");
                sb.AppendLine("delay_set      64, BufferFrameIndex[2], BufferFrameIndex[4], BufferFrameIndex[6];");
                sb.AppendLine("dec             _rag_mix, psigDly.0;");
                sb.AppendLine("delay_push      psigDly, 1024;");
                sb.AppendLine("100 -> x put, d put;");
                // The first input symbol goes through movr and the second through movr2. The same
                // two symbols are used again, in the same order, in the output stage.
                sb.AppendLine("movr   " + sRMS1IN133 + " -> x;");
                sb.AppendLine("movr2  " + in140 + " -> x;");
                sb.AppendLine("BufferFrameIndex[0] -> mar, x put, d put;");
                sb.AppendLine("// Buffer Index for CH0;");
                sb.AppendLine("movi2 psigDly[1] -> ch0SigInBit0[0][63], BufferFrameIndex[0] -> mar;");
                sb.AppendLine("// Buffer Index for CH1;");
                sb.AppendLine("movi2 psigDly[3] -> ch1SigInBit0[0][63], BufferFrameIndex[2] -> mar;");
                sb.AppendLine("// Buffer Index for CH2;");
                sb.AppendLine("movi2 psigDly[5] -> ch2SigInBit0[0][63], BufferFrameIndex[4] -> mar;");
                sb.AppendLine("// Buffer Index for CH3;");
                sb.AppendLine("movi2 psigDly[7] -> ch3SigInBit0[0][63], BufferFrameIndex[6] -> mar;");
                sb.AppendLine(
                    "// ///////////////////////////////////////////////////////////////////////////////////// // End of RMS detector.");
                sb.AppendLine("// -----------------------------------------------------------------------------");
                sb.AppendLine("// 일부 Gain 영역은 작은 dynamic 제공을 위한 추가적인 Gain 적용.");
                sb.AppendLine(
                    "// 이는 선행 Gain블록과 이득 변경 시 구분 없이 수행될 수 있음을 의미.");
                sb.AppendLine("// 어레이 룩업 테이블 설정은 각각의 어플리케이션 별로 튜닝하고 설정되어야하며, 여기서 사용된");
                sb.AppendLine("// 룩업 테이블은 그 보정점을 찾기 위한 Sample이다. 래치된 RMS 신호 레벨 계산 값은");
                sb.AppendLine("// threshold 범위 보정 및 분할 값을 찾게되며, 그 값의 table-offset은 0dB 오프셋으로");
                sb.AppendLine("// 하위 부분이 교차 Gain 보정을 위해 사용된다.");

                // Only table sizes 27, 53 and 105 add a descriptive line. Any other size emits
                // nothing here and leaves the rest of the program unchanged.
                switch (GainTableSize)
                {
                    case 27:
                        sb.AppendLine(
                            "// threshold-Gain 룩업 테이블, 96 dB 범위까지 Gain 보상하도록 6dB Step으로 설정한 Gain.");
                        break;
                    case 53:
                        sb.AppendLine(
                            "// threshold-Gain 룩업 테이블, 102.4 dB 범위까지 Gain 보상하도록 2dB Step으로 설정된 Gain.");
                        break;
                    case 105:
                        sb.AppendLine(
                            "// threshold-Gain 룩업 테이블, 95.4 dB 범위까지 Gain 보상하도록 2dB Step과 0.4dB가 혼합된 Gain.");
                        break;
                }

                sb.AppendLine("// 클래스-H 모드에서 증폭기 모드의 경우를 고려해서, 교차 Gain 보정 Gain을 사용한다.");
                sb.AppendLine("// 이는 증폭기 모드인 0dB 이하의 Gain 보정점 동안 0dB Gain에 고정된다.");
                sb.AppendLine("// 보정된 광각을 통해 하나의 데시벨 Step으로 분할된 Gain 보정점을 찾는다.");
                sb.AppendLine("");
                // From here on, the table references use fixed indices. The $FRAC_AMP_NUM_PTS_MAIN
                // token is emitted literally and is not replaced by this method.
                sb.AppendLine("{ExtGainTableInput, RMSInput[0], 1}");
                sb.AppendLine("// 22.5 Hz-90.0480 dB Gain stepping, 6.0048 dB thresh step (6.0312 dB 중앙)");
                sb.AppendLine("{ExtGainTableInput, RMSInput[21], 1}");
                sb.AppendLine("// 2.875 Hz-93.1563 dB Gain stepping, 6.2109 dB step (6 dB 중앙)");
                sb.AppendLine("{ExtGainTableInput, RMSInput[23], 1}");
                sb.AppendLine("// 1.4375 Hz-96.2559 dB Gain stepping, 6.2129 dB step (6 dB center)");
                sb.AppendLine("{ExtGainTableInput, RMSInput[$FRAC_AMP_NUM_PTS_MAIN], 1}");
                sb.AppendLine("// 광각으로부터 보정된 값을 사용하여, 0.25 dB Gain 보정 단위로 분할된 Gain 보정점을 찾는다.");
                sb.AppendLine("{ExtGainTableInput, RMSInput[5], 1}");
                sb.AppendLine("//");
                sb.AppendLine("// 22.5 Hz-90.0480 dB Gain stepping, 0.25008 dB thresh step (0.2513 dB 중앙)");
                sb.AppendLine("{ExtGainTableInput, RMSInput[6], 1}");
                sb.AppendLine("// 22.5 Hz-90.0480 dB Gain stepping, 0.5016 dB thresh step (0.5013 dB 중앙)");
                sb.AppendLine("{ExtGainTableInput, RMSInput[7], 1}");
                sb.AppendLine("// 22.5 Hz-90.0480 dB Gain stepping, 0.75240 dB thresh step (0.756 dB 중앙)");
                sb.AppendLine("//");
                sb.AppendLine("{ExtGainTableInput, RMSInput[9], 1}");
                sb.AppendLine("// 22.5 Hz-90.0480 dB Gain stepping, 0.25008 dB thresh step (0.2513 dB 중앙), 보조");
                sb.AppendLine("{ExtGainTableInput, RMSInput[10], 1}");
                sb.AppendLine("// 22.5 Hz-90.0480 dB Gain stepping, 0.5016 dB thresh step (0.2513 dB 중앙)");
                sb.AppendLine("{ExtGainTableInput, RMSInput[11], 1}");
                sb.AppendLine("// 22.5 Hz-90.0480 dB Gain stepping, 0.75240 dB thresh step (0.7538 dB 중앙)");
                sb.AppendLine("//");
                sb.AppendLine("ExpCurveInput[8] * 2 -> ValMagAvg;                    // 채널 0 및 1에서 사용");
                sb.AppendLine("ExpCurveInput[9] * 2 -> ValMagAt, ValMagPeakAvg;      // 채널 0 및 1에서 사용");
                sb.AppendLine("//");
                sb.AppendLine("ExpCurveInput[10] * 2 -> ValMagAtInv;                 // 채널 0 및 1에서 사용");
                sb.AppendLine("ExpCurveInput[17] * 2 -> ValMagR, ValMagPeak;         // 채널 0 및 1에서 사용");
                sb.AppendLine("ExpCurveInput[18] * 2 -> ValMagRInv;                  // 채널 0 및 1에서 사용");
                // The doubled backslashes in the C# literal emit a single trailing backslash on
                // each of the first two lines of this state list.
                sb.AppendLine("$RMSProcessState //[ 0=CH0-A,  1=CH0-B,  2=CH1-A,  3=CH1-B,  4=CH2-A,  5=CH2-B,  6=CH3-A,  7=CH3-B,  8=AVERAGE, \\");
                sb.AppendLine("                 //  9=MAIN *_CH0-A, 10=MAIN *_CH0-B, 11=MAIN *_CH1-A, 12=MAIN *_CH1-B, 13=MAIN *_CH2-B, 14=MAIN *_CH2-B, 15=MAIN *_CH3-A, 16=MAIN *_CH3-B, \\");
                sb.AppendLine("                 //  17=MAIN_CH0-A,  18=MAIN_CH0-B,  19=MAIN_CH1-A, 20=MAIN_CH1-B, 21=MAIN_CH2-A, 22=MAIN_CH2-B, 23=MAIN_CH3-A, 24=MAIN_CH3-B, 25=ADR_WAIT ];");
                sb.AppendLine("// Latch detected RMS level and apply gain from lookup table.");
                sb.AppendLine("ldym2  ValMagAvg;");
                sb.AppendLine("//");
                sb.AppendLine("mult   ValMagAt, ValMagPeakAvg -> x;");
                sb.AppendLine("mac0   ValMagAtInv:x, ValMagR:y;");
                sb.AppendLine("truncsc ValMagPeak;");
                sb.AppendLine("//");
                sb.AppendLine("// Output stage.");
                sb.AppendLine("mult   ValMagRInv, ValMagPeak -> y;");
                sb.AppendLine("rnd -> x;");
                sb.AppendLine("// Apply gain to input signal.");
                sb.AppendLine("// Input channel.");
                // The first input symbol is passed into x before the mac0 that combines it with y,
                // and the second input follows after truncation.
                sb.AppendLine("pass   " + sRMS1IN133 + " -> x;");
                sb.AppendLine("mac0   x, y;");
                sb.AppendLine("truncsc y;");
                sb.AppendLine("pass   " + in140 + " -> x;");
                // The outputs are written in the order pinOut0, pinOut2, pinOut1, which is
                // _pinDefinitions[3], [4] and then [2]. Only pinOut1 is emitted with get instead
                // of put.
                sb.AppendLine("ySCState -> " + pinOut0 + " put;");
                sb.AppendLine("truncsc y;");
                sb.AppendLine("// Detected and signal level outputs.");
                sb.AppendLine("ValMagAvg -> ySCState;");
                sb.AppendLine("ySCState -> " + pinOut2 + " put;");
                sb.AppendLine("ySCState -> " + pinOut1 + " get;");
                sb.AppendLine("");
                // The emitted program ends with an empty line, because the last AppendLine
                // receives an empty string.
                return sb.ToString();
            }
        }

        /// <summary>
        /// Always true, with no dependence on the plugin's state.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible => true;
    }
}
