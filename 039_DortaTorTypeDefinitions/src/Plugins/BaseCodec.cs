/*
 * Base for codec plugins placed under a platform plugin: it logs its creation, marks itself
 * configurable but not editable, and requires subclasses to expose their Registers as DataResult
 * entries and to build a CodecCompileResult from a uid.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using System.Collections.Generic;
using System.Diagnostics;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    ///     Defines an interface for applying a codec to the signal path.
    /// </summary>
    public abstract class BaseCodec : BasePlatformChildPlugin, ICodec
    {
        #region Constructor

        protected BaseCodec()
        {
            Debug.WriteLine(string.Format("{0} {1}",Constants.Instantiation,GetType().FullName));
        }

        #endregion

        #region Abstract Methods and Properties

        public abstract ICollection<DataResult> Registers { get; }
        /// <summary>
        /// Takes only the uid, so any other input the compile needs has to come from the codec
        /// instance itself, such as its Registers.
        /// </summary>
        public abstract CodecCompileResult Compile(string uid);

        #endregion

        #region Properties

        public override bool IsEditable
        {
            get { return false; }
        }

        public override bool IsConfigurable
        {
            get { return true; }
        }

        #endregion
    }
}
