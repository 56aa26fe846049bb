/*
 * Builds one multi-line text by collecting lines and joining them at the end. Each line comes from
 * a numbered string lookup, often filled in with Uid, a pin name or a loop index. The pin list is
 * read in order: the first RepCount entries become inputs, and the rest are split by IsTarget into
 * targets and sources. Those three lists then drive the sections that follow: one divider per
 * target, blocks that visit even and odd repetitions separately, per-input lines, a header sized
 * by the even/odd repetition counts, and finally the targets and sources emitted in pairs, with
 * one closing triple when the target count is odd.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample;
public sealed partial class Sigma300GeneralEqBlendExt : GeneralEqBlendExtAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
{
    /// <summary>
    /// Each call reads Uid, RepCount and _pinDefinitions and keeps all its working state in locals,
    /// so repeated calls build the same text from the same inputs.
    /// </summary>
    private string BuildBlendCode()
    {

        // Collects the lines in emission order, and that order is the order of the result. Every
        // entry is a string.
        ArrayList code = new ArrayList();
        // The opening line is a lookup template formatted with Uid.
        code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62476), Uid));
        List<string> targetAddresses = new List<string>();
        List<string> sourceAddresses = new List<string>();
        List<string> inputAddresses = new List<string>();
        // i is declared outside the loop so that, once the loop ends, it equals RepCount and marks
        // where the target and source pins begin.
        int i;
        // The first RepCount pins are taken as inputs. _pinDefinitions must hold at least RepCount
        // entries, or the indexer throws.
        for (i = 0; i < RepCount; i++)
        {
            // The address is Uid followed directly by the pin name, with no separator added here.
            string dataAddress = Uid + _pinDefinitions[i].Name;
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(682478) + dataAddress + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(443908));
            inputAddresses.Add(dataAddress);
        }
        // Every pin after the inputs is either a target or a source, decided only by IsTarget.
        // Their relative order in _pinDefinitions is kept within each list.
        for (int j = i; j < _pinDefinitions.Count; j++)
        {
            if (_pinDefinitions[j].IsTarget)
            {
                // This pin-name address appears only in the line written below. The target list
                // stores a differently formed name.
                string targetAddress = Uid + _pinDefinitions[j].Name;
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(553698));
                // targetAddresses.Count is read before the Add below, so it is this target's
                // zero-based index. For example, the third target is formatted with 2.
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675866), Uid, targetAddresses.Count));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(675918), Uid, targetAddresses.Count));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + targetAddress + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(501616));
                // The stored entry is made from Uid and the index, not the pin name. Later
                // sections refer to targets by this entry.
                targetAddresses.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735230), Uid, targetAddresses.Count));
            }
            else
            {
                // Sources are kept in pin order. The pair and triple sections later match source k
                // with target k.
                string sourceAddress = Uid + _pinDefinitions[j].Name;
                sourceAddresses.Add(sourceAddress);
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62590) + sourceAddress + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
            }
        }
        // Most later sections use this local copy, while some loops read RepCount again. Both give
        // the same value within the call.
        int repCount = RepCount;
        code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(22276), Uid));
        // Holds one divider name per target, at the same index as targetAddresses. The pair and
        // triple sections read both lists at matching positions.
        List<string> dividers = new List<string>();
        for (int k = 0; k < targetAddresses.Count; k++)
        {
            string divider = String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677792), k);
            dividers.Add(divider);
            // Even and odd targets differ only in the first line written. The divider definition,
            // which uses 4 * repCount, and the index line are identical. For example, with
            // repCount 3 every divider is formatted with 12.
            if (k % 2 == 0)
            {
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730692));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(396258), divider, 4 * repCount));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735270), k));
            }
            else
            {
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735324));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(396258), divider, 4 * repCount));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735270), k));
            }
        }
        // Each block of per-repetition lines is opened by one of two lookup lines, 455508 or
        // 505194, and closed by 2478. Even repetitions go in one kind of block and odd repetitions
        // in the other.
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
        // This block writes five lines for each even repetition (0, 2, 4, …). With repCount 5 that
        // is repetitions 0, 2 and 4, giving 15 lines.
        for (int l = 0; l < repCount; l++)
        {
            if (l % 2 == 0)
            {
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731080), l));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731134), l));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731188), l));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731242), l));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731296), l));
            }
        }
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        // With a single repetition there is no odd index, so the whole block, including its
        // opening and closing lines, is left out rather than written empty.
        if (repCount > 1)
        {
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
            for (int m = 0; m < repCount; m++)
            {
                if (m % 2 != 0)
                {
                    code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731080), m));
                    code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731134), m));
                    code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731188), m));
                    code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731242), m));
                    code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731296), m));
                }
            }
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        }
        // The next five-line set follows the same even/odd split but swaps the opening lines: even
        // repetitions now go under 505194 and odd ones under 455508.
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
        for (int n = 0; n < repCount; n++)
        {
            if (n % 2 == 0)
            {
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730810), n));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730864), n));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730918), n));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730972), n));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731026), n));
            }
        }
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        if (repCount > 1)
        {
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
            for (int rep = 0; rep < repCount; rep++)
            {
                if (rep % 2 != 0)
                {
                    code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730810), rep));
                    code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730864), rep));
                    code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730918), rep));
                    code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730972), rep));
                    code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731026), rep));
                }
            }
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        }
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
        // This set is formatted with rep + 1, so the numbering starts at 1. Repetition 0 is
        // written as 1, and repetition 3 as 4.
        for (int rep = 0; rep < RepCount; rep++)
        {
            if (rep % 2 == 0)
            {
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605706), rep + 1));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605734), rep + 1));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605762), rep + 1));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605790), rep + 1));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605818), rep + 1));
            }
        }
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
        for (int rep = 0; rep < RepCount; rep++)
        {
            if (rep % 2 != 0)
            {
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605706), rep + 1));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605734), rep + 1));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605762), rep + 1));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605790), rep + 1));
                code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605818), rep + 1));
            }
        }
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        // The next three blocks list every repetition, one line each, and alternate between the
        // two opening lines.
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
        for (int rep = 0; rep < RepCount; rep++)
        {
            code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731350), rep));
        }
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
        for (int rep = 0; rep < RepCount; rep++)
        {
            code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731408), rep));
        }
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
        for (int rep = 0; rep < RepCount; rep++)
        {
            code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731452), rep));
        }
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731584));
        // Writes two lines per input. inputAddresses has exactly RepCount entries from the first
        // loop, so the index stays in range.
        for (int rep = 0; rep < RepCount; rep++)
        {
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(486740) + inputAddresses[rep] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310214));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(750274));
        }
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731504));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731584));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731656));
        // The count line is formatted with the full RepCount. The same template is reused below
        // with each half of the count.
        code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), RepCount));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731740));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731808));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731888));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731910));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731932));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731954));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
        long firstHalf;
        long secondHalf;
        // firstHalf counts the even-indexed repetitions and secondHalf the odd ones. repCount 4
        // gives indices 0 and 2 against 1 and 3, so 2 and 2. repCount 5 gives 0, 2, 4 against 1,
        // 3, so 3 and 2.
        if (repCount % 2 == 0)
        {
            firstHalf = repCount / 2;
            secondHalf = repCount / 2;
        }
        else
        {
            firstHalf = repCount / 2 + 1;
            secondHalf = repCount / 2;
        }
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732098));
        // Some header lines are written only when an odd repetition exists. repCount 1 writes none
        // of them.
        if (repCount > 1)
        {
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735402));
        }
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(742840));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(676338));
        if (repCount > 1)
        {
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(742922));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735484));
        }
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732262));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735704));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(448688));
        // The first half-section is sized by the number of even repetitions.
        code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), firstHalf));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(743006));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(743092));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(743200));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(743334));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732712));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732782));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732852));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732932));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(733012));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677934));
        // This half-section is sized by secondHalf and written only when repCount > 1. With
        // repCount 1, secondHalf would be 0 and the section is omitted.
        if (repCount > 1)
        {
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(448688));
            code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), secondHalf));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(736216));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(743572));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(743684));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(743816));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(743974));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744046));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744118));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744200));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(736838));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677990));
        }
        // An odd target count is split into pairs plus one group of three. For example, 5 targets
        // give pairedCount 2, so targets 0–1 form a pair and targets 2, 3 and 4 form the triple.
        // Even counts produce only pairs.
        bool hasTriple = false;
        int pairedCount = targetAddresses.Count;
        // An odd count must be at least 3 here, because the triple reads indices pairedCount
        // through pairedCount + 2.
        if (pairedCount % 2 != 0)
        {
            pairedCount -= 3;
            hasTriple = true;
        }
        // Both branches produce firstHalf − 1. repCount 4 writes 1, repCount 5 writes 2 and
        // repCount 1 writes 0.
        if (repCount % 2 == 0)
        {
            code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(403348), repCount / 2 - 1));
        }
        else
        {
            code.Add(String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(403348), repCount / 2));
        }
        // Steps by two. Each pass emits divider, target and source lines for indices pair and pair
        // + 1, so sourceAddresses needs at least as many entries as targetAddresses.
        for (int pair = 0; pair < pairedCount; pair += 2)
        {
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677934));
            // This choice of line matches the one ending the secondHalf section above, which
            // exists only when repCount > 1.
            if (repCount > 1)
            {
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677990));
            }
            else
            {
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(679820));
            }
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(720838) + dividers[pair] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735356) + dividers[pair + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744282) + targetAddresses[pair] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
            // The parity of repCount picks which lookup text follows each source address, with one
            // pair of suffixes for even repCount and another for odd.
            if (repCount % 2 == 0)
            {
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744326));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744408) + targetAddresses[pair + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourceAddresses[pair] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(64102));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourceAddresses[pair + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(489032));
            }
            else
            {
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744452));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744408) + targetAddresses[pair + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourceAddresses[pair] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(486142));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourceAddresses[pair + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(488374));
            }
        }
        // Handles the final three targets together, using dividers, targets and sources at
        // pairedCount, pairedCount + 1 and pairedCount + 2.
        if (hasTriple)
        {
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677934));
            if (repCount > 1)
            {
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677990));
            }
            else
            {
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(679820));
            }
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(720838) + dividers[pairedCount] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735356) + dividers[pairedCount + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(723338) + dividers[pairedCount + 2] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744408) + targetAddresses[pairedCount] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744532) + targetAddresses[pairedCount + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
            // As in the pair loop, the parity of repCount selects the text placed after each of
            // the three source addresses.
            if (repCount % 2 == 0)
            {
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744576));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744662) + targetAddresses[pairedCount + 2] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourceAddresses[pairedCount] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(64102));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourceAddresses[pairedCount + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(489032));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourceAddresses[pairedCount + 2] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(494404));
            }
            else
            {
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744706));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(744662) + targetAddresses[pairedCount + 2] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourceAddresses[pairedCount] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(486142));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourceAddresses[pairedCount + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(488374));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourceAddresses[pairedCount + 2] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(494824));
            }
        }
        // A final closing line follows the pair and triple section in every case, even when there
        // are no targets at all.
        code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        // Turns the collected lines into the single string that is returned.
        return BaseAlgorithm.ArrayListToString(code);
    }
}
