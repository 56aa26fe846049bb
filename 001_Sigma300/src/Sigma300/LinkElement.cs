/*
 * Models one cell's code on its way through linking. LinkElement splits the cell's raw text into
 * lines. ReplacePins then separates dot directives from code, rewrites pin names into their links,
 * and files each code line into an init or a runtime list according to the directive state.
 * ReplaceUniqueInstances afterwards fills in the instance id and drops nop lines. For subroutines
 * the element also gathers one SubroutineInstMipsDescriptor per calling cell, and each descriptor
 * works out the instruction cost of that call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Sigma300
{
    public class SubroutineInstMipsDescriptor
    {
        public SubroutineInstMipsDescriptor(long repinstructions, long oheadinstructions, long maximumnumberofrepetitions, long numcalls, string subroutinename, string cellname)
        {
            NumCalls = 1;
            RepInstructions = repinstructions;
            OheadInstructions = oheadinstructions;
            MaximumNumberOfRepetitions = maximumnumberofrepetitions;
            CellName = cellname;
            SubroutineName = subroutinename;
            NumCalls = numcalls;
        }

        public Predicate<SubroutineInstMipsDescriptor> IsEqual
        {
            get
            {
                // Returns a predicate bound to this instance's Equals, for use with List methods
                // such as Find or Exists.
                return Equals;
            }
        }

        public string SubroutineName { get; }
        public string CellName { get; }
        long RepInstructions { get; }
        long OheadInstructions { get; }
        long MaximumNumberOfRepetitions { get; }
        public long NumCalls { get; }

        public bool Equals(SubroutineInstMipsDescriptor s)
        {
            // Only CellName is compared, so two descriptors for the same cell match whatever their
            // counts.
            if (s.CellName == CellName)
                return true;
            return false;
        }

        public long MIPSused
        {
            get
            {
                // Adds the overhead to the repeating part times its maximum count; for example 10
                // overhead, 4 repeating and 8 repetitions give 10 + 4 * 8 = 42.
                return OheadInstructions + RepInstructions * MaximumNumberOfRepetitions;
            }
        }
    }

    public class LinkElement
    {
        ArrayList m_Pin;
        ArrayList m_CodeGeneratorPins;
        ArrayList m_LinkedCode;
        ArrayList m_LinkedInitCode;
        ArrayList m_Directives;
        bool m_IsSubroutine;
        bool m_IsBlockProcess;
        bool m_IsBlockInput;
        bool m_IsBlockComplexInput;
        List<SubroutineInstMipsDescriptor> m_CallingCells;
        long m_InstructionCount;
        long m_RecursiveCalls;
        string m_SubroutineName;
        int m_InstanceNumber = 0;
        string m_CellName;
        int m_minSafeLoadSize = 0;
        bool m_VisibleAlg = false;

        public long InstructionCount
        {
            set { m_InstructionCount = value; }
            get { return m_InstructionCount; }
        }
        public long RecursiveCalls
        {
            set { m_RecursiveCalls = value; }
            get { return m_RecursiveCalls; }
        }

        public LinkElement(string cde, string cname, bool visibleAlg, int minSafeLoadSize)
        {
            m_CodeGeneratorPins = new ArrayList();
            m_LinkedCode = new ArrayList();
            m_LinkedInitCode = new ArrayList();
            m_Directives = new ArrayList();
            m_Pin = new ArrayList();

            // Tabs become spaces before the text is split on newline, so each element of m_Pin is
            // one raw line, blank ones included.
            cde = cde.Replace("\t", " ");
            m_Pin.AddRange(cde.Split(new char[] { '\n' }));
            m_CellName = cname;
            m_minSafeLoadSize = minSafeLoadSize;
            m_VisibleAlg = visibleAlg;
        }

        public string CellName
        {
            get { return m_CellName; }
        }

        public ArrayList Code
        {
            get { return m_Pin; }
        }

        public string SubroutineName
        {
            get
            {
                return m_SubroutineName;
            }
            set
            {
                // Setting a name creates a fresh calling-cell list, marks the element as a
                // subroutine and clears IsBlockProcess; setting it again discards the calls
                // already recorded.
                m_CallingCells = new List<SubroutineInstMipsDescriptor>();
                m_IsSubroutine = true;
                m_IsBlockProcess = false;
                m_SubroutineName = value;
            }
        }

        public void AddCallingCell(string cellname, string subroutinename, long numinstructionsthatrepeat, long numinstoverhead, long maxrepetitions, long numcalls)
        {
            // m_CallingCells exists only after SubroutineName has been set, so that must happen
            // before any call here.
            SubroutineInstMipsDescriptor SIMip = new SubroutineInstMipsDescriptor(numinstructionsthatrepeat, numinstoverhead, maxrepetitions, numcalls, subroutinename, cellname);
            m_CallingCells.Add(SIMip);
        }
        public List<SubroutineInstMipsDescriptor> CallingCells
        {
            get
            {
                return m_CallingCells;
            }
        }
        
        public bool IsSubroutine
        {
            get
            {
                return m_IsSubroutine;
            }
        }

        public bool IsBlockProcess
        {
            set
            {
                m_IsBlockProcess = value;
            }
            get
            {
                return m_IsBlockProcess;
            }
        }

        public bool IsBlockInput
        {
            set
            {
                m_IsBlockInput = value;
            }
            get
            {
                return m_IsBlockInput;
            }
        }

        public bool IsBlockComplexInput
        {
            set
            {
                m_IsBlockComplexInput = value;
            }
            get
            {
                return m_IsBlockComplexInput;
            }
        }

        public void SetInstanceNumber(int instnum)
        {
            m_InstanceNumber = instnum;
        }

        public void AddPinAndLink(string pin, string link)
        {
            m_CodeGeneratorPins.Add(new PinLinkRelation(pin, link));
        }

        public void ReplacePins()
        {
            // Code is visible and outside init until a directive says otherwise.
            bool currentVisibleState = true;
            bool currentInitState = false;
            for (int i = 0; i < m_Pin.Count; i++)
            {
                string currentCode = (string)m_Pin[i];

                LineOfDirective lineOfDirective = LineOfDirective.Parse(currentCode, i, m_CellName, currentVisibleState, currentInitState);
                // A directive passes on its own Init and Visible values as the state for later
                // lines, and it is kept only in m_Directives, never in the code lists.
                if (lineOfDirective != null)
                {
                    currentVisibleState = lineOfDirective.Visible;
                    currentInitState = lineOfDirective.Init;
                    m_Directives.Add(lineOfDirective);
                    continue;
                }

                LineoOfCode lineOfCode = new LineoOfCode(currentCode, i, m_CellName, currentVisibleState, currentInitState);
                // Each pin is matched as a whole word, with its text used as given as a regex
                // pattern, in registration order, so a later pin also sees text put in by an
                // earlier link; for example pin x with link acc turns "mov x, xy;" into "mov acc,
                // xy;" because \b stops the match inside xy.
                for (int j = 0; j < m_CodeGeneratorPins.Count; ++j)
                    if (System.Text.RegularExpressions.Regex.IsMatch(currentCode, @"\b" + ((PinLinkRelation)m_CodeGeneratorPins[j]).Pin + @"\b"))
                        currentCode = System.Text.RegularExpressions.Regex.Replace(currentCode, @"\b" + ((PinLinkRelation)m_CodeGeneratorPins[j]).Pin + @"\b", ((PinLinkRelation)m_CodeGeneratorPins[j]).Link);
                lineOfCode.Code = currentCode;

                // The line goes to the init list or the runtime list according to the state in
                // force; both lists are only appended to, so a second ReplacePins call adds every
                // line again.
                if (currentInitState)
                    m_LinkedInitCode.Add(lineOfCode);
                else
                    m_LinkedCode.Add(lineOfCode);

                lineOfCode = null;
            }
        }

        /// <summary>
        /// Works on the lists that ReplacePins fills, so it only has an effect after that call.
        /// </summary>
        public void ReplaceUniqueInstances(int index)
        {
            ArrayList tempArrayList = new ArrayList();
            foreach(LineoOfCode loc in m_LinkedCode)
            {
                // tempLOC is the same object as loc, so the id is written into the existing line;
                // with index 3, for example, "ld r<UINID>;" becomes "ld r3;", using
                // current-culture formatting.
                LineoOfCode tempLOC = loc;
                //do unique instance ID replacment
                if (loc.Code.Contains("<UINID>"))
                    tempLOC.Code = loc.Code.Replace("<UINID>", index.ToString(CultureInfo.CurrentCulture));
                // Lines starting with nop; are dropped after the id step; the test is an exact
                // prefix, so " nop;" with a leading space is kept.
                if (!loc.Code.StartsWith("nop;", StringComparison.CurrentCulture))
                    tempArrayList.Add(tempLOC);
            }
            m_LinkedCode = tempArrayList;

            ArrayList tempArrayList2 = new ArrayList();
            foreach (LineoOfCode loc in m_LinkedInitCode)
            {
                // Applies the same id replacement and nop filtering as above to the init lines.
                LineoOfCode tempLOC = loc;
                //do unique instance ID replacment
                if (loc.Code.Contains("<UINID>"))
                    tempLOC.Code = loc.Code.Replace("<UINID>", index.ToString(CultureInfo.CurrentCulture));
                if (!loc.Code.StartsWith("nop;", StringComparison.CurrentCulture))
                    tempArrayList2.Add(tempLOC);
            }
            m_LinkedInitCode = tempArrayList2;
        }
        public ArrayList LinkedCode
        {
            get
            {
                return m_LinkedCode;
            }
        }
        public ArrayList LinkedInitCode
        {
            get
            {
                return m_LinkedInitCode;
            }
        }
        public ArrayList Directives
        {
            get
            {
                return m_Directives;
            }
        }

        public int MinSafeLoadSize
        {
            get { return m_minSafeLoadSize; }
        }

        public bool VisibleAlg
        {
            get
            {
                return m_VisibleAlg;
            }
        }

        /// <summary>
        /// Returns the live list of PinLinkRelation entries that AddPinAndLink fills and
        /// ReplacePins reads.
        /// </summary>
        public ArrayList PinsLink
        {
            get
            {
                return m_CodeGeneratorPins;
            }
        }
    }

}
