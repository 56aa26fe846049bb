using System;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqBlendInternals;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqBlendExtInternals;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqSlewInternals;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqSingleBlendInternals;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqSingleBlendExtInternals;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralSecondOrderInternals;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSBlendInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    /// <summary>
    /// FilterTypeEventArgs is used to pass data from SigmaStudio to a plugin in order to drive the <see cref="DortaTor.Plugins.SigmaStudioControls.FilterType"/> control.
    /// </summary>
    public sealed class FilterTypeEventArgs : EventArgs
    {
        /// <summary>
        /// Kept in a private readonly field behind a get-only property, so the filter type cannot
        /// change after construction.
        /// </summary>
        private readonly string _selectedFilterType;

        /// <summary>
        /// Creates the event data for the given filter type and data context.
        /// </summary>
        /// <param name="selectedFilterType">The selected filter type.</param>
        /// <param name="dataContext">The data context for the algorithm being modified.</param>
        public FilterTypeEventArgs(string selectedFilterType, GeneralEqBlendControlModel dataContext)
        {
            // The string is stored as given, with no check for null or empty.
            _selectedFilterType = selectedFilterType;
            GeneralEqBlendControlModel = dataContext;
        }
        /// <summary>
        /// Each constructor fills exactly one model property and leaves the other six null. A
        /// handler has to find the single non-null property to learn which algorithm sent the
        /// event.
        /// </summary>
        public FilterTypeEventArgs(string selectedFilterType, GeneralEqSlewControlModel dataContext)
        {
            _selectedFilterType = selectedFilterType;
            GeneralEqSlewControlModel = dataContext;
        }
        /// <summary>
        /// Overloads are chosen by the static type of the model argument. Passing a null literal is
        /// ambiguous between them and does not compile without a cast.
        /// </summary>
        public FilterTypeEventArgs(string selectedFilterType, GeneralSecondOrderControlModel dataContext)
        {
            _selectedFilterType = selectedFilterType;
            GeneralSecondOrderControlModel = dataContext;
        }
        public FilterTypeEventArgs(string selectedFilterType, GeneralEqBlendExtControlModel dataContext)
        {
            _selectedFilterType = selectedFilterType;
            GeneralEqBlendExtControlModel = dataContext;
        }
        /// <summary>
        /// The property names here and in the next overload drop the "GeneralEq" prefix of their
        /// type names, so they do not match the naming of the other models.
        /// </summary>
        public FilterTypeEventArgs(string selectedFilterType, GeneralEqSingleBlendControlModel dataContext)
        {
            _selectedFilterType = selectedFilterType;
            SingleBlendControlModel = dataContext;
        }
        public FilterTypeEventArgs(string selectedFilterType, GeneralEqSingleBlendExtControlModel dataContext)
        {
            _selectedFilterType = selectedFilterType;
            SingleBlendExtControlModel = dataContext;
        }
        public FilterTypeEventArgs(string selectedFilterType, RMSBlendControlModel dataContext)
        {
            _selectedFilterType = selectedFilterType;
            RMSBlendControlModel = dataContext;
        }

        /// <summary>
        /// The selected filter type.
        /// </summary>
        public string SelectedFilterType
        {
            get { return _selectedFilterType; }
        }

        /// <summary>
        /// The data context for the algorithm being modified.
        /// </summary>
        public GeneralSecondOrderControlModel GeneralSecondOrderControlModel { get; }

        /// <summary>
        /// The data context for the algorithm being modified.
        /// </summary>
        public GeneralEqBlendControlModel GeneralEqBlendControlModel { get; }

        /// <summary>
        /// The data context for the algorithm being modified.
        /// </summary>
        public GeneralEqBlendExtControlModel GeneralEqBlendExtControlModel { get; }
        /// <summary>
        /// These three properties are get-only and set only in their matching constructor. Every
        /// other instance returns null for them.
        /// </summary>
        public GeneralEqSingleBlendControlModel SingleBlendControlModel { get; }

        public GeneralEqSingleBlendExtControlModel SingleBlendExtControlModel { get; }
        public RMSBlendControlModel RMSBlendControlModel { get; }
        /// <summary>
        /// The data context for the algorithm being modified.
        /// </summary>
        public GeneralEqSlewControlModel GeneralEqSlewControlModel { get; }
    }
}
