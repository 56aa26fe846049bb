/*
 * Describes a source change as flag-and-payload pairs for the C source, assembly source, entry
 * point, a header and a library, plus a processing type. Every flag starts false, every string
 * starts empty and the processing type starts as Block, so a fresh instance reports no change. The
 * flags are independent of one another, and nothing ties a payload to its flag being set.
 */
using System;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Definition
{
    public class UpdateSourceEventArgs : EventArgs
    {
        #region Data Members
        private bool _isCSourceUpdate;

        private string _cSource;

        private bool _isASMSourceUpdated;

        private string _asmSource;

        private bool _isEntryPointUpdated;

        private string _entryPoint;

        private EProcessingType _processingType;

        /// <summary>
        /// The header add and remove flags share HeaderName and HeaderContent, so both describe the
        /// same single header.
        /// </summary>
        private bool _isHeaderAdded;

        /// <summary>
        /// This field backs the IsHeaderRemoved property; the field and property names differ.
        /// </summary>
        private bool _removeHeaderCalled;

        private string _headerName;

        private string _headerContent;

        private bool _isLibraryAdded;

        /// <summary>
        /// The library add and remove flags share LibraryName and LibraryContent in the same way.
        /// </summary>
        private bool _isLibraryRemoved;

        private string _libraryName;

        private string _libraryContent;
        #endregion

        #region Properties
        public bool IsCSourceUpdate
        {
            get { return _isCSourceUpdate; }
            set { _isCSourceUpdate = value; }
        }

        public string CSource
        {
            get { return _cSource; }
            set { _cSource = value; }
        }

        public bool IsASMSourceUpdated
        {
            get { return _isASMSourceUpdated; }
            set { _isASMSourceUpdated = value; }
        }

        public string ASMSource
        {
            get { return _asmSource; }
            set { _asmSource = value; }
        }

        public bool IsEntryPointUpdated
        {
            get { return _isEntryPointUpdated; }
            set { _isEntryPointUpdated = value; }
        }

        public string EntryPoint
        {
            get { return _entryPoint; }
            set { _entryPoint = value; }
        }

        public EProcessingType ProcessingType
        {
            get { return _processingType; }
            set { _processingType = value; }
        }

        public bool IsHeaderAdded
        {
            get { return _isHeaderAdded; }
            set { _isHeaderAdded = value; }
        }

        public bool IsHeaderRemoved
        {
            get { return _removeHeaderCalled; }
            set { _removeHeaderCalled = value; }
        }

        public string HeaderName
        {
            get { return _headerName; }
            set { _headerName = value; }
        }

        public string HeaderContent
        {
            get { return _headerContent; }
            set { _headerContent = value; }
        }

        public bool IsLibraryAdded
        {
            get { return _isLibraryAdded; }
            set { _isLibraryAdded = value; }
        }

        public bool IsLibraryRemoved
        {
            get { return _isLibraryRemoved; }
            set { _isLibraryRemoved = value; }
        }

        public string LibraryName
        {
            get { return _libraryName; }
            set { _libraryName = value; }
        }

        public string LibraryContent
        {
            get { return _libraryContent; }
            set { _libraryContent = value; }
        }
        #endregion

        #region Constructor
        public UpdateSourceEventArgs()
        {
            // Strings default to empty rather than null. Readers can use them without a null check
            // unless a setter later assigns null.
            _cSource = string.Empty;

            _asmSource = string.Empty;

            _entryPoint = string.Empty;

            // Block is the processing type whenever a sender sets none.
            _processingType = EProcessingType.Block;

            _headerName = string.Empty;

            _headerContent = string.Empty;

            _libraryName = string.Empty;

            _libraryContent = string.Empty;
        }
        #endregion
    }
}
