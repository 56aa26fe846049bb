/*
 * Holds a named block of text entries in one list shared by the whole class, together with two
 * fixed counts and an identifier. The static constructor creates the empty list once. Each
 * instance constructor clears that list and appends the same entries in a fixed order, so Code on
 * any instance returns the same shared list. Until the first instance is built, Code is empty.
 */
using System;
using System.Collections;

// Code Required Includes

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
	public class S300LowPass
	{
		/// <summary>
		/// Static, so every instance reads and rebuilds this same list; after the static
		/// constructor it is never replaced, only cleared and refilled.
		/// </summary>
		private static ArrayList mCode;

		/// <summary>
		/// Set to default(Guid) in the static constructor and never reassigned in this class, so
		/// every instance reports the same value.
		/// </summary>
		private static Guid mUniqueID;

		/// <summary>
		/// Static form of the name, readable without an instance; the instance property Name
		/// forwards to it.
		/// </summary>
		public static string name
		{
			get
			{
				return "LowPass";
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		/// <summary>
		/// A fixed value; it is not computed from the entries in mCode.
		/// </summary>
		public int OverheadInstructionCount
		{
			get
			{
				return 76;
			}
		}

		public int RecursiveInstructionCount
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns the shared list itself rather than a copy, so a change made through one instance
		/// is seen by all of them until the next construction clears it.
		/// </summary>
		public ArrayList Code
		{
			get
			{
				return mCode;
			}
		}

		public Guid UniqueID
		{
			get
			{
				return mUniqueID;
			}
		}

		/// <summary>
		/// Runs once before the class is first used, so mCode already exists when any instance
		/// constructor calls Clear.
		/// </summary>
		static S300LowPass()
		{
			mCode = new ArrayList();
			mUniqueID = default(Guid);
		}

		public S300LowPass()
		{
			// Clearing first stops the list from growing with each construction: building two
			// instances leaves each entry in the list once, not twice.
			mCode.Clear();
			// Entries are stored as the literal strings shown and keep this order, so this first
			// entry is at index 0 and the next at index 1.
			mCode.Add("1");
			mCode.Add("8");
			mCode.Add("501:D3_LowPassCoeff #25");
			mCode.Add(";interpolate to h2 = 1/4 sec smoothing filter");
			mCode.Add("0:D15@#1: sigma = FFFFFFFF");
			mCode.Add("1:D14@#4: sigma = 1 - this");
			mCode.Add("2:D13@#3: sigma = this - 2^(-23)");
			mCode.Add("3:D12,#15: sigma = star*z");
			mCode.Add("4:D11,#13: sigma = star*z-32");
			mCode.Add("5:D10,#11: sigma = star*z-16");
			mCode.Add("6:D9,#9: sigma = star*z-8");
			mCode.Add("7:D8,#7: sigma = star*z-4");
			mCode.Add("8:D7,#5: sigma = star*z-2");
			mCode.Add("9:D6,#4: sigma = star*z-1");
			mCode.Add("10:D5,#3: sigma = star*z-0.75");
			mCode.Add("11:D4,#2: sigma = star*z-0.5");
			mCode.Add("12:D3,#1: sigma = star*z-0.25");
			mCode.Add("13:D2,#0: sigma = star*z");
			mCode.Add("14:D14,#4: sigma = fraction");
			mCode.Add("15:D3,#12: sigma = star*z");
			mCode.Add("16:D1,#3: sigma = star-star0");
			mCode.Add("17:D0,#2: h3 = sigma*z");
			mCode.Add("18:#16: h3 = h3 + abs0");
			mCode.Add("19:#8,#0: sigma = delta*z");
			mCode.Add("20:D2,#0: h3 2.30 = 2 * sigma");
			mCode.Add("21:#12: h3 = h3 + abs45");
			mCode.Add("22:D3,#12: sigma = star*z");
			mCode.Add("23:D2,#2: sigma = star - star90");
			mCode.Add("24:D1,#0: h3 c## = sigma*z");
			mCode.Add("25:D0,#1: h3 = h3 + abs90");
			mCode.Add("26:#4: h3 = h3 + abs135");
			mCode.Add("27:.0.000000000000b,D3,#1: h3 1.31 = 0 + abs180");
			mCode.Add("28:D2,#1: sigma = star");
			mCode.Add("29:D3,#15: sigma = star*z");
			mCode.Add("30:D1,#2: r## = sigma*z");
			mCode.Add("31:D0,#3: sigma = star-star0");
			mCode.Add("32:D10,#11: sigma = star*z");
			mCode.Add("33:D0,#2: h3 s3.23 = sigma*z");
			mCode.Add("34:D2,#0: t = signal");
			mCode.Add("35:D11,#13: a = 1.0 - 0.25");
			mCode.Add("36:D5,#4: a = 1.0 - 0.25");
			mCode.Add("37:D8,#8: sign = z");
			mCode.Add("38:D3,#14,a: msw = abs(sigma)");
			mCode.Add("39:D11,#3: lsw.3 = z");
			mCode.Add("40:D4,#9: lsw.2 = z");
			mCode.Add("41:D12,#5: lsw.4 = z");
			mCode.Add("42:D3,#8: sigma = z");
			mCode.Add("43:D2,#11: sigma = star-star0");
			mCode.Add("44:D0,#2: lsw.1 = sigma*z");
			mCode.Add("45:D3,#8: sigma = z");
			mCode.Add("46:D2,#1: sigma = star-star0");
			mCode.Add("47:D0,#10: lsw.0 = sigma*z");
			mCode.Add("48:D13,#0: n = 1");
			mCode.Add("49:D2,#9: b3 = mm1 << n");
			mCode.Add("50:D1,#7: b5 = 0 >> n");
			mCode.Add("51:D10,#3: t 7.25 = result");
			mCode.Add("52:D64,#32: b97 = t >> 16");
			mCode.Add("53:D2,#9: 2x margin");
			mCode.Add("54:D101,#101: co_clp = 1");
			mCode.Add("55:D96,#16: t 7.9 = t8 + clip");
			mCode.Add("56:#12: t 7.9 = t8 + t8");
			mCode.Add("57:#4: t 7.9 = t8 + t8");
			mCode.Add("58:#8,D3: t = t_out - t_in");
			mCode.Add("59:D0,D2,#11: yy 1.23 = t*h3");
			mCode.Add("60:D1,#12,r: t = yy*r");
			mCode.Add("61:#9: t 1.23 = t + yy");
			mCode.Add("62:D8,#3: t = x + t");
			mCode.Add("63:D5,D7,#10,#1: yy 17.15 = t*h3");
			mCode.Add("64:D6,#10,r: t = yy*r");
			mCode.Add("65:#9: y 17.15 = t + yy");
			mCode.Add("66:D64,#64: t = y >> 25");
			mCode.Add("67:D4,#8: yy = x << 5");
			mCode.Add("68:D3,#7: yy = yy - y");
			mCode.Add("69:D2,#0: t.7 = yy >> 23");
			mCode.Add("70:D1,#3: 2x margin");
			mCode.Add("71:D101,#97: co_clp = 1");
			mCode.Add("72:D5,#0: y7.17 = y<<2");
			mCode.Add("73:D2,D1,#16: y 7.9 = max + y");
			mCode.Add("74:D0,#1: y 7.9 = y + t8");
			mCode.Add("75:D1,#2: y 7.9 = y + yy");
			mCode.Add("76:D64,#4: t = y >> 16");
			mCode.Add("70:D1,#3: 2x margin");
			// Empty strings are appended as ordinary entries, so they count toward the list length
			// and shift the index of every later entry.
			mCode.Add("");
			mCode.Add("");
			// Text repeated from earlier entries is added again as a separate element, because an
			// ArrayList keeps duplicates.
			mCode.Add("70:D1,#3: 2x margin");
			mCode.Add("");
			mCode.Add("");
			mCode.Add("70:D1,#3: 2x margin");
			mCode.Add("71:D101,#97: co_clp = 1");
			mCode.Add("72:D5,#0: y7.17 = y<<2");
			mCode.Add("");
			mCode.Add("");
			mCode.Add("");
			mCode.Add("");
			mCode.Add("");
			mCode.Add("75:D1,#2: y 7.9 = y + yy");
			mCode.Add("");
			mCode.Add("72:D5,#0: y7.17 = y<<2");
			mCode.Add("");
			mCode.Add("");
			mCode.Add("");
			mCode.Add("75:D1,#2: y 7.9 = y + yy");
			mCode.Add("");
			mCode.Add("");
			mCode.Add("");
			mCode.Add("");
			mCode.Add("");
		}
	}
}
