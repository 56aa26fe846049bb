/*
 * Defines a Sigma300 limiter on top of LimiterAlgorithm. The constructor registers a LimitLevel
 * user setting, and ISigma300Algorithm.Code emits the target program. Code collects lines in an
 * ArrayList: a begin note, putc declarations for four pins taken by index from _pinDefinitions, an
 * end note, then fixed attack/release code in which only the pin symbols vary.
 * BaseAlgorithm.ArrayListToString joins these lines into the result. The pins come from the base
 * class, so the indices 0 to 3 rely on its pin order.
 */
using System;
using System.Collections;

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
    /// <summary>
    /// Plugin for limiter
    /// </summary>
    public sealed class Sigma300Limiter : LimiterAlgorithm, ISigma300Algorithm
    {
        public Sigma300Limiter()
        {
            var arg = new PluginPropertyChangedEventArgs();
            // LimitLevel is registered with the integer default -100 as a plugin-specific user
            // setting. The new property is passed to Configure in one event argument.
            arg.NewProperties.Add(AddPluginProperty("LimitLevel", -100, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            Configure(this, arg);
        }

        #region -- abstract base plugin elements
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Sigma300; }
        }

        public override String ComputeReference
        {
            get { return Resources.Sigma300_GKID_PLUGIN_LIMITER_CR; }
        }

        public override String Name
        {
            get { return Resources.Sigma300_GKID_PLUGIN_LIMITER_NAME; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        #endregion

        string ISigma300Algorithm.Code
        {
            get
            {
                // The begin note is concatenated with Uid before formatting, whereas the end note
                // below passes Uid as a format argument.
                var x = new ArrayList { string.Format(Resources.PLUGIN_COMPUTE_REFERENCE_NOTE_BEGIN + Uid) };

                var in132 = Uid + _pinDefinitions[0].Name;
                // Each declaration is the PUTC resource prefix, then Uid plus the pin name, then
                // the PUTC_END resource suffix.
                x.Add(Resources.PLUGIN_COMPUTE_REFERENCE_PUTC + in132 + Resources.PLUGIN_COMPUTE_REFERENCE_PUTC_END);

                var in140 = Uid + _pinDefinitions[1].Name;
                x.Add(Resources.PLUGIN_COMPUTE_REFERENCE_PUTC + in140 + Resources.PLUGIN_COMPUTE_REFERENCE_PUTC_END);

                var out134 = Uid + _pinDefinitions[2].Name;
                x.Add(Resources.PLUGIN_COMPUTE_REFERENCE_PUTC + out134 + Resources.PLUGIN_COMPUTE_REFERENCE_PUTC_END);

                var out135 = Uid + _pinDefinitions[3].Name;
                x.Add(Resources.PLUGIN_COMPUTE_REFERENCE_PUTC + out135 + Resources.PLUGIN_COMPUTE_REFERENCE_PUTC_END);

                x.Add(string.Format(Resources.PLUGIN_COMPUTE_REFERENCE_NOTE_END, Uid));
                x.Add("// =========================Peak-Detect Attack-Release==========================");
                x.Add("TC -> totCoef;");
                x.Add("ChatCoef -> x, ChatCoef_temp put;      // 사용자 설정 투입");
                x.Add("// ChatCoef_temp * -1 -> -d, ChatCoef_temp = -ChatCoef_temp");
                x.Add("ChatCoef_temp * -1 -> -d, ChatCoef_temp = -ChatCoef_temp;");
                x.Add("mov    " + in132 + " -> x;");
                x.Add("rnd -> y;");
                x.Add("0 -> d get, x get;");
                x.Add("// If totalCoeff (ChatCoef) is negative, then release");
                // In the emitted code, bgez branches to notNegAttack. Otherwise execution falls
                // through to the mac0 and jmp truncState, so both paths reach truncState.
                x.Add("bgez    totCoef, notNegAttack;");
                x.Add("// 이는 양수 보정상수임: Attack [ ~2^-15 - ~2^0 ]");
                x.Add("// -----------------------------------------------------------------------------");
                x.Add("mac0  ChatCoef_temp:x, ySCState:y; // Peak det. is -(k-1)y-kx, ChatCoef_temp holds -k and detect comes from integrator output.");
                x.Add("jmp    truncState;");
                x.Add("notNegAttack:");
                x.Add("// RELEASE:: CASE_ABSORB");
                x.Add("ChatCoef_temp + one -> ChatCoef_temp;");
                x.Add("pass  ChatCoef_temp;");
                x.Add("dec ~_sshr -> genCom, cntTemp put;// Abs value of Shift in cntTemp, true count = cnt_temp+1 for right shift = 0x3fff;");
                x.Add("neg       ChatCoef_temp, interVal put;");
                x.Add("and       genCom, interVal -> interAND;");
                x.Add("lss   mask2dec, cntTemp, pageShadjust;// Shift Gain if (127-cntTemp):>15  cntTemp는 _sshr로부터 음(negative) 값을 유지한다.");
                x.Add("movr  pageShadjust -> conSwitch;      // pageShadjust 할당");
                x.Add("dec   conSwitch, n put; // Shift register 할당.");
                x.Add("bneg  rTop;");
                x.Add("shiftl ChatCoef_temp, n put;");
                x.Add("rTop: // right shift program");
                x.Add("truncState:");
                x.Add("  truncsc ySCState;");
                // The symbol of pin 3 is passed before the symbol of pin 2 receives y, and the
                // symbol of pin 1 is passed last.
                x.Add(string.Format("  pass   {0};", out135));
                x.Add("  ySCState -> y;");
                x.Add(string.Format("  y -> {0};", out134));
                x.Add(string.Format("  pass   {0};", in140));
                x.Add("");
                // The trailing empty entry added just above makes the joined program end with a
                // blank item.
                return BaseAlgorithm.ArrayListToString(x);
            }
        }

        /// <summary>
        /// Always true, with no dependence on the limiter's settings.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible => true;
    }
}
