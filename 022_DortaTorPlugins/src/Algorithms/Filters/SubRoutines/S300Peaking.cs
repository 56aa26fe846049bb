/*
 * Holds one fixed routine as an ordered list of comma-separated integer strings, together with its
 * name, a per-process identifier and two fixed instruction counts. The constructor fills a list
 * held in a static field, and every instance's Code property returns that same list. Because of
 * this, the list's contents always reflect the most recent construction, and any instance made
 * earlier sees the refill. The name and identifier are also static, so all instances report the
 * same Name and UniqueID. The two count properties return constants that do not depend on the
 * list.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    /// <summary>
    /// Exposes only read-only properties. There are no instance fields, so separate instances
    /// differ only by object identity and all share the same data.
    /// </summary>
    public class S300Peaking
    {
        /// <summary>
        /// Static, so there is one list per type rather than per instance. It is created once when
        /// the type initializes and stays empty until the first constructor call fills it.
        /// </summary>
        private static System.Collections.ArrayList m_Code = new System.Collections.ArrayList();
        /// <summary>
        /// The static source of the Name property, so the text can be read without creating an
        /// instance.
        /// </summary>
        public static System.String name { get { return "CompressorDynamicPeaking"; } }
        /// <summary>
        /// Created once per type initialization, so its value is stable for the life of the process
        /// but differs on every run. Anything that stores this ID to match the routine later will
        /// find no match after a restart.
        /// </summary>
        private static System.Guid s_id = System.Guid.NewGuid(); 
    
        /// <summary>
        /// Rebuilds the shared list from scratch on each call, which makes repeated construction
        /// idempotent. However, it also resets the list that every existing instance returns
        /// through Code.
        /// </summary>
        public S300Peaking ()
        {
            // Without this Clear, each new instance would append another copy of all 390 entries
            // to the shared list. After two constructions, Count would then be 780 instead of 390.
            m_Code.Clear();
            // Each entry is one comma-separated string whose first field is 103, 104, 105, 106 or
            // 107. The list is order-sensitive and keeps duplicates, so no entry may be reordered
            // or deduplicated without changing the sequence. This first run uses the two-field
            // form with a leading 105.
            m_Code.Add("105,10");
            m_Code.Add("105,34");
            m_Code.Add("105,35");
            m_Code.Add("105,36");
            m_Code.Add("105,37");
            m_Code.Add("105,38");
            m_Code.Add("105,39");
            m_Code.Add("105,40");
            m_Code.Add("105,41");
            // The value "105,41" is added again later in the list. ArrayList keeps every copy at
            // its own position, so the same string can appear at several indexes.
            m_Code.Add("105,42");
            m_Code.Add("105,43");
            m_Code.Add("105,44");
            m_Code.Add("105,45");
            m_Code.Add("105,46");
            m_Code.Add("105,47");
            m_Code.Add("105,48");
            m_Code.Add("105,49");
            m_Code.Add("105,50");
            m_Code.Add("105,51");
            m_Code.Add("105,52");
            m_Code.Add("105,53");
            m_Code.Add("105,54");
            m_Code.Add("105,55");
            m_Code.Add("105,56");
            m_Code.Add("105,57");
            m_Code.Add("105,58");
            m_Code.Add("105,59");
            m_Code.Add("105,60");
            m_Code.Add("105,61");
            m_Code.Add("105,62");
            m_Code.Add("105,63");
            m_Code.Add("105,64");
            m_Code.Add("105,65");
            m_Code.Add("105,66");
            m_Code.Add("105,67");
            m_Code.Add("105,68");
            m_Code.Add("105,69");
            m_Code.Add("105,70");
            m_Code.Add("105,71");
            m_Code.Add("105,72");
            m_Code.Add("105,73");
            m_Code.Add("105,74");
            m_Code.Add("105,75");
            m_Code.Add("105,76");
            m_Code.Add("105,77");
            m_Code.Add("105,78");
            m_Code.Add("105,79");
            m_Code.Add("105,80");
            m_Code.Add("105,81");
            m_Code.Add("105,82");
            m_Code.Add("105,83");
            m_Code.Add("105,84");
            m_Code.Add("105,85");
            m_Code.Add("105,87");
            m_Code.Add("105,88");
            m_Code.Add("105,89");
            m_Code.Add("105,90");
            m_Code.Add("105,91");
            m_Code.Add("105,92");
            m_Code.Add("105,93");
            m_Code.Add("105,94");
            m_Code.Add("105,95");
            m_Code.Add("105,96");
            m_Code.Add("105,97");
            m_Code.Add("105,98");
            m_Code.Add("105,99");
            m_Code.Add("105,100");
            m_Code.Add("105,101");
            m_Code.Add("105,102");
            m_Code.Add("105,103");
            m_Code.Add("105,104");
            // Repeats an earlier entry rather than continuing the otherwise increasing second
            // values, so positions in this list cannot be derived from the second field.
            m_Code.Add("105,41");
            m_Code.Add("105,106");
            m_Code.Add("105,107");
            m_Code.Add("105,108");
            m_Code.Add("105,109");
            m_Code.Add("105,111");
            m_Code.Add("105,112");
            m_Code.Add("105,113");
            m_Code.Add("105,44");
            m_Code.Add("105,115");
            m_Code.Add("105,43");
            m_Code.Add("105,116");
            m_Code.Add("105,48");
            m_Code.Add("105,60");
            m_Code.Add("105,62");
            m_Code.Add("105,44");
            m_Code.Add("105,66");
            m_Code.Add("105,41");
            m_Code.Add("105,117");
            m_Code.Add("105,118");
            m_Code.Add("105,62");
            m_Code.Add("105,44");
            m_Code.Add("105,119");
            m_Code.Add("105,64");
            m_Code.Add("105,36");
            m_Code.Add("105,62");
            m_Code.Add("105,72");
            m_Code.Add("105,66");
            m_Code.Add("105,80");
            m_Code.Add("105,121");
            m_Code.Add("105,122");
            m_Code.Add("105,123");
            m_Code.Add("105,124");
            m_Code.Add("105,125");
            m_Code.Add("105,127");
            m_Code.Add("105,128");
            m_Code.Add("105,129");
            m_Code.Add("105,41");
            m_Code.Add("105,130");
            m_Code.Add("105,131");
            m_Code.Add("105,132");
            m_Code.Add("105,133");
            m_Code.Add("105,134");
            m_Code.Add("105,135");
            m_Code.Add("105,136");
            m_Code.Add("105,37");
            m_Code.Add("105,137");
            m_Code.Add("105,43");
            m_Code.Add("105,116");
            m_Code.Add("105,138");
            m_Code.Add("105,139");
            m_Code.Add("105,37");
            m_Code.Add("105,140");
            m_Code.Add("105,48");
            m_Code.Add("105,60");
            m_Code.Add("105,142");
            m_Code.Add("105,141");
            m_Code.Add("105,144");
            m_Code.Add("105,39");
            m_Code.Add("105,45");
            m_Code.Add("105,146");
            m_Code.Add("105,147");
            m_Code.Add("105,148");
            m_Code.Add("105,149");
            m_Code.Add("105,150");
            m_Code.Add("105,151");
            m_Code.Add("105,152");
            m_Code.Add("105,37");
            m_Code.Add("105,153");
            m_Code.Add("105,154");
            m_Code.Add("105,37");
            m_Code.Add("105,140");
            m_Code.Add("105,47");
            m_Code.Add("105,156");
            m_Code.Add("105,149");
            m_Code.Add("105,159");
            m_Code.Add("105,160");
            m_Code.Add("105,162");
            m_Code.Add("105,149");
            m_Code.Add("105,38");
            m_Code.Add("105,163");
            m_Code.Add("105,42");
            m_Code.Add("105,119");
            m_Code.Add("105,165");
            m_Code.Add("105,166");
            m_Code.Add("105,38");
            m_Code.Add("105,149");
            m_Code.Add("105,48");
            m_Code.Add("105,107");
            m_Code.Add("105,174");
            m_Code.Add("105,149");
            m_Code.Add("105,36");
            m_Code.Add("105,44");
            m_Code.Add("105,119");
            m_Code.Add("105,178");
            m_Code.Add("105,181");
            m_Code.Add("105,37");
            m_Code.Add("105,153");
            m_Code.Add("105,43");
            m_Code.Add("105,116");
            m_Code.Add("105,182");
            m_Code.Add("105,169");
            m_Code.Add("105,36");
            m_Code.Add("105,45");
            m_Code.Add("105,186");
            m_Code.Add("105,187");
            m_Code.Add("105,188");
            m_Code.Add("105,39");
            m_Code.Add("105,144");
            m_Code.Add("105,190");
            m_Code.Add("105,195");
            m_Code.Add("105,196");
            m_Code.Add("105,197");
            m_Code.Add("105,198");
            m_Code.Add("105,199");
            m_Code.Add("105,169");
            m_Code.Add("105,200");
            m_Code.Add("105,201");
            m_Code.Add("105,179");
            m_Code.Add("105,202");
            m_Code.Add("105,204");
            m_Code.Add("105,44");
            m_Code.Add("105,205");
            m_Code.Add("105,107");
            m_Code.Add("105,211");
            m_Code.Add("105,192");
            m_Code.Add("105,207");
            m_Code.Add("105,44");
            m_Code.Add("105,205");
            m_Code.Add("105,196");
            m_Code.Add("105,110");
            m_Code.Add("105,213");
            m_Code.Add("105,107");
            m_Code.Add("105,214");
            m_Code.Add("105,36");
            m_Code.Add("105,40");
            m_Code.Add("105,215");
            m_Code.Add("105,216");
            m_Code.Add("105,196");
            m_Code.Add("105,207");
            m_Code.Add("105,44");
            m_Code.Add("105,205");
            m_Code.Add("105,219");
            m_Code.Add("105,193");
            m_Code.Add("105,208");
            m_Code.Add("105,44");
            m_Code.Add("105,205");
            m_Code.Add("105,38");
            m_Code.Add("105,163");
            m_Code.Add("105,42");
            m_Code.Add("105,119");
            m_Code.Add("105,120");
            // A second field can also reappear after larger values, so the second fields are not
            // ordered across the list.
            m_Code.Add("105,88");
            m_Code.Add("105,126");
            m_Code.Add("105,155");
            m_Code.Add("105,161");
            m_Code.Add("105,167");
            m_Code.Add("105,170");
            m_Code.Add("105,175");
            m_Code.Add("105,177");
            m_Code.Add("105,183");
            m_Code.Add("105,185");
            m_Code.Add("105,221");
            m_Code.Add("105,38");
            m_Code.Add("105,163");
            m_Code.Add("105,42");
            m_Code.Add("105,119");
            m_Code.Add("105,223");
            m_Code.Add("105,222");
            m_Code.Add("105,225");
            m_Code.Add("105,37");
            m_Code.Add("105,227");
            m_Code.Add("105,43");
            m_Code.Add("105,116");
            m_Code.Add("105,229");
            m_Code.Add("105,48");
            m_Code.Add("105,60");
            m_Code.Add("105,228");
            m_Code.Add("105,231");
            m_Code.Add("105,233");
            m_Code.Add("105,39");
            m_Code.Add("105,144");
            m_Code.Add("105,226");
            m_Code.Add("105,247");
            m_Code.Add("105,107");
            m_Code.Add("105,253");
            m_Code.Add("105,42");
            m_Code.Add("105,119");
            m_Code.Add("105,255");
            m_Code.Add("105,249");
            // The first two-field entry with a leading 104 appears here. From this point, 104 and
            // 105 entries are interleaved rather than grouped.
            m_Code.Add("104,20");
            m_Code.Add("104,21");
            m_Code.Add("105,177");
            m_Code.Add("105,184");
            m_Code.Add("104,11");
            m_Code.Add("104,13");
            m_Code.Add("104,14");
            m_Code.Add("104,15");
            m_Code.Add("104,16");
            m_Code.Add("104,18");
            m_Code.Add("104,19");
            m_Code.Add("104,17");
            m_Code.Add("105,221");
            m_Code.Add("105,38");
            m_Code.Add("105,163");
            m_Code.Add("105,42");
            m_Code.Add("105,119");
            m_Code.Add("105,200");
            m_Code.Add("105,201");
            m_Code.Add("105,281");
            m_Code.Add("105,282");
            // The second field can also be small inside a run of large ones. A consumer that
            // assumes ascending second values would misread this entry.
            m_Code.Add("105,13");
            m_Code.Add("105,283");
            m_Code.Add("105,284");
            m_Code.Add("105,285");
            m_Code.Add("105,287");
            m_Code.Add("105,288");
            m_Code.Add("105,289");
            m_Code.Add("105,290");
            m_Code.Add("105,291");
            m_Code.Add("105,293");
            m_Code.Add("105,73");
            m_Code.Add("105,294");
            m_Code.Add("105,37");
            m_Code.Add("105,286");
            m_Code.Add("105,292");
            m_Code.Add("105,296");
            m_Code.Add("104,11");
            m_Code.Add("104,12");
            m_Code.Add("104,13");
            m_Code.Add("104,14");
            m_Code.Add("104,15");
            m_Code.Add("104,16");
            m_Code.Add("104,18");
            // Two identical consecutive entries are kept as two separate items. The pair "104,17"
            // at the next lines behaves the same way.
            m_Code.Add("104,19");
            m_Code.Add("104,19");
            m_Code.Add("104,17");
            m_Code.Add("104,17");
            // Introduces entries with a leading 107. Each "107,11" here is immediately followed by
            // "107,10", and this pair appears three times in a row.
            m_Code.Add("107,11");
            m_Code.Add("107,10");
            m_Code.Add("104,21");
            m_Code.Add("104,22");
            m_Code.Add("107,11");
            m_Code.Add("107,10");
            m_Code.Add("104,22");
            m_Code.Add("104,31");
            m_Code.Add("107,11");
            m_Code.Add("107,10");
            m_Code.Add("104,32");
            m_Code.Add("104,13");
            m_Code.Add("104,14");
            m_Code.Add("104,10");
            m_Code.Add("104,9");
            m_Code.Add("104,18");
            m_Code.Add("104,16");
            // Introduces the three-field form. For example, splitting "106,14,11" on commas gives
            // the three integers 106, 14 and 11, while the two-field entries above give two.
            m_Code.Add("106,14,11");
            m_Code.Add("106,14,10");
            m_Code.Add("104,32");
            m_Code.Add("104,31");
            // This is the only single-field entry. Splitting it on commas yields one value, so a
            // consumer that always reads a second field would find none here.
            m_Code.Add("103");
            // A long run of three-field entries whose second field is 13 begins here. Only
            // "104,34", "104,35" and "104,33" are interleaved within it.
            m_Code.Add("106,13,12");
            m_Code.Add("106,13,13");
            m_Code.Add("106,13,14");
            m_Code.Add("106,13,15");
            m_Code.Add("106,13,16");
            m_Code.Add("106,13,18");
            m_Code.Add("106,13,19");
            m_Code.Add("106,13,17");
            m_Code.Add("106,13,11");
            m_Code.Add("106,13,10");
            m_Code.Add("106,13,69");
            m_Code.Add("106,13,63");
            m_Code.Add("106,13,21");
            m_Code.Add("106,13,22");
            m_Code.Add("106,13,20");
            m_Code.Add("104,34");
            m_Code.Add("106,13,22");
            m_Code.Add("106,13,31");
            m_Code.Add("106,13,32");
            m_Code.Add("104,35");
            m_Code.Add("106,13,76");
            m_Code.Add("106,13,77");
            m_Code.Add("106,13,78");
            m_Code.Add("106,13,19");
            m_Code.Add("106,13,80");
            m_Code.Add("106,13,81");
            m_Code.Add("106,13,82");
            m_Code.Add("106,13,84");
            m_Code.Add("106,13,85");
            m_Code.Add("106,13,86");
            m_Code.Add("106,13,87");
            m_Code.Add("106,13,88");
            m_Code.Add("106,13,98");
            m_Code.Add("106,13,13");
            m_Code.Add("106,13,15");
            m_Code.Add("106,13,16");
            m_Code.Add("106,13,18");
            m_Code.Add("106,13,19");
            m_Code.Add("106,13,17");
            m_Code.Add("106,13,102");
            m_Code.Add("106,13,103");
            m_Code.Add("106,13,104");
            m_Code.Add("106,13,105");
            m_Code.Add("106,13,106");
            m_Code.Add("106,13,107");
            m_Code.Add("106,13,108");
            m_Code.Add("106,13,110");
            m_Code.Add("106,13,111");
            m_Code.Add("106,13,112");
            m_Code.Add("104,33");
            m_Code.Add("106,13,115");
            m_Code.Add("106,13,117");
            // Three identical entries in a row. Each one counts toward the list's Count.
            m_Code.Add("106,13,119");
            m_Code.Add("106,13,119");
            m_Code.Add("106,13,119");
            m_Code.Add("106,13,32");
            m_Code.Add("106,13,88");
            m_Code.Add("106,13,69");
            // This final entry, at index 389, makes Count 390. It is the only entry in this list
            // that ends with "105,16".
            m_Code.Add("105,16");
        }
        /// <summary>
        /// A constant that does not depend on the list's contents.
        /// </summary>
        public int RecursiveInstructionCount{ get { return 0; } } 
        /// <summary>
        /// A fixed value that is not computed from the list. It stays 76 even if entries are added
        /// or removed above, so it must be updated by hand whenever the list changes.
        /// </summary>
        public int OverheadInstructionCount{ get { return 76; } } 
        /// <summary>
        /// Reads the static name field, so every instance returns the same string.
        /// </summary>
        public string Name{ get { return name; } }   
        /// <summary>
        /// Returns the shared static list itself, not a copy. Anything a caller adds, removes or
        /// clears through this property changes what every instance returns, and the next
        /// constructor call discards those changes.
        /// </summary>
        public System.Collections.ArrayList Code { get { return m_Code; } }
        /// <summary>
        /// Returns the static Guid, so all instances report the same ID within one process and a
        /// different ID in the next process.
        /// </summary>
        public System.Guid UniqueID { get { return s_id; } }  
    }
}
