/*
 * Supplies fixed string option lists to the partial ADAU1467RegisterViewModel, one private method
 * per letter and number: A to D for numbers 1 to 7, plus A and B for number 8. Methods with the
 * same letter return identical contents whatever their number. A lists and B lists hold eight
 * strings each, C lists seven and D lists two. Each method is independent and builds a fresh list
 * on every call, so there is no shared state and no required call order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds the eight-entry A list. Element order is kept exactly as written, so a caller
        /// that maps a selection to its position gets a stable index from 0 to 7; for example, the
        /// fourth string sits at index 3.
        /// </summary>
        private List<string> GetOptionsA1()
        {
            // A new list is created per call, so a caller that adds to, removes from or reorders
            // the result cannot change what later calls or other letter methods return.
            List<string> options = new List<string>();

            // The array literal fixes both the contents and their order; editing an entry here
            // changes only this one method, since every other numbered copy has its own literal.
            string[] values = new string[] { "46HE4SmC", "JaJiDeOa", "JFuOiqhC", "GR0JW", "GH6XW", "GXceBmlfq", "xsqnhuea", "xsLXdyeca" };

            // AddRange appends in array order, so list index equals array index.
            options.AddRange(values);

            return options;
        }

        /// <summary>
        /// Builds the eight-entry B list the same way as the A lists. Its indices run 0 to 7; for
        /// example, the last string, at index 7, is the eighth element.
        /// </summary>
        private List<string> GetOptionsB1()
        {
            List<string> options = new List<string>();

            // Any change meant to apply to every B list has to be repeated in each numbered B
            // method.
            string[] values = new string[] { "Gh4f5OfT", "GOOf6WYW", "GRQmrksbg", "xsqckA9T", "xsLbIG9b", "xs67bGgT", "4HfDAbwW", "Ki4ki2k4" };

            options.AddRange(values);

            return options;
        }

        /// <summary>
        /// Builds the seven-entry C list, so valid positions run 0 to 6, one fewer than the A and B
        /// lists. Code that indexes these lists must not assume that every letter has the same
        /// length.
        /// </summary>
        private List<string> GetOptionsC1()
        {
            List<string> options = new List<string>();

            // Seven strings, in the order that sets their positions in the returned list.
            string[] values = new string[] { "GH54ShBH", "GeqohXGW", "JeqCDKDa", "JeqNayEd", "GeqCgfP16", "GeqVnLvVw", "GeuHkNiqu" };

            options.AddRange(values);

            return options;
        }

        /// <summary>
        /// Builds the two-entry D list, the shortest here, with indices 0 and 1 only.
        /// </summary>
        private List<string> GetOptionsD1()
        {
            List<string> options = new List<string>();

            // Both strings are copied into the list in this order, so the first is index 0 and the
            // second is index 1.
            string[] values = new string[] { "JeqHpwG7a", "JeqDDIm8e" };

            options.AddRange(values);

            return options;
        }
        /// <summary>
        /// Second A list, with the same eight strings in the same order as GetOptionsA1 but
        /// returned as a separate list instance.
        /// </summary>
        private List<string> GetOptionsA2()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "46HE4SmC", "JaJiDeOa", "JFuOiqhC", "GR0JW", "GH6XW", "GXceBmlfq", "xsqnhuea", "xsLXdyeca" };

            options.AddRange(values);

            return options;
        }

        /// <summary>
        /// Second B list; its contents match GetOptionsB1 entry for entry.
        /// </summary>
        private List<string> GetOptionsB2()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "Gh4f5OfT", "GOOf6WYW", "GRQmrksbg", "xsqckA9T", "xsLbIG9b", "xs67bGgT", "4HfDAbwW", "Ki4ki2k4" };

            options.AddRange(values);

            return options;
        }

        /// <summary>
        /// Second C list; it has the same seven entries as GetOptionsC1.
        /// </summary>
        private List<string> GetOptionsC2()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "GH54ShBH", "GeqohXGW", "JeqCDKDa", "JeqNayEd", "GeqCgfP16", "GeqVnLvVw", "GeuHkNiqu" };

            options.AddRange(values);

            return options;
        }

        /// <summary>
        /// Second D list; it has the same two entries as GetOptionsD1.
        /// </summary>
        private List<string> GetOptionsD2()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "JeqHpwG7a", "JeqDDIm8e" };

            options.AddRange(values);

            return options;
        }
        /// <summary>
        /// Third A list, which repeats the A contents as its own copy.
        /// </summary>
        private List<string> GetOptionsA3()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "46HE4SmC", "JaJiDeOa", "JFuOiqhC", "GR0JW", "GH6XW", "GXceBmlfq", "xsqnhuea", "xsLXdyeca" };

            options.AddRange(values);

            return options;
        }

        private List<string> GetOptionsB3()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "Gh4f5OfT", "GOOf6WYW", "GRQmrksbg", "xsqckA9T", "xsLbIG9b", "xs67bGgT", "4HfDAbwW", "Ki4ki2k4" };

            options.AddRange(values);

            return options;
        }

        private List<string> GetOptionsC3()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "GH54ShBH", "GeqohXGW", "JeqCDKDa", "JeqNayEd", "GeqCgfP16", "GeqVnLvVw", "GeuHkNiqu" };

            options.AddRange(values);

            return options;
        }

        /// <summary>
        /// Third D list; like every D method here, it yields two entries.
        /// </summary>
        private List<string> GetOptionsD3()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "JeqHpwG7a", "JeqDDIm8e" };

            options.AddRange(values);

            return options;
        }
        private List<string> GetOptionsA4()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "46HE4SmC", "JaJiDeOa", "JFuOiqhC", "GR0JW", "GH6XW", "GXceBmlfq", "xsqnhuea", "xsLXdyeca" };

            options.AddRange(values);

            return options;
        }

        private List<string> GetOptionsB4()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "Gh4f5OfT", "GOOf6WYW", "GRQmrksbg", "xsqckA9T", "xsLbIG9b", "xs67bGgT", "4HfDAbwW", "Ki4ki2k4" };

            options.AddRange(values);

            return options;
        }

        /// <summary>
        /// Fourth C list; it has seven entries, like the other C methods.
        /// </summary>
        private List<string> GetOptionsC4()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "GH54ShBH", "GeqohXGW", "JeqCDKDa", "JeqNayEd", "GeqCgfP16", "GeqVnLvVw", "GeuHkNiqu" };

            options.AddRange(values);

            return options;
        }

        private List<string> GetOptionsD4()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "JeqHpwG7a", "JeqDDIm8e" };

            options.AddRange(values);

            return options;
        }
        private List<string> GetOptionsA5()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "46HE4SmC", "JaJiDeOa", "JFuOiqhC", "GR0JW", "GH6XW", "GXceBmlfq", "xsqnhuea", "xsLXdyeca" };

            options.AddRange(values);

            return options;
        }

        private List<string> GetOptionsB5()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "Gh4f5OfT", "GOOf6WYW", "GRQmrksbg", "xsqckA9T", "xsLbIG9b", "xs67bGgT", "4HfDAbwW", "Ki4ki2k4" };

            options.AddRange(values);

            return options;
        }

        /// <summary>
        /// Fifth C list, a fresh copy of the seven C strings.
        /// </summary>
        private List<string> GetOptionsC5()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "GH54ShBH", "GeqohXGW", "JeqCDKDa", "JeqNayEd", "GeqCgfP16", "GeqVnLvVw", "GeuHkNiqu" };

            options.AddRange(values);

            return options;
        }

        private List<string> GetOptionsD5()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "JeqHpwG7a", "JeqDDIm8e" };

            options.AddRange(values);

            return options;
        }
        /// <summary>
        /// Sixth A list, which repeats the eight A strings in the same order.
        /// </summary>
        private List<string> GetOptionsA6()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "46HE4SmC", "JaJiDeOa", "JFuOiqhC", "GR0JW", "GH6XW", "GXceBmlfq", "xsqnhuea", "xsLXdyeca" };

            options.AddRange(values);

            return options;
        }

        private List<string> GetOptionsB6()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "Gh4f5OfT", "GOOf6WYW", "GRQmrksbg", "xsqckA9T", "xsLbIG9b", "xs67bGgT", "4HfDAbwW", "Ki4ki2k4" };

            options.AddRange(values);

            return options;
        }

        private List<string> GetOptionsC6()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "GH54ShBH", "GeqohXGW", "JeqCDKDa", "JeqNayEd", "GeqCgfP16", "GeqVnLvVw", "GeuHkNiqu" };

            options.AddRange(values);

            return options;
        }

        /// <summary>
        /// Sixth D list, a fresh copy of the two D strings.
        /// </summary>
        private List<string> GetOptionsD6()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "JeqHpwG7a", "JeqDDIm8e" };

            options.AddRange(values);

            return options;
        }
        private List<string> GetOptionsA7()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "46HE4SmC", "JaJiDeOa", "JFuOiqhC", "GR0JW", "GH6XW", "GXceBmlfq", "xsqnhuea", "xsLXdyeca" };

            options.AddRange(values);

            return options;
        }

        private List<string> GetOptionsB7()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "Gh4f5OfT", "GOOf6WYW", "GRQmrksbg", "xsqckA9T", "xsLbIG9b", "xs67bGgT", "4HfDAbwW", "Ki4ki2k4" };

            options.AddRange(values);

            return options;
        }

        /// <summary>
        /// Seventh C list, with the same contents as the other C methods.
        /// </summary>
        private List<string> GetOptionsC7()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "GH54ShBH", "GeqohXGW", "JeqCDKDa", "JeqNayEd", "GeqCgfP16", "GeqVnLvVw", "GeuHkNiqu" };

            options.AddRange(values);

            return options;
        }

        /// <summary>
        /// Seventh D list, which repeats the two D strings.
        /// </summary>
        private List<string> GetOptionsD7()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "JeqHpwG7a", "JeqDDIm8e" };

            options.AddRange(values);

            return options;
        }
        /// <summary>
        /// Eighth A list; it returns the same eight strings in the same order as GetOptionsA1, so a
        /// position chosen in one A list names the same string in any other.
        /// </summary>
        private List<string> GetOptionsA8()
        {
            List<string> options = new List<string>();

            string[] values = new string[] { "46HE4SmC", "JaJiDeOa", "JFuOiqhC", "GR0JW", "GH6XW", "GXceBmlfq", "xsqnhuea", "xsLXdyeca" };

            options.AddRange(values);

            return options;
        }

        /// <summary>
        /// Eighth B list, the last method in this part of the class; its contents match every other
        /// B list.
        /// </summary>
        private List<string> GetOptionsB8()
        {
            List<string> options = new List<string>();

            // As in the other B methods, this literal must stay in step with its siblings if the B
            // options are meant to remain identical across numbers.
            string[] values = new string[] { "Gh4f5OfT", "GOOf6WYW", "GRQmrksbg", "xsqckA9T", "xsLbIG9b", "xs67bGgT", "4HfDAbwW", "Ki4ki2k4" };

            options.AddRange(values);

            return options;
        }
    }
}
