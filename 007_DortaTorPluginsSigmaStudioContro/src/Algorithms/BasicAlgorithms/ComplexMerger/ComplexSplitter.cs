/*
 * Builds a fixed-label "Complex Splitter" control whose only view is one Minimized object. The
 * constructor names the view and gives it an icon parsed from path markup. Name and VersionNumber
 * return constants. GetView hands back that same object whatever theme is asked for, and Uid
 * simply stores the assigned value.
 */
using System.Windows.Media;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using DortaTor.TypeDefinitions.Controls;
using System;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.ComplexMerger
{
    public sealed class ComplexSplitter : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once per control; GetView returns this instance every time, so all callers share
        /// one view.
        /// </summary>
        Minimized view;
        private readonly Path _path;

        public ComplexSplitter()
        {
            view = new Minimized();
            view.SetModuleName("Complex Splitter");
            // The path markup is parsed a single time; Geometry.Parse throws a FormatException on
            // invalid markup, which would make construction of the control fail.
            _path = new System.Windows.Shapes.Path
            {
                Data = Geometry.Parse("M3.664,0v3.242h3.068v6.527H3.664v3.242h6.568L10.209,0H3.664z M6.732,9.768H4.673V2.473h2.059V9.768z M2.953,6.527H0V7.77 c0,0.043,0.012,0.443,0.155,0.793H2.76c0.558,1.076,1.042,1.875,1.119,2.004C3.635,10.793,3.619,11,3.525,11 c-0.094,0-0.951-0.012-0.951-0.012l0.26,3.102L3.613,14l0.393-0.016l0.282-2.73c0.221-0.667,0.352-0.871,0.794-1.063 c0.187-0.078,0.413-0.09,0.925-0.09l-0.756,1.508c-0.005,0.017-0.397,0.808-1.056,1.355l-0.04,0.036 c-0.576,0.47-1.152,0.63-1.645,0.793l-0.015,0.004l0.167,0.574l0.331,0.152L3.725,13.78l0.593,1.816l0.022,0.062h2.091l4.555-6.476 c0.053-0.075,0.136-0.216,0.027-0.403l-0.071-0.125H9.761l-5.314,6h-1.33l-0.669-2.029c0.117-0.059,0.234-0.123,0.348-0.18 l0.255-0.133c0.512-0.269,0.806-0.512,0.974-0.648l0.014-0.011c0.481-0.4,0.898-0.916,1.057-1.178L5.466,9.87h1.625l1.786-2.996H6.723 C5.843,6.872,4.173,6.756,2.953,6.527z")
            };
            view.SetImagePath(_path);
        }

        public override string Name
        {
            get
            {
                return "Complex Splitter";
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
        /// The theme string plays no part in the result.
        /// </summary>
        public override object GetView(string theme)
        {
            return view;
        }

        #region IDataflowPlugin
        /// <summary>
        /// Remains null until assigned; there is no validation or change notification on set.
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
