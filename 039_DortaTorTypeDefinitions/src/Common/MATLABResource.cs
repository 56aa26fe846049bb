namespace DortaTor.TypeDefinitions.Common
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// This is a static class that contains the windows algorithm and filter visualization types. The dictionary is for GUI binding.
    /// </summary>
    public static class MATLABResource
    {
        /// <summary>
        /// The filter visualization type.
        /// </summary>
        public enum FilterVisualizeType
        {
            Magnitude,
            Phase,
            Frequency,
            Impulse,
            StepResponse,
            PoleZeroPlot,
            Information
        }

        /// <summary>
        /// Windows algorithm type.
        /// </summary>
        public enum WindowType
        {
            Bartlett,
            BarlettHann,
            Blackman,
            BlackmanHarris,
            Bohman,
            Chebyshev,
            FlatTop,
            Gaussian,
            Hamming,
            Hann,
            Kaiser,
            Parzen,
            Rectangular,
            TaperedCosine,
            Triangular
        }

        /// <summary>
        /// Band option type.
        /// </summary>
        public enum BandType
        {
            /// <summary>
            /// Lower-case member names, so ToString() gives the text as written.
            /// </summary>
            low, high, bandpass, stop
        }

        /// <summary>
        /// The window dictionary.
        /// </summary>
        private static readonly IDictionary<WindowType, string> _windowDictionary = new Dictionary<WindowType, string>()
        {
            { WindowType.Bartlett, "bartlett(" },
            { WindowType.BarlettHann, "barthannwin(" },
            { WindowType.Blackman, "blackman(" },
            { WindowType.BlackmanHarris, "blackmanharris(" },
            { WindowType.Bohman, "bohmanwin(" },
            { WindowType.Chebyshev, "chebwin(" },
            { WindowType.FlatTop, "flattopwin(" },
            { WindowType.Gaussian, "gausswin(" },
            { WindowType.Hamming, "hamming(" },
            { WindowType.Hann, "hann(" },
            { WindowType.Kaiser, "kaiser(" },
            { WindowType.Parzen, "parzenwin(" },
            { WindowType.Rectangular, "rectwin(" },
            { WindowType.TaperedCosine, "tukeywin(" },
            { WindowType.Triangular, "triang("}
        };

        /// <summary>
        /// The filter visualization dictionary.
        /// </summary>
        private static readonly IDictionary<FilterVisualizeType, string> _filterVisDictionary = new Dictionary<FilterVisualizeType, string>() 
        {
            { FilterVisualizeType.Magnitude, "magnitude" },
            { FilterVisualizeType.Phase, "phase" },
            { FilterVisualizeType.Frequency, "frequency" },
            { FilterVisualizeType.Impulse, "impulse" },
            { FilterVisualizeType.StepResponse, "stepresponse" },
            { FilterVisualizeType.PoleZeroPlot, "polezero" },
            { FilterVisualizeType.Information, "information" },
        };

        /// <summary>
        /// Describes the operation that needs to be executed
        /// </summary>
        public enum OperationType
        {
            Execute,
            FetchVariable,
            ExecuteAndFetch
        }

        /// <summary>
        /// Describes the tab type from selecting of client side.
        /// </summary>
        public enum TabType
        {
            DirectTab,
            DesignTab,
            ScriptTab
        }

        /// <summary>
        /// This is a MATLAB filter type.
        /// </summary>
        public enum FilterType
        {
            Window = 0,
            Sampling = 1
        }

        /// <summary>
        /// Gets the window algorithm commands
        /// </summary>
        /// <value>The collection of window types and their commands</value>
        public static IDictionary<WindowType, string> WindowDictionary
        {
            get => _windowDictionary;
        }

        /// <summary>
        /// Gets the filter visualization type
        /// </summary>
        /// <value>The collection of visualization types</value>
        public static IDictionary<FilterVisualizeType, string> FilterVisDictionary
        {
            get => _filterVisDictionary;
        }

        /// <summary>
        /// Get the window parsing command used by MATLAB
        /// </summary>
        /// <param name="window">The windows options <see cref="WindowType" />.</param>
        /// <param name="param">The parameters. </param>
        /// <returns>The string format. </returns>
        public static string GetWindowParse(WindowType window, IList<int> param)
        {
            StringBuilder s = new StringBuilder();
            // Throws KeyNotFoundException for a window type missing from the dictionary.
            s.Append(WindowDictionary[window]);
            s.Append("{");
            // Parameters are joined by commas, so Hamming with [64] gives "hamming({64}" and
            // Kaiser with [64, 5] gives "kaiser({64,5}". An empty list gives "hamming({}".
            for (int i = 0; i < param.Count; i++)
            {
                // Invariant culture keeps the number text independent of the user's locale.
                s.AppendFormat(CultureInfo.InvariantCulture, "{0}", param[i]);

                if (i != param.Count - 1)
                {
                    s.Append(",");
                }
            }

            // Closes only the brace; the parenthesis opened by the dictionary entry is not closed
            // here.
            s.Append("}");
            return s.ToString();
        }
    }
}
