/*
 * Builds fixed lists of display labels, one method per register field, where each method copies a
 * hard-coded string array into a new List<string> and returns it. The methods share no state and
 * never call one another, so they can be called in any order and any number of times. Each call
 * yields a separate list, so a caller that edits one cannot change what a later call returns. The
 * labels come in five kinds (pointer, reloader control, read range, mode and switch), repeated
 * with suffixes 1 through 8, except that suffix 8 has only the first three kinds. Methods with
 * different suffixes hold equal text in separate arrays, so a label edit must be made in every
 * copy to keep them alike.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns two labels, and only the first carries a numeric prefix; a lookup by list index
        /// gives 0 for the bypass label and 1 for "Base Register (R0*)".
        /// </summary>
        private List<string> GetPointerStr()
        {
            // A fresh list per call keeps the returned labels unshared with earlier or later
            // callers.
            var returnValue = new List<string>();

            // Position in this array becomes position in the result, so reordering entries changes
            // which index each label sits at.
            string[] bitNames = 
            {
                "0 - Bypasses overriding of R0","Base Register (R0*)"
            };

            // AddRange appends in array order onto the empty list, giving exactly these two
            // entries and nothing else.
            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns two labels whose text prefixes 0 and 1 match their list indices.
        /// </summary>
        private List<string> GetAddressRangeReloaderControlStr()
        {
            var returnValue = new List<string>();

            // "0 - DM0 Circular/Buffer Enable" sits at index 0 and "1 - PM0" at index 1.
            string[] bitNames =
            {
                "0 - DM0 Circular/Buffer Enable","1 - PM0"
            };

            // The list is returned right after the copy, so it holds the array's two entries in
            // order.
            returnValue.AddRange(bitNames);
            return returnValue;
        }
        /// <summary>
        /// Returns eight labels, one per prefix 0 through 7, so index i holds the label starting
        /// with "i - "; for example, index 4 is "4 - A1" and index 7 is "7 - AR".
        /// </summary>
        private List<string> GetReadRangeStr()
        {
            var returnValue = new List<string>();

            // Keep prefixes and positions in step when editing: inserting an entry here shifts
            // every later index by one, while the number written in each label stays the same.
            string[] bitNames =
            {
                "0 - X0","1 - X1","2 - Y0","3 - Y1",
                "4 - A1","5 - M0","6 - M1","7 - AR"
            };

            // After this copy the list has a count of eight, with the last valid index being 7.
            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns four generic labels at indices 0 to 3; the text gives no meaning for an option
        /// beyond its number.
        /// </summary>
        private List<string> GetModeStr()
        {
            var returnValue = new List<string>();

            // Each "Option n" sits at index n, so "Option 2" is the third entry.
            string[] bitNames =
            {
                "Option 0","Option 1","Option 2","Option 3"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns two labels, with "Option 0" at index 0 and "Option 1" at index 1, so only
        /// indices 0 and 1 are valid.
        /// </summary>
        private List<string> GetSwitchStr()
        {
            var returnValue = new List<string>();

            // Same wording as the first two mode labels, but this array is separate, so editing
            // one leaves the other unchanged.
            string[] bitNames =
            {
                "Option 0","Option 1"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the same two pointer labels as the unsuffixed method, built from its own array.
        /// </summary>
        private List<string> GetPointerStr1()
        {
            var returnValue = new List<string>();

            // Only the first label here starts with a number; the second is plain text at index 1.
            string[] bitNames = 
            {
                "0 - Bypasses overriding of R0","Base Register (R0*)"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the two reloader control labels, DM0 at index 0 and PM0 at index 1.
        /// </summary>
        private List<string> GetAddressRangeReloaderControlStr1()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "0 - DM0 Circular/Buffer Enable","1 - PM0"
            };

            returnValue.AddRange(bitNames);
            return returnValue;
        }
        /// <summary>
        /// Returns the eight read range labels, prefixes 0 to 7 matching indices 0 to 7.
        /// </summary>
        private List<string> GetReadRangeStr1()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "0 - X0","1 - X1","2 - Y0","3 - Y1",
                "4 - A1","5 - M0","6 - M1","7 - AR"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the four "Option" labels at indices 0 through 3.
        /// </summary>
        private List<string> GetModeStr1()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "Option 0","Option 1","Option 2","Option 3"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the two "Option" labels, so a valid index is 0 or 1.
        /// </summary>
        private List<string> GetSwitchStr1()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "Option 0","Option 1"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the two pointer labels for the second suffixed group, in the same order as the
        /// other copies.
        /// </summary>
        private List<string> GetPointerStr2()
        {
            var returnValue = new List<string>();

            string[] bitNames = 
            {
                "0 - Bypasses overriding of R0","Base Register (R0*)"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the two reloader control labels for this group; index 0 is the DM0 entry.
        /// </summary>
        private List<string> GetAddressRangeReloaderControlStr2()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "0 - DM0 Circular/Buffer Enable","1 - PM0"
            };

            returnValue.AddRange(bitNames);
            return returnValue;
        }
        /// <summary>
        /// Returns eight read range labels; for example, index 2 is "2 - Y0".
        /// </summary>
        private List<string> GetReadRangeStr2()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "0 - X0","1 - X1","2 - Y0","3 - Y1",
                "4 - A1","5 - M0","6 - M1","7 - AR"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns four option labels, counting 0 to 3.
        /// </summary>
        private List<string> GetModeStr2()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "Option 0","Option 1","Option 2","Option 3"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns two option labels, counting 0 to 1.
        /// </summary>
        private List<string> GetSwitchStr2()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "Option 0","Option 1"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the pointer labels, the bypass label first and the base register label second.
        /// </summary>
        private List<string> GetPointerStr3()
        {
            var returnValue = new List<string>();

            string[] bitNames = 
            {
                "0 - Bypasses overriding of R0","Base Register (R0*)"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the reloader control labels, with a count of two.
        /// </summary>
        private List<string> GetAddressRangeReloaderControlStr3()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "0 - DM0 Circular/Buffer Enable","1 - PM0"
            };

            returnValue.AddRange(bitNames);
            return returnValue;
        }
        /// <summary>
        /// Returns eight read range labels, so any index from 0 to 7 is in range.
        /// </summary>
        private List<string> GetReadRangeStr3()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "0 - X0","1 - X1","2 - Y0","3 - Y1",
                "4 - A1","5 - M0","6 - M1","7 - AR"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns a count of four "Option" labels.
        /// </summary>
        private List<string> GetModeStr3()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "Option 0","Option 1","Option 2","Option 3"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns a count of two "Option" labels.
        /// </summary>
        private List<string> GetSwitchStr3()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "Option 0","Option 1"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the two pointer labels, built fresh on each call.
        /// </summary>
        private List<string> GetPointerStr4()
        {
            var returnValue = new List<string>();

            string[] bitNames = 
            {
                "0 - Bypasses overriding of R0","Base Register (R0*)"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the DM0 and PM0 control labels in that order.
        /// </summary>
        private List<string> GetAddressRangeReloaderControlStr4()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "0 - DM0 Circular/Buffer Enable","1 - PM0"
            };

            returnValue.AddRange(bitNames);
            return returnValue;
        }
        /// <summary>
        /// Returns eight read range labels; for example, index 5 is "5 - M0".
        /// </summary>
        private List<string> GetReadRangeStr4()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "0 - X0","1 - X1","2 - Y0","3 - Y1",
                "4 - A1","5 - M0","6 - M1","7 - AR"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns four mode option labels, in ascending order.
        /// </summary>
        private List<string> GetModeStr4()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "Option 0","Option 1","Option 2","Option 3"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns two switch option labels, in ascending order.
        /// </summary>
        private List<string> GetSwitchStr4()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "Option 0","Option 1"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the two pointer labels for this group from its own array.
        /// </summary>
        private List<string> GetPointerStr5()
        {
            var returnValue = new List<string>();

            string[] bitNames = 
            {
                "0 - Bypasses overriding of R0","Base Register (R0*)"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the two reloader control labels, counted 0 and 1.
        /// </summary>
        private List<string> GetAddressRangeReloaderControlStr5()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "0 - DM0 Circular/Buffer Enable","1 - PM0"
            };

            returnValue.AddRange(bitNames);
            return returnValue;
        }
        /// <summary>
        /// Returns eight read range labels, with the last entry "7 - AR" at index 7.
        /// </summary>
        private List<string> GetReadRangeStr5()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "0 - X0","1 - X1","2 - Y0","3 - Y1",
                "4 - A1","5 - M0","6 - M1","7 - AR"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the "Option 0" to "Option 3" labels.
        /// </summary>
        private List<string> GetModeStr5()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "Option 0","Option 1","Option 2","Option 3"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the "Option 0" and "Option 1" labels.
        /// </summary>
        private List<string> GetSwitchStr5()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "Option 0","Option 1"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the two pointer labels; the second has no numeric prefix.
        /// </summary>
        private List<string> GetPointerStr6()
        {
            var returnValue = new List<string>();

            string[] bitNames = 
            {
                "0 - Bypasses overriding of R0","Base Register (R0*)"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the two reloader control labels, DM0 first.
        /// </summary>
        private List<string> GetAddressRangeReloaderControlStr6()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "0 - DM0 Circular/Buffer Enable","1 - PM0"
            };

            returnValue.AddRange(bitNames);
            return returnValue;
        }
        /// <summary>
        /// Returns eight read range labels, each number prefix matching its index.
        /// </summary>
        private List<string> GetReadRangeStr6()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "0 - X0","1 - X1","2 - Y0","3 - Y1",
                "4 - A1","5 - M0","6 - M1","7 - AR"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns four option labels, where index n reads "Option n".
        /// </summary>
        private List<string> GetModeStr6()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "Option 0","Option 1","Option 2","Option 3"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns two option labels, where index n reads "Option n".
        /// </summary>
        private List<string> GetSwitchStr6()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "Option 0","Option 1"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the two pointer labels for the seventh suffixed group.
        /// </summary>
        private List<string> GetPointerStr7()
        {
            var returnValue = new List<string>();

            string[] bitNames = 
            {
                "0 - Bypasses overriding of R0","Base Register (R0*)"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the reloader control labels, with index 1 being "1 - PM0".
        /// </summary>
        private List<string> GetAddressRangeReloaderControlStr7()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "0 - DM0 Circular/Buffer Enable","1 - PM0"
            };

            returnValue.AddRange(bitNames);
            return returnValue;
        }
        /// <summary>
        /// Returns eight read range labels; for example, index 0 is "0 - X0".
        /// </summary>
        private List<string> GetReadRangeStr7()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "0 - X0","1 - X1","2 - Y0","3 - Y1",
                "4 - A1","5 - M0","6 - M1","7 - AR"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns four mode option labels for this group.
        /// </summary>
        private List<string> GetModeStr7()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "Option 0","Option 1","Option 2","Option 3"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns two switch option labels for this group.
        /// </summary>
        private List<string> GetSwitchStr7()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "Option 0","Option 1"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the two pointer labels for the eighth group, which has pointer, control and read
        /// range methods but no mode or switch method.
        /// </summary>
        private List<string> GetPointerStr8()
        {
            var returnValue = new List<string>();

            string[] bitNames = 
            {
                "0 - Bypasses overriding of R0","Base Register (R0*)"
            };

            returnValue.AddRange(bitNames);

            return returnValue;
        }
        /// <summary>
        /// Returns the two reloader control labels for the eighth group.
        /// </summary>
        private List<string> GetAddressRangeReloaderControlStr8()
        {
            var returnValue = new List<string>();

            string[] bitNames =
            {
                "0 - DM0 Circular/Buffer Enable","1 - PM0"
            };

            returnValue.AddRange(bitNames);
            return returnValue;
        }
        /// <summary>
        /// Returns eight read range labels for the eighth group; this is the last label method in
        /// the class part.
        /// </summary>
        private List<string> GetReadRangeStr8()
        {
            var returnValue = new List<string>();

            // Same eight entries as every other read range array, so the prefix-to-index rule
            // holds here too.
            string[] bitNames =
            {
                "0 - X0","1 - X1","2 - Y0","3 - Y1",
                "4 - A1","5 - M0","6 - M1","7 - AR"
            };

            // Copies all eight entries in order, so the result can be indexed 0 to 7 like its
            // siblings.
            returnValue.AddRange(bitNames);

            return returnValue;
        }
	}
}
