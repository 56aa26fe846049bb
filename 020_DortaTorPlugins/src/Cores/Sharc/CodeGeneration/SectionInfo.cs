using System;
using System.Linq;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    /// <summary>
    /// Identifies one relocation entry for the linker by cell, algorithm, library and section name.
    /// </summary>
    public struct SectionInfo : IEquatable<SectionInfo>
    {
        /// <summary>
        /// Cell name, should be "." for the Core.
        /// </summary>
        private readonly string _cell;

        /// <summary>
        /// Name of the Algorithm to relocate, like BP1.
        /// </summary>
        private readonly string _algorithm;

        /// <summary>
        /// Library, the function belongs to.
        /// </summary>
        private readonly string _library;

        /// <summary>
        /// Section name, like clink.ld from plugin directory.
        /// </summary>
        private readonly string _section;

        public string Cell => _cell;
        public string Algorithm => _algorithm;
        public string Library => _library;
        public string Section => _section;

        public SectionInfo(string cell, string algo, string lib, string section)
        {
            _cell = cell;
            _algorithm = algo;
            _library = lib;
            _section = section;
        }

        public override bool Equals(object obj)
        {
            return obj is SectionInfo && this.Equals((SectionInfo)obj);
        }

        public override int GetHashCode()
        {
            // This uses the default struct hash rather than combining the four names compared in
            // Equals; hashed lookups depend on that default.
            return base.GetHashCode();
        }

        public static bool operator ==(SectionInfo left, SectionInfo right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(SectionInfo left, SectionInfo right)
        {
            return !(left == right);
        }

        public bool Equals(SectionInfo other)
        {
            // String comparison is ordinal and case-sensitive; null fields only equal other nulls.
            return other.Cell == Cell &&
                   other.Algorithm == Algorithm &&
                   other.Library == Library &&
                   other.Section == Section;
        }
    } // SectionInfo
}
