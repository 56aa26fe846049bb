/*
 * A one-bit field whose integer Data is paired with two named states, by default ENABLED for 1 and
 * DISABLED for 0. Writing Data through the property also sets Key to the matching state name.
 * Update accepts a state name, a bool, or any value Convert.ToBoolean can read, and routes the
 * result through the Data setter.
 */
using System;
using System.Globalization;

namespace DortaTor.TypeDefinitions.Data
    {
    public class BoolField : BaseField
    {
        private NameInt _first;
        private NameInt _second;
        private int _data;

        public override int Data
        {
            get
            {
                return _data;
            }

            set
            {
                _data = value;

                // The first pair wins if both share a value. A value matching neither, such as 5,
                // sets Key to "True", because Convert.ToBoolean treats any nonzero value as true.
                if (_first.Data == _data)
                    Key = _first.Name;
                else if (_second.Data == _data)
                    Key = _second.Name;
                else
                    Key = Convert.ToBoolean(_data, CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture);
            }
        }

        public BoolField(string name)
        {
            Name = name;
            BitLength = 1;
            _first = new NameInt("ENABLED", 1);
            _second = new NameInt("DISABLED", 0);
        }

        public BoolField(string name, NameInt firstFieldVal, NameInt secondFieldVal)
        {
            Name = name;
            BitLength = 1;
            _first = firstFieldVal;
            _second = secondFieldVal;
        }

        public override bool Update(object value)
        {
            bool result = false;
            // A string that matches neither name returns false and leaves Data unchanged. Strings
            // never reach the Convert.ToBoolean branches below.
            if (value is string)
            {
                if (Convert.ToString(value, CultureInfo.CurrentCulture) == _first.Name)
                {
                    Data = Convert.ToInt32(_first.Data);
                    result = true;
                }
                else if (Convert.ToString(value, CultureInfo.CurrentCulture) == _second.Name)
                {
                    Data = Convert.ToInt32(_second.Data);
                    result = true;
                }
            }
            else if (value is Boolean)
            {
                Data = Convert.ToInt32(value, CultureInfo.CurrentCulture);
                result = true;
            }
            else if (Convert.ToBoolean(value, CultureInfo.CurrentCulture))
            {
                Data = Convert.ToInt32(true, CultureInfo.CurrentCulture);
                result = true;
            }
            else if (!Convert.ToBoolean(value, CultureInfo.CurrentCulture))
            {
                Data = Convert.ToInt32(false, CultureInfo.CurrentCulture);
                result = true;
            }
            return result;
        }
    }
}
