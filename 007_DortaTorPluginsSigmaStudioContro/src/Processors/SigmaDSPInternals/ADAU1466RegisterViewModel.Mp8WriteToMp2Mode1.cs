/*
 * Exposes bindable view-model properties for multipurpose pins: one bit per pin in a write group
 * (MP8 to MP13) and a read group (MP0 to MP13), plus four MODE1 settings for each of MP0, MP1 and
 * MP2. Each bool setter stores its bit, reports the change by name through NotifyPropertyChanged,
 * and then assigns "High" or "Low" to a paired text property, which reports its own change. The
 * text properties can also be assigned directly, so they match their bit only while nothing else
 * writes them. Each MODE1 setting is a string with a List<string> property beside it, and no code
 * here ties the chosen string to its list. Every setter skips both the store and the notification
 * when the new value equals the one already held.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Write bit for MP8. Only this setter derives the matching text, so assigning the text
        /// property alone leaves this bit as it was.
        /// </summary>
        public bool MP8_WRITE_reg_MP_REG_WRITE
        {
            get { return MP8_WRITE_reg_MP_REG_WRITE_value; }
            // Worked trace: the bit holds false and true is assigned. The comparison differs, so
            // true is stored and a change is reported under this property's name. The text
            // property then receives "High", which stores it and raises a second notification
            // unless the text already read "High". Assigning true again stops at the comparison,
            // raises nothing and leaves the text untouched.
            set
            {
                // Without this guard, repeated assignments of the same bit would notify listeners
                // every time and would also reassign the text property.
                if(this.MP8_WRITE_reg_MP_REG_WRITE_value != value)
                {
                    this.MP8_WRITE_reg_MP_REG_WRITE_value = value;
                    // Listeners are told about the bit before the text property is reassigned.
                    // Moving the text assignment above this call would reverse the order in which
                    // the two notifications are raised.
                    NotifyPropertyChanged(nameof(MP8_WRITE_reg_MP_REG_WRITE));
                    // The assignment goes through the text property's setter rather than its
                    // field. That way the text notification is raised too, and only when the text
                    // really changes.
                    MP8_WRITE_reg_MP_REG_WRITE_String = MP8_WRITE_reg_MP_REG_WRITE_value ? "High" : "Low";
                }
            }
        
		}
        
		/// <summary>
		/// Display text for the MP8 write bit. Its setter accepts any string, including null, and
		/// never feeds back into the bit. For example, assigning "Low" while the bit is true leaves
		/// the two out of step until the bit next changes value.
		/// </summary>
		public string MP8_WRITE_reg_MP_REG_WRITE_String
        {
            get { return MP8_WRITE_reg_MP_REG_WRITE_String_value; }
            set
            {
                // For strings, != compares contents, so assigning an equal string raises nothing.
                // Null compared with null also counts as equal, while null to "Low", or the
                // reverse, counts as a change.
                if(this.MP8_WRITE_reg_MP_REG_WRITE_String_value != value)
                {
                    this.MP8_WRITE_reg_MP_REG_WRITE_String_value = value;
                    // Only this property's own name is reported. The bit is not re-evaluated here,
                    // because nothing flows from text back to bit.
                    NotifyPropertyChanged(nameof(MP8_WRITE_reg_MP_REG_WRITE_String));
                }
            }
        
		}
        
		/// <summary>
		/// Write bit for MP9. Its setter follows the same order as the MP8 bit: guard, store,
		/// notify, then refresh the text.
		/// </summary>
		public bool MP9_WRITE_reg_MP_REG_WRITE
        {
            get { return MP9_WRITE_reg_MP_REG_WRITE_value; }
            set
            {
                if(this.MP9_WRITE_reg_MP_REG_WRITE_value != value)
                {
                    this.MP9_WRITE_reg_MP_REG_WRITE_value = value;
                    NotifyPropertyChanged(nameof(MP9_WRITE_reg_MP_REG_WRITE));
                    // The text depends only on the bit's new value, so true always gives "High"
                    // and false always gives "Low". No other wording is produced by this setter.
                    MP9_WRITE_reg_MP_REG_WRITE_String = MP9_WRITE_reg_MP_REG_WRITE_value ? "High" : "Low";
                }
            }
        
		}
        
		/// <summary>
		/// Display text for the MP9 write bit. A binding can read it without converting the bool
		/// itself, but a direct write here can make it disagree with the bit.
		/// </summary>
		public string MP9_WRITE_reg_MP_REG_WRITE_String
        {
            get { return MP9_WRITE_reg_MP_REG_WRITE_String_value; }
            set
            {
                if(this.MP9_WRITE_reg_MP_REG_WRITE_String_value != value)
                {
                    this.MP9_WRITE_reg_MP_REG_WRITE_String_value = value;
                    NotifyPropertyChanged(nameof(MP9_WRITE_reg_MP_REG_WRITE_String));
                }
            }
        
		}
        
		/// <summary>
		/// Write bit for MP10. Each pin carries its own copy of the guard, notify and refresh
		/// steps, so a change to the pattern has to be repeated in every bool property below.
		/// </summary>
		public bool MP10_WRITE_reg_MP_REG_WRITE
        {
            get { return MP10_WRITE_reg_MP_REG_WRITE_value; }
            set
            {
                if(this.MP10_WRITE_reg_MP_REG_WRITE_value != value)
                {
                    this.MP10_WRITE_reg_MP_REG_WRITE_value = value;
                    NotifyPropertyChanged(nameof(MP10_WRITE_reg_MP_REG_WRITE));
                    // The "High"/"Low" mapping is written out separately for each pin. Swapping
                    // the two literals here would invert the text for MP10 only.
                    MP10_WRITE_reg_MP_REG_WRITE_String = MP10_WRITE_reg_MP_REG_WRITE_value ? "High" : "Low";
                }
            }
        
		}
        
		/// <summary>
		/// Text for MP10. The setter adds no validation or trimming, so whatever string is assigned
		/// is stored and shown as it is.
		/// </summary>
		public string MP10_WRITE_reg_MP_REG_WRITE_String
        {
            get { return MP10_WRITE_reg_MP_REG_WRITE_String_value; }
            set
            {
                if(this.MP10_WRITE_reg_MP_REG_WRITE_String_value != value)
                {
                    this.MP10_WRITE_reg_MP_REG_WRITE_String_value = value;
                    NotifyPropertyChanged(nameof(MP10_WRITE_reg_MP_REG_WRITE_String));
                }
            }
        
		}
        
		/// <summary>
		/// Write bit for MP11. The getter returns the stored field directly and does no other work,
		/// such as reading hardware.
		/// </summary>
		public bool MP11_WRITE_reg_MP_REG_WRITE
        {
            get { return MP11_WRITE_reg_MP_REG_WRITE_value; }
            set
            {
                if(this.MP11_WRITE_reg_MP_REG_WRITE_value != value)
                {
                    this.MP11_WRITE_reg_MP_REG_WRITE_value = value;
                    NotifyPropertyChanged(nameof(MP11_WRITE_reg_MP_REG_WRITE));
                    MP11_WRITE_reg_MP_REG_WRITE_String = MP11_WRITE_reg_MP_REG_WRITE_value ? "High" : "Low";
                }
            }
        
		}
        
		/// <summary>
		/// Text for MP11. When the bit changes, this setter runs after the bit's own notification
		/// has already been raised.
		/// </summary>
		public string MP11_WRITE_reg_MP_REG_WRITE_String
        {
            get { return MP11_WRITE_reg_MP_REG_WRITE_String_value; }
            set
            {
                if(this.MP11_WRITE_reg_MP_REG_WRITE_String_value != value)
                {
                    this.MP11_WRITE_reg_MP_REG_WRITE_String_value = value;
                    NotifyPropertyChanged(nameof(MP11_WRITE_reg_MP_REG_WRITE_String));
                }
            }
        
		}
        
		/// <summary>
		/// Write bit for MP12. Because of the guard, setting it to its current value is a cheap
		/// no-op that also leaves a hand-edited text value in place.
		/// </summary>
		public bool MP12_WRITE_reg_MP_REG_WRITE
        {
            get { return MP12_WRITE_reg_MP_REG_WRITE_value; }
            set
            {
                if(this.MP12_WRITE_reg_MP_REG_WRITE_value != value)
                {
                    this.MP12_WRITE_reg_MP_REG_WRITE_value = value;
                    NotifyPropertyChanged(nameof(MP12_WRITE_reg_MP_REG_WRITE));
                    MP12_WRITE_reg_MP_REG_WRITE_String = MP12_WRITE_reg_MP_REG_WRITE_value ? "High" : "Low";
                }
            }
        
		}
        
		/// <summary>
		/// Text for MP12. If the bit flips, any value assigned here directly is overwritten by
		/// "High" or "Low".
		/// </summary>
		public string MP12_WRITE_reg_MP_REG_WRITE_String
        {
            get { return MP12_WRITE_reg_MP_REG_WRITE_String_value; }
            set
            {
                if(this.MP12_WRITE_reg_MP_REG_WRITE_String_value != value)
                {
                    this.MP12_WRITE_reg_MP_REG_WRITE_String_value = value;
                    NotifyPropertyChanged(nameof(MP12_WRITE_reg_MP_REG_WRITE_String));
                }
            }
        
		}
        
		/// <summary>
		/// Write bit for MP13, the last of the six write bits, which cover MP8 to MP13.
		/// </summary>
		public bool MP13_WRITE_reg_MP_REG_WRITE
        {
            get { return MP13_WRITE_reg_MP_REG_WRITE_value; }
            set
            {
                if(this.MP13_WRITE_reg_MP_REG_WRITE_value != value)
                {
                    this.MP13_WRITE_reg_MP_REG_WRITE_value = value;
                    NotifyPropertyChanged(nameof(MP13_WRITE_reg_MP_REG_WRITE));
                    MP13_WRITE_reg_MP_REG_WRITE_String = MP13_WRITE_reg_MP_REG_WRITE_value ? "High" : "Low";
                }
            }
        
		}
        
		/// <summary>
		/// Text for MP13. The property names passed to NotifyPropertyChanged use nameof, so
		/// renaming a property keeps its notification name in step with it.
		/// </summary>
		public string MP13_WRITE_reg_MP_REG_WRITE_String
        {
            get { return MP13_WRITE_reg_MP_REG_WRITE_String_value; }
            set
            {
                if(this.MP13_WRITE_reg_MP_REG_WRITE_String_value != value)
                {
                    this.MP13_WRITE_reg_MP_REG_WRITE_String_value = value;
                    NotifyPropertyChanged(nameof(MP13_WRITE_reg_MP_REG_WRITE_String));
                }
            }
        
		}
        
		/// <summary>
		/// First of the fourteen read bits, MP0 to MP13. They use the same guarded store, then the
		/// name notification, then the text refresh, as the write bits.
		/// </summary>
		public bool MP0_READ_reg_MP_REG_READ
        {
            get { return MP0_READ_reg_MP_REG_READ_value; }
            set
            {
                if(this.MP0_READ_reg_MP_REG_READ_value != value)
                {
                    this.MP0_READ_reg_MP_REG_READ_value = value;
                    NotifyPropertyChanged(nameof(MP0_READ_reg_MP_REG_READ));
                    // Each read bit keeps its text in a separate property from the write bit of
                    // the same pin, so updating one group leaves the other's text alone.
                    MP0_READ_reg_MP_REG_READ_String = MP0_READ_reg_MP_REG_READ_value ? "High" : "Low";
                }
            }
        
		}
        
		/// <summary>
		/// Text for the MP0 read bit. The text value before the bit's first change is not derived
		/// from the bit by this code. It reads "High" or "Low" only after the bit has actually
		/// changed.
		/// </summary>
		public string MP0_READ_reg_MP_REG_READ_String
        {
            get { return MP0_READ_reg_MP_REG_READ_String_value; }
            set
            {
                if(this.MP0_READ_reg_MP_REG_READ_String_value != value)
                {
                    this.MP0_READ_reg_MP_REG_READ_String_value = value;
                    NotifyPropertyChanged(nameof(MP0_READ_reg_MP_REG_READ_String));
                }
            }
        
		}
        
		/// <summary>
		/// Read bit for MP1. The setter does not distinguish who assigns it, so a bound control can
		/// change it as well as code.
		/// </summary>
		public bool MP1_READ_reg_MP_REG_READ
        {
            get { return MP1_READ_reg_MP_REG_READ_value; }
            set
            {
                if(this.MP1_READ_reg_MP_REG_READ_value != value)
                {
                    this.MP1_READ_reg_MP_REG_READ_value = value;
                    NotifyPropertyChanged(nameof(MP1_READ_reg_MP_REG_READ));
                    MP1_READ_reg_MP_REG_READ_String = MP1_READ_reg_MP_REG_READ_value ? "High" : "Low";
                }
            }
        
		}
        
		public string MP1_READ_reg_MP_REG_READ_String
        {
            get { return MP1_READ_reg_MP_REG_READ_String_value; }
            set
            {
                if(this.MP1_READ_reg_MP_REG_READ_String_value != value)
                {
                    this.MP1_READ_reg_MP_REG_READ_String_value = value;
                    NotifyPropertyChanged(nameof(MP1_READ_reg_MP_REG_READ_String));
                }
            }
        
		}
        
		/// <summary>
		/// Read bit for MP2. If the assigned value equals the stored one, the paired text is not
		/// refreshed, even when it was edited directly before.
		/// </summary>
		public bool MP2_READ_reg_MP_REG_READ
        {
            get { return MP2_READ_reg_MP_REG_READ_value; }
            set
            {
                if(this.MP2_READ_reg_MP_REG_READ_value != value)
                {
                    this.MP2_READ_reg_MP_REG_READ_value = value;
                    NotifyPropertyChanged(nameof(MP2_READ_reg_MP_REG_READ));
                    MP2_READ_reg_MP_REG_READ_String = MP2_READ_reg_MP_REG_READ_value ? "High" : "Low";
                }
            }
        
		}
        
		public string MP2_READ_reg_MP_REG_READ_String
        {
            get { return MP2_READ_reg_MP_REG_READ_String_value; }
            set
            {
                if(this.MP2_READ_reg_MP_REG_READ_String_value != value)
                {
                    this.MP2_READ_reg_MP_REG_READ_String_value = value;
                    NotifyPropertyChanged(nameof(MP2_READ_reg_MP_REG_READ_String));
                }
            }
        
		}
        
		public bool MP3_READ_reg_MP_REG_READ
        {
            get { return MP3_READ_reg_MP_REG_READ_value; }
            set
            {
                if(this.MP3_READ_reg_MP_REG_READ_value != value)
                {
                    this.MP3_READ_reg_MP_REG_READ_value = value;
                    NotifyPropertyChanged(nameof(MP3_READ_reg_MP_REG_READ));
                    MP3_READ_reg_MP_REG_READ_String = MP3_READ_reg_MP_REG_READ_value ? "High" : "Low";
                }
            }
        
		}
        
		public string MP3_READ_reg_MP_REG_READ_String
        {
            get { return MP3_READ_reg_MP_REG_READ_String_value; }
            set
            {
                if(this.MP3_READ_reg_MP_REG_READ_String_value != value)
                {
                    this.MP3_READ_reg_MP_REG_READ_String_value = value;
                    NotifyPropertyChanged(nameof(MP3_READ_reg_MP_REG_READ_String));
                }
            }
        
		}
        
		/// <summary>
		/// Read bit for MP4. The setter raises two notifications only when both the bit and the
		/// resulting text actually change. If the text already matched the new value, only one is
		/// raised.
		/// </summary>
		public bool MP4_READ_reg_MP_REG_READ
        {
            get { return MP4_READ_reg_MP_REG_READ_value; }
            set
            {
                if(this.MP4_READ_reg_MP_REG_READ_value != value)
                {
                    this.MP4_READ_reg_MP_REG_READ_value = value;
                    NotifyPropertyChanged(nameof(MP4_READ_reg_MP_REG_READ));
                    MP4_READ_reg_MP_REG_READ_String = MP4_READ_reg_MP_REG_READ_value ? "High" : "Low";
                }
            }
        
		}
        
		public string MP4_READ_reg_MP_REG_READ_String
        {
            get { return MP4_READ_reg_MP_REG_READ_String_value; }
            set
            {
                if(this.MP4_READ_reg_MP_REG_READ_String_value != value)
                {
                    this.MP4_READ_reg_MP_REG_READ_String_value = value;
                    NotifyPropertyChanged(nameof(MP4_READ_reg_MP_REG_READ_String));
                }
            }
        
		}
        
		public bool MP5_READ_reg_MP_REG_READ
        {
            get { return MP5_READ_reg_MP_REG_READ_value; }
            set
            {
                if(this.MP5_READ_reg_MP_REG_READ_value != value)
                {
                    this.MP5_READ_reg_MP_REG_READ_value = value;
                    NotifyPropertyChanged(nameof(MP5_READ_reg_MP_REG_READ));
                    MP5_READ_reg_MP_REG_READ_String = MP5_READ_reg_MP_REG_READ_value ? "High" : "Low";
                }
            }
        
		}
        
		public string MP5_READ_reg_MP_REG_READ_String
        {
            get { return MP5_READ_reg_MP_REG_READ_String_value; }
            set
            {
                if(this.MP5_READ_reg_MP_REG_READ_String_value != value)
                {
                    this.MP5_READ_reg_MP_REG_READ_String_value = value;
                    NotifyPropertyChanged(nameof(MP5_READ_reg_MP_REG_READ_String));
                }
            }
        
		}
        
		/// <summary>
		/// Read bit for MP6. It has its own backing value, independent of any write bit or MODE1
		/// setting for the same pin.
		/// </summary>
		public bool MP6_READ_reg_MP_REG_READ
        {
            get { return MP6_READ_reg_MP_REG_READ_value; }
            set
            {
                if(this.MP6_READ_reg_MP_REG_READ_value != value)
                {
                    this.MP6_READ_reg_MP_REG_READ_value = value;
                    NotifyPropertyChanged(nameof(MP6_READ_reg_MP_REG_READ));
                    MP6_READ_reg_MP_REG_READ_String = MP6_READ_reg_MP_REG_READ_value ? "High" : "Low";
                }
            }
        
		}
        
		public string MP6_READ_reg_MP_REG_READ_String
        {
            get { return MP6_READ_reg_MP_REG_READ_String_value; }
            set
            {
                if(this.MP6_READ_reg_MP_REG_READ_String_value != value)
                {
                    this.MP6_READ_reg_MP_REG_READ_String_value = value;
                    NotifyPropertyChanged(nameof(MP6_READ_reg_MP_REG_READ_String));
                }
            }
        
		}
        
		public bool MP7_READ_reg_MP_REG_READ
        {
            get { return MP7_READ_reg_MP_REG_READ_value; }
            set
            {
                if(this.MP7_READ_reg_MP_REG_READ_value != value)
                {
                    this.MP7_READ_reg_MP_REG_READ_value = value;
                    NotifyPropertyChanged(nameof(MP7_READ_reg_MP_REG_READ));
                    MP7_READ_reg_MP_REG_READ_String = MP7_READ_reg_MP_REG_READ_value ? "High" : "Low";
                }
            }
        
		}
        
		public string MP7_READ_reg_MP_REG_READ_String
        {
            get { return MP7_READ_reg_MP_REG_READ_String_value; }
            set
            {
                if(this.MP7_READ_reg_MP_REG_READ_String_value != value)
                {
                    this.MP7_READ_reg_MP_REG_READ_String_value = value;
                    NotifyPropertyChanged(nameof(MP7_READ_reg_MP_REG_READ_String));
                }
            }
        
		}
        
		/// <summary>
		/// Read bit for MP8. MP8 to MP13 appear in both the write and the read groups, each with
		/// separate properties and text.
		/// </summary>
		public bool MP8_READ_reg_MP_REG_READ
        {
            get { return MP8_READ_reg_MP_REG_READ_value; }
            set
            {
                if(this.MP8_READ_reg_MP_REG_READ_value != value)
                {
                    this.MP8_READ_reg_MP_REG_READ_value = value;
                    NotifyPropertyChanged(nameof(MP8_READ_reg_MP_REG_READ));
                    MP8_READ_reg_MP_REG_READ_String = MP8_READ_reg_MP_REG_READ_value ? "High" : "Low";
                }
            }
        
		}
        
		public string MP8_READ_reg_MP_REG_READ_String
        {
            get { return MP8_READ_reg_MP_REG_READ_String_value; }
            set
            {
                if(this.MP8_READ_reg_MP_REG_READ_String_value != value)
                {
                    this.MP8_READ_reg_MP_REG_READ_String_value = value;
                    NotifyPropertyChanged(nameof(MP8_READ_reg_MP_REG_READ_String));
                }
            }
        
		}
        
		public bool MP9_READ_reg_MP_REG_READ
        {
            get { return MP9_READ_reg_MP_REG_READ_value; }
            set
            {
                if(this.MP9_READ_reg_MP_REG_READ_value != value)
                {
                    this.MP9_READ_reg_MP_REG_READ_value = value;
                    NotifyPropertyChanged(nameof(MP9_READ_reg_MP_REG_READ));
                    MP9_READ_reg_MP_REG_READ_String = MP9_READ_reg_MP_REG_READ_value ? "High" : "Low";
                }
            }
        
		}
        
		public string MP9_READ_reg_MP_REG_READ_String
        {
            get { return MP9_READ_reg_MP_REG_READ_String_value; }
            set
            {
                if(this.MP9_READ_reg_MP_REG_READ_String_value != value)
                {
                    this.MP9_READ_reg_MP_REG_READ_String_value = value;
                    NotifyPropertyChanged(nameof(MP9_READ_reg_MP_REG_READ_String));
                }
            }
        
		}
        
		/// <summary>
		/// Read bit for MP10. The text assignment is the last step of the setter, so a failure
		/// inside NotifyPropertyChanged for the bit would stop the text from updating.
		/// </summary>
		public bool MP10_READ_reg_MP_REG_READ
        {
            get { return MP10_READ_reg_MP_REG_READ_value; }
            set
            {
                if(this.MP10_READ_reg_MP_REG_READ_value != value)
                {
                    this.MP10_READ_reg_MP_REG_READ_value = value;
                    NotifyPropertyChanged(nameof(MP10_READ_reg_MP_REG_READ));
                    MP10_READ_reg_MP_REG_READ_String = MP10_READ_reg_MP_REG_READ_value ? "High" : "Low";
                }
            }
        
		}
        
		public string MP10_READ_reg_MP_REG_READ_String
        {
            get { return MP10_READ_reg_MP_REG_READ_String_value; }
            set
            {
                if(this.MP10_READ_reg_MP_REG_READ_String_value != value)
                {
                    this.MP10_READ_reg_MP_REG_READ_String_value = value;
                    NotifyPropertyChanged(nameof(MP10_READ_reg_MP_REG_READ_String));
                }
            }
        
		}
        
		public bool MP11_READ_reg_MP_REG_READ
        {
            get { return MP11_READ_reg_MP_REG_READ_value; }
            set
            {
                if(this.MP11_READ_reg_MP_REG_READ_value != value)
                {
                    this.MP11_READ_reg_MP_REG_READ_value = value;
                    NotifyPropertyChanged(nameof(MP11_READ_reg_MP_REG_READ));
                    MP11_READ_reg_MP_REG_READ_String = MP11_READ_reg_MP_REG_READ_value ? "High" : "Low";
                }
            }
        
		}
        
		public string MP11_READ_reg_MP_REG_READ_String
        {
            get { return MP11_READ_reg_MP_REG_READ_String_value; }
            set
            {
                if(this.MP11_READ_reg_MP_REG_READ_String_value != value)
                {
                    this.MP11_READ_reg_MP_REG_READ_String_value = value;
                    NotifyPropertyChanged(nameof(MP11_READ_reg_MP_REG_READ_String));
                }
            }
        
		}
        
		/// <summary>
		/// Read bit for MP12. To stay in line with the rest of this class, a new read bit would
		/// need a matching _String property and the same three steps.
		/// </summary>
		public bool MP12_READ_reg_MP_REG_READ
        {
            get { return MP12_READ_reg_MP_REG_READ_value; }
            set
            {
                if(this.MP12_READ_reg_MP_REG_READ_value != value)
                {
                    this.MP12_READ_reg_MP_REG_READ_value = value;
                    NotifyPropertyChanged(nameof(MP12_READ_reg_MP_REG_READ));
                    MP12_READ_reg_MP_REG_READ_String = MP12_READ_reg_MP_REG_READ_value ? "High" : "Low";
                }
            }
        
		}
        
		public string MP12_READ_reg_MP_REG_READ_String
        {
            get { return MP12_READ_reg_MP_REG_READ_String_value; }
            set
            {
                if(this.MP12_READ_reg_MP_REG_READ_String_value != value)
                {
                    this.MP12_READ_reg_MP_REG_READ_String_value = value;
                    NotifyPropertyChanged(nameof(MP12_READ_reg_MP_REG_READ_String));
                }
            }
        
		}
        
		/// <summary>
		/// Read bit for MP13, the last of the fourteen read bits.
		/// </summary>
		public bool MP13_READ_reg_MP_REG_READ
        {
            get { return MP13_READ_reg_MP_REG_READ_value; }
            set
            {
                if(this.MP13_READ_reg_MP_REG_READ_value != value)
                {
                    this.MP13_READ_reg_MP_REG_READ_value = value;
                    NotifyPropertyChanged(nameof(MP13_READ_reg_MP_REG_READ));
                    MP13_READ_reg_MP_REG_READ_String = MP13_READ_reg_MP_REG_READ_value ? "High" : "Low";
                }
            }
        
		}
        
		/// <summary>
		/// Text for the MP13 read bit. It is the final text property in this group. The properties
		/// that follow hold selection strings instead of bits.
		/// </summary>
		public string MP13_READ_reg_MP_REG_READ_String
        {
            get { return MP13_READ_reg_MP_REG_READ_String_value; }
            set
            {
                if(this.MP13_READ_reg_MP_REG_READ_String_value != value)
                {
                    this.MP13_READ_reg_MP_REG_READ_String_value = value;
                    NotifyPropertyChanged(nameof(MP13_READ_reg_MP_REG_READ_String));
                }
            }
        
		}
        
		/// <summary>
		/// MODE1 setting for MP0, held as a plain string. Nothing here checks that it appears in
		/// the matching _List property, and changing it updates no other property.
		/// </summary>
		public string MP0_MODE1_reg_SS_SELECT1
        {
            get { return MP0_MODE1_reg_SS_SELECT1_Value; }
            set
            {
                // String equality guard: reassigning the current selection raises no notification.
                // A value that differs only in letter case counts as a change.
                if(this.MP0_MODE1_reg_SS_SELECT1_Value != value)
                {
                    this.MP0_MODE1_reg_SS_SELECT1_Value = value;
                    NotifyPropertyChanged(nameof(MP0_MODE1_reg_SS_SELECT1));
                }
            }
        
		}
        
		/// <summary>
		/// Choices offered for the MP0 select setting. Both the getter and the setter hand out the
		/// same list object as stored; no copy is made here.
		/// </summary>
		public List<string> MP0_MODE1_reg_SS_SELECT1_List
        {
            get { return MP0_MODE1_reg_SS_SELECT1_List_Value; }
            set
            {
                // For List<string>, != compares references, not contents. Adding or removing items
                // in the held list raises no notification, while assigning a different list with
                // identical items raises one. To make a binding refresh after the options change,
                // assign a new list instance.
                if(this.MP0_MODE1_reg_SS_SELECT1_List_Value != value)
                {
                    this.MP0_MODE1_reg_SS_SELECT1_List_Value = value;
                    NotifyPropertyChanged(nameof(MP0_MODE1_reg_SS_SELECT1_List));
                }
            }
        
		}
        
		/// <summary>
		/// Debounce setting for MP0, held as text. It is not parsed into a number here, so any
		/// string, including one outside its list, is stored as given.
		/// </summary>
		public string MP0_MODE1_reg_DEBOUNCE_VALUE1
        {
            get { return MP0_MODE1_reg_DEBOUNCE_VALUE1_Value; }
            set
            {
                if(this.MP0_MODE1_reg_DEBOUNCE_VALUE1_Value != value)
                {
                    this.MP0_MODE1_reg_DEBOUNCE_VALUE1_Value = value;
                    NotifyPropertyChanged(nameof(MP0_MODE1_reg_DEBOUNCE_VALUE1));
                }
            }
        
		}
        
		/// <summary>
		/// Options for the MP0 debounce setting. Assigning null when a list is held counts as a
		/// change, and the getter then returns null.
		/// </summary>
		public List<string> MP0_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get { return MP0_MODE1_reg_DEBOUNCE_VALUE1_List_Value; }
            set
            {
                if(this.MP0_MODE1_reg_DEBOUNCE_VALUE1_List_Value != value)
                {
                    this.MP0_MODE1_reg_DEBOUNCE_VALUE1_List_Value = value;
                    NotifyPropertyChanged(nameof(MP0_MODE1_reg_DEBOUNCE_VALUE1_List));
                }
            }
        
		}
        
		/// <summary>
		/// Mode setting for MP0. Changing it does not clear or adjust the select, debounce or
		/// enable settings of the same pin.
		/// </summary>
		public string MP0_MODE1_reg_MP_MODE1
        {
            get { return MP0_MODE1_reg_MP_MODE1_Value; }
            set
            {
                if(this.MP0_MODE1_reg_MP_MODE1_Value != value)
                {
                    this.MP0_MODE1_reg_MP_MODE1_Value = value;
                    NotifyPropertyChanged(nameof(MP0_MODE1_reg_MP_MODE1));
                }
            }
        
		}
        
		/// <summary>
		/// Options for the MP0 mode setting. Replacing this list does not reset the current
		/// selection, so the selection can name an entry the new list lacks.
		/// </summary>
		public List<string> MP0_MODE1_reg_MP_MODE1_List
        {
            get { return MP0_MODE1_reg_MP_MODE1_List_Value; }
            set
            {
                if(this.MP0_MODE1_reg_MP_MODE1_List_Value != value)
                {
                    this.MP0_MODE1_reg_MP_MODE1_List_Value = value;
                    NotifyPropertyChanged(nameof(MP0_MODE1_reg_MP_MODE1_List));
                }
            }
        
		}
        
		/// <summary>
		/// Enable setting for MP0, stored as a string rather than a bool. It therefore has no
		/// derived "High"/"Low" text.
		/// </summary>
		public string MP0_MODE1_reg_MP_ENABLE1
        {
            get { return MP0_MODE1_reg_MP_ENABLE1_Value; }
            set
            {
                if(this.MP0_MODE1_reg_MP_ENABLE1_Value != value)
                {
                    this.MP0_MODE1_reg_MP_ENABLE1_Value = value;
                    NotifyPropertyChanged(nameof(MP0_MODE1_reg_MP_ENABLE1));
                }
            }
        
		}
        
		/// <summary>
		/// Options for the MP0 enable setting, with the same reference-based change check as the
		/// other lists.
		/// </summary>
		public List<string> MP0_MODE1_reg_MP_ENABLE1_List
        {
            get { return MP0_MODE1_reg_MP_ENABLE1_List_Value; }
            set
            {
                if(this.MP0_MODE1_reg_MP_ENABLE1_List_Value != value)
                {
                    this.MP0_MODE1_reg_MP_ENABLE1_List_Value = value;
                    NotifyPropertyChanged(nameof(MP0_MODE1_reg_MP_ENABLE1_List));
                }
            }
        
		}
        
		/// <summary>
		/// MODE1 select setting for MP1. MP1 has the same four setting-and-list pairs as MP0, each
		/// with its own separate value.
		/// </summary>
		public string MP1_MODE1_reg_SS_SELECT1
        {
            get { return MP1_MODE1_reg_SS_SELECT1_Value; }
            set
            {
                if(this.MP1_MODE1_reg_SS_SELECT1_Value != value)
                {
                    this.MP1_MODE1_reg_SS_SELECT1_Value = value;
                    NotifyPropertyChanged(nameof(MP1_MODE1_reg_SS_SELECT1));
                }
            }
        
		}
        
		/// <summary>
		/// Options for the MP1 select setting. Editing the list in place is invisible to listeners
		/// until a different list instance is assigned.
		/// </summary>
		public List<string> MP1_MODE1_reg_SS_SELECT1_List
        {
            get { return MP1_MODE1_reg_SS_SELECT1_List_Value; }
            set
            {
                if(this.MP1_MODE1_reg_SS_SELECT1_List_Value != value)
                {
                    this.MP1_MODE1_reg_SS_SELECT1_List_Value = value;
                    NotifyPropertyChanged(nameof(MP1_MODE1_reg_SS_SELECT1_List));
                }
            }
        
		}
        
		public string MP1_MODE1_reg_DEBOUNCE_VALUE1
        {
            get { return MP1_MODE1_reg_DEBOUNCE_VALUE1_Value; }
            set
            {
                if(this.MP1_MODE1_reg_DEBOUNCE_VALUE1_Value != value)
                {
                    this.MP1_MODE1_reg_DEBOUNCE_VALUE1_Value = value;
                    NotifyPropertyChanged(nameof(MP1_MODE1_reg_DEBOUNCE_VALUE1));
                }
            }
        
		}
        
		public List<string> MP1_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get { return MP1_MODE1_reg_DEBOUNCE_VALUE1_List_Value; }
            set
            {
                if(this.MP1_MODE1_reg_DEBOUNCE_VALUE1_List_Value != value)
                {
                    this.MP1_MODE1_reg_DEBOUNCE_VALUE1_List_Value = value;
                    NotifyPropertyChanged(nameof(MP1_MODE1_reg_DEBOUNCE_VALUE1_List));
                }
            }
        
		}
        
		/// <summary>
		/// Mode setting for MP1. Only this property's name is reported when it changes, with no
		/// other notifications.
		/// </summary>
		public string MP1_MODE1_reg_MP_MODE1
        {
            get { return MP1_MODE1_reg_MP_MODE1_Value; }
            set
            {
                if(this.MP1_MODE1_reg_MP_MODE1_Value != value)
                {
                    this.MP1_MODE1_reg_MP_MODE1_Value = value;
                    NotifyPropertyChanged(nameof(MP1_MODE1_reg_MP_MODE1));
                }
            }
        
		}
        
		public List<string> MP1_MODE1_reg_MP_MODE1_List
        {
            get { return MP1_MODE1_reg_MP_MODE1_List_Value; }
            set
            {
                if(this.MP1_MODE1_reg_MP_MODE1_List_Value != value)
                {
                    this.MP1_MODE1_reg_MP_MODE1_List_Value = value;
                    NotifyPropertyChanged(nameof(MP1_MODE1_reg_MP_MODE1_List));
                }
            }
        
		}
        
		/// <summary>
		/// Enable setting for MP1. Assigning null clears it and counts as a change if a string was
		/// held.
		/// </summary>
		public string MP1_MODE1_reg_MP_ENABLE1
        {
            get { return MP1_MODE1_reg_MP_ENABLE1_Value; }
            set
            {
                if(this.MP1_MODE1_reg_MP_ENABLE1_Value != value)
                {
                    this.MP1_MODE1_reg_MP_ENABLE1_Value = value;
                    NotifyPropertyChanged(nameof(MP1_MODE1_reg_MP_ENABLE1));
                }
            }
        
		}
        
		public List<string> MP1_MODE1_reg_MP_ENABLE1_List
        {
            get { return MP1_MODE1_reg_MP_ENABLE1_List_Value; }
            set
            {
                if(this.MP1_MODE1_reg_MP_ENABLE1_List_Value != value)
                {
                    this.MP1_MODE1_reg_MP_ENABLE1_List_Value = value;
                    NotifyPropertyChanged(nameof(MP1_MODE1_reg_MP_ENABLE1_List));
                }
            }
        
		}
        
		/// <summary>
		/// MODE1 select setting for MP2, the last pin with MODE1 properties in this code.
		/// </summary>
		public string MP2_MODE1_reg_SS_SELECT1
        {
            get { return MP2_MODE1_reg_SS_SELECT1_Value; }
            set
            {
                if(this.MP2_MODE1_reg_SS_SELECT1_Value != value)
                {
                    this.MP2_MODE1_reg_SS_SELECT1_Value = value;
                    NotifyPropertyChanged(nameof(MP2_MODE1_reg_SS_SELECT1));
                }
            }
        
		}
        
		public List<string> MP2_MODE1_reg_SS_SELECT1_List
        {
            get { return MP2_MODE1_reg_SS_SELECT1_List_Value; }
            set
            {
                if(this.MP2_MODE1_reg_SS_SELECT1_List_Value != value)
                {
                    this.MP2_MODE1_reg_SS_SELECT1_List_Value = value;
                    NotifyPropertyChanged(nameof(MP2_MODE1_reg_SS_SELECT1_List));
                }
            }
        
		}
        
		/// <summary>
		/// Debounce setting for MP2. It is stored as given, without checks against its list.
		/// </summary>
		public string MP2_MODE1_reg_DEBOUNCE_VALUE1
        {
            get { return MP2_MODE1_reg_DEBOUNCE_VALUE1_Value; }
            set
            {
                if(this.MP2_MODE1_reg_DEBOUNCE_VALUE1_Value != value)
                {
                    this.MP2_MODE1_reg_DEBOUNCE_VALUE1_Value = value;
                    NotifyPropertyChanged(nameof(MP2_MODE1_reg_DEBOUNCE_VALUE1));
                }
            }
        
		}
        
		public List<string> MP2_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get { return MP2_MODE1_reg_DEBOUNCE_VALUE1_List_Value; }
            set
            {
                if(this.MP2_MODE1_reg_DEBOUNCE_VALUE1_List_Value != value)
                {
                    this.MP2_MODE1_reg_DEBOUNCE_VALUE1_List_Value = value;
                    NotifyPropertyChanged(nameof(MP2_MODE1_reg_DEBOUNCE_VALUE1_List));
                }
            }
        
		}
        
		/// <summary>
		/// Mode setting for MP2. The guard means that reselecting the current entry raises nothing.
		/// </summary>
		public string MP2_MODE1_reg_MP_MODE1
        {
            get { return MP2_MODE1_reg_MP_MODE1_Value; }
            set
            {
                if(this.MP2_MODE1_reg_MP_MODE1_Value != value)
                {
                    this.MP2_MODE1_reg_MP_MODE1_Value = value;
                    NotifyPropertyChanged(nameof(MP2_MODE1_reg_MP_MODE1));
                }
            }
        
		}
        
		/// <summary>
		/// Options for the MP2 mode setting, and the last property here. It uses the same reference
		/// comparison as every other list property.
		/// </summary>
		public List<string> MP2_MODE1_reg_MP_MODE1_List
        {
            get { return MP2_MODE1_reg_MP_MODE1_List_Value; }
            set
            {
                if(this.MP2_MODE1_reg_MP_MODE1_List_Value != value)
                {
                    this.MP2_MODE1_reg_MP_MODE1_List_Value = value;
                    NotifyPropertyChanged(nameof(MP2_MODE1_reg_MP_MODE1_List));
                }
            }
        
		}
        
    }
}
