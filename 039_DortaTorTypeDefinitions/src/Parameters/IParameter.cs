/*
 * Parameter with name, offset, address, group, data format and package mode, plus a settable
 * module id and settable modified and capture-display flags.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.TypeDefinitions.Parameters
{
    public interface IParameter
    {
        string Name { get; }

        uint Offset { get; }

        string ModuleId { get; set; }

        uint Address { get; }

        string Group { get; }

        EDataFormat DataFormat { get; }

        EPackageMode Mode { get; }

        /// <summary>
        /// The format changes only through this method, since DataFormat has no setter.
        /// </summary>
        void UpdateDataFormat(EDataFormat dataFormat);

        void Update(object value);

        bool IsModified { get; set; }

        bool SkipCaptureDisplay { get; set; }
    }
}
