using System.Collections.Generic;

namespace Sigma300
{
    /// <summary>One shift register: memory groups joined through their link variables. The group
    /// with most words before its link gives the storage before the link, the group with most
    /// words from its link on gives the storage after it; the other groups are laid over them.</summary>
    public class ShiftRegister
    {
        public Dictionary<int, List<MemInfo>> Groups = new Dictionary<int, List<MemInfo>>();
        public Dictionary<int, int> LinkPosition = new Dictionary<int, int>();
        public int GroupId_before = -1;
        public int GroupId_after = -1;
        public int Shiftreg_pre_link;

        public int Count
        {
            get { return Groups.Count; }
        }
    }

    /// <summary>The shift registers of a program: memory groups that share a link variable
    /// (MemoryAllocator.groupMemory merges them) form one region.</summary>
    public class ShiftRegRegions
    {
        public List<ShiftRegister> regions = new List<ShiftRegister>();
        private readonly List<HashSet<int>> _merged = new List<HashSet<int>>();

        public void MergeShiftRegGroups(int group1, int group2)
        {
            HashSet<int> s1 = _merged.Find(s => s.Contains(group1));
            HashSet<int> s2 = _merged.Find(s => s.Contains(group2));
            if (s1 == null && s2 == null)
                _merged.Add(new HashSet<int> { group1, group2 });
            else if (s1 == null)
                s2.Add(group1);
            else if (s2 == null)
                s1.Add(group2);
            else if (s1 != s2)
            {
                s1.UnionWith(s2);
                _merged.Remove(s2);
            }
        }

        public void CollectShiftRegisters(Dictionary<string, AssemblyLine> memList)
        {
            regions.Clear();
            foreach (HashSet<int> set in _merged)
            {
                ShiftRegister reg = new ShiftRegister();
                foreach (AssemblyLine al in memList.Values)
                {
                    MemInfo info = al.mem_info;
                    if (info == null || !set.Contains(info.group))
                        continue;
                    if (!reg.Groups.ContainsKey(info.group))
                        reg.Groups[info.group] = new List<MemInfo>();
                    reg.Groups[info.group].Add(info);
                }
                int maxPost = -1;
                foreach (KeyValuePair<int, List<MemInfo>> g in reg.Groups)
                {
                    int pre = 0, total = 0;
                    bool linkSeen = false;
                    foreach (MemInfo m in g.Value)
                    {
                        if (m.isLink)
                            linkSeen = true;
                        if (!linkSeen)
                            pre += m.length;
                        total += m.length;
                    }
                    reg.LinkPosition[g.Key] = pre;
                    if (reg.GroupId_before < 0 || pre > reg.Shiftreg_pre_link)
                    {
                        reg.GroupId_before = g.Key;
                        reg.Shiftreg_pre_link = pre;
                    }
                    if (total - pre > maxPost)
                    {
                        reg.GroupId_after = g.Key;
                        maxPost = total - pre;
                    }
                }
                if (reg.Count > 0)
                    regions.Add(reg);
            }
        }
    }
}
