/*
 * Loads a measured response from a text file into frequency and level arrays, shifted so the
 * loudest point sits at gaindB + 5 dB. The first line is ignored and the second must be empty.
 * Each later line needs three comma-separated numbers, and lines that fail to parse are skipped.
 * Errors are swallowed.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class FreqResponse
    {
        private double _gain;
        private double[] _freqs;
        private double[] _resp;
        public double[] Frequency
        {
            get
            {
                return _freqs;
            }
            set
            {
                _freqs = value;
            }
        }
        public double[] Response
        {
            get
            {
                return _resp;
            }
            set
            {
                _resp = value;
            }
        }
        public FreqResponse(string filename, float gaindB)
        {
            // A null or empty name, or a non-empty second line, returns with no data loaded.
            if (filename == null || "" == filename)
            {
                return;
            }
            FileStream fileStream = null;
            StreamReader streamReader = null;
            try
            {
                fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read);
                streamReader = new StreamReader(fileStream);
                streamReader.ReadLine();
                string text = streamReader.ReadLine();
                if (text != "")
                {
                    streamReader.Close();
                    fileStream.Close();
                }
                else
                {
                    List<string> list = new List<string>();
                    List<double> list2 = new List<double>();
                    List<double> list3 = new List<double>();
                    while (streamReader.Peek() != -1)
                    {
                        list.Add(streamReader.ReadLine());
                    }
                    // num tracks the highest level read but starts at -120, so levels all below
                    // -120 are shifted against -120.
                    double num = -120.0;
                    foreach (string item in list)
                    {
                        // The split yields at most three parts, and the third must still parse for
                        // the line to count. double.Parse follows the current culture.
                        string[] array = item.Split(new char[]
                                {
                            ','
                                }, 3);
                        double item2;
                        double num2;
                        try
                        {
                            item2 = double.Parse(array[0]);
                            num2 = double.Parse(array[1]);
                            double.Parse(array[2]);
                            if (num < num2)
                            {
                                num = num2;
                            }
                        }
                        catch
                        {
                            item2 = 0.0;
                            num2 = 0.0;
                            continue;
                        }
                        list2.Add(item2);
                        list3.Add(num2);
                    }
                    // Only the first and last entries are checked; missing ends are padded at 20
                    // Hz and 20000 Hz with the nearest level. No valid lines makes this throw, and
                    // the swallowed error leaves both arrays null.
                    if (list2[0] > 20.0)
                    {
                        list2.Insert(0, 20.0);
                        list3.Insert(0, list3[0]);
                    }
                    if (list2[list2.Count - 1] < 20000.0)
                    {
                        list2.Add(20000.0);
                        list3.Add(list3[list3.Count - 1]);
                    }
                    Frequency = new double[list2.Count];
                    list2.CopyTo(Frequency);
                    Response = new double[list3.Count];
                    for (int i = 0; i < Frequency.Length; i++)
                    {
                        // Example: with an 88 dB peak and gaindB 0, an 82 dB point becomes 82 + 0
                        // - 88 + 5 = -1 dB.
                        Response[i] = list3[i] + (double)gaindB - num + 5.0;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                if (streamReader != null)
                {
                    streamReader.Close();
                }
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }
        /// <summary>
        /// Removes the gain of the previous call before adding the new one, so UpdateGain(3) then
        /// UpdateGain(5) nets +5. The constructor's gaindB is not counted in _gain. This throws
        /// when no data was loaded.
        /// </summary>
        public void UpdateGain(double gaindB)
        {
            for (int i = 0; i < Frequency.Length; i++)
            {
                Response[i] = Response[i] - _gain;
            }
            _gain = gaindB;
            for (int i = 0; i < Frequency.Length; i++)
            {
                Response[i] = Response[i] + _gain;
            }
        }
    }
}
