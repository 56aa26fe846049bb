/*
 * Holds bindable pad settings for a set of pins. For each pin there is a text slew selection, a
 * text drive selection, a List<string> of options for each, and a bool pull flag mirrored into a
 * string. Every setter compares the incoming value with its backing field, stores it only when it
 * differs, then passes the property's own name to OnPropertyChanged, so assigning an equal value
 * produces no notification. Each bool pull setter also writes its companion _String property after
 * its own notification, and that property notifies a second time only if its text changes. The
 * mirror runs one way only: writing a _String property never changes the bool.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Drive selection for this pin, held as text. Strings compare by value here, so assigning
        /// the same text twice notifies only on the first assignment. Nothing checks that the text
        /// appears in the matching _List, so any string is stored as given.
        /// </summary>
        public string SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE
        {
            get { return this.sDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE; }
            set
            {
                // This guard keeps listeners quiet on no-op writes. It also stops two-way bindings
                // from bouncing when a bound control writes back the value it just received.
                if (this.sDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE != value)
                {
                    this.sDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE = value;
                    // The literal must match the property name exactly, because change listeners
                    // match on this string. A property renamed without this text being edited
                    // raises a name nothing is bound to.
                    this.OnPropertyChanged("SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// Option list shown beside the drive selection. The != test on List&lt;string&gt; compares
        /// references. Assigning a new list with identical contents still notifies, but adding to
        /// or removing from the current list in place notifies nothing, so bound views see content
        /// changes only when a new instance is assigned.
        /// </summary>
        public List<string> SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List
        {
            get { return this.sDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List; }
            set
            {
                if (this.sDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List != value)
                {
                    this.sDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List = value;
                    this.OnPropertyChanged("SDATA_OUT0_PIN_reg_SDATA_OUT_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for this pin. When it actually changes, its text form is rewritten as "1" for
        /// true and "0" for false.
        /// </summary>
        public bool SDATA_OUT1_PIN_reg_SDATA_OUT_PULL
        {
            get { return this.sDATA_OUT1_PIN_reg_SDATA_OUT_PULL; }
            set
            {
                if (this.sDATA_OUT1_PIN_reg_SDATA_OUT_PULL != value)
                {
                    this.sDATA_OUT1_PIN_reg_SDATA_OUT_PULL = value;
                    // The bool notification goes out before the text mirror is updated. A handler
                    // reacting to this name that reads SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String
                    // still sees the previous text.
                    this.OnPropertyChanged("SDATA_OUT1_PIN_reg_SDATA_OUT_PULL");

                    // Worked example: the flag is false and the text is "0". Setting true stores
                    // true, notifies this name, then sets the text to "1"; that differs, so the
                    // _String name is notified too. Setting true again stops at the equality test
                    // and touches neither.
                    this.SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String = this.sDATA_OUT1_PIN_reg_SDATA_OUT_PULL ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Text mirror of the pull flag above. Writing it directly changes only the text and raises
        /// only its own notification while the bool keeps its value, so writes made here can leave
        /// the two disagreeing.
        /// </summary>
        public string SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String
        {
            get { return this.sDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String; }
            set
            {
                if (this.sDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String != value)
                {
                    this.sDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String = value;
                    this.OnPropertyChanged("SDATA_OUT1_PIN_reg_SDATA_OUT_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew selection as text. null and the empty string are different values under this
        /// comparison, so a change from null to "" stores and notifies.
        /// </summary>
        public string SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW
        {
            get { return this.sDATA_OUT1_PIN_reg_SDATA_OUT_SLEW; }
            set
            {
                if (this.sDATA_OUT1_PIN_reg_SDATA_OUT_SLEW != value)
                {
                    this.sDATA_OUT1_PIN_reg_SDATA_OUT_SLEW = value;
                    this.OnPropertyChanged("SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW");
                }
            }
        }

        /// <summary>
        /// Same reference rule as the drive lists: assigning the instance already held is ignored,
        /// even if its contents were edited since it was first assigned.
        /// </summary>
        public List<string> SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW_List
        {
            get { return this.sDATA_OUT1_PIN_reg_SDATA_OUT_SLEW_List; }
            set
            {
                if (this.sDATA_OUT1_PIN_reg_SDATA_OUT_SLEW_List != value)
                {
                    this.sDATA_OUT1_PIN_reg_SDATA_OUT_SLEW_List = value;
                    this.OnPropertyChanged("SDATA_OUT1_PIN_reg_SDATA_OUT_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Drive selection for data-out pin 1. It follows the same compare, store and notify path
        /// as pin 0's drive text.
        /// </summary>
        public string SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE
        {
            get { return this.sDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE; }
            set
            {
                if (this.sDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE != value)
                {
                    this.sDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE = value;
                    this.OnPropertyChanged("SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// Replacing this list is the only way these setters announce new drive options for the
        /// pin. In-place edits stay silent.
        /// </summary>
        public List<string> SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE_List
        {
            get { return this.sDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE_List; }
            set
            {
                if (this.sDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE_List != value)
                {
                    this.sDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE_List = value;
                    this.OnPropertyChanged("SDATA_OUT1_PIN_reg_SDATA_OUT_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for data-out pin 2, using the same true to "1" and false to "0" text mapping
        /// as the other data-out pins.
        /// </summary>
        public bool SDATA_OUT2_PIN_reg_SDATA_OUT_PULL
        {
            get { return this.sDATA_OUT2_PIN_reg_SDATA_OUT_PULL; }
            set
            {
                if (this.sDATA_OUT2_PIN_reg_SDATA_OUT_PULL != value)
                {
                    this.sDATA_OUT2_PIN_reg_SDATA_OUT_PULL = value;
                    this.OnPropertyChanged("SDATA_OUT2_PIN_reg_SDATA_OUT_PULL");

                    // The mirror is written only inside the change branch. Assigning the flag its
                    // current value never refreshes the text, so text set directly to something
                    // else stays until the flag actually flips.
                    this.SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String = this.sDATA_OUT2_PIN_reg_SDATA_OUT_PULL ? "1" : "0";
                }
            }
        }

        public string SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String
        {
            get { return this.sDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String; }
            set
            {
                if (this.sDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String != value)
                {
                    this.sDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String = value;
                    this.OnPropertyChanged("SDATA_OUT2_PIN_reg_SDATA_OUT_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew text for data-out pin 2. An equal string, compared by value, leaves the field and
        /// listeners untouched.
        /// </summary>
        public string SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW
        {
            get { return this.sDATA_OUT2_PIN_reg_SDATA_OUT_SLEW; }
            set
            {
                if (this.sDATA_OUT2_PIN_reg_SDATA_OUT_SLEW != value)
                {
                    this.sDATA_OUT2_PIN_reg_SDATA_OUT_SLEW = value;
                    this.OnPropertyChanged("SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew options for data-out pin 2. A new list instance always notifies, even if it has the
        /// same items as the old one.
        /// </summary>
        public List<string> SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW_List
        {
            get { return this.sDATA_OUT2_PIN_reg_SDATA_OUT_SLEW_List; }
            set
            {
                if (this.sDATA_OUT2_PIN_reg_SDATA_OUT_SLEW_List != value)
                {
                    this.sDATA_OUT2_PIN_reg_SDATA_OUT_SLEW_List = value;
                    this.OnPropertyChanged("SDATA_OUT2_PIN_reg_SDATA_OUT_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Drive text for data-out pin 2. It is independent of the pull flag and its mirror;
        /// changing one never writes the other.
        /// </summary>
        public string SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE
        {
            get { return this.sDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE; }
            set
            {
                if (this.sDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE != value)
                {
                    this.sDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE = value;
                    this.OnPropertyChanged("SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive options for data-out pin 2. The same reference comparison applies as for every
        /// _List property here.
        /// </summary>
        public List<string> SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE_List
        {
            get { return this.sDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE_List; }
            set
            {
                if (this.sDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE_List != value)
                {
                    this.sDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE_List = value;
                    this.OnPropertyChanged("SDATA_OUT2_PIN_reg_SDATA_OUT_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for data-out pin 3. Clearing it produces "0" in the mirror.
        /// </summary>
        public bool SDATA_OUT3_PIN_reg_SDATA_OUT_PULL
        {
            get { return this.sDATA_OUT3_PIN_reg_SDATA_OUT_PULL; }
            set
            {
                if (this.sDATA_OUT3_PIN_reg_SDATA_OUT_PULL != value)
                {
                    this.sDATA_OUT3_PIN_reg_SDATA_OUT_PULL = value;
                    this.OnPropertyChanged("SDATA_OUT3_PIN_reg_SDATA_OUT_PULL");

                    // Example: flipping from true to false writes "0". If "0" was already stored
                    // by a direct write to the _String property, only the bool name is notified,
                    // because the second setter finds no change.
                    this.SDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String = this.sDATA_OUT3_PIN_reg_SDATA_OUT_PULL ? "1" : "0";
                }
            }
        }

        public string SDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String
        {
            get { return this.sDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String; }
            set
            {
                if (this.sDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String != value)
                {
                    this.sDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String = value;
                    this.OnPropertyChanged("SDATA_OUT3_PIN_reg_SDATA_OUT_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew text for data-out pin 3. It stores and notifies in the same single step as the
        /// other slew properties.
        /// </summary>
        public string SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW
        {
            get { return this.sDATA_OUT3_PIN_reg_SDATA_OUT_SLEW; }
            set
            {
                if (this.sDATA_OUT3_PIN_reg_SDATA_OUT_SLEW != value)
                {
                    this.sDATA_OUT3_PIN_reg_SDATA_OUT_SLEW = value;
                    this.OnPropertyChanged("SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew options for data-out pin 3. Reassigning the held instance is a no-op.
        /// </summary>
        public List<string> SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW_List
        {
            get { return this.sDATA_OUT3_PIN_reg_SDATA_OUT_SLEW_List; }
            set
            {
                if (this.sDATA_OUT3_PIN_reg_SDATA_OUT_SLEW_List != value)
                {
                    this.sDATA_OUT3_PIN_reg_SDATA_OUT_SLEW_List = value;
                    this.OnPropertyChanged("SDATA_OUT3_PIN_reg_SDATA_OUT_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Drive text for data-out pin 3. A null assignment is accepted and notifies if a non-null
        /// value was stored.
        /// </summary>
        public string SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE
        {
            get { return this.sDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE; }
            set
            {
                if (this.sDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE != value)
                {
                    this.sDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE = value;
                    this.OnPropertyChanged("SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive options for data-out pin 3. A null list can be stored as well, and notifies when
        /// it replaces a list.
        /// </summary>
        public List<string> SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE_List
        {
            get { return this.sDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE_List; }
            set
            {
                if (this.sDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE_List != value)
                {
                    this.sDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE_List = value;
                    this.OnPropertyChanged("SDATA_OUT3_PIN_reg_SDATA_OUT_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for the SPDIF transmit pin. It uses the "1"/"0" text mapping of the data-out
        /// pins, not the "1"/"2" mapping of the pins that follow.
        /// </summary>
        public bool SPDIF_TX_PIN_reg_SPDIF_TX_PULL
        {
            get { return this.sPDIF_TX_PIN_reg_SPDIF_TX_PULL; }
            set
            {
                if (this.sPDIF_TX_PIN_reg_SPDIF_TX_PULL != value)
                {
                    this.sPDIF_TX_PIN_reg_SPDIF_TX_PULL = value;
                    this.OnPropertyChanged("SPDIF_TX_PIN_reg_SPDIF_TX_PULL");

                    // Example: setting true writes "1", clearing writes "0". Code reading this
                    // text can therefore see only those two values from the flag path.
                    this.SPDIF_TX_PIN_reg_SPDIF_TX_PULL_String = this.sPDIF_TX_PIN_reg_SPDIF_TX_PULL ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Text mirror for the SPDIF transmit pull flag. A direct write here does not reach the
        /// bool.
        /// </summary>
        public string SPDIF_TX_PIN_reg_SPDIF_TX_PULL_String
        {
            get { return this.sPDIF_TX_PIN_reg_SPDIF_TX_PULL_String; }
            set
            {
                if (this.sPDIF_TX_PIN_reg_SPDIF_TX_PULL_String != value)
                {
                    this.sPDIF_TX_PIN_reg_SPDIF_TX_PULL_String = value;
                    this.OnPropertyChanged("SPDIF_TX_PIN_reg_SPDIF_TX_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew text for the SPDIF transmit pin, following the same compare, store and notify
        /// sequence.
        /// </summary>
        public string SPDIF_TX_PIN_reg_SPDIF_TX_SLEW
        {
            get { return this.sPDIF_TX_PIN_reg_SPDIF_TX_SLEW; }
            set
            {
                if (this.sPDIF_TX_PIN_reg_SPDIF_TX_SLEW != value)
                {
                    this.sPDIF_TX_PIN_reg_SPDIF_TX_SLEW = value;
                    this.OnPropertyChanged("SPDIF_TX_PIN_reg_SPDIF_TX_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew options for the SPDIF transmit pin. Contents changed in place stay invisible to
        /// bindings until a new list is assigned.
        /// </summary>
        public List<string> SPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List
        {
            get { return this.sPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List; }
            set
            {
                if (this.sPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List != value)
                {
                    this.sPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List = value;
                    this.OnPropertyChanged("SPDIF_TX_PIN_reg_SPDIF_TX_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Drive text for the SPDIF transmit pin. The comparison is ordinal string inequality, so
        /// text differing only in case counts as a change.
        /// </summary>
        public string SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE
        {
            get { return this.sPDIF_TX_PIN_reg_SPDIF_TX_DRIVE; }
            set
            {
                if (this.sPDIF_TX_PIN_reg_SPDIF_TX_DRIVE != value)
                {
                    this.sPDIF_TX_PIN_reg_SPDIF_TX_DRIVE = value;
                    this.OnPropertyChanged("SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive options for the SPDIF transmit pin. The reference comparison is the same as in the
        /// other option lists.
        /// </summary>
        public List<string> SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE_List
        {
            get { return this.sPDIF_TX_PIN_reg_SPDIF_TX_DRIVE_List; }
            set
            {
                if (this.sPDIF_TX_PIN_reg_SPDIF_TX_DRIVE_List != value)
                {
                    this.sPDIF_TX_PIN_reg_SPDIF_TX_DRIVE_List = value;
                    this.OnPropertyChanged("SPDIF_TX_PIN_reg_SPDIF_TX_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for the SCLK_SCL pin. Unlike the pins above, false maps to "2", so the flag
        /// path never produces "0" for this pin.
        /// </summary>
        public bool SCLK_SCL_PIN_reg_SCLK_SCL_PULL
        {
            get { return this.sCLK_SCL_PIN_reg_SCLK_SCL_PULL; }
            set
            {
                if (this.sCLK_SCL_PIN_reg_SCLK_SCL_PULL != value)
                {
                    this.sCLK_SCL_PIN_reg_SCLK_SCL_PULL = value;
                    this.OnPropertyChanged("SCLK_SCL_PIN_reg_SCLK_SCL_PULL");

                    // Example: clearing the flag from true stores false, notifies this name, then
                    // sets the text to "2" and notifies the _String name if it held anything else.
                    // Setting true writes "1". Code that reads these strings for this pin and the
                    // ones below must treat "2" as the cleared state.
                    this.SCLK_SCL_PIN_reg_SCLK_SCL_PULL_String = this.sCLK_SCL_PIN_reg_SCLK_SCL_PULL ? "1" : "2";
                }
            }
        }

        /// <summary>
        /// Text mirror for the SCLK_SCL pull flag. It holds "1" or "2" when written by the flag,
        /// and whatever text is assigned when written directly.
        /// </summary>
        public string SCLK_SCL_PIN_reg_SCLK_SCL_PULL_String
        {
            get { return this.sCLK_SCL_PIN_reg_SCLK_SCL_PULL_String; }
            set
            {
                if (this.sCLK_SCL_PIN_reg_SCLK_SCL_PULL_String != value)
                {
                    this.sCLK_SCL_PIN_reg_SCLK_SCL_PULL_String = value;
                    this.OnPropertyChanged("SCLK_SCL_PIN_reg_SCLK_SCL_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew text for the SCLK_SCL pin. It is unaffected by the pull flag's mapping.
        /// </summary>
        public string SCLK_SCL_PIN_reg_SCLK_SCL_SLEW
        {
            get { return this.sCLK_SCL_PIN_reg_SCLK_SCL_SLEW; }
            set
            {
                if (this.sCLK_SCL_PIN_reg_SCLK_SCL_SLEW != value)
                {
                    this.sCLK_SCL_PIN_reg_SCLK_SCL_SLEW = value;
                    this.OnPropertyChanged("SCLK_SCL_PIN_reg_SCLK_SCL_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew options for the SCLK_SCL pin. Only a different list reference triggers a
        /// notification.
        /// </summary>
        public List<string> SCLK_SCL_PIN_reg_SCLK_SCL_SLEW_List
        {
            get { return this.sCLK_SCL_PIN_reg_SCLK_SCL_SLEW_List; }
            set
            {
                if (this.sCLK_SCL_PIN_reg_SCLK_SCL_SLEW_List != value)
                {
                    this.sCLK_SCL_PIN_reg_SCLK_SCL_SLEW_List = value;
                    this.OnPropertyChanged("SCLK_SCL_PIN_reg_SCLK_SCL_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Drive text for the SCLK_SCL pin. The same value comparison guards against redundant
        /// notifications.
        /// </summary>
        public string SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE
        {
            get { return this.sCLK_SCL_PIN_reg_SCLK_SCL_DRIVE; }
            set
            {
                if (this.sCLK_SCL_PIN_reg_SCLK_SCL_DRIVE != value)
                {
                    this.sCLK_SCL_PIN_reg_SCLK_SCL_DRIVE = value;
                    this.OnPropertyChanged("SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive options for the SCLK_SCL pin. Replace the instance to announce new entries.
        /// </summary>
        public List<string> SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE_List
        {
            get { return this.sCLK_SCL_PIN_reg_SCLK_SCL_DRIVE_List; }
            set
            {
                if (this.sCLK_SCL_PIN_reg_SCLK_SCL_DRIVE_List != value)
                {
                    this.sCLK_SCL_PIN_reg_SCLK_SCL_DRIVE_List = value;
                    this.OnPropertyChanged("SCLK_SCL_PIN_reg_SCLK_SCL_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for the MISO_SDA pin, using the "1" for true and "2" for false mapping.
        /// </summary>
        public bool MISO_SDA_PIN_reg_MISO_SDA_PULL
        {
            get { return this.mISO_SDA_PIN_reg_MISO_SDA_PULL; }
            set
            {
                if (this.mISO_SDA_PIN_reg_MISO_SDA_PULL != value)
                {
                    this.mISO_SDA_PIN_reg_MISO_SDA_PULL = value;
                    this.OnPropertyChanged("MISO_SDA_PIN_reg_MISO_SDA_PULL");

                    // The flag notification precedes the mirror write, so both names are announced
                    // in the order bool then _String when the text changes.
                    this.MISO_SDA_PIN_reg_MISO_SDA_PULL_String = this.mISO_SDA_PIN_reg_MISO_SDA_PULL ? "1" : "2";
                }
            }
        }

        /// <summary>
        /// Mirror text for the MISO_SDA pull flag. Writing "0" here is accepted even though the
        /// flag never produces it for this pin.
        /// </summary>
        public string MISO_SDA_PIN_reg_MISO_SDA_PULL_String
        {
            get { return this.mISO_SDA_PIN_reg_MISO_SDA_PULL_String; }
            set
            {
                if (this.mISO_SDA_PIN_reg_MISO_SDA_PULL_String != value)
                {
                    this.mISO_SDA_PIN_reg_MISO_SDA_PULL_String = value;
                    this.OnPropertyChanged("MISO_SDA_PIN_reg_MISO_SDA_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew text for the MISO_SDA pin, stored and announced only when it differs from the
        /// current text.
        /// </summary>
        public string MISO_SDA_PIN_reg_MISO_SDA_SLEW
        {
            get { return this.mISO_SDA_PIN_reg_MISO_SDA_SLEW; }
            set
            {
                if (this.mISO_SDA_PIN_reg_MISO_SDA_SLEW != value)
                {
                    this.mISO_SDA_PIN_reg_MISO_SDA_SLEW = value;
                    this.OnPropertyChanged("MISO_SDA_PIN_reg_MISO_SDA_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew options for the MISO_SDA pin. A duplicate assignment of the same instance is
        /// ignored.
        /// </summary>
        public List<string> MISO_SDA_PIN_reg_MISO_SDA_SLEW_List
        {
            get { return this.mISO_SDA_PIN_reg_MISO_SDA_SLEW_List; }
            set
            {
                if (this.mISO_SDA_PIN_reg_MISO_SDA_SLEW_List != value)
                {
                    this.mISO_SDA_PIN_reg_MISO_SDA_SLEW_List = value;
                    this.OnPropertyChanged("MISO_SDA_PIN_reg_MISO_SDA_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Drive text for the MISO_SDA pin. No link to its option list is enforced.
        /// </summary>
        public string MISO_SDA_PIN_reg_MISO_SDA_DRIVE
        {
            get { return this.mISO_SDA_PIN_reg_MISO_SDA_DRIVE; }
            set
            {
                if (this.mISO_SDA_PIN_reg_MISO_SDA_DRIVE != value)
                {
                    this.mISO_SDA_PIN_reg_MISO_SDA_DRIVE = value;
                    this.OnPropertyChanged("MISO_SDA_PIN_reg_MISO_SDA_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive options for the MISO_SDA pin. Reference inequality decides whether listeners hear
        /// about a new list.
        /// </summary>
        public List<string> MISO_SDA_PIN_reg_MISO_SDA_DRIVE_List
        {
            get { return this.mISO_SDA_PIN_reg_MISO_SDA_DRIVE_List; }
            set
            {
                if (this.mISO_SDA_PIN_reg_MISO_SDA_DRIVE_List != value)
                {
                    this.mISO_SDA_PIN_reg_MISO_SDA_DRIVE_List = value;
                    this.OnPropertyChanged("MISO_SDA_PIN_reg_MISO_SDA_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for the SS pin. True gives "1" and false gives "2" in the mirror.
        /// </summary>
        public bool SS_PIN_reg_SS_PULL
        {
            get { return this.sS_PIN_reg_SS_PULL; }
            set
            {
                if (this.sS_PIN_reg_SS_PULL != value)
                {
                    this.sS_PIN_reg_SS_PULL = value;
                    this.OnPropertyChanged("SS_PIN_reg_SS_PULL");

                    // Example: starting from false with the text "2", setting true writes "1" and
                    // both names are notified. Setting false again restores "2", with two more
                    // notifications.
                    this.SS_PIN_reg_SS_PULL_String = this.sS_PIN_reg_SS_PULL ? "1" : "2";
                }
            }
        }

        /// <summary>
        /// Mirror text for the SS pull flag. It changes on its own only through direct writes, and
        /// those leave the bool as it was.
        /// </summary>
        public string SS_PIN_reg_SS_PULL_String
        {
            get { return this.sS_PIN_reg_SS_PULL_String; }
            set
            {
                if (this.sS_PIN_reg_SS_PULL_String != value)
                {
                    this.sS_PIN_reg_SS_PULL_String = value;
                    this.OnPropertyChanged("SS_PIN_reg_SS_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew text for the SS pin. Repeating the stored value raises nothing.
        /// </summary>
        public string SS_PIN_reg_SS_SLEW
        {
            get { return this.sS_PIN_reg_SS_SLEW; }
            set
            {
                if (this.sS_PIN_reg_SS_SLEW != value)
                {
                    this.sS_PIN_reg_SS_SLEW = value;
                    this.OnPropertyChanged("SS_PIN_reg_SS_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew options for the SS pin. It uses the same reference check as the other option lists.
        /// </summary>
        public List<string> SS_PIN_reg_SS_SLEW_List
        {
            get { return this.sS_PIN_reg_SS_SLEW_List; }
            set
            {
                if (this.sS_PIN_reg_SS_SLEW_List != value)
                {
                    this.sS_PIN_reg_SS_SLEW_List = value;
                    this.OnPropertyChanged("SS_PIN_reg_SS_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Drive text for the SS pin, independent of its pull flag and slew setting.
        /// </summary>
        public string SS_PIN_reg_SS_DRIVE
        {
            get { return this.sS_PIN_reg_SS_DRIVE; }
            set
            {
                if (this.sS_PIN_reg_SS_DRIVE != value)
                {
                    this.sS_PIN_reg_SS_DRIVE = value;
                    this.OnPropertyChanged("SS_PIN_reg_SS_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive options for the SS pin. Mutating the held list does not notify.
        /// </summary>
        public List<string> SS_PIN_reg_SS_DRIVE_List
        {
            get { return this.sS_PIN_reg_SS_DRIVE_List; }
            set
            {
                if (this.sS_PIN_reg_SS_DRIVE_List != value)
                {
                    this.sS_PIN_reg_SS_DRIVE_List = value;
                    this.OnPropertyChanged("SS_PIN_reg_SS_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for the MOSI_ADDR1 pin, using the "1"/"2" mapping shared with the other
        /// control-port pins here.
        /// </summary>
        public bool MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL
        {
            get { return this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL; }
            set
            {
                if (this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL != value)
                {
                    this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL = value;
                    this.OnPropertyChanged("MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL");

                    // The mirror is refreshed only on a real flag change, so the first write of
                    // the flag's current default value leaves the text untouched.
                    this.MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String = this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL ? "1" : "2";
                }
            }
        }

        /// <summary>
        /// Mirror text for the MOSI_ADDR1 pull flag. A direct write raises only this property's
        /// notification.
        /// </summary>
        public string MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String
        {
            get { return this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String; }
            set
            {
                if (this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String != value)
                {
                    this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String = value;
                    this.OnPropertyChanged("MOSI_ADDR1_PIN_reg_MOSI_ADDR1_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew text for the MOSI_ADDR1 pin, using the same value comparison as elsewhere.
        /// </summary>
        public string MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW
        {
            get { return this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW; }
            set
            {
                if (this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW != value)
                {
                    this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW = value;
                    this.OnPropertyChanged("MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew options for the MOSI_ADDR1 pin. A new instance with the same items still notifies.
        /// </summary>
        public List<string> MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW_List
        {
            get { return this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW_List; }
            set
            {
                if (this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW_List != value)
                {
                    this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW_List = value;
                    this.OnPropertyChanged("MOSI_ADDR1_PIN_reg_MOSI_ADDR1_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Drive text for the MOSI_ADDR1 pin. Any string, including null, is stored when it
        /// differs.
        /// </summary>
        public string MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE
        {
            get { return this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE; }
            set
            {
                if (this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE != value)
                {
                    this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE = value;
                    this.OnPropertyChanged("MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive options for the MOSI_ADDR1 pin. Reference comparison only.
        /// </summary>
        public List<string> MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE_List
        {
            get { return this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE_List; }
            set
            {
                if (this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE_List != value)
                {
                    this.mOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE_List = value;
                    this.OnPropertyChanged("MOSI_ADDR1_PIN_reg_MOSI_ADDR1_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for the SCLK_SCL_M pin, mapping true to "1" and false to "2".
        /// </summary>
        public bool SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL
        {
            get { return this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL; }
            set
            {
                if (this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL != value)
                {
                    this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL = value;
                    this.OnPropertyChanged("SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL");

                    // Like every pull setter here, this runs after the bool is stored and
                    // announced. Reordering these lines changes which value handlers see for the
                    // text.
                    this.SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String = this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL ? "1" : "2";
                }
            }
        }

        /// <summary>
        /// Mirror text for the SCLK_SCL_M pull flag. Writing it does not feed back into the bool.
        /// </summary>
        public string SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String
        {
            get { return this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String; }
            set
            {
                if (this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String != value)
                {
                    this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String = value;
                    this.OnPropertyChanged("SCLK_SCL_M_PIN_reg_SCLK_SCL_M_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew text for the SCLK_SCL_M pin. An equal value is ignored.
        /// </summary>
        public string SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW
        {
            get { return this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW; }
            set
            {
                if (this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW != value)
                {
                    this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW = value;
                    this.OnPropertyChanged("SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew options for the SCLK_SCL_M pin. Bindings refresh only on reference replacement.
        /// </summary>
        public List<string> SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW_List
        {
            get { return this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW_List; }
            set
            {
                if (this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW_List != value)
                {
                    this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW_List = value;
                    this.OnPropertyChanged("SCLK_SCL_M_PIN_reg_SCLK_SCL_M_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Drive text for the SCLK_SCL_M pin, following the same compare, store and notify steps.
        /// </summary>
        public string SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE
        {
            get { return this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE; }
            set
            {
                if (this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE != value)
                {
                    this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE = value;
                    this.OnPropertyChanged("SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive options for the SCLK_SCL_M pin. Contents changed in place stay silent.
        /// </summary>
        public List<string> SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List
        {
            get { return this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List; }
            set
            {
                if (this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List != value)
                {
                    this.sCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List = value;
                    this.OnPropertyChanged("SCLK_SCL_M_PIN_reg_SCLK_SCL_M_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for the MISO_SDA_M pin, using the "1"/"2" text mapping.
        /// </summary>
        public bool MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL
        {
            get { return this.mISO_SDA_M_PIN_reg_MISO_SDA_M_PULL; }
            set
            {
                if (this.mISO_SDA_M_PIN_reg_MISO_SDA_M_PULL != value)
                {
                    this.mISO_SDA_M_PIN_reg_MISO_SDA_M_PULL = value;
                    this.OnPropertyChanged("MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL");

                    // Example: setting true when the text is already "1" from a direct write
                    // notifies only the bool name, because the mirror setter finds equal text and
                    // returns.
                    this.MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String = this.mISO_SDA_M_PIN_reg_MISO_SDA_M_PULL ? "1" : "2";
                }
            }
        }

        /// <summary>
        /// Mirror text for the MISO_SDA_M pull flag. It accepts any string on direct writes.
        /// </summary>
        public string MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String
        {
            get { return this.mISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String; }
            set
            {
                if (this.mISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String != value)
                {
                    this.mISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String = value;
                    this.OnPropertyChanged("MISO_SDA_M_PIN_reg_MISO_SDA_M_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew text for the MISO_SDA_M pin, stored only when different.
        /// </summary>
        public string MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW
        {
            get { return this.mISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW; }
            set
            {
                if (this.mISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW != value)
                {
                    this.mISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW = value;
                    this.OnPropertyChanged("MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW");
                }
            }
        }

        /// <summary>
        /// Slew options for the MISO_SDA_M pin. Assigning the held instance is a no-op.
        /// </summary>
        public List<string> MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW_List
        {
            get { return this.mISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW_List; }
            set
            {
                if (this.mISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW_List != value)
                {
                    this.mISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW_List = value;
                    this.OnPropertyChanged("MISO_SDA_M_PIN_reg_MISO_SDA_M_SLEW_List");
                }
            }
        }

        /// <summary>
        /// Drive text for the MISO_SDA_M pin. It has no coupling to the pull flag.
        /// </summary>
        public string MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE
        {
            get { return this.mISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE; }
            set
            {
                if (this.mISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE != value)
                {
                    this.mISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE = value;
                    this.OnPropertyChanged("MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE");
                }
            }
        }

        /// <summary>
        /// Drive options for the MISO_SDA_M pin, using the same reference check as the other lists.
        /// </summary>
        public List<string> MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE_List
        {
            get { return this.mISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE_List; }
            set
            {
                if (this.mISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE_List != value)
                {
                    this.mISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE_List = value;
                    this.OnPropertyChanged("MISO_SDA_M_PIN_reg_MISO_SDA_M_DRIVE_List");
                }
            }
        }

        /// <summary>
        /// Pull flag for the SS_M pin. True gives "1" and false gives "2".
        /// </summary>
        public bool SS_M_PIN_reg_SS_M_PULL
        {
            get { return this.sS_M_PIN_reg_SS_M_PULL; }
            set
            {
                if (this.sS_M_PIN_reg_SS_M_PULL != value)
                {
                    this.sS_M_PIN_reg_SS_M_PULL = value;
                    this.OnPropertyChanged("SS_M_PIN_reg_SS_M_PULL");

                    // Flipping the flag always produces one bool notification. A second
                    // notification for the text follows only if "1" or "2" differs from what is
                    // stored.
                    this.SS_M_PIN_reg_SS_M_PULL_String = this.sS_M_PIN_reg_SS_M_PULL ? "1" : "2";
                }
            }
        }

        /// <summary>
        /// Mirror text for the SS_M pull flag. Direct writes leave the bool unchanged.
        /// </summary>
        public string SS_M_PIN_reg_SS_M_PULL_String
        {
            get { return this.sS_M_PIN_reg_SS_M_PULL_String; }
            set
            {
                if (this.sS_M_PIN_reg_SS_M_PULL_String != value)
                {
                    this.sS_M_PIN_reg_SS_M_PULL_String = value;
                    this.OnPropertyChanged("SS_M_PIN_reg_SS_M_PULL_String");
                }
            }
        }

        /// <summary>
        /// Slew text for the SS_M pin. It uses the same compare, store and notify sequence as every
        /// other string property here.
        /// </summary>
        public string SS_M_PIN_reg_SS_M_SLEW
        {
            get { return this.sS_M_PIN_reg_SS_M_SLEW; }
            set
            {
                if (this.sS_M_PIN_reg_SS_M_SLEW != value)
                {
                    this.sS_M_PIN_reg_SS_M_SLEW = value;
                    this.OnPropertyChanged("SS_M_PIN_reg_SS_M_SLEW");
                }
            }
        }
    }
}
