using DortaTor.Plugins.SigmaStudioControls.Algorithms.Generic.StaticInternals;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using Path = System.Windows.Shapes.Path;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.IFFTFreqDomain
{
    public sealed class IFFTFreqDomain_UI : TypeDefinitions.Controls.BaseSigmaStudioControl
    {
        #region Constructors
        public IFFTFreqDomain_UI()
        {
            _mini = new Minimized();
            // The module name is passed as a fixed string and differs from the toolbox name
            // returned by Name.
            _mini.SetModuleName("IFFTFreqDomain");


            _imagePath = new Path { Data = System.Windows.Media.Geometry.Parse("F1 M 25 1 C 25 1 31.375 22.625 30.875 26 C 30.375 29.375 34.125 32.75 33.625 36.375 C 33.125 40 19.125 47.875 18.375 48.5 C 17.625 49.125 11.5 45.125 11 41.625 C 10.5 38.125 14 34.625 14 27.75 C 14 20.875 2.125 18.5 2.125 11.375 C 2.125 4.25 10.125 1 10.125 1 L 25 1") };

            _mini.SetImagePath(_imagePath);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Name of the component displayed on the toolbox in SigmaStudio
        /// </summary>
        public override string Name { get { return "IFFT - Freqency Domain"; } }
        /// <summary>
        /// Version of this SigmaStudio plugin user interface
        /// </summary>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
        #endregion

        #region Overrides
        /// <summary>
        /// This method provides access to the view for this component.
        /// It is called once when the component is created by SigmaStudio
        /// </summary>
        public override object GetView(string theme)
        {
            // The same control instance is returned on every call, whatever theme is passed.
            return _mini;
        }

        private Minimized _mini;
        private readonly Path _imagePath;
        private string _uid;
        public override string Uid { get => this._uid; set { this._uid = value; } }

        #endregion
    }

}
