/*
 * Rewrites an equation string typed against a list of variable names into an indexed form. Each
 * standalone occurrence of a variable is first wrapped as "<name>", doubled brackets are
 * collapsed, power and root forms are rewritten into SQRT(...) and LOG(...) calls, and every
 * "<name>" finally becomes "[k]", where k is the name's position in the list. Any exception along
 * the way is swallowed and the method returns null.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    #region using

    #endregion

    /// <summary>
    /// Hepler class to create equation
    /// </summary>
    public static class ViewModelHelper
    {
        /// <summary>
        /// Create equetion string
        /// </summary>
        /// <param name="input">input string</param>
        /// <param name="variables">variables list</param>
        /// <returns>result equetion string</returns>
        public static string ParseEquation(string input, IList<string> variables)
        {
            // Stays null unless the whole pipeline completes, so a null list, null input or any
            // thrown regex or substring error all end as a null result.
            string outstring = null;

            try
            {
                // Holds the culture-formatted text of each variable, at the same index as in
                // variables.
                var eqvar = new string[variables.Count];
                for (var j = 0; j < eqvar.Length; j++)
                {
                    eqvar[j] = variables[j].ToString(CultureInfo.CurrentCulture);
                    // Matches the variable with at least one non-digit, or the start or end of the
                    // input, on each side, so it is not tagged when glued to a digit.
                    var newstr = @"(?:^|\D+)" + variables[j].ToString(CultureInfo.CurrentCulture) + @"(?:\D+|$)";
                    // In [+-/()^*] the "+-/" part is a range from '+' to '/', so ',', '-' and '.'
                    // also count as neighbours here.
                    var stringofvar1 = @"[+-/()^*]" + variables[j].ToString(CultureInfo.CurrentCulture) + @"[+-/()^*]{1}";
                    var stringofvar2 = @"[+-/()^*]" + variables[j].ToString(CultureInfo.CurrentCulture) + @"[a-z]{1}";
                    var stringofvar3 = @"[a-z]{1}" + variables[j].ToString(CultureInfo.CurrentCulture) + @"[+-/()^*]";

                    var matchXStr = new Regex(newstr);
                    // Only the first match of each pattern is used, but string.Replace then tags
                    // every identical substring in the input.
                    if (Regex.IsMatch(input, stringofvar1))
                    {
                        var str = Regex.Match(input, stringofvar1);
                        var str1 = str.ToString().Replace(eqvar[j], "<" + eqvar[j] + ">");
                        input = input.Replace(str.ToString(), str1);
                    }

                    if (Regex.IsMatch(input, stringofvar2))
                    {
                        var str = Regex.Match(input, stringofvar2);
                        var str1 = str.ToString().Replace(eqvar[j], "<" + eqvar[j] + ">");
                        input = input.Replace(str.ToString(), str1);
                    }

                    if (Regex.IsMatch(input, stringofvar3))
                    {
                        var str = Regex.Match(input, stringofvar3);
                        var str1 = str.ToString().Replace(eqvar[j], "<" + eqvar[j] + ">");
                        input = input.Replace(str.ToString(), str1);
                    }

                    // Example with variable "x" on "2*x+1": the step above already gives
                    // "2*<x>+1"; the broad match is then "*<x>+", and the lookarounds tag the x
                    // again, giving "2*<<x>>+1".
                    foreach (var m in matchXStr.Matches(input))
                    {
                        var replace = m.ToString();
                        // The lookarounds tag the name only where no word character touches it, so
                        // "x" inside "max" is left alone.
                        replace = Regex.Replace(replace, @"(?<!\w)" + Regex.Escape(eqvar[j]) + @"(?!\w)", "<" + eqvar[j] + ">");
                        input = input.Replace(m.ToString(), replace);
                    }
                }

                // Collapses the doubled tags the loop produces, so "2*<<x>>+1" from the example
                // returns to "2*<x>+1".
                input = input.Replace("<<", "<");
                input = input.Replace(">>", ">");
                input = input.Replace(">0>", "");
                input = input.Replace("<1>", "");
                input = input.Replace("<<E>", "");
                input = input.Replace("<<1>", "");

                // Any "<<name>>" still left, for example from three brackets in a row, is reduced
                // to a single "<name>".
                var newstring = @"<<(\w+)>>";
                var expoPatternX = new Regex(newstring);
                foreach (Match m in expoPatternX.Matches(input))
                {
                    var str = m.ToString();
                    str = str.Replace("<<", null);
                    str = str.Replace(">>", null);
                    input = input.Replace(m.ToString(), "<" + str + ">");
                }

                // Matches a tagged variable raised to a number, such as "<x>^2"; the loop below
                // splits it on the caret and rejoins it as "<x>>^2". The Y pattern does the same
                // for an explicit plus sign, as in "<x>^+2".
                var expoPattern = new Regex(@"<\w+>\^\d+\.{0,1}\d{0,}[E\-\d+.{0,1}\d{0,}]{0,}");
                var expoPatternY = new Regex(@"<\w+>+\^\+\d+\.{0,1}\d{0,}[E\-\d+.{0,1}\d{0,}]{0,}");

                foreach (Match m in expoPattern.Matches(input))
                {
                    var result = Regex.Split(m.ToString(), @"\^");
                    input = input.Replace(m.ToString(), result[0] + @">^" + result[1]);
                }

                foreach (Match m in expoPatternY.Matches(input))
                {
                    var result = Regex.Split(m.ToString(), @"\^");
                    input = input.Replace(m.ToString(), result[0] + @">^" + result[1]);
                }

                var matchPatternLOG = new Regex(@"LOG[.\d\w<>^]+");
                var matchPatternLN = new Regex(@"LN[.\d\w<>^]+");
                var matchPatternEXP = new Regex(@"EXP[.\d\w<>^]+");
                var matchPatternABS = new Regex(@"ABS[.\d\w<>^]+");
                var matchPatternTerm = new Regex(@"[.\d\w<>^]+");

                // The loop searches again from the start after each rewrite, so it runs until no
                // "^(1/...)" exponent remains.
                if (Regex.IsMatch(input, @"\^\(+1\/\w+\)"))
                {
                    for (var m = Regex.Match(input, @"\^\(+1\/\w+\)"); m.Success; m = Regex.Match(input, @"\^\(+1\/\w+\)"))
                    {
                        int temp = 0;
                        int temp1 = 1;
                        var innum = 0;
                        // Walks left from the caret; temp1 starts at 1, so the scan stops at the
                        // first '(' that leaves one more opening than closing bracket, the bracket
                        // enclosing the base. If none exists, innum ends at -1 and the Substring
                        // below throws, which yields null.
                        for (innum = m.Index - 1; innum >= 0; innum--)
                        {
                            if (input[innum] == '(')
                            {
                                temp++;
                            }

                            if (input[innum] == ')')
                            {
                                temp1++;
                            }

                            if (temp1 == temp)
                            {
                                break;
                            }
                        }

                        // ss is the base text from that bracket up to the caret; base plus
                        // exponent are removed and replaced by a SQRT( call around the base.
                        var ss = input.Substring(innum, (m.Index - innum));
                        var result = matchPatternTerm.Split(m.ToString());
                        string replaceStr = ss + m.ToString();
                        input = input.Remove(innum, replaceStr.Length);

                        input = input.Insert(innum, "SQRT(" + ss + "))" + result[1] + ")");
                    }
                }

                // The pattern is rebuilt because input has changed since the first exponent pass.
                expoPattern = new Regex(@"<\w+>\^\d+\.{0,1}\d{0,}[E\-\d+.{0,1}\d{0,}]{0,}");
                if (expoPattern.IsMatch(input))
                {
                    foreach (Match m in expoPattern.Matches(input))
                    {
                        var temp = 0;
                        var temp1 = 1;
                        var innum = 0;
                        // Scans right from the end of the match for the ')' that balances the
                        // count, with temp1 starting at 1 as in the backward scan.
                        for (innum = m.Index + m.Length; innum < input.Length; innum++)
                        {
                            if (input[innum] == '(')
                            {
                                temp1++;
                            }

                            if (input[innum] == ')')
                            {
                                temp++;
                            }

                            if (temp == temp1)
                            {
                                break;
                            }
                        }

                        var ss = input.Substring(m.Index + m.Length - 1, (innum - (m.Index + m.Length - 2)));
                        var result = matchPatternTerm.Split(m.ToString());
                        var result1 = result[0];

                        // Every occurrence of the base followed by "^" and the scanned span is
                        // rewritten as "LOG(base,span)".
                        input = input.Replace(result1 + "^" + ss, "LOG(" + result1 + "," + ss + ")");
                    }
                }

                // Split cuts on runs of term characters, so result[0] and result[1] are the text
                // before and after the first such run.
                matchPatternTerm = new Regex(@"[.\d\w<>^]+");
                // The LOG, LN, EXP and ABS blocks each rewrite their matches into the same
                // "LOG(first,second)" shape built from the Split pieces.
                foreach (Match m in matchPatternLOG.Matches(input))
                {
                    var num2 = m.ToString();
                    var result = matchPatternTerm.Split(num2);
                    input = input.Replace(m.ToString(), "LOG(" + result[0] + "," + result[1] + ")");
                }

                foreach (Match m in matchPatternLN.Matches(input))
                {
                    var num2 = m.ToString();
                    var result = matchPatternTerm.Split(num2);
                    input = input.Replace(m.ToString(), "LOG(" + result[0] + "," + result[1] + ")");
                }

                foreach (Match m in matchPatternEXP.Matches(input))
                {
                    var num2 = m.ToString();
                    var result = matchPatternTerm.Split(num2);
                    input = input.Replace(m.ToString(), "LOG(" + result[0] + "," + result[1] + ")");
                }

                foreach (Match m in matchPatternABS.Matches(input))
                {
                    var num2 = m.ToString();
                    var result = matchPatternTerm.Split(num2);
                    input = input.Replace(m.ToString(), "LOG(" + result[0] + "," + result[1] + ")");
                }

                // Example: with variables ["x"], "2*<x>+1" becomes "2*[0]+1"; a name that was
                // never tagged stays as plain text.
                for (int k = 0; k < variables.Count; k++)
                {
                    input = input.Replace("<" + variables[k].ToString(CultureInfo.CurrentCulture) + ">", "[" + k.ToString(CultureInfo.CurrentCulture) + "]");
                }

                outstring = input;
            }
            catch
            {
            }

            return outstring;
        }
    }
}
