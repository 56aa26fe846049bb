/*
 * Keeps the status flags of four panic-code registers observable by a bound UI, each flag paired
 * with a display string. Every bool property follows the same order: compare with the stored
 * value, store it, notify under its own name, then set its paired _String property. That setter
 * runs its own compare-and-notify, so one real flag change raises two notifications, the flag
 * first and the text second. The text is chosen by a fixed two-way choice per flag: ERROR,
 * CLIPPING or LOW when the flag is true, and OK or NONE when it is false. The backing fields and
 * OnPropertyChanged are declared in other parts of this partial class.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Only the text half of this pair appears here, and no setter in this file assigns it. It
        /// keeps whatever is written to it and notifies only when the new text differs from the
        /// stored text.
        /// </summary>
        public string PANIC_CODE1_reg_ERR_DM0B0SB1_String
        {
            get
            {
                return this.panicCode1ErrDm0B0Sb1String;
            }
            set
            {
                // C# string != compares contents, not references. Writing "OK" over an equal "OK"
                // is therefore a no-op with no notification. A change from null to "OK" is a real
                // change, so it is stored and announced.
                if (this.panicCode1ErrDm0B0Sb1String != value)
                {
                    this.panicCode1ErrDm0B0Sb1String = value;
                    // Bindings match on this literal. It must spell the property's name exactly,
                    // or listeners watching this property never see an update.
                    this.OnPropertyChanged("PANIC_CODE1_reg_ERR_DM0B0SB1_String");
                }
            }
        }
        /// <summary>
        /// This is the only PANIC_CODE1 flag in this part that derives its own text. A change from
        /// false to true stores true, announces this flag, then sets the _String property to
        /// "ERROR".
        /// </summary>
        public bool PANIC_CODE1_reg_ERR_DM0B0SB0
        {
            get
            {
                return this.panicCode1ErrDm0B0Sb0;
            }
            set
            {
                if (this.panicCode1ErrDm0B0Sb0 != value)
                {
                    // The field is written before any notification goes out. A handler that reads
                    // this property during the callback therefore already gets the new bool.
                    this.panicCode1ErrDm0B0Sb0 = value;
                    // This notification fires before the paired text is updated. A handler for
                    // this event that reads PANIC_CODE1_reg_ERR_DM0B0SB0_String still sees the old
                    // text until the next line runs.
                    this.OnPropertyChanged("PANIC_CODE1_reg_ERR_DM0B0SB0");
                    // The text is set through the property, not the field, so it raises its own
                    // change event. Because the whole block is skipped when the bool is unchanged,
                    // setting false onto a stored false never refreshes the text. The text only
                    // follows the flag after a real transition.
                    this.PANIC_CODE1_reg_ERR_DM0B0SB0_String = this.panicCode1ErrDm0B0Sb0 ? "ERROR" : "OK";
                }
            }
        }
        /// <summary>
        /// Writing this property directly does not touch the bool. Text set here stays until the
        /// flag next changes value, at which point it is overwritten with the derived label.
        /// </summary>
        public string PANIC_CODE1_reg_ERR_DM0B0SB0_String
        {
            get
            {
                return this.panicCode1ErrDm0B0Sb0String;
            }
            set
            {
                if (this.panicCode1ErrDm0B0Sb0String != value)
                {
                    this.panicCode1ErrDm0B0Sb0String = value;
                    this.OnPropertyChanged("PANIC_CODE1_reg_ERR_DM0B0SB0_String");
                }
            }
        }
        /// <summary>
        /// This is the first PANIC_CODE2 flag, and it uses the ERROR/OK pair. All other DM0B3 and
        /// DM0B2 flags in this register use CLIPPING as their true label.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B3SB4
        {
            get
            {
                return this.panicCode2ErrDm0B3Sb4;
            }
            set
            {
                if (this.panicCode2ErrDm0B3Sb4 != value)
                {
                    this.panicCode2ErrDm0B3Sb4 = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B3SB4");
                    // Worked example: a true value writes "ERROR"; a later false value writes
                    // "OK". Each write is announced because the two strings differ.
                    this.PANIC_CODE2_reg_ERR_DM0B3SB4_String = this.panicCode2ErrDm0B3Sb4 ? "ERROR" : "OK";
                }
            }
        }
        public string PANIC_CODE2_reg_ERR_DM0B3SB4_String
        {
            get
            {
                return this.panicCode2ErrDm0B3Sb4String;
            }
            set
            {
                if (this.panicCode2ErrDm0B3Sb4String != value)
                {
                    this.panicCode2ErrDm0B3Sb4String = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B3SB4_String");
                }
            }
        }
        /// <summary>
        /// This flag and the others from DM0B3SB3 onward in PANIC_CODE2 report CLIPPING for true. A
        /// consumer comparing against "ERROR" would not match them.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B3SB3
        {
            get
            {
                return this.panicCode2ErrDm0B3Sb3;
            }
            set
            {
                if (this.panicCode2ErrDm0B3Sb3 != value)
                {
                    this.panicCode2ErrDm0B3Sb3 = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B3SB3");
                    // A transition to true produces the string "CLIPPING", and a transition back
                    // to false produces "OK".
                    this.PANIC_CODE2_reg_ERR_DM0B3SB3_String = this.panicCode2ErrDm0B3Sb3 ? "CLIPPING" : "OK";
                }
            }
        }
        public string PANIC_CODE2_reg_ERR_DM0B3SB3_String
        {
            get
            {
                return this.panicCode2ErrDm0B3Sb3String;
            }
            set
            {
                if (this.panicCode2ErrDm0B3Sb3String != value)
                {
                    this.panicCode2ErrDm0B3Sb3String = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B3SB3_String");
                }
            }
        }
        /// <summary>
        /// This flag has the same pattern and labels as DM0B3SB3. Only its field and notified names
        /// differ, and both must be kept in step with this property's name.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B3SB2
        {
            get
            {
                return this.panicCode2ErrDm0B3Sb2;
            }
            set
            {
                if (this.panicCode2ErrDm0B3Sb2 != value)
                {
                    this.panicCode2ErrDm0B3Sb2 = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B3SB2");
                    this.PANIC_CODE2_reg_ERR_DM0B3SB2_String = this.panicCode2ErrDm0B3Sb2 ? "CLIPPING" : "OK";
                }
            }
        }
        public string PANIC_CODE2_reg_ERR_DM0B3SB2_String
        {
            get
            {
                return this.panicCode2ErrDm0B3Sb2String;
            }
            set
            {
                if (this.panicCode2ErrDm0B3Sb2String != value)
                {
                    this.panicCode2ErrDm0B3Sb2String = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B3SB2_String");
                }
            }
        }
        /// <summary>
        /// A change to this flag raises "PANIC_CODE2_reg_ERR_DM0B3SB1" first and then
        /// "PANIC_CODE2_reg_ERR_DM0B3SB1_String", in that order.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B3SB1
        {
            get
            {
                return this.panicCode2ErrDm0B3Sb1;
            }
            set
            {
                if (this.panicCode2ErrDm0B3Sb1 != value)
                {
                    this.panicCode2ErrDm0B3Sb1 = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B3SB1");
                    this.PANIC_CODE2_reg_ERR_DM0B3SB1_String = this.panicCode2ErrDm0B3Sb1 ? "CLIPPING" : "OK";
                }
            }
        }
        public string PANIC_CODE2_reg_ERR_DM0B3SB1_String
        {
            get
            {
                return this.panicCode2ErrDm0B3Sb1String;
            }
            set
            {
                if (this.panicCode2ErrDm0B3Sb1String != value)
                {
                    this.panicCode2ErrDm0B3Sb1String = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B3SB1_String");
                }
            }
        }
        /// <summary>
        /// Unlike its neighbours, this flag's false label is "NONE" rather than "OK". Code that
        /// tests the text for "OK" to detect the clear state will not recognise it here.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B3SB0
        {
            get
            {
                return this.panicCode2ErrDm0B3Sb0;
            }
            set
            {
                if (this.panicCode2ErrDm0B3Sb0 != value)
                {
                    this.panicCode2ErrDm0B3Sb0 = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B3SB0");
                    // A true value maps to "CLIPPING" and false maps to "NONE". Switching false to
                    // true to false yields the sequence "CLIPPING", "NONE", with each step
                    // announced.
                    this.PANIC_CODE2_reg_ERR_DM0B3SB0_String = this.panicCode2ErrDm0B3Sb0 ? "CLIPPING" : "NONE";
                }
            }
        }
        /// <summary>
        /// This text property is the one that can hold "NONE" when set from its flag. Its setter is
        /// otherwise identical to the other text properties and does not validate the text.
        /// </summary>
        public string PANIC_CODE2_reg_ERR_DM0B3SB0_String
        {
            get
            {
                return this.panicCode2ErrDm0B3Sb0String;
            }
            set
            {
                if (this.panicCode2ErrDm0B3Sb0String != value)
                {
                    this.panicCode2ErrDm0B3Sb0String = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B3SB0_String");
                }
            }
        }
        /// <summary>
        /// This begins the DM0B2 group of PANIC_CODE2. Every flag in it maps true to "CLIPPING" and
        /// false to "OK".
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B2SB4
        {
            get
            {
                return this.panicCode2ErrDm0B2Sb4;
            }
            set
            {
                if (this.panicCode2ErrDm0B2Sb4 != value)
                {
                    this.panicCode2ErrDm0B2Sb4 = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B2SB4");
                    // The label is recomputed from the field just stored, not from value. Both are
                    // equal at this point, so the text always matches the flag as it stands after
                    // the assignment.
                    this.PANIC_CODE2_reg_ERR_DM0B2SB4_String = this.panicCode2ErrDm0B2Sb4 ? "CLIPPING" : "OK";
                }
            }
        }
        public string PANIC_CODE2_reg_ERR_DM0B2SB4_String
        {
            get
            {
                return this.panicCode2ErrDm0B2Sb4String;
            }
            set
            {
                if (this.panicCode2ErrDm0B2Sb4String != value)
                {
                    this.panicCode2ErrDm0B2Sb4String = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B2SB4_String");
                }
            }
        }
        /// <summary>
        /// The setter returns without side effects when the incoming bool equals the stored one.
        /// Repeated writes of the same polled state therefore cause no UI traffic.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B2SB3
        {
            get
            {
                return this.panicCode2ErrDm0B2Sb3;
            }
            set
            {
                if (this.panicCode2ErrDm0B2Sb3 != value)
                {
                    this.panicCode2ErrDm0B2Sb3 = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B2SB3");
                    this.PANIC_CODE2_reg_ERR_DM0B2SB3_String = this.panicCode2ErrDm0B2Sb3 ? "CLIPPING" : "OK";
                }
            }
        }
        public string PANIC_CODE2_reg_ERR_DM0B2SB3_String
        {
            get
            {
                return this.panicCode2ErrDm0B2Sb3String;
            }
            set
            {
                if (this.panicCode2ErrDm0B2Sb3String != value)
                {
                    this.panicCode2ErrDm0B2Sb3String = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B2SB3_String");
                }
            }
        }
        /// <summary>
        /// This flag follows the same two-step notify pattern. Its _String companion is the only
        /// other property its setter touches.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B2SB2
        {
            get
            {
                return this.panicCode2ErrDm0B2Sb2;
            }
            set
            {
                if (this.panicCode2ErrDm0B2Sb2 != value)
                {
                    this.panicCode2ErrDm0B2Sb2 = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B2SB2");
                    this.PANIC_CODE2_reg_ERR_DM0B2SB2_String = this.panicCode2ErrDm0B2Sb2 ? "CLIPPING" : "OK";
                }
            }
        }
        public string PANIC_CODE2_reg_ERR_DM0B2SB2_String
        {
            get
            {
                return this.panicCode2ErrDm0B2Sb2String;
            }
            set
            {
                if (this.panicCode2ErrDm0B2Sb2String != value)
                {
                    this.panicCode2ErrDm0B2Sb2String = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B2SB2_String");
                }
            }
        }
        /// <summary>
        /// Setting this flag to true when it is already true does nothing, so a text overwritten
        /// directly through the _String property stays until the flag flips.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B2SB1
        {
            get
            {
                return this.panicCode2ErrDm0B2Sb1;
            }
            set
            {
                if (this.panicCode2ErrDm0B2Sb1 != value)
                {
                    this.panicCode2ErrDm0B2Sb1 = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B2SB1");
                    this.PANIC_CODE2_reg_ERR_DM0B2SB1_String = this.panicCode2ErrDm0B2Sb1 ? "CLIPPING" : "OK";
                }
            }
        }
        public string PANIC_CODE2_reg_ERR_DM0B2SB1_String
        {
            get
            {
                return this.panicCode2ErrDm0B2Sb1String;
            }
            set
            {
                if (this.panicCode2ErrDm0B2Sb1String != value)
                {
                    this.panicCode2ErrDm0B2Sb1String = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B2SB1_String");
                }
            }
        }
        /// <summary>
        /// This is the last flag of PANIC_CODE2 in this file, with the CLIPPING/OK pair.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B2SB0
        {
            get
            {
                return this.panicCode2ErrDm0B2Sb0;
            }
            set
            {
                if (this.panicCode2ErrDm0B2Sb0 != value)
                {
                    this.panicCode2ErrDm0B2Sb0 = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B2SB0");
                    this.PANIC_CODE2_reg_ERR_DM0B2SB0_String = this.panicCode2ErrDm0B2Sb0 ? "CLIPPING" : "OK";
                }
            }
        }
        public string PANIC_CODE2_reg_ERR_DM0B2SB0_String
        {
            get
            {
                return this.panicCode2ErrDm0B2Sb0String;
            }
            set
            {
                if (this.panicCode2ErrDm0B2Sb0String != value)
                {
                    this.panicCode2ErrDm0B2Sb0String = value;
                    this.OnPropertyChanged("PANIC_CODE2_reg_ERR_DM0B2SB0_String");
                }
            }
        }
        /// <summary>
        /// This begins PANIC_CODE3. The DM1B1 flags all report "LOW" when true and "OK" when false.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B1SB4
        {
            get
            {
                return this.panicCode3ErrDm1B1Sb4;
            }
            set
            {
                if (this.panicCode3ErrDm1B1Sb4 != value)
                {
                    this.panicCode3ErrDm1B1Sb4 = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B1SB4");
                    // Worked example: a transition to true sets the text to "LOW", and a
                    // transition back to false sets it to "OK".
                    this.PANIC_CODE3_reg_ERR_DM1B1SB4_String = this.panicCode3ErrDm1B1Sb4 ? "LOW" : "OK";
                }
            }
        }
        public string PANIC_CODE3_reg_ERR_DM1B1SB4_String
        {
            get
            {
                return this.panicCode3ErrDm1B1Sb4String;
            }
            set
            {
                if (this.panicCode3ErrDm1B1Sb4String != value)
                {
                    this.panicCode3ErrDm1B1Sb4String = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B1SB4_String");
                }
            }
        }
        /// <summary>
        /// This flag has the same LOW/OK mapping as DM1B1SB4. A change raises this property's name
        /// first, then the matching _String name.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B1SB3
        {
            get
            {
                return this.panicCode3ErrDm1B1Sb3;
            }
            set
            {
                if (this.panicCode3ErrDm1B1Sb3 != value)
                {
                    this.panicCode3ErrDm1B1Sb3 = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B1SB3");
                    this.PANIC_CODE3_reg_ERR_DM1B1SB3_String = this.panicCode3ErrDm1B1Sb3 ? "LOW" : "OK";
                }
            }
        }
        public string PANIC_CODE3_reg_ERR_DM1B1SB3_String
        {
            get
            {
                return this.panicCode3ErrDm1B1Sb3String;
            }
            set
            {
                if (this.panicCode3ErrDm1B1Sb3String != value)
                {
                    this.panicCode3ErrDm1B1Sb3String = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B1SB3_String");
                }
            }
        }
        /// <summary>
        /// The flag and text are kept together only through this setter. Nothing here recomputes
        /// the text if the field is written elsewhere without going through the property.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B1SB2
        {
            get
            {
                return this.panicCode3ErrDm1B1Sb2;
            }
            set
            {
                if (this.panicCode3ErrDm1B1Sb2 != value)
                {
                    this.panicCode3ErrDm1B1Sb2 = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B1SB2");
                    this.PANIC_CODE3_reg_ERR_DM1B1SB2_String = this.panicCode3ErrDm1B1Sb2 ? "LOW" : "OK";
                }
            }
        }
        public string PANIC_CODE3_reg_ERR_DM1B1SB2_String
        {
            get
            {
                return this.panicCode3ErrDm1B1Sb2String;
            }
            set
            {
                if (this.panicCode3ErrDm1B1Sb2String != value)
                {
                    this.panicCode3ErrDm1B1Sb2String = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B1SB2_String");
                }
            }
        }
        /// <summary>
        /// This uses the LOW/OK pair. Passing the value that is already stored leaves both the flag
        /// and its text untouched.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B1SB1
        {
            get
            {
                return this.panicCode3ErrDm1B1Sb1;
            }
            set
            {
                if (this.panicCode3ErrDm1B1Sb1 != value)
                {
                    this.panicCode3ErrDm1B1Sb1 = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B1SB1");
                    this.PANIC_CODE3_reg_ERR_DM1B1SB1_String = this.panicCode3ErrDm1B1Sb1 ? "LOW" : "OK";
                }
            }
        }
        public string PANIC_CODE3_reg_ERR_DM1B1SB1_String
        {
            get
            {
                return this.panicCode3ErrDm1B1Sb1String;
            }
            set
            {
                if (this.panicCode3ErrDm1B1Sb1String != value)
                {
                    this.panicCode3ErrDm1B1Sb1String = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B1SB1_String");
                }
            }
        }
        /// <summary>
        /// This is the last DM1B1 flag, again with the LOW/OK pair.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B1SB0
        {
            get
            {
                return this.panicCode3ErrDm1B1Sb0;
            }
            set
            {
                if (this.panicCode3ErrDm1B1Sb0 != value)
                {
                    this.panicCode3ErrDm1B1Sb0 = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B1SB0");
                    this.PANIC_CODE3_reg_ERR_DM1B1SB0_String = this.panicCode3ErrDm1B1Sb0 ? "LOW" : "OK";
                }
            }
        }
        public string PANIC_CODE3_reg_ERR_DM1B1SB0_String
        {
            get
            {
                return this.panicCode3ErrDm1B1Sb0String;
            }
            set
            {
                if (this.panicCode3ErrDm1B1Sb0String != value)
                {
                    this.panicCode3ErrDm1B1Sb0String = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B1SB0_String");
                }
            }
        }
        /// <summary>
        /// The DM1B0 group of PANIC_CODE3 switches to ERROR/OK for bits SB4 down to SB1.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B0SB4
        {
            get
            {
                return this.panicCode3ErrDm1B0Sb4;
            }
            set
            {
                if (this.panicCode3ErrDm1B0Sb4 != value)
                {
                    this.panicCode3ErrDm1B0Sb4 = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B0SB4");
                    // A true value produces "ERROR", and a false value produces "OK".
                    this.PANIC_CODE3_reg_ERR_DM1B0SB4_String = this.panicCode3ErrDm1B0Sb4 ? "ERROR" : "OK";
                }
            }
        }
        public string PANIC_CODE3_reg_ERR_DM1B0SB4_String
        {
            get
            {
                return this.panicCode3ErrDm1B0Sb4String;
            }
            set
            {
                if (this.panicCode3ErrDm1B0Sb4String != value)
                {
                    this.panicCode3ErrDm1B0Sb4String = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B0SB4_String");
                }
            }
        }
        /// <summary>
        /// This flag follows the ERROR/OK mapping and the same store-then-notify order as its
        /// neighbours.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B0SB3
        {
            get
            {
                return this.panicCode3ErrDm1B0Sb3;
            }
            set
            {
                if (this.panicCode3ErrDm1B0Sb3 != value)
                {
                    this.panicCode3ErrDm1B0Sb3 = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B0SB3");
                    this.PANIC_CODE3_reg_ERR_DM1B0SB3_String = this.panicCode3ErrDm1B0Sb3 ? "ERROR" : "OK";
                }
            }
        }
        public string PANIC_CODE3_reg_ERR_DM1B0SB3_String
        {
            get
            {
                return this.panicCode3ErrDm1B0Sb3String;
            }
            set
            {
                if (this.panicCode3ErrDm1B0Sb3String != value)
                {
                    this.panicCode3ErrDm1B0Sb3String = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B0SB3_String");
                }
            }
        }
        /// <summary>
        /// This is an ERROR/OK flag. Its text changes only when this bool actually changes.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B0SB2
        {
            get
            {
                return this.panicCode3ErrDm1B0Sb2;
            }
            set
            {
                if (this.panicCode3ErrDm1B0Sb2 != value)
                {
                    this.panicCode3ErrDm1B0Sb2 = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B0SB2");
                    this.PANIC_CODE3_reg_ERR_DM1B0SB2_String = this.panicCode3ErrDm1B0Sb2 ? "ERROR" : "OK";
                }
            }
        }
        public string PANIC_CODE3_reg_ERR_DM1B0SB2_String
        {
            get
            {
                return this.panicCode3ErrDm1B0Sb2String;
            }
            set
            {
                if (this.panicCode3ErrDm1B0Sb2String != value)
                {
                    this.panicCode3ErrDm1B0Sb2String = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B0SB2_String");
                }
            }
        }
        /// <summary>
        /// This is the last DM1B0 flag with the ERROR label. The next flag in this group uses a
        /// different one.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B0SB1
        {
            get
            {
                return this.panicCode3ErrDm1B0Sb1;
            }
            set
            {
                if (this.panicCode3ErrDm1B0Sb1 != value)
                {
                    this.panicCode3ErrDm1B0Sb1 = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B0SB1");
                    this.PANIC_CODE3_reg_ERR_DM1B0SB1_String = this.panicCode3ErrDm1B0Sb1 ? "ERROR" : "OK";
                }
            }
        }
        public string PANIC_CODE3_reg_ERR_DM1B0SB1_String
        {
            get
            {
                return this.panicCode3ErrDm1B0Sb1String;
            }
            set
            {
                if (this.panicCode3ErrDm1B0Sb1String != value)
                {
                    this.panicCode3ErrDm1B0Sb1String = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B0SB1_String");
                }
            }
        }
        /// <summary>
        /// Within the otherwise ERROR-labelled DM1B0 group, this flag reports "LOW" when true.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B0SB0
        {
            get
            {
                return this.panicCode3ErrDm1B0Sb0;
            }
            set
            {
                if (this.panicCode3ErrDm1B0Sb0 != value)
                {
                    this.panicCode3ErrDm1B0Sb0 = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B0SB0");
                    // Worked example: a true value writes "LOW" and a false value writes "OK".
                    // Code that expects "ERROR" from every DM1B0 flag would miss this one.
                    this.PANIC_CODE3_reg_ERR_DM1B0SB0_String = this.panicCode3ErrDm1B0Sb0 ? "LOW" : "OK";
                }
            }
        }
        public string PANIC_CODE3_reg_ERR_DM1B0SB0_String
        {
            get
            {
                return this.panicCode3ErrDm1B0Sb0String;
            }
            set
            {
                if (this.panicCode3ErrDm1B0Sb0String != value)
                {
                    this.panicCode3ErrDm1B0Sb0String = value;
                    this.OnPropertyChanged("PANIC_CODE3_reg_ERR_DM1B0SB0_String");
                }
            }
        }
        /// <summary>
        /// This begins PANIC_CODE4, whose first flag uses ERROR/OK. The labels that follow change
        /// from bit to bit, so each mapping has to be read individually.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B3SB4
        {
            get
            {
                return this.panicCode4ErrDm1B3Sb4;
            }
            set
            {
                if (this.panicCode4ErrDm1B3Sb4 != value)
                {
                    this.panicCode4ErrDm1B3Sb4 = value;
                    this.OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B3SB4");
                    // A true value sets "ERROR" and a false value sets "OK". This property's
                    // notification precedes the text's notification.
                    this.PANIC_CODE4_reg_ERR_DM1B3SB4_String = this.panicCode4ErrDm1B3Sb4 ? "ERROR" : "OK";
                }
            }
        }
        public string PANIC_CODE4_reg_ERR_DM1B3SB4_String
        {
            get
            {
                return this.panicCode4ErrDm1B3Sb4String;
            }
            set
            {
                if (this.panicCode4ErrDm1B3Sb4String != value)
                {
                    this.panicCode4ErrDm1B3Sb4String = value;
                    this.OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B3SB4_String");
                }
            }
        }
        /// <summary>
        /// This flag reports "CLIPPING" when true and "OK" when false.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B3SB3
        {
            get
            {
                return this.panicCode4ErrDm1B3Sb3;
            }
            set
            {
                if (this.panicCode4ErrDm1B3Sb3 != value)
                {
                    this.panicCode4ErrDm1B3Sb3 = value;
                    this.OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B3SB3");
                    this.PANIC_CODE4_reg_ERR_DM1B3SB3_String = this.panicCode4ErrDm1B3Sb3 ? "CLIPPING" : "OK";
                }
            }
        }
        public string PANIC_CODE4_reg_ERR_DM1B3SB3_String
        {
            get
            {
                return this.panicCode4ErrDm1B3Sb3String;
            }
            set
            {
                if (this.panicCode4ErrDm1B3Sb3String != value)
                {
                    this.panicCode4ErrDm1B3Sb3String = value;
                    this.OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B3SB3_String");
                }
            }
        }
        /// <summary>
        /// This flag sits between two CLIPPING flags but reports "LOW" when true.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B3SB2
        {
            get
            {
                return this.panicCode4ErrDm1B3Sb2;
            }
            set
            {
                if (this.panicCode4ErrDm1B3Sb2 != value)
                {
                    this.panicCode4ErrDm1B3Sb2 = value;
                    this.OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B3SB2");
                    // A true value maps to "LOW" and a false value maps to "OK".
                    this.PANIC_CODE4_reg_ERR_DM1B3SB2_String = this.panicCode4ErrDm1B3Sb2 ? "LOW" : "OK";
                }
            }
        }
        public string PANIC_CODE4_reg_ERR_DM1B3SB2_String
        {
            get
            {
                return this.panicCode4ErrDm1B3Sb2String;
            }
            set
            {
                if (this.panicCode4ErrDm1B3Sb2String != value)
                {
                    this.panicCode4ErrDm1B3Sb2String = value;
                    this.OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B3SB2_String");
                }
            }
        }
        /// <summary>
        /// This flag returns to the CLIPPING/OK pair.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B3SB1
        {
            get
            {
                return this.panicCode4ErrDm1B3Sb1;
            }
            set
            {
                if (this.panicCode4ErrDm1B3Sb1 != value)
                {
                    this.panicCode4ErrDm1B3Sb1 = value;
                    this.OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B3SB1");
                    this.PANIC_CODE4_reg_ERR_DM1B3SB1_String = this.panicCode4ErrDm1B3Sb1 ? "CLIPPING" : "OK";
                }
            }
        }
        public string PANIC_CODE4_reg_ERR_DM1B3SB1_String
        {
            get
            {
                return this.panicCode4ErrDm1B3Sb1String;
            }
            set
            {
                if (this.panicCode4ErrDm1B3Sb1String != value)
                {
                    this.panicCode4ErrDm1B3Sb1String = value;
                    this.OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B3SB1_String");
                }
            }
        }
        /// <summary>
        /// Like DM0B3SB0 in PANIC_CODE2, this flag clears to "NONE" rather than "OK".
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B3SB0
        {
            get
            {
                return this.panicCode4ErrDm1B3Sb0;
            }
            set
            {
                if (this.panicCode4ErrDm1B3Sb0 != value)
                {
                    this.panicCode4ErrDm1B3Sb0 = value;
                    this.OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B3SB0");
                    // Worked example: a true value writes "CLIPPING" and a false value writes
                    // "NONE". Both changes are announced through the _String property's own
                    // setter.
                    this.PANIC_CODE4_reg_ERR_DM1B3SB0_String = this.panicCode4ErrDm1B3Sb0 ? "CLIPPING" : "NONE";
                }
            }
        }
        /// <summary>
        /// This is the text target for the CLIPPING/NONE flag above. Assigning it directly does not
        /// change that flag.
        /// </summary>
        public string PANIC_CODE4_reg_ERR_DM1B3SB0_String
        {
            get
            {
                return this.panicCode4ErrDm1B3Sb0String;
            }
            set
            {
                if (this.panicCode4ErrDm1B3Sb0String != value)
                {
                    this.panicCode4ErrDm1B3Sb0String = value;
                    this.OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B3SB0_String");
                }
            }
        }
        /// <summary>
        /// This is the last property in this part: a PANIC_CODE4 DM1B2 flag with the same compare,
        /// store, notify and derive sequence.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B2SB4
        {
            get
            {
                return this.panicCode4ErrDm1B2Sb4;
            }
            set
            {
                if (this.panicCode4ErrDm1B2Sb4 != value)
                {
                    this.panicCode4ErrDm1B2Sb4 = value;
                    this.OnPropertyChanged("PANIC_CODE4_reg_ERR_DM1B2SB4");
                    // A true value sets "CLIPPING" and a false value sets "OK". This goes through
                    // a _String property whose setter is not in this part of the class.
                    this.PANIC_CODE4_reg_ERR_DM1B2SB4_String = this.panicCode4ErrDm1B2Sb4 ? "CLIPPING" : "OK";
                }
            }
        }
    }
}
