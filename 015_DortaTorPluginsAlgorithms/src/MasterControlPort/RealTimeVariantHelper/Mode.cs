/*
 * Models one mode entry whose settable fields raise PropertyChanged, so a bound view sees each
 * edit. The EEPROM address is kept as an uppercase "0x" hex string of at least two digits. Input
 * that can't be parsed leaves the previous address in place. The constructor fills fallback values
 * into the fields before running the public setters, so a bad address argument still leaves a
 * defined value.
 */
using System.Globalization;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.RealTimeVariantHelper
{
    public class Mode : INotifyPropertyChanged
    {
        #region Properties

        private string _name;
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if (this._name != value)
                {
                    this._name = value;
                    NotifyPropertyChanged("Name");
                }
            }
        }

        private string _eepromAddress;
        public string EEPROMAddress
        {
            get
            {
                return this._eepromAddress;
            }
            set
            {
                // Parses the input as hex and re-renders it, e.g. "0x1f" becomes "1f", then 31,
                // then "0x1F", and "a" becomes "0x0A"; values above 0xFF keep all their digits
                // because PadLeft only pads to two.
                try
                {
                    value = value.Replace("0x", "");
                    if (value.IndexOf('x') > -1)
                    {
                        // If an 'x' is still present after "0x" was removed, only the text between
                        // the first and second 'x' is parsed.
                        value = "0x" + (Convert.ToInt32(value.Split('x')[1], 16).ToString("X", CultureInfo.CurrentCulture).PadLeft(2, '0'));
                    }
                    else
                    {
                        value = "0x" + (Convert.ToInt32(value, 16).ToString("X", CultureInfo.CurrentCulture).PadLeft(2, '0'));
                    }
                }
                catch
                {
                    // Null input or text that is not hex lands here, and the stored address stays
                    // unchanged.
                    value = this._eepromAddress;
                }
                this._eepromAddress = value;
                // Unlike the other setters, this raises the event even when the value is unchanged
                // or the input was rejected.
                NotifyPropertyChanged("EEPROMAddress");
            }
        }

        private int _size;
        public int Size
        {
            get
            {
                return this._size;
            }
            set
            {
                if (this._size != value)
                {
                    this._size = value;
                    NotifyPropertyChanged("Size");
                }
            }
        }

        private int _revision;
        public int Revision
        {
            get
            {
                return this._revision;
            }
            set
            {
                if (this._revision != value)
                {
                    this._revision = value;
                    NotifyPropertyChanged("Revision");
                }
            }
        }

        private ObservableCollection<Sequence> _sequences;
        public ObservableCollection<Sequence> Sequences
        {
            get
            {
                return this._sequences;
            }
            set
            {
                this._sequences = value;
                NotifyPropertyChanged("Sequences");
            }
        }

        #endregion

        public Mode(string sName, string iEEPROMAddress, int iSize, int iRevision, ObservableCollection<Sequence> cSequences)
        {
            // These fallback values are in place before the setters run; the address setter's
            // catch reverts to "0x0" if the argument can't be parsed.
            this._name = "PDM1";
            this._eepromAddress = "0x0";
            this._size = 16;
            this._sequences = new ObservableCollection<Sequence>();

            this.Name = sName;
            this.EEPROMAddress = iEEPROMAddress;
            this.Size = iSize;
            this.Revision = iRevision;
            // The empty collection created above is replaced by the caller's collection, including
            // null if null is passed.
            this.Sequences = cSequences;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(String propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
