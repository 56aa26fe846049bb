/*
 * Supplies the ADAU1450RegisterViewModel partial class with private methods that each return a new
 * List<String>. Each entry comes from ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I called
 * with a fixed integer key. The methods fall into numbered groups, and methods of the same kind
 * pass identical keys in identical order in every group, so GetEightOptionsGroup3 and
 * GetEightOptionsGroup7 agree entry by entry as long as the lookup gives the same string for the
 * same key. Nothing is cached or shared: each call builds a fresh array and list, so a caller may
 * edit its result freely. The methods read no fields and can be called in any order.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel
    {
        /// <summary>
        /// Returns a two-entry list for keys 161584 then 161612. Every GetFirstTwoOptionsGroupN
        /// below uses the same pair in the same order, so a key change here must be repeated in
        /// each group to keep them alike.
        /// </summary>
        private List<String> GetFirstTwoOptionsGroup1()
        {
            // The method starts from an empty List and fills it with AddRange, so the caller gets
            // a list it can grow or shrink, which the fixed-size array alone would not allow.
            var _result = new List<String>();
            // Each element is resolved during this call by passing its key to J8t8bNyjk4I. The
            // array order fixes the list order, so index 0 holds the result for 161584 and index 1
            // the result for 161612.
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
            };

            // AddRange copies the array's elements in order. If J8t8bNyjk4I returned null for a
            // key, that null would be stored as an entry, since List<String> accepts null
            // elements.
            _result.AddRange(_names);
            // The local array goes out of scope after this return, so the returned list is the
            // only remaining holder of the looked-up strings.
            return _result;
        }

        /// <summary>
        /// Returns keys 161638 then 161680, so Count is always 2. It follows the same build steps
        /// as GetFirstTwoOptionsGroup1 and differs from it only in the keys.
        /// </summary>
        private List<String> GetSecondTwoOptionsGroup1()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Returns keys 161708 then 161764 as a two-entry list, built by the same pattern as the
        /// two methods above.
        /// </summary>
        private List<String> GetThirdTwoOptionsGroup1()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds eight entries from keys 161820 through 162072 in ascending order. Indexes 0 to 7
        /// follow the array, so index 3 holds J8t8bNyjk4I(161928) and index 7 holds
        /// J8t8bNyjk4I(162072).
        /// </summary>
        private List<String> GetEightOptionsGroup1()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
            };

            // Because the count comes from the array literal, adding or removing a key here
            // changes this list's Count and shifts every later index.
            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds four entries from 161132, 161156, 161180 and 161204, in that order. Index 0 is
        /// the result for 161132 and index 3 the result for 161204.
        /// </summary>
        private List<String> GetFourOptionsGroup1()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Uses the same keys, 161584 and 161612, as GetFirstTwoOptionsGroup1. The two methods
        /// return separate list objects, so changing one result leaves the other untouched.
        /// </summary>
        private List<String> GetFirstTwoOptionsGroup2()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Matches GetSecondTwoOptionsGroup1 key for key (161638, 161680) and gives a new two-entry
        /// list on every call.
        /// </summary>
        private List<String> GetSecondTwoOptionsGroup2()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Uses keys 161708 and 161764, as the Group1 version does. If J8t8bNyjk4I throws for
        /// either key, the exception passes straight to the caller and no list is returned.
        /// </summary>
        private List<String> GetThirdTwoOptionsGroup2()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Uses the same eight keys as GetEightOptionsGroup1, from 161820 up to 162072, so the two
        /// lists agree entry by entry whenever the lookup is stable.
        /// </summary>
        private List<String> GetEightOptionsGroup2()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Repeats the four Group1 keys, 161132 to 161204. The result has Count 4, with 161132 at
        /// index 0 and 161204 at index 3.
        /// </summary>
        private List<String> GetFourOptionsGroup2()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group3's first pair from 161584 and 161612 in that order. As in every group,
        /// index 0 comes from the first key in the array.
        /// </summary>
        private List<String> GetFirstTwoOptionsGroup3()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group3's second pair from 161638 then 161680. The array is local and dropped
        /// after AddRange, so nothing from one call carries into the next.
        /// </summary>
        private List<String> GetSecondTwoOptionsGroup3()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group3's third pair from 161708 then 161764. Both keys are resolved again on each
        /// call; no result is cached between calls or between groups.
        /// </summary>
        private List<String> GetThirdTwoOptionsGroup3()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group3's eight-entry list with the same key sequence as the other Eight methods.
        /// Reordering keys here would move strings between indexes in this group only.
        /// </summary>
        private List<String> GetEightOptionsGroup3()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group3's four-entry list from keys 161132, 161156, 161180 and 161204, unchanged
        /// from Groups 1 and 2.
        /// </summary>
        private List<String> GetFourOptionsGroup3()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group4's first pair from 161584 and 161612, matching its counterparts in the
        /// other groups.
        /// </summary>
        private List<String> GetFirstTwoOptionsGroup4()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Uses keys 161638 and 161680. The method takes no input and reads no fields, so repeated
        /// calls give equal contents while the lookup stays stable.
        /// </summary>
        private List<String> GetSecondTwoOptionsGroup4()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group4's third pair from 161708 and 161764. The order inside the braces decides
        /// which string is at index 0.
        /// </summary>
        private List<String> GetThirdTwoOptionsGroup4()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group4's eight entries from 161820 to 162072. If one lookup throws partway
        /// through the initializer, no list is built and the exception reaches the caller.
        /// </summary>
        private List<String> GetEightOptionsGroup4()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group4's four entries, keyed exactly like GetFourOptionsGroup1, with a Count
        /// fixed at 4.
        /// </summary>
        private List<String> GetFourOptionsGroup4()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group5's first pair, keys 161584 then 161612, returned as a fresh list the caller
        /// owns.
        /// </summary>
        private List<String> GetFirstTwoOptionsGroup5()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group5's second pair from 161638 then 161680, the same keys and order as in every
        /// other group.
        /// </summary>
        private List<String> GetSecondTwoOptionsGroup5()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group5's third pair from 161708 then 161764. Two calls return distinct list
        /// instances, even though their contents match.
        /// </summary>
        private List<String> GetThirdTwoOptionsGroup5()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group5's eight-entry list from the shared eight keys in ascending order. Index 5,
        /// for example, holds J8t8bNyjk4I(162000).
        /// </summary>
        private List<String> GetEightOptionsGroup5()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group5's four-entry list from keys 161132 to 161204. Editing the returned list
        /// does not affect the Group1 to Group4 versions, since each call allocates its own list.
        /// </summary>
        private List<String> GetFourOptionsGroup5()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group6's first pair from 161584 and 161612, in the same order as the earlier
        /// groups.
        /// </summary>
        private List<String> GetFirstTwoOptionsGroup6()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group6's second pair from 161638 and 161680. Only the group number in the name
        /// differs from the other second-pair methods.
        /// </summary>
        private List<String> GetSecondTwoOptionsGroup6()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group6's third pair from 161708 and 161764. Changing one of these keys affects
        /// Group6 alone, because each group holds its own copy of the keys.
        /// </summary>
        private List<String> GetThirdTwoOptionsGroup6()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group6's eight entries from 161820 through 162072. Count is 8 no matter what
        /// strings the lookup returns.
        /// </summary>
        private List<String> GetEightOptionsGroup6()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
            };

            // The copy into a List happens only after all eight keys are resolved, because the
            // array initializer finishes first.
            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group6's four entries from keys 161132, 161156, 161180 and 161204, in that order.
        /// </summary>
        private List<String> GetFourOptionsGroup6()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group7's first pair from 161584 then 161612, as a new list on each call.
        /// </summary>
        private List<String> GetFirstTwoOptionsGroup7()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group7's second pair from 161638 then 161680. As elsewhere, the result is never
        /// null, though an entry can be null if the lookup returns null.
        /// </summary>
        private List<String> GetSecondTwoOptionsGroup7()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group7's third pair from 161708 then 161764, each looked up once per call.
        /// </summary>
        private List<String> GetThirdTwoOptionsGroup7()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group7's eight-entry list from the shared eight keys. Index 0 comes from 161820
        /// and index 7 from 162072.
        /// </summary>
        private List<String> GetEightOptionsGroup7()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group7's four entries from keys 161132 to 161204, identical in count and order to
        /// the other Four methods.
        /// </summary>
        private List<String> GetFourOptionsGroup7()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group8's first pair from 161584 and 161612. Order and count match every other
        /// first-pair method.
        /// </summary>
        private List<String> GetFirstTwoOptionsGroup8()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group8's second pair from keys 161638 and 161680, returned in that order.
        /// </summary>
        private List<String> GetSecondTwoOptionsGroup8()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group8's third pair from 161708 and 161764. A caller that edits this list changes
        /// only its own copy.
        /// </summary>
        private List<String> GetThirdTwoOptionsGroup8()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group8's eight entries from 161820 through 162072. Entry i comes from the i-th
        /// key in the array.
        /// </summary>
        private List<String> GetEightOptionsGroup8()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group8's four entries from 161132, 161156, 161180 and 161204, at indexes 0 to 3.
        /// </summary>
        private List<String> GetFourOptionsGroup8()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group9's first pair, still keyed 161584 then 161612 like every earlier group.
        /// </summary>
        private List<String> GetFirstTwoOptionsGroup9()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161584),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161612)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group9's second pair from 161638 then 161680, as a fresh two-entry list.
        /// </summary>
        private List<String> GetSecondTwoOptionsGroup9()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161638),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161680)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group9's third pair from 161708 then 161764. Both lookups run again on each call.
        /// </summary>
        private List<String> GetThirdTwoOptionsGroup9()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161708),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161764)
            };

            _result.AddRange(_names);
            return _result;
        }

        /// <summary>
        /// Builds Group9's eight-entry list from the shared eight keys, with index 0 for 161820 up
        /// to index 7 for 162072.
        /// </summary>
        private List<String> GetEightOptionsGroup9()
        {
            var _result = new List<String>();
            var _names = new[]
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161820),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161856),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161892),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161928),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161964),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162000),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162036),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(162072)
            };

            // As in every method here, this list holds the strings in key order and is owned by
            // the caller once returned.
            _result.AddRange(_names);
            return _result;
        }
    }
}
