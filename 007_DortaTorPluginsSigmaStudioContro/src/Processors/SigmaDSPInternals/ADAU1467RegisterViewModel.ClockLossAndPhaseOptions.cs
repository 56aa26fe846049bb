/*
 * Supplies fixed lists of display strings for the clock-loss, clock-count, ratio, phase and
 * phase-step choices of this partial view model, grouped in numbered sets 1 through 9. Each method
 * allocates a new List, copies a literal array into it with AddRange and returns it, so no state
 * is shared between calls or between sets. The methods take no arguments and read no fields, so
 * they can run in any order, even before other members of the class are set. Methods of the same
 * kind return the same strings in the same order from one set to the next.
 */
#nullable enable

using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{

    /// <summary>
    /// ViewModel
    /// </summary>
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns the four clock-loss labels for set 1 in the order written, so index 0 is
        /// "Enable" and index 3 is "Clock loss detected". Any caller that relies on positions sees
        /// a different label if the entries are reordered.
        /// </summary>
        private List<string> GetClockLossOptions1() 
        { 
            // A new list is built on every call, so a caller that adds, removes or reorders items
            // in its copy does not affect later calls or other sets.
            var result = new List<string>();
            // The literal array is the only source of the contents. AddRange copies its four
            // string references into the list in array order.
            var init = new[]
            { 
                "Enable",
                 "No clock loss detected",
                 "Disable",
                 "Clock loss detected" 
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the two clock-count labels for set 1: index 0 is "RSV1.2 clocks" and index 1 is
        /// "RSV1.1 clocks".
        /// </summary>
        private List<string> GetClockCountOptions1() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "RSV1.2 clocks",
                 "RSV1.1 clocks" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// The ratio choices are kept as text, not numbers. A caller that needs a numeric value has
        /// to parse them; for example "1536" parses to 1536, which is three times 512.
        /// </summary>
        private List<string> GetRatioOptions1() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "512", 
                "1536" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// The phase labels include a degree sign, so they cannot be passed straight to a numeric
        /// parser. "2.8°" would have to lose its last character first to give 2.8.
        /// </summary>
        private List<string> GetPhaseOptions1() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "2.8°", 
                "6.1°"
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns eight phase-step labels in two runs of four, each rising by 1.4°. The first run
        /// is 0, 1.4, 2.8 and 4.2, which are steps 0 to 3. The second run is 15.4, 16.8, 18.2 and
        /// 19.6, which are steps 11 to 14, since 1.4 × 11 = 15.4 and 1.4 × 14 = 19.6. Index 4
        /// therefore holds 15.4°, not 5.6°.
        /// </summary>
        private List<string> GetPhaseStepOptions1() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "0°", 
                "1.4°", 
                "2.8°", 
                "4.2°", 
                "15.4°", 
                "16.8°",
                 "18.2°",
                 "19.6°" 
            };
            // The list ends up with eight entries in ascending order, and that order is all a
            // caller has to match an index to a label.
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Set 2 gives the same clock-loss strings as set 1, but from its own literal array, so
        /// editing one set's text leaves the other sets unchanged.
        /// </summary>
        private List<string> GetClockLossOptions2() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "Enable",
                 "No clock loss detected",
                 "Disable", 
                "Clock loss detected" 
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the two clock-count labels for set 2, in the same order as set 1.
        /// </summary>
        private List<string> GetClockCountOptions2() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "RSV1.2 clocks", 
                "RSV1.1 clocks" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the ratio labels for set 2 as text, "512" first and "1536" second.
        /// </summary>
        private List<string> GetRatioOptions2() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "512",
                 "1536" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the two phase labels for set 2, identical to those of set 1.
        /// </summary>
        private List<string> GetPhaseOptions2() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "2.8°", 
                "6.1°"
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the eight phase-step labels for set 2, with the same gap between 4.2° and 15.4°
        /// as set 1.
        /// </summary>
        private List<string> GetPhaseStepOptions2() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "0°",
                 "1.4°", 
                "2.8°",
                 "4.2°",
                 "15.4°",
                 "16.8°",
                 "18.2°", 
                "19.6°" 
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the four clock-loss labels for set 3. The order alternates between a setting
        /// word and a detection message, exactly as in sets 1 and 2.
        /// </summary>
        private List<string> GetClockLossOptions3() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "Enable",
                 "No clock loss detected",
                 "Disable", 
                 "Clock loss detected" 
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the clock-count labels for set 3. "RSV1.2 clocks" stays at index 0.
        /// </summary>
        private List<string> GetClockCountOptions3() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "RSV1.2 clocks", 
                "RSV1.1 clocks" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the ratio labels for set 3. The list always has two entries and is never empty.
        /// </summary>
        private List<string> GetRatioOptions3() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "512",
                 "1536" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the phase labels for set 3: "2.8°" at index 0 and "6.1°" at index 1.
        /// </summary>
        private List<string> GetPhaseOptions3() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "2.8°", 
                "6.1°"
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the phase-step labels for set 3. "2.8°" appears at index 2 here and also at
        /// index 0 of the phase list, so the same string can mean different positions in the two
        /// lists.
        /// </summary>
        private List<string> GetPhaseStepOptions3() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "0°",
                 "1.4°", 
                "2.8°",
                 "4.2°",
                 "15.4°",
                 "16.8°",
                 "18.2°", 
                "19.6°" 
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the clock-loss labels for set 4, built fresh on each call like every other
        /// method here.
        /// </summary>
        private List<string> GetClockLossOptions4() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "Enable",
                 "No clock loss detected",
                 "Disable", 
                 "Clock loss detected" 
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the two clock-count labels for set 4.
        /// </summary>
        private List<string> GetClockCountOptions4() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "RSV1.2 clocks", 
                "RSV1.1 clocks" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the ratio labels for set 4, "512" then "1536".
        /// </summary>
        private List<string> GetRatioOptions4() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "512",
                 "1536" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the two phase labels for set 4.
        /// </summary>
        private List<string> GetPhaseOptions4() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "2.8°", 
                "6.1°"
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the eight phase-step labels for set 4, from 0° at index 0 to 19.6° at index 7.
        /// </summary>
        private List<string> GetPhaseStepOptions4() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "0°",
                 "1.4°", 
                "2.8°",
                 "4.2°",
                 "15.4°",
                 "16.8°",
                 "18.2°", 
                "19.6°" 
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the clock-loss labels for set 5, with four entries in the fixed order.
        /// </summary>
        private List<string> GetClockLossOptions5() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "Enable",
                 "No clock loss detected",
                 "Disable", 
                 "Clock loss detected" 
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the clock-count labels for set 5.
        /// </summary>
        private List<string> GetClockCountOptions5() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "RSV1.2 clocks", 
                "RSV1.1 clocks" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the ratio labels for set 5.
        /// </summary>
        private List<string> GetRatioOptions5() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "512",
                 "1536" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the phase labels for set 5.
        /// </summary>
        private List<string> GetPhaseOptions5() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "2.8°", 
                "6.1°"
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the phase-step labels for set 5. The last index is 7, so a position of 8 or more
        /// is out of range for this list.
        /// </summary>
        private List<string> GetPhaseStepOptions5() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "0°",
                 "1.4°", 
                "2.8°",
                 "4.2°",
                 "15.4°",
                 "16.8°",
                 "18.2°", 
                "19.6°" 
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the clock-loss labels for set 6.
        /// </summary>
        private List<string> GetClockLossOptions6() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "Enable",
                 "No clock loss detected",
                 "Disable", 
                 "Clock loss detected" 
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the clock-count labels for set 6. The list has two entries, so valid positions
        /// are 0 and 1.
        /// </summary>
        private List<string> GetClockCountOptions6() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "RSV1.2 clocks", 
                "RSV1.1 clocks" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the ratio labels for set 6.
        /// </summary>
        private List<string> GetRatioOptions6() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "512",
                 "1536" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the phase labels for set 6.
        /// </summary>
        private List<string> GetPhaseOptions6() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "2.8°", 
                "6.1°"
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the phase-step labels for set 6, with the same eight values and order as the
        /// earlier sets.
        /// </summary>
        private List<string> GetPhaseStepOptions6() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "0°",
                 "1.4°", 
                "2.8°",
                 "4.2°",
                 "15.4°",
                 "16.8°",
                 "18.2°", 
                "19.6°" 
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the clock-loss labels for set 7. Valid positions are 0 to 3.
        /// </summary>
        private List<string> GetClockLossOptions7() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "Enable",
                 "No clock loss detected",
                 "Disable", 
                 "Clock loss detected" 
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the clock-count labels for set 7.
        /// </summary>
        private List<string> GetClockCountOptions7() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "RSV1.2 clocks", 
                "RSV1.1 clocks" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the ratio labels for set 7.
        /// </summary>
        private List<string> GetRatioOptions7() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "512",
                 "1536" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the phase labels for set 7.
        /// </summary>
        private List<string> GetPhaseOptions7() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "2.8°", 
                "6.1°"
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the phase-step labels for set 7.
        /// </summary>
        private List<string> GetPhaseStepOptions7() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "0°",
                 "1.4°", 
                "2.8°",
                 "4.2°",
                 "15.4°",
                 "16.8°",
                 "18.2°", 
                "19.6°" 
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the clock-loss labels for set 8.
        /// </summary>
        private List<string> GetClockLossOptions8() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "Enable",
                 "No clock loss detected",
                 "Disable", 
                 "Clock loss detected" 
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the clock-count labels for set 8.
        /// </summary>
        private List<string> GetClockCountOptions8() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "RSV1.2 clocks", 
                "RSV1.1 clocks" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the ratio labels for set 8.
        /// </summary>
        private List<string> GetRatioOptions8() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "512",
                 "1536" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the phase labels for set 8.
        /// </summary>
        private List<string> GetPhaseOptions8() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "2.8°", 
                "6.1°"
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the phase-step labels for set 8, the last phase-step method in this file.
        /// </summary>
        private List<string> GetPhaseStepOptions8() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "0°",
                 "1.4°", 
                "2.8°",
                 "4.2°",
                 "15.4°",
                 "16.8°",
                 "18.2°", 
                "19.6°" 
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the clock-loss labels for set 9, the same four strings as every earlier set.
        /// </summary>
        private List<string> GetClockLossOptions9() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "Enable",
                 "No clock loss detected",
                 "Disable", 
                 "Clock loss detected" 
            };
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the clock-count labels for set 9.
        /// </summary>
        private List<string> GetClockCountOptions9() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "RSV1.2 clocks", 
                "RSV1.1 clocks" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the ratio labels for set 9.
        /// </summary>
        private List<string> GetRatioOptions9() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "512",
                 "1536" 
            }; 
            result.AddRange(init); 
            return result; 
        }
        /// <summary>
        /// Returns the phase labels for set 9, the last method in this part of the class. Like the
        /// others, it builds a new two-item list on each call.
        /// </summary>
        private List<string> GetPhaseOptions9() 
        { 
            var result = new List<string>();
            var init = new[]
            { 
                "2.8°", 
                "6.1°"
            };
            result.AddRange(init); 
            return result; 
        }
    }
}
