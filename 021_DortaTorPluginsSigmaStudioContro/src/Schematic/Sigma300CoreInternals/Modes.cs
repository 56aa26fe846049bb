/*
 * Holds bindable models for modes, each with a name, an EEPROM address, a size, a revision and an
 * observable list of sequences made of a command, an address and comma-separated byte data.
 * Sequence and Mode raise PropertyChanged from their setters so a bound view refreshes, and
 * several setters rewrite incoming text into a canonical form before storing it. In Sequence,
 * setting Data or ByteLength also sets the other, and each call back settles once the entry count
 * of Data equals ByteLength. Both types can also be filled by property name through reflection
 * when saved plugin values are loaded.
 */
using System;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Schematic.Sigma300CoreInternals
{
    public class Sequence : INotifyPropertyChanged
    {
        string _Command;
        string _Address;
        int _ByteLength;
        string _Data;
        /// <summary>
        /// Selects whether Address is parsed and shown as hexadecimal or decimal; it must be set
        /// before Address for a hex value to be read as hex.
        /// </summary>
        bool _AddressHex;


        string _Sender;
        string _ParamName;


        public bool IsAddressHex
        {
            get
            {
                return _AddressHex;
            }
            set
            {
                if (_AddressHex != value)
                {
                    _AddressHex = value;
                    OnPropertyChanged("IsAddressHex");
                }
            }
        }

        /// <summary>
        /// Holds "Visible" or "Hidden"; ByteLength writes this field directly and raises IsExpand
        /// itself, so it tracks whether more than four bytes are present.
        /// </summary>
        string _isExpand;
        public string IsExpand
        {
            get
            {
                return _isExpand;
            }
            set
            {
                if (_isExpand != value)
                {
                    _isExpand = value;
                    OnPropertyChanged("IsExpand");
                }
            }
        }
        string _BtnContent;
        public string BtnContent
        {
            get
            {
                return _BtnContent;
            }
            set
            {
                if (_BtnContent != value)
                {
                    _BtnContent = value;
                    OnPropertyChanged("BtnContent");
                }
            }
        }
        public string Command
        {
            get
            {
                return _Command;
            }
            set
            {
                if (_Command != value)
                {
                    _Command = value;
                    OnPropertyChanged("Command");
                }
            }
        }
        public string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                try
                {
                    // A "0x" prefix is removed first so input may come with or without it; any
                    // lowercase 'x' still present is split off below.
                    value = value.Replace("0x", "");
                    // In hex mode the text is parsed base 16 and written back as uppercase, at
                    // least two digits, with "0x" in front: "0x1a" becomes "0x1A" and "0x0000"
                    // becomes "0x00". Otherwise it is parsed as decimal, so "0x10" becomes "10".
                    if (_AddressHex)
                    {
                        if (value.IndexOf('x') > -1)
                        {
                            value = "0x" + Convert.ToInt32(value.Split('x')[1], 16).ToString("X", CultureInfo.CurrentCulture).PadLeft(2, '0');
                        }
                        else
                        {
                            value = "0x" + Convert.ToInt32(value, 16).ToString("X", CultureInfo.CurrentCulture).PadLeft(2, '0');
                        }
                    }
                    else
                    {
                        value = Convert.ToInt32(value, CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture);
                    }

                }
                catch
                {
                    // Any parse failure, a null value included, keeps the previous address instead
                    // of throwing.
                    value = _Address;
                }
                _Address = value;
                // Assigning the unchanged flag raises nothing, so both notifications are raised
                // explicitly after the store.
                IsAddressHex = _AddressHex;
                OnPropertyChanged("IsAddressHex");
                OnPropertyChanged("Address");
            }

        }
        public int ByteLength
        {
            get
            {
                return _ByteLength;
            }
            set
            {
                // There is no equality check, so every assignment re-syncs Data and raises all
                // three notifications.
                _ByteLength = value;
                // More than four bytes wrap onto further lines of Data, so the expand control is
                // shown.
                if (value > 4) _isExpand = "Visible";
                else _isExpand = "Hidden";

                if (value > 0)
                {
                    // Entries are counted by commas; the line breaks that Data inserts stay
                    // attached to an entry and do not change the count.
                    int d_length = Data.Split(',').Length;
                    // Growing pads with "00" entries: Data "0x01,0x02" with value 4 gives
                    // "0x01,0x02,00,00", which the Data setter turns into "0x01,0x02,0x00,0x00".
                    // An empty Data still splits into one entry, so it is seeded with "00" to keep
                    // the count right.
                    if (value > d_length)
                    {
                        IList<string> l = new List<string>();
                        for (int i = d_length; i < value; i++)
                        {
                            l.Add("00");
                        }
                        // Assigning Data calls back into this setter with the new count; as that
                        // count now equals value, the nested call changes nothing further.
                        this.Data = (string.IsNullOrEmpty(this.Data) ? "00" : this.Data) + "," + string.Join(",", l);
                    }
                    else if (value < d_length)
                    {
                        // Shrinking keeps the first value entries; a line break riding on a kept
                        // entry is stripped by the Data setter before it wraps the text again.
                        IList<string> l = new List<string>();
                        for (int i = 0; i < value; i++)
                        {
                            l.Add(Data.Split(',')[i]);
                        }
                        this.Data = string.Join(",", l);
                    }
                }
                else if (value == 0)
                {
                    // An empty Data still splits into one entry, so the Data setter sets
                    // ByteLength to 1 and the count ends at 1, not 0.
                    this.Data = "";
                }

                OnPropertyChanged("Data");
                OnPropertyChanged("IsExpand");
                OnPropertyChanged("ByteLength");
            }
        }

        public string Data
        {
            get
            {
                return _Data;
            }
            set
            {
                _Data = value;
                IList<string> l = new List<string>();
                IList<string> data;
                try
                {
                    // Prefixes and line breaks from earlier formatting are removed so text read
                    // back from this property can be assigned again.
                    value = value.Replace("0x", "").Replace("\r\n", "");
                    // Each comma-separated entry is parsed as hex and written as "0x" plus at
                    // least two uppercase digits: "1,a,FF" becomes "0x01,0x0A,0xFF". There is no
                    // upper bound, so "1FF" keeps three digits.
                    for (int i = 0; i < value.Split(',').Length; i++)
                    {
                        if ((value.Split(',')[i]).IndexOf('x') > -1)
                        {
                            l.Add("0x" + Convert.ToInt32(value.Split(',')[i].Split('x')[1], 16).ToString("X", CultureInfo.CurrentCulture).PadLeft(2, '0'));
                        }
                        else
                        {
                            l.Add("0x" + Convert.ToInt32(value.Split(',')[i], 16).ToString("X", CultureInfo.CurrentCulture).PadLeft(2, '0'));
                        }
                    }

                    _Data = string.Join(",", l);


                }
                catch
                {
                    // A failing entry ends the loop, so Data keeps only the entries before it:
                    // "01,zz,03" becomes "0x01" with ByteLength 1. A null value ends as an empty
                    // string.
                    _Data = string.Join(",", l);
                }

                // A line break goes in front of every fourth entry after the first four, and the
                // comma before each break is folded into it: eight entries give
                // "a,b,c,d\r\n,e,f,g,h". The comma count is unchanged, so splitting still yields
                // one entry per byte.
                data = new List<string>();
                for (int i = 0; i < _Data.Split(',').Length; i++)
                {
                    if (data.Count > 3 && i % 4 == 0)
                        data.Add("\r\n");
                    data.Add(_Data.Split(',')[i]);
                }
                _Data = string.Join(",", data).Replace(",\r\n", "\r\n");

                // This calls the ByteLength setter, which finds the counts already equal and
                // leaves Data as is.
                this.ByteLength = this._Data.Split(',').Length;
                OnPropertyChanged("Data");
                OnPropertyChanged("ByteLength");
            }
        }

        public string Sender
        {
            get
            {
                return _Sender;
            }
            set
            {
                if (_Sender != value)
                {
                    _Sender = value;
                    OnPropertyChanged("Sender");
                }
            }
        }
        public string ParamName
        {
            get
            {
                return _ParamName;
            }
            set
            {
                if (_ParamName != value)
                {
                    _ParamName = value;
                    OnPropertyChanged("ParamName");
                }
            }
        }

        public Sequence(string cmd, string adr, int bytl, string data, string sender, string parname)
        {
            // Defaults are stored first so the setters below have a non-null Data to split and an
            // old Address to fall back on. Address is assigned while the hex flag is still false,
            // so adr is read as decimal. ByteLength runs before Data, and Data then resets it to
            // its own entry count: bytl 2 with data "1,2,3" ends with three bytes.
            _Command = "Write"; _Address = "0x0000"; _ByteLength = 4; _Data = "00,00,00,00"; _Sender = ""; _ParamName = ""; _isExpand = "Hidden"; _BtnContent = "+";
            this.Command = cmd;
            this.Address = adr;
            this.ByteLength = bytl;
            this.Data = data;
            this.Sender = sender;
            this.ParamName = parname;
        }
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string property)
        {
            // Raises only when a handler is attached; the name passed must match the property for
            // bindings to refresh.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
        #endregion
        ///<summary>
        ///This method is used to Configure the UI Properties based on the plugin properties object on Loading.
        ///</summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, Object pluginPropertyValue)
        {
            // Finds a public property by exact name; an unknown name does nothing. An int property
            // gets the value converted with the current culture, so the string "12" becomes 12.
            // Any other property receives the value as is, and SetValue throws if its type does
            // not fit. The assignment runs through the setter, so its normalizing applies, and
            // IsAddressHex has to be loaded before Address for a hex address to stay hex.
            var propInfo = (from x in this.GetType().GetProperties()
                            where x.Name == objectNameToUpdate
                            select x).SingleOrDefault<PropertyInfo>();
            if (propInfo != null)
            {
                if (propInfo.PropertyType == typeof(int))
                {
                    propInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue, CultureInfo.CurrentCulture), null);
                }
                else
                {
                    propInfo.SetValue(this, pluginPropertyValue, null);
                }
            }
        }
    }

    public class Mode : INotifyPropertyChanged
    {
        string _Name;
        string _EEPROMAddress;
        int _Size;
        int _Revision;
        /// <summary>
        /// The constructor replaces the empty default with the collection it is given, which may be
        /// null.
        /// </summary>
        ObservableCollection<Sequence> _Sequences;

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (_Name != value)
                {
                    _Name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
        public string EEPROMAddress
        {
            get
            {
                return _EEPROMAddress;
            }
            set
            {
                try
                {
                    // Always normalized as hex, unlike Sequence.Address: "0x100" stays "0x100" and
                    // "0x0000" becomes "0x00". A value that fails to parse, or null, keeps the
                    // previous address.
                    value = value.Replace("0x", "");
                    if (value.IndexOf('x') > -1)
                    {
                        value = "0x" + Convert.ToInt32(value.Split('x')[1], 16).ToString("X", CultureInfo.CurrentCulture).PadLeft(2, '0');
                    }
                    else
                    {
                        value = "0x" + Convert.ToInt32(value, 16).ToString("X", CultureInfo.CurrentCulture).PadLeft(2, '0');
                    }
                }
                catch
                {
                    value = _EEPROMAddress;
                }
                _EEPROMAddress = value;
                OnPropertyChanged("EEPROMAddress");
            }
        }
        public int Size
        {
            get
            {
                return _Size;
            }
            set
            {
                if (_Size != value)
                {
                    _Size = value;
                    OnPropertyChanged("Size");
                }
            }
        }
        public int Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                if (_Revision != value)
                {
                    _Revision = value;
                    OnPropertyChanged("Revision");
                }
            }
        }
        public ObservableCollection<Sequence> Sequences
        {
            get
            {
                return _Sequences;
            }
            set
            {
                // Only a swap of the whole collection is raised here; adding or removing sequences
                // is reported by the ObservableCollection itself.
                _Sequences = value;
                OnPropertyChanged("Sequences");
            }
        }

        public Mode(string sName, string iEEPROMAddress, int iSize, int iRevision, ObservableCollection<Sequence> cSequences)
        {
            // Defaults are stored before the setters run, so an unparsable iEEPROMAddress leaves
            // "0x0000" in place.
            _Name = ""; _EEPROMAddress = "0x0000"; _Size = 16; _Sequences = new ObservableCollection<Sequence>();
            this.Name = sName;
            this.EEPROMAddress = iEEPROMAddress;
            this.Size = iSize;
            this.Revision = iRevision;
            this.Sequences = cSequences;
        }
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
        #endregion

        ///<summary>
        ///This method is used to Configure the UI Properties based on the plugin properties object on Loading.
        ///</summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, Object pluginPropertyValue)
        {
            // The lookup works as in Sequence: unknown names are ignored, Size and Revision get
            // the value converted to int, and EEPROMAddress goes through its hex-normalizing
            // setter.
            var propInfo = (from x in this.GetType().GetProperties()
                            where x.Name == objectNameToUpdate
                            select x).SingleOrDefault<PropertyInfo>();
            if (propInfo != null)
            {
                if (propInfo.PropertyType == typeof(int))
                {
                    propInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue, CultureInfo.CurrentCulture), null);
                }
                else
                {
                    propInfo.SetValue(this, pluginPropertyValue, null);
                }
            }
        }
    }
}
