/*
 * Models one command row (command, address, payload bytes, sender, parameter name) for a bindable
 * list, raising PropertyChanged on edits. Address and payload text are normalized on assignment:
 * the address becomes hex or decimal depending on IsAddressHex, and the payload becomes
 * comma-separated "0xNN" bytes with a line break after every four. ByteLength and Data drive each
 * other. Setting the length pads or trims the payload, and setting the payload resets the length
 * to its entry count. Text that fails to parse partway keeps what was parsed before the failure.
 */
using System.Globalization;
using System.Linq;
using System.ComponentModel;
using System;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.RealTimeVariantHelper
{
    public class Sequence : INotifyPropertyChanged
    {
        #region Properties

        private string _cmd;
        public string Command
        {
            get
            {
                return this._cmd;
            }
            set
            {
                if (_cmd != value)
                {
                    this._cmd = value;
                    NotifyPropertyChanged("Command");
                }
            }
        }

        private string _adrs;
        public string Address
        {
            get
            {
                return this._adrs;
            }
            set
            {
                try
                {
                    value = value.Replace("0x", "");
                    // The current IsAddressHex value picks the format. Changing IsAddressHex later
                    // does not reformat an address that is already stored; the new mode applies on
                    // the next assignment.
                    if (this._isAdrsHex)
                    {
                        if (value.IndexOf('x') > -1)
                        {
                            value = "0x" + (Convert.ToInt32(value.Split('x')[1], 16).ToString("X", CultureInfo.CurrentCulture).PadLeft(2, '0'));
                        }
                        else
                        {
                            value = "0x" + (Convert.ToInt32(value, 16).ToString("X", CultureInfo.CurrentCulture).PadLeft(2, '0'));
                        }
                    }
                    else
                    {
                        // Decimal mode, e.g. "0x10" becomes "10" and is stored as "10". A hex
                        // digit such as "1A" throws and falls to the catch.
                        value = Convert.ToInt32(value, CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture);
                    }
                }
                catch
                {
                    // On null or unparsable input, the previous address is kept.
                    value = this._adrs;
                }
                this._adrs = value;

                // Assigning the field's own value triggers no change in the setter, so the
                // explicit notification below is what refreshes IsAddressHex.
                IsAddressHex = this._isAdrsHex;
                NotifyPropertyChanged("IsAddressHex");
                NotifyPropertyChanged("Address");
            }
        }

        private bool _isAdrsHex;
        public bool IsAddressHex
        {
            get
            {
                return this._isAdrsHex;
            }
            set
            {
                if (_isAdrsHex != value)
                {
                    this._isAdrsHex = value;
                    NotifyPropertyChanged("IsAddressHex");
                }
            }
        }

        private int _bytl;
        public int ByteLength
        {
            get
            {
                return this._bytl;
            }
            set
            {
                this._bytl = value;

                // The "Visible"/"Collapsed" string shown in IsExpand is set on the field directly,
                // so only the notification at the end reports it.
                if (value > 4)
                {
                    this._isExpand = "Visible";
                }
                else
                {
                    this._isExpand = "Collapsed";
                }

                if (value > 0)
                {
                    // The current entry count comes from Data, which must not be null here. Zero
                    // and negative lengths skip this branch, and a negative length leaves Data as
                    // it is.
                    int arrLength = Data.Split(',').Length;
                    if (value > arrLength)
                    {
                        System.Collections.Generic.IList<string> newByteArr = new System.Collections.Generic.List<string>();
                        for (int i = arrLength; i < value; i++)
                        {
                            newByteArr.Add("00");
                        }

                        // Pads with "00" entries, e.g. 4 entries with length 6 gives two extra. An
                        // empty Data counts as one entry and is replaced by "00". The Data setter
                        // then formats every entry as "0xNN".
                        this.Data = (string.IsNullOrEmpty(Data) || string.IsNullOrWhiteSpace(Data) ? "00" : Data) + ", " + string.Join(", ", newByteArr);
                    }
                    else if (value < arrLength)
                    {
                        System.Collections.Generic.IList<string> newByteArr = new System.Collections.Generic.List<string>();
                        for (int i = 0; i < value; i++)
                        {
                            // Entries kept from the existing text may carry spaces or line breaks;
                            // the Data setter strips these when it re-parses.
                            newByteArr.Add(Data.Split(',')[i]);
                        }

                        this.Data = string.Join(", ", newByteArr);
                    }
                }
                else if (value == 0)
                {
                    this.Data = "";
                }

                NotifyPropertyChanged("Data");
                NotifyPropertyChanged("IsExpand");
                NotifyPropertyChanged("ByteLength");
            }
        }

        private string _data;
        public string Data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;

                // Collects the bytes parsed so far, so the catch can store the prefix that did
                // parse.
                System.Collections.Generic.IList<string> newByteArr = new System.Collections.Generic.List<string>();
                try
                {
                    // Removes "0x", spaces and line breaks before parsing, so formatted output
                    // from an earlier set parses again to the same bytes.
                    value = value.Replace("0x", "").Replace(" ", "").Replace("\r", "").Replace("\n", "");
                    for (int i = 0; i < value.Split(',').Length; i++)
                    {
                        if (value.Split(',')[i].IndexOf('x') > -1)
                        {
                            // Handles entries that still hold an 'x' after the prefix is removed
                            // by parsing only the text after the first 'x'.
                            newByteArr.Add("0x" + (Convert.ToInt32(value.Split(',')[i].Split('x')[1], 16).ToString("X", CultureInfo.CurrentCulture).PadLeft(2, '0')));
                        }
                        else
                        {
                            newByteArr.Add("0x" + (Convert.ToInt32(value.Split(',')[i], 16).ToString("X", CultureInfo.CurrentCulture).PadLeft(2, '0')));
                        }
                    }
                    this._data = string.Join(", ", newByteArr);
                }
                catch
                {
                    // E.g. "1, zz, 3" stores "0x01", because parsing stops at the first bad entry.
                    this._data = string.Join(", ", newByteArr);
                }

                System.Collections.Generic.IList<string> dataBytes = new System.Collections.Generic.List<string>();
                for (int i = 0; i < this._data.Split(',').Length; i++)
                {
                    // Inserts a separate "\r\n" element before indices 4, 8, 12 and so on, giving
                    // groups of four.
                    if (dataBytes.Count > 3 && i % 4 == 0)
                    {
                        dataBytes.Add("\r\n");
                    }

                    dataBytes.Add(this._data.Split(',')[i]);
                }

                // Merging ", \r\n" into "\r\n" drops the comma the separator element would add, so
                // the comma-split count still equals the byte count.
                this._data = string.Join(", ", dataBytes).Replace(", \r\n", "\r\n");
                // The nested ByteLength set sees a length equal to Data's entry count, so it
                // neither pads nor trims, and the recursion stops.
                this.ByteLength = this._data.Split(',').Length;

                NotifyPropertyChanged("Data");
                NotifyPropertyChanged("ByteLength");
            }
        }

        private string _sndr;
        public string Sender
        {
            get
            {
                return this._sndr;
            }
            set
            {
                if (this._sndr != value)
                {
                    this._sndr = value;
                    NotifyPropertyChanged("Sender");
                }
            }
        }

        private string _isExpand;
        public string IsExpand
        {
            get
            {
                return this._isExpand;
            }
            set
            {
                if (this._isExpand != value)
                {
                    this._isExpand = value;
                    NotifyPropertyChanged("IsExpand");
                }
            }
        }

        private string _btnContent;
        public string BtnContent
        {
            get
            {
                return this._btnContent;
            }
            set
            {
                if (this._btnContent != value)
                {
                    this._btnContent = value;
                    NotifyPropertyChanged("BtnContent");
                }
            }
        }

        private string _pName;
        public string ParamName
        {
            get
            {
                return this._pName;
            }
            set
            {
                if (this._pName != value)
                {
                    this._pName = value;
                    NotifyPropertyChanged("ParamName");
                }
            }
        }

        #endregion

        public Sequence(string cmd, string adr, int bytl, string data, string sender, string parname)
        {
            // Fields get defaults first, so ByteLength's split of Data works during construction
            // and a bad address falls back to "0x00".
            this._cmd = "Write";
            this._adrs = "0x00";
            this._bytl = 4;
            this._data = "0x00, 0x00, 0x00, 0x00";
            this._sndr = "";
            this._pName = "";
            this._isExpand = "Collapsed";
            this._btnContent = "Send";

            this.Command = cmd;
            // IsAddressHex is still false here, so the constructor parses the address as decimal.
            this.Address = adr;
            // Runs before Data, so the default four bytes are padded or trimmed first. The Data
            // assignment then resets the length to its own count. For example, bytl 8 with data
            // "1,2" ends at length 2.
            this.ByteLength = bytl;
            this.Data = data;
            this.Sender = sender;
            this.ParamName = parname;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
