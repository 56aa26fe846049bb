/*
 * Groups parameter changes into three collections, all empty at construction. New and updated
 * parameters are held as IParameter objects, and deleted ones only as strings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Definition
{
    public class UpdateParameterEventArgs : EventArgs
    {
        #region Data Members
        private readonly ICollection<IParameter> _newParameters;

        private readonly ICollection<IParameter> _updatedParameters;

        private readonly ICollection<string> _deletedParameters;
        #endregion

        #region Properties
        public ICollection<IParameter> NewParameters
        {
            get { return _newParameters; }
        }

        public ICollection<IParameter> UpdatedParameters
        {
            get { return _updatedParameters; }
        }

        public ICollection<string> DeletedParameters
        {
            get { return _deletedParameters; }
        }
        #endregion

        #region Constructor
        public UpdateParameterEventArgs()
        {
            // Collection<T> accepts duplicates and nulls, so the same parameter can be listed
            // twice unless the code that fills it checks first.
            _newParameters = new Collection<IParameter>();

            _updatedParameters = new Collection<IParameter>();

            _deletedParameters = new Collection<string>();
        }
        #endregion
    }
}
