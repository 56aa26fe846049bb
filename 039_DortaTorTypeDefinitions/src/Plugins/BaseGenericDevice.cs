using DortaTor.TypeDefinitions.CodeGenerator;
using CompileResult = DortaTor.TypeDefinitions.CodeGenerator.CompileResult;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// A Generic Device describes a plugin that uses the hardware but does not have any 
    /// direct relationship with the software.
    /// </summary>
    /// <remarks>
    /// A few examples would be signals such as 5V Power supply, Resistors, Inductors,etc.,
    /// </remarks>
    public abstract class BaseGenericDevice : BasePlatformChildPlugin, IGenericDevice
    {
        /// <summary>
        /// Generic devices are neither editable nor configurable in the diagram.
        /// </summary>
        public override bool IsEditable => false;
        public override bool IsConfigurable => false;

        //
        // Summary:
        //     IGenericDevice function to perform compile effects on the System
        //
        // Parameters:
        //   uid:
        //     UID of the Device whose compile function is to be executed
        //
        // Returns:
        //     None
        public abstract CompileResult.DeviceCompileResult Compile(string uid);
    }
}
