/*
 * Sets up the starting state of each new ADAU1450RegisterViewModel in one long constructor that
 * only assigns fields and then calls two instance methods. It first calls a static routine on
 * another type and sets a flag. It then fills fields in a fixed order: string lists built from
 * integer-keyed calls to ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I, groups of double
 * values, single strings from the same kind of call, and hundreds of empty lists. Up to the final
 * block, most list and string fields are set only while still null, so a value they already hold
 * is kept; the final block assigns without checking. By the time the two closing calls run, every
 * list field touched here refers to a list.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The public parameterless constructor takes no input, so each instance is filled from the
        /// same literals and the same J8t8bNyjk4I arguments. The body runs straight through with no
        /// loops or early returns. If any call throws, construction stops at that point and no
        /// instance is returned to the caller. Any fields assigned before the throw are lost along
        /// with the object.
        /// </summary>
        public ADAU1450RegisterViewModel()
        {
            // This static call runs before any field is touched, so its effects are in place
            // before the first J8t8bNyjk4I lookup below. It takes no arguments and its result is
            // not used, so it matters only through its side effects. Code inserted above it would
            // run before those side effects.
            NGg9mm3GNNDpE1SHgL.NWj5aDctUPla4bZhUS.yutWkUNzEH8CW();
            // The flag is set unconditionally, before any list is built. It is therefore already
            // true while every later assignment runs, including the two method calls that end the
            // constructor. Those calls read true from aNdEEnultt unless they change it themselves.
            aNdEEnultt = true;
            // Each guard tests only its own field. If shmE1Lj8wY already refers to a list when the
            // body reaches this check, for example one with 3 items from a field initializer, the
            // 9-item list below is never built. In that case the field keeps its 3 items, and none
            // of the nine J8t8bNyjk4I calls for it is made.
            if (shmE1Lj8wY == null)
            {
                // The collection initializer calls J8t8bNyjk4I once per entry, top to bottom, and
                // adds each result in that order, so the list has Count 9. Position follows source
                // order: shmE1Lj8wY[0] holds the result for 7952 and shmE1Lj8wY[2] the result for
                // 8054. Inserting or removing a line shifts the index of every later entry.
                shmE1Lj8wY = new List<string>
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(7952),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(7998),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8054),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8110),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8166),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8222),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8278),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8334),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8396)
            };
            }

            // This guard is independent of the one above it. A non-null shmE1Lj8wY does not cause
            // this list to be skipped, and a null one does not force it to be built. Only
            // yv1EJTpwK3 itself decides.
            if (yv1EJTpwK3 == null)
            {
                // Builds 24 entries through 24 J8t8bNyjk4I calls, so valid indexes run from 0 to
                // 23. yv1EJTpwK3[0] comes from 8454 and yv1EJTpwK3[23] from 9988. Code that reads
                // a fixed index past 23 from a list built here would get an
                // ArgumentOutOfRangeException.
                yv1EJTpwK3 = new List<string>
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8454),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8504),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8558),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8616),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8682),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8748),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8818),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8888),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(8946),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(9016),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(9076),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(9136),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(9214),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(9292),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(9382),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(9472),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(9546),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(9596),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(9672),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(9730),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(9784),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(9864),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(9920),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(9988)
            };
            }

            // Only a null fIKEt0uSBC reaches the initializer below. A list already present is kept
            // whatever its length.
            if (fIKEt0uSBC == null)
            {
                // As written, this list also holds 24 entries, the same count as yv1EJTpwK3.
                // Nothing in this body keeps the two counts equal. Adding an entry here leaves the
                // other list at 24, so any code that walks the two lists in step would have to be
                // checked after such an edit.
                fIKEt0uSBC = new List<string>
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(10052),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(10122),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(10192),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(10262),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(10332),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(10402),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(10472),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(10542),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(10612),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(10682),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(10752),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(10824),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(10896),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(10968),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(11040),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(11112),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(11184),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(11256),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(11328),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(11400),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(11472),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(11544),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(11616),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(11688)
            };
            }

            // A null check of the same form, for coGEreWiwT.
            if (coGEreWiwT == null)
            {
                // Builds 16 entries, indexes 0 to 15, from arguments 11760 through 12676, in
                // source order.
                coGEreWiwT = new List<string>
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(11760),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(11822),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(11882),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(11944),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12004),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12066),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12126),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12188),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12248),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12310),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12370),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12432),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12492),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12554),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12614),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12676)
            };
            }

            // If w0tENZeeB2 already holds a list, all 36 lookups below are skipped.
            if (w0tENZeeB2 == null)
            {
                // Builds the second-longest kind of list seen so far, 36 entries with indexes 0 to
                // 35. The first comes from 12736 and the last from 14988. Each call's result is
                // added before the next call is made, so any side effect of a lookup happens in
                // this same order.
                w0tENZeeB2 = new List<string>
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12736),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12798),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12860),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12922),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(12984),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13050),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13116),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13182),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13248),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13314),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13380),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13446),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13512),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13582),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13652),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13722),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13792),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13858),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13924),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(13990),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14056),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14126),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14196),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14266),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14336),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14400),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14464),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14504),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14576),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14648),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14720),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14768),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14824),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14888),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14944),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(14988)
            };
            }

            // Guards TmbEpBmhAc the same way; an existing list is left untouched rather than
            // merged with the entries below.
            if (TmbEpBmhAc == null)
            {
                // Builds 18 entries, indexes 0 to 17, from 15032 through 16028.
                TmbEpBmhAc = new List<string>
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15032),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15096),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15160),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15224),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15290),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15356),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15414),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15472),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15530),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15588),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15644),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15700),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15756),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15812),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15868),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15924),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(15976),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16028)
            };
            }

            // A null check of the same form, for Lm9EKquhXM.
            if (Lm9EKquhXM == null)
            {
                // Holds only two entries, index 0 from 16082 and index 1 from 16128, so Count is
                // 2. Code that reads index 2 or above from a list built here would throw.
                Lm9EKquhXM = new List<string>
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16082),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16128)
            };
            }

            // Guards the first of two 64-entry lists, built only when B74Ew9EqSR is null.
            if (B74Ew9EqSR == null)
            {
                // Builds 64 entries, indexes 0 to 63. The arguments rise by 58 for the first
                // eleven entries, up to 16754, and by 60 from 16814 to 19934. That is 11 plus 53
                // calls in all.
                B74Ew9EqSR = new List<string>
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16174),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16232),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16290),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16348),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16406),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16464),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16522),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16580),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16638),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16696),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16754),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16814),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16874),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16934),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(16994),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(17054),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(17114),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(17174),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(17234),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(17294),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(17354),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(17414),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(17474),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(17534),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(17594),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(17654),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(17714),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(17774),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(17834),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(17894),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(17954),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18014),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18074),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18134),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18194),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18254),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18314),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18374),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18434),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18494),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18554),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18614),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18674),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18734),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18794),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18854),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18914),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(18974),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19034),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19094),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19154),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19214),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19274),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19334),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19394),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19454),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19514),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19574),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19634),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19694),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19754),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19814),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19874),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19934)
            };
            }

            // Guards I8BE2AZ6iF; as with every guard here, a list that already exists keeps its
            // own contents and count.
            if (I8BE2AZ6iF == null)
            {
                // Also 64 entries, indexes 0 to 63, like B74Ew9EqSR. The arguments rise by 62 up
                // to 20614 (11 entries), then by 64 from 20678 to 24006 (53 entries). Nothing here
                // ties its length to the other 64-entry list.
                I8BE2AZ6iF = new List<string>
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(19994),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(20056),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(20118),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(20180),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(20242),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(20304),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(20366),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(20428),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(20490),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(20552),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(20614),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(20678),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(20742),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(20806),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(20870),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(20934),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(20998),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(21062),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(21126),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(21190),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(21254),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(21318),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(21382),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(21446),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(21510),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(21574),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(21638),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(21702),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(21766),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(21830),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(21894),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(21958),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(22022),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(22086),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(22150),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(22214),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(22278),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(22342),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(22406),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(22470),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(22534),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(22598),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(22662),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(22726),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(22790),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(22854),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(22918),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(22982),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(23046),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(23110),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(23174),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(23238),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(23302),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(23366),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(23430),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(23494),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(23558),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(23622),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(23686),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(23750),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(23814),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(23878),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(23942),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24006)
            };
            }

            // A null check of the same form, for a78EIysUrD.
            if (a78EIysUrD == null)
            {
                // Builds 6 entries, indexes 0 to 5, with arguments 50 apart from 24070 to 24320.
                a78EIysUrD = new List<string>
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24070),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24120),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24170),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24220),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24270),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24320)
            };
            }

            // Guards the last of the pre-filled string lists. After it, the body moves on to
            // numeric assignments.
            if (USFEDCBIpX == null)
            {
                // Builds 42 entries, indexes 0 to 41, from 24370 through 26468, in source order.
                USFEDCBIpX = new List<string>
            {
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24370),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24414),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24470),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24522),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24566),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24622),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24674),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24718),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24774),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24826),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24870),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24926),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(24978),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25022),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25078),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25130),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25174),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25230),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25282),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25326),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25382),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25434),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25478),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25534),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25586),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25630),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25686),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25738),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25782),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25838),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25890),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25936),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(25994),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26048),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26094),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26152),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26206),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26252),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26310),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26364),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26410),
                ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26468)
            };
            }

            // Six pairs of doubles follow, each pair 3.3 then 0.0001. They are assigned
            // unconditionally, so values these fields held before the body ran are overwritten.
            // Every instance starts with these twelve values.
            WkEEcOMGyX = 3.3;
            // 0.0001 has no exact binary double form. The field holds the nearest double, and
            // arithmetic or equality tests against it carry that small rounding error. The same
            // applies to 3.3 in each pair.
            YBRE7iIjGu = 0.0001;
            fuwEfrJCei = 3.3;
            nEJEaaAJcs = 0.0001;
            CiuERlcJ57 = 3.3;
            CVkEQq2baQ = 0.0001;
            TQbEVNaq2F = 3.3;
            DQgEviYsSN = 0.0001;
            tCHEWWRnFn = 3.3;
            y2BEnHkFaJ = 0.0001;
            // This is the sixth and last 3.3 and 0.0001 pair. The six pairs are separate
            // assignments, so changing one leaves the other five as they are.
            uUfEOe5rqD = 3.3;
            uekEC7QVpD = 0.0001;
            // The three assignments are a whole value, 1.00 and an exponent, and the first is 2
            // raised to the third: 2 to the 7th is 128. Nothing here enforces that relation, so
            // editing one of the three does not update the others. The literals are of type double
            // even though each is whole.
            tJoEkjUc8D = 128.00;
            btCEiZLY1x = 1.00;
            ovEEzqJeor = 7.00;
            // From here on, guards also create empty lists. An initializer with no elements
            // between the braces adds nothing, so a list created here has Count 0 until other code
            // fills it.
            if (jem16APcNK == null)
            {
                // The empty braces give the same result as calling new List<string>() with no
                // initializer.
                jem16APcNK = new List<string>
            {
            };
            }

            // Same empty-list guard, for vrO1Sym6O6. A list already present is neither cleared nor
            // replaced.
            if (vrO1Sym6O6 == null)
            {
                vrO1Sym6O6 = new List<string>
            {
            };
            }

            // The same null guard is used for a string. A field that already holds an empty string
            // is not null, so it keeps that empty string, and the J8t8bNyjk4I call below is not
            // made.
            if (Xsk1LuxQF5 == null)
            {
                // Called only when Xsk1LuxQF5 is null, so the lookup for 1352 runs at most once
                // per construction and not at all when a value is already there.
                Xsk1LuxQF5 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(1352);
            }

            // Unlike the guarded assignments around it, this one always runs. Any value SDu18XDBL8
            // held before the body is replaced by the result for 26522.
            SDu18XDBL8 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26522);
            // Returns to the guarded empty-list form, for M0o1TRlxQC.
            if (M0o1TRlxQC == null)
            {
                M0o1TRlxQC = new List<string>
            {
            };
            }

            // A guarded single string; only a null hso1YpXZlc gets the result for 26550.
            if (hso1YpXZlc == null)
            {
                hso1YpXZlc = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26550);
            }

            // A guarded single string; only a null g2X1deTsic gets the result for 26586.
            if (g2X1deTsic == null)
            {
                g2X1deTsic = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26586);
            }

            // Four identical triples follow, each 512.00, 1.00 and 9.00. In each, 2 to the 9th is
            // 512. All twelve assignments are unconditional and independent, so changing one
            // triple leaves the other three at their written values.
            VpD1hSI6RI = 512.00;
            qpr1b28jQe = 1.00;
            LhD14aygWr = 9.00;
            gLO1XJCcoi = 512.00;
            g3e10aRPx1 = 1.00;
            h1X1Ek9Dtx = 9.00;
            // This is the third of the four 512, 1, 9 triples.
            R0d111l01h = 512.00;
            brm1tdf6IF = 1.00;
            AsF1rn0T80 = 9.00;
            btt1NJaiBH = 512.00;
            gFt1KQJtoi = 1.00;
            eqK1wuCMr2 = 9.00;
            // Two triples follow, each 65536.00, 1.00 and 16.00, where 2 to the 16th is 65536.
            // Like the triples before them, they are set on every construction regardless of prior
            // values.
            a0912Iiy0r = 65536.00;
            PQP1DLiuvw = 1.00;
            HpC1eB6Xvl = 16.00;
            FXA1cQfjM9 = 65536.00;
            eHj176Umq6 = 1.00;
            l2H1lV7B1E = 16.00;
            // Two guarded empty lists follow, OLy1Buq9JU and then hip1UhJQv2. Each gets its own
            // new instance, so adding to one never shows up in the other.
            if (OLy1Buq9JU == null)
            {
                OLy1Buq9JU = new List<string>
            {
            };
            }

            if (hip1UhJQv2 == null)
            {
                hip1UhJQv2 = new List<string>
            {
            };
            }

            // Two guarded strings follow, for 26632 and 26656. Each lookup runs only if its own
            // field is null.
            if (qIo1FrMSu6 == null)
            {
                qIo1FrMSu6 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26632);
            }

            if (gn01Hr4nMG == null)
            {
                gn01Hr4nMG = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26656);
            }

            // A guarded empty list of the same form, for Ay51yTQcZx.
            if (Ay51yTQcZx == null)
            {
                Ay51yTQcZx = new List<string>
            {
            };
            }

            // Two guarded strings follow, f7Q15erDFc and Ouu1m2hlTJ, for 26690 and 26724.
            if (f7Q15erDFc == null)
            {
                f7Q15erDFc = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26690);
            }

            if (Ouu1m2hlTJ == null)
            {
                Ouu1m2hlTJ = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26724);
            }

            // Another 65536, 1, 16 triple, assigned unconditionally between guarded assignments.
            // Unlike its neighbours, it replaces whatever was there.
            dta1nfyfjp = 65536.00;
            FjF1OhJ49j = 1.00;
            l9Z1usPNKs = 16.00;
            // A guarded empty list, for wIG1Pui7pu, just before a long run of string guards.
            if (wIG1Pui7pu == null)
            {
                wIG1Pui7pu = new List<string>
            {
            };
            }

            // This begins a run of 35 consecutive guarded string assignments, ending with
            // HRctSvPAfB. Each one reads and writes only its own field. Their order relative to
            // each other does not affect any result inside this run.
            if (DII13Z3yG0 == null)
            {
                DII13Z3yG0 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26758);
            }

            if (owk1z8IKY5 == null)
            {
                owk1z8IKY5 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26800);
            }

            if (XbiJ6MTIBI == null)
            {
                XbiJ6MTIBI = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26854);
            }

            if (s0uJSSospq == null)
            {
                s0uJSSospq = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(26928);
            }

            // In this run, a lookup whose field already holds a string is skipped entirely. Any
            // side effect that J8t8bNyjk4I would have had for that argument does not happen on
            // that construction.
            if (u9CJLV09q9 == null)
            {
                u9CJLV09q9 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27002);
            }

            if (qT8J81aEd7 == null)
            {
                qT8J81aEd7 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27076);
            }

            if (bswJTPekhI == null)
            {
                bswJTPekhI = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27150);
            }

            if (JtZJYKUf11 == null)
            {
                JtZJYKUf11 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27224);
            }

            if (o5vJdugW7c == null)
            {
                o5vJdugW7c = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27298);
            }

            if (zcVJMtSQ5B == null)
            {
                zcVJMtSQ5B = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27372);
            }

            // After a string is assigned, nothing later in this constructor reassigns any field in
            // this run. Each keeps whichever value it ends up with here until other code changes
            // it.
            if (CWcJ403NPG == null)
            {
                CWcJ403NPG = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27446);
            }

            if (EoMJGCFx9N == null)
            {
                EoMJGCFx9N = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27508);
            }

            if (y59JEaXvfP == null)
            {
                y59JEaXvfP = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27570);
            }

            if (GThJJdmddo == null)
            {
                GThJJdmddo = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27636);
            }

            if (uraJrblPQl == null)
            {
                uraJrblPQl = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27702);
            }

            // Only the field's own null state decides here. An earlier field in the run being
            // non-null does not cause this lookup to be skipped.
            if (GW3JpBjrXN == null)
            {
                GW3JpBjrXN = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27746);
            }

            if (B4dJw9pjCu == null)
            {
                B4dJw9pjCu = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27794);
            }

            if (N6yJIBOekY == null)
            {
                N6yJIBOekY = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27836);
            }

            if (rmBJeHucUg == null)
            {
                rmBJeHucUg = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27876);
            }

            // Like every other string guard in this run, this one is independent of its
            // neighbours. Removing it would leave nW9JAqPpZK at whatever value it held before the
            // body ran, which may be null.
            if (nW9JAqPpZK == null)
            {
                nW9JAqPpZK = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27896);
            }

            if (wJdJlBriwK == null)
            {
                wJdJlBriwK = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27964);
            }

            if (TeIJBTA0Qx == null)
            {
                TeIJBTA0Qx = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28028);
            }

            if (upeJUAgwsv == null)
            {
                upeJUAgwsv = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28094);
            }

            if (gdXJFscpqh == null)
            {
                gdXJFscpqh = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28166);
            }

            if (d6kJH3Y7PK == null)
            {
                d6kJH3Y7PK = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28214);
            }

            // Several guards in this part use arguments spaced 48 apart, from 28214 up to 28550.
            // Each is a separate call with its own argument, so changing one argument affects only
            // its own field.
            if (WFBJyiFBsM == null)
            {
                WFBJyiFBsM = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28262);
            }

            if (BqYJ5S4dnp == null)
            {
                BqYJ5S4dnp = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28310);
            }

            if (b9QJmaquuc == null)
            {
                b9QJmaquuc = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28358);
            }

            if (KJ2JouV0OT == null)
            {
                KJ2JouV0OT = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28406);
            }

            if (wWeJucK0hq == null)
            {
                wWeJucK0hq = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28454);
            }

            if (e8aJPBai0u == null)
            {
                e8aJPBai0u = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28502);
            }

            if (ImCJ3NWxwu == null)
            {
                ImCJ3NWxwu = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28550);
            }

            // This is one of the last three guards in the run, just before a block of
            // unconditional numeric triples.
            if (h01JzL8Y5l == null)
            {
                h01JzL8Y5l = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28584);
            }

            if (b9Jt6O7MaT == null)
            {
                b9Jt6O7MaT = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28618);
            }

            if (HRctSvPAfB == null)
            {
                HRctSvPAfB = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28656);
            }

            // Two triples are set unconditionally: 65536, 1, 16, where 2 to the 16th is 65536, and
            // then 8192, 1, 13, where 2 to the 13th is 8192.
            YAAtZsTESg = 65536.00;
            pJ3tsJsbl8 = 1.00;
            uX4t8PI7h1 = 16.00;
            // The second triple keeps the same shape, whole value, then 1.00, then exponent, with
            // 8192 equal to 2 to the 13th.
            G4NtgNNyxy = 8192.00;
            SHGtxTKWmI = 1.00;
            fwHtYfewbA = 13.00;
            // A guarded empty list and then a guarded string, for 28694, sit between the numeric
            // blocks.
            if (nEltdJRsGL == null)
            {
                nEltdJRsGL = new List<string>
            {
            };
            }

            if (qnYtM8P3LZ == null)
            {
                qnYtM8P3LZ = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28694);
            }

            // Three triples are set unconditionally: 65536, 1, 16, then 256, 1, 8, where 2 to the
            // 8th is 256, then 65536, 1, 16 again.
            qigtbd8iB9 = 65536.00;
            WZOtXum01Z = 1.00;
            Nq5tG3xVDW = 16.00;
            o2ht0FL7Cf = 256.00;
            Wbvt1kvIeh = 1.00;
            anhtJ2cAPk = 8.00;
            Fixtt48cGA = 65536.00;
            uV3tNsgQgL = 1.00;
            pQ9tpIGpNY = 16.00;
            // A single guarded string for 28746, placed between two groups of triples.
            if (Al2twQFsue == null)
            {
                Al2twQFsue = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28746);
            }

            // Four triples are set unconditionally, alternating 256, 1, 8 and 65536, 1, 16. In
            // each, the first value equals 2 raised to the third.
            fHOt2sTLKh = 256.00;
            G5ntDqCklt = 1.00;
            u6XteKu9v3 = 8.00;
            uaVtcmJsja = 65536.00;
            KKLt7FPGPo = 1.00;
            yQ3tlZhOqS = 16.00;
            qugtfHB6Fl = 256.00;
            oBFtaLK4Sq = 1.00;
            AthtUX47lv = 8.00;
            // This is the last triple of this group, 65536, 1, 16. The field holds its written
            // value after construction even if an earlier part of the class had set it.
            Rs3tRmNE3r = 65536.00;
            zyKtQRKPEU = 1.00;
            qAwtHuxPkS = 16.00;
            // A group of three guarded empty lists begins here, followed by four guarded strings.
            // The same three-then-four shape appears again right after it.
            if (FQCtyRQONP == null)
            {
                FQCtyRQONP = new List<string>
            {
            };
            }

            if (qMyt504f24 == null)
            {
                qMyt504f24 = new List<string>
            {
            };
            }

            if (zyxtmnd1ee == null)
            {
                zyxtmnd1ee = new List<string>
            {
            };
            }

            // The four guarded strings use arguments 28814, 28842, 28886 and 28902, in that order.
            if (SJ1toPCBEw == null)
            {
                SJ1toPCBEw = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28814);
            }

            if (KfRtuh6QL0 == null)
            {
                KfRtuh6QL0 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28842);
            }

            if (qgNtP8OfGP == null)
            {
                qgNtP8OfGP = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28886);
            }

            if (r3At3epGH9 == null)
            {
                r3At3epGH9 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28902);
            }

            // A second group of three guarded empty lists starts here, mirroring the group above.
            if (AKvtzqfZqJ == null)
            {
                AKvtzqfZqJ = new List<string>
            {
            };
            }

            if (BUNr6xCLjW == null)
            {
                BUNr6xCLjW = new List<string>
            {
            };
            }

            if (C4ZrSSMrpA == null)
            {
                C4ZrSSMrpA = new List<string>
            {
            };
            }

            // The four strings in this group use the same four arguments as the earlier four, in
            // the same order, pairing y5jrLm4aPG with SJ1toPCBEw and so on. Each field still makes
            // its own call, so changing one argument here does not affect its counterpart.
            if (y5jrLm4aPG == null)
            {
                y5jrLm4aPG = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28814);
            }

            if (ls1r80ugYx == null)
            {
                ls1r80ugYx = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28842);
            }

            if (FCCrTUUrJO == null)
            {
                FCCrTUUrJO = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28886);
            }

            if (i1yrYecBGE == null)
            {
                i1yrYecBGE = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28902);
            }

            // This begins a long run of about seven hundred guarded empty lists of one shape,
            // ending just before the unconditional block. Each guard reads and writes only its own
            // field, so their order within the run does not matter to anything in this body.
            if (ctfrdOwgTg == null)
            {
                ctfrdOwgTg = new List<string>
            {
            };
            }

            if (p9arMYorbJ == null)
            {
                p9arMYorbJ = new List<string>
            {
            };
            }

            if (vJKr4aLCJD == null)
            {
                vJKr4aLCJD = new List<string>
            {
            };
            }

            if (oT6rGx27YI == null)
            {
                oT6rGx27YI = new List<string>
            {
            };
            }

            if (V08rESE96s == null)
            {
                V08rESE96s = new List<string>
            {
            };
            }

            if (bV1rJRQh7g == null)
            {
                bV1rJRQh7g = new List<string>
            {
            };
            }

            if (Mc9rr4c8Tn == null)
            {
                Mc9rr4c8Tn = new List<string>
            {
            };
            }

            if (dUPrpgvJGi == null)
            {
                dUPrpgvJGi = new List<string>
            {
            };
            }

            if (DbsrwWOst3 == null)
            {
                DbsrwWOst3 = new List<string>
            {
            };
            }

            if (MdprIlN9bk == null)
            {
                MdprIlN9bk = new List<string>
            {
            };
            }

            if (cspreWGJLe == null)
            {
                cspreWGJLe = new List<string>
            {
            };
            }

            if (wRjrAFlL4Q == null)
            {
                wRjrAFlL4Q = new List<string>
            {
            };
            }

            if (lB4rl1C92G == null)
            {
                lB4rl1C92G = new List<string>
            {
            };
            }

            if (d4mrBgYFpD == null)
            {
                d4mrBgYFpD = new List<string>
            {
            };
            }

            if (PQlrUNYwF9 == null)
            {
                PQlrUNYwF9 = new List<string>
            {
            };
            }

            if (d4XrFQCvgZ == null)
            {
                d4XrFQCvgZ = new List<string>
            {
            };
            }

            if (cHMrHVBlxu == null)
            {
                cHMrHVBlxu = new List<string>
            {
            };
            }

            if (aP2ryvBZSs == null)
            {
                aP2ryvBZSs = new List<string>
            {
            };
            }

            if (ljrr5sFr87 == null)
            {
                ljrr5sFr87 = new List<string>
            {
            };
            }

            if (oC4rmkBwoQ == null)
            {
                oC4rmkBwoQ = new List<string>
            {
            };
            }

            if (TcIrodS7dN == null)
            {
                TcIrodS7dN = new List<string>
            {
            };
            }

            if (VTCrufrtdE == null)
            {
                VTCrufrtdE = new List<string>
            {
            };
            }

            if (n0OrPKjBum == null)
            {
                n0OrPKjBum = new List<string>
            {
            };
            }

            if (vaqr3CcWRG == null)
            {
                vaqr3CcWRG = new List<string>
            {
            };
            }

            if (LxorzFpZfR == null)
            {
                LxorzFpZfR = new List<string>
            {
            };
            }

            if (UBSN67E6td == null)
            {
                UBSN67E6td = new List<string>
            {
            };
            }

            if (LanNSO0PGX == null)
            {
                LanNSO0PGX = new List<string>
            {
            };
            }

            if (EFFNL6bCBQ == null)
            {
                EFFNL6bCBQ = new List<string>
            {
            };
            }

            if (dXXN8fGkdA == null)
            {
                dXXN8fGkdA = new List<string>
            {
            };
            }

            if (sCLNTpakf9 == null)
            {
                sCLNTpakf9 = new List<string>
            {
            };
            }

            if (Md9NY56HGL == null)
            {
                Md9NY56HGL = new List<string>
            {
            };
            }

            if (EH5Nd0r1sL == null)
            {
                EH5Nd0r1sL = new List<string>
            {
            };
            }

            if (Y5oNMFoGIb == null)
            {
                Y5oNMFoGIb = new List<string>
            {
            };
            }

            if (my8N4YaT4s == null)
            {
                my8N4YaT4s = new List<string>
            {
            };
            }

            if (dqTNGhY48Z == null)
            {
                dqTNGhY48Z = new List<string>
            {
            };
            }

            if (hMONEgxRK8 == null)
            {
                hMONEgxRK8 = new List<string>
            {
            };
            }

            if (v6iNJrtCnh == null)
            {
                v6iNJrtCnh = new List<string>
            {
            };
            }

            if (pQmNrRXWjC == null)
            {
                pQmNrRXWjC = new List<string>
            {
            };
            }

            if (HqNNpfMr8l == null)
            {
                HqNNpfMr8l = new List<string>
            {
            };
            }

            if (V7xNwpp2ds == null)
            {
                V7xNwpp2ds = new List<string>
            {
            };
            }

            if (T11NIUWHsa == null)
            {
                T11NIUWHsa = new List<string>
            {
            };
            }

            // Each guard that finds null allocates a new, empty List<string>. One construction
            // therefore makes one allocation per null field in this run.
            if (kYYNe0RtoZ == null)
            {
                kYYNe0RtoZ = new List<string>
            {
            };
            }

            if (e8aNAW6wo9 == null)
            {
                e8aNAW6wo9 = new List<string>
            {
            };
            }

            if (j28NlsIqXv == null)
            {
                j28NlsIqXv = new List<string>
            {
            };
            }

            if (EfMNBgpqm8 == null)
            {
                EfMNBgpqm8 = new List<string>
            {
            };
            }

            if (enRNUBFVg6 == null)
            {
                enRNUBFVg6 = new List<string>
            {
            };
            }

            if (wCLNF6As7u == null)
            {
                wCLNF6As7u = new List<string>
            {
            };
            }

            if (q9oNHoVhrW == null)
            {
                q9oNHoVhrW = new List<string>
            {
            };
            }

            if (I6vNyLYpqY == null)
            {
                I6vNyLYpqY = new List<string>
            {
            };
            }

            if (rDON5dHk4E == null)
            {
                rDON5dHk4E = new List<string>
            {
            };
            }

            if (F6GNmaoyEh == null)
            {
                F6GNmaoyEh = new List<string>
            {
            };
            }

            if (ATTNo3G71R == null)
            {
                ATTNo3G71R = new List<string>
            {
            };
            }

            if (xg5NudqRl8 == null)
            {
                xg5NudqRl8 = new List<string>
            {
            };
            }

            if (lcWNPYQoQx == null)
            {
                lcWNPYQoQx = new List<string>
            {
            };
            }

            if (mYrN304t2l == null)
            {
                mYrN304t2l = new List<string>
            {
            };
            }

            if (vJ3NzA0TOy == null)
            {
                vJ3NzA0TOy = new List<string>
            {
            };
            }

            if (HB8p6ybrw0 == null)
            {
                HB8p6ybrw0 = new List<string>
            {
            };
            }

            if (GbwpS91pQk == null)
            {
                GbwpS91pQk = new List<string>
            {
            };
            }

            if (K7tpLtV3mG == null)
            {
                K7tpLtV3mG = new List<string>
            {
            };
            }

            if (xwrp8LVEv5 == null)
            {
                xwrp8LVEv5 = new List<string>
            {
            };
            }

            if (IKWpTWDD5l == null)
            {
                IKWpTWDD5l = new List<string>
            {
            };
            }

            if (rXepY7KYKI == null)
            {
                rXepY7KYKI = new List<string>
            {
            };
            }

            if (d1kpd4hmlT == null)
            {
                d1kpd4hmlT = new List<string>
            {
            };
            }

            if (Ol4pMglJ62 == null)
            {
                Ol4pMglJ62 = new List<string>
            {
            };
            }

            if (lmYp4gobI1 == null)
            {
                lmYp4gobI1 = new List<string>
            {
            };
            }

            if (RX8pGFPerO == null)
            {
                RX8pGFPerO = new List<string>
            {
            };
            }

            if (crOpEeU91w == null)
            {
                crOpEeU91w = new List<string>
            {
            };
            }

            if (l7hpJTGsui == null)
            {
                l7hpJTGsui = new List<string>
            {
            };
            }

            if (Y7EprxS769 == null)
            {
                Y7EprxS769 = new List<string>
            {
            };
            }

            if (SwEpp7LJYl == null)
            {
                SwEpp7LJYl = new List<string>
            {
            };
            }

            if (maApwMFoh6 == null)
            {
                maApwMFoh6 = new List<string>
            {
            };
            }

            if (EEWpIFrlfq == null)
            {
                EEWpIFrlfq = new List<string>
            {
            };
            }

            if (gtMpet90qt == null)
            {
                gtMpet90qt = new List<string>
            {
            };
            }

            if (BGTpAB91BY == null)
            {
                BGTpAB91BY = new List<string>
            {
            };
            }

            if (hgjplXxdwZ == null)
            {
                hgjplXxdwZ = new List<string>
            {
            };
            }

            if (oN5pBIm3if == null)
            {
                oN5pBIm3if = new List<string>
            {
            };
            }

            if (RiBpUr69qg == null)
            {
                RiBpUr69qg = new List<string>
            {
            };
            }

            if (Wh2pFbc3CD == null)
            {
                Wh2pFbc3CD = new List<string>
            {
            };
            }

            if (HM3pHIlfGY == null)
            {
                HM3pHIlfGY = new List<string>
            {
            };
            }

            if (Ntrpylftk2 == null)
            {
                Ntrpylftk2 = new List<string>
            {
            };
            }

            if (qWmp5c6YcS == null)
            {
                qWmp5c6YcS = new List<string>
            {
            };
            }

            if (BJfpm4c1nc == null)
            {
                BJfpm4c1nc = new List<string>
            {
            };
            }

            if (VQSpoCVZZ2 == null)
            {
                VQSpoCVZZ2 = new List<string>
            {
            };
            }

            if (ep1pu4lAXE == null)
            {
                ep1pu4lAXE = new List<string>
            {
            };
            }

            if (eEqpPe3n2G == null)
            {
                eEqpPe3n2G = new List<string>
            {
            };
            }

            if (se7p3FOQb0 == null)
            {
                se7p3FOQb0 = new List<string>
            {
            };
            }

            if (ReBpziqlES == null)
            {
                ReBpziqlES = new List<string>
            {
            };
            }

            if (AjfK6AXGBm == null)
            {
                AjfK6AXGBm = new List<string>
            {
            };
            }

            if (ML2KSUhSBs == null)
            {
                ML2KSUhSBs = new List<string>
            {
            };
            }

            if (x6BKLNjln3 == null)
            {
                x6BKLNjln3 = new List<string>
            {
            };
            }

            if (OvqK8XBw6o == null)
            {
                OvqK8XBw6o = new List<string>
            {
            };
            }

            if (i2mKTqnjlA == null)
            {
                i2mKTqnjlA = new List<string>
            {
            };
            }

            if (QoyKY51oqm == null)
            {
                QoyKY51oqm = new List<string>
            {
            };
            }

            if (lxjKdVMSkI == null)
            {
                lxjKdVMSkI = new List<string>
            {
            };
            }

            if (uf1KM0oBcU == null)
            {
                uf1KM0oBcU = new List<string>
            {
            };
            }

            if (EsPK48SQbv == null)
            {
                EsPK48SQbv = new List<string>
            {
            };
            }

            if (vxvKGhV9fK == null)
            {
                vxvKGhV9fK = new List<string>
            {
            };
            }

            if (Xl3KEOk4PT == null)
            {
                Xl3KEOk4PT = new List<string>
            {
            };
            }

            // A guard that finds an existing list leaves its elements as they are. The constructor
            // does not clear lists it did not create.
            if (IqmKJhjt7J == null)
            {
                IqmKJhjt7J = new List<string>
            {
            };
            }

            if (sf1Kr3YnrX == null)
            {
                sf1Kr3YnrX = new List<string>
            {
            };
            }

            if (k5vKpFVyFd == null)
            {
                k5vKpFVyFd = new List<string>
            {
            };
            }

            if (kJdKwJ2QCf == null)
            {
                kJdKwJ2QCf = new List<string>
            {
            };
            }

            if (gocKIU5lWS == null)
            {
                gocKIU5lWS = new List<string>
            {
            };
            }

            if (iaUKeEpvXu == null)
            {
                iaUKeEpvXu = new List<string>
            {
            };
            }

            if (KEqKAIZ0kM == null)
            {
                KEqKAIZ0kM = new List<string>
            {
            };
            }

            if (nRaKlsJZjB == null)
            {
                nRaKlsJZjB = new List<string>
            {
            };
            }

            if (iegKB0pU6l == null)
            {
                iegKB0pU6l = new List<string>
            {
            };
            }

            if (UhUKU4hIpu == null)
            {
                UhUKU4hIpu = new List<string>
            {
            };
            }

            if (e5yKFZrsc6 == null)
            {
                e5yKFZrsc6 = new List<string>
            {
            };
            }

            if (mRuKHDTLc5 == null)
            {
                mRuKHDTLc5 = new List<string>
            {
            };
            }

            if (DRRKyEbKDF == null)
            {
                DRRKyEbKDF = new List<string>
            {
            };
            }

            if (hueK5XyLm9 == null)
            {
                hueK5XyLm9 = new List<string>
            {
            };
            }

            if (OjAKm1P0El == null)
            {
                OjAKm1P0El = new List<string>
            {
            };
            }

            if (A4oKoqwwkC == null)
            {
                A4oKoqwwkC = new List<string>
            {
            };
            }

            if (NgaKue4uMD == null)
            {
                NgaKue4uMD = new List<string>
            {
            };
            }

            if (CueKPDfVsk == null)
            {
                CueKPDfVsk = new List<string>
            {
            };
            }

            if (Vv6K3ilSx5 == null)
            {
                Vv6K3ilSx5 = new List<string>
            {
            };
            }

            if (hTdKzwVDfn == null)
            {
                hTdKzwVDfn = new List<string>
            {
            };
            }

            if (nx9w6poOL3 == null)
            {
                nx9w6poOL3 = new List<string>
            {
            };
            }

            if (IMlwSh4VIF == null)
            {
                IMlwSh4VIF = new List<string>
            {
            };
            }

            if (UP0wLBnLRF == null)
            {
                UP0wLBnLRF = new List<string>
            {
            };
            }

            if (xrHw8vPvvK == null)
            {
                xrHw8vPvvK = new List<string>
            {
            };
            }

            if (x6YwTaAAtt == null)
            {
                x6YwTaAAtt = new List<string>
            {
            };
            }

            if (fDtwYLhkb0 == null)
            {
                fDtwYLhkb0 = new List<string>
            {
            };
            }

            if (CwowdRvDhJ == null)
            {
                CwowdRvDhJ = new List<string>
            {
            };
            }

            if (AlUwMg1nny == null)
            {
                AlUwMg1nny = new List<string>
            {
            };
            }

            if (MNTw4yyQ9x == null)
            {
                MNTw4yyQ9x = new List<string>
            {
            };
            }

            if (LM1wGSLP6A == null)
            {
                LM1wGSLP6A = new List<string>
            {
            };
            }

            if (LC4wEi2YjK == null)
            {
                LC4wEi2YjK = new List<string>
            {
            };
            }

            if (cCwwJuBp6E == null)
            {
                cCwwJuBp6E = new List<string>
            {
            };
            }

            if (jYowrUOTQS == null)
            {
                jYowrUOTQS = new List<string>
            {
            };
            }

            if (rJNwpTPD1X == null)
            {
                rJNwpTPD1X = new List<string>
            {
            };
            }

            if (tLGww8A2Dy == null)
            {
                tLGww8A2Dy = new List<string>
            {
            };
            }

            if (WufwIMjmWt == null)
            {
                WufwIMjmWt = new List<string>
            {
            };
            }

            if (NbvweJKLgC == null)
            {
                NbvweJKLgC = new List<string>
            {
            };
            }

            if (IhdwAJLxNt == null)
            {
                IhdwAJLxNt = new List<string>
            {
            };
            }

            if (P2wwlMxmqe == null)
            {
                P2wwlMxmqe = new List<string>
            {
            };
            }

            if (AKrwB85rEQ == null)
            {
                AKrwB85rEQ = new List<string>
            {
            };
            }

            if (PBCwU1b6pF == null)
            {
                PBCwU1b6pF = new List<string>
            {
            };
            }

            if (Y15wFtqVLn == null)
            {
                Y15wFtqVLn = new List<string>
            {
            };
            }

            if (ARFwHAHAZh == null)
            {
                ARFwHAHAZh = new List<string>
            {
            };
            }

            if (EoKwylLOEs == null)
            {
                EoKwylLOEs = new List<string>
            {
            };
            }

            if (Vu0w5FupYA == null)
            {
                Vu0w5FupYA = new List<string>
            {
            };
            }

            if (knkwmo3sEA == null)
            {
                knkwmo3sEA = new List<string>
            {
            };
            }

            if (jCEwofoFYy == null)
            {
                jCEwofoFYy = new List<string>
            {
            };
            }

            if (tgYwusdAj9 == null)
            {
                tgYwusdAj9 = new List<string>
            {
            };
            }

            if (O4SwP8PtTi == null)
            {
                O4SwP8PtTi = new List<string>
            {
            };
            }

            if (dCPw3e24uc == null)
            {
                dCPw3e24uc = new List<string>
            {
            };
            }

            if (QwZwzffaun == null)
            {
                QwZwzffaun = new List<string>
            {
            };
            }

            if (hsl26pJtNg == null)
            {
                hsl26pJtNg = new List<string>
            {
            };
            }

            if (TMs2St1rJ2 == null)
            {
                TMs2St1rJ2 = new List<string>
            {
            };
            }

            if (GSA2L6jIfp == null)
            {
                GSA2L6jIfp = new List<string>
            {
            };
            }

            if (FrB28jou03 == null)
            {
                FrB28jou03 = new List<string>
            {
            };
            }

            if (QAA2TDGiMf == null)
            {
                QAA2TDGiMf = new List<string>
            {
            };
            }

            if (LkC2YYtW1q == null)
            {
                LkC2YYtW1q = new List<string>
            {
            };
            }

            if (NAc2dd75kB == null)
            {
                NAc2dd75kB = new List<string>
            {
            };
            }

            if (H4d2MOwVMY == null)
            {
                H4d2MOwVMY = new List<string>
            {
            };
            }

            if (qmO24hb3bF == null)
            {
                qmO24hb3bF = new List<string>
            {
            };
            }

            if (VDm2Ghl3um == null)
            {
                VDm2Ghl3um = new List<string>
            {
            };
            }

            if (k392E2iJSG == null)
            {
                k392E2iJSG = new List<string>
            {
            };
            }

            if (mCi2JGNJyK == null)
            {
                mCi2JGNJyK = new List<string>
            {
            };
            }

            if (yGG2rKGxB7 == null)
            {
                yGG2rKGxB7 = new List<string>
            {
            };
            }

            if (iyd2pMT3QD == null)
            {
                iyd2pMT3QD = new List<string>
            {
            };
            }

            if (pLu2wHBnhY == null)
            {
                pLu2wHBnhY = new List<string>
            {
            };
            }

            if (v4v2IHm71a == null)
            {
                v4v2IHm71a = new List<string>
            {
            };
            }

            if (bR72elXiYU == null)
            {
                bR72elXiYU = new List<string>
            {
            };
            }

            if (owp2AMY6OJ == null)
            {
                owp2AMY6OJ = new List<string>
            {
            };
            }

            if (wnD2lA5c1j == null)
            {
                wnD2lA5c1j = new List<string>
            {
            };
            }

            if (z8y2Blb3ka == null)
            {
                z8y2Blb3ka = new List<string>
            {
            };
            }

            // Renaming or removing a field declared in another part of the partial class means
            // changing its guard here as well, or the class no longer compiles. The same holds if
            // a field's type stops accepting a List<string>.
            if (bTx2UBDc3J == null)
            {
                bTx2UBDc3J = new List<string>
            {
            };
            }

            if (dFi2FnZeex == null)
            {
                dFi2FnZeex = new List<string>
            {
            };
            }

            if (XiN2HmYkeq == null)
            {
                XiN2HmYkeq = new List<string>
            {
            };
            }

            if (YH22yXTxb2 == null)
            {
                YH22yXTxb2 = new List<string>
            {
            };
            }

            if (pfv25le1bI == null)
            {
                pfv25le1bI = new List<string>
            {
            };
            }

            if (VWp2mvLuOk == null)
            {
                VWp2mvLuOk = new List<string>
            {
            };
            }

            if (vm52oVADZL == null)
            {
                vm52oVADZL = new List<string>
            {
            };
            }

            if (aBm2ud914j == null)
            {
                aBm2ud914j = new List<string>
            {
            };
            }

            if (o042PEOQ0n == null)
            {
                o042PEOQ0n = new List<string>
            {
            };
            }

            if (YWb23hImRf == null)
            {
                YWb23hImRf = new List<string>
            {
            };
            }

            if (XAX2z1dI0i == null)
            {
                XAX2z1dI0i = new List<string>
            {
            };
            }

            if (XnRI6O42iZ == null)
            {
                XnRI6O42iZ = new List<string>
            {
            };
            }

            if (fDlISTvuKJ == null)
            {
                fDlISTvuKJ = new List<string>
            {
            };
            }

            if (WTkILvfwhJ == null)
            {
                WTkILvfwhJ = new List<string>
            {
            };
            }

            if (xS2I86fXQY == null)
            {
                xS2I86fXQY = new List<string>
            {
            };
            }

            if (WfLITWSA4R == null)
            {
                WfLITWSA4R = new List<string>
            {
            };
            }

            if (uv4IY7RKOy == null)
            {
                uv4IY7RKOy = new List<string>
            {
            };
            }

            if (a6eIdDlgNX == null)
            {
                a6eIdDlgNX = new List<string>
            {
            };
            }

            if (QwwIMYyyBt == null)
            {
                QwwIMYyyBt = new List<string>
            {
            };
            }

            if (NqkI4jl23c == null)
            {
                NqkI4jl23c = new List<string>
            {
            };
            }

            if (CbAIGHl7GN == null)
            {
                CbAIGHl7GN = new List<string>
            {
            };
            }

            if (xgoIEMc5Nb == null)
            {
                xgoIEMc5Nb = new List<string>
            {
            };
            }

            if (QIoIJFPTBF == null)
            {
                QIoIJFPTBF = new List<string>
            {
            };
            }

            if (LR1Ir1fKcx == null)
            {
                LR1Ir1fKcx = new List<string>
            {
            };
            }

            if (CbxIpsxO2o == null)
            {
                CbxIpsxO2o = new List<string>
            {
            };
            }

            if (mSdIwUedWp == null)
            {
                mSdIwUedWp = new List<string>
            {
            };
            }

            if (gloIImGeTf == null)
            {
                gloIImGeTf = new List<string>
            {
            };
            }

            if (s7EIeWGoau == null)
            {
                s7EIeWGoau = new List<string>
            {
            };
            }

            if (suJIAHYjWK == null)
            {
                suJIAHYjWK = new List<string>
            {
            };
            }

            if (w97IlJEDtg == null)
            {
                w97IlJEDtg = new List<string>
            {
            };
            }

            if (dsgIBGpl0S == null)
            {
                dsgIBGpl0S = new List<string>
            {
            };
            }

            if (XZPIUFpyVY == null)
            {
                XZPIUFpyVY = new List<string>
            {
            };
            }

            if (gr1IFeS4uF == null)
            {
                gr1IFeS4uF = new List<string>
            {
            };
            }

            if (pe8IHQmNwI == null)
            {
                pe8IHQmNwI = new List<string>
            {
            };
            }

            if (N7IIyh0w9G == null)
            {
                N7IIyh0w9G = new List<string>
            {
            };
            }

            if (bG2I51glPy == null)
            {
                bG2I51glPy = new List<string>
            {
            };
            }

            if (sFfImPK5n1 == null)
            {
                sFfImPK5n1 = new List<string>
            {
            };
            }

            if (SsLIom3ydO == null)
            {
                SsLIom3ydO = new List<string>
            {
            };
            }

            if (DhHIu6gmxp == null)
            {
                DhHIu6gmxp = new List<string>
            {
            };
            }

            if (W69IPfWwlF == null)
            {
                W69IPfWwlF = new List<string>
            {
            };
            }

            if (zFGI3rmNVy == null)
            {
                zFGI3rmNVy = new List<string>
            {
            };
            }

            if (gU3IzOQdpp == null)
            {
                gU3IzOQdpp = new List<string>
            {
            };
            }

            if (ePcD6x0oQG == null)
            {
                ePcD6x0oQG = new List<string>
            {
            };
            }

            if (OjnDS0t4kJ == null)
            {
                OjnDS0t4kJ = new List<string>
            {
            };
            }

            if (UVmDLgqFlX == null)
            {
                UVmDLgqFlX = new List<string>
            {
            };
            }

            if (YbZD8NTbx0 == null)
            {
                YbZD8NTbx0 = new List<string>
            {
            };
            }

            if (IiUDTJXCVC == null)
            {
                IiUDTJXCVC = new List<string>
            {
            };
            }

            if (aicDYybRb9 == null)
            {
                aicDYybRb9 = new List<string>
            {
            };
            }

            if (nMXDdLkgy6 == null)
            {
                nMXDdLkgy6 = new List<string>
            {
            };
            }

            if (UIVDM1TPL3 == null)
            {
                UIVDM1TPL3 = new List<string>
            {
            };
            }

            if (KPSD4MuXsA == null)
            {
                KPSD4MuXsA = new List<string>
            {
            };
            }

            if (DUjDGYyRWb == null)
            {
                DUjDGYyRWb = new List<string>
            {
            };
            }

            if (b3HDEw17p6 == null)
            {
                b3HDEw17p6 = new List<string>
            {
            };
            }

            if (rdGDJGgVwV == null)
            {
                rdGDJGgVwV = new List<string>
            {
            };
            }

            if (Qv0DrowYMp == null)
            {
                Qv0DrowYMp = new List<string>
            {
            };
            }

            if (srQDpLDIGN == null)
            {
                srQDpLDIGN = new List<string>
            {
            };
            }

            if (egoDwUyZdG == null)
            {
                egoDwUyZdG = new List<string>
            {
            };
            }

            if (uDgDIhwFYy == null)
            {
                uDgDIhwFYy = new List<string>
            {
            };
            }

            if (bZUDekNMag == null)
            {
                bZUDekNMag = new List<string>
            {
            };
            }

            if (NSUDAf02Tk == null)
            {
                NSUDAf02Tk = new List<string>
            {
            };
            }

            if (JYRDl4Pm3B == null)
            {
                JYRDl4Pm3B = new List<string>
            {
            };
            }

            if (rejDBA9VYF == null)
            {
                rejDBA9VYF = new List<string>
            {
            };
            }

            if (yCdDUjb2ri == null)
            {
                yCdDUjb2ri = new List<string>
            {
            };
            }

            if (EIqDFnTJK2 == null)
            {
                EIqDFnTJK2 = new List<string>
            {
            };
            }

            if (XikDH2QO7s == null)
            {
                XikDH2QO7s = new List<string>
            {
            };
            }

            if (FgnDyh8Y2Q == null)
            {
                FgnDyh8Y2Q = new List<string>
            {
            };
            }

            if (myMD5gBLvm == null)
            {
                myMD5gBLvm = new List<string>
            {
            };
            }

            if (JZ8Dmi2dX4 == null)
            {
                JZ8Dmi2dX4 = new List<string>
            {
            };
            }

            if (affDoD3fjq == null)
            {
                affDoD3fjq = new List<string>
            {
            };
            }

            if (iOhDufB44w == null)
            {
                iOhDufB44w = new List<string>
            {
            };
            }

            if (lpVDPfmNkp == null)
            {
                lpVDPfmNkp = new List<string>
            {
            };
            }

            if (GnrD3grGtT == null)
            {
                GnrD3grGtT = new List<string>
            {
            };
            }

            // After this run, each of its fields refers to a list, either one it already held or a
            // new empty one. The two method calls at the end can therefore call methods on these
            // lists without finding null.
            if (iWRDz04gJ5 == null)
            {
                iWRDz04gJ5 = new List<string>
            {
            };
            }

            if (LRRe6ijutP == null)
            {
                LRRe6ijutP = new List<string>
            {
            };
            }

            if (mGaeS42Icr == null)
            {
                mGaeS42Icr = new List<string>
            {
            };
            }

            if (uvseLPns2K == null)
            {
                uvseLPns2K = new List<string>
            {
            };
            }

            if (QHle8RRHUu == null)
            {
                QHle8RRHUu = new List<string>
            {
            };
            }

            if (yKdeTWiwgL == null)
            {
                yKdeTWiwgL = new List<string>
            {
            };
            }

            if (sYOeY4BnUI == null)
            {
                sYOeY4BnUI = new List<string>
            {
            };
            }

            if (yc8ed7SFEW == null)
            {
                yc8ed7SFEW = new List<string>
            {
            };
            }

            if (vpUeMqApD5 == null)
            {
                vpUeMqApD5 = new List<string>
            {
            };
            }

            if (SJce48rpPI == null)
            {
                SJce48rpPI = new List<string>
            {
            };
            }

            if (jG0eGiwsji == null)
            {
                jG0eGiwsji = new List<string>
            {
            };
            }

            if (HPweEI9Hqy == null)
            {
                HPweEI9Hqy = new List<string>
            {
            };
            }

            if (a6MeJ7gBoq == null)
            {
                a6MeJ7gBoq = new List<string>
            {
            };
            }

            if (ngEer0sRJd == null)
            {
                ngEer0sRJd = new List<string>
            {
            };
            }

            if (xCJepN03L0 == null)
            {
                xCJepN03L0 = new List<string>
            {
            };
            }

            if (RqUewd0uuZ == null)
            {
                RqUewd0uuZ = new List<string>
            {
            };
            }

            if (mk5eIi633L == null)
            {
                mk5eIi633L = new List<string>
            {
            };
            }

            if (Tw4eeexIfH == null)
            {
                Tw4eeexIfH = new List<string>
            {
            };
            }

            if (Og7eAcg3Mi == null)
            {
                Og7eAcg3Mi = new List<string>
            {
            };
            }

            if (eWkelvBUH2 == null)
            {
                eWkelvBUH2 = new List<string>
            {
            };
            }

            if (NLmeB9JNYp == null)
            {
                NLmeB9JNYp = new List<string>
            {
            };
            }

            if (J5ceUdbY6x == null)
            {
                J5ceUdbY6x = new List<string>
            {
            };
            }

            if (FP1eFd2Xfl == null)
            {
                FP1eFd2Xfl = new List<string>
            {
            };
            }

            if (HCUeHhWOu5 == null)
            {
                HCUeHhWOu5 = new List<string>
            {
            };
            }

            if (Anvey3caHT == null)
            {
                Anvey3caHT = new List<string>
            {
            };
            }

            if (GK2e5iptMg == null)
            {
                GK2e5iptMg = new List<string>
            {
            };
            }

            if (N3CembNaU6 == null)
            {
                N3CembNaU6 = new List<string>
            {
            };
            }

            if (UubeoLIXrF == null)
            {
                UubeoLIXrF = new List<string>
            {
            };
            }

            if (N8WeumPWxL == null)
            {
                N8WeumPWxL = new List<string>
            {
            };
            }

            if (aIlePEhFEr == null)
            {
                aIlePEhFEr = new List<string>
            {
            };
            }

            if (mg2e3TTk6H == null)
            {
                mg2e3TTk6H = new List<string>
            {
            };
            }

            if (C9Wezk2eof == null)
            {
                C9Wezk2eof = new List<string>
            {
            };
            }

            if (mb1c60hAZP == null)
            {
                mb1c60hAZP = new List<string>
            {
            };
            }

            if (HShcSBjScN == null)
            {
                HShcSBjScN = new List<string>
            {
            };
            }

            if (eLycLNbAYg == null)
            {
                eLycLNbAYg = new List<string>
            {
            };
            }

            if (lNcc84uhp4 == null)
            {
                lNcc84uhp4 = new List<string>
            {
            };
            }

            if (IqmcT2vnon == null)
            {
                IqmcT2vnon = new List<string>
            {
            };
            }

            if (c23cYSsa3W == null)
            {
                c23cYSsa3W = new List<string>
            {
            };
            }

            if (DQBcdL80gh == null)
            {
                DQBcdL80gh = new List<string>
            {
            };
            }

            if (TZ5cMWUvu0 == null)
            {
                TZ5cMWUvu0 = new List<string>
            {
            };
            }

            if (IVGc4x9FqV == null)
            {
                IVGc4x9FqV = new List<string>
            {
            };
            }

            if (BQlcGp4SCZ == null)
            {
                BQlcGp4SCZ = new List<string>
            {
            };
            }

            if (txJcE1qRs5 == null)
            {
                txJcE1qRs5 = new List<string>
            {
            };
            }

            if (EdGcJZ71AE == null)
            {
                EdGcJZ71AE = new List<string>
            {
            };
            }

            if (mbfcroBTHn == null)
            {
                mbfcroBTHn = new List<string>
            {
            };
            }

            if (Fn8cpr9Nqk == null)
            {
                Fn8cpr9Nqk = new List<string>
            {
            };
            }

            if (TlFcw49eaq == null)
            {
                TlFcw49eaq = new List<string>
            {
            };
            }

            if (mEscIIVhgT == null)
            {
                mEscIIVhgT = new List<string>
            {
            };
            }

            if (w1bceLO8ys == null)
            {
                w1bceLO8ys = new List<string>
            {
            };
            }

            if (uGOcANfXqW == null)
            {
                uGOcANfXqW = new List<string>
            {
            };
            }

            if (iZVclnakNd == null)
            {
                iZVclnakNd = new List<string>
            {
            };
            }

            if (VW9cBeVsBr == null)
            {
                VW9cBeVsBr = new List<string>
            {
            };
            }

            if (mMgcUYvjll == null)
            {
                mMgcUYvjll = new List<string>
            {
            };
            }

            if (RGucF7Uxje == null)
            {
                RGucF7Uxje = new List<string>
            {
            };
            }

            if (oNgcHZdWtj == null)
            {
                oNgcHZdWtj = new List<string>
            {
            };
            }

            if (k5Bcy53bEM == null)
            {
                k5Bcy53bEM = new List<string>
            {
            };
            }

            if (fH5c5Qa8RP == null)
            {
                fH5c5Qa8RP = new List<string>
            {
            };
            }

            if (AHwcmCtlLn == null)
            {
                AHwcmCtlLn = new List<string>
            {
            };
            }

            if (Hm3coHnjLD == null)
            {
                Hm3coHnjLD = new List<string>
            {
            };
            }

            if (oEWcuUD3ET == null)
            {
                oEWcuUD3ET = new List<string>
            {
            };
            }

            if (DaTcPRIoRG == null)
            {
                DaTcPRIoRG = new List<string>
            {
            };
            }

            if (XJRc30fXtj == null)
            {
                XJRc30fXtj = new List<string>
            {
            };
            }

            if (B9ZczIcCBw == null)
            {
                B9ZczIcCBw = new List<string>
            {
            };
            }

            if (vqxA6dgdIv == null)
            {
                vqxA6dgdIv = new List<string>
            {
            };
            }

            if (NAaASErEXU == null)
            {
                NAaASErEXU = new List<string>
            {
            };
            }

            if (zbQALjpeAZ == null)
            {
                zbQALjpeAZ = new List<string>
            {
            };
            }

            if (RbTA8HoaRw == null)
            {
                RbTA8HoaRw = new List<string>
            {
            };
            }

            if (tWyATWWNOW == null)
            {
                tWyATWWNOW = new List<string>
            {
            };
            }

            if (dkJAYVw4sB == null)
            {
                dkJAYVw4sB = new List<string>
            {
            };
            }

            if (bVkAd0b2qg == null)
            {
                bVkAd0b2qg = new List<string>
            {
            };
            }

            if (vdEAMwXfsV == null)
            {
                vdEAMwXfsV = new List<string>
            {
            };
            }

            // A new list field guarded the same way should go before the two closing calls if they
            // are to see it as non-null. Placed after them, it would still be null while those
            // calls run.
            if (bfcA4MAEQM == null)
            {
                bfcA4MAEQM = new List<string>
            {
            };
            }

            if (LjAAGDtyYH == null)
            {
                LjAAGDtyYH = new List<string>
            {
            };
            }

            if (ArCAERZb5M == null)
            {
                ArCAERZb5M = new List<string>
            {
            };
            }

            if (pVoAJ4WdKT == null)
            {
                pVoAJ4WdKT = new List<string>
            {
            };
            }

            if (u1ZAr0vBio == null)
            {
                u1ZAr0vBio = new List<string>
            {
            };
            }

            if (hMOAprS1nw == null)
            {
                hMOAprS1nw = new List<string>
            {
            };
            }

            if (dr3Aw4kWL5 == null)
            {
                dr3Aw4kWL5 = new List<string>
            {
            };
            }

            if (AjyAIsECkF == null)
            {
                AjyAIsECkF = new List<string>
            {
            };
            }

            if (VE9Ae2dZwZ == null)
            {
                VE9Ae2dZwZ = new List<string>
            {
            };
            }

            if (Nh1AAA0Dny == null)
            {
                Nh1AAA0Dny = new List<string>
            {
            };
            }

            if (fqYAlPNbqt == null)
            {
                fqYAlPNbqt = new List<string>
            {
            };
            }

            if (MyrABSg4eB == null)
            {
                MyrABSg4eB = new List<string>
            {
            };
            }

            if (UuiAU6fQaO == null)
            {
                UuiAU6fQaO = new List<string>
            {
            };
            }

            if (t1ZAFiO6ht == null)
            {
                t1ZAFiO6ht = new List<string>
            {
            };
            }

            if (k2ZAHT6RnE == null)
            {
                k2ZAHT6RnE = new List<string>
            {
            };
            }

            if (ntFAyroGmM == null)
            {
                ntFAyroGmM = new List<string>
            {
            };
            }

            if (miJA5p1ixV == null)
            {
                miJA5p1ixV = new List<string>
            {
            };
            }

            if (aGKAmOojsQ == null)
            {
                aGKAmOojsQ = new List<string>
            {
            };
            }

            if (ltIAoKyX4s == null)
            {
                ltIAoKyX4s = new List<string>
            {
            };
            }

            if (gCpAutVMJ3 == null)
            {
                gCpAutVMJ3 = new List<string>
            {
            };
            }

            if (NHTAPwKxSL == null)
            {
                NHTAPwKxSL = new List<string>
            {
            };
            }

            if (Y1mA3NSB6w == null)
            {
                Y1mA3NSB6w = new List<string>
            {
            };
            }

            if (WVvAzJ9DiP == null)
            {
                WVvAzJ9DiP = new List<string>
            {
            };
            }

            if (r7h76D4RuH == null)
            {
                r7h76D4RuH = new List<string>
            {
            };
            }

            if (ISl7SxXkfu == null)
            {
                ISl7SxXkfu = new List<string>
            {
            };
            }

            if (aJI7Lf1X4M == null)
            {
                aJI7Lf1X4M = new List<string>
            {
            };
            }

            if (K8D780GIdt == null)
            {
                K8D780GIdt = new List<string>
            {
            };
            }

            if (p887TnDG33 == null)
            {
                p887TnDG33 = new List<string>
            {
            };
            }

            if (lAD7Y4Svyr == null)
            {
                lAD7Y4Svyr = new List<string>
            {
            };
            }

            if (bTp7duV7qV == null)
            {
                bTp7duV7qV = new List<string>
            {
            };
            }

            if (M1j7My4ZJx == null)
            {
                M1j7My4ZJx = new List<string>
            {
            };
            }

            if (N8o74lrkYM == null)
            {
                N8o74lrkYM = new List<string>
            {
            };
            }

            if (QVa7GHsE7h == null)
            {
                QVa7GHsE7h = new List<string>
            {
            };
            }

            if (aOB7EACUPO == null)
            {
                aOB7EACUPO = new List<string>
            {
            };
            }

            if (AeH7JoeRvt == null)
            {
                AeH7JoeRvt = new List<string>
            {
            };
            }

            if (BRb7rsP0ye == null)
            {
                BRb7rsP0ye = new List<string>
            {
            };
            }

            if (D5p7pMM1hW == null)
            {
                D5p7pMM1hW = new List<string>
            {
            };
            }

            if (QDQ7wpfVKB == null)
            {
                QDQ7wpfVKB = new List<string>
            {
            };
            }

            if (U2p7IT4Zmi == null)
            {
                U2p7IT4Zmi = new List<string>
            {
            };
            }

            if (IBh7ekVIUy == null)
            {
                IBh7ekVIUy = new List<string>
            {
            };
            }

            if (hnw7As558b == null)
            {
                hnw7As558b = new List<string>
            {
            };
            }

            if (zYc7ljHPst == null)
            {
                zYc7ljHPst = new List<string>
            {
            };
            }

            if (vSq7BwgVkw == null)
            {
                vSq7BwgVkw = new List<string>
            {
            };
            }

            if (ApG7UXfETZ == null)
            {
                ApG7UXfETZ = new List<string>
            {
            };
            }

            if (MXv7FNoA12 == null)
            {
                MXv7FNoA12 = new List<string>
            {
            };
            }

            if (QQL7HNJVX3 == null)
            {
                QQL7HNJVX3 = new List<string>
            {
            };
            }

            if (Uh27ycl8cM == null)
            {
                Uh27ycl8cM = new List<string>
            {
            };
            }

            if (ouY75DuOL8 == null)
            {
                ouY75DuOL8 = new List<string>
            {
            };
            }

            if (gIo7mb8eml == null)
            {
                gIo7mb8eml = new List<string>
            {
            };
            }

            if (iGV7oX2HIK == null)
            {
                iGV7oX2HIK = new List<string>
            {
            };
            }

            if (GJ17uh93Gl == null)
            {
                GJ17uh93Gl = new List<string>
            {
            };
            }

            if (Nsk7Pt1Dmm == null)
            {
                Nsk7Pt1Dmm = new List<string>
            {
            };
            }

            if (NBI73L0Ysb == null)
            {
                NBI73L0Ysb = new List<string>
            {
            };
            }

            if (a357zXqEMk == null)
            {
                a357zXqEMk = new List<string>
            {
            };
            }

            if (aNBl6aVUFX == null)
            {
                aNBl6aVUFX = new List<string>
            {
            };
            }

            if (XAMlS1KVUQ == null)
            {
                XAMlS1KVUQ = new List<string>
            {
            };
            }

            if (xyslLI1JWF == null)
            {
                xyslLI1JWF = new List<string>
            {
            };
            }

            if (NMvl8km7KC == null)
            {
                NMvl8km7KC = new List<string>
            {
            };
            }

            if (xr8lTR2kCH == null)
            {
                xr8lTR2kCH = new List<string>
            {
            };
            }

            if (dDflYZtj2Z == null)
            {
                dDflYZtj2Z = new List<string>
            {
            };
            }

            if (F8Yldp2Mjc == null)
            {
                F8Yldp2Mjc = new List<string>
            {
            };
            }

            if (weelMQWvpp == null)
            {
                weelMQWvpp = new List<string>
            {
            };
            }

            if (DKcl4bOO8Y == null)
            {
                DKcl4bOO8Y = new List<string>
            {
            };
            }

            if (bhxlG17Q1s == null)
            {
                bhxlG17Q1s = new List<string>
            {
            };
            }

            if (U4rlEtqeWv == null)
            {
                U4rlEtqeWv = new List<string>
            {
            };
            }

            if (RZmlJ1hPc2 == null)
            {
                RZmlJ1hPc2 = new List<string>
            {
            };
            }

            if (CnBlru4KAv == null)
            {
                CnBlru4KAv = new List<string>
            {
            };
            }

            if (J28lpnu8KV == null)
            {
                J28lpnu8KV = new List<string>
            {
            };
            }

            if (fEvlwZ66ij == null)
            {
                fEvlwZ66ij = new List<string>
            {
            };
            }

            if (xKYlIA0Qct == null)
            {
                xKYlIA0Qct = new List<string>
            {
            };
            }

            if (MbylesSLcb == null)
            {
                MbylesSLcb = new List<string>
            {
            };
            }

            if (OoYlAwTWsk == null)
            {
                OoYlAwTWsk = new List<string>
            {
            };
            }

            // Every list created in this run starts with Count 0. Code that indexes into one
            // before adding elements gets an ArgumentOutOfRangeException even at index 0.
            if (T9vll0p4Ao == null)
            {
                T9vll0p4Ao = new List<string>
            {
            };
            }

            if (lgglBM05R0 == null)
            {
                lgglBM05R0 = new List<string>
            {
            };
            }

            if (xgPlU8btdx == null)
            {
                xgPlU8btdx = new List<string>
            {
            };
            }

            if (qWqlFnRMGg == null)
            {
                qWqlFnRMGg = new List<string>
            {
            };
            }

            if (jQPlHfek4r == null)
            {
                jQPlHfek4r = new List<string>
            {
            };
            }

            if (HR5lypG2mw == null)
            {
                HR5lypG2mw = new List<string>
            {
            };
            }

            if (R9Yl5HomO3 == null)
            {
                R9Yl5HomO3 = new List<string>
            {
            };
            }

            if (a2olmn4gFK == null)
            {
                a2olmn4gFK = new List<string>
            {
            };
            }

            if (OO7loRDW5J == null)
            {
                OO7loRDW5J = new List<string>
            {
            };
            }

            if (UATluoJYOM == null)
            {
                UATluoJYOM = new List<string>
            {
            };
            }

            if (VlSlPxW1D0 == null)
            {
                VlSlPxW1D0 = new List<string>
            {
            };
            }

            if (W0Dl388nIb == null)
            {
                W0Dl388nIb = new List<string>
            {
            };
            }

            if (IuxlzbF83V == null)
            {
                IuxlzbF83V = new List<string>
            {
            };
            }

            if (XeTf6OFj9J == null)
            {
                XeTf6OFj9J = new List<string>
            {
            };
            }

            if (a7GfSy23Kh == null)
            {
                a7GfSy23Kh = new List<string>
            {
            };
            }

            if (WuWfL1nAF7 == null)
            {
                WuWfL1nAF7 = new List<string>
            {
            };
            }

            if (rPUf8KDt4V == null)
            {
                rPUf8KDt4V = new List<string>
            {
            };
            }

            if (NccfTSKU9i == null)
            {
                NccfTSKU9i = new List<string>
            {
            };
            }

            if (ngDfYn8YxA == null)
            {
                ngDfYn8YxA = new List<string>
            {
            };
            }

            if (Ey6fdBrswh == null)
            {
                Ey6fdBrswh = new List<string>
            {
            };
            }

            if (ioPfMtdmxD == null)
            {
                ioPfMtdmxD = new List<string>
            {
            };
            }

            if (EoSf4NiKqr == null)
            {
                EoSf4NiKqr = new List<string>
            {
            };
            }

            if (xfHfGU9N8T == null)
            {
                xfHfGU9N8T = new List<string>
            {
            };
            }

            if (RwKfEpIEoq == null)
            {
                RwKfEpIEoq = new List<string>
            {
            };
            }

            if (UxhfJ7S5Z6 == null)
            {
                UxhfJ7S5Z6 = new List<string>
            {
            };
            }

            if (Cl1frtVFdJ == null)
            {
                Cl1frtVFdJ = new List<string>
            {
            };
            }

            if (UYGfpnDNy5 == null)
            {
                UYGfpnDNy5 = new List<string>
            {
            };
            }

            if (r2ifw5DsvS == null)
            {
                r2ifw5DsvS = new List<string>
            {
            };
            }

            if (rVbfId4ZSp == null)
            {
                rVbfId4ZSp = new List<string>
            {
            };
            }

            if (y7dfetCpd2 == null)
            {
                y7dfetCpd2 = new List<string>
            {
            };
            }

            if (n2nfAoUDM2 == null)
            {
                n2nfAoUDM2 = new List<string>
            {
            };
            }

            if (UFJflqXHK5 == null)
            {
                UFJflqXHK5 = new List<string>
            {
            };
            }

            if (RVhfBgeWQU == null)
            {
                RVhfBgeWQU = new List<string>
            {
            };
            }

            if (lBwfURPbNk == null)
            {
                lBwfURPbNk = new List<string>
            {
            };
            }

            if (ks3fFMIYWw == null)
            {
                ks3fFMIYWw = new List<string>
            {
            };
            }

            if (LPFfHBtBIc == null)
            {
                LPFfHBtBIc = new List<string>
            {
            };
            }

            if (WrDfy3Gmih == null)
            {
                WrDfy3Gmih = new List<string>
            {
            };
            }

            if (qKTf53UWQO == null)
            {
                qKTf53UWQO = new List<string>
            {
            };
            }

            if (dUjfmRb57O == null)
            {
                dUjfmRb57O = new List<string>
            {
            };
            }

            if (OSbfobvCJ3 == null)
            {
                OSbfobvCJ3 = new List<string>
            {
            };
            }

            if (oXdfuXXZab == null)
            {
                oXdfuXXZab = new List<string>
            {
            };
            }

            if (PuNfP9f5Z1 == null)
            {
                PuNfP9f5Z1 = new List<string>
            {
            };
            }

            if (prwf3MI3vZ == null)
            {
                prwf3MI3vZ = new List<string>
            {
            };
            }

            if (vhUfz5qlZl == null)
            {
                vhUfz5qlZl = new List<string>
            {
            };
            }

            if (bSqB6vmZ48 == null)
            {
                bSqB6vmZ48 = new List<string>
            {
            };
            }

            if (LamBSUPOAD == null)
            {
                LamBSUPOAD = new List<string>
            {
            };
            }

            if (YpYBLPN4Ri == null)
            {
                YpYBLPN4Ri = new List<string>
            {
            };
            }

            if (JP5B88K5vs == null)
            {
                JP5B88K5vs = new List<string>
            {
            };
            }

            if (sCxBT9BDi5 == null)
            {
                sCxBT9BDi5 = new List<string>
            {
            };
            }

            if (zKPBYdyHxv == null)
            {
                zKPBYdyHxv = new List<string>
            {
            };
            }

            if (AX5BdAp4ql == null)
            {
                AX5BdAp4ql = new List<string>
            {
            };
            }

            if (gvNBMVvZfX == null)
            {
                gvNBMVvZfX = new List<string>
            {
            };
            }

            if (EEQB482bDh == null)
            {
                EEQB482bDh = new List<string>
            {
            };
            }

            if (UYsBG51rq2 == null)
            {
                UYsBG51rq2 = new List<string>
            {
            };
            }

            if (rBFBEocQUy == null)
            {
                rBFBEocQUy = new List<string>
            {
            };
            }

            if (RyABJBBL14 == null)
            {
                RyABJBBL14 = new List<string>
            {
            };
            }

            if (pI4BruKELm == null)
            {
                pI4BruKELm = new List<string>
            {
            };
            }

            if (QbLBpvSWRK == null)
            {
                QbLBpvSWRK = new List<string>
            {
            };
            }

            if (C0OBwfRC7t == null)
            {
                C0OBwfRC7t = new List<string>
            {
            };
            }

            if (OccBINQlc3 == null)
            {
                OccBINQlc3 = new List<string>
            {
            };
            }

            if (hruBePqed8 == null)
            {
                hruBePqed8 = new List<string>
            {
            };
            }

            if (j5fBAW5VH0 == null)
            {
                j5fBAW5VH0 = new List<string>
            {
            };
            }

            if (cDBBltM1Lq == null)
            {
                cDBBltM1Lq = new List<string>
            {
            };
            }

            if (iCABBS9DHf == null)
            {
                iCABBS9DHf = new List<string>
            {
            };
            }

            if (aSZBU9iVnv == null)
            {
                aSZBU9iVnv = new List<string>
            {
            };
            }

            if (wb1BFxNkpA == null)
            {
                wb1BFxNkpA = new List<string>
            {
            };
            }

            if (h6DBHj0ioY == null)
            {
                h6DBHj0ioY = new List<string>
            {
            };
            }

            if (mIkByCcYbr == null)
            {
                mIkByCcYbr = new List<string>
            {
            };
            }

            if (r8dB5f81H4 == null)
            {
                r8dB5f81H4 = new List<string>
            {
            };
            }

            if (wCdBmdPi3X == null)
            {
                wCdBmdPi3X = new List<string>
            {
            };
            }

            if (ctNBoTYPrQ == null)
            {
                ctNBoTYPrQ = new List<string>
            {
            };
            }

            // The same guard shape continues. Because each field is tested separately, a mix of
            // pre-existing and newly created lists is possible across this run after construction.
            if (m68BulpMhs == null)
            {
                m68BulpMhs = new List<string>
            {
            };
            }

            if (reYBP7rnhi == null)
            {
                reYBP7rnhi = new List<string>
            {
            };
            }

            if (KEoB3PUwey == null)
            {
                KEoB3PUwey = new List<string>
            {
            };
            }

            if (znCBznyYec == null)
            {
                znCBznyYec = new List<string>
            {
            };
            }

            if (dN1a6t9erT == null)
            {
                dN1a6t9erT = new List<string>
            {
            };
            }

            if (srIaSk8PCk == null)
            {
                srIaSk8PCk = new List<string>
            {
            };
            }

            if (thjaL9m7Of == null)
            {
                thjaL9m7Of = new List<string>
            {
            };
            }

            if (gH1a86ajuf == null)
            {
                gH1a86ajuf = new List<string>
            {
            };
            }

            if (J3DaTL4a9S == null)
            {
                J3DaTL4a9S = new List<string>
            {
            };
            }

            if (sqhaY9Y5P6 == null)
            {
                sqhaY9Y5P6 = new List<string>
            {
            };
            }

            if (iOradc61oW == null)
            {
                iOradc61oW = new List<string>
            {
            };
            }

            if (euOaM1455C == null)
            {
                euOaM1455C = new List<string>
            {
            };
            }

            if (K5Sa4EpB01 == null)
            {
                K5Sa4EpB01 = new List<string>
            {
            };
            }

            if (v0WaGAD26W == null)
            {
                v0WaGAD26W = new List<string>
            {
            };
            }

            if (sbPaEO9XZF == null)
            {
                sbPaEO9XZF = new List<string>
            {
            };
            }

            if (OfXaJXQMQl == null)
            {
                OfXaJXQMQl = new List<string>
            {
            };
            }

            if (ru6ar17km1 == null)
            {
                ru6ar17km1 = new List<string>
            {
            };
            }

            if (qpPapRKK0B == null)
            {
                qpPapRKK0B = new List<string>
            {
            };
            }

            if (SO4awk9I2e == null)
            {
                SO4awk9I2e = new List<string>
            {
            };
            }

            if (WxkaIqfPOR == null)
            {
                WxkaIqfPOR = new List<string>
            {
            };
            }

            if (LaSaeWjwYy == null)
            {
                LaSaeWjwYy = new List<string>
            {
            };
            }

            if (a38aAYcYEc == null)
            {
                a38aAYcYEc = new List<string>
            {
            };
            }

            if (VITalC059D == null)
            {
                VITalC059D = new List<string>
            {
            };
            }

            if (N5BaB5UBr5 == null)
            {
                N5BaB5UBr5 = new List<string>
            {
            };
            }

            if (qInaUOv4gj == null)
            {
                qInaUOv4gj = new List<string>
            {
            };
            }

            if (OJAaFJw0SM == null)
            {
                OJAaFJw0SM = new List<string>
            {
            };
            }

            if (bHjaHIGtYE == null)
            {
                bHjaHIGtYE = new List<string>
            {
            };
            }

            if (dniayUSPCU == null)
            {
                dniayUSPCU = new List<string>
            {
            };
            }

            if (HUCa5ePTXq == null)
            {
                HUCa5ePTXq = new List<string>
            {
            };
            }

            if (sqmamdgV5v == null)
            {
                sqmamdgV5v = new List<string>
            {
            };
            }

            if (N2Saof8VFo == null)
            {
                N2Saof8VFo = new List<string>
            {
            };
            }

            if (AV2ausAwvT == null)
            {
                AV2ausAwvT = new List<string>
            {
            };
            }

            if (PcHaPKCgBh == null)
            {
                PcHaPKCgBh = new List<string>
            {
            };
            }

            if (gLna3dWeju == null)
            {
                gLna3dWeju = new List<string>
            {
            };
            }

            if (PKVaztkCoY == null)
            {
                PKVaztkCoY = new List<string>
            {
            };
            }

            if (Ni9U6UZIFq == null)
            {
                Ni9U6UZIFq = new List<string>
            {
            };
            }

            if (Pn8USLfhtc == null)
            {
                Pn8USLfhtc = new List<string>
            {
            };
            }

            if (TUWULk5Ne5 == null)
            {
                TUWULk5Ne5 = new List<string>
            {
            };
            }

            if (kSjU8QskgH == null)
            {
                kSjU8QskgH = new List<string>
            {
            };
            }

            if (valUTTtbZD == null)
            {
                valUTTtbZD = new List<string>
            {
            };
            }

            if (qLnUYCJp9d == null)
            {
                qLnUYCJp9d = new List<string>
            {
            };
            }

            if (JMsUd1m3gK == null)
            {
                JMsUd1m3gK = new List<string>
            {
            };
            }

            if (kiEUM7rTkk == null)
            {
                kiEUM7rTkk = new List<string>
            {
            };
            }

            if (y6DU4C2C9a == null)
            {
                y6DU4C2C9a = new List<string>
            {
            };
            }

            if (dkHUGgAGlY == null)
            {
                dkHUGgAGlY = new List<string>
            {
            };
            }

            if (D1eUEF9r4c == null)
            {
                D1eUEF9r4c = new List<string>
            {
            };
            }

            if (r4kUJlyBlt == null)
            {
                r4kUJlyBlt = new List<string>
            {
            };
            }

            if (cArUrwZSw3 == null)
            {
                cArUrwZSw3 = new List<string>
            {
            };
            }

            if (RhfUpCt0S2 == null)
            {
                RhfUpCt0S2 = new List<string>
            {
            };
            }

            if (yR2UwZ1Giv == null)
            {
                yR2UwZ1Giv = new List<string>
            {
            };
            }

            if (HRuUIyoTyl == null)
            {
                HRuUIyoTyl = new List<string>
            {
            };
            }

            if (Y0rUeYqxFy == null)
            {
                Y0rUeYqxFy = new List<string>
            {
            };
            }

            if (EHlUAJBhT3 == null)
            {
                EHlUAJBhT3 = new List<string>
            {
            };
            }

            if (cI8UltocNm == null)
            {
                cI8UltocNm = new List<string>
            {
            };
            }

            if (l7LUBH847L == null)
            {
                l7LUBH847L = new List<string>
            {
            };
            }

            if (XDiUUOZSNS == null)
            {
                XDiUUOZSNS = new List<string>
            {
            };
            }

            if (mNyUFuwNlY == null)
            {
                mNyUFuwNlY = new List<string>
            {
            };
            }

            if (VZlUHH9dhf == null)
            {
                VZlUHH9dhf = new List<string>
            {
            };
            }

            if (rH8UyJPO7B == null)
            {
                rH8UyJPO7B = new List<string>
            {
            };
            }

            if (gFxU5NyoTD == null)
            {
                gFxU5NyoTD = new List<string>
            {
            };
            }

            if (hcCUmnh4DU == null)
            {
                hcCUmnh4DU = new List<string>
            {
            };
            }

            if (YhBUo38sad == null)
            {
                YhBUo38sad = new List<string>
            {
            };
            }

            if (zDsUuPeRaw == null)
            {
                zDsUuPeRaw = new List<string>
            {
            };
            }

            if (keHUP0pk7v == null)
            {
                keHUP0pk7v = new List<string>
            {
            };
            }

            if (QJxU3aE0wI == null)
            {
                QJxU3aE0wI = new List<string>
            {
            };
            }

            if (Tu2UzMLtb4 == null)
            {
                Tu2UzMLtb4 = new List<string>
            {
            };
            }

            if (uSNR6Jq5tB == null)
            {
                uSNR6Jq5tB = new List<string>
            {
            };
            }

            if (DXYRSJtHDi == null)
            {
                DXYRSJtHDi = new List<string>
            {
            };
            }

            if (ETwRLHJLCr == null)
            {
                ETwRLHJLCr = new List<string>
            {
            };
            }

            if (NxQR8VNHPE == null)
            {
                NxQR8VNHPE = new List<string>
            {
            };
            }

            if (dB1RTcFQjd == null)
            {
                dB1RTcFQjd = new List<string>
            {
            };
            }

            // None of these guards calls J8t8bNyjk4I, so this part of the run makes no string
            // lookups, unlike the groups above and below it.
            if (RfXRYO5nFl == null)
            {
                RfXRYO5nFl = new List<string>
            {
            };
            }

            if (PsxRdSuoMm == null)
            {
                PsxRdSuoMm = new List<string>
            {
            };
            }

            if (m2GRM8TJpq == null)
            {
                m2GRM8TJpq = new List<string>
            {
            };
            }

            if (xIxR407sec == null)
            {
                xIxR407sec = new List<string>
            {
            };
            }

            if (nQGRGNX3uZ == null)
            {
                nQGRGNX3uZ = new List<string>
            {
            };
            }

            if (klZRE0pCLv == null)
            {
                klZRE0pCLv = new List<string>
            {
            };
            }

            if (IcyRJVQeSo == null)
            {
                IcyRJVQeSo = new List<string>
            {
            };
            }

            if (faHRrwYqBw == null)
            {
                faHRrwYqBw = new List<string>
            {
            };
            }

            if (YLSRp2VcV2 == null)
            {
                YLSRp2VcV2 = new List<string>
            {
            };
            }

            if (odXRwU4MxU == null)
            {
                odXRwU4MxU = new List<string>
            {
            };
            }

            if (O1sRI7IC54 == null)
            {
                O1sRI7IC54 = new List<string>
            {
            };
            }

            if (eIuRejyb4b == null)
            {
                eIuRejyb4b = new List<string>
            {
            };
            }

            if (tfIRABiqvB == null)
            {
                tfIRABiqvB = new List<string>
            {
            };
            }

            if (zDjRlyMdna == null)
            {
                zDjRlyMdna = new List<string>
            {
            };
            }

            if (HeLRB42UqP == null)
            {
                HeLRB42UqP = new List<string>
            {
            };
            }

            if (tRFRUno3Nj == null)
            {
                tRFRUno3Nj = new List<string>
            {
            };
            }

            if (SM7RFbS202 == null)
            {
                SM7RFbS202 = new List<string>
            {
            };
            }

            if (tdsRHMhiE4 == null)
            {
                tdsRHMhiE4 = new List<string>
            {
            };
            }

            if (MuaRy11vOU == null)
            {
                MuaRy11vOU = new List<string>
            {
            };
            }

            if (fK3R5Ckgpo == null)
            {
                fK3R5Ckgpo = new List<string>
            {
            };
            }

            if (bntRmb00uU == null)
            {
                bntRmb00uU = new List<string>
            {
            };
            }

            if (Eh2RoGloky == null)
            {
                Eh2RoGloky = new List<string>
            {
            };
            }

            if (CSnRuCEwBm == null)
            {
                CSnRuCEwBm = new List<string>
            {
            };
            }

            if (zM9RPVopZ7 == null)
            {
                zM9RPVopZ7 = new List<string>
            {
            };
            }

            if (rkVR309NxR == null)
            {
                rkVR309NxR = new List<string>
            {
            };
            }

            if (cfaRzwqcJy == null)
            {
                cfaRzwqcJy = new List<string>
            {
            };
            }

            if (mVJF6rldqq == null)
            {
                mVJF6rldqq = new List<string>
            {
            };
            }

            if (PfcFSMpkJR == null)
            {
                PfcFSMpkJR = new List<string>
            {
            };
            }

            if (Me7FLHE58W == null)
            {
                Me7FLHE58W = new List<string>
            {
            };
            }

            if (wZLF8RQFgG == null)
            {
                wZLF8RQFgG = new List<string>
            {
            };
            }

            if (sqrFT4CELh == null)
            {
                sqrFT4CELh = new List<string>
            {
            };
            }

            if (nIbFYMu1ry == null)
            {
                nIbFYMu1ry = new List<string>
            {
            };
            }

            if (Ek7FdyivoB == null)
            {
                Ek7FdyivoB = new List<string>
            {
            };
            }

            if (f22FMbBU8o == null)
            {
                f22FMbBU8o = new List<string>
            {
            };
            }

            if (qGRF4EgVG2 == null)
            {
                qGRF4EgVG2 = new List<string>
            {
            };
            }

            if (iBFFGig7y4 == null)
            {
                iBFFGig7y4 = new List<string>
            {
            };
            }

            if (X3EFEHR1SS == null)
            {
                X3EFEHR1SS = new List<string>
            {
            };
            }

            if (hQwFJfqGyY == null)
            {
                hQwFJfqGyY = new List<string>
            {
            };
            }

            if (DYgFra50rT == null)
            {
                DYgFra50rT = new List<string>
            {
            };
            }

            if (LrPFpcfydc == null)
            {
                LrPFpcfydc = new List<string>
            {
            };
            }

            if (BpdFw5J5Ax == null)
            {
                BpdFw5J5Ax = new List<string>
            {
            };
            }

            if (cAdFIgbkMZ == null)
            {
                cAdFIgbkMZ = new List<string>
            {
            };
            }

            if (M44FeIxUCo == null)
            {
                M44FeIxUCo = new List<string>
            {
            };
            }

            if (sUHFA83tpD == null)
            {
                sUHFA83tpD = new List<string>
            {
            };
            }

            if (vfoFl9fgNb == null)
            {
                vfoFl9fgNb = new List<string>
            {
            };
            }

            if (FoRFByMomf == null)
            {
                FoRFByMomf = new List<string>
            {
            };
            }

            if (WidFUIsVE5 == null)
            {
                WidFUIsVE5 = new List<string>
            {
            };
            }

            if (dyZFFQvwOs == null)
            {
                dyZFFQvwOs = new List<string>
            {
            };
            }

            if (i4SFHNiLsm == null)
            {
                i4SFHNiLsm = new List<string>
            {
            };
            }

            if (sjbFyb0xFv == null)
            {
                sjbFyb0xFv = new List<string>
            {
            };
            }

            if (z2yF5VyH11 == null)
            {
                z2yF5VyH11 = new List<string>
            {
            };
            }

            if (rxrFmChDjX == null)
            {
                rxrFmChDjX = new List<string>
            {
            };
            }

            if (kmyFo33BLp == null)
            {
                kmyFo33BLp = new List<string>
            {
            };
            }

            if (SHOFu2ne1i == null)
            {
                SHOFu2ne1i = new List<string>
            {
            };
            }

            if (T8oFP2QUfm == null)
            {
                T8oFP2QUfm = new List<string>
            {
            };
            }

            if (MLqF3ElVn6 == null)
            {
                MLqF3ElVn6 = new List<string>
            {
            };
            }

            if (Pm5FzSp7UQ == null)
            {
                Pm5FzSp7UQ = new List<string>
            {
            };
            }

            if (f2EQ6AeT39 == null)
            {
                f2EQ6AeT39 = new List<string>
            {
            };
            }

            if (IULQSV4651 == null)
            {
                IULQSV4651 = new List<string>
            {
            };
            }

            if (HiEQLa551P == null)
            {
                HiEQLa551P = new List<string>
            {
            };
            }

            if (BhfQ8lbvBd == null)
            {
                BhfQ8lbvBd = new List<string>
            {
            };
            }

            if (VgcQT6SmdZ == null)
            {
                VgcQT6SmdZ = new List<string>
            {
            };
            }

            if (CEsQYcwhdr == null)
            {
                CEsQYcwhdr = new List<string>
            {
            };
            }

            if (CjQQdtUyue == null)
            {
                CjQQdtUyue = new List<string>
            {
            };
            }

            if (sEZQMJpsr5 == null)
            {
                sEZQMJpsr5 = new List<string>
            {
            };
            }

            if (wIVQ49GvyP == null)
            {
                wIVQ49GvyP = new List<string>
            {
            };
            }

            if (toCQGpBQq8 == null)
            {
                toCQGpBQq8 = new List<string>
            {
            };
            }

            if (f5QQEVvf7P == null)
            {
                f5QQEVvf7P = new List<string>
            {
            };
            }

            if (nVOQJ2IToj == null)
            {
                nVOQJ2IToj = new List<string>
            {
            };
            }

            if (DgJQrT9llx == null)
            {
                DgJQrT9llx = new List<string>
            {
            };
            }

            if (TFdQp6nZf1 == null)
            {
                TFdQp6nZf1 = new List<string>
            {
            };
            }

            if (iJjQw934HW == null)
            {
                iJjQw934HW = new List<string>
            {
            };
            }

            // Each list made in this run is a distinct instance. Two fields never end up sharing a
            // list created here.
            if (A06QIH8Mpm == null)
            {
                A06QIH8Mpm = new List<string>
            {
            };
            }

            if (yc3Qewc2pC == null)
            {
                yc3Qewc2pC = new List<string>
            {
            };
            }

            if (b9tQAZwSi5 == null)
            {
                b9tQAZwSi5 = new List<string>
            {
            };
            }

            if (VfOQly0aRA == null)
            {
                VfOQly0aRA = new List<string>
            {
            };
            }

            if (cSsQB7KPGK == null)
            {
                cSsQB7KPGK = new List<string>
            {
            };
            }

            if (tyKQU4hthH == null)
            {
                tyKQU4hthH = new List<string>
            {
            };
            }

            if (jeeQFeswY5 == null)
            {
                jeeQFeswY5 = new List<string>
            {
            };
            }

            if (rLkQHt1Ptt == null)
            {
                rLkQHt1Ptt = new List<string>
            {
            };
            }

            if (cVgQyGxh8n == null)
            {
                cVgQyGxh8n = new List<string>
            {
            };
            }

            if (MluQ5yAmcS == null)
            {
                MluQ5yAmcS = new List<string>
            {
            };
            }

            if (XbcQm5IhVh == null)
            {
                XbcQm5IhVh = new List<string>
            {
            };
            }

            if (CLNQocIn94 == null)
            {
                CLNQocIn94 = new List<string>
            {
            };
            }

            if (SnkQuvPqNx == null)
            {
                SnkQuvPqNx = new List<string>
            {
            };
            }

            if (oNNQPHMwDJ == null)
            {
                oNNQPHMwDJ = new List<string>
            {
            };
            }

            if (IraQ3qIhrD == null)
            {
                IraQ3qIhrD = new List<string>
            {
            };
            }

            if (k67QzP0J93 == null)
            {
                k67QzP0J93 = new List<string>
            {
            };
            }

            if (xVVH6HTNgh == null)
            {
                xVVH6HTNgh = new List<string>
            {
            };
            }

            if (EnLHSbgMCE == null)
            {
                EnLHSbgMCE = new List<string>
            {
            };
            }

            if (ebqHLEeWUx == null)
            {
                ebqHLEeWUx = new List<string>
            {
            };
            }

            if (nt2H82Ngfk == null)
            {
                nt2H82Ngfk = new List<string>
            {
            };
            }

            if (ymyHTbI2FZ == null)
            {
                ymyHTbI2FZ = new List<string>
            {
            };
            }

            if (mKtHYu52tW == null)
            {
                mKtHYu52tW = new List<string>
            {
            };
            }

            if (CkdHdVFewM == null)
            {
                CkdHdVFewM = new List<string>
            {
            };
            }

            if (qNUHM68XvF == null)
            {
                qNUHM68XvF = new List<string>
            {
            };
            }

            if (NmuH4VXr0N == null)
            {
                NmuH4VXr0N = new List<string>
            {
            };
            }

            if (jysHGeyPRc == null)
            {
                jysHGeyPRc = new List<string>
            {
            };
            }

            if (y0KHEIaHWJ == null)
            {
                y0KHEIaHWJ = new List<string>
            {
            };
            }

            if (pKwHJh5Wf7 == null)
            {
                pKwHJh5Wf7 = new List<string>
            {
            };
            }

            if (rcVHr8TXgn == null)
            {
                rcVHr8TXgn = new List<string>
            {
            };
            }

            if (TlPHpEt4lF == null)
            {
                TlPHpEt4lF = new List<string>
            {
            };
            }

            if (zVOHwaASVR == null)
            {
                zVOHwaASVR = new List<string>
            {
            };
            }

            if (bR5HIWUXh6 == null)
            {
                bR5HIWUXh6 = new List<string>
            {
            };
            }

            if (i7mHeeYpcu == null)
            {
                i7mHeeYpcu = new List<string>
            {
            };
            }

            if (YxeHAMDPhw == null)
            {
                YxeHAMDPhw = new List<string>
            {
            };
            }

            if (FowHlpSuxB == null)
            {
                FowHlpSuxB = new List<string>
            {
            };
            }

            if (BasHBFOmBh == null)
            {
                BasHBFOmBh = new List<string>
            {
            };
            }

            if (JHHHUMo6px == null)
            {
                JHHHUMo6px = new List<string>
            {
            };
            }

            if (M86HFHChgf == null)
            {
                M86HFHChgf = new List<string>
            {
            };
            }

            if (j0IHHfiIA6 == null)
            {
                j0IHHfiIA6 = new List<string>
            {
            };
            }

            if (Jk2HyIZcfI == null)
            {
                Jk2HyIZcfI = new List<string>
            {
            };
            }

            if (sO1H52vkIZ == null)
            {
                sO1H52vkIZ = new List<string>
            {
            };
            }

            if (rcUHmJM4wn == null)
            {
                rcUHmJM4wn = new List<string>
            {
            };
            }

            if (htEHoaVsiR == null)
            {
                htEHoaVsiR = new List<string>
            {
            };
            }

            if (I3iHuBW7Xg == null)
            {
                I3iHuBW7Xg = new List<string>
            {
            };
            }

            if (TOvHP5t4F6 == null)
            {
                TOvHP5t4F6 = new List<string>
            {
            };
            }

            if (u6nH3ZEN7j == null)
            {
                u6nH3ZEN7j = new List<string>
            {
            };
            }

            if (nSMHzWKdA2 == null)
            {
                nSMHzWKdA2 = new List<string>
            {
            };
            }

            if (JXyV6q8rYR == null)
            {
                JXyV6q8rYR = new List<string>
            {
            };
            }

            if (wytVSNBpu9 == null)
            {
                wytVSNBpu9 = new List<string>
            {
            };
            }

            if (lEBVLK1rDm == null)
            {
                lEBVLK1rDm = new List<string>
            {
            };
            }

            if (wjfV8LsR6N == null)
            {
                wjfV8LsR6N = new List<string>
            {
            };
            }

            if (n49VTramfT == null)
            {
                n49VTramfT = new List<string>
            {
            };
            }

            if (v3TVYKrbcH == null)
            {
                v3TVYKrbcH = new List<string>
            {
            };
            }

            if (gkqVdaZpvb == null)
            {
                gkqVdaZpvb = new List<string>
            {
            };
            }

            if (r35VMdA3qC == null)
            {
                r35VMdA3qC = new List<string>
            {
            };
            }

            if (KFIV4x8Wxm == null)
            {
                KFIV4x8Wxm = new List<string>
            {
            };
            }

            if (JGqVG4YuCp == null)
            {
                JGqVG4YuCp = new List<string>
            {
            };
            }

            if (SFiVENtHCr == null)
            {
                SFiVENtHCr = new List<string>
            {
            };
            }

            if (bbFVJyx0k2 == null)
            {
                bbFVJyx0k2 = new List<string>
            {
            };
            }

            if (RssVrNkT6R == null)
            {
                RssVrNkT6R = new List<string>
            {
            };
            }

            if (di2Vptk3Vk == null)
            {
                di2Vptk3Vk = new List<string>
            {
            };
            }

            if (JKnVw3fTLs == null)
            {
                JKnVw3fTLs = new List<string>
            {
            };
            }

            if (WiuVI1TO4b == null)
            {
                WiuVI1TO4b = new List<string>
            {
            };
            }

            if (lJUVebWJVa == null)
            {
                lJUVebWJVa = new List<string>
            {
            };
            }

            if (VlVVAKQ2NG == null)
            {
                VlVVAKQ2NG = new List<string>
            {
            };
            }

            if (S5KVlHAJaY == null)
            {
                S5KVlHAJaY = new List<string>
            {
            };
            }

            if (zy3VBS4wkM == null)
            {
                zy3VBS4wkM = new List<string>
            {
            };
            }

            if (U8BVUUwvxl == null)
            {
                U8BVUUwvxl = new List<string>
            {
            };
            }

            if (vmKVF6mBFJ == null)
            {
                vmKVF6mBFJ = new List<string>
            {
            };
            }

            if (bFmVHArMxM == null)
            {
                bFmVHArMxM = new List<string>
            {
            };
            }

            if (eDLVyu8Wj1 == null)
            {
                eDLVyu8Wj1 = new List<string>
            {
            };
            }

            if (z4GV5qy3r1 == null)
            {
                z4GV5qy3r1 = new List<string>
            {
            };
            }

            if (KPLVmqAjkk == null)
            {
                KPLVmqAjkk = new List<string>
            {
            };
            }

            if (dNhVo25hgM == null)
            {
                dNhVo25hgM = new List<string>
            {
            };
            }

            if (qm8Vueq4cI == null)
            {
                qm8Vueq4cI = new List<string>
            {
            };
            }

            if (Gf6VP9V8j8 == null)
            {
                Gf6VP9V8j8 = new List<string>
            {
            };
            }

            if (WksV3EUc8S == null)
            {
                WksV3EUc8S = new List<string>
            {
            };
            }

            if (TQrVz4g9nf == null)
            {
                TQrVz4g9nf = new List<string>
            {
            };
            }

            if (VmUy6RWrfE == null)
            {
                VmUy6RWrfE = new List<string>
            {
            };
            }

            if (KvRySQPcKi == null)
            {
                KvRySQPcKi = new List<string>
            {
            };
            }

            if (w2byLu2QCV == null)
            {
                w2byLu2QCV = new List<string>
            {
            };
            }

            if (IN1y8SDbAo == null)
            {
                IN1y8SDbAo = new List<string>
            {
            };
            }

            if (S13yTQkZ7V == null)
            {
                S13yTQkZ7V = new List<string>
            {
            };
            }

            if (vslyYsIvW6 == null)
            {
                vslyYsIvW6 = new List<string>
            {
            };
            }

            if (ey4ydOA80Y == null)
            {
                ey4ydOA80Y = new List<string>
            {
            };
            }

            if (XCgyMPX4vv == null)
            {
                XCgyMPX4vv = new List<string>
            {
            };
            }

            if (y98y4HNdqB == null)
            {
                y98y4HNdqB = new List<string>
            {
            };
            }

            if (wAQyG4Mif7 == null)
            {
                wAQyG4Mif7 = new List<string>
            {
            };
            }

            if (uQqyE4YKO1 == null)
            {
                uQqyE4YKO1 = new List<string>
            {
            };
            }

            if (hufyJhPfwt == null)
            {
                hufyJhPfwt = new List<string>
            {
            };
            }

            if (QgGyrg6sp3 == null)
            {
                QgGyrg6sp3 = new List<string>
            {
            };
            }

            if (B2sypqMHAe == null)
            {
                B2sypqMHAe = new List<string>
            {
            };
            }

            if (sNvywHjhDC == null)
            {
                sNvywHjhDC = new List<string>
            {
            };
            }

            if (kERyIxiJfJ == null)
            {
                kERyIxiJfJ = new List<string>
            {
            };
            }

            if (QjlyeHdXk2 == null)
            {
                QjlyeHdXk2 = new List<string>
            {
            };
            }

            if (jNiyAGs6aS == null)
            {
                jNiyAGs6aS = new List<string>
            {
            };
            }

            if (XMqylC6IC4 == null)
            {
                XMqylC6IC4 = new List<string>
            {
            };
            }

            // This is the last guarded empty list. Everything after it is assigned without a null
            // check, so prior values of those fields do not survive construction.
            if (vahyBDjsVo == null)
            {
                vahyBDjsVo = new List<string>
            {
            };
            }

            // Fourteen fields in a row are set to the result for 28960, unconditionally. Each
            // field gets its own call result, and any earlier value is overwritten.
            g0gyUpPLDX = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960);
            kE6yFpUcbZ = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960);
            qNKyHurAuS = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960);
            TjWyyA7AFe = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960);
            Usiy5H4keD = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960);
            nloymBGhUr = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960);
            aciyoXmSIG = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960);
            F7NyukMrB5 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960);
            BCPyPAcSEf = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960);
            kdQy3sLp55 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960);
            PyIyz0Tyhq = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960);
            fNtv6rcl2U = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960);
            Wk8vSe02Yg = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960);
            LlOvLlxrC9 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28960);
            // The next fourteen fields are all set to the result for 28998, again without checking
            // what they held before.
            d7xv8MQETB = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998);
            DV6vTIgJjE = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998);
            BeivYWMUfW = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998);
            jRnvdxu1VW = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998);
            NGUvMm7CAk = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998);
            HXOv4XoSdS = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998);
            zFjvGy4PDK = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998);
            UH4vEcdntH = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998);
            XqHvJM67Lf = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998);
            Gtuvrn68lA = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998);
            bKCvpB7pFG = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998);
            hBavwUQ8NJ = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998);
            byKvIX169G = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998);
            QL9veck64f = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28998);
            // A three-assignment pattern begins here: one string, then two new empty lists. It
            // repeats 25 times with the string from 29034. Because these lists are not guarded,
            // any list a field held before is replaced, and that list is no longer reachable
            // through the field.
            mhlvAaGldc = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            // The parameterless form gives a fresh empty list each time. Every construction resets
            // these pairs to Count 0.
            CTUvlaElSj = new List<string>();
            xMUvBmVuio = new List<string>();
            sOMvUKwn3j = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            cHhvF670Zb = new List<string>();
            sYZvHxMkhX = new List<string>();
            O8ivyLdLMo = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            Wuxv54IUEw = new List<string>();
            PAyvmmdmCU = new List<string>();
            mCrvoCubPR = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            hVKvuTqSrI = new List<string>();
            YjvvPKmLqZ = new List<string>();
            CSVv3327HQ = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            zygvzvanvq = new List<string>();
            I7r56J6ddR = new List<string>();
            rf45SHCZ4d = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            LAL5LgGc98 = new List<string>();
            qMp587Q7af = new List<string>();
            AwP5TLuq2V = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            Ln35YdbCWi = new List<string>();
            FOJ5dyry1m = new List<string>();
            zmX5MnB8MV = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            wUE54b5qFq = new List<string>();
            A8y5GgGdoA = new List<string>();
            jvP5El1sJL = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            YPg5JyD2X6 = new List<string>();
            gkg5rGtZP2 = new List<string>();
            TEr5pO1UFL = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            ndN5wrl70n = new List<string>();
            Opv5IgOTKT = new List<string>();
            CfD5e6GGBd = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            Whc5ATIgdV = new List<string>();
            hPp5lOqbIj = new List<string>();
            // Still within the 29034 pattern; each repetition gets its own two new lists, never
            // shared with another triple.
            m1f5BR2Pqm = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            xnf5UUbkdD = new List<string>();
            lbX5FAtJ1w = new List<string>();
            s8M5H452fQ = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            BID5ysyBWa = new List<string>();
            O6s55r1W2l = new List<string>();
            TVx5mJ52rd = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            IOY5ojgw4h = new List<string>();
            LRi5ufREJV = new List<string>();
            vyq5PPJ5tD = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            d8453IT4Or = new List<string>();
            F9y5zs7tiX = new List<string>();
            MmuW6UV7J6 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            pdiWSslxJ4 = new List<string>();
            D7fWLlrgOM = new List<string>();
            ESyW8bVSEu = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            NLEWTPphq4 = new List<string>();
            rkEWYqsEI6 = new List<string>();
            Gk1WdkFQyH = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            CuZWMee0GH = new List<string>();
            i0hW4cG8bB = new List<string>();
            w6QWGHEM6s = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            A78WElmHaX = new List<string>();
            QvSWJhOYva = new List<string>();
            AbYWrhQgCj = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            C4nWpoUDID = new List<string>();
            oEVWwj7B3A = new List<string>();
            USGWIDViGb = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            BFMWe4jbyw = new List<string>();
            gynWALFdar = new List<string>();
            VBZWlYX9se = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            VfkWBZ3TP3 = new List<string>();
            XC1WU7jpZV = new List<string>();
            F80WFcIOcJ = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            wBnWHHQUdX = new List<string>();
            JoZWyX8Uoj = new List<string>();
            SuKW5IZfs1 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            pApWmNh3Mb = new List<string>();
            hZHWol3XYI = new List<string>();
            UELWuYQno2 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            OEKWPf6f5k = new List<string>();
            IrLW3nWFUb = new List<string>();
            // The same string-then-two-lists pattern continues, but for eight repetitions the
            // string comes from 29074, ending at a6UmU2Ev61.
            CNYWzt4RDe = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074);
            eBFm6YAHXg = new List<string>();
            fXqmSREs0m = new List<string>();
            pjUmLE1Uya = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074);
            G2Zm8L1YDw = new List<string>();
            fAemTGimEo = new List<string>();
            l0XmYwlTbv = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074);
            psWmdllSGu = new List<string>();
            Fr2mMsn1Dj = new List<string>();
            EItm4yNBBp = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074);
            RjFmGsyvHW = new List<string>();
            V2NmE1DfHk = new List<string>();
            B4cmJhDAjn = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074);
            lUKmr2D88f = new List<string>();
            LCmmpUwShA = new List<string>();
            yRCmwpm9Ox = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074);
            NNDmIm1HHB = new List<string>();
            z59me1B4cW = new List<string>();
            U20mAjT9H4 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074);
            a02mlUE72Z = new List<string>();
            RFDmB68Qrb = new List<string>();
            a6UmU2Ev61 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29074);
            eTlmFANtYT = new List<string>();
            ktQmHyPbAw = new List<string>();
            // Three more repetitions return to 29034. Counted with the 25 and the 8 before them,
            // that makes 36 string-and-two-lists groups in this block.
            RiHmyxrGuC = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            Fqim5Y3xlf = new List<string>();
            BmDmmKkUAf = new List<string>();
            blumoFGqAa = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            VNLmuWd6q1 = new List<string>();
            t3TmPbQcl2 = new List<string>();
            BnRm32vPEh = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29034);
            woomzHDa7m = new List<string>();
            Hi6n6ekXhQ = new List<string>();
            // Eighteen single strings follow, each assigned unconditionally. Some arguments
            // repeat: 29278 twice, 29318 four times, 29376 four times and 29432 twice, so fields
            // in each such run are set from the same argument.
            enunSUM9y4 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29110);
            YMwnL0FJen = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29166);
            NpWn8qSOWZ = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29222);
            ipcnTriWfA = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29278);
            tYnnYsq3QV = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29278);
            // These four fields, through EKanGchnFL, all take the result for 29318.
            OWBnde9kcj = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29318);
            ToonMuiJG5 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29318);
            BTBn4EXJyL = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29318);
            EKanGchnFL = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29318);
            // These four fields, through Gx5npfAxpr, all take the result for 29376.
            gBenEniVJ4 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29376);
            p6UnJ4XFWK = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29376);
            WN5nrFAI6y = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29376);
            Gx5npfAxpr = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29376);
            W3hnwJlYih = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29432);
            nThnIv1WZU = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29432);
            // The last three singles each use their own argument: 29470, 29538 and 29600.
            SP8neiZJoB = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29470);
            T24nAjQtfs = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29538);
            Y8snlgbMeS = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29600);
            // Twenty-six fields in a row are each given a new empty list, unconditionally, ending
            // with NSCopyWfJi.
            jBDnBYJd1G = new List<string>();
            ja5nUFrmJE = new List<string>();
            X2XnFV9RKM = new List<string>();
            cAJnHx9MU0 = new List<string>();
            NICnyOlSSJ = new List<string>();
            VRKn5jtoeS = new List<string>();
            r2jnmM6I74 = new List<string>();
            tPyno1vWnS = new List<string>();
            ABJnuOUYmk = new List<string>();
            CYMnPqRKYN = new List<string>();
            I0An3IMKB7 = new List<string>();
            ql6nza6VPi = new List<string>();
            hgPo6Qd1G2 = new List<string>();
            // Like the rest of this block of 26, the list is replaced on every construction, so
            // whatever HfaoSRnnyb held before the body ran is no longer referenced by it.
            HfaoSRnnyb = new List<string>();
            erDoLRo5LV = new List<string>();
            bu7o8MIK5C = new List<string>();
            TqEoTbPUts = new List<string>();
            B5koYtE4B3 = new List<string>();
            C3Yody4ipQ = new List<string>();
            z5ooMdfkbi = new List<string>();
            vYwo41whcS = new List<string>();
            ml7oGVrwmc = new List<string>();
            E1xoEYXAA8 = new List<string>();
            vXcoJhVJnf = new List<string>();
            n6oorA6hmm = new List<string>();
            NSCopyWfJi = new List<string>();
            // A repeating group of assignments starts here: a string from 29638, two strings from
            // 29686, three new lists, a string from 29724, then new lists. The group appears eight
            // times in a row, each time with different field names.
            OoiowoqqN2 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638);
            gCToIPNxa4 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
            LVcoec1Qq2 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
            LOMoAqNyYb = new List<string>();
            qsrolSUrnK = new List<string>();
            j37oBIq3kd = new List<string>();
            // Within each group, the 29724 string sits between the three lists before it and the
            // lists after it.
            hQQoUi47a7 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724);
            K3XoFpX4Bt = new List<string>();
            Dm3oHlSpnd = new List<string>();
            ga9oyssPi1 = new List<string>();
            qfSo5cIReU = new List<string>();
            // This is the second group, with the same arguments in the same order as the first.
            y5Mom6ghP4 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638);
            BNVooQoZB2 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
            Wv2ouwinVv = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
            l4OoPZUU5r = new List<string>();
            GD6o33xS5d = new List<string>();
            n2nozrn6ZR = new List<string>();
            EByO6w9VZ4 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724);
            p9TOSJI3Ql = new List<string>();
            mcLOLGFQGK = new List<string>();
            i7IO8cawtp = new List<string>();
            PoQOTI68lA = new List<string>();
            // This is the third group; all of its assignments are unconditional, like the rest of
            // this block.
            vCnOYhvQ1q = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638);
            eMfOdaa9W0 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
            eT8OMgWQry = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
            YiDO4tCCSi = new List<string>();
            CmDOGW0N3t = new List<string>();
            z7nOEN4NP2 = new List<string>();
            HAOOJVnWv3 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724);
            OvpOrqL35K = new List<string>();
            wJAOpCLFaW = new List<string>();
            rYMOwlSg6d = new List<string>();
            qmVOIlrVsy = new List<string>();
            // This is the fourth group, starting again with the result for 29638.
            cUuOe97sg8 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638);
            rgvOAtdgwU = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
            zZIOlvnG0N = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
            LnNOBT14Er = new List<string>();
            oyuOUR7OEm = new List<string>();
            W0JOFilOT9 = new List<string>();
            x6eOHun2l4 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724);
            dlgOyCqq2l = new List<string>();
            xIcO5UC1E3 = new List<string>();
            xF8OmUFgPF = new List<string>();
            sgMOo1fCsq = new List<string>();
            // This is the fifth group, with the same 29638, 29686, 29686 opening.
            qHXOutp4HO = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638);
            h2xOPq40Zd = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
            bcgO3Ug2fR = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
            fLBOziogb5 = new List<string>();
            YQVu6ScIJF = new List<string>();
            VqruSO4OAG = new List<string>();
            tsruLafu9N = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724);
            b9eu8tvi81 = new List<string>();
            HO5uT8LCb2 = new List<string>();
            qcpuYi55RC = new List<string>();
            kPyudoQOQP = new List<string>();
            // This is the sixth group.
            jwduM87LEa = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638);
            WMvu40HDCY = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
            OHsuGQY68U = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
            LBquEtoAkF = new List<string>();
            AdeuJPeuiK = new List<string>();
            rxJurhSgVO = new List<string>();
            c3iupKXZ2b = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724);
            A3ruwH21a0 = new List<string>();
            JRDuIT3Cvx = new List<string>();
            g3SueTKetC = new List<string>();
            QGkuAAsWD4 = new List<string>();
            // This is the seventh group.
            axGulT3Lvn = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638);
            scKuBmLYwv = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
            mIjuUHADAQ = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
            lgBuF0Gn7R = new List<string>();
            UFEuHq1dw3 = new List<string>();
            UqJuyQYYeb = new List<string>();
            yF1u518Ayu = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724);
            gEeumUsa8q = new List<string>();
            NsjuoydyAH = new List<string>();
            pHHuunS0Md = new List<string>();
            w2xuPaUPsJ = new List<string>();
            // This is the eighth and last group. After the 29724 string it assigns two new lists,
            // not four, before the body moves on to the closing calls.
            x4du328sk9 = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638);
            eaCuzsoXtb = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
            GjkC6vLian = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686);
            RtDCS3YpGk = new List<string>();
            UA3CLRiNWh = new List<string>();
            YNeC8mjxfD = new List<string>();
            uxqCTcIxAj = ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724);
            kAgCYAQrwA = new List<string>();
            xoECdGiDnM = new List<string>();
            // This runs only after every assignment above, so it sees the final state of every
            // field set here, including the flag set to true at the start. Moving it earlier would
            // let it see null in fields not yet assigned.
            x89EGs02Jw();
            // This runs last, after x89EGs02Jw has finished, so it also sees any changes that call
            // made. The constructor returns once this call completes.
            UOaE0Xr8jP();
        }
    }
}
