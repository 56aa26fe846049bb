/*
 * Builds a block of generated text for this algorithm instance, one ArrayList entry per line, from
 * fixed fragments fetched through CrqjlSgfS7P by numeric key. The fragments are combined with Uid,
 * RepCount and the names in _pinDefinitions. A preamble covers the pins, then a run of per-index
 * blocks, then a fixed tail whose content branches on RepCount being one, above three, above five,
 * odd or even. The finished list is joined by BaseAlgorithm.ArrayListToString, so the order of the
 * Add calls is the order of the output.
 */
using System.Collections;
using System.Collections.Generic;
using TypeDefinitions = DortaTor.TypeDefinitions;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
	public sealed partial class Sigma300GeneralEqBlendExt : GeneralEqBlendExtAlgorithm, TypeDefinitions.Plugins.ISigma300Algorithm, DortaTor.Plugins.Algorithms.Sigma300.ISigma300RecursiveAlgorithm
	{
		private string GetRecursiveCode()
		{
			// Each Add appends one entry, and the entries are joined in insertion order at the
			// end, so moving any Add moves its text in the output.
			ArrayList arrayList = new ArrayList();
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(746652) + Uid);
			List<string> list = new List<string>();
			string empty = string.Empty;
			string empty2 = string.Empty;
			for (int i = 0; i < RepCount; i++)
			{
				string text = Uid + _pinDefinitions[i].Name;
				arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(682478) + text + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(443908));
				list.Add(text);
			}
			// The two pins right after the repeated ones are read by position, so _pinDefinitions
			// must hold at least RepCount + 2 entries or this indexing fails. With RepCount 0 it
			// still reads indices 0 and 1.
			empty = Uid + _pinDefinitions[RepCount].Name;
			empty2 = Uid + _pinDefinitions[RepCount + 1].Name;
			// These are two groups of three lines, each opened by the same 553698 fragment. The
			// first group ends with the pin held in empty and the second with the pin held in
			// empty2. Both use the 549668 prefix and the 501616 suffix.
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(553698));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(673932));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(673960));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + empty + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(501616));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(553698));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(673988));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674018));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + empty2 + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(501616));
			arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(22276), Uid));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
			// Six per-index blocks follow, each opened by 505194 or 455508 and followed by 2478.
			// The first two blocks emit five formatted lines per zero-based index, so RepCount 3
			// gives 15 lines in each block.
			for (int j = 0; j < RepCount; j++)
			{
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730810), j));
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730864), j));
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730918), j));
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730972), j));
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731026), j));
			}
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
			for (int k = 0; k < RepCount; k++)
			{
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731080), k));
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731134), k));
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731188), k));
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731242), k));
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731296), k));
			}
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
			// Unlike the blocks around it, this block formats with l + 1, so the indices are
			// one-based: RepCount 3 writes 1, 2 and 3.
			for (int l = 0; l < RepCount; l++)
			{
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605706), l + 1));
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605734), l + 1));
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605762), l + 1));
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605790), l + 1));
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605818), l + 1));
			}
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
			// The last three per-index blocks emit one formatted line per zero-based index each.
			for (int m = 0; m < RepCount; m++)
			{
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731350), m));
			}
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
			for (int n = 0; n < RepCount; n++)
			{
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731408), n));
			}
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
			for (int num = 0; num < RepCount; num++)
			{
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731452), num));
			}
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
			if (RepCount > 1)
			{
				arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674048), 2 * (RepCount - 1) + 1));
				arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674102));
			}
			else
			{
				arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674160) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(673988));
			}
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731584));
			// Between the 731584 and 731504 fragments, each stored pin name from the first loop
			// gets two lines, in the pin order of _pinDefinitions.
			for (int num2 = 0; num2 < RepCount; num2++)
			{
				arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(486740) + list[num2] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310214));
				arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(750274));
			}
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731504));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731584));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731656));
			arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), RepCount));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731740));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731808));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731888));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731910));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731932));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731954));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744790));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732180));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732262));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(676338));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(448688));
			arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), RepCount));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744872));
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
			// This is the only Uid-bearing line in the fixed tail before the branches.
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674262) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674312));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(745686));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674342));
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(620998));
			// The ending depends on RepCount. Exactly one adds two fixed lines. Any other value,
			// including zero, goes to the else branch, where an optional run for values above
			// three comes first and then an odd or even ending.
			if (RepCount == 1)
			{
				arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(379772));
				arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674566));
			}
			else
			{
				if (RepCount > 3)
				{
					bool isLarge = false;
					if (RepCount > 5)
					{
						isLarge = true;
					}
					if (isLarge)
					{
						arrayList.Add(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), RepCount / 2 - 1));
					}
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(621222));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(621446));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(621670));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(621894));
					if (isLarge)
					{
						arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(643486));
					}
				}
				// Odd counts (3, 5, 7...) take seven lines, with the Uid line in the middle and
				// the pin from empty2 with suffix 64102 last. Even counts, including zero, take
				// five lines, with empty2 last under suffix 468058 instead.
				if (RepCount % 2 != 0)
				{
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674596));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(621446));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674820) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674864));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674896));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675120));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(379772));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + empty2 + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(64102));
				}
				else
				{
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675344) + Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674864));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675388));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675612));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675836));
					arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + empty2 + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(468058));
				}
			}
			// The 2478 fragment ends the whole text, just as it follows each per-index block
			// above.
			arrayList.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
			return TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(arrayList);
		}
	}
}
