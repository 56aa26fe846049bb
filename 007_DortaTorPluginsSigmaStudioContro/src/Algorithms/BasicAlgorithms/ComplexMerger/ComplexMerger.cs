/*
 * Builds a fixed-label "Complex Merger" control whose only view is one Minimized object. The
 * constructor names the view and gives it an icon parsed from path markup. Name and VersionNumber
 * return constants. GetView returns that same object on every call, and Uid holds whatever value
 * is assigned to it.
 */
using System.Windows.Media;
using System.Windows.Shapes;
using System;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using DortaTor.TypeDefinitions.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ComplexMerger
{
    public sealed class ComplexMerger : BaseSigmaStudioControl
    {
        /// <summary>
        /// Built once in the constructor and returned from every GetView call, so each caller gets
        /// the same instance.
        /// </summary>
        Minimized view;

        private readonly Path _path;

        public ComplexMerger()
        {
            view = new Minimized();
            view.SetModuleName("Complex Merger");
            // Geometry.Parse runs once, at construction; malformed path markup throws a
            // FormatException here, so any edit to the string surfaces as a failed constructor.
            _path = new System.Windows.Shapes.Path
            {
                Data = Geometry.Parse("M3.664 3.241H15.23L15.217 0H3.664v3.241zM6.568 14h8.662l.022-.062.593-1.816-.032-.019-.935-.446.167-.574-.015-.004c-.493-.163-1.069-.323-1.645-.793l-.04-.036c-.659-.547-1.051-1.338-1.056-1.355L10.223 7.770h1.625l1.786-2.996H11.73c-.88.102-2.55-.014-3.77-.243v1.242h-.02l-.487 7.104v.632H6.568L6.553 14zm5.225-10.663h2.058v7.295h-2.06V3.337zm3.017 0H19.8V9.87h-5.29L7.34 21.959l-.927-.011L3.664 24h12.769L17.805 0h-3.212v3.337h.019l3.017 2.704H14.8v3.242l.59.503h1.415v2.428h-1.56V12 7.771h.006v-.86H9.543v.86h1.495V20.9h2.759l-.254 3.02c-.238.066-.489.116-.747.176L12.67 24h1.46l.114-.328-.137.208-.255-3.09H12.2l.013.184.433 1.807c.103-.007.201-.02.3-.033l.275-.816c.122-.12.241-.243.366-.36l.771-2.158.815-2.272c.014-.073.046-.246-.12-.313 0 0-1.997-.096-1.997-.109 0-.012-.001-2.548-.001-2.548h4.355L18.314 8.67 19.8 4.606v-.029h-3.017z")
            };
            view.SetImagePath(_path);
        }

        public override string Name
        {
            get
            {
                return "Complex Merger";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// The theme argument is ignored; no themed variant of the view is produced.
        /// </summary>
        public override object GetView(string theme)
        {
            return view;
        }

        #region IDataflowPlugin
        /// <summary>
        /// Starts as null until the host assigns it; the setter stores the value without validating
        /// it or raising any notification.
        /// </summary>
        string _uid;
        public override string Uid
        {
            get
            {
                return _uid;
            }
            set
            {
                _uid = value;
            }
        }
        #endregion
    }
}
