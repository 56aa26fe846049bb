namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK4</c>
        ///  Masks panic for DM1B3SB2.
        /// </summary>
        public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK
        {
            get
            {
                return PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_value;
            }
            // Setting the bool is what drives the register. It stores the bit, raises a change
            // under the register name PANIC_PARITY_MASK4 rather than under this property's name,
            // and then refreshes the display text, which raises the register name a second time.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_value != value)
                {
                    // The field is written before the event is raised, so a handler that reads
                    // this property while handling PANIC_PARITY_MASK4 already sees the new bit.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK4");
                    // The text is refreshed only after the first event, so during that event the
                    // text still shows the old state. For example, going from false to true, a
                    // handler sees the bool as true and the text as Unmask; this line then sets
                    // Mask, and the text setter raises PANIC_PARITY_MASK4 again. True always maps
                    // to Mask and false to Unmask.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_String = PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK4</c>
        ///  Masks panic for DM1B3SB2.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_String_value;
            }
            // Setting the text alone leaves the bool field unchanged. Only the bool setter keeps
            // the two in step, so assigning Mask here does not set the bit.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_String_value != value)
                {
                    // The cache is written before the event so that a handler reading this
                    // property sees the new text.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_String_value = value;
                    // The event names the register, not this property, so a single listener for
                    // PANIC_PARITY_MASK4 hears about every field of that register. A change of
                    // text alone is enough to raise it.
                    NotifyPropertyChanged("PANIC_PARITY_MASK4");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK4</c>
        ///  Masks panic for DM1B3SB1.
        /// </summary>
        public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK
        {
            get
            {
                return PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_value;
            }
            // This subbank 1 field of DM1 bank 3 shares PANIC_PARITY_MASK4 with the subbank 2
            // field above. Writing the value it already holds raises nothing. A real change raises
            // the register once for the bit and once more for its text.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_value != value)
                {
                    // Stored before notifying so that handlers of PANIC_PARITY_MASK4 read the new
                    // bit rather than the old one.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK4");
                    // Derived from the stored field, not from value, so the text always matches
                    // what the getter returns. True gives Mask, false gives Unmask.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_String = PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK4</c>
        ///  Masks panic for DM1B3SB1.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_String_value;
            }
            // The text can be set without touching the bit; the bit setter is the only place that
            // keeps them matched.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_String_value = value;
                    // Raised under the register name, so the listener cannot tell from the name
                    // alone that this was the DM1 bank 3 subbank 1 text.
                    NotifyPropertyChanged("PANIC_PARITY_MASK4");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK4</c>
        ///  Masks panic for DM1B3SB0.
        /// </summary>
        public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK
        {
            get
            {
                return PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK_value;
            }
            // The DM1 bank 3 subbank 0 bit, also in PANIC_PARITY_MASK4. The equality guard means
            // reloading the same state raises no event at all.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK_value != value)
                {
                    // Written first so that the register event that follows sees the new state of
                    // this bit.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK4");
                    // Runs after the first register event. For example, going from true to false
                    // raises PANIC_PARITY_MASK4 with the text still Mask, then sets Unmask and
                    // raises it again.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK_String = PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK4</c>
        ///  Masks panic for DM1B3SB0.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK_String_value;
            }
            // Assigning Unmask here while the bit is true leaves the two disagreeing until the bit
            // setter next runs with a different value.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK_String_value = value;
                    // The same register name is shared by all eight DM1 fields shown in
                    // PANIC_PARITY_MASK4.
                    NotifyPropertyChanged("PANIC_PARITY_MASK4");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK4</c>
        ///  Masks panic for DM1B2SB4.
        /// </summary>
        public bool PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK
        {
            get
            {
                return PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK_value;
            }
            // DM1 bank 2 subbank 4 is the highest bank 2 subbank shown in PANIC_PARITY_MASK4,
            // beside bank 3 subbanks 0 to 2. Its setter follows the same order: store, notify,
            // refresh text.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK_value != value)
                {
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK4");
                    // A true bit yields Mask. Because the text setter has its own guard, a second
                    // event is raised only when the text actually changes.
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK_String = PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK4</c>
        ///  Masks panic for DM1B2SB4.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK_String_value;
            }
            // Text only; this does not reach the DM1 bank 2 subbank 4 bit.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK_String_value = value;
                    // The register name carries no field identity, so handlers must read the
                    // fields they need from the view model.
                    NotifyPropertyChanged("PANIC_PARITY_MASK4");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK4</c>
        ///  Masks panic for DM1B2SB3.
        /// </summary>
        public bool PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK
        {
            get
            {
                return PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK_value;
            }
            // DM1 bank 2 subbank 3 bit. Writing the same value twice raises PANIC_PARITY_MASK4
            // once at most for the whole sequence.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK_value != value)
                {
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK4");
                    // Refreshed after notifying. A handler reacting to the first event sees the
                    // previous text for this subbank.
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK_String = PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK4</c>
        ///  Masks panic for DM1B2SB3.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK_String_value;
            }
            // Compared by value, so assigning the same text again raises nothing.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK_String_value = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK4");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK4</c>
        ///  Masks panic for DM1B2SB2.
        /// </summary>
        public bool PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK
        {
            get
            {
                return PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK_value;
            }
            // DM1 bank 2 subbank 2 bit in PANIC_PARITY_MASK4. The bit is the state of record, and
            // the text follows it.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK_value != value)
                {
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK4");
                    // False gives Unmask. The text setter raises the register a second time when
                    // the text changes.
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK_String = PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK4</c>
        ///  Masks panic for DM1B2SB2.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK_String_value;
            }
            // Changing the text here does not change the DM1 bank 2 subbank 2 bit.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK_String_value = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK4");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK4</c>
        ///  Masks panic for DM1B2SB1.
        /// </summary>
        public bool PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK
        {
            get
            {
                return PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK_value;
            }
            // DM1 bank 2 subbank 1 bit. The same guard, store, notify, then text order applies.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK_value != value)
                {
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK4");
                    // Always derived from the stored field, so the text matches the bit once this
                    // line has run.
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK_String = PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK4</c>
        ///  Masks panic for DM1B2SB1.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK_String_value;
            }
            // Text only. A value other than Mask or Unmask is stored and announced like any other
            // string.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK_String_value = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK4");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK4</c>
        ///  Masks panic for DM1B2SB0.
        /// </summary>
        public bool PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK
        {
            get
            {
                return PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK_value;
            }
            // DM1 bank 2 subbank 0 bit, the lowest field of PANIC_PARITY_MASK4 shown.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK_value != value)
                {
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK4");
                    // For example, going from false to true raises PANIC_PARITY_MASK4, then sets
                    // Mask and raises it once more.
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK_String = PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK4</c>
        ///  Masks panic for DM1B2SB0.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK_String_value;
            }
            // Setting this text leaves the DM1 bank 2 subbank 0 bit as it was.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK_String_value = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK4");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB1SB5.
        /// </summary>
        public bool PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK_value;
            }
            // The PM bank 1 and bank 0 subbank fields, 0 to 5, all report under
            // PANIC_PARITY_MASK5, so the event name does not say which of them changed. This is
            // the PM bank 1 subbank 5 bit.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK_value != value)
                {
                    // Written before the PANIC_PARITY_MASK5 event so handlers read the new bit.
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                    // The same mapping as in PANIC_PARITY_MASK4: true gives Mask and false gives
                    // Unmask. It runs after the first event, so the text lags the bit during that
                    // event.
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK_String = PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB1SB5.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK_String_value;
            }
            // The text does not drive the PM bank 1 subbank 5 bit; only the bool setter updates
            // both.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK_String_value = value;
                    // Raised under PANIC_PARITY_MASK5, the register shared by the PM fields.
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB1SB4.
        /// </summary>
        public bool PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK_value;
            }
            // PM bank 1 subbank 4 bit. Writing its current value raises nothing.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                    // A change raises PANIC_PARITY_MASK5 twice: once for the bit and once here for
                    // the text.
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK_String = PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB1SB4.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK_String_value;
            }
            // Text only. It can differ from the bit if set directly.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK_String_value = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB1SB3.
        /// </summary>
        public bool PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK_value;
            }
            // PM bank 1 subbank 3 bit, following the store, notify, then text order.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                    // True gives Mask. During the first event, handlers still see the previous
                    // text.
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK_String = PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB1SB3.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK_String_value;
            }
            // Comparison is by value and case.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK_String_value = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB1SB2.
        /// </summary>
        public bool PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK_value;
            }
            // PM bank 1 subbank 2 bit in PANIC_PARITY_MASK5.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                    // Derived from the stored field after the register event has been raised.
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK_String = PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB1SB2.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK_String_value;
            }
            // Does not change the PM bank 1 subbank 2 bit.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK_String_value = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB1SB1.
        /// </summary>
        public bool PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK_value;
            }
            // PM bank 1 subbank 1 bit. The equality guard prevents events when the same state is
            // written again.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                    // False gives Unmask. The text's own guard raises the second event only on a
                    // real change.
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK_String = PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB1SB1.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK_String_value;
            }
            // Text only, announced under PANIC_PARITY_MASK5.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK_String_value = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB1SB0.
        /// </summary>
        public bool PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK_value;
            }
            // PM bank 1 subbank 0 bit, the last bank 1 field of PANIC_PARITY_MASK5.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                    // For example, going from true to false raises PANIC_PARITY_MASK5 while the
                    // text still reads Mask, then sets Unmask.
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK_String = PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB1SB0.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK_String_value;
            }
            // Setting this text leaves the PM bank 1 subbank 0 bit unchanged.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK_String_value = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB0SB5.
        /// </summary>
        public bool PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK_value;
            }
            // PM bank 0 subbank 5 bit. Bank 0 follows the same rules as bank 1 in
            // PANIC_PARITY_MASK5.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                    // True gives Mask. The text is refreshed after the first register event.
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK_String = PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB0SB5.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK_String_value;
            }
            // Text only. It does not reach the bank 0 subbank 5 bit.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK_String_value = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB0SB4.
        /// </summary>
        public bool PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK_value;
            }
            // PM bank 0 subbank 4 bit. Nothing is raised when the value is unchanged.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                    // A change raises PANIC_PARITY_MASK5 once for the bit and once for this text.
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK_String = PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB0SB4.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK_String_value;
            }
            // Compared by value, so an identical text raises nothing.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK_String_value = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB0SB3.
        /// </summary>
        public bool PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK_value;
            }
            // PM bank 0 subbank 3 bit, following the store, notify, then text order.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                    // Derived from the stored field, so it matches the getter once this line has
                    // run.
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK_String = PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB0SB3.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK_String_value;
            }
            // Text only for PM bank 0 subbank 3.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK_String_value = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB0SB2.
        /// </summary>
        public bool PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK_value;
            }
            // PM bank 0 subbank 2 bit in PANIC_PARITY_MASK5.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                    // False gives Unmask. During the first event, the text still shows the
                    // previous state.
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK_String = PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB0SB2.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK_String_value;
            }
            // Does not change the PM bank 0 subbank 2 bit.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK_String_value = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB0SB1.
        /// </summary>
        public bool PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK_value;
            }
            // PM bank 0 subbank 1 bit. The guard suppresses events for repeated writes of the same
            // value.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                    // True gives Mask. A second PANIC_PARITY_MASK5 event follows only if the text
                    // changes.
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK_String = PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB0SB1.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK_String_value;
            }
            // Text only, raised under the shared register name.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK_String_value = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB0SB0.
        /// </summary>
        public bool PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK_value;
            }
            // PM bank 0 subbank 0 bit, the lowest PM field of PANIC_PARITY_MASK5 shown.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                    // For example, going from false to true raises PANIC_PARITY_MASK5 with Unmask
                    // still shown, then sets Mask and raises it again.
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK_String = PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK_value ? "Mask" : "Unmask";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_PARITY_MASK5</c>
        ///  Masks panic for PMB0SB0.
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Mask</c></description></item>
        ///<item><description><c>Unmask</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK_String
        {
            get
            {
                return PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK_String_value;
            }
            // Setting this text leaves the PM bank 0 subbank 0 bit unchanged.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK_String_value != value)
                {
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK_String_value = value;
                    NotifyPropertyChanged("PANIC_PARITY_MASK5");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_CODE1</c>
        ///  Parity error in DM0B1SB4
        /// </summary>
        public bool PANIC_CODE1_reg_ERR_DM0B1SB4
        {
            get
            {
                return PANIC_CODE1_reg_ERR_DM0B1SB4_value;
            }
            // These PANIC_CODE1 flags report a panic rather than masking one, but the setter keeps
            // the same order: store the flag, raise PANIC_CODE1, then refresh the text. This is
            // the flag for DM0B1SB4.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_CODE1_reg_ERR_DM0B1SB4_value != value)
                {
                    // Stored before the PANIC_CODE1 event so a handler reads the new flag.
                    PANIC_CODE1_reg_ERR_DM0B1SB4_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_CODE1");
                    // True gives Panic and false gives Not in Panic. For example, a flag going
                    // from true to false first raises PANIC_CODE1 while the text still reads
                    // Panic, then this line sets Not in Panic and the text setter raises
                    // PANIC_CODE1 again.
                    PANIC_CODE1_reg_ERR_DM0B1SB4_String = PANIC_CODE1_reg_ERR_DM0B1SB4_value ? "Panic" : "Not in Panic";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_CODE1</c>
        ///  Parity error in DM0B1SB4
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Panic</c></description></item>
        ///<item><description><c>Not in Panic</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_CODE1_reg_ERR_DM0B1SB4_String
        {
            get
            {
                return PANIC_CODE1_reg_ERR_DM0B1SB4_String_value;
            }
            // The text does not set the DM0B1SB4 flag. Only the bool setter keeps the flag and its
            // text matched.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_CODE1_reg_ERR_DM0B1SB4_String_value != value)
                {
                    PANIC_CODE1_reg_ERR_DM0B1SB4_String_value = value;
                    // Raised under PANIC_CODE1 rather than this property's name, so one listener
                    // covers every flag in that register.
                    NotifyPropertyChanged("PANIC_CODE1");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_CODE1</c>
        ///  Parity error in DM0B1SB3
        /// </summary>
        public bool PANIC_CODE1_reg_ERR_DM0B1SB3
        {
            get
            {
                return PANIC_CODE1_reg_ERR_DM0B1SB3_value;
            }
            // Flag for DM0B1SB3. Writing the value it already holds raises nothing.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_CODE1_reg_ERR_DM0B1SB3_value != value)
                {
                    PANIC_CODE1_reg_ERR_DM0B1SB3_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_CODE1");
                    // Refreshed after the first PANIC_CODE1 event. True gives Panic.
                    PANIC_CODE1_reg_ERR_DM0B1SB3_String = PANIC_CODE1_reg_ERR_DM0B1SB3_value ? "Panic" : "Not in Panic";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_CODE1</c>
        ///  Parity error in DM0B1SB3
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Panic</c></description></item>
        ///<item><description><c>Not in Panic</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_CODE1_reg_ERR_DM0B1SB3_String
        {
            get
            {
                return PANIC_CODE1_reg_ERR_DM0B1SB3_String_value;
            }
            // Text only. It leaves the DM0B1SB3 flag as it was.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_CODE1_reg_ERR_DM0B1SB3_String_value != value)
                {
                    PANIC_CODE1_reg_ERR_DM0B1SB3_String_value = value;
                    NotifyPropertyChanged("PANIC_CODE1");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_CODE1</c>
        ///  Parity error in DM0B1SB2
        /// </summary>
        public bool PANIC_CODE1_reg_ERR_DM0B1SB2
        {
            get
            {
                return PANIC_CODE1_reg_ERR_DM0B1SB2_value;
            }
            // Flag for DM0B1SB2, following the store, notify, then text order.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_CODE1_reg_ERR_DM0B1SB2_value != value)
                {
                    PANIC_CODE1_reg_ERR_DM0B1SB2_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_CODE1");
                    // False gives Not in Panic. The text's own guard raises the second event only
                    // on a change.
                    PANIC_CODE1_reg_ERR_DM0B1SB2_String = PANIC_CODE1_reg_ERR_DM0B1SB2_value ? "Panic" : "Not in Panic";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_CODE1</c>
        ///  Parity error in DM0B1SB2
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Panic</c></description></item>
        ///<item><description><c>Not in Panic</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_CODE1_reg_ERR_DM0B1SB2_String
        {
            get
            {
                return PANIC_CODE1_reg_ERR_DM0B1SB2_String_value;
            }
            // Does not change the DM0B1SB2 flag.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_CODE1_reg_ERR_DM0B1SB2_String_value != value)
                {
                    PANIC_CODE1_reg_ERR_DM0B1SB2_String_value = value;
                    NotifyPropertyChanged("PANIC_CODE1");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_CODE1</c>
        ///  Parity error in DM0B1SB1
        /// </summary>
        public bool PANIC_CODE1_reg_ERR_DM0B1SB1
        {
            get
            {
                return PANIC_CODE1_reg_ERR_DM0B1SB1_value;
            }
            // Flag for DM0B1SB1 in PANIC_CODE1.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_CODE1_reg_ERR_DM0B1SB1_value != value)
                {
                    PANIC_CODE1_reg_ERR_DM0B1SB1_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_CODE1");
                    // Derived from the stored field, so the text matches the getter once this line
                    // has run.
                    PANIC_CODE1_reg_ERR_DM0B1SB1_String = PANIC_CODE1_reg_ERR_DM0B1SB1_value ? "Panic" : "Not in Panic";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_CODE1</c>
        ///  Parity error in DM0B1SB1
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Panic</c></description></item>
        ///<item><description><c>Not in Panic</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_CODE1_reg_ERR_DM0B1SB1_String
        {
            get
            {
                return PANIC_CODE1_reg_ERR_DM0B1SB1_String_value;
            }
            // Text only for DM0B1SB1.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_CODE1_reg_ERR_DM0B1SB1_String_value != value)
                {
                    PANIC_CODE1_reg_ERR_DM0B1SB1_String_value = value;
                    NotifyPropertyChanged("PANIC_CODE1");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_CODE1</c>
        ///  Parity error in DM0B1SB0
        /// </summary>
        public bool PANIC_CODE1_reg_ERR_DM0B1SB0
        {
            get
            {
                return PANIC_CODE1_reg_ERR_DM0B1SB0_value;
            }
            // Flag for DM0B1SB0, the lowest DM0 bank 1 subbank shown.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_CODE1_reg_ERR_DM0B1SB0_value != value)
                {
                    PANIC_CODE1_reg_ERR_DM0B1SB0_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_CODE1");
                    // For example, going from false to true raises PANIC_CODE1 with Not in Panic
                    // still shown, then sets Panic.
                    PANIC_CODE1_reg_ERR_DM0B1SB0_String = PANIC_CODE1_reg_ERR_DM0B1SB0_value ? "Panic" : "Not in Panic";
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_CODE1</c>
        ///  Parity error in DM0B1SB0
        ///  The string representation of the possible values that can be set to this UI control.
        ///  Possible values are
        /// <list type="bullet">
        ///<item><description><c>Panic</c></description></item>
        ///<item><description><c>Not in Panic</c></description></item>
        ///</list>
        /// </summary>
        public string PANIC_CODE1_reg_ERR_DM0B1SB0_String
        {
            get
            {
                return PANIC_CODE1_reg_ERR_DM0B1SB0_String_value;
            }
            // Setting this text leaves the DM0B1SB0 flag unchanged.
            set
            {
                // Update it only if it is different from cache.
                if (PANIC_CODE1_reg_ERR_DM0B1SB0_String_value != value)
                {
                    PANIC_CODE1_reg_ERR_DM0B1SB0_String_value = value;
                    NotifyPropertyChanged("PANIC_CODE1");
                }
            }
        }

        /// <summary>
        /// The property is used to update the register <c>PANIC_CODE1</c>
        ///  Parity error in DM0B0SB4
        /// </summary>
        public bool PANIC_CODE1_reg_ERR_DM0B0SB4
        {
            get
            {
                return PANIC_CODE1_reg_ERR_DM0B0SB4_value;
            }
            // Flag for DM0B0SB4, the first DM0 bank 0 flag shown in PANIC_CODE1.
            set
            {
                // Update to the value only if it is different from before.
                if (PANIC_CODE1_reg_ERR_DM0B0SB4_value != value)
                {
                    // Stored before the PANIC_CODE1 event so handlers read the new flag.
                    PANIC_CODE1_reg_ERR_DM0B0SB4_value = value;

                    // Call the notify event.
                    NotifyPropertyChanged("PANIC_CODE1");
                    // True gives Panic and false gives Not in Panic, set after the first register
                    // event.
                    PANIC_CODE1_reg_ERR_DM0B0SB4_String = PANIC_CODE1_reg_ERR_DM0B0SB4_value ? "Panic" : "Not in Panic";
                }
            }
        }
    }
}
