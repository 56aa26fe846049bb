/*
 * Holds transmit user-data and VB register bytes for this view model as double properties that
 * report their changes through property-change notifications. Every property here reads one
 * private field in its getter. Its setter compares the incoming value with that field, and only
 * when they differ does it store the value and then call RaisePropertyChanged with the property's
 * own name as a string literal. Properties are grouped by register byte, pairing a plain value
 * property with _Min, _Max or _Res companions. No setter reads or adjusts a companion, so any
 * range handling happens wherever these values are consumed.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel:INotifyPropertyChanged
    {
        #region SPDIF_TX_RIGHT_4
        /**************************************************************

	    Module: SPDIF_TX_UD_RIGHT_4
	    Register: SPDIF_TX_UD_RIGHT
	    Definition: Byte 4 Start 0 Length 7
	    Instance: SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT
	    Default Value: 0

	    Instance Description:
	    	SPDIF User Data Right Byte 4

	**************************************************************/

	public double SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Min{ 
		// Returns the field as stored, with no clamping, rounding or conversion on read, so it
		// yields whatever the last accepted assignment left there.
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Min;
		}
		set
		{
			// This inequality test is what suppresses redundant notifications. Assigning 0 while
			// the field already holds 0 stores nothing and raises nothing; assigning 3 stores 3
			// and raises exactly once.
			if (m_SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Min != value)
			{
				// The field is written before the notification is raised, so a listener that reads
				// the property back inside its handler already sees the new value. Swapping these
				// two lines would hand such listeners the old value.
				m_SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Min=value;
				// The literal must match the property name character for character, because
				// listeners following the INotifyPropertyChanged pattern match on that name.
				// Renaming the property without editing this string would leave bound listeners
				// unaware of changes.
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Min");
			}
		}
	}
	/// <summary>
	/// The _Res companion for byte 4 is stored and notified exactly like the value property.
	/// Nothing in its setter links it to the value or to _Min.
	/// </summary>
	public double SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Res{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Res;
		}
		set
		{
			// This is plain double comparison. NaN never equals itself, so assigning NaN while NaN
			// is stored still passes this test and raises again. Since -0.0 equals 0.0, assigning
			// -0.0 over 0.0 is ignored and the stored zero keeps its original sign.
			if (m_SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Res != value)
			{
				m_SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// The register byte value itself. Its setter accepts any double, so 2.5 or -1 is stored
	/// unchanged; no rounding or check against _Min or _Res is made here.
	/// </summary>
	public double SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT != value)
			{
				m_SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT=value;
				// Raised only after a real change, so two identical assignments in a row produce
				// exactly one notification.
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_4_reg_SPDIF_TX_UD_RIGHT");
			}
		}
	}        
        #endregion

        #region "SPDIF_TX_RIGHT_5"
        /**************************************************************

	    Module: SPDIF_TX_UD_RIGHT_5
	    Register: SPDIF_TX_UD_RIGHT
	    Definition: Byte 5 Start 0 Length 7
	    Instance: SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT
	    Default Value: 0

	    Instance Description:
	    	SPDIF User Data Right Byte 5

	**************************************************************/

	public double SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Max{ 
		// Upper companion for byte 5. Writing it only updates its own field and notifies; the
		// value property is left as it is, even if that value now lies above the new figure.
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Max;
		}
		set
		{
			// The test reads the raw field rather than the getter. That gives the same result here
			// because the getter adds nothing, but a getter that transformed the value would need
			// this comparison revisited.
			if (m_SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Max != value)
			{
				m_SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Max=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Max");
			}
		}
	}
	/// <summary>
	/// Setting _Min above _Max is accepted, since neither setter compares the two companions.
	/// Keeping them in order falls to whoever assigns them.
	/// </summary>
	public double SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Min{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Min;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Min != value)
			{
				m_SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Min");
			}
		}
	}
	public double SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Res{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Res;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Res != value)
			{
				m_SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// Value property for byte 5. When a binding writes back the same number it just read, no
	/// notification is raised, so that write-back does not start another round of updates.
	/// </summary>
	public double SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT != value)
			{
				m_SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT=value;
				// This literal differs from byte 4's only in the digit. When a group is copied for
				// another byte, the field names and this string have to be edited together.
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_5_reg_SPDIF_TX_UD_RIGHT");
			}
		}
	}

        #endregion

        #region "SPDIF_TX_UD_RIGHT_6"
        /**************************************************************

	    Module: SPDIF_TX_UD_RIGHT_6
	    Register: SPDIF_TX_UD_RIGHT
	    Definition: Byte 6 Start 0 Length 7
	    Instance: SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT
	    Default Value: 0

	    Instance Description:
	    	SPDIF User Data Right Byte 6

	**************************************************************/

	public double SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Max{ 
		// Read path for the byte 6 upper companion. Like every getter here, it has no side
		// effects, so reading it from a binding or a loop costs only a field access.
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Max;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Max != value)
			{
				m_SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Max=value;
				// Notification for the _Max property only. Listeners watching the byte 6 value
				// property receive nothing when this companion changes.
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Max");
			}
		}
	}
	public double SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Min{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Min;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Min != value)
			{
				m_SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Min");
			}
		}
	}
	/// <summary>
	/// Byte 6 _Res companion. Its stored number is used by nothing in these lines, so its meaning
	/// depends entirely on the code that reads it.
	/// </summary>
	public double SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Res{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Res;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Res != value)
			{
				m_SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// Byte 6 value. Assigning 7 when 7 is stored is a no-op; assigning 8 replaces the field and
	/// raises a single change for this name.
	/// </summary>
	public double SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT != value)
			{
				m_SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_6_reg_SPDIF_TX_UD_RIGHT");
			}
		}
	}

        #endregion

        #region "SPDIF_TX_UD_RIGHT_7"

        /**************************************************************

	    Module: SPDIF_TX_UD_RIGHT_7
	    Register: SPDIF_TX_UD_RIGHT
	    Definition: Byte 7 Start 0 Length 7
	    Instance: SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT
	    Default Value: 0

	    Instance Description:
	    	SPDIF User Data Right Byte 7

	**************************************************************/

	public double SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Max{ 
		// Upper companion for byte 7. Getter and setter mirror the other groups, and the backing
		// field is reached only through this pair here.
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Max;
		}
		set
		{
			// When an assignment carries the same number as the stored one, nothing runs past this
			// guard, so repeated writes during initialisation add no notifications.
			if (m_SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Max != value)
			{
				m_SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Max=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Max");
			}
		}
	}
	/// <summary>
	/// Byte 7 lower companion. A value written here does not pull the byte 7 value up to meet it;
	/// that value keeps whatever was last assigned.
	/// </summary>
	public double SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Min{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Min;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Min != value)
			{
				m_SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Min");
			}
		}
	}
	public double SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Res{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Res;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Res != value)
			{
				m_SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// Byte 7 value. Because the property type is double, an integral byte such as 255 is held
	/// exactly, and fractional input is kept as given.
	/// </summary>
	public double SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT != value)
			{
				m_SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT=value;
				// Raised once per accepted change, after the field holds the new value, so a
				// handler that reads the property always observes the value that triggered it.
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_7_reg_SPDIF_TX_UD_RIGHT");
			}
		}
	}

        #endregion

        #region "SPDIF_TX_RIGHT_8"
        /**************************************************************

	    Module: SPDIF_TX_UD_RIGHT_8
	    Register: SPDIF_TX_UD_RIGHT
	    Definition: Byte 8 Start 0 Length 7
	    Instance: SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT
	    Default Value: 0

	    Instance Description:
	    	SPDIF User Data Right Byte 8

	**************************************************************/

	public double SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Max{ 
		// Upper companion for byte 8. It is a double like its siblings, so very large or infinite
		// values are stored without complaint.
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Max;
		}
		set
		{
			// If positive infinity is already stored and infinity is assigned again, the two
			// compare equal and no notification follows.
			if (m_SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Max != value)
			{
				m_SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Max=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Max");
			}
		}
	}
	public double SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Min{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Min;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Min != value)
			{
				m_SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Min");
			}
		}
	}
	/// <summary>
	/// Byte 8 _Res companion. It is independent of _Min and _Max, so changing it raises only its
	/// own name.
	/// </summary>
	public double SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Res{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Res;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Res != value)
			{
				m_SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// Byte 8 value. Reads and writes touch one field only, with no shared lock, so concurrent
	/// writers from several threads are not ordered by this code.
	/// </summary>
	public double SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT != value)
			{
				m_SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_8_reg_SPDIF_TX_UD_RIGHT");
			}
		}
	} 

        #endregion

        #region "SPDIF_TX_RIGHT_9"
        /**************************************************************

	    Module: SPDIF_TX_UD_RIGHT_9
	    Register: SPDIF_TX_UD_RIGHT
	    Definition: Byte 9 Start 0 Length 7
	    Instance: SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT
	    Default Value: 0

	    Instance Description:
	    	SPDIF User Data Right Byte 9

	**************************************************************/

	public double SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Max{ 
		// Upper companion for byte 9, following the same compare, store and raise sequence as the
		// other setters here.
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Max;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Max != value)
			{
				m_SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Max=value;
				// The name passed here identifies which of the byte 9 properties changed;
				// listeners filtering on the value property's name will skip this event.
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Max");
			}
		}
	}
	/// <summary>
	/// Byte 9 lower companion. Assigning 0 when the field is 0 leaves the field as it is and raises
	/// nothing.
	/// </summary>
	public double SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Min{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Min;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Min != value)
			{
				m_SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Min");
			}
		}
	}
	public double SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Res{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Res;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Res != value)
			{
				m_SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// Byte 9 value. Assigning 4 and then 4 again gives one store and one notification; assigning 4
	/// and then 5 gives two of each.
	/// </summary>
	public double SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT != value)
			{
				m_SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_9_reg_SPDIF_TX_UD_RIGHT");
			}
		}
	}       

        #endregion

        #region "SPDIF_TX_RIGHT_10"

        /**************************************************************

	    Module: SPDIF_TX_UD_RIGHT_10
	    Register: SPDIF_TX_UD_RIGHT
	    Definition: Byte 10 Start 0 Length 7
	    Instance: SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT
	    Default Value: 0

	    Instance Description:
	    	SPDIF User Data Right Byte 10

	**************************************************************/

	public double SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Max{ 
		// Upper companion for byte 10. Reading it never triggers a notification, because only the
		// setter calls RaisePropertyChanged.
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Max;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Max != value)
			{
				m_SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Max=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Max");
			}
		}
	}
	/// <summary>
	/// Byte 10 lower companion. A negative number such as -3 is accepted as is, since nothing here
	/// bounds the companions.
	/// </summary>
	public double SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Min{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Min;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Min != value)
			{
				m_SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Min");
			}
		}
	}
	public double SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Res{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Res;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Res != value)
			{
				m_SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// Byte 10 value. The setter changes only this field, so the other byte 10 properties keep
	/// their earlier numbers.
	/// </summary>
	public double SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT;
		}
		set
		{
			// NaN assigned over NaN passes this test, because NaN compares unequal to everything,
			// itself included. Each such assignment therefore stores NaN again and raises again.
			if (m_SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT != value)
			{
				m_SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_10_reg_SPDIF_TX_UD_RIGHT");
			}
		}
	}

        #endregion

        #region "SPDIF_TX_RIGHT_11"
        /**************************************************************

	    Module: SPDIF_TX_UD_RIGHT_11
	    Register: SPDIF_TX_UD_RIGHT
	    Definition: Byte 11 Start 0 Length 7
	    Instance: SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT
	    Default Value: 0

	    Instance Description:
	    	SPDIF User Data Right Byte 11

	**************************************************************/

	public double SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Max{ 
		// Upper companion for byte 11, the last of the user-data-right bytes in these groups.
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Max;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Max != value)
			{
				m_SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Max=value;
				// Raised after the store completes, so a handler that throws has no effect on the
				// value already written to the field.
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Max");
			}
		}
	}
	public double SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Min{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Min;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Min != value)
			{
				m_SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Min");
			}
		}
	}
	/// <summary>
	/// Byte 11 _Res companion, stored and notified independently of the value and of the other
	/// companions.
	/// </summary>
	public double SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Res{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Res;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Res != value)
			{
				m_SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT_Res");
			}
		}
	}
	/// <summary>
	/// Byte 11 value for the user-data-right register. Its setter checks for change, stores, then
	/// notifies, in that order.
	/// </summary>
	public double SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT{ 
		get 
		{
			return m_SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT;
		}
		set
		{
			if (m_SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT != value)
			{
				m_SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT=value;
				this.RaisePropertyChanged("SPDIF_TX_UD_RIGHT_11_reg_SPDIF_TX_UD_RIGHT");
			}
		}
	}      

        #endregion

        #region "SPDIF_TX_VB_LEFT_0"

        /**************************************************************

	    Module: SPDIF_TX_VB_LEFT_0
	    Register: SPDIF_TX_VB_LEFT
	    Definition: Byte 0 Start 0 Length 7
	    Instance: SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT
	    Default Value: 0

	    Instance Description:
	    	SPDIF VB Left Byte 0

	**************************************************************/

	public double SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Max{ 
		// First of the VB-left groups. Its properties follow the same accessor pattern as the
		// user-data-right ones, each backed by a field named after the VB-left register.
		get 
		{
			return m_SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Max;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Max != value)
			{
				m_SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Max=value;
				// The name here belongs to the VB-left register family. A typo that pointed it at
				// another property would notify that property instead of this one.
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Max");
			}
		}
	}
	/// <summary>
	/// VB-left byte 0 lower companion. Raising or lowering it leaves the byte 0 value unchanged.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Min{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Min;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Min != value)
			{
				m_SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Min");
			}
		}
	}
	public double SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Res{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Res;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Res != value)
			{
				m_SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT_Res");
			}
		}
	}
	/// <summary>
	/// VB-left byte 0 value. Assigning 1 over 0 stores 1 and raises once; assigning 1 again raises
	/// nothing.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT;
		}
		set
		{
			// Without this guard, each write of an unchanged value would still notify every
			// listener on this name.
			if (m_SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT != value)
			{
				m_SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_0_reg_SPDIF_TX_VB_LEFT");
			}
		}
	}

        #endregion

        #region "SPDIF_TX_VB_LEFT_1"

        /**************************************************************

	    Module: SPDIF_TX_VB_LEFT_1
	    Register: SPDIF_TX_VB_LEFT
	    Definition: Byte 1 Start 0 Length 7
	    Instance: SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT
	    Default Value: 0

	    Instance Description:
	    	SPDIF VB Left Byte 1

	**************************************************************/

	public double SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Max{ 
		// Upper companion for VB-left byte 1. It returns and accepts any double, including values
		// below the byte 1 _Min.
		get 
		{
			return m_SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Max;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Max != value)
			{
				m_SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Max=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Max");
			}
		}
	}
	public double SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Min{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Min;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Min != value)
			{
				m_SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Min");
			}
		}
	}
	/// <summary>
	/// VB-left byte 1 _Res companion, notified under its own name so that views showing it refresh
	/// only when it actually changes.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Res{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Res;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Res != value)
			{
				m_SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT_Res");
			}
		}
	}
	/// <summary>
	/// VB-left byte 1 value. The stored number is returned unchanged by the getter on every read.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT != value)
			{
				m_SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_1_reg_SPDIF_TX_VB_LEFT");
			}
		}
	} 

        #endregion

        #region "SPDIF_TX_VB_LEFT_2"

        /**************************************************************

	    Module: SPDIF_TX_VB_LEFT_2
	    Register: SPDIF_TX_VB_LEFT
	    Definition: Byte 2 Start 0 Length 7
	    Instance: SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT
	    Default Value: 0

	    Instance Description:
	    	SPDIF VB Left Byte 2

	**************************************************************/

	public double SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Max{ 
		// VB-left byte 2 upper companion. It follows the same compare, store and raise order as
		// every setter here.
		get 
		{
			return m_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Max;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Max != value)
			{
				m_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Max=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Max");
			}
		}
	}
	public double SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Min{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Min;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Min != value)
			{
				m_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Min");
			}
		}
	}
	/// <summary>
	/// VB-left byte 2 _Res companion. Changing it raises no notification for the byte 2 value or
	/// its other companions.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Res{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Res;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Res != value)
			{
				m_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT_Res");
			}
		}
	}
	/// <summary>
	/// VB-left byte 2 value. Assigning -0.0 while 0.0 is held counts as no change, and the field
	/// keeps its positive zero.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT != value)
			{
				m_SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_2_reg_SPDIF_TX_VB_LEFT");
			}
		}
	}       

        #endregion

        #region "SPDIF_TX_VB_LEFT_3"

        /**************************************************************

	    Module: SPDIF_TX_VB_LEFT_3
	    Register: SPDIF_TX_VB_LEFT
	    Definition: Byte 3 Start 0 Length 7
	    Instance: SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT
	    Default Value: 0

	    Instance Description:
	    	SPDIF VB Left Byte 3

	**************************************************************/

	public double SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Max{ 
		// VB-left byte 3 upper companion, stored as a plain double with no conversion on the way
		// in or out.
		get 
		{
			return m_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Max;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Max != value)
			{
				m_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Max=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Max");
			}
		}
	}
	public double SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Min{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Min;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Min != value)
			{
				m_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Min");
			}
		}
	}
	/// <summary>
	/// VB-left byte 3 _Res companion. It is written only when its new number differs from the
	/// stored one.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Res{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Res;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Res != value)
			{
				m_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT_Res");
			}
		}
	}
	/// <summary>
	/// VB-left byte 3 value. A handler reacting to its notification and reading this getter sees
	/// the new value, because the store precedes the raise.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT != value)
			{
				m_SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_3_reg_SPDIF_TX_VB_LEFT");
			}
		}
	}

        #endregion

        #region "SPDIF_TX_VB_LEFT_4"
        /**************************************************************

	    Module: SPDIF_TX_VB_LEFT_4
	    Register: SPDIF_TX_VB_LEFT
	    Definition: Byte 4 Start 0 Length 7
	    Instance: SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT
	    Default Value: 0

	    Instance Description:
	    	SPDIF VB Left Byte 4

	**************************************************************/

	public double SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Max{ 
		// VB-left byte 4 upper companion. Writes that do not change the number are absorbed by the
		// guard below.
		get 
		{
			return m_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Max;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Max != value)
			{
				m_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Max=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Max");
			}
		}
	}
	/// <summary>
	/// VB-left byte 4 lower companion. No relationship with _Max is checked, so a _Min of 10 and a
	/// _Max of 5 can coexist.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Min{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Min;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Min != value)
			{
				m_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Min");
			}
		}
	}
	public double SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Res{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Res;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Res != value)
			{
				m_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT_Res");
			}
		}
	}
	/// <summary>
	/// VB-left byte 4 value. Reads are side-effect free, and writes raise one notification per
	/// distinct new value.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT != value)
			{
				m_SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_4_reg_SPDIF_TX_VB_LEFT");
			}
		}
	} 

        #endregion

        #region "SPDIF_TX_VB_LEFT_5"

        /**************************************************************

	    Module: SPDIF_TX_VB_LEFT_5
	    Register: SPDIF_TX_VB_LEFT
	    Definition: Byte 5 Start 0 Length 7
	    Instance: SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT
	    Default Value: 0

	    Instance Description:
	    	SPDIF VB Left Byte 5

	**************************************************************/

	public double SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Max{ 
		// VB-left byte 5 upper companion. It follows the usual accessor sequence.
		get 
		{
			return m_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Max;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Max != value)
			{
				m_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Max=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Max");
			}
		}
	}
	public double SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Min{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Min;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Min != value)
			{
				m_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Min");
			}
		}
	}
	/// <summary>
	/// VB-left byte 5 _Res companion. A change here is reported under this exact name, so listeners
	/// keyed on the value property ignore it.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Res{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Res;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Res != value)
			{
				m_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT_Res");
			}
		}
	}
	/// <summary>
	/// VB-left byte 5 value. Assigning 12 over 11 stores 12 and raises once for this name alone.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT != value)
			{
				m_SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_5_reg_SPDIF_TX_VB_LEFT");
			}
		}
	}

        #endregion

        #region "SPDIF_TX_VB_LEFT_6"
        /**************************************************************

	    Module: SPDIF_TX_VB_LEFT_6
	    Register: SPDIF_TX_VB_LEFT
	    Definition: Byte 6 Start 0 Length 7
	    Instance: SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT
	    Default Value: 0

	    Instance Description:
	    	SPDIF VB Left Byte 6

	**************************************************************/

	public double SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Max{ 
		// VB-left byte 6 upper companion. Reading it has no effect on any other field.
		get 
		{
			return m_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Max;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Max != value)
			{
				m_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Max=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Max");
			}
		}
	}
	/// <summary>
	/// VB-left byte 6 lower companion. Its setter runs the usual guard, store and raise order.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Min{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Min;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Min != value)
			{
				m_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Min");
			}
		}
	}
	public double SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Res{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Res;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Res != value)
			{
				m_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT_Res");
			}
		}
	}
	/// <summary>
	/// VB-left byte 6 value. Fractional input such as 0.5 is kept exactly as given; nothing
	/// converts it to an integer here.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT != value)
			{
				m_SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_6_reg_SPDIF_TX_VB_LEFT");
			}
		}
	}

        #endregion

        #region "SPDIF_TX_VB_LEFT_7"

        /**************************************************************

	    Module: SPDIF_TX_VB_LEFT_7
	    Register: SPDIF_TX_VB_LEFT
	    Definition: Byte 7 Start 0 Length 7
	    Instance: SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT
	    Default Value: 0

	    Instance Description:
	    	SPDIF VB Left Byte 7

	**************************************************************/

	public double SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Max{ 
		// VB-left byte 7 upper companion. The guard, store and raise order matches the other
		// setters.
		get 
		{
			return m_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Max;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Max != value)
			{
				m_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Max=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Max");
			}
		}
	}
	public double SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Min{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Min;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Min != value)
			{
				m_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Min");
			}
		}
	}
	/// <summary>
	/// VB-left byte 7 _Res companion. It neither reads nor writes the byte 7 value.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Res{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Res;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Res != value)
			{
				m_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT_Res");
			}
		}
	}
	/// <summary>
	/// VB-left byte 7 value. Identical consecutive writes, for example 9 then 9, produce a single
	/// notification.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT != value)
			{
				m_SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_7_reg_SPDIF_TX_VB_LEFT");
			}
		}
	}  

        #endregion

        #region "SPDIF_TX_VB_LEFT_8"
        /**************************************************************

	    Module: SPDIF_TX_VB_LEFT_8
	    Register: SPDIF_TX_VB_LEFT
	    Definition: Byte 8 Start 0 Length 7
	    Instance: SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT
	    Default Value: 0

	    Instance Description:
	    	SPDIF VB Left Byte 8

	**************************************************************/

	public double SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Max{ 
		// VB-left byte 8 upper companion. Any double is accepted, with no range check.
		get 
		{
			return m_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Max;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Max != value)
			{
				m_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Max=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Max");
			}
		}
	}
	/// <summary>
	/// VB-left byte 8 lower companion. Setting it higher than the current value leaves that value
	/// where it is.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Min{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Min;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Min != value)
			{
				m_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Min");
			}
		}
	}
	public double SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Res{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Res;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Res != value)
			{
				m_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT_Res");
			}
		}
	}
	/// <summary>
	/// VB-left byte 8 value. The store happens before the raise, so listeners read the new number.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT != value)
			{
				m_SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_8_reg_SPDIF_TX_VB_LEFT");
			}
		}
	}

        #endregion

        #region "SPDIF_TX_VB_LEFT_9"

        /**************************************************************

	    Module: SPDIF_TX_VB_LEFT_9
	    Register: SPDIF_TX_VB_LEFT
	    Definition: Byte 9 Start 0 Length 7
	    Instance: SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT
	    Default Value: 0

	    Instance Description:
	    	SPDIF VB Left Byte 9

	**************************************************************/

	public double SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Max{ 
		// VB-left byte 9 upper companion. It is held in its own field and reported under its own
		// name.
		get 
		{
			return m_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Max;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Max != value)
			{
				m_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Max=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Max");
			}
		}
	}
	public double SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Min{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Min;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Min != value)
			{
				m_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Min=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Min");
			}
		}
	}
	/// <summary>
	/// VB-left byte 9 _Res companion. A change to it raises only this name.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Res{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Res;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Res != value)
			{
				m_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Res=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT_Res");
			}
		}
	}
	/// <summary>
	/// VB-left byte 9 value. Assigning 2 over 0 stores 2 and raises one notification.
	/// </summary>
	public double SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT{ 
		get 
		{
			return m_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT != value)
			{
				m_SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT=value;
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_9_reg_SPDIF_TX_VB_LEFT");
			}
		}
	} 

        #endregion

        #region "SPDIF_TX_VB_LEFT_10"

        /**************************************************************

	    Module: SPDIF_TX_VB_LEFT_10
	    Register: SPDIF_TX_VB_LEFT
	    Definition: Byte 10 Start 0 Length 7
	    Instance: SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT
	    Default Value: 0

	    Instance Description:
	    	SPDIF VB Left Byte 10

	**************************************************************/

	public double SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Max{ 
		// VB-left byte 10 upper companion, the last property in these groups. Its setter follows
		// the same guarded store-then-notify order as the rest.
		get 
		{
			return m_SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Max;
		}
		set
		{
			if (m_SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Max != value)
			{
				m_SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Max=value;
				// The literal names the byte 10 _Max property, matching its declaration above, so
				// listeners filtering by name receive this change.
				this.RaisePropertyChanged("SPDIF_TX_VB_LEFT_10_reg_SPDIF_TX_VB_LEFT_Max");
			}
		}
	}    

        #endregion
    }
}
