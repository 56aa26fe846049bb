using System.Globalization;

namespace DortaTor.TypeDefinitions.Data
{
    public struct NameInt
    {
        private readonly string _name;
        private int _data;

        public NameInt(string name, int val)
        {
            _name = name;
            _data = val;
        }

        public string Name
        {
            get { return _name; }
        }

        public int Data
        {
            get { return _data; }
        }

        public string NameData
        {
            // Example: name "A" with value 3 gives "A:3".
            get { return Name + ":" + _data.ToString(CultureInfo.CurrentCulture); }
        }

        public NameInt This
        {
            get { return this; }
        }

        public NameInt Increment()
        {
            return new NameInt(Name, _data+1);
        }

        public NameInt Decrement()
        {
            return new NameInt(Name, _data-1);
        }

        /// <summary>
        /// Ignores every non-numeric character at the beginning of a string.
        /// </summary>
        /// <param name="source">Any string</param>
        /// <param name="textLength"> Text length of number in string.</param>
        /// <returns>Number text length and real number value.</returns>
        /// <exception cref="FormatException">The text length without last not-numeric symbols.</exception>
        public static int NumberOut(string source, ref int textLength)
        {
            var indicator = 0;
            var str = source;
            // Scans from the end for the trailing run of digits.
            var count = str.Length - 1;
            int textLen = count;
            var i = count;
            for (; i >= indicator; i--)
            {
                if (!char.IsDigit(str[i]))
                {
                    // After the break, i points at the first digit of the trailing run; if every
                    // character is a digit the loop ends at -1 instead.
                    i = i + 1;
                    break;
                }
            }
            // Returns -1 when there is no trailing digit or when the whole string is digits.
            if (i <= 0 | i > textLen)
            {
                return -1;
            }
            // textLength receives the count of trailing digits.
            textLength = textLen - i + 1;
            // Example: "REG12" gives 12.
            return int.Parse(str.Substring(i, textLen - i + 1), CultureInfo.InvariantCulture);
        }

        public override int GetHashCode()
        {
            return NameData.GetHashCode();
        }

        public static bool operator ==(NameInt left, NameInt right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(NameInt left, NameInt right)
        {
            return !(left == right);
        }
    }
}
