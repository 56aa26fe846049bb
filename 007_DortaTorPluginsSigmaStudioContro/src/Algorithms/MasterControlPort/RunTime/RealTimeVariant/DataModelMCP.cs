/*
 * Holds editable models for command sequences: a Sequence carries a command, an address, a byte
 * count and comma-separated hex data, and a Mode groups sequences under a name, a hex EEPROM
 * address, a size and a revision. Both types raise PropertyChanged from their setters so bound
 * views refresh. Both normalise typed text in their address and data setters and keep the previous
 * value when parsing fails. Inside Sequence, the Data and ByteLength setters call each other to
 * keep the byte count equal to the number of data values. Both types can also be filled by
 * property name through reflection when plugin values are loaded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.RunTime.RealTimeVariant
{
    /// <summary>
    /// Fields get defaults in the constructor before any setter runs, so every parse failure falls
    /// back to a defined value.
    /// </summary>
    public class Sequence : INotifyPropertyChanged
    {
        public bool IsAddressHex
        {
            get
            {
                return this.isAddressHex;
            }
            set
            {
                // Only the Address notice is raised, so bound views re-read the address; the
                // stored address text is not converted between hex and decimal here.
                if (this.isAddressHex != value)
                {
                    this.isAddressHex = value;
                    this.NotifyVMofPropertyChange("Address");
                }
            }
        }

        public string IsExpand
        {
            get
            {
                return this.isExpand;
            }
            set
            {
                if (this.isExpand != value)
                {
                    this.isExpand = value;
                    this.NotifyVMofPropertyChange("IsExpand");
                }
            }
        }

        public string BtnContent
        {
            get
            {
                return this.btnContent;
            }
            set
            {
                if (this.btnContent != value)
                {
                    this.btnContent = value;
                    this.NotifyVMofPropertyChange("BtnContent");
                }
            }
        }

        public string Command
        {
            get
            {
                return this.command;
            }
            set
            {
                if (this.command != value)
                {
                    this.command = value;
                    this.NotifyVMofPropertyChange("Command");
                }
            }
        }

        public string Address
        {
            get
            {
                return this.adr;
            }
            set
            {
                // In hex mode "0x1f" and "1F" both become "0x1F" and "5" becomes "0x05"; otherwise
                // the text is parsed as decimal, so "007" becomes "7". Any exception, including
                // one from a malformed or null value, keeps the previous address.
                try
                {
                    value = value.Replace(" ", "");
                    if (this.isAddressHex)
                    {
                        if (value.IndexOf('x') > -1)
                        {
                            // Only the text after the first 'x' is parsed, so the prefix before it
                            // is dropped.
                            value = "0x" + Convert.ToInt32(value.Split('x')[1], 16).ToString("X2").PadLeft(2, '0');
                        }
                        else
                        {
                            value = "0x" + Convert.ToInt32(value, 16).ToString("X2").PadLeft(2, '0');
                        }
                    }
                    else
                    {
                        value = Convert.ToInt32(value).ToString();
                    }
                }
                catch
                {
                    value = this.adr;
                }
                this.adr = value;
                this.IsAddressHex = this.isAddressHex;
                // Notices for both Address and IsAddressHex are raised on every set, even when the
                // text is unchanged.
                this.NotifyVMofPropertyChange("Address");
                this.NotifyVMofPropertyChange("IsAddressHex");
            }
        }

        public int ByteLength
        {
            get
            {
                return this.bytelenght;
            }
            set
            {
                this.bytelenght = value;

                // More than four bytes sets IsExpand to "Hidden", otherwise "Visible"; the field
                // is set directly and its notice comes at the end.
                if (value > 4)
                {
                    this.isExpand = "Hidden";
                }
                else
                {
                    this.isExpand = "Visible";
                }

                // Values below zero only store the number and set IsExpand, leaving Data
                // untouched.
                if (value > 0)
                {
                    // Values are counted by commas; line breaks that the Data setter inserts stay
                    // inside tokens, so the count still matches the number of values.
                    int length = this.Data.Split(',').Length;
                    if (value > length)
                    {
                        IList<string> be = new List<string>();
                        for (int i = length; i < value; i++)
                        {
                            be.Add("0x00");
                        }
                        // Example: Data "0x01,0x02" and value 4 add two "0x00" entries, giving
                        // "0x01,0x02,0x00,0x00". Empty Data splits into one token, so it is
                        // replaced by "0x00" to keep the count: value 3 gives "0x00,0x00,0x00".
                        // The Data setter then sets ByteLength back to the same count, which finds
                        // no difference, so the mutual calls stop.
                        this.Data = (this.Data == "" ? "0x00" : data) + "," + string.Join(",", be);
                    }
                    else if (value < length)
                    {
                        IList<string> b = new List<string>();
                        for (int i = 0; i < value; i++)
                        {
                            // Keeps the first value tokens, e.g. eight values cut to five keep the
                            // first five; a kept token may still carry a line break, which the
                            // Data setter strips.
                            b.Add(this.Data.Split(',')[i]);
                        }
                        this.Data = string.Join(",", b);
                    }
                }
                else if (value == 0)
                {
                    this.Data = "";
                }

                this.NotifyVMofPropertyChange("Data");
                this.NotifyVMofPropertyChange("IsExpand");
                this.NotifyVMofPropertyChange("FirstFourOrAll");
            }
        }

        public string Data
    {
            get
            {
                return this.data;
            }
            set
            {
                this.data = value;
                IList<string> listdata = new List<string>(); ;
                try
                {
                    // Spaces and line breaks are removed first, so text formatted by an earlier
                    // set parses again cleanly.
                    value = value.Replace(" ", "").Replace("\n", "");
                    for (int i = 0; i < value.Split(',').Length; i++)
                    {
                        if (value.Split(',')[i].IndexOf('x') > -1)
                        {
                            // Each token becomes "0x" plus at least two uppercase hex digits, e.g.
                            // "0xa" becomes "0x0A" and "ff" becomes "0xFF".
                            listdata.Add("0x" + Convert.ToInt32(value.Split(',')[i].Split('x')[1], 16).ToString("X2").PadLeft(2, '0'));
                        }
                        else
                        {
                            listdata.Add("0x" + Convert.ToInt32(value.Split(',')[i], 16).ToString("X2").PadLeft(2, '0'));
                        }
                    }
                    this.data = String.Join(",", listdata);
                }
                catch
                {
                    // At the first token that fails to parse, the values already converted are
                    // kept and the rest are dropped, e.g. "0x01,zz,0x03" keeps only "0x01".
                    this.data = String.Join(",", listdata);
                }

                //adds line break on each fourth value in data
                IList<string> datalist = new List<string>();
                for (int i = 0; i < this.data.Split(',').Length; i++)
                {
                    // The size check keeps a break from being placed before the first value.
                    if (datalist.Count > 3)
                    {
                        if (i % 4 == 0)
                        {
                            datalist.Add("\n");
                        }
                    }
                    datalist.Add(this.data.Split(',')[i]);
                }
                // With eight values the list joins to "...,0x04,\n,0x05,..." and the replace turns
                // it into "0x04\n,0x05", so the fourth token carries the break and splitting on
                // commas still yields eight tokens.
                this.data = String.Join(",", datalist).Replace(",\n", "\n");

                // Setting ByteLength to this count finds no length difference, so it does not
                // rewrite Data again; it only refreshes IsExpand and raises notices.
                this.ByteLength = this.data.Split(',').Length;

                this.NotifyVMofPropertyChange("Data");
                this.NotifyVMofPropertyChange("FirstFourOrAll");
            }
        }

        public string Sender
        {
            get
            {
                return this.sender;
            }
            set
            {
                if (this.sender != value)
                {
                    this.sender = value;
                    this.NotifyVMofPropertyChange("Sender");
                }
            }
        }

        public string ParamName
        {

            get
            {
                return this.paramName;
            }
            set
            {
                if (this.paramName != value)
                {
                    this.paramName = value;
                    this.NotifyVMofPropertyChange("ParamName");
                }
            }
        }

        /// <summary>
        /// isAddressHex is still false here, so adr is parsed as decimal and text that fails leaves
        /// "0x20". Because Data is set after ByteLength, the final byte count comes from the number
        /// of values in data, not from bytl.
        /// </summary>
        public Sequence(string cmd, string adr, int bytl, string data, string sender, string parname)
        {
            this.command = "None";
            this.adr = "0x20";
            this.bytelenght = 4;
            this.data = "0x00,0x00,0x00,0x00";
            this.sender = "";
            this.paramName = "";
            this.isExpand = "Visible";
            this.btnContent = "Start";

            this.Command = cmd;
            this.Address = adr;
            this.ByteLength = bytl;
            this.Data = data;
            this.Sender = sender;
            this.ParamName = parname;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyVMofPropertyChange(string PropertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(PropertyName));
        }

        /// <summary>
        /// Looks up a public property by exact name and assigns through its setter, so the same
        /// normalising applies as for typed input; unknown names are ignored. Int32 properties get
        /// Convert.ToInt32 of the value, e.g. the string "8" for ByteLength. Other properties
        /// receive the object as is, so reflection throws if its type does not match, such as a
        /// string for IsAddressHex. Address is parsed in whatever mode IsAddressHex holds at that
        /// moment.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Find the object and populate it with the plugin value present in the XML
            var getobject = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (getobject != null)
            {
                if (getobject.PropertyType == typeof(Int32))
                {
                    getobject.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    getobject.SetValue(this, pluginPropertyValue);
                }
            }
        }

        private string command;
        private string adr;
        /// <summary>
        /// Reset to the value count whenever Data is set.
        /// </summary>
        private int bytelenght;
        private string data;
        private string sender;
        private string paramName;
        /// <summary>
        /// Holds "Visible" or "Hidden", chosen by the ByteLength setter.
        /// </summary>
        private string isExpand;
        private string btnContent;
        private bool isAddressHex;
    }

    /// <summary>
    /// Unlike Sequence, the address here is always hex, and the list of sequences is replaced as a
    /// whole rather than normalised.
    /// </summary>
    public class Mode : INotifyPropertyChanged
    {
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                if (this.name != value)
                {
                    this.name = value;
                    this.NotifyVMofPropertyChange("Name");
                }
            }
        }

        public string EEPROMAddress
        {
            get
            {
                return this.eepromAddress;
            }
            set
            {
                try
                {
                    value = value.Replace(" ", "");
                    // Always treated as hex: "1a" and "0x1a" both become "0x1A". A value that
                    // fails to parse keeps the previous address, and the notice is raised even
                    // when nothing changed.
                    if (value.IndexOf('x') > -1)
                    {
                        value = "0x" + Convert.ToInt32(value.Split('x')[1], 16).ToString("X2").PadLeft(2, '0');
                    }
                    else
                    {
                        value = "0x" + Convert.ToInt32(value, 16).ToString("X2").PadLeft(2, '0');
                    }
                }
                catch
                {
                    value = this.eepromAddress;
                }
                this.eepromAddress = value;
                this.NotifyVMofPropertyChange("EEPROMAddress");
            }
        }

        public int Size
        {
            get
            {
                return this.size;
            }
            set
            {
                if (this.size != value)
                {
                    this.size = value;
                    this.NotifyVMofPropertyChange("Size");
                }
            }
        }

        public int Revision
        {
            get
            {
                return this.revision;
            }
            set
            {
                if (this.revision != value)
                {
                    this.revision = value;
                    this.NotifyVMofPropertyChange("Revision");
                }
            }
        }

        public ObservableCollection<Sequence> Sequences
        {
            get
            {
                return this.sequences;
            }
            set
            {
                // Stores the given reference as is, including null, and raises the notice even for
                // the same collection.
                this.sequences = value;
                this.NotifyVMofPropertyChange("Sequences");
            }
        }

        /// <summary>
        /// Fields get defaults first, so a bad EEPROM address falls back to "0x20"; the empty
        /// collection is then replaced by cSequences.
        /// </summary>
        public Mode(string sName, string iEEPROMAddress, int iSize, int iRevision, ObservableCollection<Sequence> cSequences)
        {
            this.name = "";
            this.eepromAddress = "0x20";
            this.size = 16;
            this.sequences = new ObservableCollection<Sequence>();

            this.Name = sName;
            this.EEPROMAddress = iEEPROMAddress;
            this.Size = iSize;
            this.Revision = iRevision;
            this.Sequences = cSequences;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyVMofPropertyChange(string PropertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(PropertyName));
        }

        /// <summary>
        /// Uses the same lookup and assignment as in Sequence. Size and Revision are Int32 and so
        /// get converted, while a value for Sequences must already be an ObservableCollection of
        /// Sequence.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // find the object and populate it with the plugin value present in the XML
            var getobject = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (getobject != null)
            {
                if (getobject.PropertyType == typeof(Int32))  // if the property type if Int32, then convert it before populating it in UI
                {
                    getobject.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    getobject.SetValue(this, pluginPropertyValue);
                }
            }
        }

        private string name;
        private string eepromAddress;
        private int size;
        private int revision;
        private ObservableCollection<Sequence> sequences;
    }


}
