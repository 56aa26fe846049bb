/*
 * Supplies fixed option sets for the register view model: ordered string lists and two-entry
 * label-to-integer dictionaries, all built from I18n members. Every method builds and returns a
 * new collection on each call, so no state is shared between methods and a caller may change a
 * result without touching another caller's copy. Each numbered list method returns the same
 * entries, in the same order, as the unnumbered method with the same base name. Each dictionary
 * maps one label to 0 and another to 1, drawing the labels from either the CS pair or the CT pair.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Seven entries, so a valid index runs from 0 (I18n.U) to 6 (I18n.DR). An index outside
        /// that range makes List indexing throw ArgumentOutOfRangeException.
        /// </summary>
        private List<string> GetGPIOActiveHighChoices()
        {
            // The I18n members are read each time this line runs, so the returned text is whatever
            // I18n yields at call time.
            return new List<string>
            {
                I18n.U,
                I18n.D,
                I18n.N,
                I18n.Da,
                I18n.Ul,
                I18n.UR,
                I18n.DR
            };
        }

        /// <summary>
        /// Two entries: index 0 holds I18n.v and index 1 holds I18n.h01. Any other index is out of
        /// range.
        /// </summary>
        private List<string> GetGPIOClkChoices()
        {
            return new List<string>
            {
                I18n.v,
                I18n.h01
            };
        }

        /// <summary>
        /// Looking up a label gives its integer, 0 or 1. A label that is neither key makes the
        /// indexer throw KeyNotFoundException, while TryGetValue returns false instead.
        /// </summary>
        private Dictionary<string, int> GetMenuitemSpdifTxSAMPLERATERANGE6465Bits()
        {
            // The collection initializer calls Add for each pair. If I18n.CS0 and I18n.CS1 ever
            // held the same string, this line would throw ArgumentException rather than return a
            // one-entry map.
            return new Dictionary<string, int>
            {
                { I18n.CS0, 0 },
                { I18n.CS1, 1 }
            };
        }

        /// <summary>
        /// Uses the same CS0-to-0 and CS1-to-1 pairing as the method above, but returns a separate
        /// instance, so editing one result leaves the other unchanged.
        /// </summary>
        private Dictionary<string, int> GetMenuitemSelectsampleratergUsesbyOthersRtClkSdataAndSpdifTx()
        {
            return new Dictionary<string, int>
            {
                { I18n.CS0, 0 },
                { I18n.CS1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemChat180DegreePhaseInversionI2sTdmLeftJustifiedMswFirstOnly()
        {
            return new Dictionary<string, int>
            {
                { I18n.CS0, 0 },
                { I18n.CS1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemIr()
        {
            return new Dictionary<string, int>
            {
                { I18n.CS0, 0 },
                { I18n.CS1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemPop()
        {
            return new Dictionary<string, int>
            {
                { I18n.CS0, 0 },
                { I18n.CS1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemPcgpmosfet()
        {
            return new Dictionary<string, int>
            {
                { I18n.CS0, 0 },
                { I18n.CS1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemFirstres()
        {
            return new Dictionary<string, int>
            {
                { I18n.CS0, 0 },
                { I18n.CS1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemLayer()
        {
            return new Dictionary<string, int>
            {
                { I18n.CS0, 0 },
                { I18n.CS1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemEnableparametrizedcapacitormodel()
        {
            return new Dictionary<string, int>
            {
                { I18n.CS0, 0 },
                { I18n.CS1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemNormalized()
        {
            return new Dictionary<string, int>
            {
                { I18n.CS0, 0 },
                { I18n.CS1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemPolc()
        {
            return new Dictionary<string, int>
            {
                { I18n.CS0, 0 },
                { I18n.CS1, 1 }
            };
        }

        /// <summary>
        /// Uses the CS pair, like every dictionary method from
        /// GetMenuitemSpdifTxSAMPLERATERANGE6465Bits down to GetMenuitemCloopsample1.
        /// </summary>
        private Dictionary<string, int> GetMenuitemCloopinstructionmodeI2STdmLeftJustifiedSelect8Or20BitFormatBasedOnControlWord()
        {
            return new Dictionary<string, int>
            {
                { I18n.CS0, 0 },
                { I18n.CS1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemCloopsample0()
        {
            return new Dictionary<string, int>
            {
                { I18n.CS0, 0 },
                { I18n.CS1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemCloopsample1()
        {
            return new Dictionary<string, int>
            {
                { I18n.CS0, 0 },
                { I18n.CS1, 1 }
            };
        }

        /// <summary>
        /// From here on the keys switch to I18n.CT0 and I18n.CT1. The integers stay 0 and 1, so
        /// only the labels differ from the CS group above.
        /// </summary>
        private Dictionary<string, int> GetMenuitemCloopsample2()
        {
            return new Dictionary<string, int>
            {
                { I18n.CT0, 0 },
                { I18n.CT1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemCloopsample3()
        {
            return new Dictionary<string, int>
            {
                { I18n.CT0, 0 },
                { I18n.CT1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemCloopbitsel0()
        {
            return new Dictionary<string, int>
            {
                { I18n.CT0, 0 },
                { I18n.CT1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemCloopbitsel1()
        {
            return new Dictionary<string, int>
            {
                { I18n.CT0, 0 },
                { I18n.CT1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemCloopbitsel2()
        {
            return new Dictionary<string, int>
            {
                { I18n.CT0, 0 },
                { I18n.CT1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemCloopbitsel3()
        {
            return new Dictionary<string, int>
            {
                { I18n.CT0, 0 },
                { I18n.CT1, 1 }
            };
        }

        /// <summary>
        /// The map is keyed only by label. Finding the label for a value of 0 or 1 needs a search
        /// over the pairs.
        /// </summary>
        private Dictionary<string, int> GetMenuitemMaindowvarcBits()
        {
            return new Dictionary<string, int>
            {
                { I18n.CT0, 0 },
                { I18n.CT1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemDsReset()
        {
            return new Dictionary<string, int>
            {
                { I18n.CT0, 0 },
                { I18n.CT1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemInputfunctionsSpiSafeload11Default()
        {
            return new Dictionary<string, int>
            {
                { I18n.CT0, 0 },
                { I18n.CT1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemInputfunctionsAdsp11Default()
        {
            return new Dictionary<string, int>
            {
                { I18n.CT0, 0 },
                { I18n.CT1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemInputfunctionsSpiSafeload20Default()
        {
            return new Dictionary<string, int>
            {
                { I18n.CT0, 0 },
                { I18n.CT1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemInputfunctionsAdsp20Default()
        {
            return new Dictionary<string, int>
            {
                { I18n.CT0, 0 },
                { I18n.CT1, 1 }
            };
        }

        private Dictionary<string, int> GetMenuitemInputfunctionsSpiSafeload21Default()
        {
            return new Dictionary<string, int>
            {
                { I18n.CT0, 0 },
                { I18n.CT1, 1 }
            };
        }

        /// <summary>
        /// This is the last dictionary method. Every method below returns a List&lt;string&gt;,
        /// where entries are addressed by position rather than by label.
        /// </summary>
        private Dictionary<string, int> GetMenuitemInputfunctionsAdsp21Default()
        {
            return new Dictionary<string, int>
            {
                { I18n.CT0, 0 },
                { I18n.CT1, 1 }
            };
        }

        /// <summary>
        /// Eight entries, at indexes 0 to 7. The numbered methods below repeat this order as
        /// separate literals, so a change made here does not reach them.
        /// </summary>
        private List<string> GetSpdifTxSAMPLERATERANGE6465Choices()
        {
            // List<string> accepts duplicates, so equal strings among these I18n members would all
            // be kept, each at its own index.
            return new List<string>
            {
                I18n.v028,
                I18n.h085,
                I18n.Q028,
                I18n.Q085,
                I18n.x178,
                I18n.h17,
                I18n.H178,
                I18n.H17
            };
        }

        /// <summary>
        /// Eight entries in index order, from I18n.v048 at 0 to I18n.H19 at 7.
        /// </summary>
        private List<string> GetSelectsampleratergUsesbyOthersRtClkSdataAndSpdifTxChoices()
        {
            return new List<string>
            {
                I18n.v048,
                I18n.x049,
                I18n.Q048,
                I18n.Q049,
                I18n.x098,
                I18n.h098,
                I18n.H196,
                I18n.H19
            };
        }

        /// <summary>
        /// Returns the same seven entries, in the same order, as GetGPIOActiveHighChoices. The two
        /// results are equal element by element but are different objects.
        /// </summary>
        private List<string> GetGPIOActiveHighChoices1()
        {
            return new List<string>
            {
                I18n.U,
                I18n.D,
                I18n.N,
                I18n.Da,
                I18n.Ul,
                I18n.UR,
                I18n.DR
            };
        }

        /// <summary>
        /// Same two entries as GetGPIOClkChoices: I18n.v at index 0 and I18n.h01 at index 1.
        /// </summary>
        private List<string> GetGPIOClkChoices1()
        {
            return new List<string>
            {
                I18n.v,
                I18n.h01
            };
        }

        /// <summary>
        /// Same eight entries, in the same order, as GetSpdifTxSAMPLERATERANGE6465Choices. Index 4,
        /// for example, is I18n.x178 in both.
        /// </summary>
        private List<string> GetSpdifTxSAMPLERATERANGE6465Choices1()
        {
            return new List<string>
            {
                I18n.v028,
                I18n.h085,
                I18n.Q028,
                I18n.Q085,
                I18n.x178,
                I18n.h17,
                I18n.H178,
                I18n.H17
            };
        }

        /// <summary>
        /// Matches GetSelectsampleratergUsesbyOthersRtClkSdataAndSpdifTxChoices entry for entry.
        /// Index 5, for example, is I18n.h098 in both.
        /// </summary>
        private List<string> GetSelectsampleratergUsesbyOthersRtClkSdataAndSpdifTxChoices1()
        {
            return new List<string>
            {
                I18n.v048,
                I18n.x049,
                I18n.Q048,
                I18n.Q049,
                I18n.x098,
                I18n.h098,
                I18n.H196,
                I18n.H19
            };
        }

        /// <summary>
        /// Another copy of the seven-entry list, with I18n.U at index 0 and I18n.DR at index 6.
        /// </summary>
        private List<string> GetGPIOActiveHighChoices2()
        {
            return new List<string>
            {
                I18n.U,
                I18n.D,
                I18n.N,
                I18n.Da,
                I18n.Ul,
                I18n.UR,
                I18n.DR
            };
        }

        /// <summary>
        /// Another copy of the two-entry list. Count is 2, so the highest valid index is 1.
        /// </summary>
        private List<string> GetGPIOClkChoices2()
        {
            return new List<string>
            {
                I18n.v,
                I18n.h01
            };
        }

        /// <summary>
        /// Another copy of the eight-entry list. An edit to any single copy changes only what that
        /// method returns.
        /// </summary>
        private List<string> GetSpdifTxSAMPLERATERANGE6465Choices2()
        {
            return new List<string>
            {
                I18n.v028,
                I18n.h085,
                I18n.Q028,
                I18n.Q085,
                I18n.x178,
                I18n.h17,
                I18n.H178,
                I18n.H17
            };
        }

        /// <summary>
        /// Another copy of the eight-entry list, with I18n.H196 at index 6 and I18n.H19 at 7.
        /// </summary>
        private List<string> GetSelectsampleratergUsesbyOthersRtClkSdataAndSpdifTxChoices2()
        {
            return new List<string>
            {
                I18n.v048,
                I18n.x049,
                I18n.Q048,
                I18n.Q049,
                I18n.x098,
                I18n.h098,
                I18n.H196,
                I18n.H19
            };
        }

        /// <summary>
        /// Same order as the other GPIOActiveHigh lists: I18n.Ul, I18n.UR and I18n.DR sit at
        /// indexes 4, 5 and 6.
        /// </summary>
        private List<string> GetGPIOActiveHighChoices3()
        {
            return new List<string>
            {
                I18n.U,
                I18n.D,
                I18n.N,
                I18n.Da,
                I18n.Ul,
                I18n.UR,
                I18n.DR
            };
        }

        /// <summary>
        /// The two entries keep the same order as in every other GPIOClk list.
        /// </summary>
        private List<string> GetGPIOClkChoices3()
        {
            return new List<string>
            {
                I18n.v,
                I18n.h01
            };
        }

        /// <summary>
        /// The same eight entries, from I18n.v028 at index 0 to I18n.H17 at 7.
        /// </summary>
        private List<string> GetSpdifTxSAMPLERATERANGE6465Choices3()
        {
            return new List<string>
            {
                I18n.v028,
                I18n.h085,
                I18n.Q028,
                I18n.Q085,
                I18n.x178,
                I18n.h17,
                I18n.H178,
                I18n.H17
            };
        }

        /// <summary>
        /// The same eight entries, from I18n.v048 at index 0 to I18n.H19 at 7.
        /// </summary>
        private List<string> GetSelectsampleratergUsesbyOthersRtClkSdataAndSpdifTxChoices3()
        {
            return new List<string>
            {
                I18n.v048,
                I18n.x049,
                I18n.Q048,
                I18n.Q049,
                I18n.x098,
                I18n.h098,
                I18n.H196,
                I18n.H19
            };
        }

        /// <summary>
        /// The same seven entries, again at indexes 0 to 6.
        /// </summary>
        private List<string> GetGPIOActiveHighChoices4()
        {
            return new List<string>
            {
                I18n.U,
                I18n.D,
                I18n.N,
                I18n.Da,
                I18n.Ul,
                I18n.UR,
                I18n.DR
            };
        }

        /// <summary>
        /// Same two entries as the other GPIOClk lists, again returned as a fresh list.
        /// </summary>
        private List<string> GetGPIOClkChoices4()
        {
            return new List<string>
            {
                I18n.v,
                I18n.h01
            };
        }

        /// <summary>
        /// Ends the numbered copies of this list with the fourth one. No fourth copy of the
        /// Selectsamplerate list exists here; that sequence stops at suffix 3.
        /// </summary>
        private List<string> GetSpdifTxSAMPLERATERANGE6465Choices4()
        {
            return new List<string>
            {
                I18n.v028,
                I18n.h085,
                I18n.Q028,
                I18n.Q085,
                I18n.x178,
                I18n.h17,
                I18n.H178,
                I18n.H17
            };
        }
    }
}
