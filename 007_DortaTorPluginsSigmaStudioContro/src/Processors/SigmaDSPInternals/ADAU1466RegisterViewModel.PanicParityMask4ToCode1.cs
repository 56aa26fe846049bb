/*
 * Exposes single-bit register fields as bindable properties on the register view model, most of
 * them as a Boolean flag paired with a display string. Setting a flag stores it in its m_ field
 * and raises a change notification under a name produced by Decode. It then assigns the paired
 * string property one of two decoded texts, chosen by the new flag value. String properties store
 * what they are given and notify only when the text actually changes, so one flag change can
 * produce two notifications, flag first. Nothing in this code derives a flag back from its text,
 * so text flows from flag to string and never the other way.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System;
    using static StringResources.EncodedStrings;

    /// <summary>ADAU1466 Top-level register model view model.</summary>
    public partial class ADAU1466RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        #region BitField Properties for PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK
        /// <summary>
        /// Text-only property: nothing in this code assigns it from a flag, so its content is
        /// whatever a caller or binding last wrote into
        /// m_PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK_String.
        /// </summary>
        public String PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK_String;
            }
            set
            {
                // String != compares by value, not by reference, so writing an equal but separate
                // string instance is ignored. Null and empty text count as different values, so
                // switching between them does notify.
                if (m_PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK_String = value;
                    // The notification name comes from Decode with a fixed key rather than from
                    // nameof. Renaming this property therefore does not change the name that
                    // listeners receive.
                    OnPropertyChanged(Decode(270704));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK
        /// <summary>
        /// Flag for one mask bit; its paired _String property below is kept in step by this setter
        /// whenever the flag flips.
        /// </summary>
        public Boolean PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK;
            }
            set
            {
                // Only a real flip passes this guard. Assigning the current value again raises
                // nothing and leaves the text untouched, so it cannot be used to refresh a text
                // that was overwritten directly.
                if (m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK != value)
                {
                    m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK = value;
                    // The flag's own notification fires before the text is updated. A handler for
                    // it that reads PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK_String still
                    // sees the previous text.
                    OnPropertyChanged(Decode(270814));
                    // The text is chosen from the stored field, not from value. If a handler run
                    // by the notification above flips the flag again, this line picks the text for
                    // the final stored state. Going through the property rather than the m_ field
                    // lets the string setter raise its own notification.
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK_String = m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK ? Decode(266592) : Decode(257840);
                }
            }
        }

        /// <summary>
        /// Publicly settable, so a binding or caller can give it any text. That text stays until
        /// the flag next flips and overwrites it with one of the two decoded texts.
        /// </summary>
        public String PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK_String;
            }
            set
            {
                // Guard against redundant notifications. When the flag setter picks the same text
                // that is already stored, no second notification is raised.
                if (m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK4_MASK_String = value;
                    OnPropertyChanged(Decode(270910));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK
        /// <summary>
        /// Same flag-and-text scheme as the bit above, using its own notification key and its own
        /// pair of text keys.
        /// </summary>
        public Boolean PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK;
            }
            set
            {
                if (m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK != value)
                {
                    m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK = value;
                    OnPropertyChanged(Decode(271020));
                    // Example: flipping this flag from false to true stores true, notifies under
                    // Decode(271020), then writes Decode(266876) into the text. A notification
                    // under Decode(271116) follows only if that text differs from what was stored.
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK_String = m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK ? Decode(266876) : Decode(257918);
                }
            }
        }

        /// <summary>
        /// Reading this property returns the stored text; it is not recomputed from
        /// m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK on each read.
        /// </summary>
        public String PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK_String;
            }
            set
            {
                if (m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK3_MASK_String = value;
                    OnPropertyChanged(Decode(271116));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK
        /// <summary>
        /// Each flag setter has its own keys for its notification and for its true and false texts,
        /// so editing one bit's keys leaves its neighbours unaffected.
        /// </summary>
        public Boolean PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK;
            }
            set
            {
                if (m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK != value)
                {
                    m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK = value;
                    OnPropertyChanged(Decode(271226));
                    // Decode(267160) is used when the stored flag is true and Decode(257996) when
                    // it is false; which of them fires depends only on
                    // m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK after the notification.
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK_String = m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK ? Decode(267160) : Decode(257996);
                }
            }
        }

        /// <summary>
        /// Writing this text does not touch m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK, so
        /// the flag and its text can disagree after a direct write.
        /// </summary>
        public String PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK_String;
            }
            set
            {
                if (m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK2_MASK_String = value;
                    OnPropertyChanged(Decode(271322));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK
        /// <summary>
        /// Flag setter following the same order: guard, store, notify the flag, then update the
        /// text.
        /// </summary>
        public Boolean PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK;
            }
            set
            {
                if (m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK != value)
                {
                    m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK = value;
                    OnPropertyChanged(Decode(271432));
                    // If a listener on the flag's notification resets the flag to its old value,
                    // the inner call rewrites the text first. This outer line then writes the text
                    // again for the current field value, which the string guard usually
                    // suppresses.
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK_String = m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK ? Decode(267444) : Decode(258074);
                }
            }
        }

        /// <summary>
        /// Notifies under Decode(271528) only when the stored text changes, whether the change
        /// comes from the flag setter or from outside.
        /// </summary>
        public String PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK_String;
            }
            set
            {
                if (m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK1_MASK_String = value;
                    OnPropertyChanged(Decode(271528));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK
        /// <summary>
        /// Last bit of this mask group handled here; its flag-to-text path matches the bits above.
        /// </summary>
        public Boolean PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK;
            }
            set
            {
                if (m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK != value)
                {
                    m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK = value;
                    OnPropertyChanged(Decode(271638));
                    // Example: setting the flag to false while it is true stores false, notifies
                    // under Decode(271638), then assigns Decode(258152) to the text property.
                    PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK_String = m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK ? Decode(267728) : Decode(258152);
                }
            }
        }

        /// <summary>
        /// A null text is accepted and stored; the != guard handles null on either side without
        /// throwing.
        /// </summary>
        public String PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK_String;
            }
            set
            {
                if (m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK4_reg_DM1_BANK2_SUBBANK0_MASK_String = value;
                    OnPropertyChanged(Decode(271734));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK
        /// <summary>
        /// Start of the MASK5 bits. Their properties repeat the MASK4 pattern with separate backing
        /// fields and keys.
        /// </summary>
        public Boolean PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK = value;
                    // Listeners are told about the flag before its text; code that needs both
                    // values together should react to the text's notification, which comes second.
                    OnPropertyChanged(Decode(169326));
                    // Because the text is written through its property, a flip here can raise up
                    // to two notifications: one for the flag and one for the text.
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK_String = m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK ? Decode(271844) : Decode(258230);
                }
            }
        }

        /// <summary>
        /// Stores the text supplied either by the flag setter above or by any external writer, with
        /// no check that it is one of the two decoded texts.
        /// </summary>
        public String PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK_String;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK5_MASK_String = value;
                    OnPropertyChanged(Decode(271922));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK
        /// <summary>
        /// Flag property; reading it returns m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK
        /// directly, with no side effects.
        /// </summary>
        public Boolean PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK = value;
                    OnPropertyChanged(Decode(272030));
                    // The true text key here is Decode(262428) and the false text key
                    // Decode(256670). Changing either key changes what is displayed for this bit
                    // only.
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK_String = m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK ? Decode(262428) : Decode(256670);
                }
            }
        }

        /// <summary>
        /// Binding to this property shows the text last written. On a flag flip, that is the flag
        /// setter's choice.
        /// </summary>
        public String PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK_String;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK4_MASK_String = value;
                    OnPropertyChanged(Decode(272124));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK
        /// <summary>
        /// Without the inequality guard in this setter, every assignment would raise a notification
        /// and rewrite the text, even when the bit had not changed.
        /// </summary>
        public Boolean PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK = value;
                    OnPropertyChanged(Decode(272232));
                    // Example: true to false stores false, notifies under Decode(272232), then
                    // assigns Decode(256748). Assigning false once more afterwards raises nothing.
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK_String = m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK ? Decode(262712) : Decode(256748);
                }
            }
        }

        /// <summary>
        /// Receives its text from the flag setter above; an external write here is kept until the
        /// next flip.
        /// </summary>
        public String PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK_String;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK3_MASK_String = value;
                    OnPropertyChanged(Decode(272326));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK
        /// <summary>
        /// Same flag-then-text sequence as its neighbours, with separate storage.
        /// </summary>
        public Boolean PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK = value;
                    OnPropertyChanged(Decode(272434));
                    // The ternary evaluates after the flag notification has returned, so any
                    // change a listener made to the field decides which text is written.
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK_String = m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK ? Decode(262996) : Decode(256826);
                }
            }
        }

        /// <summary>
        /// Equality is ordinal value comparison, so text that differs only in letter case counts as
        /// a change and notifies.
        /// </summary>
        public String PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK_String;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK2_MASK_String = value;
                    OnPropertyChanged(Decode(272528));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK
        /// <summary>
        /// Bit property for this mask position; its setter drives the text property that follows.
        /// </summary>
        public Boolean PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK = value;
                    OnPropertyChanged(Decode(272636));
                    // Writing the same text key that is already stored, for example after an
                    // external write of identical text, leaves the string guard closed and raises
                    // no second notification.
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK_String = m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK ? Decode(263280) : Decode(256904);
                }
            }
        }

        /// <summary>
        /// Notification key Decode(272730) is fixed for this property; renaming the property does
        /// not change it.
        /// </summary>
        public String PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK_String;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK1_MASK_String = value;
                    OnPropertyChanged(Decode(272730));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK
        /// <summary>
        /// Final BANK1 bit in the MASK5 group; it follows the same store, notify and resync order.
        /// </summary>
        public Boolean PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK = value;
                    OnPropertyChanged(Decode(272838));
                    // Decode(263564) for true, Decode(256982) for false, chosen from the stored
                    // field.
                    PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK_String = m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK ? Decode(263564) : Decode(256982);
                }
            }
        }

        /// <summary>
        /// Text property; no conversion happens on set, and the flag is unaffected.
        /// </summary>
        public String PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK_String;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK1_SUBBANK0_MASK_String = value;
                    OnPropertyChanged(Decode(272932));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK
        /// <summary>
        /// First BANK0 bit of the MASK5 group; the pattern is the same as for the BANK1 bits.
        /// </summary>
        public Boolean PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK = value;
                    OnPropertyChanged(Decode(273040));
                    // Example: false to true notifies under Decode(273040) and then assigns
                    // Decode(273134), which triggers Decode(273212) only if the stored text was
                    // different.
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK_String = m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK ? Decode(273134) : Decode(258308);
                }
            }
        }

        /// <summary>
        /// Setting this directly, for instance from a two-way binding, decouples the displayed text
        /// from m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK until the flag next changes.
        /// </summary>
        public String PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK_String;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK5_MASK_String = value;
                    OnPropertyChanged(Decode(273212));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK
        /// <summary>
        /// Flag property whose guard, notification and resync steps match the other bits.
        /// </summary>
        public Boolean PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK = value;
                    OnPropertyChanged(Decode(273320));
                    // Text is assigned after the flag event, so a handler for the flag reading
                    // this text sees the pre-flip value.
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK_String = m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK ? Decode(263848) : Decode(257060);
                }
            }
        }

        /// <summary>
        /// Stored text is returned as-is on read; it is not recomputed from the flag.
        /// </summary>
        public String PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK_String;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK4_MASK_String = value;
                    OnPropertyChanged(Decode(273414));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK
        /// <summary>
        /// Another MASK5 bank 0 bit, with its own m_ fields and keys.
        /// </summary>
        public Boolean PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK = value;
                    OnPropertyChanged(Decode(273522));
                    // Example: true to false notifies under Decode(273522) and then assigns
                    // Decode(257138) to the text.
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK_String = m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK ? Decode(264132) : Decode(257138);
                }
            }
        }

        /// <summary>
        /// The guard means a text identical to the stored one leaves listeners unnotified.
        /// </summary>
        public String PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK_String;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK3_MASK_String = value;
                    OnPropertyChanged(Decode(273616));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK
        /// <summary>
        /// Flag setter: store, notify, resync text, in that order.
        /// </summary>
        public Boolean PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK = value;
                    OnPropertyChanged(Decode(273724));
                    // Reads the field after the notification, so a listener's re-entrant change
                    // decides the final text.
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK_String = m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK ? Decode(264416) : Decode(257216);
                }
            }
        }

        /// <summary>
        /// Public setter; nothing here rejects text outside the two decoded choices.
        /// </summary>
        public String PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK_String;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK2_MASK_String = value;
                    OnPropertyChanged(Decode(273818));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK
        /// <summary>
        /// Flag whose text companion follows, updated only on a real change.
        /// </summary>
        public Boolean PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK = value;
                    OnPropertyChanged(Decode(273926));
                    // Keys Decode(264700) and Decode(257294) supply the true and false texts for
                    // this bit.
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK_String = m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK ? Decode(264700) : Decode(257294);
                }
            }
        }

        /// <summary>
        /// Notifies under Decode(274020) on any change of the stored text, wherever that change
        /// comes from.
        /// </summary>
        public String PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK_String;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK1_MASK_String = value;
                    OnPropertyChanged(Decode(274020));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK
        /// <summary>
        /// Last MASK5 bit in this code; its flag-to-text path matches the rest of the group.
        /// </summary>
        public Boolean PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK = value;
                    OnPropertyChanged(Decode(274128));
                    // Example: false to true notifies under Decode(274128), then writes
                    // Decode(264984) into the text.
                    PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK_String = m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK ? Decode(264984) : Decode(257372);
                }
            }
        }

        /// <summary>
        /// An external write survives until m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK flips.
        /// </summary>
        public String PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK_String
        {
            get
            {
                return m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK_String;
            }
            set
            {
                if (m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK_String != value)
                {
                    m_PANIC_PARITY_MASK5_reg_PM_BANK0_SUBBANK0_MASK_String = value;
                    OnPropertyChanged(Decode(274222));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_CODE1_reg_ERR_DM0B1SB4
        /// <summary>
        /// Start of the PANIC_CODE1 error bits, which use the same flag-and-text scheme as the mask
        /// bits.
        /// </summary>
        public Boolean PANIC_CODE1_reg_ERR_DM0B1SB4
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B1SB4;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B1SB4 != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B1SB4 = value;
                    OnPropertyChanged(Decode(169420));
                    // Example: false to true stores true, notifies under Decode(169420), then
                    // assigns Decode(259640). Decode(274330) follows only if that text differs
                    // from the stored one.
                    PANIC_CODE1_reg_ERR_DM0B1SB4_String = m_PANIC_CODE1_reg_ERR_DM0B1SB4 ? Decode(259640) : Decode(258386);
                }
            }
        }

        /// <summary>
        /// Text companion of the error bit above; reading it gives the last stored text, not a
        /// fresh conversion.
        /// </summary>
        public String PANIC_CODE1_reg_ERR_DM0B1SB4_String
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B1SB4_String;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B1SB4_String != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B1SB4_String = value;
                    OnPropertyChanged(Decode(274330));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_CODE1_reg_ERR_DM0B1SB3
        /// <summary>
        /// Error bit with its own backing field and keys.
        /// </summary>
        public Boolean PANIC_CODE1_reg_ERR_DM0B1SB3
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B1SB3;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B1SB3 != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B1SB3 = value;
                    OnPropertyChanged(Decode(274404));
                    // Chooses Decode(259694) or Decode(258446) from the field value left after
                    // listeners ran.
                    PANIC_CODE1_reg_ERR_DM0B1SB3_String = m_PANIC_CODE1_reg_ERR_DM0B1SB3 ? Decode(259694) : Decode(258446);
                }
            }
        }

        public String PANIC_CODE1_reg_ERR_DM0B1SB3_String
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B1SB3_String;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B1SB3_String != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B1SB3_String = value;
                    OnPropertyChanged(Decode(274464));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_CODE1_reg_ERR_DM0B1SB2
        /// <summary>
        /// Same store-then-notify order as the other error bits.
        /// </summary>
        public Boolean PANIC_CODE1_reg_ERR_DM0B1SB2
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B1SB2;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B1SB2 != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B1SB2 = value;
                    OnPropertyChanged(Decode(274538));
                    // A repeated assignment of the current flag value never reaches this line, so
                    // the text is not refreshed by it.
                    PANIC_CODE1_reg_ERR_DM0B1SB2_String = m_PANIC_CODE1_reg_ERR_DM0B1SB2 ? Decode(259748) : Decode(258506);
                }
            }
        }

        public String PANIC_CODE1_reg_ERR_DM0B1SB2_String
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B1SB2_String;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B1SB2_String != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B1SB2_String = value;
                    OnPropertyChanged(Decode(274598));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_CODE1_reg_ERR_DM0B1SB1
        /// <summary>
        /// Error bit following the shared pattern.
        /// </summary>
        public Boolean PANIC_CODE1_reg_ERR_DM0B1SB1
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B1SB1;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B1SB1 != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B1SB1 = value;
                    OnPropertyChanged(Decode(274672));
                    // Example: true to false notifies under Decode(274672) and assigns
                    // Decode(258566).
                    PANIC_CODE1_reg_ERR_DM0B1SB1_String = m_PANIC_CODE1_reg_ERR_DM0B1SB1 ? Decode(259802) : Decode(258566);
                }
            }
        }

        public String PANIC_CODE1_reg_ERR_DM0B1SB1_String
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B1SB1_String;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B1SB1_String != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B1SB1_String = value;
                    OnPropertyChanged(Decode(274732));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_CODE1_reg_ERR_DM0B1SB0
        /// <summary>
        /// Error bit; a flip changes its text through the paired property.
        /// </summary>
        public Boolean PANIC_CODE1_reg_ERR_DM0B1SB0
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B1SB0;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B1SB0 != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B1SB0 = value;
                    OnPropertyChanged(Decode(274806));
                    // Text written through the property so that its own guard and notification
                    // apply.
                    PANIC_CODE1_reg_ERR_DM0B1SB0_String = m_PANIC_CODE1_reg_ERR_DM0B1SB0 ? Decode(259856) : Decode(258626);
                }
            }
        }

        public String PANIC_CODE1_reg_ERR_DM0B1SB0_String
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B1SB0_String;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B1SB0_String != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B1SB0_String = value;
                    OnPropertyChanged(Decode(274866));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_CODE1_reg_ERR_DM0B0SB4
        /// <summary>
        /// First bank 0 error bit in this group.
        /// </summary>
        public Boolean PANIC_CODE1_reg_ERR_DM0B0SB4
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B0SB4;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B0SB4 != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B0SB4 = value;
                    OnPropertyChanged(Decode(274940));
                    // Example: false to true notifies under Decode(274940), then assigns
                    // Decode(259964).
                    PANIC_CODE1_reg_ERR_DM0B0SB4_String = m_PANIC_CODE1_reg_ERR_DM0B0SB4 ? Decode(259964) : Decode(258686);
                }
            }
        }

        public String PANIC_CODE1_reg_ERR_DM0B0SB4_String
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B0SB4_String;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B0SB4_String != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B0SB4_String = value;
                    OnPropertyChanged(Decode(275000));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_CODE1_reg_ERR_DM0B0SB3
        /// <summary>
        /// Error bit with the shared flag-then-text sequence.
        /// </summary>
        public Boolean PANIC_CODE1_reg_ERR_DM0B0SB3
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B0SB3;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B0SB3 != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B0SB3 = value;
                    OnPropertyChanged(Decode(275074));
                    // The flag's notification fires first, so listeners on it see the previous
                    // text.
                    PANIC_CODE1_reg_ERR_DM0B0SB3_String = m_PANIC_CODE1_reg_ERR_DM0B0SB3 ? Decode(260018) : Decode(258746);
                }
            }
        }

        public String PANIC_CODE1_reg_ERR_DM0B0SB3_String
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B0SB3_String;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B0SB3_String != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B0SB3_String = value;
                    OnPropertyChanged(Decode(275134));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_CODE1_reg_ERR_DM0B0SB2
        /// <summary>
        /// Error bit; the guard skips assignments that match the stored flag.
        /// </summary>
        public Boolean PANIC_CODE1_reg_ERR_DM0B0SB2
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B0SB2;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B0SB2 != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B0SB2 = value;
                    OnPropertyChanged(Decode(275208));
                    // Chooses Decode(260072) for true and Decode(258806) for false.
                    PANIC_CODE1_reg_ERR_DM0B0SB2_String = m_PANIC_CODE1_reg_ERR_DM0B0SB2 ? Decode(260072) : Decode(258806);
                }
            }
        }

        public String PANIC_CODE1_reg_ERR_DM0B0SB2_String
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B0SB2_String;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B0SB2_String != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B0SB2_String = value;
                    OnPropertyChanged(Decode(275268));
                }
            }
        }
        #endregion

        #region BitField Properties for PANIC_CODE1_reg_ERR_DM0B0SB1
        /// <summary>
        /// Error bit whose setter writes PANIC_CODE1_reg_ERR_DM0B0SB1_String after notifying the
        /// flag change.
        /// </summary>
        public Boolean PANIC_CODE1_reg_ERR_DM0B0SB1
        {
            get
            {
                return m_PANIC_CODE1_reg_ERR_DM0B0SB1;
            }
            set
            {
                if (m_PANIC_CODE1_reg_ERR_DM0B0SB1 != value)
                {
                    m_PANIC_CODE1_reg_ERR_DM0B0SB1 = value;
                    OnPropertyChanged(Decode(275342));
                    // Example: false to true notifies under Decode(275342) and then writes
                    // Decode(260126) through the text property.
                    PANIC_CODE1_reg_ERR_DM0B0SB1_String = m_PANIC_CODE1_reg_ERR_DM0B0SB1 ? Decode(260126) : Decode(258866);
                }
            }
        }
        #endregion
    }
}
