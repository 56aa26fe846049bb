/*
 * Stores instructions in a dictionary keyed by 64-bit opcode values and kept in descending key
 * order by the comparer defined beside it. InstructionMap implements IDictionary by forwarding
 * each member to an inner SortedDictionary, so enumeration, Keys and Values all run from the
 * largest key to the smallest. Only the Add overload taking a separate key and value masks its
 * key; lookups, the indexer and the pair-based Add use the key exactly as given.
 */
using System;
using System.Collections.Generic;
namespace InstructionMaps
{
    class InstructionMap : IDictionary<ulong, Sigma300.Instr>
    {       
        SortedDictionary<ulong, Sigma300.Instr> m_Instructions;
        public InstructionMap() { m_Instructions = new SortedDictionary<ulong, Sigma300.Instr>(new InstructionComparers.DescendingAddressComparer()); }
        public void Add(ulong a, Sigma300.Instr b)
        {
            // Clears the top two bits and bits 28 to 31 before storing, so 0xF0000000F0000001 is
            // stored as 0x3000000000000001; keys differing only in those bits collide, and the
            // inner Add throws on the duplicate.
            a &= 0x3fffffff0fffffff;
            m_Instructions.Add(a, b);
        }        
        public bool ContainsKey(ulong a)
        {
            // No mask is applied here, so a key must already be in masked form to find an entry
            // added through Add(ulong, Instr).
            return m_Instructions.ContainsKey(a);
        }
        public ICollection<ulong> Keys
        {
            get {
                return m_Instructions.Keys;
            }
        }

        public bool Remove(ulong a)
        {
            return m_Instructions.Remove(a);
        }

        public bool TryGetValue(ulong a, out Sigma300.Instr b)
        {
            return m_Instructions.TryGetValue(a, out b);
        }

        public ICollection<Sigma300.Instr> Values {
            get {
                return m_Instructions.Values;
            }
        }
        public Sigma300.Instr this[ulong a] {
            get {
                return m_Instructions[a];
            }
            set {
                m_Instructions[a] = value;
            }
        }
        public void Add(KeyValuePair<ulong, Sigma300.Instr> a)
        {
            m_Instructions.Add(a.Key, a.Value);
        }
        public void Clear()
        {
            m_Instructions.Clear();
        }
        public bool Contains(KeyValuePair<ulong, Sigma300.Instr> a)
        {
            return m_Instructions.ContainsKey(a.Key)
                && m_Instructions.ContainsValue(a.Value);
        }
        public void CopyTo(KeyValuePair<ulong, Sigma300.Instr>[] a, int b)
        {
            m_Instructions.CopyTo(a, b);
        }
        public int Count {
            get {
                return m_Instructions.Count;
            }
        }
        public bool IsReadOnly {
            get {
                return false;
            }
        }
        public bool Remove(KeyValuePair<ulong, Sigma300.Instr> a)
        {
            return m_Instructions.Remove(a.Key);
        }
        public IEnumerator<KeyValuePair<ulong, Sigma300.Instr>> GetEnumerator()
        {
            return m_Instructions.GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_Instructions.GetEnumerator();
        }
        
    }
}
namespace InstructionComparers
{
    class DescendingAddressComparer : IComparer<ulong>
    {        
        /// <summary>
        /// Reverses the natural order: a larger value compares as smaller, so Compare(5, 3) returns
        /// -1 and 5 sorts before 3.
        /// </summary>
        public int Compare(ulong a, ulong b)
        {
            if (a == b)
            {
                return 0;
            }
            if (a < b)
            {
                return 1;
            }
            return -1;
        }
    }
}
