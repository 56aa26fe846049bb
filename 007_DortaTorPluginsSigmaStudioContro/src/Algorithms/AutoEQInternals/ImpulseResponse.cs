/*
 * Holds a measured impulse response read from a comma-separated text file. It can taper the
 * samples with a window that is flat, then a falling half-Hann segment, then zero. It then turns
 * the windowed samples into a frequency response through a Fractoctave object. The usual order is
 * to load, through the file constructor or LoadImpulseFromFile, then window, then call
 * ProcessImpulseResponse, which reads WindowedResponse and replaces msr3. Frequencies,
 * FrequencyResponse and PhaseResponse are views onto msr3's arrays.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class ImpulseResponse
    {
        /// <summary>
        /// Null until ProcessImpulseResponse runs or Frequencies is assigned; the three
        /// frequency-domain properties read straight from its arrays.
        /// </summary>
        private Fractoctave msr3;

        private double[] _response;

        private double[] _window;

        private double[] _windowed_response;

        /// <summary>
        /// Set by ProcessImpulseResponse to minus (peak dB minus 5), without the caller's
        /// gain_offset_dB.
        /// </summary>
        private double _gainOffset;

        public double[] Response
        {
            get { return _response; }
            set { _response = value; }
        }

        /// <summary>
        /// Window, WindowedResponse and PhaseResponse are left out of JSON, so a deserialized
        /// object must be windowed again before ProcessImpulseResponse.
        /// </summary>
        [JsonIgnore]
        public double[] Window
        {
            get { return _window; }
            private set { _window = value; }
        }

        [JsonIgnore]
        public double[] WindowedResponse
        {
            get { return _windowed_response; }
            private set { _windowed_response = value; }
        }

        public double OffsetGain
        {
            get { return _gainOffset;  }
            set { _gainOffset = value;  }
        }

        public double[] Frequencies
        {
            get { 
                if(msr3 == null)
                {
                    return null;
                }
                return msr3.freqr;
            }
            set
            {
                if(msr3 == null)
                {
                    msr3 = new Fractoctave();
                }
                msr3.freqr = value;
            }
        }

        public double[] FrequencyResponse
        {
            get {
                if (msr3 == null)
                {
                    return null;
                }
                return msr3.dBsplr;
            }
            // Unlike the Frequencies setter this does not create msr3, so Frequencies has to be
            // assigned or ProcessImpulseResponse run first.
            set { msr3.dBsplr = value; }
        }

        [JsonIgnore]
        public double[] PhaseResponse {
            get {
                if(msr3 == null)
                {
                    return null;
                }
                return msr3.phaser;
            }
        }

        public ImpulseResponse() { }

        public ImpulseResponse(string filename, bool applyWindowing, int window_start, int window_end)
        {
            // On failure the object keeps what LoadImpulseFromFile left; for a file that exists
            // but cannot be parsed, Response and WindowedResponse are null.
            if (!LoadImpulseFromFile(filename))
            {
                return;
            }

            if (applyWindowing)
            {
                ApplyHannWindow(window_start, window_end);
            }
            else
            {
                //In case no window applied
                WindowedResponse = Response;

                // WindowedResponse shares the Response array here, so ClearWindowing copies each
                // value onto itself, while a later ApplyHannWindow allocates a fresh array instead
                // of writing into Response.
                Window = new double[Response.Length];
                for (int i = 0; i < Window.Length; i++)
                {
                    Window[i] = 1.0;
                }
            }
        }

        public bool LoadImpulseFromFile(string filename)
        {
            if (!System.IO.File.Exists(filename))
            {
                return false;
            }
            else
            {
                FileStream fileStream = null;
                StreamReader streamReader = null;
                try
                {
                    fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    streamReader = new StreamReader(fileStream);
                    List<double> response = new List<double>();
                    // Cleared before parsing so a failed parse leaves both null rather than stale
                    // data; a missing file returns earlier and keeps the old arrays.
                    Response = null;
                    WindowedResponse = null;
                    while (!streamReader.EndOfStream)
                    {
                        // Values may span any number of lines, and empty entries from blank lines
                        // or doubled or trailing commas are dropped; an empty file yields a
                        // zero-length Response and still returns true.
                        string[] text_values = streamReader.ReadLine().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string text in text_values)
                        {
                            double number = 0.0;                      
                            try
                            {
                                // double.Parse uses the current culture, and one unparsable token
                                // aborts the whole load with false.
                                number = double.Parse(text);
                                response.Add(number);
                            }
                            catch
                            {
                                return false;
                            }
                            

                        }

                    }
                    Response = new double[response.Count];
                    response.CopyTo(Response);
                }
                catch
                {
                    return false;
                }
                finally
                {
                    if (streamReader != null)
                    {
                        streamReader.Dispose();
                    }
                   
                    if (fileStream != null)
                    {
                        fileStream.Dispose();
                    }
                    
                }
            }

            return true;
        }

        public void ApplyHannWindow(int initial_indez, int ending_index)
        {
            // HalfHannWindow returns exactly Response.Length entries, so Window and
            // WindowedResponse line up with Response index for index.
            List<double> hann_window = HalfHannWindow(initial_indez, ending_index, Convert.ToInt32(Response.Length));

            WindowedResponse = new double[Response.Length];
            Window = new double[hann_window.Count];
            hann_window.CopyTo(Window);

            for (int i = 0; i < Response.Length; i++)
            {
                WindowedResponse[i] = Response[i] * Window[i];
            }
        }

        public void ClearWindowing()
        {
            // Assumes Window and WindowedResponse already hold at least Response.Length entries,
            // as set up by the file constructor or ApplyHannWindow.
            for (int i = 0; i < Response.Length; i++)
            {
                Window[i] = 1.0;
                WindowedResponse[i] = Response[i];
            }
        }

        public List<double> HalfHannWindow(int initial_indez, int ending_index, int length)
        {
            int w_len_2_sides = (ending_index - initial_indez);
            List<double> AppliedHann = new List<double>();

            // The table is a symmetric Hann of length 2w over denominator 2w+1, rising for i =
            // 1..w and then mirrored, so no entry is exactly 0 or 1.
            int N = 2 * w_len_2_sides;
            for (int i = 1; i <= w_len_2_sides; i++)
            {
                AppliedHann.Add(0.5 * (1 - Math.Cos(2 * Math.PI * i / (N + 1))));
            }
            for (int i = w_len_2_sides; i > 0; i--)
            {
                AppliedHann.Add(0.5 * (1 - Math.Cos(2 * Math.PI * i / (N + 1))));
            }

            List<double> Window = new List<double>(length);
            // Starting at the peak index w-1 reads the falling side. For example, start 2 and end
            // 4 give w 2 and the table [0.345, 0.905, 0.905, 0.345], so the window is 1, 1, 0.905,
            // 0.905, then 0.
            int spark = w_len_2_sides - 1;
            double value = 0.0;
            // If ending_index is at or below initial_indez the middle branch never runs, giving
            // ones then zeros; positions past length are cut off.
            for (int i = 0; i < length; i++)
            {
                if (i < initial_indez)
                {
                    Window.Add(1.0);
                    continue;
                }
                else if (i < ending_index)
                {
                    value = AppliedHann[spark++];
                    Window.Add(value);
                    continue;
                }
                else
                {
                    Window.Add(0.0);
                    continue;
                }

            }
            return Window;
        }

        public void ProcessImpulseResponse(int impulse_FS, double gain_offset_dB, float freq_res, float smoothing_res)
        {
            // Built from WindowedResponse, so a window must exist first; a result without freqr
            // ends the method before any scaling, leaving OffsetGain unchanged.
            msr3 = new Fractoctave(WindowedResponse, impulse_FS, freq_res, smoothing_res);

            if (msr3 == null || msr3.freqr == null)
            {
                return;
            }

            // The search starts at -200, so a curve whose peak lies below -200 dB is shifted as if
            // its peak were -200.
            double max_gain = -200.0;
            for (int i = 0; i < msr3.dBsplr.Length; i++)
            {
                if (msr3.dBsplr[i] > max_gain)
                {
                    max_gain = msr3.dBsplr[i];
                }
            }

            // Example: a 12 dB peak with gain_offset_dB 3 gives max_in_db_wa 7 and OffsetGain -7,
            // and the peak becomes 12 - 7 + 3 = 8 dB.
            double max_in_db_wa = max_gain - 5.0;
            OffsetGain = -max_in_db_wa;

            for (int i = 0; i < msr3.dBsplr.Length; i++)
            {
                msr3.dBsplr[i] = msr3.dBsplr[i] - max_in_db_wa + gain_offset_dB;
            }

        }

    }

}
