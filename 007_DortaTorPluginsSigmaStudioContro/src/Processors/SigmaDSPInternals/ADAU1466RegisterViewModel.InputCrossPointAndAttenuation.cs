/*
 * Supplies fixed text lists of choices for the partial view model. There is one input list that
 * starts with "None", thirteen lists of coarse gain labels and thirteen lists of generic option
 * labels. Each method builds a new List<string> from a literal array on every call, so the caller
 * owns the list it gets and changing it affects no other call. The methods share no state and need
 * no call order. A label's list index always equals its position in the literal array.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        #region Service 

        /// <summary>
        /// Builds the thirteen-entry input choice list. "None" takes index 0, so the input labels
        /// start at index 1: "INA0" is at 1, "INB0" at 5 and "INC3" at 12. The labels come in three
        /// groups of four, and within a group the trailing digit runs 0 to 3.
        /// </summary>
        private List<string> GetInputCrossPointList()
        {
            // A fresh list is made on each call, so two calls never return the same instance.
            var myList = new List<string>();
            var mylistArray = new[]
                {
                    "None", "INA0", "INA1", "INA2", "INA3", "INB0",
                    "INB1", "INB2", "INB3", "INC0", "INC1", "INC2",
                    "INC3"
                };
            // AddRange copies the array elements in order, so the list keeps the array's index
            // order and the array itself is never handed out.
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns eight coarse gain labels at indices 0 to 7. Indices 0 to 6 drop 12 dB per step,
        /// so index 3 gives "-36 dB gain". The last step, from "-72 dB gain" at index 6 to "-96 dB
        /// gain" at index 7, is 24 dB, so index times -12 does not give the value of the final
        /// entry.
        /// </summary>
        private List<string> GetCoraseAtten1()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                        "0 dB gain", "-12 dB gain", "-24 dB gain", "-36 dB gain",
                        "-48 dB gain", "-60 dB gain", "-72 dB gain", "-96 dB gain",
                    };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns six labels, "Option 0" to "Option 5". The digit matches the index, so index 4
        /// holds "Option 4".
        /// </summary>
        private List<string> GetSettingOptions1()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                    "Option 0", "Option 1", "Option 2", "Option 3", "Option 4", "Option 5"
                };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the same eight labels in the same order as GetCoraseAtten1. Each numbered
        /// variant holds its own literal array, so the thirteen lists stay alike only if they are
        /// all edited together.
        /// </summary>
        private List<string> GetCoraseAtten2()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                        "0 dB gain", "-12 dB gain", "-24 dB gain", "-36 dB gain",
                        "-48 dB gain", "-60 dB gain", "-72 dB gain", "-96 dB gain",
                    };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the same six labels as GetSettingOptions1, built from a separate literal.
        /// </summary>
        private List<string> GetSettingOptions2()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                    "Option 0", "Option 1", "Option 2", "Option 3", "Option 4", "Option 5"
                };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the coarse gain list for set 3. Index 7 is "-96 dB gain", not "-84 dB gain".
        /// </summary>
        private List<string> GetCoraseAtten3()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                        "0 dB gain", "-12 dB gain", "-24 dB gain", "-36 dB gain",
                        "-48 dB gain", "-60 dB gain", "-72 dB gain", "-96 dB gain",
                    };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the six option labels for set 3, with index equal to the label's digit.
        /// </summary>
        private List<string> GetSettingOptions3()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                    "Option 0", "Option 1", "Option 2", "Option 3", "Option 4", "Option 5"
                };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the coarse gain list for set 4, the same eight labels as the other coarse lists.
        /// </summary>
        private List<string> GetCoraseAtten4()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                        "0 dB gain", "-12 dB gain", "-24 dB gain", "-36 dB gain",
                        "-48 dB gain", "-60 dB gain", "-72 dB gain", "-96 dB gain",
                    };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the option list for set 4, holding six entries at indices 0 to 5.
        /// </summary>
        private List<string> GetSettingOptions4()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                    "Option 0", "Option 1", "Option 2", "Option 3", "Option 4", "Option 5"
                };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the coarse gain list for set 5. Index 0 is "0 dB gain" and each later index
        /// lowers the gain.
        /// </summary>
        private List<string> GetCoraseAtten5()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                        "0 dB gain", "-12 dB gain", "-24 dB gain", "-36 dB gain",
                        "-48 dB gain", "-60 dB gain", "-72 dB gain", "-96 dB gain",
                    };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the option list for set 5, a new instance on every call.
        /// </summary>
        private List<string> GetSettingOptions5()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                    "Option 0", "Option 1", "Option 2", "Option 3", "Option 4", "Option 5"
                };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the coarse gain list for set 6, with eight labels from its own literal array.
        /// </summary>
        private List<string> GetCoraseAtten6()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                        "0 dB gain", "-12 dB gain", "-24 dB gain", "-36 dB gain",
                        "-48 dB gain", "-60 dB gain", "-72 dB gain", "-96 dB gain",
                    };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the option list for set 6, the same six labels as every other option list.
        /// </summary>
        private List<string> GetSettingOptions6()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                    "Option 0", "Option 1", "Option 2", "Option 3", "Option 4", "Option 5"
                };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the coarse gain list for set 7, where "-48 dB gain" sits at index 4.
        /// </summary>
        private List<string> GetCoraseAtten7()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                        "0 dB gain", "-12 dB gain", "-24 dB gain", "-36 dB gain",
                        "-48 dB gain", "-60 dB gain", "-72 dB gain", "-96 dB gain",
                    };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the option list for set 7, "Option 0" through "Option 5".
        /// </summary>
        private List<string> GetSettingOptions7()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                    "Option 0", "Option 1", "Option 2", "Option 3", "Option 4", "Option 5"
                };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the coarse gain list for set 8, with the 24 dB final step like the others.
        /// </summary>
        private List<string> GetCoraseAtten8()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                        "0 dB gain", "-12 dB gain", "-24 dB gain", "-36 dB gain",
                        "-48 dB gain", "-60 dB gain", "-72 dB gain", "-96 dB gain",
                    };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the option list for set 8, six labels with no empty entry.
        /// </summary>
        private List<string> GetSettingOptions8()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                    "Option 0", "Option 1", "Option 2", "Option 3", "Option 4", "Option 5"
                };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the coarse gain list for set 9. A caller may modify it freely, since no other
        /// call sees the change.
        /// </summary>
        private List<string> GetCoraseAtten9()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                        "0 dB gain", "-12 dB gain", "-24 dB gain", "-36 dB gain",
                        "-48 dB gain", "-60 dB gain", "-72 dB gain", "-96 dB gain",
                    };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the option list for set 9, built fresh each call.
        /// </summary>
        private List<string> GetSettingOptions9()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                    "Option 0", "Option 1", "Option 2", "Option 3", "Option 4", "Option 5"
                };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the coarse gain list for set 10, eight labels from 0 dB down to -96 dB.
        /// </summary>
        private List<string> GetCoraseAtten10()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                        "0 dB gain", "-12 dB gain", "-24 dB gain", "-36 dB gain",
                        "-48 dB gain", "-60 dB gain", "-72 dB gain", "-96 dB gain",
                    };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the option list for set 10, whose last index is 5.
        /// </summary>
        private List<string> GetSettingOptions10()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                    "Option 0", "Option 1", "Option 2", "Option 3", "Option 4", "Option 5"
                };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the coarse gain list for set 11, with "-60 dB gain" at index 5.
        /// </summary>
        private List<string> GetCoraseAtten11()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                        "0 dB gain", "-12 dB gain", "-24 dB gain", "-36 dB gain",
                        "-48 dB gain", "-60 dB gain", "-72 dB gain", "-96 dB gain",
                    };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the option list for set 11, six labels in ascending order.
        /// </summary>
        private List<string> GetSettingOptions11()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                    "Option 0", "Option 1", "Option 2", "Option 3", "Option 4", "Option 5"
                };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the coarse gain list for set 12, the same contents as the twelve other coarse
        /// lists.
        /// </summary>
        private List<string> GetCoraseAtten12()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                        "0 dB gain", "-12 dB gain", "-24 dB gain", "-36 dB gain",
                        "-48 dB gain", "-60 dB gain", "-72 dB gain", "-96 dB gain",
                    };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the option list for set 12, copied from its own literal array.
        /// </summary>
        private List<string> GetSettingOptions12()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                    "Option 0", "Option 1", "Option 2", "Option 3", "Option 4", "Option 5"
                };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the coarse gain list for set 13, the last of the thirteen; index 7 holds "-96 dB
        /// gain".
        /// </summary>
        private List<string> GetCoraseAtten13()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                        "0 dB gain", "-12 dB gain", "-24 dB gain", "-36 dB gain",
                        "-48 dB gain", "-60 dB gain", "-72 dB gain", "-96 dB gain",
                    };
            myList.AddRange(mylistArray);
            return myList;
        }

        /// <summary>
        /// Returns the option list for set 13, the last of the thirteen option lists; index 5 holds
        /// "Option 5".
        /// </summary>
        private List<string> GetSettingOptions13()
        {
            var myList = new List<string>();
            var mylistArray = new[]
                {
                    "Option 0", "Option 1", "Option 2", "Option 3", "Option 4", "Option 5"
                };
            myList.AddRange(mylistArray);
            return myList;
        }

        #endregion
    }
}
