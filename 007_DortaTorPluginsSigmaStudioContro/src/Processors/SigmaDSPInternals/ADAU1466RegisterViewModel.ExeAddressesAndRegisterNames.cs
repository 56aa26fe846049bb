namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Adau1466 Register view model.
    /// </summary>
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the exe addresses of the first register set.
        /// </summary>
        /// <returns>
        /// The list of Registers.
        /// </returns>
        private List<string> GetExeAddresses1()
        {
            // A new list is built on every call, so a caller may add, remove or reorder entries
            // without changing what the next call returns.
            var resVal = new List<string>();

            // The entries stay as text exactly as written. Nothing here parses them as numbers, so
            // any leading zeros or letter digits added later are kept as typed.
            string[] addressArray = 
            {
                "2000", 
                "2001", 
                "2002", 
                "2003", 
                "2004", 
                "2005", 
                "2006", 
                "2007"
            };
            // AddRange keeps the array order, so each address holds the same position in the
            // returned list as it does in the array above.
            resVal.AddRange(addressArray);

            // This method never returns null or an empty list. It always holds the eight entries
            // from the array.
            return resVal;
        }

        /// <summary>
        /// Gets the address values of the first register set.
        /// </summary>
        /// <returns>
        /// The list of Registers.
        /// </returns>
        private List<string> GetAddressValues1()
        {
            // Like the other lists of this set, this one is created fresh on each call, so changes
            // made by one caller stay local to that caller.
            var resVal = new List<string>();

            // These strings are shown as written, including the leading plus sign. The order
            // matches the array positions, from the first entry to the eighth.
            string[] valueArray = 
            {
                "+ADR0",
                "+ADR1",
                "+ADR2",
                "+ADR3",
                "+ADR4",
                "+ADR5",
                "+ADR6",
                "+ADR7"
            };

            // The list keeps the array order, so position 0 is "+ADR0" and position 7 is "+ADR7".
            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the register names of the first register set.
        /// </summary>
        /// <returns>
        /// The list of strings
        /// </returns>
        private List<string> GetRegisterNames1()
        {
            // Each call gives a separate list, so editing the names one caller receives does not
            // rename anything for other callers.
            var resVal = new List<string>();

            // This array holds seven names, from "MR0" to "MR6". Adding or removing one changes
            // the list length that callers receive.
            string[] valueArray = 
            {
                "MR0", 
                "MR1", 
                "MR2", 
                "MR3", 
                "MR4", 
                "MR5", 
                "MR6"
            };

            // The names keep their array order, so index n holds "MRn" for n from 0 to 6.
            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the register options of the first register set.
        /// </summary>
        /// <returns>
        /// The list of strings
        /// </returns>
        private List<string> GetRegisterOptions1()
        {
            // A fresh list is returned on every call. It is never null and never empty.
            var resVal = new List<string>();

            // Only two option strings are defined for this set, so the returned list always has
            // exactly two entries.
            string[] valueArray =
            {
                "200C", 
                "200D"
            };

            // Array order is kept: index 0 is "200C" and index 1 is "200D".
            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the exe addresses of the second register set.
        /// </summary>
        /// <returns>
        /// The list of Registers.
        /// </returns>
        private List<string> GetExeAddresses2()
        {
            // The second set returns the same eight strings as the first. Each list is still a
            // separate object, so changing one set's list leaves the others unchanged.
            var resVal = new List<string>();

            // If the second set needs different addresses, change only this array. The other sets
            // keep their own copies.
            string[] addressArray = 
            {
                "2000", 
                "2001", 
                "2002", 
                "2003", 
                "2004", 
                "2005", 
                "2006", 
                "2007"
            };
            resVal.AddRange(addressArray);

            return resVal;
        }

        /// <summary>
        /// Gets the address values of the second register set.
        /// </summary>
        /// <returns>
        /// The list of Registers.
        /// </returns>
        private List<string> GetAddressValues2()
        {
            var resVal = new List<string>();

            // These values are the same as the first set's, listed in the same order. Editing them
            // here affects only the second set.
            string[] valueArray = 
            {
                "+ADR0",
                "+ADR1",
                "+ADR2",
                "+ADR3",
                "+ADR4",
                "+ADR5",
                "+ADR6",
                "+ADR7"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the register names of the second register set.
        /// </summary>
        /// <returns>
        /// The list of strings
        /// </returns>
        private List<string> GetRegisterNames2()
        {
            var resVal = new List<string>();

            // These are the same seven names as the first set. They are held here as a separate
            // array, so this set can change without touching the others.
            string[] valueArray = 
            {
                "MR0", 
                "MR1", 
                "MR2", 
                "MR3", 
                "MR4", 
                "MR5", 
                "MR6"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the register options of the second register set.
        /// </summary>
        /// <returns>
        /// The list of strings
        /// </returns>
        private List<string> GetRegisterOptions2()
        {
            var resVal = new List<string>();

            // These are the same two options as the first set, kept as a separate array for this
            // set.
            string[] valueArray =
            {
                "200C", 
                "200D"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the exe addresses of the third register set.
        /// </summary>
        /// <returns>
        /// The list of Registers.
        /// </returns>
        private List<string> GetExeAddresses3()
        {
            var resVal = new List<string>();

            // The third set starts with the same addresses as the first. Its list is still built
            // anew on every call.
            string[] addressArray = 
            {
                "2000", 
                "2001", 
                "2002", 
                "2003", 
                "2004", 
                "2005", 
                "2006", 
                "2007"
            };
            resVal.AddRange(addressArray);

            return resVal;
        }

        /// <summary>
        /// Gets the address values of the third register set.
        /// </summary>
        /// <returns>
        /// The list of Registers.
        /// </returns>
        private List<string> GetAddressValues3()
        {
            var resVal = new List<string>();

            // This list is in the same order as every other set's address values, "+ADR0" through
            // "+ADR7".
            string[] valueArray = 
            {
                "+ADR0",
                "+ADR1",
                "+ADR2",
                "+ADR3",
                "+ADR4",
                "+ADR5",
                "+ADR6",
                "+ADR7"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the register names of the third register set.
        /// </summary>
        /// <returns>
        /// The list of strings
        /// </returns>
        private List<string> GetRegisterNames3()
        {
            var resVal = new List<string>();

            // This list holds seven names, the same count and order as the earlier sets.
            string[] valueArray = 
            {
                "MR0", 
                "MR1", 
                "MR2", 
                "MR3", 
                "MR4", 
                "MR5", 
                "MR6"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the register options of the third register set.
        /// </summary>
        /// <returns>
        /// The list of strings
        /// </returns>
        private List<string> GetRegisterOptions3()
        {
            var resVal = new List<string>();

            // This list holds two options, the same as in every other set.
            string[] valueArray =
            {
                "200C", 
                "200D"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the exe addresses of the fourth register set.
        /// </summary>
        /// <returns>
        /// The list of Registers.
        /// </returns>
        private List<string> GetExeAddresses4()
        {
            var resVal = new List<string>();

            // The fourth set's addresses match the other sets. Each call returns a separate list.
            string[] addressArray = 
            {
                "2000", 
                "2001", 
                "2002", 
                "2003", 
                "2004", 
                "2005", 
                "2006", 
                "2007"
            };
            resVal.AddRange(addressArray);

            return resVal;
        }

        /// <summary>
        /// Gets the address values of the fourth register set.
        /// </summary>
        /// <returns>
        /// The list of Registers.
        /// </returns>
        private List<string> GetAddressValues4()
        {
            var resVal = new List<string>();

            // These eight values are listed in the same order as the other sets.
            string[] valueArray = 
            {
                "+ADR0",
                "+ADR1",
                "+ADR2",
                "+ADR3",
                "+ADR4",
                "+ADR5",
                "+ADR6",
                "+ADR7"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the register names of the fourth register set.
        /// </summary>
        /// <returns>
        /// The list of strings
        /// </returns>
        private List<string> GetRegisterNames4()
        {
            var resVal = new List<string>();

            // These seven names are the same as in the other sets.
            string[] valueArray = 
            {
                "MR0", 
                "MR1", 
                "MR2", 
                "MR3", 
                "MR4", 
                "MR5", 
                "MR6"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the register options of the fourth register set.
        /// </summary>
        /// <returns>
        /// The list of strings
        /// </returns>
        private List<string> GetRegisterOptions4()
        {
            var resVal = new List<string>();

            // These two options match the other sets.
            string[] valueArray =
            {
                "200C", 
                "200D"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the exe addresses of the fifth register set.
        /// </summary>
        /// <returns>
        /// The list of Registers.
        /// </returns>
        private List<string> GetExeAddresses5()
        {
            var resVal = new List<string>();

            // The fifth set's addresses match the other sets. The list is rebuilt on each call.
            string[] addressArray = 
            {
                "2000", 
                "2001", 
                "2002", 
                "2003", 
                "2004", 
                "2005", 
                "2006", 
                "2007"
            };
            resVal.AddRange(addressArray);

            return resVal;
        }

        /// <summary>
        /// Gets the address values of the fifth register set.
        /// </summary>
        /// <returns>
        /// The list of Registers.
        /// </returns>
        private List<string> GetAddressValues5()
        {
            var resVal = new List<string>();

            // These eight values are listed in the same order as the other sets.
            string[] valueArray = 
            {
                "+ADR0",
                "+ADR1",
                "+ADR2",
                "+ADR3",
                "+ADR4",
                "+ADR5",
                "+ADR6",
                "+ADR7"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the register names of the fifth register set.
        /// </summary>
        /// <returns>
        /// The list of strings
        /// </returns>
        private List<string> GetRegisterNames5()
        {
            var resVal = new List<string>();

            // These seven names are the same as in the other sets.
            string[] valueArray = 
            {
                "MR0", 
                "MR1", 
                "MR2", 
                "MR3", 
                "MR4", 
                "MR5", 
                "MR6"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the register options of the fifth register set.
        /// </summary>
        /// <returns>
        /// The list of strings
        /// </returns>
        private List<string> GetRegisterOptions5()
        {
            var resVal = new List<string>();

            // These two options match the other sets.
            string[] valueArray =
            {
                "200C", 
                "200D"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the exe addresses of the sixth register set.
        /// </summary>
        /// <returns>
        /// The list of Registers.
        /// </returns>
        private List<string> GetExeAddresses6()
        {
            var resVal = new List<string>();

            // The sixth set's addresses match the other sets. The list is rebuilt on each call.
            string[] addressArray = 
            {
                "2000", 
                "2001", 
                "2002", 
                "2003", 
                "2004", 
                "2005", 
                "2006", 
                "2007"
            };
            resVal.AddRange(addressArray);

            return resVal;
        }

        /// <summary>
        /// Gets the address values of the sixth register set.
        /// </summary>
        /// <returns>
        /// The list of Registers.
        /// </returns>
        private List<string> GetAddressValues6()
        {
            var resVal = new List<string>();

            // These eight values are listed in the same order as the other sets.
            string[] valueArray = 
            {
                "+ADR0",
                "+ADR1",
                "+ADR2",
                "+ADR3",
                "+ADR4",
                "+ADR5",
                "+ADR6",
                "+ADR7"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the register names of the sixth register set.
        /// </summary>
        /// <returns>
        /// The list of strings
        /// </returns>
        private List<string> GetRegisterNames6()
        {
            var resVal = new List<string>();

            // These seven names are the same as in the other sets.
            string[] valueArray = 
            {
                "MR0", 
                "MR1", 
                "MR2", 
                "MR3", 
                "MR4", 
                "MR5", 
                "MR6"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the register options of the sixth register set.
        /// </summary>
        /// <returns>
        /// The list of strings
        /// </returns>
        private List<string> GetRegisterOptions6()
        {
            var resVal = new List<string>();

            // These two options match the other sets.
            string[] valueArray =
            {
                "200C", 
                "200D"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the exe addresses of the seventh register set.
        /// </summary>
        /// <returns>
        /// The list of Registers.
        /// </returns>
        private List<string> GetExeAddresses7()
        {
            var resVal = new List<string>();

            // The seventh set's addresses match the other sets. The list is rebuilt on each call.
            string[] addressArray = 
            {
                "2000", 
                "2001", 
                "2002", 
                "2003", 
                "2004", 
                "2005", 
                "2006", 
                "2007"
            };
            resVal.AddRange(addressArray);

            return resVal;
        }

        /// <summary>
        /// Gets the address values of the seventh register set.
        /// </summary>
        /// <returns>
        /// The list of Registers.
        /// </returns>
        private List<string> GetAddressValues7()
        {
            var resVal = new List<string>();

            // These eight values are listed in the same order as the other sets.
            string[] valueArray = 
            {
                "+ADR0",
                "+ADR1",
                "+ADR2",
                "+ADR3",
                "+ADR4",
                "+ADR5",
                "+ADR6",
                "+ADR7"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the register names of the seventh register set.
        /// </summary>
        /// <returns>
        /// The list of strings
        /// </returns>
        private List<string> GetRegisterNames7()
        {
            var resVal = new List<string>();

            // These seven names are the same as in the other sets.
            string[] valueArray = 
            {
                "MR0", 
                "MR1", 
                "MR2", 
                "MR3", 
                "MR4", 
                "MR5", 
                "MR6"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the register options of the seventh register set.
        /// </summary>
        /// <returns>
        /// The list of strings
        /// </returns>
        private List<string> GetRegisterOptions7()
        {
            var resVal = new List<string>();

            // These two options match the other sets.
            string[] valueArray =
            {
                "200C", 
                "200D"
            };

            resVal.AddRange(valueArray);
            return resVal;
        }

        /// <summary>
        /// Gets the exe addresses of the eighth register set.
        /// </summary>
        /// <returns>
        /// The list of Registers.
        /// </returns>
        private List<string> GetExeAddresses8()
        {
            var resVal = new List<string>();

            // The eighth set defines only its addresses here. They are the same eight strings, in
            // the same order, as every other set.
            string[] addressArray = 
            {
                "2000", 
                "2001", 
                "2002", 
                "2003", 
                "2004", 
                "2005", 
                "2006", 
                "2007"
            };
            // AddRange keeps the array order, so index 0 is "2000" and index 7 is "2007".
            resVal.AddRange(addressArray);

            return resVal;
        }
    }
}
