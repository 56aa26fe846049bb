/*
 * Declares the private state of a view model that implements
 * System.ComponentModel.INotifyPropertyChanged; the members are fields only, with no initializers
 * or attributes. The fields come in runs by type: sixteen IList<string> fields and one int near
 * the top, long stretches of double values, stretches where each bool is declared just before a
 * string, stretches where each string is declared just before a List<string>, then a two-level
 * dictionary and a PropertyChangedEventHandler delegate at the end. Because no field is
 * initialized, every bool starts false and every number starts at 0. Every string, collection, the
 * dictionary and the delegate start null, so code that reads them before they are assigned has to
 * allow for null. Nothing in these declarations ties a bool to the string beside it, or a string
 * to the list beside it; each field is separate storage.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Starts false like every bool here, but it is the only bool with no string declared right
        /// after it, because the IList&lt;string&gt; run begins immediately below.
        /// </summary>
        private bool FOQq1Svr2Mq;

        /// <summary>
        /// First of sixteen IList&lt;string&gt; fields, running through Cnfq1GrufX6. They are typed
        /// as the interface rather than as List&lt;string&gt;, unlike the later collections, so
        /// each can refer to any implementation, including a string array. An array is fixed-size,
        /// so Add, Insert, Remove and Clear through IList&lt;string&gt; throw NotSupportedException
        /// on it. Code that grows one of these should not assume it holds a List&lt;string&gt;.
        /// </summary>
        private System.Collections.Generic.IList<string> SGeq1ZVoni4;

        private System.Collections.Generic.IList<string> BK4q1LY8pue;

        private System.Collections.Generic.IList<string> Sqoq1sPPNpp;

        private System.Collections.Generic.IList<string> rZyq18RMqc7;

        private System.Collections.Generic.IList<string> CoRq1g14oDU;

        private System.Collections.Generic.IList<string> SABq1Tfi3ZG;

        private System.Collections.Generic.IList<string> tU5q1xFQJVc;

        private System.Collections.Generic.IList<string> xOrq1YrRpTG;

        private System.Collections.Generic.IList<string> II8q1j1r3uO;

        private System.Collections.Generic.IList<string> uPqq1dBnSu4;

        private System.Collections.Generic.IList<string> Kn4q1hZcBoJ;

        private System.Collections.Generic.IList<string> JJIq1MMORHv;

        private System.Collections.Generic.IList<string> VEeq1biCey4;

        private System.Collections.Generic.IList<string> ibjq14KK1s7;

        private System.Collections.Generic.IList<string> Nxsq1X4roiU;

        private System.Collections.Generic.IList<string> Cnfq1GrufX6;

        /// <summary>
        /// The only int field; it starts at 0. In the default unchecked context, arithmetic on it
        /// wraps from 2,147,483,647 to -2,147,483,648 instead of throwing, so an unbounded counter
        /// kept here would turn negative rather than fail.
        /// </summary>
        private int Ydjq10lxVGp;

        /// <summary>
        /// Nineteen bool/string pairs run from here through sGWq1PnVXhs and baFq1kYlDN8. Each
        /// string starts as null, not as an empty string. Concatenating it with + simply yields the
        /// other operand, but reading Length or calling any instance method on it throws
        /// NullReferenceException until a value is assigned.
        /// </summary>
        private bool ui0q1EQOdjn;

        private string OXSq116l4Hb;

        private bool GWoq1JOFqMU;

        private string LR6q1tUEOvT;

        private bool LAgq1r8Gg56;

        private string fL1q1NxcqWR;

        private bool ie5q1p8frrC;

        private string B1cq1KoIoMK;

        private bool jY4q1wYHaiO;

        private string NSBq125eTwy;

        private bool Qjtq1IQbgH0;

        private string Pg5q1DVGs4f;

        private bool a2hq1eYt3Ed;

        private string nM4q1cc2loR;

        private bool isMq1AaWPxh;

        private string R8wq17G5ppM;

        private bool o7qq1l3WI9o;

        private string afSq1fHV0S6;

        private bool fpOq1BELTSN;

        private string i82q1akAbKy;

        private bool Iv5q1UkAJnP;

        private string bXvq1RCXDbl;

        private bool qvTq1FMkcmO;

        private string aT4q1QOKHbv;

        private bool MLWq1HZsSlW;

        private string wOHq1VafZyQ;

        private bool NhJq1yUF9wk;

        private string omXq1vp09aB;

        private bool q8Hq15AIlqR;

        private string s5lq1WiinnS;

        private bool PxGq1m9AGoE;

        private string HF5q1nMub21;

        private bool o3Rq1ohgBne;

        private string qYvq1OY1iNs;

        private bool t49q1uxJTIx;

        private string IADq1Cqxk3W;

        private bool sGWq1PnVXhs;

        private string baFq1kYlDN8;

        /// <summary>
        /// First run of thirty-two doubles, through EjaqJKl2uiE, each starting at 0.0. The ==
        /// operator treats NaN as unequal to itself. A change check written as old == new therefore
        /// reports a NaN value as changed every time it is compared, even when nothing was written.
        /// </summary>
        private double VhEq13ByCxx;

        private double nYAq1iUqKMj;

        private double inOq1zEaTDk;

        private double PkVqJ9IyVB2;

        private double gn2qJ698drF;

        private double vt4qJqmpYuF;

        private double q8wqJS97DmA;

        private double eHvqJZmLMCu;

        private double piaqJL8KY0R;

        private double qsNqJs5wGco;

        private double irQqJ8BWde2;

        private double CvRqJgAns6Z;

        private double bQDqJTjAuwj;

        private double Q6kqJxaGYBL;

        private double YbvqJYBJkiX;

        private double tCQqJj8rvcX;

        private double KyNqJdSADPR;

        private double xPhqJhxwPWW;

        private double RrOqJMKLela;

        private double M6SqJb3AOV1;

        private double sDgqJ4C1MEI;

        private double L23qJXxVevk;

        private double cFDqJGfSITe;

        private double BjGqJ0c6y6u;

        private double uKjqJEO2i7S;

        private double dBIqJ1NraNO;

        private double eXiqJJYXK36;

        private double w9VqJtOSuxo;

        private double ftpqJrnLs0I;

        private double pPgqJNI0qio;

        private double FNNqJp0kM4Y;

        private double EjaqJKl2uiE;

        /// <summary>
        /// A single bool and string split the double runs, with thirty-two doubles before them and
        /// sixty-four after. bool.ToString gives "True" or "False" with a capital letter, so text
        /// built from this bool will not match a lower-case "true" under an ordinal comparison.
        /// </summary>
        private bool thyqJw8ckDV;

        private string vgNqJ2o4UZm;

        /// <summary>
        /// Sixty-four doubles in a row, through FQEqtDxqP2B. As 64-bit IEEE values they hold about
        /// 15 to 17 significant decimal digits, so a value such as 0.1 is stored inexactly. Text
        /// meant to come back bit-for-bit should be written with a format that keeps 17 significant
        /// digits, such as "G17" or "R".
        /// </summary>
        private double FilqJI4hNlL;

        private double CksqJDu8NVj;

        private double lScqJepQHLQ;

        private double MaWqJcNjqIH;

        private double FLEqJAWEYO0;

        private double fd4qJ78Z7H9;

        private double xtwqJlXc12f;

        private double LewqJf1BO8o;

        private double OcLqJBgWHXW;

        private double N4gqJaKr9cB;

        private double V1FqJUlybGZ;

        private double fTeqJRYZ00Q;

        private double ADdqJF8NmKv;

        private double XERqJQusfDK;

        private double rnbqJHaSxBQ;

        private double nq6qJVfrxfb;

        private double cR1qJyTAKh2;

        private double UxGqJvfqiWU;

        private double C0hqJ5r793r;

        private double UZVqJWSf34G;

        private double fqcqJmJ5eny;

        private double MDkqJnTnmXc;

        private double zD3qJo5xY96;

        private double b14qJOEyr2Y;

        private double J9mqJu4CsJ0;

        private double FHGqJCY705t;

        private double YwUqJP8IGQH;

        private double MEkqJk7CCFr;

        private double eTeqJ3gnnXT;

        private double xUmqJi5lFZp;

        private double t1uqJzBnh87;

        private double gNuqt9rVcfX;

        /// <summary>
        /// Whole numbers are exact in a double only up to 2 to the 53rd power,
        /// 9,007,199,254,740,992. Past that, adding 1 can leave the value unchanged, so a double
        /// field is not a safe counter for large integer counts.
        /// </summary>
        private double ggdqt6IOMmW;

        private double VAOqtqe3KB5;

        private double b24qtSR8Wep;

        private double kyIqtZb16HH;

        private double eLfqtLuZG2o;

        private double n2NqtsjJrju;

        private double GPvqt8skdht;

        private double xH2qtgdPvOc;

        private double o6OqtTRBuHu;

        private double oTSqtxc7Ck6;

        private double NRSqtYdDKcI;

        private double JqTqtj0oqtY;

        private double RWAqtd7hGSe;

        private double x9OqthY5WAV;

        private double ohXqtMB0SIa;

        private double KGxqtb4yq5v;

        private double haFqt4NRpfv;

        private double gQaqtXlJqi3;

        private double yKeqtGHXuTW;

        private double NOiqt0i1Rj4;

        private double GmeqtEbwZgg;

        private double T5Uqt18UpaO;

        private double F4SqtJRkkDw;

        private double yTuqttRCgIh;

        private double jooqtrR2Ww1;

        private double EmGqtNvTPjk;

        private double x9nqtpP4Aka;

        private double YU1qtKwu5hQ;

        private double ktaqtwGQrGR;

        private double M4Vqt27a5oO;

        private double PYKqtIFgGY0;

        private double FQEqtDxqP2B;

        /// <summary>
        /// From here the layout has two string/List&lt;string&gt; pairs, two bool/string pairs, a
        /// third string/List&lt;string&gt; pair and two more bool/string pairs before the next
        /// doubles. A List&lt;string&gt; field starts null, so Count, Add or a foreach over it
        /// throws NullReferenceException until a list object is assigned.
        /// </summary>
        private string KdaqteGDenE;

        private System.Collections.Generic.List<string> bQNqtc79xxo;

        private string vq9qtADysyt;

        private System.Collections.Generic.List<string> H4mqt7UCfMb;

        private bool m8NqtlpSf5w;

        private string maFqtfqmZ6j;

        private bool RJWqtBGoflT;

        private string yI2qta9OtoR;

        private string vHMqtUmXEr2;

        private System.Collections.Generic.List<string> uOYqtRMevgd;

        private bool FINqtFFfaXF;

        private string DWGqtQ46mg8;

        private bool FCwqtHHObh9;

        private string PxKqtVfHvWK;

        /// <summary>
        /// Twenty-four doubles, through U1rqrgdv6Kk. double.Equals treats NaN as equal to NaN, but
        /// == does not, so the two ways of comparing give different answers for NaN. Both treat 0.0
        /// and -0.0 as equal.
        /// </summary>
        private double WGvqtyCurO9;

        private double WB7qtvsPYrs;

        private double lSJqt5eahWF;

        private double v5aqtWTdkdI;

        private double tHMqtmS1k0h;

        private double s49qtno68or;

        private double qIfqtomUTIh;

        private double EMKqtOY4361;

        private double kYwqtuo0CGj;

        private double R6BqtCGOJZb;

        private double Nh2qtPJftC6;

        private double R4qqtkqv811;

        private double wHPqt3mqTwO;

        private double NReqtiSetfV;

        private double vknqtzUgN0N;

        private double sjdqr9sSSom;

        private double LvSqr61I7ft;

        private double EcEqrqwNbHA;

        private double qXAqrSRjA1T;

        private double eEbqrZviLkA;

        private double mafqrL8DSei;

        private double TlSqrs9Q8rN;

        private double ENCqr8hLfGU;

        private double U1rqrgdv6Kk;

        /// <summary>
        /// Two string/List&lt;string&gt; pairs, two bool/string pairs, one
        /// string/List&lt;string&gt; pair and one bool/string pair sit between the double runs.
        /// Assigning one List&lt;string&gt; field to another shares a single list object, so a
        /// later Add through either field shows through both.
        /// </summary>
        private string kC8qrTTE2j9;

        private System.Collections.Generic.List<string> Oqtqrx1loEL;

        private string dvtqrYfULDD;

        private System.Collections.Generic.List<string> A6wqrj0nVoG;

        private bool xYDqrdZ7tEm;

        private string dJsqrhSFFLE;

        private bool VtwqrMB0HI0;

        private string A5rqrbbC4Sn;

        private string jt0qr4D3Y6Z;

        private System.Collections.Generic.List<string> UpJqrXP1rol;

        private bool YKMqrGXZcFt;

        private string fk9qr0BbhXM;

        /// <summary>
        /// Four doubles, sCHqrE091yv through seVqrtpilsV. The default 0.0 cannot be told apart from
        /// a 0.0 that was stored on purpose, so a zero here does not show whether the field was
        /// ever set.
        /// </summary>
        private double sCHqrE091yv;

        private double RGsqr1OlWLV;

        private double DlKqrJKwEbH;

        private double seVqrtpilsV;

        /// <summary>
        /// A single string/List&lt;string&gt; pair sits between the four doubles above and the
        /// bool/string run below. A List&lt;string&gt; accepts null items and duplicates, so Count
        /// includes both and two equal entries are kept as separate items.
        /// </summary>
        private string suBqrrpIrml;

        private System.Collections.Generic.List<string> jxrqrNZI5GL;

        /// <summary>
        /// Thirty-four bool/string pairs run from here through eECqNIo5L4d and T8yqNDFOPHO. A bool
        /// cannot record a "not yet set" state, since false is both its default and an ordinary
        /// value. A third state would need a nullable bool or a separate marker.
        /// </summary>
        private bool L4JqrpE6bM9;

        private string vcQqrKxXyhU;

        private bool CAZqrwMXmLG;

        private string ilwqr2H50aZ;

        private bool EjYqrIALGyU;

        private string zFyqrDkV7LO;

        private bool ib4qreVBiqE;

        private string BqZqrcQ2qGx;

        private bool A9NqrA7caTF;

        private string jqPqr7nVOiE;

        private bool rKyqrlCqhXM;

        private string eDYqrfKatqx;

        private bool r10qrBKWkK9;

        private string J8sqraFw8Fe;

        private bool OMKqrUap4ng;

        private string KjhqrRdLcHc;

        private bool zWgqrFE1V4N;

        private string tdkqrQngK05;

        private bool WwfqrHrcVgB;

        private string EUaqrVEgtLO;

        private bool jA3qryDFPqh;

        private string ymeqrvk4NUY;

        private bool Imcqr5uE3Ue;

        private string A3RqrWJZ2ww;

        private bool hvpqrmFqrVJ;

        private string fLBqrnBucOV;

        private bool yX4qroi5tyr;

        private string rIVqrOHcK5H;

        private bool Y8QqruKO1cU;

        private string FssqrCBSupr;

        private bool NEbqrPQDrkh;

        private string eA5qrkiqsTc;

        private bool qbkqr3fI25u;

        private string qn3qrilF4kI;

        private bool KiyqrzN5SZ4;

        private string NbRqN9A2rqD;

        private bool HgNqN6ftCuX;

        private string MWuqNqpEXsr;

        private bool QOVqNSK4nYn;

        private string qWAqNZKjSCA;

        private bool jAiqNLJhRkp;

        private string koLqNseOnwW;

        private bool BWLqN88xUU5;

        private string BxHqNgBAUS8;

        private bool RPoqNTZQwJg;

        private string GWGqNxLtyK2;

        private bool DKGqNYWZgoQ;

        private string mAmqNjOf7Ja;

        private bool n9yqNdOK913;

        private string GgDqNhS34h9;

        private bool VOBqNMa0dwI;

        private string vkeqNbIXfxf;

        private bool kJ9qN47VFll;

        private string WRBqNXrEejs;

        private bool foDqNGqRb4w;

        private string q0FqN0lGvIW;

        private bool r5SqNEvs54w;

        private string IRnqN1MIkUe;

        private bool nanqNJ9QnsD;

        private string qbKqNtZ0pbp;

        private bool yveqNrxTHSW;

        private string NlpqNNXHq8I;

        private bool EmNqNptf2Yw;

        private string zHRqNKWxyee;

        private bool TfLqNwPLOko;

        private string drRqN2mEnXs;

        private bool eECqNIo5L4d;

        private string T8yqNDFOPHO;

        /// <summary>
        /// Eight doubles, UNgqNeE3gvP through Hw0qNaMXOIo. Double arithmetic never throws: 1.0 /
        /// 0.0 gives positive infinity and 0.0 / 0.0 gives NaN. Bad input therefore surfaces as
        /// those special values in these fields rather than as an exception.
        /// </summary>
        private double UNgqNeE3gvP;

        private double CluqNcPa52a;

        private double ktlqNA3gwdt;

        private double ChnqN7Bnlne;

        private double EF8qNlpoi5p;

        private double TJSqNfkKlWD;

        private double ihrqNBmZwxh;

        private double Hw0qNaMXOIo;

        /// <summary>
        /// A string/List&lt;string&gt; pair and a bool/string pair separate two double runs.
        /// List&lt;string&gt;.Remove deletes only the first matching item and returns false when
        /// none matches, so removing every copy of a duplicated entry needs RemoveAll or a loop.
        /// </summary>
        private string aEnqNUec2aE;

        private System.Collections.Generic.List<string> STjqNRJumhl;

        private bool QblqNFpCSSV;

        private string N78qNQiDew3;

        /// <summary>
        /// Twelve doubles, hWRqNHqgBbn through QRwqNCT0Wf6. Unless it is given
        /// CultureInfo.InvariantCulture, double.Parse uses the current culture. For example, the
        /// text 1,5 can parse as 1.5 on one machine and as 15 or fail on another.
        /// </summary>
        private double hWRqNHqgBbn;

        private double IATqNVfj2Vb;

        private double KeHqNyWVOvD;

        private double ui7qNv3J0VL;

        private double R1YqN5MDofd;

        private double PCJqNWtx3Kk;

        private double BocqNmQTUcG;

        private double ej3qNnuerJU;

        private double p1LqNotE8ps;

        private double LXZqNOw6qmy;

        private double oNAqNu36gT0;

        private double QRwqNCT0Wf6;

        /// <summary>
        /// A single bool/string pair between the twelve doubles above and the sixteen below.
        /// bool.Parse ignores case and surrounding white space but accepts only "true" or "false".
        /// It throws FormatException for any other text and ArgumentNullException for null, while
        /// bool.TryParse returns false instead of throwing.
        /// </summary>
        private bool xGLqNPbJc62;

        private string vX3qNkhQ9mY;

        /// <summary>
        /// Sixteen doubles, gP4qN38tCQ3 through lCGqpjYQNst. Math.Round without a MidpointRounding
        /// argument rounds halves to the even neighbour, so 2.5 becomes 2 and 3.5 becomes 4.
        /// Rounding one of these values for display can therefore differ from school rounding.
        /// </summary>
        private double gP4qN38tCQ3;

        private double ardqNisa1LE;

        private double knkqNzuqg4l;

        private double mymqp9aw7AK;

        private double iGUqp6UWohD;

        private double wamqpqC0b5M;

        private double NIjqpSl42i8;

        private double A8ZqpZaLR9v;

        private double snCqpLacgXh;

        private double ah9qpsEF1dP;

        private double MNvqp8MnVW7;

        private double LYuqpgGmQeT;

        private double SSXqpTBqlZN;

        private double AoMqpxJci56;

        private double HDsqpYC35kf;

        private double lCGqpjYQNst;

        /// <summary>
        /// Ten bool/string pairs with unreadable names run to QMBqpI1swjI, and the string declared
        /// after that last bool is the first field with a readable name. String == compares content
        /// ordinally and is case-sensitive, so "Mask" and "MASK" are different values.
        /// </summary>
        private bool bSIqpdt9EJK;

        private string LqWqphTvm8I;

        private bool fOIqpM1K5j5;

        private string YQEqpbBAA7u;

        private bool dqxqp413n8Z;

        private string UfJqpXsoP49;

        private bool kZwqpG9jCq7;

        private string V2sqp0cB8d2;

        private bool V0AqpEfDxvf;

        private string Aa7qp1ju98r;

        private bool sx0qpJO6OU7;

        private string V1yqptTx6MC;

        private bool MF3qprMmG4x;

        private string yAiqpNwrag0;

        private bool eT7qpphatxo;

        private string rs3qpKuHxKU;

        private bool udUqpwF7CiJ;

        private string yhDqp2ivkuE;

        private bool QMBqpI1swjI;

        /// <summary>
        /// The first field with a readable name. It is declared directly after the bool
        /// QMBqpI1swjI. The bool after it, _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK, starts
        /// the run in which bool names and their _String names line up.
        /// </summary>
        private string _PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK_String;

        /// <summary>
        /// Twenty-four bools from here each come directly before a string with the same name plus
        /// _String. They cover MASK2 DM0 BANK3 and BANK2, MASK3 DM1 BANK1 and BANK0, each with
        /// subbanks counting down from 4 to 0, and MASK4 DM1 BANK3 with subbanks 4 down to 1. The
        /// matching names are the only link the declarations give between each bool and its string.
        /// </summary>
        private bool _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK;

        private string _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK_String;

        private bool _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK;

        private string _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK_String;

        private bool _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK;

        private string _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK_String;

        private bool _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK;

        private string _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK_String;

        private bool _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK;

        private string _PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK_String;

        private bool _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK;

        private string _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK_String;

        private bool _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK;

        private string _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK_String;

        private bool _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK;

        private string _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK_String;

        private bool _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK;

        private string _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK_String;

        private bool _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK;

        private string _PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK_String;

        private bool _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK;

        private string _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK_String;

        private bool _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK;

        private string _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK_String;

        private bool _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK;

        private string _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK_String;

        private bool _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK;

        private string _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK_String;

        private bool _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK;

        private string _PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK_String;

        private bool _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK;

        private string _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK_String;

        private bool _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK;

        private string _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK_String;

        private bool _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK;

        private string _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK_String;

        private bool _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK;

        private string _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK_String;

        private bool _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK;

        private string _PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK_String;

        private bool _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK;

        private string _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK_String;

        private bool _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK;

        private string _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK_String;

        private bool _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK;

        private string _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_String;

        private bool _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK;

        private string _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_String;

        /// <summary>
        /// The last readable name. The string declared after it is hoYqK0UbgeA rather than a
        /// _String name, and from there the names are unreadable again while the bool-then-string
        /// layout continues.
        /// </summary>
        private bool _PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK;

        private string hoYqK0UbgeA;

        /// <summary>
        /// Sixty-nine bool/string pairs run from here through qBlq2ehGjZa and oOBq2cVSC12. Strings
        /// are immutable, so ToUpper, Replace or Trim return a new string and leave a field
        /// unchanged until the result is assigned back to it.
        /// </summary>
        private bool K1dqKECYWCD;

        private string ykUqK1aqOwa;

        private bool tPjqKJ7LUMp;

        private string hdOqKtxTQAu;

        private bool WSbqKrODyQt;

        private string KfJqKNJnjsY;

        private bool UAXqKp6QbDY;

        private string Rg2qKKxBIVI;

        private bool vx1qKwXnl4p;

        private string PAmqK2XqndC;

        private bool kjPqKIDp0KV;

        private string a17qKD55dWc;

        private bool R8UqKeQ6KLV;

        private string C5ZqKcqGLel;

        private bool joKqKAxj9wy;

        private string H6KqK7j9c35;

        private bool Sc1qKlNpLkx;

        private string LhLqKfERoey;

        private bool I0FqKBhY5Ro;

        private string CsXqKayUoEs;

        private bool tYmqKUQ49nR;

        private string g49qKRZElVW;

        private bool AyIqKFoqI4D;

        private string QaTqKQ8YORA;

        private bool x5hqKHY5HMQ;

        private string hLTqKVIs4O1;

        private bool LviqKyyoFhM;

        private string mojqKvU2B9X;

        private bool nYDqK5rP0Mw;

        private string SbnqKWtF4t4;

        private bool F4tqKmJj07D;

        private string nuZqKnNSc9F;

        private bool km9qKoGHN0g;

        private string sscqKOtbQKL;

        private bool EyEqKuJqwNI;

        private string rRUqKCHoAfd;

        private bool ueGqKPEMVhq;

        private string nPVqKk5xsZn;

        private bool h4FqK3p1x2S;

        private string t0jqKiFOJNx;

        private bool Jd9qKzfLW9W;

        private string hOkqw9FHJoW;

        private bool fH1qw6c6BhP;

        private string gkRqwqh1mZF;

        private bool JIHqwSgN8vt;

        private string R4nqwZuNBE4;

        private bool DmqqwLwYhJH;

        private string mCaqwsYZi3M;

        private bool D10qw8IL5QI;

        private string rKYqwgXM93B;

        private bool WS9qwTtP9Mg;

        private string dLfqwxUMWBd;

        private bool FH3qwY9NC45;

        private string UbkqwjifjxC;

        private bool LBfqwdpbSnb;

        private string okgqwh4N7cM;

        /// <summary>
        /// Building a string from many pieces with + in a loop allocates a new string each time and
        /// copies what came before. System.Text.StringBuilder appends in place and avoids that
        /// repeated copying.
        /// </summary>
        private bool s9dqwMytIAa;

        private string hkmqwbSHhsV;

        private bool sE3qw4TmOFK;

        private string gB5qwX6ay1C;

        private bool O8dqwGeZnlV;

        private string Kpmqw0R8y8k;

        private bool qNvqwE91fa5;

        private string Kd8qw168gis;

        private bool tcSqwJuCI6Z;

        private string bS8qwtJl0PQ;

        private bool fj4qwrauQCK;

        private string WjeqwNPUKje;

        private bool ahaqwpxmcZP;

        private string Eu3qwKvFw5X;

        private bool OvoqwwaACd1;

        private string NmGqw26pNDN;

        private bool o4tqwI2GLCg;

        private string Pa4qwDMJFgm;

        private bool Tk5qweT1fIa;

        private string jKhqwct15RH;

        private bool dDdqwAM7V1R;

        private string Cgjqw7BLPmO;

        private bool DWYqwlsYMVE;

        private string ttHqwfXhFo8;

        private bool D6vqwBDgk5k;

        private string U89qwatFo4e;

        private bool Ub2qwUfU4Ku;

        private string L2fqwRZlHsH;

        private bool ltiqwFpgKnV;

        private string gCRqwQjKjnx;

        private bool LXsqwH532oe;

        private string cNiqwVkIaLx;

        private bool BfuqwyPRfIu;

        private string R6YqwvqgDmH;

        private bool zPIqw5j8Vdn;

        private string BRuqwWNM4SZ;

        private bool QEvqwmtGRbM;

        private string lS3qwn5fABI;

        private bool VloqwoRv3Ee;

        private string taqqwOO4yrh;

        private bool bEsqwu249mU;

        private string A6OqwCfbe8c;

        private bool vyWqwPnBZgc;

        private string Qe9qwkRNacy;

        private bool idVqw3dLPKd;

        private string YrGqwiiHEr6;

        private bool w8sqwzr6vAG;

        private string Eywq29VjPI3;

        private bool j32q260q7xu;

        private string Ceqq2quWnRN;

        private bool VjWq2S1TXIi;

        private string ivPq2ZPDNfG;

        private bool b13q2L2fDqe;

        private string GJNq2sYS9Pn;

        private bool ajoq28Ve6l9;

        private string MGBq2gUSx2u;

        private bool lhAq2TjodRN;

        private string iWoq2xcQObn;

        private bool X52q2YJ70rM;

        private string GGOq2jIxNbY;

        private bool mohq2dcxePq;

        private string ukXq2hQYt5b;

        private bool DmLq2MJkNcf;

        private string Pr9q2bVy1N7;

        private bool YlDq24RGO5I;

        private string nmfq2XqDYln;

        private bool Uagq2GsTYFC;

        private string y1Eq20ITA0l;

        private bool VmMq2EZ1Ahp;

        private string rYaq21urdpP;

        private bool n85q2JoXrZx;

        private string bfVq2tPmd3Z;

        private bool BLYq2rZNWLq;

        private string yXkq2NhsP7S;

        private bool WtOq2pcdJGX;

        private string VMNq2K7evvr;

        private bool XUPq2wQT7W9;

        private string e3Jq22Pjwus;

        private bool nPgq2ID2bk6;

        private string Mpiq2D0mxlI;

        private bool qBlq2ehGjZa;

        private string oOBq2cVSC12;

        /// <summary>
        /// From here come three string/List&lt;string&gt; pairs, four bool/string pairs, three more
        /// string/List&lt;string&gt; pairs and four more bool/string pairs, then the long
        /// string/List&lt;string&gt; run. List&lt;string&gt;.IndexOf returns -1 when an item is
        /// absent, and the list indexer throws ArgumentOutOfRangeException for any index below 0 or
        /// at or past Count. A -1 result must be checked before it is used as an index.
        /// </summary>
        private string j5aq2AhCLCR;

        private System.Collections.Generic.List<string> yKWq276ZD9I;

        private string AVTq2l5qN8S;

        private System.Collections.Generic.List<string> Lf0q2fLnTMR;

        private string s1Cq2BiZZ6k;

        private System.Collections.Generic.List<string> KUPq2aympcs;

        private bool InQq2U1bZZE;

        private string tutq2RMeD1R;

        private bool iUgq2FT9iSe;

        private string awUq2Q81N7M;

        private bool FGKq2HhTcYt;

        private string PJcq2V2MesD;

        private bool r3dq2y2GjeF;

        private string DBrq2vECg72;

        private string iW7q25qGTmy;

        private System.Collections.Generic.List<string> JyCq2WrGF87;

        private string n37q2mToOt1;

        private System.Collections.Generic.List<string> Dw9q2nd6AA2;

        private string eeVq2oQYoyH;

        private System.Collections.Generic.List<string> KAdq2OC77EP;

        private bool UeVq2uD3slq;

        private string eQCq2CM3SF9;

        private bool jH5q2PhKSPF;

        private string xpyq2kNXAqF;

        private bool FPSq23aRBiq;

        private string ggQq2iuXeew;

        private bool mq3q2zEx64x;

        private string egNqI9fkTtL;

        /// <summary>
        /// Start of the longest stretch in which each string is declared directly before a
        /// List&lt;string&gt;; it continues to me5qopwWDCc and kXpqoK4hlVU. Adding to or removing
        /// from a List&lt;string&gt; inside a foreach over that same list throws
        /// InvalidOperationException on the next step of the loop.
        /// </summary>
        private string uVUqI61dOT3;

        private System.Collections.Generic.List<string> iOXqIq1Z644;

        private string zbfqIS0qVSg;

        private System.Collections.Generic.List<string> OMHqIZEEBTV;

        private string MygqILvLgS0;

        private System.Collections.Generic.List<string> v3mqIssr9ff;

        private string HfoqI82qDjC;

        private System.Collections.Generic.List<string> QXsqIgKAJrT;

        private string qWEqITeXNCd;

        private System.Collections.Generic.List<string> dEwqIxsm2Dc;

        private string GNuqIYMD8GJ;

        private System.Collections.Generic.List<string> VolqIjmLJmi;

        private string qWhqIdgLnb8;

        private System.Collections.Generic.List<string> ojxqIhG9b3g;

        private string WVSqIMgx8k8;

        private System.Collections.Generic.List<string> JZgqIbxRaCt;

        private string ITCqI4anKfW;

        private System.Collections.Generic.List<string> AhYqIXQC5iT;

        private string CeSqIGZnp9M;

        private System.Collections.Generic.List<string> K3EqI0DwvKq;

        private string AjqqIEv0V8r;

        private System.Collections.Generic.List<string> SQLqI10Zm9s;

        private string tyDqIJbc4YJ;

        private System.Collections.Generic.List<string> wonqItqmhWD;

        private string AsGqIraltHM;

        private System.Collections.Generic.List<string> nTqqINAIqKQ;

        private string D0WqIpnm84U;

        private System.Collections.Generic.List<string> ugIqIK2r4ZC;

        private string eUBqIwXYl6j;

        private System.Collections.Generic.List<string> BmRqI2G3hen;

        private string Ee8qIILbpOr;

        private System.Collections.Generic.List<string> uhCqIDWApcs;

        private string xDNqIe9Fny7;

        private System.Collections.Generic.List<string> fNPqIcqHHed;

        private string OMwqIAfiZ7i;

        private System.Collections.Generic.List<string> UmPqI7vPsOr;

        private string DIHqIljEWOO;

        private System.Collections.Generic.List<string> tXfqIfMSRue;

        private string IfEqIBARf6m;

        private System.Collections.Generic.List<string> VkQqIa7girD;

        private string Y5dqIUGowSM;

        private System.Collections.Generic.List<string> xacqIRheG5s;

        private string El9qIFO4yQl;

        private System.Collections.Generic.List<string> erpqIQJ1xpj;

        private string RWnqIHQF655;

        private System.Collections.Generic.List<string> XK1qIVWEiNx;

        private string fYiqIy2v2nE;

        private System.Collections.Generic.List<string> y7GqIv582o7;

        private string tICqI5vaygW;

        private System.Collections.Generic.List<string> GEDqIWbcWvd;

        private string vW0qImlLvT3;

        private System.Collections.Generic.List<string> NxOqInxuylb;

        private string xLdqIoeWeA1;

        private System.Collections.Generic.List<string> RnsqIOCdi2w;

        private string z73qIuPB00A;

        private System.Collections.Generic.List<string> rsQqIC8DnOO;

        private string jhsqIP8sgu8;

        private System.Collections.Generic.List<string> OuKqIk731lA;

        private string JdmqI3MShR4;

        private System.Collections.Generic.List<string> VgEqIiURsl1;

        private string CgsqIzIELvG;

        private System.Collections.Generic.List<string> dNDqD9BP97u;

        private string fHJqD6t077q;

        private System.Collections.Generic.List<string> dPcqDq73RgE;

        private string uV6qDSyYL4L;

        private System.Collections.Generic.List<string> BJ3qDZSkSNO;

        private string ifUqDLaLxdP;

        private System.Collections.Generic.List<string> PuIqDsVZRtU;

        private string yVAqD80ior3;

        private System.Collections.Generic.List<string> QZGqDgvvSCH;

        private string Uj6qDTQNkFs;

        private System.Collections.Generic.List<string> o2LqDxFEUlR;

        private string ztoqDYG0gYq;

        private System.Collections.Generic.List<string> vdFqDjGK1xd;

        private string kSHqDdLj1sR;

        private System.Collections.Generic.List<string> GF6qDhit2CW;

        private string vEWqDMohwD9;

        private System.Collections.Generic.List<string> PILqDbAgr0D;

        private string itnqD4xEsKT;

        private System.Collections.Generic.List<string> XfNqDX1Zd08;

        private string RdDqDGmsnmc;

        private System.Collections.Generic.List<string> ecNqD0DEKwd;

        private string gBTqDE2y4Nq;

        private System.Collections.Generic.List<string> dspqD1lrB0j;

        private string r59qDJm8kEO;

        private System.Collections.Generic.List<string> grEqDtyhyb7;

        private string vJ4qDrxb3T7;

        private System.Collections.Generic.List<string> HpVqDNqqZit;

        private string nqgqDpFeLMl;

        private System.Collections.Generic.List<string> aF2qDKGXP6m;

        private string bB5qDwETc1B;

        private System.Collections.Generic.List<string> cYCqD20bMpx;

        private string BkcqDIBi9yl;

        private System.Collections.Generic.List<string> AHvqDD98DxX;

        private string uXrqDeZmC53;

        private System.Collections.Generic.List<string> Dw8qDcNFXa1;

        private string OSpqDA5qk4V;

        private System.Collections.Generic.List<string> xrfqD70sl7b;

        private string qSaqDlOAjA1;

        private System.Collections.Generic.List<string> ESNqDfH7WAn;

        private string xyQqDB0jbvF;

        private System.Collections.Generic.List<string> DudqDaPjmpT;

        private string xm3qDUBTcxe;

        private System.Collections.Generic.List<string> oZnqDRRavA2;

        private string c0tqDFKue58;

        private System.Collections.Generic.List<string> H9QqDQUTrNQ;

        private string rkCqDHjQAoX;

        private System.Collections.Generic.List<string> dOeqDVrWjJC;

        private string ssGqDya9UCe;

        private System.Collections.Generic.List<string> f0UqDvRTrCo;

        private string DttqD5mK7mA;

        private System.Collections.Generic.List<string> adNqDWZDUfZ;

        private string fTSqDmNG2Yn;

        private System.Collections.Generic.List<string> G6CqDnx67qg;

        private string v70qDor2auu;

        private System.Collections.Generic.List<string> otAqDONa8YC;

        private string aCZqDu2kdYn;

        private System.Collections.Generic.List<string> nCdqDCRQ6Ra;

        private string hhsqDPrLb8W;

        private System.Collections.Generic.List<string> rHpqDkC2ix3;

        private string rD2qD3ZSGUS;

        private System.Collections.Generic.List<string> En7qDiFbo5j;

        private string cxSqDz0l8QO;

        private System.Collections.Generic.List<string> PGHqe9e2m2y;

        private string XpYqe6Lb8Cu;

        private System.Collections.Generic.List<string> s82qeq6gWUA;

        private string Ml8qeSsIPER;

        private System.Collections.Generic.List<string> jC6qeZ2vHv2;

        private string lfSqeLToxFw;

        private System.Collections.Generic.List<string> ntFqes2Z9lu;

        private string Iofqe8gBhIy;

        private System.Collections.Generic.List<string> VCFqegC3s3a;

        private string s0AqeTfpGLm;

        private System.Collections.Generic.List<string> EvhqexULLe7;

        private string jYIqeYJRPMn;

        private System.Collections.Generic.List<string> n19qejfHy3X;

        private string DpWqedJXAq5;

        private System.Collections.Generic.List<string> u1Wqehm2eWW;

        private string O9jqeMP8k6h;

        private System.Collections.Generic.List<string> QNdqebEAcOK;

        private string zDCqe4VoDUN;

        private System.Collections.Generic.List<string> tGaqeXenRXG;

        /// <summary>
        /// When Count reaches Capacity, List&lt;string&gt;.Add allocates an array twice the size
        /// and copies the existing items into it; an empty list grows to 4 first. A list whose
        /// final size is known can be created with that capacity to skip the repeated copying.
        /// </summary>
        private string lcxqeGTHfV2;

        private System.Collections.Generic.List<string> BQIqe0ZFMbO;

        private string OFhqeEg84Fr;

        private System.Collections.Generic.List<string> C2Fqe1ueovu;

        private string clpqeJ6S1Z5;

        private System.Collections.Generic.List<string> TBCqetwH5TW;

        private string G1pqerpiLV2;

        private System.Collections.Generic.List<string> JFNqeNHZQ6f;

        private string M3QqepRgHuU;

        private System.Collections.Generic.List<string> JP4qeKmWPbQ;

        private string P0iqewlanNb;

        private System.Collections.Generic.List<string> dokqe2RawJa;

        private string Xh0qeILN5bi;

        private System.Collections.Generic.List<string> AHwqeDLOHQB;

        private string uJiqeedk73V;

        private System.Collections.Generic.List<string> q5ZqecQhdqC;

        private string MRNqeAR7bJa;

        private System.Collections.Generic.List<string> Hr7qe7INAup;

        private string tCSqelg9ZuI;

        private System.Collections.Generic.List<string> El3qefwlYkP;

        private string ocoqeBjldlh;

        private System.Collections.Generic.List<string> dbUqeaO8hoP;

        private string IbjqeURhw2M;

        private System.Collections.Generic.List<string> SBGqeRS9sYV;

        private string G1NqeFKTWsk;

        private System.Collections.Generic.List<string> SnfqeQCx5eu;

        private string kQVqeH5uTnK;

        private System.Collections.Generic.List<string> uTNqeV1o8pI;

        private string cg9qeyeCNph;

        private System.Collections.Generic.List<string> MjkqevQBbWF;

        private string Copqe5NOaNf;

        private System.Collections.Generic.List<string> bQPqeWqhSe0;

        private string WEsqemavmeS;

        private System.Collections.Generic.List<string> QhIqenYrw9V;

        private string DTKqeobAy8Y;

        private System.Collections.Generic.List<string> qQtqeOEGlSc;

        private string LHEqeuCkTSI;

        private System.Collections.Generic.List<string> nSeqeC8KckM;

        private string H2IqePLhXYj;

        private System.Collections.Generic.List<string> LfvqekkUZo5;

        private string DC1qe3HpQe4;

        private System.Collections.Generic.List<string> ttpqeihJEJC;

        private string hjeqezKKkal;

        private System.Collections.Generic.List<string> Q23qc9eXpFc;

        private string APFqc6ZkEGD;

        private System.Collections.Generic.List<string> uTsqcqmYojX;

        private string dEKqcS1YCwr;

        private System.Collections.Generic.List<string> EN5qcZY8IfD;

        private string oWaqcL6KGcn;

        private System.Collections.Generic.List<string> aP8qcsu2xdr;

        private string EXDqc8FIpwf;

        private System.Collections.Generic.List<string> WwnqcgI2rNY;

        private string wiFqcT9qqCT;

        private System.Collections.Generic.List<string> NRoqcxYvhMo;

        private string Np6qcYqJKD0;

        private System.Collections.Generic.List<string> fv8qcjNxlTg;

        private string XpQqcdxPnSR;

        private System.Collections.Generic.List<string> HACqchjp5WE;

        private string F2RqcM1sOet;

        private System.Collections.Generic.List<string> tuXqcbkstFO;

        private string Iu4qc4SPGRY;

        private System.Collections.Generic.List<string> jqqqcX4e51u;

        private string QWMqcG2qA8g;

        private System.Collections.Generic.List<string> kIIqc063FCj;

        private string KN3qcEYfg84;

        private System.Collections.Generic.List<string> gTAqc1qrrYp;

        private string HK7qcJIGfZu;

        private System.Collections.Generic.List<string> kBwqctyi16g;

        private string tQyqcruEJKE;

        private System.Collections.Generic.List<string> EBLqcN00vk7;

        private string ACnqcpDy2Nd;

        private System.Collections.Generic.List<string> C9BqcK9qeDG;

        private string JvoqcwVCMQr;

        private System.Collections.Generic.List<string> gF0qc2YtMFL;

        private string iVOqcIA5ihg;

        private System.Collections.Generic.List<string> T0jqcD6YedZ;

        private string sMJqceWBbXp;

        private System.Collections.Generic.List<string> a8lqcckZn6P;

        private string vXfqcAN9S6t;

        private System.Collections.Generic.List<string> Dlmqc7rVYPu;

        private string NRmqclOa1Mg;

        private System.Collections.Generic.List<string> jVEqcfjJif6;

        private string eNxqcBkNMQL;

        private System.Collections.Generic.List<string> msLqca5Juo4;

        private string GjYqcUJJqwK;

        private System.Collections.Generic.List<string> JYyqcRIlo6x;

        private string SkXqcFTWtYf;

        private System.Collections.Generic.List<string> Kc7qcQN40yy;

        private string h7RqcH7JVaC;

        private System.Collections.Generic.List<string> mQfqcV9f9lY;

        private string YF2qcyYxhnR;

        private System.Collections.Generic.List<string> qhsqcv52pt2;

        private string Udnqc56OIu2;

        private System.Collections.Generic.List<string> jkmqcWZNf0u;

        private string pekqcmbk6mY;

        private System.Collections.Generic.List<string> dS3qcnR9mTc;

        private string HBVqcoWcPyU;

        private System.Collections.Generic.List<string> GcbqcOErcXf;

        private string VcgqcuUx0Vl;

        private System.Collections.Generic.List<string> AgkqcCLdi8Q;

        private string MZTqcPE5RpN;

        private System.Collections.Generic.List<string> RHjqckxsMWd;

        private string HkJqc3kqyRB;

        private System.Collections.Generic.List<string> VeGqcinxKKE;

        private string juYqczm1eSE;

        private System.Collections.Generic.List<string> mGBqA9uAJjT;

        private string ssNqA6LegnN;

        private System.Collections.Generic.List<string> eLuqAqQJPPq;

        private string UuAqASMYRww;

        private System.Collections.Generic.List<string> KAfqAZwcbW6;

        private string MbfqALI8qlK;

        private System.Collections.Generic.List<string> AnkqAsvS22v;

        private string SpmqA81QPZm;

        private System.Collections.Generic.List<string> mZYqAglm2yb;

        private string DlDqATsIBnu;

        private System.Collections.Generic.List<string> loiqAxttO3c;

        private string qJZqAYhObyp;

        private System.Collections.Generic.List<string> cx2qAjeebA9;

        private string gHWqAdgFK4c;

        private System.Collections.Generic.List<string> Y4hqAhn1rxr;

        private string vo4qAMKTvL8;

        private System.Collections.Generic.List<string> utcqAbD1bbb;

        private string pp6qA4jwfYP;

        private System.Collections.Generic.List<string> Ff2qAXel78x;

        private string Pq8qAGST4a0;

        private System.Collections.Generic.List<string> vP0qA0ZHkWB;

        private string koEqAEwb5Nt;

        private System.Collections.Generic.List<string> AUqqA1g4nja;

        private string cVgqAJfYDH6;

        private System.Collections.Generic.List<string> hYFqAtIJqGh;

        private string DxhqArGNbZs;

        private System.Collections.Generic.List<string> RC5qANCoMTv;

        private string t4CqApC6Seu;

        private System.Collections.Generic.List<string> rAVqAK5HxQb;

        private string fAxqAw6Si5y;

        private System.Collections.Generic.List<string> xhsqA2vmeDB;

        private string GSpqAIo3LkB;

        private System.Collections.Generic.List<string> PGeqADtysGx;

        private string vW5qAewkUnM;

        private System.Collections.Generic.List<string> s4uqAccutbD;

        private string trsqAAaCNLq;

        private System.Collections.Generic.List<string> gRbqA76aLfm;

        private string NaEqAluVxDP;

        private System.Collections.Generic.List<string> cNUqAfxyGOo;

        private string OeaqABLoBrk;

        private System.Collections.Generic.List<string> uOOqAa0EWSu;

        private string exFqAUw7uh8;

        private System.Collections.Generic.List<string> STyqARl5H9T;

        private string UodqAF230ZJ;

        private System.Collections.Generic.List<string> LwUqAQKtrHT;

        private string D1hqAHE5mxm;

        private System.Collections.Generic.List<string> jerqAV3qFT0;

        private string VOuqAy6JgPq;

        private System.Collections.Generic.List<string> JdGqAvfXepj;

        private string nC1qA5mjjTO;

        private System.Collections.Generic.List<string> FdVqAWJcIkk;

        private string qnPqAm7uJ5o;

        private System.Collections.Generic.List<string> FtXqAnCo4cZ;

        private string U3RqAoZsILC;

        private System.Collections.Generic.List<string> bJUqAO0lvGT;

        private string ILJqAutdA58;

        private System.Collections.Generic.List<string> gjrqACZqk2u;

        private string P9FqAP2aHrG;

        private System.Collections.Generic.List<string> YfdqAklcudo;

        private string yOWqA3XhWMU;

        private System.Collections.Generic.List<string> gNeqAi3NC32;

        private string wSeqAzAtIOD;

        private System.Collections.Generic.List<string> woNq79KY7EY;

        private string QOQq763GvGI;

        private System.Collections.Generic.List<string> xbUq7qTqw45;

        private string SmTq7SIxew1;

        private System.Collections.Generic.List<string> uTqq7ZjFy39;

        private string pKYq7LpRCHD;

        private System.Collections.Generic.List<string> q66q7s6Tut5;

        private string nP4q78ClpCa;

        private System.Collections.Generic.List<string> U7oq7g0JiU0;

        private string cdWq7T2DESp;

        private System.Collections.Generic.List<string> FLRq7x6yM47;

        private string b9rq7YQqJQv;

        private System.Collections.Generic.List<string> AGPq7jr0PmI;

        private string abLq7dW31Fk;

        private System.Collections.Generic.List<string> H8Fq7hkIXTB;

        private string c5fq7MPhyqU;

        private System.Collections.Generic.List<string> rl3q7bBbV9p;

        private string tbIq74nL0Bu;

        private System.Collections.Generic.List<string> R6tq7XsL3lf;

        private string eCQq7GcUvDL;

        private System.Collections.Generic.List<string> fxXq70w4yse;

        private string Qewq7EWN6BP;

        private System.Collections.Generic.List<string> yc6q71NdgYY;

        private string KTJq7JN1NG8;

        private System.Collections.Generic.List<string> aF9q7tDlZCs;

        private string e2Wq7rqwXYV;

        private System.Collections.Generic.List<string> L7pq7NAxfmV;

        private string zsaq7pM0jC2;

        private System.Collections.Generic.List<string> LU1q7KYSCQa;

        private string lmHq7wZIO78;

        private System.Collections.Generic.List<string> bRkq723NR9P;

        private string sRmq7IQdeuA;

        private System.Collections.Generic.List<string> KL8q7DUyIsb;

        /// <summary>
        /// List&lt;string&gt;.Sort with no comparer orders items by the current culture's rules, so
        /// the same items can sort differently on machines set to different cultures. Passing
        /// StringComparer.Ordinal gives one fixed order everywhere.
        /// </summary>
        private string JDpq7eZKVrI;

        private System.Collections.Generic.List<string> MDEq7cIU2dR;

        private string cG9q7AIjhBA;

        private System.Collections.Generic.List<string> Mb6q77hGhbq;

        private string UPXq7l1CCl3;

        private System.Collections.Generic.List<string> y41q7fFjhQU;

        private string kQoq7BR7PtK;

        private System.Collections.Generic.List<string> tSRq7aCRQLj;

        private string hIIq7UZkcwo;

        private System.Collections.Generic.List<string> YrXq7RJRKFU;

        private string Lwbq7FRRWEt;

        private System.Collections.Generic.List<string> vxlq7QJNqTO;

        private string U8xq7HXvJe8;

        private System.Collections.Generic.List<string> sMTq7VOxrV8;

        private string J5dq7yfkBly;

        private System.Collections.Generic.List<string> aIOq7vSDB1r;

        private string kJHq75QQqrp;

        private System.Collections.Generic.List<string> zh2q7W6RZDW;

        private string Eyaq7msBpL9;

        private System.Collections.Generic.List<string> proq7nKn4XW;

        private string soUq7oBPrcO;

        private System.Collections.Generic.List<string> Eisq7Oe3JVg;

        private string Jniq7uwfq9f;

        private System.Collections.Generic.List<string> ckkq7CdAQA3;

        private string s3uq7P7pKk6;

        private System.Collections.Generic.List<string> BaTq7kJUTth;

        private string tdHq73i1ouW;

        private System.Collections.Generic.List<string> cOLq7iEXVjj;

        private string gKTq7zahtGo;

        private System.Collections.Generic.List<string> gmuql9agqWU;

        private string E9pql6icnxI;

        private System.Collections.Generic.List<string> NNxqlqwfBSN;

        private string JuLqlS4mkLL;

        private System.Collections.Generic.List<string> TKbqlZ9QUp9;

        private string maiqlLHUgka;

        private System.Collections.Generic.List<string> RVeqlsDFyWT;

        private string Tudql80sg0J;

        private System.Collections.Generic.List<string> dM7qlge4del;

        private string havqlTtlM1E;

        private System.Collections.Generic.List<string> sMGqlxVquZ1;

        private string NJ2qlYLR8PC;

        private System.Collections.Generic.List<string> SlHqlja7joB;

        private string s0KqldnWRfV;

        private System.Collections.Generic.List<string> XFsqlhBSiQj;

        private string qwyqlMn8lBS;

        private System.Collections.Generic.List<string> UBqqlbKyNjD;

        private string GqCql44qTpg;

        private System.Collections.Generic.List<string> axIqlXkFhSE;

        private string nBkqlGt83Sd;

        private System.Collections.Generic.List<string> iuRql0x4TcH;

        private string t0xqlEtWZ5v;

        private System.Collections.Generic.List<string> CSxql1MGFDN;

        private string I28qlJDqmJn;

        private System.Collections.Generic.List<string> d3VqltJWTeP;

        private string X0aqlr9TnHC;

        private System.Collections.Generic.List<string> F7NqlNwtx2k;

        private string SiAqlpMYtIX;

        private System.Collections.Generic.List<string> pfhqlKfhk7V;

        private string ApOqlwn8CnK;

        private System.Collections.Generic.List<string> dFRql2TanIA;

        private string pDYqlIg2Lee;

        private System.Collections.Generic.List<string> cxKqlDr9djn;

        private string H3dqleAN0bn;

        private System.Collections.Generic.List<string> E5HqlcMxmmf;

        private string BYCqlALfN2E;

        private System.Collections.Generic.List<string> HK9ql7CgKbb;

        private string ePbqllQwyQA;

        private System.Collections.Generic.List<string> fJPqlf7nCI3;

        private string eohqlBlfhtg;

        private System.Collections.Generic.List<string> AMwqla6l9QW;

        private string TM9qlUgLVNE;

        private System.Collections.Generic.List<string> feyqlRHLVF5;

        private string DyvqlFCQZ65;

        private System.Collections.Generic.List<string> F9xqlQWMgud;

        private string cP1qlHHGB1T;

        private System.Collections.Generic.List<string> tlVqlVUXFU4;

        private string YA8qly5TMpc;

        private System.Collections.Generic.List<string> Hjlqlv424FO;

        private string mXLql5iwks5;

        private System.Collections.Generic.List<string> VHHqlWQwXjc;

        private string rurqlmRmhm8;

        private System.Collections.Generic.List<string> NTlqlnhsWFj;

        private string LneqloqWLyM;

        private System.Collections.Generic.List<string> zTXqlOJP03q;

        private string pLiqluCRmnF;

        private System.Collections.Generic.List<string> EC6qlCd7PFx;

        private string lcXqlP1qX1o;

        private System.Collections.Generic.List<string> BrKqlkWCuw7;

        private string g3aql3J4AnB;

        private System.Collections.Generic.List<string> fOfqliQn9uq;

        private string xceqlzGDT5N;

        private System.Collections.Generic.List<string> VXBqf90yRul;

        private string Rrnqf67ZPUj;

        private System.Collections.Generic.List<string> AYLqfqE1gBH;

        private string vOSqfSmC9DL;

        private System.Collections.Generic.List<string> k3WqfZ11QxZ;

        private string aUgqfLpubIv;

        private System.Collections.Generic.List<string> dTiqfsdnNKa;

        private string s7Dqf8qyHLR;

        private System.Collections.Generic.List<string> sqZqfgJlXRa;

        private string e6TqfTHk04V;

        private System.Collections.Generic.List<string> n0cqfxTjixT;

        private string g2dqfYTkaf8;

        private System.Collections.Generic.List<string> X76qfjYZLKD;

        private string wjjqfdylX5v;

        private System.Collections.Generic.List<string> pC4qfhBnbZ7;

        private string B7oqfMsSGJW;

        private System.Collections.Generic.List<string> au8qfbFDqqT;

        private string TROqf4nV3rF;

        private System.Collections.Generic.List<string> aphqfXHoZld;

        private string g2tqfGRUFrH;

        private System.Collections.Generic.List<string> SCkqf0n1wT1;

        private string lSbqfESAuEj;

        private System.Collections.Generic.List<string> jBtqf1wSOuj;

        private string CfZqfJGq0MO;

        private System.Collections.Generic.List<string> T2cqftEN1V0;

        private string poNqfrYLoq9;

        private System.Collections.Generic.List<string> WNiqfNsuM84;

        private string UNwqfpfRT7T;

        private System.Collections.Generic.List<string> q9aqfKSyttV;

        private string s7LqfwLjuMM;

        private System.Collections.Generic.List<string> KFwqf2qySAp;

        private string LyeqfIEqRQX;

        private System.Collections.Generic.List<string> utYqfD1l7Ao;

        private string wYPqfedefSk;

        private System.Collections.Generic.List<string> ID2qfccyhjY;

        private string zhhqfAMc9Fm;

        private System.Collections.Generic.List<string> x3wqf7VZnjF;

        private string sBGqflUkpOS;

        private System.Collections.Generic.List<string> E6Uqff56lek;

        private string kaxqfBgRe5B;

        private System.Collections.Generic.List<string> Ig9qfaLEWxL;

        private string VBgqfUODekY;

        private System.Collections.Generic.List<string> BwpqfRyOnVe;

        private string xSaqfFcZdVy;

        private System.Collections.Generic.List<string> o5hqfQ2CLwC;

        private string U13qfHalmdo;

        private System.Collections.Generic.List<string> x9ZqfVGBu1x;

        private string gqaqfyOcKbS;

        private System.Collections.Generic.List<string> ND6qfvqkRhs;

        private string PBSqf5kveZE;

        private System.Collections.Generic.List<string> FZpqfWPxSXG;

        private string eK5qfmd9JLa;

        private System.Collections.Generic.List<string> LXOqfnroO3x;

        private string YPIqfoqVYSO;

        private System.Collections.Generic.List<string> OwPqfO2JfdR;

        private string OqiqfuLpZms;

        private System.Collections.Generic.List<string> PobqfCwh6hI;

        private string J9oqfPGEtaq;

        private System.Collections.Generic.List<string> FLYqfkc5K0N;

        private string QUOqf3OIqXx;

        private System.Collections.Generic.List<string> bEuqfiUi725;

        private string nVuqfz836Nj;

        private System.Collections.Generic.List<string> z8eqB9S3Vj5;

        private string Nr0qB6aek4b;

        private System.Collections.Generic.List<string> GldqBqRXL6c;

        private string w4kqBSljxqj;

        private System.Collections.Generic.List<string> qUGqBZnUway;

        private string pKPqBL4NlDJ;

        private System.Collections.Generic.List<string> iqpqBs81Wiv;

        private string MK0qB8ZKqIw;

        private System.Collections.Generic.List<string> cs6qBgYs59H;

        private string TjDqBTfKXqS;

        private System.Collections.Generic.List<string> jyPqBxINfnT;

        private string lwTqBYKZmZ9;

        private System.Collections.Generic.List<string> IodqBj0Xpvo;

        private string hS7qBdpCMiy;

        private System.Collections.Generic.List<string> Df0qBh6hg54;

        private string xt1qBMlmNmX;

        private System.Collections.Generic.List<string> ypRqBb9AE9r;

        private string fwdqB41CT1W;

        private System.Collections.Generic.List<string> jUUqBXoUNpS;

        private string PqMqBG53wW7;

        private System.Collections.Generic.List<string> xQSqB0ihm9M;

        private string hMcqBEfQ53c;

        private System.Collections.Generic.List<string> ArRqB1h3HDd;

        private string h6mqBJkBrgT;

        private System.Collections.Generic.List<string> cHmqBtJuXxK;

        private string yF5qBrdRGPl;

        private System.Collections.Generic.List<string> knwqBN9xdbt;

        private string FP2qBpoUEIv;

        private System.Collections.Generic.List<string> EuiqBKOKECE;

        private string qFPqBwHC55m;

        private System.Collections.Generic.List<string> qV7qB2nuwBf;

        private string KSpqBI2pftt;

        private System.Collections.Generic.List<string> rgiqBDdt1KG;

        private string M75qBeXArtQ;

        private System.Collections.Generic.List<string> AaHqBc8h2HM;

        private string l5BqBACQo89;

        private System.Collections.Generic.List<string> JZ1qB7E4hSq;

        private string BNdqBleAEmJ;

        private System.Collections.Generic.List<string> FtTqBfLI5xc;

        private string XouqBBQmJAv;

        private System.Collections.Generic.List<string> LdqqBaJCXH5;

        private string kVnqBUkmEk6;

        private System.Collections.Generic.List<string> e1mqBRw5D2y;

        private string UrJqBFmr0Ns;

        private System.Collections.Generic.List<string> pxJqBQHIYbL;

        private string Ts0qBHYicgg;

        private System.Collections.Generic.List<string> gxdqBVW64nP;

        /// <summary>
        /// List&lt;string&gt;.Contains and IndexOf match items with ordinal, case-sensitive
        /// equality, so "abc" does not find "ABC". A case-blind search needs an explicit comparer,
        /// for example through Exists or FindIndex.
        /// </summary>
        private string PIKqByuujC8;

        private System.Collections.Generic.List<string> mK7qBvOS8dg;

        private string aNOqB5f6JRl;

        private System.Collections.Generic.List<string> EMwqBWWkD0X;

        private string NTuqBm4ab0b;

        private System.Collections.Generic.List<string> XigqBnNdf5P;

        private string qZ2qBoqLFdA;

        private System.Collections.Generic.List<string> eCFqBOOZEnL;

        private string M2mqBugZ55G;

        private System.Collections.Generic.List<string> ijpqBCRiXJB;

        private string bL9qBP7g6rm;

        private System.Collections.Generic.List<string> gPQqBkRdMFQ;

        private string q4ZqB3GZ7dS;

        private System.Collections.Generic.List<string> TCuqBiHUbVu;

        private string WKiqBzoQvau;

        private System.Collections.Generic.List<string> Uajqa989ApX;

        private string KjMqa6VdSSB;

        private System.Collections.Generic.List<string> dVKqaqX7Gyj;

        private string dpmqaSC6uIN;

        private System.Collections.Generic.List<string> NOJqaZSKPMW;

        private string TZhqaLSGFFK;

        private System.Collections.Generic.List<string> Ft4qasMTcDf;

        private string V5Pqa89luxI;

        private System.Collections.Generic.List<string> EqSqagIvZVa;

        private string mFMqaT0iHw2;

        private System.Collections.Generic.List<string> vGNqaxalDIM;

        private string yKPqaYZP9ME;

        private System.Collections.Generic.List<string> N57qajRWeCP;

        private string aBvqadBQfu2;

        private System.Collections.Generic.List<string> aaDqah0CI9V;

        private string mh5qaMLmAbu;

        private System.Collections.Generic.List<string> jnDqab31JSv;

        private string grvqa4ywsTh;

        private System.Collections.Generic.List<string> tKCqaXXsi91;

        private string KYnqaGJ2xto;

        private System.Collections.Generic.List<string> OLtqa0aKwLE;

        private string kAkqaEFkC7e;

        private System.Collections.Generic.List<string> Uqjqa1KKfiv;

        private string PSiqaJxlQsq;

        private System.Collections.Generic.List<string> JC8qatMJ1a1;

        private string CU2qar94ntS;

        private System.Collections.Generic.List<string> TsVqaNnBJMN;

        private string gDDqap1jrjE;

        private System.Collections.Generic.List<string> mGfqaK0Av9Z;

        private string RwZqawRgHjF;

        private System.Collections.Generic.List<string> fWLqa2Dm69F;

        private string hGrqaIJ25Rr;

        private System.Collections.Generic.List<string> BLJqaDTGKhM;

        private string R8TqaeDeVIp;

        private System.Collections.Generic.List<string> rX6qac76TPR;

        private string Wg6qaA2ZwVN;

        private System.Collections.Generic.List<string> gaTqa7TlTMm;

        private string reSqalf7Lay;

        private System.Collections.Generic.List<string> QImqafEXKBt;

        private string OdBqaBSX0HR;

        private System.Collections.Generic.List<string> cJSqaa1vqap;

        private string w3NqaU245NH;

        private System.Collections.Generic.List<string> DHBqaRa27xr;

        private string eInqaF2CU17;

        private System.Collections.Generic.List<string> mWOqaQ6yneC;

        private string M6iqaHBcpCI;

        private System.Collections.Generic.List<string> Ko4qaV6SDMw;

        private string iyCqayREVJR;

        private System.Collections.Generic.List<string> XCjqavyUIX2;

        private string HTvqa5bcDrr;

        private System.Collections.Generic.List<string> kpkqaWVysDH;

        private string fyQqamy3Gao;

        private System.Collections.Generic.List<string> xPHqanDp7M4;

        private string neyqao734Ru;

        private System.Collections.Generic.List<string> c2BqaO5gYP8;

        private string OLgqauyLaTP;

        private System.Collections.Generic.List<string> u6TqaCOO2I2;

        private string yVDqaP0Xe8Q;

        private System.Collections.Generic.List<string> JDbqaklTCXx;

        private string bGKqa3RIMlw;

        private System.Collections.Generic.List<string> hyJqaiMNveP;

        private string zPBqaz5YryJ;

        private System.Collections.Generic.List<string> SggqU9NWQmx;

        private string GXkqU6Y8cPk;

        private System.Collections.Generic.List<string> T2WqUqWyemc;

        private string pJKqUSVSJxP;

        private System.Collections.Generic.List<string> AHQqUZtJ042;

        private string AOaqULkBBUC;

        private System.Collections.Generic.List<string> sK0qUsJvj5O;

        private string TrSqU8jd3b4;

        private System.Collections.Generic.List<string> WB1qUgZ2HOS;

        private string CxFqUT8lynR;

        private System.Collections.Generic.List<string> BnPqUxDmVMZ;

        private string IEXqUYZxtiE;

        private System.Collections.Generic.List<string> u7pqUj0bVr9;

        private string BsEqUddFs48;

        private System.Collections.Generic.List<string> eJSqUho0TH1;

        private string rVpqUMPlUYt;

        private System.Collections.Generic.List<string> PDfqUb8Ml1q;

        private string XKxqU40v1A0;

        private System.Collections.Generic.List<string> sU2qUX3xKNe;

        private string D5KqUGx28K9;

        private System.Collections.Generic.List<string> Ji4qU0BLp0p;

        private string NifqUEiTiHy;

        private System.Collections.Generic.List<string> L0gqU1OPmcW;

        private string eL6qUJwK5Y1;

        private System.Collections.Generic.List<string> xcIqUtkEHoL;

        private string JygqUrkbCWV;

        private System.Collections.Generic.List<string> ctTqUN5o8mu;

        private string CqsqUpWhCXt;

        private System.Collections.Generic.List<string> dvxqUKYkrrr;

        private string geaqUwDp8JE;

        private System.Collections.Generic.List<string> rIcqU2iEpAk;

        private string mEMqUIM2YJO;

        private System.Collections.Generic.List<string> u8VqUDBWwKo;

        private string fmWqUe5DTIL;

        private System.Collections.Generic.List<string> SBkqUcEdAMY;

        private string cy6qUACPRcx;

        private System.Collections.Generic.List<string> SVYqU7eaBSl;

        private string fSaqUlKblxj;

        private System.Collections.Generic.List<string> iyfqUfPwMVV;

        private string MH1qUBqgXK3;

        private System.Collections.Generic.List<string> RsjqUasM4Pp;

        private string ld2qUUS4EUY;

        private System.Collections.Generic.List<string> gxUqURH10B0;

        private string KHWqUFNya48;

        private System.Collections.Generic.List<string> QOhqUQgyy0F;

        private string l99qUHAiHoT;

        private System.Collections.Generic.List<string> HaGqUVkwrAx;

        private string aPIqUySr4Al;

        private System.Collections.Generic.List<string> wObqUvOTrg8;

        private string JJaqU5oQVDq;

        private System.Collections.Generic.List<string> zDxqUWljwXs;

        private string NGcqUmiY0oh;

        private System.Collections.Generic.List<string> nvcqUnyB2FV;

        private string bT6qUo0wBAE;

        private System.Collections.Generic.List<string> akJqUOBojQX;

        private string xfOqUugt3n9;

        private System.Collections.Generic.List<string> y59qUCC0cmA;

        private string EPHqUPwSPWA;

        private System.Collections.Generic.List<string> anwqUkyoAAq;

        private string kX6qU3pp5JC;

        private System.Collections.Generic.List<string> maDqUidrPDM;

        private string hwsqUzvp6dt;

        private System.Collections.Generic.List<string> AAcqR9VWP2D;

        private string vS7qR6PQNlC;

        private System.Collections.Generic.List<string> i1EqRqk5rnJ;

        private string a7AqRSsgbvZ;

        private System.Collections.Generic.List<string> w7eqRZYQnIs;

        private string gkKqRLXZo62;

        private System.Collections.Generic.List<string> MKrqRskq8nR;

        private string JedqR8HY3eU;

        private System.Collections.Generic.List<string> n5qqRg2i1WL;

        private string NgxqRTlaH60;

        private System.Collections.Generic.List<string> qnjqRxo8ftC;

        private string wcyqRYJAytT;

        private System.Collections.Generic.List<string> m4EqRjBWZam;

        private string C5TqRdbEJk9;

        private System.Collections.Generic.List<string> tfYqRhgJPJc;

        private string vbXqRMV4kdv;

        private System.Collections.Generic.List<string> PUbqRbFXqLT;

        private string vRtqR4Kg1R5;

        private System.Collections.Generic.List<string> RqKqRX6EaRG;

        private string YCjqRG7feDI;

        private System.Collections.Generic.List<string> xw4qR0pt0Ce;

        private string f7iqREEqRpA;

        private System.Collections.Generic.List<string> gBtqR1797oQ;

        private string ihOqRJGKoOk;

        private System.Collections.Generic.List<string> J8kqRtBnjJI;

        private string oR9qRrhZKqO;

        private System.Collections.Generic.List<string> dDDqRN138ch;

        private string oPEqRpd3elr;

        private System.Collections.Generic.List<string> wdfqRKHUQBl;

        private string XyhqRw0RYDC;

        private System.Collections.Generic.List<string> PtsqR2q9SdH;

        private string gUxqRIeTcZX;

        private System.Collections.Generic.List<string> goNqRDbZLC1;

        private string VOcqRewKrQ3;

        private System.Collections.Generic.List<string> gFTqRcdVjSx;

        private string Nr1qRAIoiO7;

        private System.Collections.Generic.List<string> V6UqR7gY3E8;

        private string Km3qRlqmtFc;

        private System.Collections.Generic.List<string> UAjqRfwX6IH;

        private string r7oqRBKO3aW;

        private System.Collections.Generic.List<string> qQqqRa2lact;

        private string jCZqRU8PVNs;

        private System.Collections.Generic.List<string> S1sqRRev6Zl;

        private string QoyqRFMqOG8;

        private System.Collections.Generic.List<string> ijbqRQwJVJu;

        private string yJQqRHAgisk;

        private System.Collections.Generic.List<string> CDdqRVvceUx;

        private string W3wqRyo04ly;

        private System.Collections.Generic.List<string> EAlqRv2kLLw;

        private string enhqR5aoqKn;

        private System.Collections.Generic.List<string> nKCqRWnGMmL;

        private string BtXqRmEPCfh;

        private System.Collections.Generic.List<string> Js5qRnp650I;

        private string TTwqRoDJp1N;

        private System.Collections.Generic.List<string> os2qROH8JHL;

        private string gWPqRuQ4c8p;

        private System.Collections.Generic.List<string> NNwqRCNSkEp;

        private string hQtqRPs1dM0;

        private System.Collections.Generic.List<string> iRDqRkLNKjh;

        private string ahaqR3WfNej;

        private System.Collections.Generic.List<string> FXxqRiq5Pge;

        /// <summary>
        /// List&lt;string&gt; is not safe for concurrent writers. Two threads adding at once can
        /// lose items or corrupt the list, so any access from more than one thread needs a lock or
        /// a snapshot.
        /// </summary>
        private string KbTqRzdqKVM;

        private System.Collections.Generic.List<string> YmKqF94PJdv;

        private string BcdqF6X8nwO;

        private System.Collections.Generic.List<string> No1qFqLMheA;

        private string scGqFStsQxg;

        private System.Collections.Generic.List<string> rDxqFZvQ96o;

        private string PRVqFLHjIaF;

        private System.Collections.Generic.List<string> vNfqFs5aqxX;

        private string obdqF8wNMlj;

        private System.Collections.Generic.List<string> KgrqFgp91Ew;

        private string QJBqFT3Y7kl;

        private System.Collections.Generic.List<string> zftqFxx2kEw;

        private string HnVqFYvCj6Y;

        private System.Collections.Generic.List<string> qeVqFj1s6be;

        private string dqXqFdIXdlD;

        private System.Collections.Generic.List<string> RHgqFhtpV5b;

        private string mMaqFMfdkB0;

        private System.Collections.Generic.List<string> VxrqFbMfaYQ;

        private string ijyqF4LA06h;

        private System.Collections.Generic.List<string> JviqFXF2TXF;

        private string nwMqFGxYHMx;

        private System.Collections.Generic.List<string> hVNqF0Oq51T;

        private string X80qFEIjmia;

        private System.Collections.Generic.List<string> c5IqF1lR6l9;

        private string Sy5qFJWNlmm;

        private System.Collections.Generic.List<string> MhFqFt5giVr;

        private string J4dqFrgfBFd;

        private System.Collections.Generic.List<string> kbCqFN0iKDh;

        private string FbPqFppBkYi;

        private System.Collections.Generic.List<string> CO8qFKObPnl;

        private string lkoqFwDKCcO;

        private System.Collections.Generic.List<string> NZrqF2LQmR2;

        private string KrnqFIu6Y7T;

        private System.Collections.Generic.List<string> EcIqFDukvAl;

        private string lEiqFeqM4NW;

        private System.Collections.Generic.List<string> VXKqFce9aIO;

        private string AfuqFACuxsM;

        private System.Collections.Generic.List<string> eH1qF7MlJJo;

        private string PYnqFlTyZoo;

        private System.Collections.Generic.List<string> uZwqFfRjG4C;

        private string a4MqFBD3ZPP;

        private System.Collections.Generic.List<string> uDuqFam0b00;

        private string AbgqFUSd4Nd;

        private System.Collections.Generic.List<string> YVrqFRL4T7J;

        private string D6EqFFBbbXw;

        private System.Collections.Generic.List<string> KdvqFQK7Oqw;

        private string yFDqFHf8oLU;

        private System.Collections.Generic.List<string> oJ7qFVTqcT0;

        private string V2oqFyUhOA1;

        private System.Collections.Generic.List<string> FmgqFv49bms;

        private string QPpqF53mdOn;

        private System.Collections.Generic.List<string> SRmqFWkw1LG;

        private string YdrqFm05VJK;

        private System.Collections.Generic.List<string> AAIqFnqDSuO;

        private string IunqFoXfnBG;

        private System.Collections.Generic.List<string> otxqFOtkKLf;

        private string Jt9qFuZwXZ0;

        private System.Collections.Generic.List<string> jv9qFCWrZqf;

        private string fx3qFPNIwt6;

        private System.Collections.Generic.List<string> U2YqFkvQ6Ug;

        private string pmuqF3o1WAf;

        private System.Collections.Generic.List<string> PvKqFiPJJq5;

        private string SMUqFzmoMRf;

        private System.Collections.Generic.List<string> LWBqQ9LK1PY;

        private string ERxqQ6U9ptH;

        private System.Collections.Generic.List<string> yNDqQqw1Arv;

        private string yRCqQSEoaMT;

        private System.Collections.Generic.List<string> WNcqQZpFkfy;

        private string GJYqQL2tXf4;

        private System.Collections.Generic.List<string> phUqQsPLw6C;

        private string EDRqQ8v6HNp;

        private System.Collections.Generic.List<string> Kk2qQgVxqOd;

        private string o0bqQTrHJfh;

        private System.Collections.Generic.List<string> j2iqQxi6nYJ;

        private string fGEqQYrqvf2;

        private System.Collections.Generic.List<string> bxBqQjSX6SI;

        private string Qw1qQdQYcit;

        private System.Collections.Generic.List<string> HquqQhJHDrF;

        private string WpVqQMZjFcJ;

        private System.Collections.Generic.List<string> TNfqQbctKXW;

        private string vIQqQ44eKht;

        private System.Collections.Generic.List<string> SjhqQXALStQ;

        private string rGaqQGjbPHM;

        private System.Collections.Generic.List<string> AFEqQ0mBcAB;

        private string FO3qQElFpdZ;

        private System.Collections.Generic.List<string> f4GqQ1D2a6s;

        private string VrMqQJuPntk;

        private System.Collections.Generic.List<string> z85qQt8pxFj;

        private string Q8jqQr4mL43;

        private System.Collections.Generic.List<string> DdxqQNg1BdE;

        private string FqPqQp4iWv3;

        private System.Collections.Generic.List<string> rvPqQKMjvkc;

        private string V86qQwcRRQs;

        private System.Collections.Generic.List<string> dCeqQ2NV8mp;

        private string hHEqQIb8NON;

        private System.Collections.Generic.List<string> fKTqQDDHmfm;

        private string ceRqQehAHCY;

        private System.Collections.Generic.List<string> ypHqQcrOXGk;

        private string P2lqQA9SFRD;

        private System.Collections.Generic.List<string> nYEqQ7NaVIu;

        private string K4tqQlFmUwg;

        private System.Collections.Generic.List<string> CE6qQfb6xl4;

        private string uGyqQBZqvIy;

        private System.Collections.Generic.List<string> V5sqQahZ1Nh;

        private string G5mqQUJkf5h;

        private System.Collections.Generic.List<string> BaRqQRZEkA5;

        private string kw0qQFKLZEQ;

        private System.Collections.Generic.List<string> PSUqQQ8CysW;

        private string FkYqQHQ5YVE;

        private System.Collections.Generic.List<string> eh2qQV6XgDU;

        private string J0TqQyWJorU;

        private System.Collections.Generic.List<string> du2qQvq5toe;

        private string WxrqQ50XDnD;

        private System.Collections.Generic.List<string> WwfqQWEphWx;

        private string bDDqQmOcB3t;

        private System.Collections.Generic.List<string> Us7qQnSpPtJ;

        private string zqHqQoxjcKl;

        private System.Collections.Generic.List<string> fCmqQOFHiCt;

        private string EhnqQu6deBW;

        private System.Collections.Generic.List<string> oq2qQC8UHP4;

        private string MqhqQPXJMKi;

        private System.Collections.Generic.List<string> LwrqQkMmnvk;

        private string gIrqQ39RtJu;

        private System.Collections.Generic.List<string> lL4qQiYpSgO;

        private string Yk6qQzKgPBh;

        private System.Collections.Generic.List<string> JxvqH9yhIRi;

        private string RguqH6EPS9f;

        private System.Collections.Generic.List<string> gXnqHqfbAKX;

        private string arlqHSvN7sD;

        private System.Collections.Generic.List<string> FqCqHZZ2EuC;

        private string xaAqHL6UsTh;

        private System.Collections.Generic.List<string> f4mqHsDpfSA;

        private string eJYqH8Ss3kP;

        private System.Collections.Generic.List<string> zn8qHgf0pDd;

        private string xKRqHTZD9qY;

        private System.Collections.Generic.List<string> pDNqHx8m9kp;

        private string qaNqHYvHmsR;

        private System.Collections.Generic.List<string> WmqqHjxK3T5;

        private string NQVqHdAorE2;

        private System.Collections.Generic.List<string> YgEqHhQdrNX;

        private string vhOqHMWv4kG;

        private System.Collections.Generic.List<string> pXvqHbtJ9eS;

        private string vlPqH4YtIWw;

        private System.Collections.Generic.List<string> QkfqHXqCyjn;

        private string y6WqHGmvVsV;

        private System.Collections.Generic.List<string> mXdqH0MPaLY;

        private string EniqHEHLPjX;

        private System.Collections.Generic.List<string> ePZqH1iQbLM;

        private string opfqHJ4vpkX;

        private System.Collections.Generic.List<string> GGoqHt4a2Um;

        private string AEjqHryA6Lg;

        private System.Collections.Generic.List<string> wVZqHNkQYfK;

        private string HrkqHpDJkcK;

        private System.Collections.Generic.List<string> zhfqHKIgGRS;

        private string SGCqHwJdJZt;

        private System.Collections.Generic.List<string> YccqH2NAZQP;

        private string famqHIYyY9s;

        private System.Collections.Generic.List<string> rIjqHDNLODp;

        private string N8IqHe31OuG;

        private System.Collections.Generic.List<string> RUZqHcLCr4v;

        private string Eq0qHAnwjJt;

        private System.Collections.Generic.List<string> kQHqH7wQKBN;

        private string HaoqHl3jE4j;

        private System.Collections.Generic.List<string> TgQqHfmNjX8;

        private string t5rqHBOTYyf;

        private System.Collections.Generic.List<string> vrDqHaGx5tL;

        private string LroqHUpSqmT;

        private System.Collections.Generic.List<string> B0IqHRDHIm3;

        private string vm7qHFuF41q;

        private System.Collections.Generic.List<string> XT2qHQmfCML;

        private string odfqHHDhLeS;

        private System.Collections.Generic.List<string> OhXqHVqP08M;

        private string eFaqHyMT2x5;

        private System.Collections.Generic.List<string> XnSqHvhBbcu;

        private string byUqH5eXsea;

        private System.Collections.Generic.List<string> XwmqHW6jDJt;

        private string pdgqHmyeE1n;

        private System.Collections.Generic.List<string> Ja1qHn7rymi;

        private string XEdqHo8QUfi;

        private System.Collections.Generic.List<string> LRcqHOFhfZn;

        private string GrqqHuOTSxW;

        private System.Collections.Generic.List<string> knJqHCSbXt2;

        private string SSoqHPpSCkj;

        private System.Collections.Generic.List<string> djOqHkNdGqn;

        private string NQJqH3YyYQe;

        private System.Collections.Generic.List<string> oOTqHiaf3d6;

        private string VAwqHzVU9SY;

        private System.Collections.Generic.List<string> AEHqV9niLfy;

        private string l3bqV6x1RBG;

        private System.Collections.Generic.List<string> SYWqVqjnp3q;

        private string EQNqVSqOJo3;

        private System.Collections.Generic.List<string> NknqVZolUS4;

        private string EUJqVLq5tjs;

        private System.Collections.Generic.List<string> Y61qVsuwTu8;

        private string EkjqV8GVPXI;

        private System.Collections.Generic.List<string> z8rqVg3Fuj8;

        private string kUnqVTJnSKW;

        private System.Collections.Generic.List<string> RKeqVxTg30F;

        private string DtYqVY6yrkZ;

        private System.Collections.Generic.List<string> RYvqVjjYkSP;

        /// <summary>
        /// List&lt;string&gt;.Clear sets Count to 0 but keeps Capacity, so the backing array stays
        /// allocated. TrimExcess releases the unused part if memory matters.
        /// </summary>
        private string elTqVdV7wnf;

        private System.Collections.Generic.List<string> zS8qVhrbFyh;

        private string cjJqVMbfZQT;

        private System.Collections.Generic.List<string> qkXqVbaMfxW;

        private string YE8qV482jlu;

        private System.Collections.Generic.List<string> lnKqVXT8aq2;

        private string BRfqVGnKxTe;

        private System.Collections.Generic.List<string> Ta3qV0pwhfq;

        private string o10qVEOlVQY;

        private System.Collections.Generic.List<string> wfMqV1UP5Qj;

        private string OxhqVJpRpnd;

        private System.Collections.Generic.List<string> oxkqVt14qey;

        private string fN7qVrYPALU;

        private System.Collections.Generic.List<string> lGiqVNCdgTE;

        private string AMOqVpwnhqB;

        private System.Collections.Generic.List<string> UB9qVKfYdGm;

        private string inPqVwanV6f;

        private System.Collections.Generic.List<string> dUdqV2HGwYD;

        private string TKxqVIMRWK2;

        private System.Collections.Generic.List<string> dDmqVDduZek;

        private string BxYqVepvRWV;

        private System.Collections.Generic.List<string> g8MqVcMaQxH;

        private string FfOqVAvEclr;

        private System.Collections.Generic.List<string> XjOqV7mEv55;

        private string luFqVlNEOK1;

        private System.Collections.Generic.List<string> AfCqVfk7Zgy;

        private string CYuqVBObIys;

        private System.Collections.Generic.List<string> ue7qVakdNTA;

        private string EqBqVUGAbMA;

        private System.Collections.Generic.List<string> zETqVRYOo06;

        private string CPaqVFkvxYl;

        private System.Collections.Generic.List<string> bltqVQJXlw9;

        private string IZbqVHWNxCd;

        private System.Collections.Generic.List<string> yIKqVVYGsE9;

        private string pdeqVyRF87k;

        private System.Collections.Generic.List<string> LK5qVv6n2pI;

        private string z8pqV5DllAq;

        private System.Collections.Generic.List<string> LodqVWWZc8G;

        private string rGpqVmrYhBN;

        private System.Collections.Generic.List<string> EkTqVn5reiO;

        private string xmKqVoDA9BM;

        private System.Collections.Generic.List<string> rVmqVOoZS26;

        private string jYnqVuCJtrV;

        private System.Collections.Generic.List<string> aORqVCtxgDh;

        private string iYeqVPxFD25;

        private System.Collections.Generic.List<string> H1wqVkrapRE;

        private string T15qV3Rhfgs;

        private System.Collections.Generic.List<string> nFZqViM2Q0T;

        private string s0BqVzhMt6P;

        private System.Collections.Generic.List<string> JjIqy9DbKb9;

        private string ha4qy6L2v14;

        private System.Collections.Generic.List<string> H5hqyqjLOIn;

        private string BMFqyS4JAnu;

        private System.Collections.Generic.List<string> qJCqyZsVGXR;

        private string cVUqyLMlBV7;

        private System.Collections.Generic.List<string> N88qysUEQul;

        private string PnJqy8UsC8k;

        private System.Collections.Generic.List<string> eIpqygFVwfv;

        private string wXLqyTXtRbP;

        private System.Collections.Generic.List<string> gk7qyxP5uHl;

        private string qIsqyY5DQIE;

        private System.Collections.Generic.List<string> gVQqyj9sCyA;

        private string McfqydRICB3;

        private System.Collections.Generic.List<string> imfqyhaB97R;

        private string Bg8qyMeARGk;

        private System.Collections.Generic.List<string> CGYqybO8taR;

        private string R2lqy41jdY4;

        private System.Collections.Generic.List<string> HIMqyXPJBn1;

        private string q0lqyGdFd2T;

        private System.Collections.Generic.List<string> MABqy0iDCHJ;

        private string PKDqyEN4xV6;

        private System.Collections.Generic.List<string> mlDqy1R7l7s;

        private string UdPqyJlvfNw;

        private System.Collections.Generic.List<string> WTjqytbf6dI;

        private string y7lqyr5fA6N;

        private System.Collections.Generic.List<string> JGwqyNfgFhQ;

        private string bfiqypXK2Jc;

        private System.Collections.Generic.List<string> lcsqyKfoia5;

        private string VIlqywYLe9u;

        private System.Collections.Generic.List<string> Athqy2eBFtp;

        private string RwYqyIpN4H5;

        private System.Collections.Generic.List<string> ga4qyD1RRil;

        private string DIIqyetk04K;

        private System.Collections.Generic.List<string> MWUqycdoP5w;

        private string M3CqyASfjWI;

        private System.Collections.Generic.List<string> rgDqy7rGC8J;

        private string bh5qyloTLxF;

        private System.Collections.Generic.List<string> fNSqyfb9ONp;

        private string TS7qyBFIk0x;

        private System.Collections.Generic.List<string> J4xqyaHgOYd;

        private string g2NqyUweFLp;

        private System.Collections.Generic.List<string> LkgqyRUdRND;

        private string HuNqyFDvIx1;

        private System.Collections.Generic.List<string> M1bqyQuqMIk;

        private string NSNqyHAOPnj;

        private System.Collections.Generic.List<string> ep6qyVBhoFj;

        private string BQFqyydib7y;

        private System.Collections.Generic.List<string> iJYqyvhbrdZ;

        private string lVjqy5fSbWJ;

        private System.Collections.Generic.List<string> CimqyWOIXnB;

        private string Cdtqymy6JV0;

        private System.Collections.Generic.List<string> h3nqynx1CgG;

        private string KfQqyoaPIs1;

        private System.Collections.Generic.List<string> Cp9qyOp2WVG;

        private string rbBqyuMI0K6;

        private System.Collections.Generic.List<string> JOjqyCi6qr7;

        private string WeGqyPyRKTS;

        private System.Collections.Generic.List<string> UdXqykHuNVk;

        private string SWTqy33UeeZ;

        private System.Collections.Generic.List<string> vk4qyiTTCQr;

        private string kEfqyzFDI5m;

        private System.Collections.Generic.List<string> bY7qv9XfJ8X;

        private string SS2qv6ErJ95;

        private System.Collections.Generic.List<string> ItxqvqyP58i;

        private string CfZqvSAgUes;

        private System.Collections.Generic.List<string> Fd6qvZDZx8X;

        private string oVdqvLPvM9r;

        private System.Collections.Generic.List<string> MsNqvspglgA;

        private string m3yqv8JhmdW;

        private System.Collections.Generic.List<string> cgIqvgGqaR0;

        private string RS9qvT2ljvO;

        private System.Collections.Generic.List<string> x6TqvxUovE8;

        private string e3iqvYPZcVW;

        private System.Collections.Generic.List<string> Kk5qvj0Zlnj;

        private string b8Uqvd5ms69;

        private System.Collections.Generic.List<string> x2VqvhcpJoH;

        private string nNxqvMjQZhG;

        private System.Collections.Generic.List<string> QVPqvbwPbXJ;

        private string obIqv4LrshT;

        private System.Collections.Generic.List<string> Se7qvXfsL9s;

        private string pMQqvGsVGaK;

        private System.Collections.Generic.List<string> BFwqv0Z3SPY;

        private string W7EqvEsdo1s;

        private System.Collections.Generic.List<string> i0Qqv1Px2U5;

        private string uctqvJ32rMw;

        private System.Collections.Generic.List<string> nT4qvtPm6RK;

        private string AVHqvrDq1Dr;

        private System.Collections.Generic.List<string> G2HqvN2yjtT;

        private string mAOqvpdhj70;

        private System.Collections.Generic.List<string> hphqvKrO1ut;

        private string uy4qvwC2A1e;

        private System.Collections.Generic.List<string> kywqv2Wda76;

        private string y3aqvIkn3GI;

        private System.Collections.Generic.List<string> tRKqvD4mHDi;

        private string FstqveEwNOW;

        private System.Collections.Generic.List<string> Bx5qvc9PTgB;

        private string aibqvAZwsHD;

        private System.Collections.Generic.List<string> jc8qv75vvT7;

        private string OvdqvlnsX3y;

        private System.Collections.Generic.List<string> ue0qvfw6rrF;

        private string pvQqvBSANeK;

        private System.Collections.Generic.List<string> nFxqva5e3xX;

        private string hCxqvUVUmGP;

        private System.Collections.Generic.List<string> CgQqvR0oMiN;

        private string sD8qvFdrxiI;

        private System.Collections.Generic.List<string> dByqvQhHZQW;

        private string JXLqvHFbm93;

        private System.Collections.Generic.List<string> OxNqvVAUV0p;

        private string aWPqvyIxYFm;

        private System.Collections.Generic.List<string> hBgqvvn87D9;

        private string TN0qv5RrWRw;

        private System.Collections.Generic.List<string> h0WqvWGb8Rc;

        private string mLeqvmZljVW;

        private System.Collections.Generic.List<string> HMUqvnhuRai;

        private string j47qvooN5Ei;

        private System.Collections.Generic.List<string> eftqvObJIOw;

        private string Kavqvu7tHPD;

        private System.Collections.Generic.List<string> HT1qvCP4g79;

        private string x3VqvPd6T8i;

        private System.Collections.Generic.List<string> Au9qvkbDuwU;

        private string WAfqv3rTC9X;

        private System.Collections.Generic.List<string> glsqviWu01C;

        private string DdlqvzUATuU;

        private System.Collections.Generic.List<string> T4Kq59aQR2b;

        private string Bpdq5642NY0;

        private System.Collections.Generic.List<string> Oxjq5qF1Sxo;

        private string PXXq5Sprd1R;

        private System.Collections.Generic.List<string> Nw7q5ZkW0tw;

        private string AMOq5Lc9lGP;

        private System.Collections.Generic.List<string> DZAq5sZc4B9;

        private string xRAq58ThLq0;

        private System.Collections.Generic.List<string> TIAq5gEOvPa;

        private string VFMq5TGqDdU;

        private System.Collections.Generic.List<string> AA5q5x4rvHi;

        private string WACq5Y9gTHV;

        private System.Collections.Generic.List<string> CCPq5juRd1g;

        private string q7qq5drvUjm;

        private System.Collections.Generic.List<string> hD4q5hokZuO;

        private string Cfoq5MWHsZo;

        private System.Collections.Generic.List<string> qVXq5bq2ihg;

        private string Q9sq54poK3J;

        private System.Collections.Generic.List<string> m2tq5XLNrUO;

        private string jVYq5GIQtcD;

        private System.Collections.Generic.List<string> Lo8q50GdrNw;

        private string EcIq5Eg62Tv;

        private System.Collections.Generic.List<string> DuQq510uiws;

        private string t8Pq5JkOdkL;

        private System.Collections.Generic.List<string> tZ6q5tEcP0A;

        private string tftq5rG6EPn;

        private System.Collections.Generic.List<string> LPXq5NjR6ms;

        /// <summary>
        /// List&lt;string&gt;.AsReadOnly wraps the list without copying it. Changes made through
        /// the list field later still show through the read-only wrapper.
        /// </summary>
        private string IBoq5pmGY9u;

        private System.Collections.Generic.List<string> hJpq5KLdEqH;

        private string iUfq5wjLPQT;

        private System.Collections.Generic.List<string> KR4q52rxcIi;

        private string EjVq5IOI33Q;

        private System.Collections.Generic.List<string> LWsq5DeRWSG;

        private string PtRq5eJ4SAL;

        private System.Collections.Generic.List<string> H8Xq5c29Dmt;

        private string nD0q5AZQjIj;

        private System.Collections.Generic.List<string> ds6q57I2ryp;

        private string Yrgq5lhbNGp;

        private System.Collections.Generic.List<string> CPUq5fBmtVg;

        private string sx3q5BiHRnp;

        private System.Collections.Generic.List<string> VJ6q5aIFR34;

        private string e6fq5UjNvgn;

        private System.Collections.Generic.List<string> zBjq5RQo8MV;

        private string b5qq5FJpgfT;

        private System.Collections.Generic.List<string> c4Qq5Qn234x;

        private string nSRq5HUpEoc;

        private System.Collections.Generic.List<string> SqJq5VsvggY;

        private string oh1q5yYii8l;

        private System.Collections.Generic.List<string> FdGq5vsv3ZG;

        private string Qbsq55VmY9G;

        private System.Collections.Generic.List<string> KuSq5WsyHtk;

        private string eCKq5muvJn8;

        private System.Collections.Generic.List<string> Qwgq5nQmOtU;

        private string oRKq5o5eHYS;

        private System.Collections.Generic.List<string> dpLq5OfeacF;

        private string wOEq5uCbeYI;

        private System.Collections.Generic.List<string> brrq5C5O097;

        private string P7vq5PiN4m1;

        private System.Collections.Generic.List<string> N3Gq5kZuPGO;

        private string QVRq536ew5I;

        private System.Collections.Generic.List<string> cqlq5ik33dp;

        private string OINq5zK4GV3;

        private System.Collections.Generic.List<string> hW0qW9c7dS5;

        private string T7rqW6UICyX;

        private System.Collections.Generic.List<string> xyDqWqoDl9a;

        private string R4cqWSBcCxg;

        private System.Collections.Generic.List<string> JBgqWZ7DlSL;

        private string vMxqWLmcYRM;

        private System.Collections.Generic.List<string> YvuqWshoym4;

        private string YlpqW8k7j9l;

        private System.Collections.Generic.List<string> fkYqWgVfy69;

        private string JANqWTT66Xv;

        private System.Collections.Generic.List<string> IhUqWxpj5NE;

        private string uaMqWY5qkqk;

        private System.Collections.Generic.List<string> DOLqWjovhat;

        private string lhSqWd00O9a;

        private System.Collections.Generic.List<string> M0nqWhHgOAc;

        private string HBTqWMDJafF;

        private System.Collections.Generic.List<string> Kx3qWbBcVlV;

        private string ooxqW4Bdfwx;

        private System.Collections.Generic.List<string> JBGqWX72Kou;

        private string HZOqWG86dcQ;

        private System.Collections.Generic.List<string> znAqW0Lblms;

        private string pSXqWEOmTQ4;
        private System.Collections.Generic.List<string> QnyqW1YwWvF;

        private string Mm9qWJbSchK;

        private System.Collections.Generic.List<string> jRDqWtK9w3M;

        private string z7PqWrYScZQ;

        private System.Collections.Generic.List<string> o6qqWNMGPNI;

        private string KOyqWpWmWvl;

        private System.Collections.Generic.List<string> fZSqWKGx4Js;

        private string dRwqWwwmTR3;

        private System.Collections.Generic.List<string> eeaqW2DHYxq;

        private string gvjqWILfS63;

        private System.Collections.Generic.List<string> bxPqWDAMgPu;

        private string tnuqWeI7piU;

        private System.Collections.Generic.List<string> KlZqWcW5qBW;

        private string zvoqWALKOGh;

        private System.Collections.Generic.List<string> zlbqW7NNuio;

        private string ppMqWlJH6fn;

        private System.Collections.Generic.List<string> s3lqWf1GUyp;

        private string VJ1qWBGQTwi;

        private System.Collections.Generic.List<string> rbkqWaC7TgZ;

        private string jCDqWURNsXg;

        private System.Collections.Generic.List<string> In7qWRegpE7;

        private string AjVqWFkX7qY;

        private System.Collections.Generic.List<string> SBJqWQo1ISO;

        private string hPIqWH0NGe1;

        private System.Collections.Generic.List<string> kY1qWVVNHEs;

        private string LvQqWyQWvcb;

        private System.Collections.Generic.List<string> olUqWvtutUF;

        private string hSKqW5F16Io;

        private System.Collections.Generic.List<string> CfrqWWAAGwD;

        private string N2eqWmJFCxH;

        private System.Collections.Generic.List<string> A1BqWnrmYkL;

        private string Oo9qWoK9UZu;

        private System.Collections.Generic.List<string> duEqWOv0Io2;

        private string g68qWuDuRhT;

        private System.Collections.Generic.List<string> QllqWCVm4Gv;

        private string icoqWPFhU5g;

        private System.Collections.Generic.List<string> S5mqWk12GhX;

        private string doVqW3DmG1V;

        private System.Collections.Generic.List<string> GSiqWi0bV4i;

        private string bcRqWzLWV03;

        private System.Collections.Generic.List<string> D42qm90eMrT;

        private string PErqm6oxWCc;

        private System.Collections.Generic.List<string> CM8qmqZsdtw;

        private string EjiqmS9VxVa;

        private System.Collections.Generic.List<string> a7eqmZu7EC1;

        private string DrWqmLw3NkU;

        private System.Collections.Generic.List<string> oiLqms4m0JN;

        private string tYEqm8D4nSu;

        private System.Collections.Generic.List<string> SUyqmgL4U1v;

        private string mKmqmTLmiyI;

        private System.Collections.Generic.List<string> R3TqmxUZT4J;

        private string pYLqmYjWYXS;

        private System.Collections.Generic.List<string> igdqmjNG3b4;

        private string MqQqmdxb5i5;

        private System.Collections.Generic.List<string> N4CqmhFo1bQ;

        private string iLaqmMUEbNp;

        private System.Collections.Generic.List<string> AhIqmbAfsbM;

        private string apiqm4N4T3k;

        private System.Collections.Generic.List<string> ijZqmX6fIo0;

        private string O2BqmGKeUvT;

        private System.Collections.Generic.List<string> IFAqm0Di6B1;

        private string LTyqmEEY4LH;

        private System.Collections.Generic.List<string> Kmkqm1jigSa;

        private string zBZqmJoISTP;

        private System.Collections.Generic.List<string> A9BqmtNRmt2;

        private string EqEqmrtxidG;

        private System.Collections.Generic.List<string> efKqmNWscRP;

        private string MEXqmpGQGxQ;

        private System.Collections.Generic.List<string> phOqmKVfuGN;

        private string kjVqmwhT8kB;

        private System.Collections.Generic.List<string> XnUqm2JqA9p;

        private string WGoqmIGWxlX;

        private System.Collections.Generic.List<string> MWZqmDbvrQ0;

        private string lcKqmeRf7qr;

        private System.Collections.Generic.List<string> rtDqmcYkWpl;

        private string SZnqmAlsZDI;

        private System.Collections.Generic.List<string> uHnqm79JJfn;

        private string hGVqmlxBPGI;

        private System.Collections.Generic.List<string> t17qmfLJu7E;

        private string wkFqmBqfdig;

        private System.Collections.Generic.List<string> K8iqmau6s8s;

        private string AnaqmU2jHTi;

        private System.Collections.Generic.List<string> XK9qmRvxpsM;

        private string upaqmFK40eC;

        private System.Collections.Generic.List<string> rmfqmQc1j09;

        private string uBEqmHogWuY;

        private System.Collections.Generic.List<string> rYXqmVdny6m;

        private string LNbqmy1MLX6;

        private System.Collections.Generic.List<string> SW6qmvlG5tt;

        private string cAhqm59Slnn;

        private System.Collections.Generic.List<string> CyMqmWBam2C;

        private string CTMqmmjNyJG;

        private System.Collections.Generic.List<string> OwDqmnvDyB1;

        private string mUyqmoPdknG;

        private System.Collections.Generic.List<string> LxZqmOTLIL5;

        private string B2OqmusNe5F;

        private System.Collections.Generic.List<string> N49qmCTS7Q6;

        private string mdVqmPsCts2;

        private System.Collections.Generic.List<string> jhPqmkQNZy6;

        private string Cisqm3lIeVa;

        private System.Collections.Generic.List<string> Napqmi5rOtf;

        private string O8LqmzFljC3;

        private System.Collections.Generic.List<string> LBUqn9Z1VCo;

        private string fplqn626VHP;

        private System.Collections.Generic.List<string> BDBqnqcTsRQ;

        private string MfJqnSTBT6k;

        private System.Collections.Generic.List<string> LgeqnZBK6Ts;

        private string oyyqnLM93lj;

        private System.Collections.Generic.List<string> eerqnsAaNQr;

        private string yMeqn8JZ8ix;

        private System.Collections.Generic.List<string> piWqngMHwbV;

        private string AF2qnT2b8dC;

        private System.Collections.Generic.List<string> ufkqnxWHIS6;

        private string Nm9qnYpfFXB;

        private System.Collections.Generic.List<string> HT7qnjgQIB9;

        private string rNuqnddiNgU;

        private System.Collections.Generic.List<string> sEaqnhJylji;

        private string b9gqnMV0xFl;

        private System.Collections.Generic.List<string> NnlqnbWSiTw;

        private string tdxqn44apmf;

        private System.Collections.Generic.List<string> jaJqnXSdK09;

        private string MUBqnGcdWBb;

        private System.Collections.Generic.List<string> vC5qn07N0Ps;

        private string aUbqnEOnvuM;

        private System.Collections.Generic.List<string> Dixqn1xnqSW;

        private string o6RqnJXRmhb;

        private System.Collections.Generic.List<string> ovVqnttALJ2;

        private string wEbqnrU7FYZ;

        private System.Collections.Generic.List<string> XUcqnN32Kr4;

        private string UFZqnpWPHm8;

        private System.Collections.Generic.List<string> rY7qnKIQBtO;

        private string Ek8qnwj7AMV;

        private System.Collections.Generic.List<string> ontqn23igEI;

        private string CsSqnI6aRqF;

        private System.Collections.Generic.List<string> XuNqnDYpJTb;

        private string j8uqneTfI5Q;

        private System.Collections.Generic.List<string> cnvqncPEbl9;

        private string eutqnAHl5HI;

        private System.Collections.Generic.List<string> y8kqn7ZtieA;

        private string g4Jqnl0ZyIT;

        private System.Collections.Generic.List<string> HGnqnfI6FDP;

        private string zWAqnBokln4;

        private System.Collections.Generic.List<string> lpGqna5vsFs;

        /// <summary>
        /// List&lt;string&gt;.BinarySearch gives correct results only when the list is already
        /// sorted with the same comparer. On an unsorted list it can return a wrong index or a
        /// negative value even when the item is present.
        /// </summary>
        private string gjUqnUk7Skj;

        private System.Collections.Generic.List<string> GsMqnRLbdeg;

        private string S2FqnFjy5sr;

        private System.Collections.Generic.List<string> fv2qnQU2gSe;

        private string naZqnHbKasq;

        private System.Collections.Generic.List<string> zU6qnV4B03a;

        private string slIqnysuLgR;

        private System.Collections.Generic.List<string> ql7qnvEXpYc;

        private string ytyqn5ACfHM;

        private System.Collections.Generic.List<string> N2GqnWavDOZ;

        private string wlOqnmmmnv9;

        private System.Collections.Generic.List<string> yPQqnn6cQuY;

        private string fnyqnoUjdbR;

        private System.Collections.Generic.List<string> Wl2qnOLy2bo;

        private string CKnqnuQeVL8;

        private System.Collections.Generic.List<string> q5bqnC1inWP;

        private string KnuqnP5qBVY;

        private System.Collections.Generic.List<string> luGqnkLTlwL;

        private string lDhqn36c3tt;

        private System.Collections.Generic.List<string> pgGqnikQKKj;

        private string BaNqnzW9BLU;

        private System.Collections.Generic.List<string> ktmqo9uaAuB;

        private string SG8qo6xjIFX;

        private System.Collections.Generic.List<string> fXtqoqv2xNc;

        private string ClTqoSphLBp;

        private System.Collections.Generic.List<string> nHiqoZHOGXl;

        private string UHyqoLK8B70;

        private System.Collections.Generic.List<string> qnAqoseDKcO;

        private string RSxqo8uJYjO;

        private System.Collections.Generic.List<string> JXiqogwTqoh;

        private string rjaqoTZIdJI;

        private System.Collections.Generic.List<string> YkCqoxoHA82;

        private string UGxqoYIjShe;

        private System.Collections.Generic.List<string> yYIqojjSy2H;

        private string GbwqodCaVO2;

        private System.Collections.Generic.List<string> EBjqoh4MHpl;

        private string f6MqoM12WGx;

        private System.Collections.Generic.List<string> UjmqobdJD7j;

        private string EWZqo4yOYMq;

        private System.Collections.Generic.List<string> dYoqoXN7Hmw;

        private string rEQqoGBvWok;

        private System.Collections.Generic.List<string> fe8qo0yFTqG;

        private string nrwqoEmeXxt;

        private System.Collections.Generic.List<string> Wcqqo1uplc8;

        private string UINqoJAeVro;

        private System.Collections.Generic.List<string> cQLqotmTNa1;

        private string IIDqor4UXws;

        private System.Collections.Generic.List<string> S2qqoNcgbGM;

        private string me5qopwWDCc;

        private System.Collections.Generic.List<string> kXpqoK4hlVU;

        /// <summary>
        /// Twenty-eight bool/string pairs run from here through q5sqOEQJ0Sp and jHmqO1xahaE. A bool
        /// is a value type, so copying it into another field or a local copies the value, and a
        /// later change to one does not reach the other.
        /// </summary>
        private bool FZEqowky5vX;

        private string mduqo2u0q70;

        private bool XFqqoIw6MlN;

        private string xNuqoDHXf0T;

        private bool AyLqoe2moHC;

        private string PirqocdmM2D;

        private bool uCLqoAcKtwU;

        private string OAYqo7gL9Dp;

        private bool sooqolCR3ng;

        private string kxUqofnmImG;

        private bool ObCqoBlLdWh;

        private string kuqqoarlp8v;

        private bool BqFqoUYkevK;

        private string kLMqoRx3nwh;

        private bool tD5qoFuwHMV;

        private string YgfqoQVN9FK;

        private bool VAmqoHCUyZd;

        private string JCgqoVVCQ25;

        private bool q8rqoyv4AmF;

        private string WgSqovuYYK2;

        private bool hybqo51SneF;

        private string J4gqoW8SOPn;

        private bool CQUqomkiJ5S;

        private string VgiqonYEfQZ;

        private bool BaQqoouXkcu;

        private string PL5qoOYjD7k;

        private bool wBCqouRXqZu;

        private string mJ0qoCf0hDI;

        private bool VmfqoPrpBes;

        private string rfoqokCYCrX;

        private bool poQqo3wkK74;

        private string rTOqoiQIp7Q;

        private bool n2mqozpThXY;

        private string QMvqO9Vpg1p;

        private bool lFjqO6dHe1m;

        private string nNcqOqQcWbi;

        private bool eVAqOSotulV;

        private string jBWqOZx4GDs;

        private bool LDAqOL1L35Y;

        private string n9EqOsum7Kk;

        private bool jq3qO8EgScf;

        private string h45qOgJQbQe;

        private bool lv7qOTTxtm5;

        private string POXqOxusOmu;

        private bool pJ4qOYdbtxb;

        private string y7FqOjW2qlk;

        private bool VigqOdHrEVE;

        private string kf8qOhX4drT;

        private bool TWhqOMeRvjl;

        private string b0JqObmFZ2m;

        private bool U3TqO4cnZ5y;

        private string k3jqOXs6CBF;

        private bool NXTqOGW5XiA;

        private string zjEqO0GTKgC;

        private bool q5sqOEQJ0Sp;

        private string jHmqO1xahaE;

        /// <summary>
        /// Forty-eight string/List&lt;string&gt; pairs run from here through g25quubUZWv and
        /// dKEquCQ0Yss. List&lt;string&gt;.AddRange appends items in the source's order and throws
        /// ArgumentNullException when the source itself is null.
        /// </summary>
        private string cRWqOJyJngn;

        private System.Collections.Generic.List<string> ojPqOthshAW;

        private string GBqqOrP9OZe;

        private System.Collections.Generic.List<string> PdAqONd5iiH;

        private string JEZqOplR4Kl;

        private System.Collections.Generic.List<string> RVTqOKjfq8F;

        private string JH6qOwHHsbx;

        private System.Collections.Generic.List<string> s2aqO2L8xdo;

        private string DM0qOIGMt0j;

        private System.Collections.Generic.List<string> cllqOD155jx;

        private string U4aqOe07FOX;

        private System.Collections.Generic.List<string> DHBqOcmTmAb;

        private string goAqOAt7Mea;

        private System.Collections.Generic.List<string> wwbqO7ViPXF;

        private string RosqOlO8ZAE;

        private System.Collections.Generic.List<string> XKiqOf5MrHN;

        private string D3dqOB0ugCH;

        private System.Collections.Generic.List<string> gdCqOaUWRiM;

        private string DSpqOUKY5ub;

        private System.Collections.Generic.List<string> HaLqORkYN8E;

        private string XWxqOFFBqfV;

        private System.Collections.Generic.List<string> NBeqOQ90jLM;

        private string FqGqOH3qcMk;

        private System.Collections.Generic.List<string> Wk0qOVtZqCc;

        private string wVXqOylYv5W;

        private System.Collections.Generic.List<string> mfUqOviXUxp;

        private string CVmqO56JEEx;

        private System.Collections.Generic.List<string> X3jqOWOEnxX;

        private string nEuqOmaeiMu;

        private System.Collections.Generic.List<string> AVQqOnBHnh2;

        private string NmKqOoxLCuO;

        private System.Collections.Generic.List<string> AJEqOOVXpTS;

        private string tddqOufVWno;

        private System.Collections.Generic.List<string> mZ2qOC4WJKv;

        private string paTqOPZTGiG;

        private System.Collections.Generic.List<string> bT3qOkONq6x;

        private string A4JqO3H0d5B;

        private System.Collections.Generic.List<string> ztZqOiD4CbD;

        private string AZZqOz4xawy;

        private System.Collections.Generic.List<string> tllqu9W1fhi;

        private string dS5qu6S3kLs;

        private System.Collections.Generic.List<string> TMrquq72hfB;

        private string hVIquSSBPPP;

        private System.Collections.Generic.List<string> pgYquZ4Is6Z;

        private string ELiquLXnRNV;

        private System.Collections.Generic.List<string> j7Vqus5Ol9M;

        private string vYequ8gfmAp;

        private System.Collections.Generic.List<string> MR0qugSdSib;

        private string uUPquTxb4nm;

        private System.Collections.Generic.List<string> g5oquxsdZdG;

        private string mxhquYTe2O6;

        private System.Collections.Generic.List<string> C3vqujnrKVS;

        private string FsvqudA5qPZ;

        private System.Collections.Generic.List<string> OTxquhhp3sQ;

        private string O3wquM00KXP;

        private System.Collections.Generic.List<string> qalqubsgTJX;

        private string qxIqu4ifgJA;

        private System.Collections.Generic.List<string> UlMquXdYfGy;

        private string IwjquGW7hon;

        private System.Collections.Generic.List<string> WiKqu0o3oIL;

        private string kp6quEPd7EM;

        private System.Collections.Generic.List<string> xi3qu14sK6v;

        private string PXcquJETURW;

        private System.Collections.Generic.List<string> eFiqut8FgyT;

        private string ao7quriCbdF;

        private System.Collections.Generic.List<string> ucpquNNHjhf;

        private string sA4qupxXvCE;

        private System.Collections.Generic.List<string> Y1YquK028eL;

        private string XmiquwDfwIr;

        private System.Collections.Generic.List<string> rsSqu2q32ma;

        private string lbEquIYRfG9;

        private System.Collections.Generic.List<string> OWSquDM1F9o;

        private string Kp4queNM9Fy;

        private System.Collections.Generic.List<string> HA8qucDrVrg;

        private string nOCquAEjqQA;

        private System.Collections.Generic.List<string> aghqu7pVNtd;

        private string y9SqulRTc1B;

        private System.Collections.Generic.List<string> rHrqufIkGLl;

        private string FICquBPZYxs;

        private System.Collections.Generic.List<string> hWCquavqRSs;

        private string unuquUgjQkE;

        private System.Collections.Generic.List<string> vfZquRTExB9;

        private string NKnquFkgs4R;

        private System.Collections.Generic.List<string> glFquQyyds2;

        private string qugquHwnuGT;

        private System.Collections.Generic.List<string> rAkquVogGOp;

        private string WaWquywS7w6;

        private System.Collections.Generic.List<string> Pb9quv55qqk;

        private string BUcqu5WBxlP;

        private System.Collections.Generic.List<string> MmMquWhiuUq;

        private string DP6qumItAMj;

        private System.Collections.Generic.List<string> jvGqunQ7fgj;

        private string dAequoDCauH;

        private System.Collections.Generic.List<string> FKdquOEHmOt;

        private string g25quubUZWv;

        private System.Collections.Generic.List<string> dKEquCQ0Yss;

        /// <summary>
        /// Twenty-five bool/string pairs run from here through Q3lqCFNrtq5 and j5tqCQScyhW. A
        /// single read or write of a bool is atomic. A read, test and write done as separate steps
        /// from two threads is not, so one thread's update can be lost.
        /// </summary>
        private bool UgdquPrudtn;

        private string c3Uquk7HNrW;

        private bool anqqu3QSAd7;

        private string DHEquiZ7lZk;

        private bool pGOquzqeUII;

        private string lW5qC9NOclB;

        private bool SMSqC6YhFLb;

        private string vTUqCqvqDJm;

        private bool SJ7qCSyrK8l;

        private string d0aqCZMbq27;

        private bool C9oqCLE5bO3;

        private string tocqCsB1BJX;

        private bool Tw8qC8e2wth;

        private string M1qqCgbsRdQ;

        private bool uIUqCT0u3Ft;

        private string k0XqCxfjsX9;

        private bool XGiqCYuwMJc;

        private string wh8qCjKBaUO;

        private bool OdWqCdTXEqa;

        private string bb3qChGCJmy;

        private bool UWyqCMfxBP8;

        private string T7QqCbxXGCI;

        private bool CLMqC4FhaVw;

        private string xctqCX4VSs5;

        private bool VdSqCG06WcW;

        private string QdZqC09x5UY;

        private bool SJYqCEfvSHv;

        private string lcdqC1riwOQ;

        private bool WaiqCJqRfqB;

        private string W3NqCtEhcWG;

        private bool SSuqCrZ7lV8;

        private string YWyqCNOsD8c;

        private bool E5hqCp2aAwe;

        private string W3KqCK2kYOL;

        private bool VqEqCw4oJ3I;

        private string C74qC2WW7b2;

        private bool Sa5qCInC0pQ;

        private string uR3qCDuS2cN;

        private bool W2RqCeA62e9;

        private string cPCqCc9qMFT;

        private bool d0IqCAtb0W6;

        private string uexqC7Y7PWK;

        private bool cBrqClcClCW;

        private string rPMqCfv3Nqq;

        private bool UrNqCBsvfKc;

        private string L9TqCaV842X;

        private bool kNxqCUGNGgx;

        private string P5OqCR9CSex;

        private bool Q3lqCFNrtq5;

        private string j5tqCQScyhW;

        /// <summary>
        /// From here through ks2qiYJQQDA and bk4qijgJstH, the declarations repeat one six-field
        /// group thirty-six times: a string, a List&lt;string&gt;, a string, a List&lt;string&gt;,
        /// a bool and a string.
        /// </summary>
        private string VaRqCHTJgLk;

        private System.Collections.Generic.List<string> fRhqCVQ7ySV;

        private string WW9qCydEOA5;

        private System.Collections.Generic.List<string> idnqCvFeA3f;

        private bool UahqC5s5S5M;

        private string l52qCWCmuak;

        private string Qp6qCmjfQEt;

        private System.Collections.Generic.List<string> n2fqCnn4Jyv;

        private string uLOqCo1Yvde;

        private System.Collections.Generic.List<string> DiMqCOBJGAh;

        private bool WFKqCuHLbsR;

        private string vfxqCCVC6k9;

        private string p3mqCPFIecN;

        private System.Collections.Generic.List<string> HhcqCkOYP5m;

        private string vhmqC3fYRDi;

        private System.Collections.Generic.List<string> XdIqCi3SDBK;

        private bool NVFqCzWbOTT;

        private string WPwqP9dDwpW;

        private string JLBqP6LqjvX;

        private System.Collections.Generic.List<string> GiOqPqd5xE7;

        private string LeuqPSHbIds;

        private System.Collections.Generic.List<string> uXkqPZu0jMs;

        private bool aRvqPLtVqMK;

        private string L3sqPs6rmhp;

        private string oQXqP8dRuA1;

        private System.Collections.Generic.List<string> xfXqPgdE7MJ;

        private string bowqPTMNipC;

        private System.Collections.Generic.List<string> E4qqPxhSFTc;

        private bool DNKqPYCI7NC;

        private string wo0qPj7smCs;

        private string rEJqPdyomqf;

        private System.Collections.Generic.List<string> bIyqPhsRE4U;

        private string yggqPMafJG1;

        private System.Collections.Generic.List<string> UbGqPbEVbQ3;

        private bool scdqP42pgY1;

        private string oLJqPXTWis6;

        private string IICqPGZgjw8;

        private System.Collections.Generic.List<string> bvUqP08kAIB;

        private string zlpqPEZbvww;

        private System.Collections.Generic.List<string> EfHqP1XFZtk;

        private bool uUVqPJ1RrVR;

        private string RKDqPthyRLg;

        private string e2xqPrRI7GY;

        private System.Collections.Generic.List<string> kCIqPNparkq;

        private string csRqPp9KEZK;

        private System.Collections.Generic.List<string> T40qPKqiIYt;

        private bool Rw8qPwBMWRv;

        private string f15qP2HP99B;

        private string Fa5qPIJGrE2;

        private System.Collections.Generic.List<string> LHgqPDUOkDv;

        private string Oa8qPeW6gqy;

        private System.Collections.Generic.List<string> LoaqPc0mwFk;

        private bool l6iqPAWN3dq;

        private string AQjqP70SYab;

        private string XqRqPlghNfV;

        private System.Collections.Generic.List<string> g1dqPfJnOs7;

        private string vPfqPBmJmaa;

        private System.Collections.Generic.List<string> zaMqPattX3Y;

        private bool mgxqPURCLEC;

        private string ePLqPRCVyIm;

        private string Gd1qPFvCA27;

        private System.Collections.Generic.List<string> BUgqPQ3Ytl7;

        private string JdOqPHy6OS5;

        private System.Collections.Generic.List<string> fBaqPVF7Qxl;

        private bool PdBqPy6SHq7;

        private string VcOqPvIMdWN;

        private string hGLqP51d2UX;

        private System.Collections.Generic.List<string> q0gqPWlcfhF;

        private string OSyqPmPmfVX;

        private System.Collections.Generic.List<string> Ea4qPnaL1lv;

        private bool GG4qPo2hjoZ;

        private string pQ7qPOrIgdn;

        private string EZgqPuF8Bwm;

        private System.Collections.Generic.List<string> w6qqPCJ54qb;

        private string vmxqPPLnPgC;

        private System.Collections.Generic.List<string> WHrqPkgdCgl;

        private bool RhRqP3ZlQ5B;

        private string rN8qPiCohk4;

        private string dIbqPzNlPEN;

        private System.Collections.Generic.List<string> t60qk96iOTM;

        private string YnMqk6pJl1x;

        private System.Collections.Generic.List<string> KWxqkqRfqE6;

        private bool R9VqkSMllpM;

        private string pmLqkZfk436;

        private string KGaqkLCerKc;

        private System.Collections.Generic.List<string> YluqksPnVux;

        private string Wdnqk8Tfdkf;

        private System.Collections.Generic.List<string> rWaqkgDXNZO;

        private bool MQkqkTBlX1n;

        private string ueZqkxhJGW3;

        private string rfZqkYR324j;

        private System.Collections.Generic.List<string> kVVqkjTZ9Q8;

        private string AW2qkdviKQe;

        private System.Collections.Generic.List<string> Y7tqkhOf8e4;

        private bool LH2qkMcaK1I;

        private string iiwqkb1cHIM;

        private string kfoqk4N1loO;

        private System.Collections.Generic.List<string> bLRqkXMTCkb;

        private string XcxqkGTaBWB;

        private System.Collections.Generic.List<string> C2sqk0WYqDx;

        private bool Aa2qkEV8uyc;

        private string BiMqk1QrrRC;

        private string iKdqkJNMsNe;

        private System.Collections.Generic.List<string> affqktQRDIt;

        private string NIcqkriopTO;

        private System.Collections.Generic.List<string> nL3qkNu5L8q;

        private bool Lq4qkpePM4G;

        private string k9ZqkKYiMqg;

        private string aTLqkwadE3N;

        private System.Collections.Generic.List<string> SUCqk2wjk35;

        private string ypMqkIYZ7r3;

        private System.Collections.Generic.List<string> khVqkDy3JFn;

        private bool FJCqkeMMrLv;

        private string FPmqkcS5IYA;

        private string oEqqkA4py6o;

        private System.Collections.Generic.List<string> QrPqk7s9xqe;

        private string FN4qklikoxY;

        private System.Collections.Generic.List<string> C5iqkf48nHq;

        private bool YK1qkBWHE2F;

        private string rhHqka6tn8T;

        private string sDYqkUvTou1;

        private System.Collections.Generic.List<string> jDdqkR6YqxL;

        private string wtYqkFIu1ev;

        private System.Collections.Generic.List<string> k2aqkQBH7em;

        private bool qygqkHYqsn8;

        private string Tl0qkVcnmkT;

        private string h4CqkyuQqZN;

        private System.Collections.Generic.List<string> KpGqkvX2XDu;

        private string pRfqk5eOvnk;

        private System.Collections.Generic.List<string> WHEqkWLtWfE;

        private bool rgrqkmk87N9;

        private string YACqknN0D64;

        private string i1wqkoHYGD2;

        private System.Collections.Generic.List<string> uEEqkOnBn8a;

        private string wJJqkull5rv;

        private System.Collections.Generic.List<string> LprqkCmh6k2;

        private bool NbTqkP8Nf97;

        private string mHbqkk9Gh8V;

        private string BtVqk3YEFof;

        private System.Collections.Generic.List<string> AowqkiwlrWi;

        private string dOIqkzYotni;

        private System.Collections.Generic.List<string> suAq39UOV4s;

        private bool Gigq36NZYvB;

        private string yciq3qvtMW7;

        private string QBYq3SPBl3f;

        private System.Collections.Generic.List<string> R8lq3Zlce9h;

        private string MEVq3LyCRJF;

        private System.Collections.Generic.List<string> qD7q3saNemj;

        private bool KPiq38iISfb;

        private string Qwhq3gp0a9D;

        private string Iq6q3T0HFpC;

        private System.Collections.Generic.List<string> DjUq3xvFZFn;

        private string B3Zq3YdkDn4;

        private System.Collections.Generic.List<string> GiJq3jZJyrJ;

        private bool RaXq3d8Z6nm;

        private string dMTq3h4o3xX;

        private string un9q3MVSouC;

        private System.Collections.Generic.List<string> AeXq3bOwytI;

        private string HAgq34uWcl1;

        private System.Collections.Generic.List<string> KF8q3X8MSBy;

        private bool Bpuq3GEKRNW;

        private string biMq30eAee8;

        private string C9rq3EI2fb5;

        private System.Collections.Generic.List<string> f2tq31DBxp0;

        private string S37q3JgFfkk;

        private System.Collections.Generic.List<string> GWdq3tutVCg;

        private bool G7Mq3rYimDA;

        private string mX5q3NQlSte;

        private string JMiq3pu3OB5;

        private System.Collections.Generic.List<string> Yndq3KDcPSQ;

        private string fsBq3wjn9R9;

        private System.Collections.Generic.List<string> Blrq32sPmhj;

        private bool q67q3IndoZM;

        private string ubvq3DsTltS;

        private string ybaq3eBHUrf;

        private System.Collections.Generic.List<string> yAxq3cATHpp;

        private string WLlq3ArVlxq;

        private System.Collections.Generic.List<string> Daqq37KWAYc;

        private bool s0Tq3lG6WUt;

        private string RnYq3fsTQkZ;

        private string pAYq3B1D8FT;

        private System.Collections.Generic.List<string> rkpq3aMWe11;

        private string NWOq3UNLiHc;

        private System.Collections.Generic.List<string> DZIq3ROmBio;

        private bool oDHq3Fh9K8y;

        private string JePq3QnfBCL;

        private string sRSq3HbA4gm;

        private System.Collections.Generic.List<string> LZ1q3V3XwsE;

        private string EEdq3yHp0Ko;

        private System.Collections.Generic.List<string> rmRq3vPJrjM;

        private bool tD5q35qaook;

        private string XnAq3WoDF3r;

        private string XQUq3mcpspT;

        private System.Collections.Generic.List<string> miMq3nB9Fd9;

        private string eNyq3o50D6D;

        private System.Collections.Generic.List<string> tUTq3OcxKnO;

        private bool HPUq3uehNZ8;

        private string INBq3CqMcux;

        private string FCoq3Py61J6;

        private System.Collections.Generic.List<string> dF8q3kJuIV2;

        private string P2Jq33Bh0KY;

        private System.Collections.Generic.List<string> G9rq3ifhv9Q;

        private bool BW9q3zipQYP;

        private string KN1qi9ebokT;

        private string k9oqi6LWFSY;

        private System.Collections.Generic.List<string> YXgqiqI4eDr;

        private string VZ8qiSsSGol;

        private System.Collections.Generic.List<string> NDsqiZSB2UV;

        private bool j2HqiLSJfUB;

        private string zVBqis2J3Pi;

        private string LXKqi8pCsFV;

        private System.Collections.Generic.List<string> RhTqig892fh;

        private string jCaqiTrdPLD;

        private System.Collections.Generic.List<string> Refqixinom5;

        private bool ks2qiYJQQDA;

        private string bk4qijgJstH;

        /// <summary>
        /// Seventeen bool/string pairs run from here through WAPqiHhl144 and aDAqiVPHrpO.
        /// string.Length counts UTF-16 code units, so a character outside the Basic Multilingual
        /// Plane adds 2 to the length rather than 1.
        /// </summary>
        private bool eJFqid78Won;

        private string rEHqihrTjCs;

        private bool hJWqiMobtLu;

        private string GMHqibFZuaI;

        private bool J4Wqi49FgBx;

        private string XIrqiXWJFO8;

        private bool JA5qiG1bhv7;

        private string byGqi0LDVse;

        private bool SwbqiEPqQyX;

        private string D1Qqi1YSh8D;

        private bool rNnqiJU14Ib;

        private string ePUqitPx21h;

        private bool s1rqirsZ16t;

        private string umtqiNYxh6C;

        private bool ARUqipEUffS;

        private string OeeqiKrl5qv;

        private bool JOnqiwgTXhC;

        private string QCSqi2qW9Oa;

        private bool HttqiINCaE4;

        private string qiuqiDTAoO7;

        private bool FlHqiegWwO5;

        private string tA7qicPpjDS;

        private bool w4LqiA3bHWa;

        private string vtuqi7pgBFf;

        private bool PNQqilIvOY1;

        private string P2Mqif2ldZC;

        private bool kQ5qiBSge97;

        private string DObqiaGHLfZ;

        private bool VVSqiU4ZFKu;

        private string pfEqiRA9wNS;

        private bool o9jqiFTRbBC;

        private string fPBqiQKSvlL;

        private bool WAPqiHhl144;

        private string aDAqiVPHrpO;

        /// <summary>
        /// Seventy-five string/List&lt;string&gt; pairs run from here through r2ZS6TTp2uK and
        /// uNvS6xSEalV. ToArray and the List&lt;string&gt;(IEnumerable&lt;string&gt;) constructor
        /// take a snapshot, so items added to the list later do not appear in the copy.
        /// </summary>
        private string zmSqiyVqEVE;

        private System.Collections.Generic.List<string> is2qivo6nEc;

        private string wRRqi5eJUnv;

        private System.Collections.Generic.List<string> UsZqiW26LNZ;

        private string ffVqimmEcca;

        private System.Collections.Generic.List<string> h0qqinPntnq;

        private string GseqioVIdEU;

        private System.Collections.Generic.List<string> zEpqiOhp1e9;

        private string LBPqiu1PiPN;

        private System.Collections.Generic.List<string> rCXqiCfKMw4;

        private string uLAqiPQ9LDG;

        private System.Collections.Generic.List<string> vrWqikc2W63;

        private string Q8eqi36dkLq;

        private System.Collections.Generic.List<string> xIKqiicnOSM;

        private string H5KqizeatJv;

        private System.Collections.Generic.List<string> XuAqz9YQGtw;

        private string Touqz6oGdXR;

        private System.Collections.Generic.List<string> Hj5qzqc7UxB;

        private string wtDqzSJ2ESi;

        private System.Collections.Generic.List<string> QLTqzZkrQvT;

        private string TikqzLun0JQ;

        private System.Collections.Generic.List<string> Gbrqzs38yRu;

        private string cMRqz81nKqC;

        private System.Collections.Generic.List<string> Gx2qzg2WdJH;

        private string Y28qzTcVATw;

        private System.Collections.Generic.List<string> QjaqzxhYZlj;

        private string K0tqzYSWhBx;

        private System.Collections.Generic.List<string> pFPqzjcqAYB;

        private string sKTqzd3YZv6;

        private System.Collections.Generic.List<string> BEmqzhiVUPm;

        private string QWOqzMHdi6G;

        private System.Collections.Generic.List<string> A4uqzbNUsJL;

        private string NNNqz4NMROT;

        private System.Collections.Generic.List<string> AE1qzXvaC2e;

        private string SBGqzGsV67M;

        private System.Collections.Generic.List<string> YInqz0RijGf;

        private string R79qzEpHOM9;

        private System.Collections.Generic.List<string> f8Hqz1VYgLq;

        private string XupqzJadtA7;

        private System.Collections.Generic.List<string> KnEqztMRbdr;

        private string fo1qzrVOYaU;

        private System.Collections.Generic.List<string> gHoqzNUBbG2;

        private string frfqzp7IbI6;

        private System.Collections.Generic.List<string> dEcqzKMiN4I;

        private string OdYqzwai7jJ;

        private System.Collections.Generic.List<string> tkaqz2tDDEw;

        private string SVFqzIHMmpw;

        private System.Collections.Generic.List<string> bcPqzDtyJWC;

        private string qsvqzerr8mX;

        private System.Collections.Generic.List<string> A1WqzcVZ1c1;

        private string FxkqzAdtS1h;

        private System.Collections.Generic.List<string> xDCqz7QQrSP;

        private string m18qzltctAZ;

        private System.Collections.Generic.List<string> PfAqzf1Savg;

        private string zJwqzBfL60V;

        private System.Collections.Generic.List<string> d6WqzaeOkc1;

        private string m2kqzU8OeEP;

        private System.Collections.Generic.List<string> l1pqzRjJtFV;

        private string gxBqzFZWfN3;

        private System.Collections.Generic.List<string> c4eqzQkVpQD;

        private string GNBqzHPVeX7;

        private System.Collections.Generic.List<string> ue6qzVrNYQx;

        private string bGhqzyoYOJb;

        private System.Collections.Generic.List<string> ordqzvK5UEq;

        private string Q0oqz5KPPn3;

        private System.Collections.Generic.List<string> iNEqzWGPWXm;

        private string hkBqzm9Juvf;

        private System.Collections.Generic.List<string> Kh1qznFXobT;

        private string ntNqzopKAkW;

        private System.Collections.Generic.List<string> KM9qzOx0vW9;

        private string wqPqzuq3JR4;

        private System.Collections.Generic.List<string> fSQqzCjfxsW;

        private string m8sqzPVKZIn;

        private System.Collections.Generic.List<string> BtuqzkNaGKE;

        /// <summary>
        /// List&lt;string&gt;.Insert at index Count appends to the end. An index below 0 or greater
        /// than Count throws ArgumentOutOfRangeException.
        /// </summary>
        private string F1gqz3gsWmT;

        private System.Collections.Generic.List<string> YPfqziZ5QRf;

        private string NFZqzzx85TE;

        private System.Collections.Generic.List<string> ztUS99NHbkA;

        private string rERS96B4JpE;

        private System.Collections.Generic.List<string> OfHS9qhMmjD;

        private string n6IS9StI0bY;

        private System.Collections.Generic.List<string> HqtS9ZGr7hI;

        private string R8KS9L7kDj9;

        private System.Collections.Generic.List<string> We8S9sNQukb;

        private string w0aS98HfcDV;

        private System.Collections.Generic.List<string> o3aS9gJDHvK;

        private string a7xS9TOWPd6;

        private System.Collections.Generic.List<string> jKnS9x4LpcK;

        private string MpIS9YqcCXE;

        private System.Collections.Generic.List<string> itHS9jWFSa1;

        private string bEdS9dcjSXX;

        private System.Collections.Generic.List<string> VlXS9hmR43f;

        private string F14S9MtVmJT;

        private System.Collections.Generic.List<string> ha5S9bUwdUG;

        private string ivdS94Jsk32;

        private System.Collections.Generic.List<string> qXuS9XvGkcg;

        private string vI1S9GLruvG;

        private System.Collections.Generic.List<string> I1wS90trTET;

        private string InRS9EVMfU4;

        private System.Collections.Generic.List<string> d6kS91YSaHp;

        private string Qt0S9JEiHbr;

        private System.Collections.Generic.List<string> tQ4S9tjhwQQ;

        private string LquS9r10SXA;

        private System.Collections.Generic.List<string> foRS9NNNDH7;

        private string uFZS9pbLM76;

        private System.Collections.Generic.List<string> kbUS9Khr97h;

        private string uPrS9wNQGt3;

        private System.Collections.Generic.List<string> m4QS92G549n;

        private string revS9IDw9aW;

        private System.Collections.Generic.List<string> jG0S9DLrLpq;

        private string aOqS9ej3Vfn;

        private System.Collections.Generic.List<string> zZ5S9cP3R6O;

        private string cpIS9AKtvQF;

        private System.Collections.Generic.List<string> xVVS97JPPPs;

        private string nTIS9l9ubrl;

        private System.Collections.Generic.List<string> ACOS9f6hZFY;

        private string nKBS9BfJa5b;

        private System.Collections.Generic.List<string> v9RS9a9YV4w;

        private string cjFS9Uew6Yw;

        private System.Collections.Generic.List<string> LauS9RqkvAm;

        private string VhKS9Fq9paw;

        private System.Collections.Generic.List<string> VgCS9QJYc48;

        private string DPRS9HEjIg6;

        private System.Collections.Generic.List<string> EtyS9Vkm42t;

        private string zp8S9yk4JbC;

        private System.Collections.Generic.List<string> MtHS9vTlJ6C;

        private string JhMS95SC4LZ;

        private System.Collections.Generic.List<string> bnOS9Woxp3T;

        private string YPDS9mO8B6o;

        private System.Collections.Generic.List<string> ltfS9nv0dCo;

        private string aFqS9oDUqWm;

        private System.Collections.Generic.List<string> j41S9OwGT6j;

        private string dEsS9uJOStp;

        private System.Collections.Generic.List<string> UNwS9C4ynfO;

        private string MTAS9PSvsfc;

        private System.Collections.Generic.List<string> lv5S9k7ChpJ;

        private string UxcS93menqj;

        private System.Collections.Generic.List<string> f8lS9iySKBd;

        private string V1qS9zHJFof;

        private System.Collections.Generic.List<string> FRTS69HpcE0;

        private string WyDS66XVS6Y;

        private System.Collections.Generic.List<string> SE3S6qgKYZW;

        private string mjbS6SYPCA1;

        private System.Collections.Generic.List<string> P74S6ZdViL9;

        private string ilLS6LEsBR3;

        private System.Collections.Generic.List<string> GlJS6sPa3vc;

        private string NEES685saCL;

        private System.Collections.Generic.List<string> JKgS6gcflcZ;

        private string r2ZS6TTp2uK;

        private System.Collections.Generic.List<string> uNvS6xSEalV;

        /// <summary>
        /// Seven times from here the layout repeats the same group: three bool/string pairs, three
        /// string/List&lt;string&gt; pairs, one bool/string pair and four string/List&lt;string&gt;
        /// pairs. The seventh group ends with cf0SSB4WYVh and dydSSanheub.
        /// </summary>
        private bool qwYS6Y5qSbS;

        private string s8nS6jI1oij;

        private bool FEbS6d2U3TC;

        private string mV3S6h2kxFC;

        private bool WPnS6MH3aJ9;

        private string XIqS6bdocOH;

        private string JXES646XWiq;

        private System.Collections.Generic.List<string> iBxS6XKcqku;

        private string wuuS6GHSawn;

        private System.Collections.Generic.List<string> M7ZS600vyWx;

        private string oDFS6ELcQ03;

        private System.Collections.Generic.List<string> OtmS61taWaG;

        private bool KIYS6JaIH1Q;

        private string anjS6tQajmP;

        private string kZrS6r6lQbF;

        private System.Collections.Generic.List<string> FVhS6NbuYkT;

        private string FRXS6ptl7dU;

        private System.Collections.Generic.List<string> myOS6K2woRX;

        private string cG0S6wInHQg;

        private System.Collections.Generic.List<string> pclS62v38Dq;

        private string vTWS6IhmytO;

        private System.Collections.Generic.List<string> tyBS6DYoZW5;

        private bool NC3S6e0Fk5I;

        private string lb3S6cvuFDe;

        private bool L3nS6AC5FLo;

        private string zNZS67ehOZi;

        private bool hqrS6lGOwmo;

        private string mnFS6fjFKXL;

        private string oWtS6B4XlMS;

        private System.Collections.Generic.List<string> gYoS6aa7WyL;

        private string cv0S6UCNUWf;

        private System.Collections.Generic.List<string> JXRS6RUpyZk;

        private string Sh4S6FgJoDY;

        private System.Collections.Generic.List<string> SaYS6Qe0UAH;

        private bool JeLS6Hw2Nyb;

        private string zPGS6V9u96v;

        private string oejS6ykHn7y;

        private System.Collections.Generic.List<string> C4xS6vs8YcV;

        private string wOkS653qXhG;

        private System.Collections.Generic.List<string> jZCS6WQg96h;

        private string MIeS6mKk1j5;

        private System.Collections.Generic.List<string> NJZS6nhX162;

        private string KNKS6oDc4TL;

        private System.Collections.Generic.List<string> YDIS6Oer2RW;

        private bool HKDS6u6m0I5;

        private string W57S6CkTcug;

        private bool dSiS6PArLJV;

        private string blDS6k8obnU;

        private bool zIvS63miklu;

        private string yq8S6iVelEh;

        private string MlkS6zJKlxQ;

        private System.Collections.Generic.List<string> LUaSq9iweg3;

        private string p3bSq67DHrx;

        private System.Collections.Generic.List<string> oBMSqq6gdbB;

        private string BijSqSAHtvY;

        private System.Collections.Generic.List<string> H2XSqZvYW3N;

        private bool iZjSqLLsWvw;

        private string QoXSqs697jV;

        private string S3CSq8kX1hq;

        private System.Collections.Generic.List<string> rUfSqg3UMcM;

        private string jh7SqTcGXQU;

        private System.Collections.Generic.List<string> fBeSqxjUNbW;

        private string gEESqYwVgva;

        private System.Collections.Generic.List<string> Sl7SqjyIWtH;

        private string I9eSqdjwgF1;

        private System.Collections.Generic.List<string> tmnSqhHUmOy;

        private bool tnkSqMj0guj;

        private string RLbSqb3HMRV;

        private bool os9Sq449tmC;

        private string k8oSqXHfFsX;

        private bool fqfSqGDWZs9;

        private string w2OSq087Vcm;

        private string l5mSqErl1cy;

        private System.Collections.Generic.List<string> LZ8Sq1XHUPs;

        private string PV5SqJaJ4cs;

        private System.Collections.Generic.List<string> gQlSqtUqols;

        private string t9dSqrLSWBK;

        private System.Collections.Generic.List<string> l6XSqN5UuSe;

        private bool gnhSqpaON3C;

        private string gGbSqKTOoMC;

        private string qEiSqwJ3r3B;

        private System.Collections.Generic.List<string> qbuSq2RWGar;

        private string pJ9SqI8JiZe;

        private System.Collections.Generic.List<string> WuwSqDJEnsZ;

        private string PyrSqexdkHt;

        private System.Collections.Generic.List<string> E9ySqcQ1RY3;

        private string rjkSqAXBagR;

        private System.Collections.Generic.List<string> ybxSq72y4lX;

        private bool PdOSql0us1o;

        private string qcnSqfMwQv2;

        private bool AkxSqB9h9La;

        private string t4TSqaVnYFK;

        private bool o23SqUxtsHa;

        private string gheSqROuH5G;

        private string zAtSqFNbkfJ;

        private System.Collections.Generic.List<string> h7dSqQbosTn;

        private string fT9SqHf2hY2;

        private System.Collections.Generic.List<string> zbsSqVchUEl;

        private string SUYSqyp5Jsv;

        private System.Collections.Generic.List<string> w9SSqvmu6lm;

        private bool irbSq5vc002;

        private string L7LSqWxE3aY;

        private string CGISqmjUXm8;

        private System.Collections.Generic.List<string> JA7SqnSkQ8V;

        private string Qi7Sqo82YCm;

        private System.Collections.Generic.List<string> N5HSqOEuTP4;

        private string bqYSqu0j9wy;

        private System.Collections.Generic.List<string> qRvSqCnZnLl;

        private string pKuSqPrwhU8;

        private System.Collections.Generic.List<string> vHASqkg2rwP;

        private bool uMPSq3Dxfha;

        private string q8QSqix3JMv;

        private bool B07SqzpkZFW;

        private string KKGSS9RamKk;

        private bool wAWSS6vqsmD;

        private string rBqSSqeTcmT;

        private string SLESSSUsIBj;

        private System.Collections.Generic.List<string> iySSSZDXdRF;

        private string GlFSSLKn2ZN;

        private System.Collections.Generic.List<string> xbSSSswSDvR;

        private string NVtSS88HwhR;

        private System.Collections.Generic.List<string> KUnSSgNsFK7;

        private bool gNdSSToxLWQ;

        private string zKESSxWaUMY;

        private string jPLSSYaI7lD;

        private System.Collections.Generic.List<string> hOJSSjt22L8;

        private string JJJSSdjO5hr;

        private System.Collections.Generic.List<string> JkASShxJr6d;

        private string aJ6SSMyxQiE;

        private System.Collections.Generic.List<string> zDLSSbcrCOU;

        private string zpiSS4Uqqdd;

        private System.Collections.Generic.List<string> yDDSSX21j6M;

        private bool IqjSSGviGuW;

        private string MKuSS06aGoq;

        private bool t4eSSECBPFK;

        private string d8cSS14kwnm;

        private bool qXUSSJSlBdB;

        private string QOpSSt6ltwH;

        private string zLsSSrlkLsR;

        private System.Collections.Generic.List<string> ttTSSNd0B7t;

        private string KshSSpJOTkb;

        private System.Collections.Generic.List<string> O7BSSKgKGGa;

        private string KekSSw07vLa;

        private System.Collections.Generic.List<string> QmDSS2IeEo7;

        private bool PbXSSI9g0vA;

        private string eUuSSDcHKCu;

        private string yUrSSeFlBlR;

        private System.Collections.Generic.List<string> IdkSScvqGJL;

        private string K9GSSAQxGN0;

        private System.Collections.Generic.List<string> LZSSS7gjBId;

        private string HyVSSlRgdft;

        private System.Collections.Generic.List<string> OZDSSfjqiex;

        private string cf0SSB4WYVh;

        private System.Collections.Generic.List<string> dydSSanheub;

        /// <summary>
        /// An eighth group starts the same way but stops after two string/List&lt;string&gt; pairs.
        /// Three bool/string pairs and five string/List&lt;string&gt; pairs follow before the next
        /// doubles.
        /// </summary>
        private bool ENXSSUhOjUX;

        private string zIRSSRPXgdh;

        private bool lchSSFqA94y;

        private string HVNSSQnUiG7;

        private bool hs6SSHkJIkc;

        private string y2FSSVCxxZ1;

        private string OFpSSyMmu28;

        private System.Collections.Generic.List<string> AP6SSvOCyOH;

        private string oBXSS5WQDhp;

        private System.Collections.Generic.List<string> nQBSSW3ocIe;

        private string VrDSSmE9fuZ;

        private System.Collections.Generic.List<string> C2nSSngCCxe;

        private bool QOrSSo9MDER;

        private string uuhSSO5SRwd;

        private string BR8SSuJcX5c;

        private System.Collections.Generic.List<string> pSQSSCbL6aZ;

        private string qa4SSP2DI8H;

        private System.Collections.Generic.List<string> FWrSSkWPoRS;

        private bool naCSS32PNTd;

        private string AnYSSi7EA8u;

        private bool HF2SSzDOAGG;

        private string P3iSZ947D6m;

        private bool uuHSZ60EpuW;

        private string odqSZqDWQGl;

        private string ntGSZSXthFU;

        private System.Collections.Generic.List<string> ETiSZZ5cm3E;

        private string OIVSZLnXjfW;

        private System.Collections.Generic.List<string> z1PSZs0nOih;

        private string TbxSZ8JiGo6;

        private System.Collections.Generic.List<string> A1USZgenTEE;

        private string swDSZTICvX6;

        private System.Collections.Generic.List<string> QCjSZxP2NRO;

        private string LcpSZY7N79G;

        private System.Collections.Generic.List<string> pnoSZj8UKK9;

        /// <summary>
        /// Four doubles, zurSZd53DEN through zgaSZbc0aeB. Math.Max and Math.Min return NaN when
        /// either argument is NaN, so clamping one of these values with them does not remove a NaN.
        /// </summary>
        private double zurSZd53DEN;

        private double qYRSZhqj5pt;

        private double abQSZMf7mPt;

        private double zgaSZbc0aeB;

        /// <summary>
        /// Short mixed runs follow before the last doubles, in this order: one bool/string pair,
        /// one string/List&lt;string&gt; pair, two bool/string pairs, three
        /// string/List&lt;string&gt; pairs, one bool/string pair and two string/List&lt;string&gt;
        /// pairs.
        /// </summary>
        private bool EKISZ4sWhSL;

        private string dQwSZXstfun;

        private string CYRSZGh5RR0;

        private System.Collections.Generic.List<string> GuNSZ0xaLKe;

        private bool pfPSZEIoKwX;

        private string KnBSZ1cdYdv;

        private bool AQySZJbiP9s;

        private string X2lSZtinNws;

        private string tZ5SZr7m5pM;

        private System.Collections.Generic.List<string> J8DSZNLPXUb;

        private string d2uSZppoUA4;

        private System.Collections.Generic.List<string> Q5TSZKiW216;

        private string dkoSZwlGw9Z;

        private System.Collections.Generic.List<string> c7kSZ2qT0HT;

        private bool gWTSZINbcn1;

        private string HpcSZDWiL1p;

        private string Q7RSZe4mYf9;

        private System.Collections.Generic.List<string> TdpSZc312RA;

        private string KFASZAPs1JF;

        private System.Collections.Generic.List<string> OpvSZ7ecKu9;

        /// <summary>
        /// The final and longest run of doubles, from IaVSZlygtY1 to lHlSbiRQ62x. A cast to int
        /// truncates toward zero, so -2.7 becomes -2. In an unchecked context, NaN or a value
        /// outside the int range gives an unspecified result rather than an exception.
        /// </summary>
        private double IaVSZlygtY1;

        private double cHDSZfXbS4Y;

        private double O5dSZBHN67T;

        private double maKSZaegxnR;

        private double kiUSZUgTwVo;

        private double tuXSZRH7Tde;

        private double pmqSZF5awYu;

        private double rA4SZQNSfhH;

        private double Cj0SZHoEtUw;

        private double qTgSZVUBrGI;

        private double g1rSZyhEJZh;

        private double WC8SZv9oRWv;

        private double qJPSZ5VLmUV;

        private double iXQSZWiWpYV;

        private double WZwSZmV6Rdh;

        private double xQYSZndkxpq;

        private double bwNSZogtc8a;

        private double iUMSZOG0sgA;

        private double IuwSZuY9G9M;

        private double tx4SZCWDWN9;

        private double jHySZPBPFeY;

        private double LEVSZkMnVDN;

        private double q71SZ3TWo1t;

        private double cmXSZipOQqG;

        private double UXcSZz0m1Ak;

        private double TKMSL93M12b;

        private double YxoSL67K70g;

        private double xEuSLqb76oO;

        private double GmTSLSiTybM;

        private double QNqSLZNX2oB;

        private double obtSLLHd06T;

        private double EIuSLsb7YXT;

        private double W57SL8UFgRc;

        private double JUWSLgXADbF;

        private double b00SLTNLlgF;

        private double amISLx8CKyu;

        private double yt1SLYr4E8o;

        private double tHDSLjg8WMT;

        private double G58SLdd1UFL;

        private double aN9SLhNW9By;

        private double MnMSLMATmwy;

        private double goxSLb6Xcew;

        private double HBgSL43scvt;

        private double sMNSLXJVYPO;

        private double vwHSLGG9UQZ;

        private double NE4SL0bJlL1;

        private double FKHSLEHKrB2;

        private double hKrSL1GD5a3;

        private double mNLSLJnxAlJ;

        private double pNaSLtRDc8E;

        private double pvISLrpelr1;

        private double Ux2SLN1bf2e;

        private double so6SLp0A9Zy;

        private double b64SLKfCfT3;

        private double ugISLwpnJuV;

        private double uWeSL2JIX2y;

        private double gW7SLIC2fxP;

        private double hUPSLD91maF;

        private double GSISLe11IGn;

        private double B4oSLcY7seE;

        private double hvFSLAwKyOG;

        private double hLASL7S3jZ1;

        private double DblSLlG9dy8;

        private double hG7SLfgDVRO;

        private double m6kSLBIrrXK;

        private double kkeSLae1cey;

        private double HemSLUBl4yv;

        private double TiySLR6H2Wj;

        private double GXiSLF9FQcY;

        private double GhFSLQlZKRJ;

        private double yeFSLHRmS7D;

        private double zBYSLVYgYyl;

        private double SVMSLyx0vCa;

        private double oyvSLvSXhM4;

        private double NroSL5b5dCA;

        private double KrlSLW2n7Ln;

        private double EkqSLme0n0T;

        private double Hd4SLnwiHki;

        private double toUSLoxV4Fr;

        private double AeRSLO6CVeR;

        private double m5TSLuIjCrF;

        private double T5rSLC9hjtb;

        private double CYiSLP7EVtU;

        private double nuySLkw46ox;

        private double VuQSL3D87SS;

        private double sQnSLi3XGgo;

        private double D4tSLz96otI;

        private double WiTSs9g1YqO;

        private double rkiSs6aa0jX;

        private double saxSsqOCV73;

        private double CRuSsSq3wyZ;

        private double Ys8SsZQMm0X;

        private double uYISsLgQOHx;

        private double IgkSss2oF4o;

        private double P4bSs8jVXOK;

        private double R4XSsgqrKF1;

        private double Ea6SsTADbqc;

        private double iqfSsxbR061;

        private double BxrSsY9X2Kq;

        private double aJDSsjdKogh;

        private double paKSsdUHVZ5;

        private double QZxSshsysIM;

        private double HrRSsMBy4FT;

        private double gRPSsbbvmU2;

        private double lSASs4ut99j;

        private double IdLSsXpM0jn;

        private double TDTSsGhL2VM;

        private double EEnSs0cwqGN;

        private double wUgSsEhux8U;

        private double KLjSs1emttw;

        private double km4SsJoXrBY;

        private double kh1Sst9ee95;

        private double I0KSsr3EkDn;

        private double iPOSsNcHyVB;

        private double EwuSspBmoQk;

        private double dYHSsKidApY;

        private double k9PSswBUexq;

        private double Jk6Ss2DY6T3;

        private double AJASsIptwKN;

        private double RjTSsDItfW5;

        private double lR8Sse8iCtd;

        private double mEoSscjPbci;

        private double qqwSsADTFrX;

        private double oxqSs7kOxUi;

        private double o8KSslmxb4j;

        private double IcKSsfDUTYM;

        private double s3oSsB4ZVvG;

        private double E8ySsaCK1ml;

        private double PkSSsUNdB9b;

        private double LsjSsR6FBpw;

        private double bXcSsFCxApb;

        private double PVbSsQxf972;

        private double BTmSsHtWkaw;

        private double YPuSsVdrYsM;

        private double W0hSsy0WJtR;

        private double iOYSsvcKCTh;

        /// <summary>
        /// A result too large for a double becomes positive or negative infinity instead of
        /// throwing; the largest finite value is about 1.8 times 10 to the 308th. Products of large
        /// values stored here can therefore turn into infinity without any error.
        /// </summary>
        private double GH7Ss5L78gq;

        private double ftXSsWxMQTr;

        private double HkdSsmqYOcc;

        private double hETSsnLKfSH;

        private double d8ySsor1CQm;

        private double l75SsOQmQGX;

        private double vJuSsu5C9lp;

        private double KopSsCHxEbm;

        private double s6bSsPu6qy8;

        private double QnRSskps0cF;

        private double rmBSs3KiE61;

        private double SOjSsiKpndI;

        private double m39SszZZawI;

        private double tCKS89lVfeT;

        private double ExXS86e97Lb;

        private double EvtS8qB6XNh;

        private double XQWS8S7oSWu;

        private double gPmS8ZN1NRR;

        private double q3US8Lyuw5j;

        private double IXCS8saEiCM;

        private double WVmS88EmW8I;

        private double BUiS8gbfk1m;

        private double gyVS8T3S5MO;

        private double WX1S8xdRmM6;

        private double QCXS8Y2CD0Y;

        private double jxiS8jLxd1i;

        private double uMDS8ddcpQn;

        private double wMbS8hfcaOw;

        private double YvFS8MocDUr;

        private double SOfS8bEP5FM;

        private double p1SS84I2jhF;

        private double eHdS8XSdySp;

        private double CrIS8GlUPlb;

        private double W3NS80h6xHw;

        private double p8tS8EM2cWJ;

        private double j8WS818WICm;

        private double dTfS8Jh3k8s;

        private double dieS8tFYDlX;

        private double Q4wS8r6R6JV;

        private double MvKS8NWDXMf;

        private double S2wS8pjlPbp;

        private double T4yS8Kpb4VP;

        private double vtKS8wphK2u;

        private double WpuS820xa0t;

        private double jtvS8IKEP8Q;

        private double KFVS8DgmwI9;

        private double gHfS8eNUWy2;

        private double HjwS8ctDRuK;

        private double jcXS8A0PgMN;

        private double AliS87ha3H6;

        private double N36S8lX9teD;

        private double XYUS8fn615B;

        private double JG9S8BF2Wsy;

        private double EXrS8awy2ZG;

        private double IYOS8UXrkrq;

        private double k0gS8RLKq8t;

        private double vcTS8FU7B50;

        private double S4gS8Q72sTR;

        private double OIiS8HKvpb5;

        private double CrkS8Vc0SQA;

        private double WkIS8ysn4vU;

        private double uk7S8vxiyXn;

        private double ftiS85kBpPd;

        private double uXGS8W3b59a;

        private double FK6S8m5gFda;

        private double uJWS8nvLcVm;

        private double KZ4S8osEHLk;

        private double kMOS8OydEUx;

        private double wKbS8uB35MQ;

        private double EDXS8CdKbvF;

        private double kufS8PSvagi;

        private double AF0S8kSRKDS;

        private double HOKS83Q1acU;

        private double pAyS8iBXVCp;

        private double u0rS8zMDHnH;

        private double xFnSg98ZuEO;

        private double WIESg6Hy9yR;

        private double p0tSgqMhAgN;

        private double Oo7SgSkygJ9;

        private double rCfSgZ4NoAi;

        private double pa3SgLOkZEU;

        private double EJSSgsksN4I;

        private double GkaSg8nO4EH;

        private double rcvSggwSLXB;

        private double SNFSgTPUQIN;

        private double UxxSgxeMZx1;

        private double psPSgYAKpUC;

        private double b5mSgjwkSCK;

        private double oGYSgdm0Css;

        private double vEESghdY3i7;

        private double GErSgMG5hmI;

        private double g0wSgbQZ1QP;

        private double HELSg4sAeo9;

        private double uSwSgX3kbAG;

        private double zKxSgGtGLwm;

        private double mtNSg0ovOsQ;

        private double oAfSgE0TbNM;

        private double VjBSg1X0ruu;

        private double Mv0SgJk799C;

        private double h8dSgtv831T;

        /// <summary>
        /// double.Epsilon is the smallest positive double, about 4.9 times 10 to the minus 324th,
        /// not the gap between 1.0 and the next double. It is far too small to use as a tolerance
        /// when comparing computed values.
        /// </summary>
        private double q6BSgrWXkVH;

        private double pYqSgNYOL8I;

        private double CqoSgpMdGAx;

        private double TQASgKsxXEH;

        private double SG8SgwJSIQ3;

        private double jFWSg2de58h;

        private double NWHSgIYcgVL;

        private double UVhSgDwmgBs;

        private double RlYSgeTQStx;

        private double l1JSgc3a2YO;

        private double uwoSgAkZmrP;

        private double m8SSg7IsOvc;

        private double lHTSgl603ZS;

        private double qmmSgfv9rin;

        private double smOSgBbVK5j;

        private double lqRSga15y7S;

        private double apwSgUiky47;

        private double zEySgRCXRT8;

        private double YqfSgF8s3Sl;

        private double njySgQxOMiO;

        private double LXnSgH1NkWj;

        private double b91SgVdEnCF;

        private double rWOSgysnHWL;

        private double NAOSgvFq7hR;

        private double fghSg5XjhuJ;

        private double vabSgWYF2CJ;

        private double HvaSgmydsjm;

        private double hqDSgnK7Yg0;

        private double FrkSgoHJc1K;

        private double KUnSgOJr34g;

        private double Od9SgumaAR4;

        private double nNxSgCJx9rK;

        private double KDaSgPXvwFp;

        private double Oj3SgkIAufQ;

        private double yZUSg3cD1bT;

        private double MBYSgi4xDSg;

        private double j7MSgzBn4QS;

        private double OJJST9Acm9o;

        private double LudST6IOp1X;

        private double JhTSTqRldXf;

        private double b4JSTSjLhE7;

        private double T9ASTZ8mqoF;

        private double Y9FSTLiaLtb;

        private double SyoSTsNkMu3;

        private double bHtST8pNNK6;

        private double M9ZSTgtBoxO;

        private double o0cSTT1pNAl;

        private double swTSTx4hwIZ;

        private double KqNSTYxwZkE;

        private double lW8STj7kRQh;

        private double tg5STdhXRU7;

        private double RpISThyC6iq;

        private double DS2STMxMxqk;

        private double da3STbKBtpM;

        private double NdUST44jBly;

        private double mqaSTXnhRyy;

        private double qRxSTGqxw7j;

        private double Fl8ST0k5vOp;

        private double yAGSTE51Uoe;

        private double kRdST1mvsZZ;

        private double QiUSTJoS3hV;

        private double bdCSTtwZC7J;

        private double jbFSTr3cbUX;

        private double ICHSTN5hess;

        private double k1dSTpThPve;

        private double NZUSTKFDlRb;

        private double iDVSTwpCymR;

        private double oF9ST2oucIf;

        private double IonSTIOXTXF;

        private double bW4STDxGWBh;

        private double nXRSTeSaSnl;

        private double fQ5STcvxgMV;

        private double WfFSTAimUdH;

        private double QaKST7MHT8V;

        private double jcpSTlRqSEx;

        private double Jd0STfuib1s;

        private double j50STBiqx2o;

        private double sEDSTaSX21x;

        private double gXySTUiJ8j3;

        private double jlRSTRIqt35;

        private double dGNSTFnStmq;

        private double SLoSTQL8kqk;

        private double FdjSTHtY5pL;

        private double APoSTV3a71I;

        private double oTASTyNpqEU;

        private double nu0STvOlm24;

        private double jQQST5OAQSj;

        private double NwwSTWdLtN7;

        private double RPhSTmx4dHw;

        private double AMWSTnhwblR;

        private double Ll1STo5ZvlQ;

        private double phCSTO7jUVg;

        private double dXMSTud2eaZ;

        private double OBjSTCoXqaH;

        private double YJySTPap05b;

        private double M3XSTkppxwZ;

        private double pBPST3SL1OB;

        private double KHKSTinSYsR;

        private double I0HSTzmyZsp;

        private double MjHSx92p1hb;

        /// <summary>
        /// Adding many doubles builds up rounding error, and adding the same values in a different
        /// order can change the last bits. Two totals built from these fields along different paths
        /// may therefore not be exactly equal.
        /// </summary>
        private double zW9Sx6Dg0mq;

        private double qOVSxqvqHjb;

        private double xIGSxSEfMix;

        private double yNkSxZvvdbI;

        private double OxLSxLLSka9;

        private double wXhSxsok5Re;

        private double H07Sx8SD4S1;

        private double X5qSxgrvOIj;

        private double FJqSxT5DdZf;

        private double Be1SxxWO2Er;

        private double xd8SxYqfF6d;

        private double cj1SxjYo6tF;

        private double yxUSxd6ww1A;

        private double sGESxhmMV8k;

        private double QjASxM9vsuS;

        private double RguSxbyyKru;

        private double qJSSx45P9BY;

        private double jEGSxXGGVnX;

        private double rQpSxGmHWJX;

        private double I5eSx0x1yRk;

        private double uJ9SxEthYTG;

        private double dJsSx1Fpwka;

        private double tufSxJ84uWX;

        private double DMCSxtZ2qSq;

        private double ipDSxrNM1mB;

        private double qqJSxNVtIql;

        private double Od2Sxp2uL9j;

        private double n42SxKoOUov;

        private double hN3Sxw4jfJn;

        private double HiiSx2dyofF;

        private double i9HSxI8viSD;

        private double zhKSxDNrt09;

        private double RLPSxetjEo4;

        private double A5pSxcJQuGf;

        private double SveSxA2wX16;

        private double V0mSx7DTiDq;

        private double DntSxlAXoqv;

        private double iLbSxfs0BUa;

        private double mfYSxBvGohK;

        private double bRUSxaSIIjy;

        private double DTlSxUmUrFn;

        private double FLQSxR6Bf0X;

        private double LPVSxFkC6mT;

        private double B3TSxQ8wsef;

        private double xE8SxHbBTNl;

        private double lK2SxVECbtF;

        private double TD0Sxy0b4vP;

        private double f7HSxvwuhBh;

        private double hBNSx51yu1C;

        private double PPRSxWt2YIe;

        private double vbXSxmDeSEb;

        private double MOsSxn9N9Nx;

        private double htuSxopIXcN;

        private double fLRSxOXubFX;

        private double rTvSxul1E6V;

        private double z1dSxCSc8WN;

        private double UD3SxPrshuV;

        private double cXQSxkh6UMi;

        private double kxdSx3hbfiD;

        private double oPUSxiWjwrB;

        private double HklSxzgBhKE;

        private double UQNSY9w7MkM;

        private double lTCSY6CQLWG;

        private double XTKSYqcFmBA;

        private double bbPSYSxXUBn;

        private double WueSYZcV0X4;

        private double g9PSYLTA1Oj;

        private double W0qSYsV4pAX;

        private double n5ESY80JqnF;

        private double YoFSYgBGUCv;

        private double sUASYTywVM7;

        private double CiQSYxWTgyh;

        private double pPXSYYN9146;

        private double UGhSYjK8Wy3;

        private double O3PSYda2l1u;

        private double VN6SYhNDZpo;

        private double oCiSYM0qtDE;

        private double MKxSYbRCuKR;

        private double tAWSY4b0Bys;

        private double jMJSYXnJqak;

        private double SqvSYGtGUQk;

        private double CNrSY0vxGHq;

        private double lWCSYE90649;

        private double oMrSY1oXo7Y;

        private double VoRSYJnBNgh;

        private double nG9SYt0wcPZ;

        private double tppSYrMuKB7;

        private double CxZSYNhmRt1;

        private double MXUSYpnFYcs;

        private double iHiSYKJHw1t;

        private double ijDSYwpWOBE;

        private double qFtSY2vm8W5;

        private double iiNSYIDlemr;

        private double zZ7SYDuDRoL;

        private double iEwSYe4to1e;

        private double RoESYcmyWL1;

        private double l0ZSYA2qNtY;

        private double OT6SY74jdWd;

        private double DoESYlEPfSx;

        private double pXESYfNqFOL;

        /// <summary>
        /// double.CompareTo ranks NaN below every number, so sorting a list of these values puts
        /// any NaN first, while &lt;, &gt; and == all return false when one side is NaN.
        /// </summary>
        private double f5fSYBDTbrf;

        private double LeGSYakDrHW;

        private double gSgSYU7Joaq;

        private double NwPSYRdlx1q;

        private double qjnSYF8qdOE;

        private double PiOSYQfTeHa;

        private double AHOSYHgEW5s;

        private double gKrSYVQtFtq;

        private double k81SYyFxtJV;

        private double K7fSYv0mI5Z;

        private double bU7SY502oKn;

        private double DUdSYWwwjwN;

        private double U7tSYm1Oqkb;

        private double wUuSYnHsuA5;

        private double rqGSYoQ72hN;

        private double ruUSYOOwkpV;

        private double yOdSYuljyPq;

        private double ddYSYCeEb7H;

        private double rlJSYP0CXcO;

        private double g2MSYkvPZ26;

        private double BIHSY3puKBV;

        private double GPUSYiWdMLr;

        private double LFpSYzvKScU;

        private double H9iSj91Gw6h;

        private double N9TSj6PiTgZ;

        private double SkxSjqUVSEk;

        private double LMsSjSLFimt;

        private double HBRSjZ5JXWS;

        private double oP3SjLFU2kh;

        private double I7bSjsRHvcd;

        private double ppoSj8hHjcc;

        private double Fa4SjgQ1FpK;

        private double rUYSjTBHk4n;

        private double sxtSjxuISrg;

        private double RfeSjYSw7Eb;

        private double xRESjjLT2VX;

        private double F1RSjdHabke;

        private double TTlSjhbEcx1;

        private double mBUSjMmOeSQ;

        private double qhaSjb7HhmD;

        private double saXSj4eMcC5;

        private double RqSSjXSrfqd;

        private double y14SjGy8mco;

        private double Oq2Sj0wh6B7;

        private double nMNSjEUn6lh;

        private double TI4Sj1SfF5Z;

        private double YuKSjJlmrHM;

        private double C0qSjtZZAoh;

        private double fnoSjrZjHci;

        private double gIhSjNt4q55;

        private double dAoSjpp3Jf6;

        private double vyISjKN6QF2;

        private double fPmSjwcF25n;

        private double PdUSj2Kvhgf;

        private double u75SjIyEyad;

        private double KwrSjDKSTZD;

        private double NpVSjesBbI6;

        private double antSjc3HIQI;

        private double ES1SjAHkFQk;

        private double ohWSj74T3Hi;

        private double XULSjlyarQy;

        private double yqtSjfKQ7Ud;

        private double VYqSjBWRGm2;

        private double MvSSja98v0A;

        private double X5qSjUPVvQS;

        private double xE8SjRZy0Wf;

        private double yVBSjFVk7ty;

        private double jXMSjQW117P;

        private double DPWSjHNbvGH;

        private double ruoSjVZOZFY;

        private double qdISjy6tsXo;

        private double U76Sjv3rE8Z;

        private double EswSj58JO9V;

        private double mdOSjWHjIwy;

        private double pjuSjm7LliS;

        private double ycbSjnW0UnZ;

        private double DFcSjoRIoW8;

        private double ItqSjOoxc3S;

        private double UmeSju1yIdU;

        private double cMbSjCcxYtn;

        private double mEaSjPSkWL5;

        private double DYBSjkGDF3L;

        private double kLMSj3i4dSg;

        private double saqSjiOD97j;

        private double HJxSjzCpoKX;

        private double I9QSd9iEwGF;

        private double cktSd6Uj391;

        private double i2mSdqqfXco;

        private double g6jSdSF0732;

        private double nRRSdZKAxtx;

        private double uZhSdLmbddj;

        private double nJGSdsZMltj;

        private double AHNSd8NcuD6;

        private double nDVSdg7aJZK;

        private double a4gSdTZ8ilb;

        private double qqnSdxpAxj2;

        private double Hs0SdYAG1uS;

        private double PseSdjawiJ0;

        private double Jc7SdduxLtP;

        private double Ih9SdhJqQJt;

        /// <summary>
        /// A value computed through two different routes can differ in its last bit. Equality
        /// between computed values therefore needs a tolerance, such as Math.Abs(a - b) below a
        /// chosen bound, rather than ==.
        /// </summary>
        private double hulSdMHq92N;

        private double TNHSdba7UXV;

        private double v3XSd4yKn6y;

        private double jN8SdXMP7i6;

        private double DkASdGFCnko;

        private double yHOSd0c0aSO;

        private double zxQSdE8BDL7;

        private double fVwSd1QoVWr;

        private double uf9SdJ76Yg1;

        private double LSySdtSyJAN;

        private double IVnSdrlErZR;

        private double YeASdNGgMWR;

        private double cYySdpD83sp;

        private double r9fSdKWbys9;

        private double z5YSdwkZk5P;

        private double yNPSd2WRs3X;

        private double DmASdIks5mB;

        private double OYUSdDCb68N;

        private double KjKSde6Bufq;

        private double wPcSdcWU3iD;

        private double LkFSdA9wXQa;

        private double dtuSd7ZQdDS;

        private double I1CSdlYVb46;

        private double G48SdfHH1XF;

        private double gTWSdB9waBe;

        private double VKhSdanKKrD;

        private double arQSdU9xEl4;

        private double D15SdR085p4;

        private double uBeSdF4Apya;

        private double JB3SdQ2uStP;

        private double w0fSdHLE8lP;

        private double QDFSdVyXnwo;

        private double wB4SdyPDEok;

        private double ceLSdvw5Seo;

        private double HeDSd5jNTwV;

        private double AFSSdWtWiN5;

        private double iY9SdmFjF2c;

        private double I2gSdnMNkJv;

        private double XNFSdosKDC0;

        private double d4eSdOxJAe4;

        private double BaNSdudMwqM;

        private double M4vSdCI2tso;

        private double npTSdP8Ml9O;

        private double mH4Sdkcbc4Y;

        private double kw3Sd3Niftq;

        private double xsUSdi6aCwr;

        private double vB5Sdzr7T4w;

        private double bjSSh9u98iZ;

        private double IyvSh6ebejV;

        private double npIShqkvwMc;

        private double dIgShSiZHVO;

        private double AhoShZr6OJo;

        private double C8wShL6DrnZ;

        private double uHcShsFr6mN;

        private double V4wSh8jRUm3;

        private double mxRShgFSmy5;

        private double j6VShT09lnJ;

        private double vtnShxRPp2l;

        private double ztrShYAMgVF;

        private double g96ShjW5jln;

        private double qi2Shd00Sev;

        private double iOFShhqSFX8;

        private double mA6ShMStdr6;

        private double GAjShbHQfGd;

        private double xMcSh42iCEd;

        private double CEYShX1TpOo;

        private double PBfShGOyKMl;

        private double I5LSh0OmkF8;

        private double o9jShEFtl2B;

        private double pmSSh1DXjat;

        private double AmHShJDoYo7;

        private double aGcShtBSUv2;

        private double c7EShrtILLU;

        private double tjMShNMlHyP;

        private double QTeShpcu5r2;

        private double ykYShKZJ5jK;

        private double CZKShwhKt63;

        private double jKrSh2vJ4SO;

        private double akgShIrP3Xk;

        private double HFFShDr4W2o;

        private double yGOSheyZBCb;

        private double i6JShc1ABQH;

        private double YQoShAoDlvl;

        private double J4bSh7h5G5N;

        private double qJCShlCBuSb;

        private double dCOShfgS6Wx;

        private double xBRShBNbqZC;

        private double E3UShagp1vk;

        private double A6lShUMNHCT;

        private double n0oShR6sHHm;

        private double AfvShFbwd1q;

        private double UKIShQSJj7X;

        private double fZuShH7iEmZ;

        private double BZaShVuVApe;

        private double WySShyn7gtJ;

        private double qMPShv7Rdrq;

        private double EWxSh5lbkSy;

        private double RiGShW0IFT5;

        private double dhxShmHyfVL;

        private double ukjShnOOZjB;

        /// <summary>
        /// double.ToString with no format provider writes the current culture's decimal separator.
        /// Text written on one machine may not parse on another unless both sides use
        /// CultureInfo.InvariantCulture.
        /// </summary>
        private double K1JShonMPdt;

        private double E4AShOrxGGt;

        private double gJTShukakg6;

        private double IxJShCGVI7C;

        private double ynRShP46Pri;

        private double vrhShk3egAn;

        private double V8YSh3EFHE4;

        private double QopShiOKlOC;

        private double QDZShzWSOTo;

        private double JIkSM9XUvHa;

        private double PuZSM6wCJ8K;

        private double kbMSMqTuLp5;

        private double mSgSMSmR2fR;

        private double EFFSMZ1Co9r;

        private double jQsSMLFkDJQ;

        private double KMlSMs2jdCO;

        private double kcsSM8yOYHe;

        private double WVYSMg5fbVZ;

        private double B56SMTir9OT;

        private double zHhSMxnmrPM;

        private double yISSMY1E38T;

        private double KPgSMj6Cmb8;

        private double wdYSMdNyqaC;

        private double p1LSMha1q3Q;

        private double YCoSMM8pFTZ;

        private double SDaSMbeYaMP;

        private double yTVSM4ardf9;

        private double UsqSMX87dnW;

        private double vSqSMGYnIGv;

        private double CjISM0nw0PQ;

        private double fo2SME3XSP2;

        private double MLmSM1GKZA7;

        private double UdsSMJh3OpC;

        private double L9KSMtYOtYb;

        private double wNkSMrLmIUD;

        private double zEoSMN6FKg4;

        private double nHBSMp5yQ7B;

        private double hoMSMK3sslM;

        private double k6kSMwZkqLL;

        private double Y12SM2VrPom;

        private double agmSMI49XR6;

        private double gXgSMDpnlLK;

        private double TKvSMeM6afP;

        private double VtKSMcDVC5j;

        private double wlCSMAjsKTS;

        private double AHDSM7ERVuM;

        private double Y5fSMl7JoGS;

        private double h9DSMfrH95E;

        private double Pk0SMBI81Nf;

        private double BV6SMabHWfC;

        private double Ft2SMUJxlUi;

        private double T9eSMRL3nKG;

        private double A4uSMFEC1Pr;

        private double yCVSMQZlri5;

        private double YV8SMHJ6N5b;

        private double BlnSMVKRMKe;

        private double fAOSMyhuMDM;

        private double pVGSMvtlgAL;

        private double rWNSM5xalGo;

        private double gyRSMWOTX0N;

        private double tHiSMmYAPCb;

        private double b6eSMnF6hgU;

        private double dn4SMoGC1Ag;

        private double foISMOT6vnW;

        private double tIkSMuCF47V;

        private double iSeSMCcbmvm;

        private double NI4SMPvJfDt;

        private double rmuSMkn5fVw;

        private double iSYSM390aso;

        private double Q9SSMiJappe;

        private double GM9SMzl2i3U;

        private double L2wSb9py2fc;

        private double CqkSb6829Y0;

        private double p7nSbq1kBdE;

        private double telSbSOGPYX;

        private double QaASbZvrHp9;

        private double Ld6SbLE2wcg;

        private double t07SbsPjHBs;

        private double qaWSb8RLEma;

        private double a8OSbgJB21L;

        private double hoaSbTSnSVP;

        private double eZ0SbxqUqrO;

        private double S6OSbYu7ILU;

        private double pbGSbjqd0f5;

        private double iZrSbdSITVi;

        private double VtsSbhK93Gr;

        private double DCuSbMCDfL4;

        private double E4WSbb3VeN9;

        private double yJ4Sb4CWqQQ;

        private double bWaSbXC9pqI;

        private double OmkSbGaUZ5p;

        private double wSwSb0C4xu7;

        private double mxISbEm3c3J;

        private double caWSb16onZh;

        private double GxFSbJqDBOu;

        private double qxOSbtSAoKi;

        private double guhSbrsNceU;

        private double kIeSbNgppS7;

        private double eERSbpKPLvF;

        private double eD0SbKHBUw4;

        /// <summary>
        /// Converting a double to float keeps only about 7 significant digits and rounds the rest
        /// away. Converting that float back does not restore the lost digits.
        /// </summary>
        private double IaFSbwY1Qdp;

        private double pblSb2TacSt;

        private double VJJSbIakspD;

        private double TWNSbDiA8yX;

        private double G4fSbecg5t0;

        private double eaPSbcyDd9N;

        private double DlhSbAA8lnP;

        private double idPSb78Y2U3;

        private double n8ASbl2eT5c;

        private double hOmSbfpOXqw;

        private double jKTSbBodjwD;

        private double kVvSba9nb7u;

        private double ArwSbUGUR9C;

        private double lsjSbRmIZIn;

        private double MAFSbFumgG4;

        private double acDSbQxKHGG;

        private double buZSbHRWmmf;

        private double wn1SbV179Cj;

        private double mB8Sby1f3L6;

        private double ePvSbviwJhh;

        private double MLMSb5AW1I3;

        private double H31SbWvwcHA;

        private double C8aSbmumFhm;

        private double Y9fSbngrs7Z;

        private double T9ASboPpkZk;

        private double UjQSbOfPB9k;

        private double SqjSbuD8QjW;

        private double zODSbCg9KJh;

        private double QUmSbPR00fe;

        private double igBSbkJZIW8;

        private double fqYSb3XXnPo;

        /// <summary>
        /// Infinity minus infinity and zero times infinity both give NaN. Once NaN enters a sum or
        /// product, every result computed from it is NaN too.
        /// </summary>
        private double lHlSbiRQ62x;

        /// <summary>
        /// A map from string keys to inner string-to-int maps; the outer map and each inner map are
        /// separate objects. Both levels use ordinal, case-sensitive key equality by default. Add
        /// throws ArgumentException on a duplicate key, while assignment through the indexer
        /// overwrites. Reading outer[a][b] throws KeyNotFoundException when either key is absent,
        /// so an inner map must be created and stored before values can be put in it. Enumeration
        /// order is not guaranteed.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, int>> YyOSbztIl13;

        /// <summary>
        /// Holds the handlers as one multicast PropertyChangedEventHandler delegate; it is null
        /// while no handler is attached. Delegates are immutable, so raising code should copy this
        /// field to a local and test that local for null before invoking it. Otherwise a handler
        /// removed on another thread between the test and the call can leave a null delegate to
        /// invoke, which throws NullReferenceException.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler acx;
    }
}
