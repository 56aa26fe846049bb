/*
 * Builds the text of generated code for one instance. The lines are appended to an ArrayList in
 * output order and joined by BaseAlgorithm.ArrayListToString. Each line is a fixed text piece
 * fetched by numeric key, combined with the instance Uid, names of the first three pin
 * definitions, or indices and counts derived from RepCount. RepCount sets how many lines the
 * repeated groups emit and which closing branch is chosen near the end, so the output can change
 * whenever Uid, the pin definitions or RepCount change.
 */
using System.Collections;
using System.Collections.Generic;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
	public sealed partial class Sigma300GeneralEqSingleBlendExt : GeneralEqSingleBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
	{
		/// <summary>
		/// Returns the generated code as one string. It reads _pinDefinitions[0] through [2], so at
		/// least three pin definitions must exist or indexing throws. The order of the Add calls is
		/// the order of the output, so moving any call moves its text in the result.
		/// </summary>
		private string GenerateCode()
		{
			ArrayList arrayList = new ArrayList();
			arrayList.Add("" + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(746652) + this.Uid);
			// Collects the Uid-prefixed name of pin 0, its only entry; it is read back once, as
			// list[0], in the loop before the fixed run of lines.
			List<string> list = new List<string>();
			string text = "";
			string str = "";
			// Pin names are prefixed with Uid, so two instances with different Uids produce
			// distinct names for the same pin.
			string item = this.Uid + this._pinDefinitions[0].Name;
			arrayList.Add("" + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(682478) + item + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(443908));
			list.Add(item);
			// The name of pin 1 goes into text and the name of pin 2 into str; str is used again
			// in both closing branches at the end.
			text = this.Uid + this._pinDefinitions[1].Name;
			str = this.Uid + this._pinDefinitions[2].Name;
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(553698));
			arrayList.Add("" + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + this.Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(673932));
			arrayList.Add("" + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + this.Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(673960));
			arrayList.Add("" + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + text + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(501616));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(553698));
			arrayList.Add("" + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + this.Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(673988));
			arrayList.Add("" + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + this.Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674018));
			arrayList.Add("" + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + str + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(501616));
			arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(22276), this.Uid));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
			// Adds five lines for each repetition, each formatted with the zero-based index i. For
			// example, RepCount = 3 gives 15 lines with indices 0, 1, 2. RepCount = 0 adds
			// nothing, but the pieces before and after the loop are still written.
			for (int i = 0; i < this.RepCount; i++)
			{
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730810), i));
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730864), i));
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730918), i));
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730972), i));
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731026), i));
			}
			// The piece with key 2478 follows every loop group and also ends the whole output; the
			// piece before the next group alternates between key 455508 and key 505194.
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
			for (int i = 0; i < this.RepCount; i++)
			{
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731080), i));
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731134), i));
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731188), i));
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731242), i));
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731296), i));
			}
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
			// Unlike the two groups before it, this group formats indices starting at 1 (i + 1),
			// so RepCount = 3 gives 1, 2, 3.
			for (int i = 0; i < this.RepCount; i++)
			{
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605706), i + 1));
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605734), i + 1));
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605762), i + 1));
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605790), i + 1));
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605818), i + 1));
			}
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
			// The break ends this loop after its first pass, so it adds one line for i = 0 when
			// RepCount is at least 1 and none when it is 0. The next two loops behave the same
			// way.
			for (int i = 0; i < this.RepCount; i++)
			{
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731350), i));
				break;
			}
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
			for (int i = 0; i < this.RepCount; i++)
			{
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731408), i));
				break;
			}
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
			for (int i = 0; i < this.RepCount; i++)
			{
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731452), i));
				break;
			}
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
			// With more than one repetition, the count 2*(RepCount-1)+1 is inserted; for RepCount
			// = 3 that gives 2*2+1 = 5. RepCount of 0 or 1 takes the else branch, which inserts
			// Uid instead.
			if (this.RepCount > 1)
			{
				arrayList.Add("" + string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674048), 2 * (this.RepCount - 1) + 1));
				arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674102));
			}
			else
			{
				arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674160) + this.Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(673988));
			}
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731584));
			// Runs once for i = 0 and reads list[0], the Uid-prefixed name of pin 0.
			for (int i = 0; i < this.RepCount; i++)
			{
				arrayList.Add("" + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(486740) + list[i] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310214));
				arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(750274));
				break;
			}
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731504));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731584));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731656));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731740));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731808));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731888));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731910));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731932));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731954));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744790));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732180));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732262));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(676338));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(448688));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744872));
			// RepCount itself is inserted with the format piece keyed 510504, which is reused
			// below with RepCount / 2 - 1.
			arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), this.RepCount));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744952));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(745068));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(745210));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(745370));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(745444));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(745518));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(745602));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(733012));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674206));
			arrayList.Add("" + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674262) + this.Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674312));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(745686));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674342));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(620998));
			// Chooses the closing lines by RepCount. 1 adds two fixed lines. Otherwise RepCount
			// above 3 adds a shared block, and odd or even RepCount then picks one of two tails.
			bool flag = this.RepCount == 1;
			if (flag)
			{
				arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(379772));
				arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674566));
			}
			else
			{
				// RepCount 4 and 5 add only the four lines of the shared block. Above 5, one
				// formatted line comes before the block and one fixed line after it.
				bool flag2 = this.RepCount > 3;
				if (flag2)
				{
					bool flag3 = false;
					bool flag4 = this.RepCount > 5;
					if (flag4)
					{
						flag3 = true;
					}
					bool flag5 = flag3;
					if (flag5)
					{
						// Integer division: RepCount = 7 gives 7/2 - 1 = 2, and RepCount = 6 also
						// gives 2.
						arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), this.RepCount / 2 - 1));
					}
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(621222));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(621446));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(621670));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(621894));
					bool flag6 = flag3;
					if (flag6)
					{
						arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(643486));
					}
				}
				// Odd RepCount values (3, 5, 7, …) take the first tail and even values (2, 4, 6,
				// …) take the second. RepCount = 0 reaches this point too and takes the even tail,
				// because 0 % 2 is 0.
				bool flag7 = this.RepCount % 2 != 0;
				if (flag7)
				{
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674596));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(621446));
					// Both tails insert Uid between a leading piece and the same trailing piece
					// (key 674864). Only the leading piece differs.
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674820) + this.Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674864));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674896));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675120));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(379772));
					// Both tails end with the name of pin 2 (str), followed by a trailing piece
					// that differs by parity: 64102 for odd and 468058 for even.
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + str + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(64102));
				}
				else
				{
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675344) + this.Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674864));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675388));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675612));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675836));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + str + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(468058));
				}
			}
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
			// The joining of the collected lines is done by the base class, so the separator
			// between lines is decided there and not in this method.
			return BaseAlgorithm.ArrayListToString(arrayList);
		}
	}
}
