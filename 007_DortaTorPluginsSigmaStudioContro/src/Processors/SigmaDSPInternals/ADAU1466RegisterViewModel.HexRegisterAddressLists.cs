using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Two-entry list. EU4qLLCDOCT, J8jqLxuWIwg, jlMqLMLgKZy, ijYqL062AP2, bqIqLrdDcfN,
        /// dWWqL2aD33F, QWCqLAfgRx5 and MHSqLanAddT return the same pair. Each method holds its own
        /// array, so editing one leaves the others unchanged.
        /// </summary>
        private List<string> CdUqL9RKGwb()
        {
            // A new list is built on every call. A caller that adds to or removes from the result
            // changes only its own copy, and later calls still return the full set.
            List<string> registerlist_temp = new List<string>();
            // Entries are kept as text: "0x" plus four uppercase hex digits, and nothing here
            // parses or checks them. 0x9AB0 is 39600, above short.MaxValue of 32767, so it fits a
            // ushort or an int but not a signed 16-bit value.
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            // AddRange copies the array elements in their written order. The result is never empty
            // and has exactly as many entries as the array.
            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// Two-entry list. QGhqLskbvN8, pb4qLYsIFAx, h90qLbG7MCh, rNlqLEyAndo, TV7qLNPSbMy,
        /// SvnqLI5GYHh, zgqqL7XF0vC and OB4qLUsxcS1 repeat it unchanged, each with its own array.
        /// </summary>
        private List<string> xtyqL6Vaikx()
        {
            List<string> registerlist_temp = new List<string>();
            // 0x9CB0 is 40112, so it also needs an unsigned 16-bit or wider type. 0x700C is 28684
            // and fits either.
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// Eight-entry list with no repeated values. oLEqL8dWJZF, SZvqLjCPN7X, HfLqL4H1YQq,
        /// YONqL17XjUP, beWqLpCwKk4, yQRqLD72oFj, GiCqLlM7fGM and t9QqLRGyPKW return the same eight
        /// entries in the same order.
        /// </summary>
        private List<string> NKuqLq3pcrI()
        {
            List<string> registerlist_temp = new List<string>();
            // The entries are not in numeric order (0x3668 comes before 0x2364). AddRange keeps
            // them as written, so reordering this array moves each entry to a different index in
            // the returned list.
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// Four-entry list. BnSqLgdJ6NA, JBsqLdBU7b4, rgYqLXBVpha, q0wqLJUnFAM, NcHqLK7Pm5T,
        /// BcLqLeMZhMO and O5AqLf30BO5 repeat it, each from a separate array.
        /// </summary>
        private List<string> RMmqLS9xbBY()
        {
            List<string> registerlist_temp = new List<string>();
            // All four entries lie between 0x2361 and 0x2F65, so each fits a signed 16-bit value.
            string[] registerlist_hex_temp = {
                "0x2B60",
                "0x2361",
                "0x23E9",
                "0x2F65"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// Two-entry list. vw9qLTwVg0h, TNoqLhQCkbG, stOqLGBWFwx, vGPqLtaalHa, i27qLwBIqYP,
        /// PaBqLcZx45t and rgAqLBsU1YC repeat it, each from a separate array.
        /// </summary>
        private List<string> vhlqLZtE8Us()
        {
            List<string> registerlist_temp = new List<string>();
            // 0x2BD6 is 11222 and 0x98CC is 39116, so only the second entry exceeds
            // short.MaxValue.
            string[] registerlist_hex_temp = {
                "0x2BD6",
                "0x98CC"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// Same pair as CdUqL9RKGwb, held in its own array.
        /// </summary>
        private List<string> EU4qLLCDOCT()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// Same pair as xtyqL6Vaikx, held in its own array.
        /// </summary>
        private List<string> QGhqLskbvN8()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> oLEqL8dWJZF()
        {
            List<string> registerlist_temp = new List<string>();
            // Same eight entries in the same order as NKuqLq3pcrI. An edit made there is not
            // reflected here.
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// Same four entries as RMmqLS9xbBY, held in its own array.
        /// </summary>
        private List<string> BnSqLgdJ6NA()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2B60",
                "0x2361",
                "0x23E9",
                "0x2F65"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        /// <summary>
        /// Same pair as vhlqLZtE8Us, held in its own array.
        /// </summary>
        private List<string> vw9qLTwVg0h()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2BD6",
                "0x98CC"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> J8jqLxuWIwg()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> pb4qLYsIFAx()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> SZvqLjCPN7X()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> JBsqLdBU7b4()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2B60",
                "0x2361",
                "0x23E9",
                "0x2F65"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> TNoqLhQCkbG()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2BD6",
                "0x98CC"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> jlMqLMLgKZy()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> h90qLbG7MCh()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> HfLqL4H1YQq()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> rgYqLXBVpha()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2B60",
                "0x2361",
                "0x23E9",
                "0x2F65"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> stOqLGBWFwx()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2BD6",
                "0x98CC"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> ijYqL062AP2()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> rNlqLEyAndo()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> YONqL17XjUP()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> q0wqLJUnFAM()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2B60",
                "0x2361",
                "0x23E9",
                "0x2F65"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> vGPqLtaalHa()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2BD6",
                "0x98CC"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> bqIqLrdDcfN()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> TV7qLNPSbMy()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> beWqLpCwKk4()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> NcHqLK7Pm5T()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2B60",
                "0x2361",
                "0x23E9",
                "0x2F65"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> i27qLwBIqYP()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2BD6",
                "0x98CC"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> dWWqL2aD33F()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> SvnqLI5GYHh()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> yQRqLD72oFj()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> BcLqLeMZhMO()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2B60",
                "0x2361",
                "0x23E9",
                "0x2F65"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> PaBqLcZx45t()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2BD6",
                "0x98CC"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> QWCqLAfgRx5()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> zgqqL7XF0vC()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> GiCqLlM7fGM()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> O5AqLf30BO5()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2B60",
                "0x2361",
                "0x23E9",
                "0x2F65"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> rgAqLBsU1YC()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x2BD6",
                "0x98CC"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> MHSqLanAddT()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700D",
                "0x9AB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> OB4qLUsxcS1()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x700C",
                "0x9CB0"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
        private List<string> t9QqLRGyPKW()
        {
            List<string> registerlist_temp = new List<string>();
            string[] registerlist_hex_temp = {
                "0x3668",
                "0x388C",
                "0x2364",
                "0x23AA",
                "0x3BF2",
                "0x238C",
                "0x3844",
                "0x2B6A"
            };

            registerlist_temp.AddRange(registerlist_hex_temp);
            return registerlist_temp;
        }
    }
}
