/*
 * Builds, as lists of text lines, the C-style source that a Sigma300 framework emits for ADAU146X
 * cores, overriding two generators from BaseFrameWork. The safeload generator splices a memory
 * macro name (DM0, or DM1 when FixedSafeLoadAddress is set) and core values such as
 * DM1StartAddress into template lines, then adds a fixed-address-table section when that table is
 * enabled. The macro generator starts from the base class's default lines and inserts two extra
 * lines for two named cores only. Both read core data that the constructor stores, so they depend
 * on it having been given a usable CoreInformation.
 */
using Sigma300;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Cores.Sigma300
{
    /// <summary>
    /// Supplies the ADAU146X-specific safeload and macro code. Each list it returns holds one
    /// emitted line per entry, in output order.
    /// </summary>
    public class ADAU146XFrameWork : BaseFrameWork
    {
        /// <summary>
        /// Fixed at 1 and kept apart from the revision passed to the constructor, which goes into
        /// _revision.
        /// </summary>
        public const int FRAMEWORK_REVISION = 1;

        /// <summary>
        /// Stores its arguments without checking them. A null coreinfo fails only later, when
        /// DefaultSafeLoadCode reads DM1StartAddress or DefaultMacroCode reads CoreName.
        /// </summary>
        public ADAU146XFrameWork(CoreInformation coreinfo, int maxSafeLoad, int revision)
        {
            this._coreInfo = coreinfo;
            this._maxSafeLoadSize = maxSafeLoad;
            this._revision = revision;
        }

        #region SafeLoad
        /*
         *  This function updates the safeload descriptor addresses based on installed core
         */
        protected override List<String> DefaultSafeLoadCode()
        {
            // The order of the Add calls below is the order of the emitted lines, so moving a call
            // reorders the output.
            List<string> content = new List<string>();
            content.Add("#include <SigmaStudioFW.h>");
            content.Add("#include <ExtendedTypes.h>");

            // The macro name is chosen once and concatenated into every line that needs it, so all
            // those lines agree.
            string paramAddressMacro = "DM0";


            if(this.FixedSafeLoadAddress)
            {
                paramAddressMacro = "DM1";
            }
            content.Add(StringTable.Get(396224) + paramAddressMacro + StringTable.Get(396242));
            // The data map name and the maximum safeload size are format arguments, so the
            // template's placeholders decide where they appear.
            content.Add(String.Format(StringTable.Get(396258), this._dataMapName, this._maxSafeLoadSize));
            content.Add(String.Format(StringTable.Get(396294), this._addressMapName));
            content.Add(StringTable.Get(396316));
            content.Add(StringTable.Get(396518));
            content.Add(StringTable.Get(2478));
            content.Add(String.Format(StringTable.Get(396862), this._dataMapName));
            content.Add(StringTable.Get(397026));
            content.Add(StringTable.Get(397142) + paramAddressMacro + StringTable.Get(397156));
            content.Add(StringTable.Get(397400) + paramAddressMacro + StringTable.Get(397414));
            content.Add(StringTable.Get(397774));
            content.Add(String.Format(StringTable.Get(398046) + paramAddressMacro + StringTable.Get(398064), this._addressMapName));
            content.Add(StringTable.Get(398128));
            content.Add(StringTable.Get(398378));
            content.Add(StringTable.Get(398652));
            content.Add(StringTable.Get(398884));
            // The DM1 start address is always emitted, even when the DM0 macro was chosen above.
            content.Add(String.Format(StringTable.Get(399082), this._coreInfo.DM1StartAddress));
            content.Add(StringTable.Get(399372));
            content.Add(StringTable.Get(399642));
            content.Add(StringTable.Get(399912));
            content.Add(StringTable.Get(400064));
            content.Add(StringTable.Get(400342));
            content.Add(StringTable.Get(400682));
            content.Add(StringTable.Get(400780));
            content.Add(StringTable.Get(401014));
            content.Add(StringTable.Get(401340));
            content.Add(StringTable.Get(341456) + paramAddressMacro + StringTable.Get(401470));
            content.Add(StringTable.Get(401696));
            content.Add(StringTable.Get(401926));
            content.Add(StringTable.Get(6186));
            content.Add(paramAddressMacro + StringTable.Get(402158));
            content.Add(paramAddressMacro + StringTable.Get(402260));
            content.Add(StringTable.Get(402362));
            content.Add(StringTable.Get(2478));
            content.Add(StringTable.Get(346580));

            // The table section is added only when the table is enabled and its length is
            // positive. With a zero or negative length, the list ends at the line added just
            // above.
            if (this.FixedAddressTableEnabled && this.FixedAddressTableLength > 0)
            {
                // A null read-index list and an empty one both leave the count at 0, so the later
                // branches treat them alike.
                int readIndexCount = 0;
                if (this.FixedAddressTableReadIndices != null && this.FixedAddressTableReadIndices.Count > 0)
                {
                    readIndexCount = this.FixedAddressTableReadIndices.Count;
                }
                content.Add(StringTable.Get(402476));
                content.Add(StringTable.Get(402596));
                content.Add(StringTable.Get(402678));
                content.Add(StringTable.Get(402714));
                // The same flag picks the matching alternative lines here and in the two later
                // branches, so the variable name stays consistent across the section.
                if (NumLoadVariableNameChanged)
                {
                    content.Add(StringTable.Get(402760));
                }
                else
                {
                    content.Add(StringTable.Get(402828));
                }
                // The length is concatenated as decimal text between fixed prefix and suffix
                // strings.
                content.Add(StringTable.Get(402872) + this.FixedAddressTableLength.ToString() + StringTable.Get(62730));
                content.Add(StringTable.Get(402908) + this.FixedAddressTableLength.ToString() + StringTable.Get(62730));
                content.Add(StringTable.Get(402950) + readIndexCount.ToString() + StringTable.Get(28056));
                if (this.FixedAddressTableReadIndices != null && this.FixedAddressTableReadIndices.Count > 0)
                {
                    // The first index is written without a separator, and each later one is
                    // preceded by it. For indices [3, 7, 9], this gives 3, separator, 7,
                    // separator, 9.
                    string indexList = this.FixedAddressTableReadIndices[0].ToString();
                    for (int index = 1; index < this.FixedAddressTableReadIndices.Count; index++)
                    {
                        indexList = indexList + StringTable.Get(402998) + this.FixedAddressTableReadIndices[index].ToString();
                    }
                    content.Add(StringTable.Get(403004) + this.FixedAddressTableReadIndices.Count.ToString() + StringTable.Get(403050) + indexList + StringTable.Get(403064));
                }
                // Memory-page handling adds extra lines at several points and swaps in different
                // blocks further down.
                if (this.IPATHandleMemoryPages)
                {
                    content.Add(StringTable.Get(403072) + this.FixedAddressTableLength.ToString() + StringTable.Get(62730));
                }
                content.Add(StringTable.Get(2478));
                content.Add(StringTable.Get(403108));
                content.Add(StringTable.Get(403168));
                content.Add(StringTable.Get(403222));
                if (this.IPATHandleMemoryPages)
                {
                    content.Add(StringTable.Get(403288));
                }
                content.Add(String.Format(StringTable.Get(403348), this._coreInfo.DM1StartAddress));
                if (NumLoadVariableNameChanged)
                {
                    content.Add(StringTable.Get(403370));
                }
                else
                {
                    content.Add(StringTable.Get(403444));
                }
                content.Add(StringTable.Get(403494));
                content.Add(StringTable.Get(403532));
                // One of two lines is chosen by whether any read indices exist.
                if (readIndexCount > 0)
                {
                    content.Add(StringTable.Get(403588));
                }
                else
                {
                    content.Add(StringTable.Get(403698));
                }
                // The table base is inserted by format placeholder, not by concatenation.
                content.Add(String.Format(StringTable.Get(403800), this.FixedAddressTableBase));
                content.Add(StringTable.Get(403822));
                content.Add(StringTable.Get(403852));
                content.Add(StringTable.Get(403880));
                if (this.IPATHandleMemoryPages)
                {
                    content.Add(StringTable.Get(403908));
                }
                content.Add(StringTable.Get(403936));
                content.Add(StringTable.Get(26322));
                content.Add(StringTable.Get(403962));
                // Without page handling, a four-line block is emitted; with it, a three-line block
                // that ends in the same closing line.
                if (!this.IPATHandleMemoryPages)
                {
                    content.Add(StringTable.Get(373414));
                    content.Add(StringTable.Get(373454));
                    content.Add(StringTable.Get(22318));
                    content.Add(StringTable.Get(373486));
                }
                else
                {
                    content.Add(StringTable.Get(404006));
                    content.Add(StringTable.Get(404052));
                    content.Add(StringTable.Get(373486));
                }
                content.Add(StringTable.Get(404082));
                content.Add(StringTable.Get(404110));
                content.Add(StringTable.Get(404162));
                content.Add(StringTable.Get(404212));
                content.Add(StringTable.Get(404264));
                content.Add(StringTable.Get(6186));
                if (NumLoadVariableNameChanged)
                {
                    content.Add(StringTable.Get(404288));
                }
                else
                {
                    content.Add(StringTable.Get(404366));
                }
                // The read-index loop is emitted only when indices exist. It repeats the three
                // opening lines used above and mirrors that block's page-handling choices.
                if (readIndexCount > 0)
                {
                    content.Add(StringTable.Get(404420));
                    content.Add(StringTable.Get(403108));
                    content.Add(StringTable.Get(403168));
                    content.Add(StringTable.Get(403222));
                    content.Add(StringTable.Get(404534));
                    if (this.IPATHandleMemoryPages)
                    {
                        content.Add(StringTable.Get(404604));
                    }
                    content.Add(StringTable.Get(26322));
                    content.Add(StringTable.Get(404664));
                    content.Add(StringTable.Get(404712));
                    content.Add(StringTable.Get(404736));
                    if (this.IPATHandleMemoryPages)
                    {
                        content.Add(StringTable.Get(404760));
                    }
                    content.Add(StringTable.Get(403962));
                    if (!this.IPATHandleMemoryPages)
                    {
                        content.Add(StringTable.Get(373414));
                        content.Add(StringTable.Get(373454));
                        content.Add(StringTable.Get(22318));
                        content.Add(StringTable.Get(373486));
                    }
                    else
                    {
                        content.Add(StringTable.Get(404784));
                        content.Add(StringTable.Get(404052));
                        content.Add(StringTable.Get(373486));
                    }
                    content.Add(StringTable.Get(404082));
                    content.Add(StringTable.Get(22318));
                    content.Add(StringTable.Get(404830));
                    content.Add(StringTable.Get(404878));
                    content.Add(StringTable.Get(404930));
                    content.Add(StringTable.Get(6186));
                }
                // These closing lines end with the same two entries that end the non-table part of
                // the output.
                content.Add(StringTable.Get(404974));
                content.Add(StringTable.Get(2478));
                content.Add(StringTable.Get(346580));
            }
            // Each call builds a new list, so callers can modify it without affecting later calls.
            return content;
        }
        #endregion

        #region MacroCode
        /*
         *  This function updates the macro addresses based on installed core
         */
        protected override List<String> DefaultMacroCode()
        {
            List<string> content = new List<string>();

            // Only ADAU1462 and ADAU1466 get the extra lines; any other name falls through to the
            // unchanged base defaults. The cast throws if _coreInfo is not a CoreInformation.
            if (((CoreInformation)this._coreInfo).CoreName == "ADAU1462" || ((CoreInformation)this._coreInfo).CoreName == "ADAU1466")
            {
                // The base defaults are fetched first and then changed in place by index, so their
                // line order must stay fixed for the inserts to land correctly.
                content = base.DefaultMacroCode();    // grab defaults for this core first
                // The address is a format argument of the template line and is not otherwise
                // interpreted here.
                int addr = 62930;

                string line = String.Format(StringTable.Get(405042), addr) + StringTable.Get(405106);
                // Inserting at index 98 needs the base list to have at least 98 entries; otherwise
                // List.Insert throws ArgumentOutOfRangeException.
                content.Insert(98, line);

                addr = 62914;
                line = String.Format(StringTable.Get(405398), addr) + StringTable.Get(405464);
                // Index 100 accounts for the shift caused by the first insert, so the result is
                // L[97], first line, L[98], second line, L[99]. This needs at least 99 base
                // entries.
                content.Insert(100, line);

                return content;
            }

            // Other cores get the base defaults unchanged.
            return base.DefaultMacroCode();
        }
        #endregion MacroCode
    }
}
