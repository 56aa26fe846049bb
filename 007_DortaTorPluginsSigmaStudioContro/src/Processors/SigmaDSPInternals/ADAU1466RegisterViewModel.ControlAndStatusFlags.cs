/*
 * Supplies fixed lists of flag-name strings to the rest of the partial view model class, in five
 * families: control, status, ASRC lock, LED/PWM and ASRC select. The families repeat under
 * numbered suffixes. Suffixes 1 through 8 have all five families, and suffix 9 has only control,
 * status and ASRC lock. Each method copies an inline array into a new List<string> with AddRange,
 * so the list order matches the array literal and each call returns its own list. The methods
 * touch no fields and share no state, so they can be called in any order and any number of times.
 * Numbered copies of the same family return identical names in identical order.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Returns the eight control flag names in a fixed order. A new list is built on every
        /// call, so a caller may add, remove or reorder entries without changing what later calls
        /// return.
        /// </summary>
        private List<string> GetControlFlags1()
        {
            // The list starts empty and is filled only from the array below, so its count equals
            // the array length: eight here.
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"LED_CLR", "LED_COMPAT", "FORCE_RESET", "DIGCLIP_SEL", "CLIP_CLR", "UART_LOOP", "LED_DEMO_EN", "USE_BYTE_CUT"};
            // AddRange appends in array order, so LED_CLR ends up at index 0, FORCE_RESET at index
            // 2 and USE_BYTE_CUT at index 7; any caller that reads entries by position depends on
            // this order.
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Returns four status flag names, with PLL_LK at index 0 and DIGCLIP at index 3, in a
        /// newly allocated list.
        /// </summary>
        private List<string> GetStatusFlags1()
        {
            List<string> flags = new List<string>();
            // Changing this array changes only suffix 1; each numbered status method holds its own
            // copy of the same four names.
            System.String[] flagsArray = new System.String[] {"PLL_LK", "POR_OK_PLLAD", "IRQ0", "DIGCLIP"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Returns the two ASRC lock names: ASRC_PLL_LOCK at index 0 and ASRC_LOCK_LOST at index 1.
        /// </summary>
        private List<string> GetAsrcLockFlags1()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_PLL_LOCK", "ASRC_LOCK_LOST"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Returns LED_EN followed by PWM0_EN as a new two-item list.
        /// </summary>
        private List<string> GetLedPwmFlags1()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"LED_EN", "PWM0_EN"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Returns ASRC_0 then ASRC_1, so the digit in each name equals its index in the returned
        /// list.
        /// </summary>
        private List<string> GetAsrcSelectFlags1()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_0", "ASRC_1"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Second control set, with the same eight names and order as GetControlFlags1. The two
        /// results match item by item but are separate list objects, so changing one leaves the
        /// other unchanged.
        /// </summary>
        private List<string> GetControlFlags2()
        {
            List<string> flags = new List<string>();
            // This literal must stay identical to the other control arrays if the numbered sets
            // are meant to keep listing the same names.
            System.String[] flagsArray = new System.String[] {"LED_CLR", "LED_COMPAT", "FORCE_RESET", "DIGCLIP_SEL", "CLIP_CLR", "UART_LOOP", "LED_DEMO_EN", "USE_BYTE_CUT"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Second status set, matching GetStatusFlags1 name for name and in the same order.
        /// </summary>
        private List<string> GetStatusFlags2()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"PLL_LK", "POR_OK_PLLAD", "IRQ0", "DIGCLIP"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Second ASRC lock pair, identical to the first and returned as a new list.
        /// </summary>
        private List<string> GetAsrcLockFlags2()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_PLL_LOCK", "ASRC_LOCK_LOST"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Second LED/PWM pair, with LED_EN first.
        /// </summary>
        private List<string> GetLedPwmFlags2()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"LED_EN", "PWM0_EN"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Second ASRC select pair, ASRC_0 then ASRC_1.
        /// </summary>
        private List<string> GetAsrcSelectFlags2()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_0", "ASRC_1"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Third control set, with the same eight names at the same indices as the first.
        /// </summary>
        private List<string> GetControlFlags3()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"LED_CLR", "LED_COMPAT", "FORCE_RESET", "DIGCLIP_SEL", "CLIP_CLR", "UART_LOOP", "LED_DEMO_EN", "USE_BYTE_CUT"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Third status set: PLL_LK, POR_OK_PLLAD, IRQ0, DIGCLIP.
        /// </summary>
        private List<string> GetStatusFlags3()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"PLL_LK", "POR_OK_PLLAD", "IRQ0", "DIGCLIP"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Third ASRC lock pair, freshly allocated per call.
        /// </summary>
        private List<string> GetAsrcLockFlags3()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_PLL_LOCK", "ASRC_LOCK_LOST"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Third LED/PWM pair.
        /// </summary>
        private List<string> GetLedPwmFlags3()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"LED_EN", "PWM0_EN"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Third ASRC select pair.
        /// </summary>
        private List<string> GetAsrcSelectFlags3()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_0", "ASRC_1"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Fourth control set. Its count is eight and its order matches every other control method.
        /// </summary>
        private List<string> GetControlFlags4()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"LED_CLR", "LED_COMPAT", "FORCE_RESET", "DIGCLIP_SEL", "CLIP_CLR", "UART_LOOP", "LED_DEMO_EN", "USE_BYTE_CUT"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Fourth status set, four entries.
        /// </summary>
        private List<string> GetStatusFlags4()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"PLL_LK", "POR_OK_PLLAD", "IRQ0", "DIGCLIP"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Fourth ASRC lock pair.
        /// </summary>
        private List<string> GetAsrcLockFlags4()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_PLL_LOCK", "ASRC_LOCK_LOST"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Fourth LED/PWM pair.
        /// </summary>
        private List<string> GetLedPwmFlags4()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"LED_EN", "PWM0_EN"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Fourth ASRC select pair.
        /// </summary>
        private List<string> GetAsrcSelectFlags4()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_0", "ASRC_1"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Fifth control set, returned as an independent list like the others.
        /// </summary>
        private List<string> GetControlFlags5()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"LED_CLR", "LED_COMPAT", "FORCE_RESET", "DIGCLIP_SEL", "CLIP_CLR", "UART_LOOP", "LED_DEMO_EN", "USE_BYTE_CUT"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Fifth status set.
        /// </summary>
        private List<string> GetStatusFlags5()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"PLL_LK", "POR_OK_PLLAD", "IRQ0", "DIGCLIP"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Fifth ASRC lock pair.
        /// </summary>
        private List<string> GetAsrcLockFlags5()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_PLL_LOCK", "ASRC_LOCK_LOST"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Fifth LED/PWM pair.
        /// </summary>
        private List<string> GetLedPwmFlags5()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"LED_EN", "PWM0_EN"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Fifth ASRC select pair.
        /// </summary>
        private List<string> GetAsrcSelectFlags5()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_0", "ASRC_1"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Sixth control set, with the same contents as sets 1 through 5.
        /// </summary>
        private List<string> GetControlFlags6()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"LED_CLR", "LED_COMPAT", "FORCE_RESET", "DIGCLIP_SEL", "CLIP_CLR", "UART_LOOP", "LED_DEMO_EN", "USE_BYTE_CUT"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Sixth status set.
        /// </summary>
        private List<string> GetStatusFlags6()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"PLL_LK", "POR_OK_PLLAD", "IRQ0", "DIGCLIP"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Sixth ASRC lock pair.
        /// </summary>
        private List<string> GetAsrcLockFlags6()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_PLL_LOCK", "ASRC_LOCK_LOST"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Sixth LED/PWM pair.
        /// </summary>
        private List<string> GetLedPwmFlags6()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"LED_EN", "PWM0_EN"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Sixth ASRC select pair.
        /// </summary>
        private List<string> GetAsrcSelectFlags6()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_0", "ASRC_1"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Seventh control set.
        /// </summary>
        private List<string> GetControlFlags7()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"LED_CLR", "LED_COMPAT", "FORCE_RESET", "DIGCLIP_SEL", "CLIP_CLR", "UART_LOOP", "LED_DEMO_EN", "USE_BYTE_CUT"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Seventh status set.
        /// </summary>
        private List<string> GetStatusFlags7()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"PLL_LK", "POR_OK_PLLAD", "IRQ0", "DIGCLIP"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Seventh ASRC lock pair.
        /// </summary>
        private List<string> GetAsrcLockFlags7()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_PLL_LOCK", "ASRC_LOCK_LOST"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Seventh LED/PWM pair.
        /// </summary>
        private List<string> GetLedPwmFlags7()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"LED_EN", "PWM0_EN"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Seventh ASRC select pair.
        /// </summary>
        private List<string> GetAsrcSelectFlags7()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_0", "ASRC_1"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Eighth control set. This is the last suffix that has all five families.
        /// </summary>
        private List<string> GetControlFlags8()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"LED_CLR", "LED_COMPAT", "FORCE_RESET", "DIGCLIP_SEL", "CLIP_CLR", "UART_LOOP", "LED_DEMO_EN", "USE_BYTE_CUT"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Eighth status set.
        /// </summary>
        private List<string> GetStatusFlags8()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"PLL_LK", "POR_OK_PLLAD", "IRQ0", "DIGCLIP"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Eighth ASRC lock pair.
        /// </summary>
        private List<string> GetAsrcLockFlags8()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_PLL_LOCK", "ASRC_LOCK_LOST"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Eighth LED/PWM pair. No ninth LED/PWM method exists, so code that loops over suffixes
        /// for this family must stop at 8.
        /// </summary>
        private List<string> GetLedPwmFlags8()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"LED_EN", "PWM0_EN"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Eighth ASRC select pair. This family also ends at suffix 8.
        /// </summary>
        private List<string> GetAsrcSelectFlags8()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_0", "ASRC_1"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Ninth control set, with the same eight names and order as every earlier control set.
        /// Suffix 9 pairs it only with status and ASRC lock methods.
        /// </summary>
        private List<string> GetControlFlags9()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"LED_CLR", "LED_COMPAT", "FORCE_RESET", "DIGCLIP_SEL", "CLIP_CLR", "UART_LOOP", "LED_DEMO_EN", "USE_BYTE_CUT"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Ninth status set, with PLL_LK first and DIGCLIP last.
        /// </summary>
        private List<string> GetStatusFlags9()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"PLL_LK", "POR_OK_PLLAD", "IRQ0", "DIGCLIP"};
            flags.AddRange(flagsArray);
            return flags;
        }
        /// <summary>
        /// Ninth ASRC lock pair, the last method in the class part. It returns a new list each
        /// call, like every method here.
        /// </summary>
        private List<string> GetAsrcLockFlags9()
        {
            List<string> flags = new List<string>();
            System.String[] flagsArray = new System.String[] {"ASRC_PLL_LOCK", "ASRC_LOCK_LOST"};
            flags.AddRange(flagsArray);
            return flags;
        }
    }
}
