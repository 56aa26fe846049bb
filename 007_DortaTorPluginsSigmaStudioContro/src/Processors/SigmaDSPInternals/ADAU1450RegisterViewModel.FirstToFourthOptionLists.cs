/*
 * Builds the fixed sets of text choices that the register view model offers, fetching each string
 * from ProtectedStrings by numeric key at call time. Every list method returns a new List, so a
 * caller may change its copy without affecting later calls. The map method pairs two strings with
 * the integer values 0 and 1.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using StringProtection;
    using Microsoft.Win32;
    using Newtonsoft.Json;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Numerics;

    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Entries keep the order of the five keys, so any selection by position depends on this
        /// order.
        /// </summary>
        private List<string> GetFirstOptionList()
        {
            List<string> list = new List<string>();
            string[] items = new string[] {
            ProtectedStrings.Get(167036),
            ProtectedStrings.Get(167080),
            ProtectedStrings.Get(167134),
            ProtectedStrings.Get(167188),
            ProtectedStrings.Get(167242) };
            list.AddRange(items);
            return list;
        }

        private List<string> GetSecondOptionList()
        {
            List<string> list = new List<string>();
            string[] items = new string[] {
            ProtectedStrings.Get(167296),
            ProtectedStrings.Get(167356)};
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// The initializer calls Add, so it throws ArgumentException if both keys resolve to the
        /// same string.
        /// </summary>
        private Dictionary<string, int> GetBinaryOptionMap()
        {
            return new Dictionary<string, int>
            {
                { ProtectedStrings.Get(1352), 0},
                { ProtectedStrings.Get(1372), 1 }
            };
        }

        /// <summary>
        /// The keys alternate between two numeric ranges, and the entries keep the order in which
        /// they are written.
        /// </summary>
        private List<string> GetThirdOptionList()
        {
            List<string> list = new List<string>();
            string[] items = new string[] {
            ProtectedStrings.Get(165050),
            ProtectedStrings.Get(166200),
            ProtectedStrings.Get(165068),
            ProtectedStrings.Get(166218)};
            list.AddRange(items);
            return list;
        }

        private List<string> GetFourthOptionList()
        {
            List<string> list = new List<string>();
            string[] items = new string[] {
            ProtectedStrings.Get(167408),
            ProtectedStrings.Get(167460) };
            list.AddRange(items);
            return list;
        }
    }
}
