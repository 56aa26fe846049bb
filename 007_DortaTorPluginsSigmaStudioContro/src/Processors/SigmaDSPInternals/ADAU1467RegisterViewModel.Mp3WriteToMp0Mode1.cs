/*
 * Holds the bindable state for the ADAU1467 MP pin write flags (MP3 to MP13), read flags (MP0 to
 * MP13), and the MP0 mode-1 selections with their option lists. Each public property reads a
 * private backing field and sends writes to a private setter. That setter stores the value only
 * when it differs, then calls NotifyPropertyChanged with the property's name. Each flag setter
 * also derives a paired display string through that string's own setter. So a single flag change
 * can raise two notifications, the flag's first and the string's second.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    /// <summary>
    /// ADAU1467 DSP block  RegisterViewModel calss
    /// </summary>
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        #region MP_WRITE
        /// <summary>
        /// This is the MP3 write flag. Example: the field starts false, and assigning true stores
        /// it and notifies under this name. The string setter then gets "Write", and because the
        /// string field still holds null it stores the text and notifies too. Assigning true a
        /// second time does nothing at all.
        /// </summary>
        public bool MP3_WRITE_reg_MP_REG_WRITE { get => mp3Write; set => MP3_WRITE_reg_MP_REG_WRITE_SetProperty(value); }
        /// <summary>
        /// Every property in this part has a setter like this one. It is private, which forces
        /// every public assignment through the same compare, store and notify sequence.
        /// </summary>
        private void MP3_WRITE_reg_MP_REG_WRITE_SetProperty(bool value)
        {
            // The inequality guard skips both the notification and the string update when the
            // value does not change. A binding that writes back the value it just read therefore
            // cannot trigger another round of notifications.
            if (mp3Write != value)
            {
                // The field is stored before NotifyPropertyChanged is called. A listener that
                // reads the property back during the notification therefore already sees the new
                // flag.
                mp3Write = value;
                // The flag's notification comes before the string is recomputed. While it is being
                // handled, MP3_WRITE_reg_MP_REG_WRITE_String still holds the previous text.
                NotifyPropertyChanged("MP3_WRITE_reg_MP_REG_WRITE");
                // The text is derived here and nowhere else in this part, and only after the flag
                // has actually changed. The string field starts as null, so it stays null until
                // the flag first moves to true. Assigning false to a fresh instance hits the guard
                // and leaves the string null.
                MP3_WRITE_reg_MP_REG_WRITE_String = (mp3Write == true) ? "Write" : "NoWrite";
            }
        }
        /// <summary>
        /// The paired string has a public setter that does not touch mp3Write. A value written
        /// straight to it stays only until the flag next changes, at which point it is overwritten
        /// with "Write" or "NoWrite".
        /// </summary>
        public string MP3_WRITE_reg_MP_REG_WRITE_String { get => mp3WriteString; set => MP3_WRITE_reg_MP_REG_WRITE_String_SetProperty(value); }
        private void MP3_WRITE_reg_MP_REG_WRITE_String_SetProperty(string value)
        {
            // String inequality in C# compares contents ordinally, not references. Assigning an
            // equal string built elsewhere raises nothing, while null versus text counts as a
            // change.
            if (mp3WriteString != value)
            {
                mp3WriteString = value;
                NotifyPropertyChanged("MP3_WRITE_reg_MP_REG_WRITE_String");
            }
        }

        /// <summary>
        /// The MP4 write flag works the same way. Its text is derived from mp4Write and pushed
        /// through MP4_WRITE_reg_MP_REG_WRITE_String, so both notifications come from one
        /// assignment.
        /// </summary>
        public bool MP4_WRITE_reg_MP_REG_WRITE { get => mp4Write; set => MP4_WRITE_reg_MP_REG_WRITE_SetProperty(value); }
        private void MP4_WRITE_reg_MP_REG_WRITE_SetProperty(bool value)
        {
            if (mp4Write != value)
            {
                mp4Write = value;
                NotifyPropertyChanged("MP4_WRITE_reg_MP_REG_WRITE");
                // Comparing a bool with true gives the same result as the bool alone. The ternary
                // maps true to "Write" and false to "NoWrite", with no third case.
                MP4_WRITE_reg_MP_REG_WRITE_String = (mp4Write == true) ? "Write" : "NoWrite";
            }
        }
        public string MP4_WRITE_reg_MP_REG_WRITE_String { get => mp4WriteString; set => MP4_WRITE_reg_MP_REG_WRITE_String_SetProperty(value); }
        private void MP4_WRITE_reg_MP_REG_WRITE_String_SetProperty(string value)
        {
            if (mp4WriteString != value)
            {
                mp4WriteString = value;
                NotifyPropertyChanged("MP4_WRITE_reg_MP_REG_WRITE_String");
            }
        }

        /// <summary>
        /// In the MP5 write flag, a change from true back to false yields "NoWrite". If the string
        /// was last written directly with "NoWrite", only the flag's notification is raised.
        /// </summary>
        public bool MP5_WRITE_reg_MP_REG_WRITE { get => mp5Write; set => MP5_WRITE_reg_MP_REG_WRITE_SetProperty(value); }
        private void MP5_WRITE_reg_MP_REG_WRITE_SetProperty(bool value)
        {
            if (mp5Write != value)
            {
                mp5Write = value;
                NotifyPropertyChanged("MP5_WRITE_reg_MP_REG_WRITE");
                MP5_WRITE_reg_MP_REG_WRITE_String = (mp5Write == true) ? "Write" : "NoWrite";
            }
        }
        /// <summary>
        /// This is the display text for MP5. It is normally fed by the flag setter above, but any
        /// caller can assign it.
        /// </summary>
        public string MP5_WRITE_reg_MP_REG_WRITE_String { get => mp5WriteString; set => MP5_WRITE_reg_MP_REG_WRITE_String_SetProperty(value); }
        private void MP5_WRITE_reg_MP_REG_WRITE_String_SetProperty(string value)
        {
            if (mp5WriteString != value)
            {
                mp5WriteString = value;
                NotifyPropertyChanged("MP5_WRITE_reg_MP_REG_WRITE_String");
            }
        }

        /// <summary>
        /// The MP6 write flag shares nothing with the other pins. Each pin owns its own bool and
        /// string field pair, so changing one pin never notifies for another.
        /// </summary>
        public bool MP6_WRITE_reg_MP_REG_WRITE { get => mp6Write; set => MP6_WRITE_reg_MP_REG_WRITE_SetProperty(value); }
        private void MP6_WRITE_reg_MP_REG_WRITE_SetProperty(bool value)
        {
            if (mp6Write != value)
            {
                mp6Write = value;
                NotifyPropertyChanged("MP6_WRITE_reg_MP_REG_WRITE");
                MP6_WRITE_reg_MP_REG_WRITE_String = (mp6Write == true) ? "Write" : "NoWrite";
            }
        }
        public string MP6_WRITE_reg_MP_REG_WRITE_String { get => mp6WriteString; set => MP6_WRITE_reg_MP_REG_WRITE_String_SetProperty(value); }
        private void MP6_WRITE_reg_MP_REG_WRITE_String_SetProperty(string value)
        {
            if (mp6WriteString != value)
            {
                mp6WriteString = value;
                NotifyPropertyChanged("MP6_WRITE_reg_MP_REG_WRITE_String");
            }
        }

        /// <summary>
        /// The MP7 write flag follows the same order: compare, store, notify the flag, then assign
        /// the text.
        /// </summary>
        public bool MP7_WRITE_reg_MP_REG_WRITE { get => mp7Write; set => MP7_WRITE_reg_MP_REG_WRITE_SetProperty(value); }
        private void MP7_WRITE_reg_MP_REG_WRITE_SetProperty(bool value)
        {
            if (mp7Write != value)
            {
                mp7Write = value;
                NotifyPropertyChanged("MP7_WRITE_reg_MP_REG_WRITE");
                MP7_WRITE_reg_MP_REG_WRITE_String = (mp7Write == true) ? "Write" : "NoWrite";
            }
        }
        public string MP7_WRITE_reg_MP_REG_WRITE_String { get => mp7WriteString; set => MP7_WRITE_reg_MP_REG_WRITE_String_SetProperty(value); }
        private void MP7_WRITE_reg_MP_REG_WRITE_String_SetProperty(string value)
        {
            if (mp7WriteString != value)
            {
                mp7WriteString = value;
                NotifyPropertyChanged("MP7_WRITE_reg_MP_REG_WRITE_String");
            }
        }

        /// <summary>
        /// For the MP8 write flag, setting true and then false raises four notifications: flag,
        /// string "Write", flag, string "NoWrite". Doing it with no intermediate change raises
        /// none.
        /// </summary>
        public bool MP8_WRITE_reg_MP_REG_WRITE { get => mp8Write; set => MP8_WRITE_reg_MP_REG_WRITE_SetProperty(value); }
        private void MP8_WRITE_reg_MP_REG_WRITE_SetProperty(bool value)
        {
            if (mp8Write != value)
            {
                mp8Write = value;
                NotifyPropertyChanged("MP8_WRITE_reg_MP_REG_WRITE");
                MP8_WRITE_reg_MP_REG_WRITE_String = (mp8Write == true) ? "Write" : "NoWrite";
            }
        }
        public string MP8_WRITE_reg_MP_REG_WRITE_String { get => mp8WriteString; set => MP8_WRITE_reg_MP_REG_WRITE_String_SetProperty(value); }
        private void MP8_WRITE_reg_MP_REG_WRITE_String_SetProperty(string value)
        {
            if (mp8WriteString != value)
            {
                mp8WriteString = value;
                NotifyPropertyChanged("MP8_WRITE_reg_MP_REG_WRITE_String");
            }
        }

        /// <summary>
        /// The MP9 write flag uses the same text pair as the other write flags, "Write" and
        /// "NoWrite".
        /// </summary>
        public bool MP9_WRITE_reg_MP_REG_WRITE { get => mp9Write; set => MP9_WRITE_reg_MP_REG_WRITE_SetProperty(value); }
        private void MP9_WRITE_reg_MP_REG_WRITE_SetProperty(bool value)
        {
            if (mp9Write != value)
            {
                mp9Write = value;
                NotifyPropertyChanged("MP9_WRITE_reg_MP_REG_WRITE");
                MP9_WRITE_reg_MP_REG_WRITE_String = (mp9Write == true) ? "Write" : "NoWrite";
            }
        }
        public string MP9_WRITE_reg_MP_REG_WRITE_String { get => mp9WriteString; set => MP9_WRITE_reg_MP_REG_WRITE_String_SetProperty(value); }
        private void MP9_WRITE_reg_MP_REG_WRITE_String_SetProperty(string value)
        {
            if (mp9WriteString != value)
            {
                mp9WriteString = value;
                NotifyPropertyChanged("MP9_WRITE_reg_MP_REG_WRITE_String");
            }
        }

        /// <summary>
        /// The MP10 write flag uses mp10Write and mp10WriteString as its backing fields.
        /// </summary>
        public bool MP10_WRITE_reg_MP_REG_WRITE { get => mp10Write; set => MP10_WRITE_reg_MP_REG_WRITE_SetProperty(value); }
        private void MP10_WRITE_reg_MP_REG_WRITE_SetProperty(bool value)
        {
            if (mp10Write != value)
            {
                mp10Write = value;
                NotifyPropertyChanged("MP10_WRITE_reg_MP_REG_WRITE");
                MP10_WRITE_reg_MP_REG_WRITE_String = (mp10Write == true) ? "Write" : "NoWrite";
            }
        }
        public string MP10_WRITE_reg_MP_REG_WRITE_String { get => mp10WriteString; set => MP10_WRITE_reg_MP_REG_WRITE_String_SetProperty(value); }
        private void MP10_WRITE_reg_MP_REG_WRITE_String_SetProperty(string value)
        {
            if (mp10WriteString != value)
            {
                mp10WriteString = value;
                NotifyPropertyChanged("MP10_WRITE_reg_MP_REG_WRITE_String");
            }
        }

        /// <summary>
        /// The MP11 write flag's notification names carry the MP11 prefix, which must stay in step
        /// with the property identifiers.
        /// </summary>
        public bool MP11_WRITE_reg_MP_REG_WRITE { get => mp11Write; set => MP11_WRITE_reg_MP_REG_WRITE_SetProperty(value); }
        private void MP11_WRITE_reg_MP_REG_WRITE_SetProperty(bool value)
        {
            if (mp11Write != value)
            {
                mp11Write = value;
                NotifyPropertyChanged("MP11_WRITE_reg_MP_REG_WRITE");
                MP11_WRITE_reg_MP_REG_WRITE_String = (mp11Write == true) ? "Write" : "NoWrite";
            }
        }
        public string MP11_WRITE_reg_MP_REG_WRITE_String { get => mp11WriteString; set => MP11_WRITE_reg_MP_REG_WRITE_String_SetProperty(value); }
        private void MP11_WRITE_reg_MP_REG_WRITE_String_SetProperty(string value)
        {
            if (mp11WriteString != value)
            {
                mp11WriteString = value;
                NotifyPropertyChanged("MP11_WRITE_reg_MP_REG_WRITE_String");
            }
        }

        /// <summary>
        /// The MP12 write flag follows the same two-notification sequence on a real change.
        /// </summary>
        public bool MP12_WRITE_reg_MP_REG_WRITE { get => mp12Write; set => MP12_WRITE_reg_MP_REG_WRITE_SetProperty(value); }
        private void MP12_WRITE_reg_MP_REG_WRITE_SetProperty(bool value)
        {
            if (mp12Write != value)
            {
                mp12Write = value;
                NotifyPropertyChanged("MP12_WRITE_reg_MP_REG_WRITE");
                MP12_WRITE_reg_MP_REG_WRITE_String = (mp12Write == true) ? "Write" : "NoWrite";
            }
        }
        public string MP12_WRITE_reg_MP_REG_WRITE_String { get => mp12WriteString; set => MP12_WRITE_reg_MP_REG_WRITE_String_SetProperty(value); }
        private void MP12_WRITE_reg_MP_REG_WRITE_String_SetProperty(string value)
        {
            if (mp12WriteString != value)
            {
                mp12WriteString = value;
                NotifyPropertyChanged("MP12_WRITE_reg_MP_REG_WRITE_String");
            }
        }

        /// <summary>
        /// The MP13 write flag is the last one in the write group. Like the others, it starts false
        /// with a null text.
        /// </summary>
        public bool MP13_WRITE_reg_MP_REG_WRITE { get => mp13Write; set => MP13_WRITE_reg_MP_REG_WRITE_SetProperty(value); }
        private void MP13_WRITE_reg_MP_REG_WRITE_SetProperty(bool value)
        {
            if (mp13Write != value)
            {
                mp13Write = value;
                NotifyPropertyChanged("MP13_WRITE_reg_MP_REG_WRITE");
                MP13_WRITE_reg_MP_REG_WRITE_String = (mp13Write == true) ? "Write" : "NoWrite";
            }
        }
        public string MP13_WRITE_reg_MP_REG_WRITE_String { get => mp13WriteString; set => MP13_WRITE_reg_MP_REG_WRITE_String_SetProperty(value); }
        private void MP13_WRITE_reg_MP_REG_WRITE_String_SetProperty(string value)
        {
            if (mp13WriteString != value)
            {
                mp13WriteString = value;
                NotifyPropertyChanged("MP13_WRITE_reg_MP_REG_WRITE_String");
            }
        }
        #endregion

        #region MP_READ
        /// <summary>
        /// The read flags follow the same pattern as the write flags but use the text pair "Read"
        /// and "Ignore". Example: MP0 going from false to true notifies this property and then sets
        /// MP0_READ_reg_MP_REG_READ_String to "Read".
        /// </summary>
        public bool MP0_READ_reg_MP_REG_READ { get => mp0Read; set => MP0_READ_reg_MP_REG_READ_SetProperty(value); }
        private void MP0_READ_reg_MP_REG_READ_SetProperty(bool value)
        {
            if (mp0Read != value)
            {
                mp0Read = value;
                NotifyPropertyChanged("MP0_READ_reg_MP_REG_READ");
                // Here true maps to "Read" and false to "Ignore". The text is only refreshed on an
                // actual flag change, so a fresh instance keeps a null string until the flag is
                // first set to true.
                MP0_READ_reg_MP_REG_READ_String = (mp0Read == true) ? "Read" : "Ignore";
            }
        }
        /// <summary>
        /// Direct assignment to this read text does not change mp0Read. The next real flag change
        /// replaces it.
        /// </summary>
        public string MP0_READ_reg_MP_REG_READ_String { get => mp0ReadString; set => MP0_READ_reg_MP_REG_READ_String_SetProperty(value); }
        private void MP0_READ_reg_MP_REG_READ_String_SetProperty(string value)
        {
            if (mp0ReadString != value)
            {
                mp0ReadString = value;
                NotifyPropertyChanged("MP0_READ_reg_MP_REG_READ_String");
            }
        }

        /// <summary>
        /// The MP1 read flag notifies under its own name and then updates its own text, never
        /// another pin's.
        /// </summary>
        public bool MP1_READ_reg_MP_REG_READ { get => mp1Read; set => MP1_READ_reg_MP_REG_READ_SetProperty(value); }
        private void MP1_READ_reg_MP_REG_READ_SetProperty(bool value)
        {
            if (mp1Read != value)
            {
                mp1Read = value;
                NotifyPropertyChanged("MP1_READ_reg_MP_REG_READ");
                MP1_READ_reg_MP_REG_READ_String = (mp1Read == true) ? "Read" : "Ignore";
            }
        }
        public string MP1_READ_reg_MP_REG_READ_String { get => mp1ReadString; set => MP1_READ_reg_MP_REG_READ_String_SetProperty(value); }
        private void MP1_READ_reg_MP_REG_READ_String_SetProperty(string value)
        {
            if (mp1ReadString != value)
            {
                mp1ReadString = value;
                NotifyPropertyChanged("MP1_READ_reg_MP_REG_READ_String");
            }
        }

        /// <summary>
        /// The MP2 read flag raises no notification when it is reassigned to the same value.
        /// </summary>
        public bool MP2_READ_reg_MP_REG_READ { get => mp2Read; set => MP2_READ_reg_MP_REG_READ_SetProperty(value); }
        private void MP2_READ_reg_MP_REG_READ_SetProperty(bool value)
        {
            if (mp2Read != value)
            {
                mp2Read = value;
                NotifyPropertyChanged("MP2_READ_reg_MP_REG_READ");
                MP2_READ_reg_MP_REG_READ_String = (mp2Read == true) ? "Read" : "Ignore";
            }
        }
        public string MP2_READ_reg_MP_REG_READ_String { get => mp2ReadString; set => MP2_READ_reg_MP_REG_READ_String_SetProperty(value); }
        private void MP2_READ_reg_MP_REG_READ_String_SetProperty(string value)
        {
            if (mp2ReadString != value)
            {
                mp2ReadString = value;
                NotifyPropertyChanged("MP2_READ_reg_MP_REG_READ_String");
            }
        }

        /// <summary>
        /// The MP3 read flag is separate from the MP3 write flag above. They use different fields,
        /// mp3Read and mp3Write, so toggling one leaves the other untouched.
        /// </summary>
        public bool MP3_READ_reg_MP_REG_READ { get => mp3Read; set => MP3_READ_reg_MP_REG_READ_SetProperty(value); }
        private void MP3_READ_reg_MP_REG_READ_SetProperty(bool value)
        {
            if (mp3Read != value)
            {
                mp3Read = value;
                NotifyPropertyChanged("MP3_READ_reg_MP_REG_READ");
                MP3_READ_reg_MP_REG_READ_String = (mp3Read == true) ? "Read" : "Ignore";
            }
        }
        public string MP3_READ_reg_MP_REG_READ_String { get => mp3ReadString; set => MP3_READ_reg_MP_REG_READ_String_SetProperty(value); }
        private void MP3_READ_reg_MP_REG_READ_String_SetProperty(string value)
        {
            if (mp3ReadString != value)
            {
                mp3ReadString = value;
                NotifyPropertyChanged("MP3_READ_reg_MP_REG_READ_String");
            }
        }

        /// <summary>
        /// The MP4 read flag follows the same store, notify, derive order.
        /// </summary>
        public bool MP4_READ_reg_MP_REG_READ { get => mp4Read; set => MP4_READ_reg_MP_REG_READ_SetProperty(value); }
        private void MP4_READ_reg_MP_REG_READ_SetProperty(bool value)
        {
            if (mp4Read != value)
            {
                mp4Read = value;
                NotifyPropertyChanged("MP4_READ_reg_MP_REG_READ");
                MP4_READ_reg_MP_REG_READ_String = (mp4Read == true) ? "Read" : "Ignore";
            }
        }
        public string MP4_READ_reg_MP_REG_READ_String { get => mp4ReadString; set => MP4_READ_reg_MP_REG_READ_String_SetProperty(value); }
        private void MP4_READ_reg_MP_REG_READ_String_SetProperty(string value)
        {
            if (mp4ReadString != value)
            {
                mp4ReadString = value;
                NotifyPropertyChanged("MP4_READ_reg_MP_REG_READ_String");
            }
        }

        /// <summary>
        /// For the MP5 read flag, a change from true to false produces "Ignore" as its text.
        /// </summary>
        public bool MP5_READ_reg_MP_REG_READ { get => mp5Read; set => MP5_READ_reg_MP_REG_READ_SetProperty(value); }
        private void MP5_READ_reg_MP_REG_READ_SetProperty(bool value)
        {
            if (mp5Read != value)
            {
                mp5Read = value;
                NotifyPropertyChanged("MP5_READ_reg_MP_REG_READ");
                MP5_READ_reg_MP_REG_READ_String = (mp5Read == true) ? "Read" : "Ignore";
            }
        }
        public string MP5_READ_reg_MP_REG_READ_String { get => mp5ReadString; set => MP5_READ_reg_MP_REG_READ_String_SetProperty(value); }
        private void MP5_READ_reg_MP_REG_READ_String_SetProperty(string value)
        {
            if (mp5ReadString != value)
            {
                mp5ReadString = value;
                NotifyPropertyChanged("MP5_READ_reg_MP_REG_READ_String");
            }
        }

        /// <summary>
        /// The MP6 read flag keeps its bool and text in mp6Read and mp6ReadString.
        /// </summary>
        public bool MP6_READ_reg_MP_REG_READ { get => mp6Read; set => MP6_READ_reg_MP_REG_READ_SetProperty(value); }
        private void MP6_READ_reg_MP_REG_READ_SetProperty(bool value)
        {
            if (mp6Read != value)
            {
                mp6Read = value;
                NotifyPropertyChanged("MP6_READ_reg_MP_REG_READ");
                MP6_READ_reg_MP_REG_READ_String = (mp6Read == true) ? "Read" : "Ignore";
            }
        }
        public string MP6_READ_reg_MP_REG_READ_String { get => mp6ReadString; set => MP6_READ_reg_MP_REG_READ_String_SetProperty(value); }
        private void MP6_READ_reg_MP_REG_READ_String_SetProperty(string value)
        {
            if (mp6ReadString != value)
            {
                mp6ReadString = value;
                NotifyPropertyChanged("MP6_READ_reg_MP_REG_READ_String");
            }
        }

        /// <summary>
        /// The MP7 read flag notifies for the flag before notifying for the text.
        /// </summary>
        public bool MP7_READ_reg_MP_REG_READ { get => mp7Read; set => MP7_READ_reg_MP_REG_READ_SetProperty(value); }
        private void MP7_READ_reg_MP_REG_READ_SetProperty(bool value)
        {
            if (mp7Read != value)
            {
                mp7Read = value;
                NotifyPropertyChanged("MP7_READ_reg_MP_REG_READ");
                MP7_READ_reg_MP_REG_READ_String = (mp7Read == true) ? "Read" : "Ignore";
            }
        }
        public string MP7_READ_reg_MP_REG_READ_String { get => mp7ReadString; set => MP7_READ_reg_MP_REG_READ_String_SetProperty(value); }
        private void MP7_READ_reg_MP_REG_READ_String_SetProperty(string value)
        {
            if (mp7ReadString != value)
            {
                mp7ReadString = value;
                NotifyPropertyChanged("MP7_READ_reg_MP_REG_READ_String");
            }
        }

        /// <summary>
        /// The MP8 read flag has its text derived only inside the flag setter.
        /// </summary>
        public bool MP8_READ_reg_MP_REG_READ { get => mp8Read; set => MP8_READ_reg_MP_REG_READ_SetProperty(value); }
        private void MP8_READ_reg_MP_REG_READ_SetProperty(bool value)
        {
            if (mp8Read != value)
            {
                mp8Read = value;
                NotifyPropertyChanged("MP8_READ_reg_MP_REG_READ");
                MP8_READ_reg_MP_REG_READ_String = (mp8Read == true) ? "Read" : "Ignore";
            }
        }
        public string MP8_READ_reg_MP_REG_READ_String { get => mp8ReadString; set => MP8_READ_reg_MP_REG_READ_String_SetProperty(value); }
        private void MP8_READ_reg_MP_REG_READ_String_SetProperty(string value)
        {
            if (mp8ReadString != value)
            {
                mp8ReadString = value;
                NotifyPropertyChanged("MP8_READ_reg_MP_REG_READ_String");
            }
        }

        /// <summary>
        /// The MP9 read flag follows the same guard, so identical values produce no notification.
        /// </summary>
        public bool MP9_READ_reg_MP_REG_READ { get => mp9Read; set => MP9_READ_reg_MP_REG_READ_SetProperty(value); }
        private void MP9_READ_reg_MP_REG_READ_SetProperty(bool value)
        {
            if (mp9Read != value)
            {
                mp9Read = value;
                NotifyPropertyChanged("MP9_READ_reg_MP_REG_READ");
                MP9_READ_reg_MP_REG_READ_String = (mp9Read == true) ? "Read" : "Ignore";
            }
        }
        public string MP9_READ_reg_MP_REG_READ_String { get => mp9ReadString; set => MP9_READ_reg_MP_REG_READ_String_SetProperty(value); }
        private void MP9_READ_reg_MP_REG_READ_String_SetProperty(string value)
        {
            if (mp9ReadString != value)
            {
                mp9ReadString = value;
                NotifyPropertyChanged("MP9_READ_reg_MP_REG_READ_String");
            }
        }

        /// <summary>
        /// The MP10 read flag's notification literals carry the MP10 prefix and must match the
        /// identifiers.
        /// </summary>
        public bool MP10_READ_reg_MP_REG_READ { get => mp10Read; set => MP10_READ_reg_MP_REG_READ_SetProperty(value); }
        private void MP10_READ_reg_MP_REG_READ_SetProperty(bool value)
        {
            if (mp10Read != value)
            {
                mp10Read = value;
                NotifyPropertyChanged("MP10_READ_reg_MP_REG_READ");
                MP10_READ_reg_MP_REG_READ_String = (mp10Read == true) ? "Read" : "Ignore";
            }
        }
        public string MP10_READ_reg_MP_REG_READ_String { get => mp10ReadString; set => MP10_READ_reg_MP_REG_READ_String_SetProperty(value); }
        private void MP10_READ_reg_MP_REG_READ_String_SetProperty(string value)
        {
            if (mp10ReadString != value)
            {
                mp10ReadString = value;
                NotifyPropertyChanged("MP10_READ_reg_MP_REG_READ_String");
            }
        }

        /// <summary>
        /// The MP11 read flag follows the same pattern with "Read" and "Ignore".
        /// </summary>
        public bool MP11_READ_reg_MP_REG_READ { get => mp11Read; set => MP11_READ_reg_MP_REG_READ_SetProperty(value); }
        private void MP11_READ_reg_MP_REG_READ_SetProperty(bool value)
        {
            if (mp11Read != value)
            {
                mp11Read = value;
                NotifyPropertyChanged("MP11_READ_reg_MP_REG_READ");
                MP11_READ_reg_MP_REG_READ_String = (mp11Read == true) ? "Read" : "Ignore";
            }
        }
        public string MP11_READ_reg_MP_REG_READ_String { get => mp11ReadString; set => MP11_READ_reg_MP_REG_READ_String_SetProperty(value); }
        private void MP11_READ_reg_MP_REG_READ_String_SetProperty(string value)
        {
            if (mp11ReadString != value)
            {
                mp11ReadString = value;
                NotifyPropertyChanged("MP11_READ_reg_MP_REG_READ_String");
            }
        }

        /// <summary>
        /// The MP12 read flag uses mp12Read and mp12ReadString as its backing fields.
        /// </summary>
        public bool MP12_READ_reg_MP_REG_READ { get => mp12Read; set => MP12_READ_reg_MP_REG_READ_SetProperty(value); }
        private void MP12_READ_reg_MP_REG_READ_SetProperty(bool value)
        {
            if (mp12Read != value)
            {
                mp12Read = value;
                NotifyPropertyChanged("MP12_READ_reg_MP_REG_READ");
                MP12_READ_reg_MP_REG_READ_String = (mp12Read == true) ? "Read" : "Ignore";
            }
        }
        public string MP12_READ_reg_MP_REG_READ_String { get => mp12ReadString; set => MP12_READ_reg_MP_REG_READ_String_SetProperty(value); }
        private void MP12_READ_reg_MP_REG_READ_String_SetProperty(string value)
        {
            if (mp12ReadString != value)
            {
                mp12ReadString = value;
                NotifyPropertyChanged("MP12_READ_reg_MP_REG_READ_String");
            }
        }

        /// <summary>
        /// The MP13 read flag is the last of the read group, covering MP0 through MP13.
        /// </summary>
        public bool MP13_READ_reg_MP_REG_READ { get => mp13Read; set => MP13_READ_reg_MP_REG_READ_SetProperty(value); }
        private void MP13_READ_reg_MP_REG_READ_SetProperty(bool value)
        {
            if (mp13Read != value)
            {
                mp13Read = value;
                NotifyPropertyChanged("MP13_READ_reg_MP_REG_READ");
                MP13_READ_reg_MP_REG_READ_String = (mp13Read == true) ? "Read" : "Ignore";
            }
        }
        public string MP13_READ_reg_MP_REG_READ_String { get => mp13ReadString; set => MP13_READ_reg_MP_REG_READ_String_SetProperty(value); }
        private void MP13_READ_reg_MP_REG_READ_String_SetProperty(string value)
        {
            if (mp13ReadString != value)
            {
                mp13ReadString = value;
                NotifyPropertyChanged("MP13_READ_reg_MP_REG_READ_String");
            }
        }
        #endregion

        #region MP_MODE_1

        #region MP0_MODE1
        /// <summary>
        /// This is the selected SS_SELECT1 value for MP0 mode 1, held as text rather than a number.
        /// Nothing here checks that it appears in MP0_MODE1_reg_SS_SELECT1_List, so any string is
        /// stored.
        /// </summary>
        public string MP0_MODE1_reg_SS_SELECT1 { get => mp0Mode1SsSelect1; set => MP0_MODE1_reg_SS_SELECT1_SetProperty(value); }
        private void MP0_MODE1_reg_SS_SELECT1_SetProperty(string value)
        {
            // The string comparison is by value, so reselecting the same entry text raises no
            // notification.
            if (mp0Mode1SsSelect1 != value)
            {
                mp0Mode1SsSelect1 = value;
                NotifyPropertyChanged("MP0_MODE1_reg_SS_SELECT1");
            }
        }

        /// <summary>
        /// This is the option list offered for SS_SELECT1, starting as null. Replacing the list
        /// notifies, but adding to or removing from the existing list in place raises nothing here.
        /// </summary>
        public List<string> MP0_MODE1_reg_SS_SELECT1_List { get => mp0Mode1SsSelect1List; set => MP0_MODE1_reg_SS_SELECT1_List_SetProperty(value); }
        private void MP0_MODE1_reg_SS_SELECT1_List_SetProperty(List<string> value)
        {
            // For a List, inequality compares references. A new list with identical entries still
            // counts as a change and notifies, while the same instance assigned again does not.
            if (mp0Mode1SsSelect1List != value)
            {
                mp0Mode1SsSelect1List = value;
                NotifyPropertyChanged("MP0_MODE1_reg_SS_SELECT1_List");
            }
        }

        /// <summary>
        /// This is the DEBOUNCE_VALUE1 selection for MP0, stored as text. Any conversion to a
        /// register value happens outside these accessors.
        /// </summary>
        public string MP0_MODE1_reg_DEBOUNCE_VALUE1 { get => mp0Mode1DebounceValue1; set => MP0_MODE1_reg_DEBOUNCE_VALUE1_SetProperty(value); }
        private void MP0_MODE1_reg_DEBOUNCE_VALUE1_SetProperty(string value)
        {
            if (mp0Mode1DebounceValue1 != value)
            {
                mp0Mode1DebounceValue1 = value;
                NotifyPropertyChanged("MP0_MODE1_reg_DEBOUNCE_VALUE1");
            }
        }

        /// <summary>
        /// This is the option list for DEBOUNCE_VALUE1. Its selection and its list notify
        /// independently, so swapping the list leaves the selected string as it was.
        /// </summary>
        public List<string> MP0_MODE1_reg_DEBOUNCE_VALUE1_List { get => mp0Mode1DebounceValue1List; set => MP0_MODE1_reg_DEBOUNCE_VALUE1_List_SetProperty(value); }
        private void MP0_MODE1_reg_DEBOUNCE_VALUE1_List_SetProperty(List<string> value)
        {
            if (mp0Mode1DebounceValue1List != value)
            {
                mp0Mode1DebounceValue1List = value;
                NotifyPropertyChanged("MP0_MODE1_reg_DEBOUNCE_VALUE1_List");
            }
        }

        /// <summary>
        /// This is the MP_MODE1 selection for MP0, a plain string that follows the value-compare
        /// and notify pattern.
        /// </summary>
        public string MP0_MODE1_reg_MP_MODE1 { get => mp0Mode1MpMode1; set => MP0_MODE1_reg_MP_MODE1_SetProperty(value); }
        private void MP0_MODE1_reg_MP_MODE1_SetProperty(string value)
        {
            if (mp0Mode1MpMode1 != value)
            {
                mp0Mode1MpMode1 = value;
                NotifyPropertyChanged("MP0_MODE1_reg_MP_MODE1");
            }
        }

        /// <summary>
        /// This is the option list for MP_MODE1, compared by reference like the other lists.
        /// </summary>
        public List<string> MP0_MODE1_reg_MP_MODE1_List { get => mp0Mode1MpMode1List; set => MP0_MODE1_reg_MP_MODE1_List_SetProperty(value); }
        private void MP0_MODE1_reg_MP_MODE1_List_SetProperty(List<string> value)
        {
            if (mp0Mode1MpMode1List != value)
            {
                mp0Mode1MpMode1List = value;
                NotifyPropertyChanged("MP0_MODE1_reg_MP_MODE1_List");
            }
        }

        /// <summary>
        /// The MP_ENABLE1 selection for MP0 is a string, unlike the read and write flags, which are
        /// bools with derived text.
        /// </summary>
        public string MP0_MODE1_reg_MP_ENABLE1 { get => mp0Mode1MpEnable1; set => MP0_MODE1_reg_MP_ENABLE1_SetProperty(value); }
        private void MP0_MODE1_reg_MP_ENABLE1_SetProperty(string value)
        {
            if (mp0Mode1MpEnable1 != value)
            {
                mp0Mode1MpEnable1 = value;
                NotifyPropertyChanged("MP0_MODE1_reg_MP_ENABLE1");
            }
        }

        /// <summary>
        /// This is the option list for MP_ENABLE1. Its content is set by whoever assigns the
        /// property, since nothing in these accessors populates it.
        /// </summary>
        public List<string> MP0_MODE1_reg_MP_ENABLE1_List { get => mp0Mode1MpEnable1List; set => MP0_MODE1_reg_MP_ENABLE1_List_SetProperty(value); }
        private void MP0_MODE1_reg_MP_ENABLE1_List_SetProperty(List<string> value)
        {
            // Only a different list instance gets past this check and reaches
            // NotifyPropertyChanged.
            if (mp0Mode1MpEnable1List != value)
            {
                mp0Mode1MpEnable1List = value;
                NotifyPropertyChanged("MP0_MODE1_reg_MP_ENABLE1_List");
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Backing fields for the write flags and their texts take default values, false and null,
        /// until their properties are assigned.
        /// </summary>
        private bool mp3Write;
        /// <summary>
        /// This text is written by the MP3 flag setter or by direct assignment to its string
        /// property.
        /// </summary>
        private string mp3WriteString;
        private bool mp4Write;
        private string mp4WriteString;
        private bool mp5Write;
        private string mp5WriteString;
        private bool mp6Write;
        private string mp6WriteString;
        private bool mp7Write;
        private string mp7WriteString;
        private bool mp8Write;
        private string mp8WriteString;
        private bool mp9Write;
        private string mp9WriteString;
        private bool mp10Write;
        private string mp10WriteString;
        private bool mp11Write;
        private string mp11WriteString;
        private bool mp12Write;
        private string mp12WriteString;
        private bool mp13Write;
        private string mp13WriteString;

        /// <summary>
        /// Backing fields for the read flags start false, and their paired texts start null.
        /// </summary>
        private bool mp0Read;
        private string mp0ReadString;
        private bool mp1Read;
        private string mp1ReadString;
        private bool mp2Read;
        private string mp2ReadString;
        private bool mp3Read;
        private string mp3ReadString;
        private bool mp4Read;
        private string mp4ReadString;
        private bool mp5Read;
        private string mp5ReadString;
        private bool mp6Read;
        private string mp6ReadString;
        private bool mp7Read;
        private string mp7ReadString;
        private bool mp8Read;
        private string mp8ReadString;
        private bool mp9Read;
        private string mp9ReadString;
        private bool mp10Read;
        private string mp10ReadString;
        private bool mp11Read;
        private string mp11ReadString;
        private bool mp12Read;
        private string mp12ReadString;
        private bool mp13Read;
        private string mp13ReadString;

        /// <summary>
        /// Mode-1 selections and option lists for MP0 start null. Bindings see null until a list
        /// and a selection are assigned.
        /// </summary>
        private string mp0Mode1SsSelect1;
        /// <summary>
        /// The field holds whatever list instance was assigned, so later in-place changes to that
        /// list by its owner show through the getter without raising a notification.
        /// </summary>
        private List<string> mp0Mode1SsSelect1List;
        private string mp0Mode1DebounceValue1;
        private List<string> mp0Mode1DebounceValue1List;
        private string mp0Mode1MpMode1;
        private List<string> mp0Mode1MpMode1List;
        private string mp0Mode1MpEnable1;
        private List<string> mp0Mode1MpEnable1List;
    }
}
