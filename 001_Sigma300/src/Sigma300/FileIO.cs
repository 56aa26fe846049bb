using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Sigma300
{
    public class FileIO
    {
        /// <summary>
        /// Base path for all source files
        /// </summary>
        static protected string _directory;

        /// <summary>
        /// The default base path is the process working directory when the class is first used.
        /// </summary>
        static FileIO()
        {
            // Default to the working directory of the program.
            _directory = Directory.GetCurrentDirectory();

            _directory = Directory.GetCurrentDirectory();
        }

        public static string directory
        {
            get { return _directory; }
            set {
                _directory = value;

                // A trailing backslash is added so that file names can be appended directly; for
                // example, "C:\out" becomes "C:\out\". An empty value is left empty, so names are
                // then relative.
                if (_directory.Length > 0  && 
                    !_directory.EndsWith("/") &&
                    !_directory.EndsWith(@"\")) _directory += @"\";
            }
        }

        /// <summary>
        /// Writes out the passed string list to the passed filename while adding
        /// a new line at the end of each entry.
        /// Wrapped in a "Is a write allowed?" check because it gets called so often.
        /// </summary>
        public static void WriteFile(List<string> Text, string FILE_NAME, bool fileWriteFlag)
        {
            // When the flag is off, nothing is touched, so an existing file keeps its old
            // contents.
            if (!fileWriteFlag)
            {
                return;
            }
            FileStream fs = null;
            StreamWriter SW = null;
            try
            {
                /// The directory will be added as an absolute path.
                fs = File.Open(_directory + FILE_NAME, FileMode.OpenOrCreate, FileAccess.Write);
                // Will always truncate data
                fs.SetLength(0);
                // will use this encoding for the file
                SW = new StreamWriter(fs, System.Text.Encoding.ASCII);
                // catch attempt to save a non-existent file
                if (SW == null)
                {
                    Console.WriteLine("CANNOT OPEN FILE == " + fs);
                    return;
                }
                for (int x = 0; x < Text.Count; x++)
                {
                    SW.WriteLine(Text[x]);
                }
            }
            catch (Exception err)
            {
                Console.WriteLine("Exception == ");
                Console.WriteLine("Exception == " + err.ToString());
            }
            finally
            {
                // Closing the writer also closes the stream, so the second close has no further
                // effect.
                if (SW != null)
                {
                    SW.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Writes out the passed list of StringBuilders to the passed filename while adding
        /// a new line at the end of each entry.
        /// Wrapped in a "Is a write allowed?" check because it gets called so often.
        /// </summary>
        public static void WriteFile(List<StringBuilder> Text, string FILE_NAME, bool fileWriteFlag)
        {
            if (!fileWriteFlag)
            {
                return;
            }
            FileStream fs = null;
            StreamWriter SW = null;
            try
            {
                /// The directory will be added as an absolute path.
                fs = File.Open(_directory + FILE_NAME, FileMode.OpenOrCreate, FileAccess.Write);
                // Will always truncate data
                fs.SetLength(0);
                // will use this encoding for the file
                SW = new StreamWriter(fs, System.Text.Encoding.ASCII);
                // catch attempt to save a non-existent file
                if (SW == null)
                {
                    Console.WriteLine("CANNOT OPEN FILE == " + fs);
                    return;
                }
                for (int x = 0; x < Text.Count; x++)
                {
                    SW.WriteLine(Text[x]);
                }
            }
            catch (Exception err)
            {
                Console.WriteLine("Exception == ");
                Console.WriteLine("Exception == " + err.ToString());
            }
            finally
            {
                if (SW != null)
                {
                    SW.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        public static void AppendFile(List<string> Text, string FILE_NAME)
        {
            FileStream fs = null;
            StreamWriter SW = null;
            try
            {
                /// The directory will be added as an absolute path.
                fs = File.Open(_directory + FILE_NAME, FileMode.Append, FileAccess.Write);

                // will use this encoding for the file
                SW = new StreamWriter(fs, System.Text.Encoding.ASCII);
                // catch attempt to save a non-existent file
                if (SW == null)
                {
                    Console.WriteLine("CANNOT OPEN FILE == " + fs);
                    return;
                }
                for (int x = 0; x < Text.Count; x++)
                {
                    SW.WriteLine(Text[x]);
                }
            }
            catch (Exception err)
            {
                Console.WriteLine("Exception == ");
                Console.WriteLine("Exception == " + err.ToString());
            }
            finally
            {
                if (SW != null)
                {
                    SW.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        public static void AppendFile(List<StringBuilder> Text, string FILE_NAME)
        {
            FileStream fs = null;
            StreamWriter SW = null;
            try
            {
                /// The directory will be added as an absolute path.
                fs = File.Open(_directory + FILE_NAME, FileMode.Append, FileAccess.Write);

                // will use this encoding for the file
                SW = new StreamWriter(fs, System.Text.Encoding.ASCII);
                // catch attempt to save a non-existent file
                if (SW == null)
                {
                    Console.WriteLine("CANNOT OPEN FILE == " + fs);
                    return;
                }
                for (int x = 0; x < Text.Count; x++)
                {
                    SW.WriteLine(Text[x]);
                }
            }
            catch (Exception err)
            {
                Console.WriteLine("Exception == ");
                Console.WriteLine("Exception == " + err.ToString());
            }
            finally
            {
                if (SW != null)
                {
                    SW.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Debug function to write out information about the executed instructions. 
        /// Builds a formatted text file by iterating through an ArrayList of 'things'.
        /// Processing and manipulation will be different for different kinds of objects.
        /// Strings are written directly while AssemblyLines get converted into readable strings with important data fields lined up and the rest commented on the end.
        /// </summary>
        public static void WriteFile(ArrayList FileList, string FILE_NAME, bool fileWriteFlag)
        {
            /// Use a flag to tell whether we really want to spit out the text or not
            if (fileWriteFlag)
            {
                /// Open a file with the passed filename. The directory will be added as an absolute path.
                StreamWriter SW = File.CreateText(_directory + FILE_NAME);
                string st = "";
                /// Search for specific filenames for added debug information in the report
                if (FILE_NAME.Contains("ParameterReport") | FILE_NAME.Contains("DebugParams") | (FILE_NAME.Contains("DebugCurr")))
                {
                    st += "Address";
                    st += "    Type";
                    SW.WriteLine(st);
                    st = "";
                }
                /// Iterate through the list and compile data into the output string
                for (int i = 0; i < FileList.Count; i++)
                {
                    if (FileList[i] is AssemblyLine)
                    {
                        // The address is padded to 4 and the linked index to 3. Longer values are
                        // not cut, so the columns shift.
                        st = st + PadRight(((AssemblyLine)FileList[i]).VisibleAssignedAddress, 4) + " ";
                        st = st + PadRightNumber(((AssemblyLine)FileList[i]).CodeLine.LinkedIndex, 3) + " ";
                        // Hack: Should have a flag display in the AssemblyLine class itself
                        if (!((((AssemblyLine)FileList[i]).ProcessInstructionType == ProcessInstrucion.Label) |
                              (((AssemblyLine)FileList[i]).ProcessInstructionType == ProcessInstrucion.EndDo)))
                            st += "  INST";

                        // The code text is padded so the quoted originator name starts at column
                        // 108, and the index follows at 128.
                        st = PadRight(st + ((AssemblyLine)FileList[i]).VisibleCode, 108);
                        st = PadRight(st + "\"" + ((AssemblyLine)FileList[i]).CodeLine.OriginatorName + "\"", 127) + " ";
                        st += ((AssemblyLine)FileList[i]).CodeLine.OriginatorIndex.ToString();
                        SW.WriteLine(st);
                        st = "";
                    }
                    else
                    {
                        // Anything that is not an AssemblyLine must be a string, or the cast
                        // throws.
                        st = (string)FileList[i];
                        SW.WriteLine(st);
                    }
                }
                // No try/finally is used, so an exception during the loop leaves the file open.
                SW.Close();
            }
        }

        /// <summary>
        /// Function appends enough spaces to the right side of the number's string to reach the passed length.
        /// </summary>
        private static string PadRightNumber(int st, int length)
        {
            string hold_str = "";
            // If the number is wider than the length, ending is negative and no padding is added;
            // for example, 1234 with length 3 stays "1234".
            int ending = length - st.ToString().Length;
            hold_str = st.ToString();
            for (int i = 0; i < ending; i++)
            {
                hold_str += " ";
            }
            return hold_str;
        }

        /// <summary>
        /// Function appends enough spaces to the right side of the string to reach the passed length.
        /// </summary>
        private static string PadRight(string st, int length)
        {
            string hold_str = st;
            int ending = length - hold_str.Length;
            for (int i = 0; i < ending; i++)
            {
                hold_str += " ";
            }
            return hold_str;
        }

        /// <summary>
        /// Writes out the report text of each AssemblyLine that has one, adding the assigned
        /// program, data or coefficient RAM address where relevant.
        /// </summary>
        public static void WriteReportLines(List<AssemblyLine> filelist, string filename, bool fileWriteFlag)
        {
            /// Use a flag to tell whether we really want to spit out the text or not
            if (fileWriteFlag)
            {
                /// Open a file with the passed filename.
                StreamWriter SW = File.CreateText(filename);
                for (int i = 0; i < filelist.Count; i++)
                {
                    // Lines with an empty report are skipped; a null report is not equal to "" and
                    // would be written.
                    if (filelist[i].report != "")
                    {
                        string reportline = " ";
                        int data = 0;
                        switch (filelist[i].InstructionType)
                        {
                            case SigmaDSPInstructionType.Process:
                                data = filelist[i].assigned_address;
                                reportline = filelist[i].report + "PROGRAM RAM Assigned at Address:  " + data.ToString();
                                break;
                            case SigmaDSPInstructionType.DataRAM:
                                data = filelist[i].assigned_address;
                                reportline = filelist[i].report + "DATA RAM Assigned at Address:  " + data.ToString();
                                break;
                            case SigmaDSPInstructionType.CoefficientRAM:
                                data = filelist[i].assigned_address;
                                reportline = filelist[i].report + "COEFFICIENT RAM Assigned at Address:  " + data.ToString();
                                break;
                            case SigmaDSPInstructionType.ReportText:
                                reportline = filelist[i].report;
                                break;
                        }
                        SW.WriteLine(reportline);
                    }
                }
                SW.Close();
            }
        }


        /// <summary>
        /// Utility function used internally for reading files in. Doesn't depend on _directory.
        /// The filename is the absolute path from which to read and return an ArrayList
        /// </summary>
        public static ArrayList File_Read(string file_name)
        {
            /// Holding structure
            ArrayList holder = new ArrayList();
            /// String for adding error messages
            string EXCEP_string = "No such file or directory: " + file_name;
            try
            {
                // Any read failure, not only a missing file, is reported as a missing file and
                // yields the lines read so far.
                using (StreamReader r = new StreamReader(file_name))
                {
                    /// Use a StreamReader to read the file in as long as it is there
                    string line;
                    int l_count = 0;
                    while ((line = r.ReadLine()) != null)
                    {
                        /// Add each line as a new entry in the holding structure
                        holder.Add(line);
                        l_count++;
                    }
                    r.Close();
                }
            }
            catch
            {
                Console.WriteLine(EXCEP_string);
                Console.WriteLine(EXCEP_string);
            }
            return holder;
        }
    }
}
