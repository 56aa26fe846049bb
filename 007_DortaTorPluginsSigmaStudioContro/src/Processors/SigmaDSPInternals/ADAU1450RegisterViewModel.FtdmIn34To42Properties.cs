/*
 * Exposes the input-slot settings for registers FTDM_IN34 through FTDM_IN42 as bindable properties
 * of the view model, mostly pairs of a string value and a List<string> of choices. Every setter
 * compares the incoming value with its m_ backing field, stores it only when it differs, and only
 * then calls OnPropertyChanged with the property's own name. Strings are compared by content and
 * lists by reference, and that decides when a list change is announced. No setter checks a value
 * against its paired list or touches any other property, so a value and its list agree only as far
 * as callers keep them so.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
  public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
  {

    /// <summary>
    /// Option list for the IN34 serial-input selection. The setter's != on List&lt;string&gt;
    /// compares references, so assigning a new list with the same items still raises the event.
    /// Calling Add or Remove on the current instance raises nothing, so a bound view keeps showing
    /// the old contents.
    /// </summary>
    public List<string> FTDM_IN34_reg_SERIAL_IN_SEL_List
    {
      // Returns the stored reference itself, not a copy, so a caller that edits the returned list
      // changes the list that every other reader sees.
      get => this.m_FTDM_IN34_reg_SERIAL_IN_SEL_List;
      set
      {
        // This guard stops a second event when the same instance is assigned again, for example
        // when a two-way binding writes the current list back.
        if (this.m_FTDM_IN34_reg_SERIAL_IN_SEL_List != value)
        {
          this.m_FTDM_IN34_reg_SERIAL_IN_SEL_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN34_reg_SERIAL_IN_SEL_List));
        }
      }
    }

    /// <summary>
    /// String value for the IN34 channel position. For strings, != compares content ordinally, so a
    /// "2" replacing a "2" held in another string instance counts as unchanged.
    /// </summary>
    public string FTDM_IN34_reg_CHANNEL_IN_POS
    {
      get => this.m_FTDM_IN34_reg_CHANNEL_IN_POS;
      set
      {
        // null to null is no change. null to an empty string is a change and raises the event, as
        // is any difference in case such as "a" to "A".
        if (this.m_FTDM_IN34_reg_CHANNEL_IN_POS != value)
        {
          // The field is written before OnPropertyChanged, so a handler that reads
          // FTDM_IN34_reg_CHANNEL_IN_POS during the notification gets the new value. Swapping
          // these two lines would hand it the old one.
          this.m_FTDM_IN34_reg_CHANNEL_IN_POS = value;
          // nameof yields exactly "FTDM_IN34_reg_CHANNEL_IN_POS" and follows the property if it is
          // renamed. Listeners that match on that name refresh only this property.
          this.OnPropertyChanged(nameof (FTDM_IN34_reg_CHANNEL_IN_POS));
        }
      }
    }

    /// <summary>
    /// Choices for FTDM_IN34_reg_CHANNEL_IN_POS. Replacing this list does not re-check the current
    /// string against it, so a value that is missing from the new list stays as it is.
    /// </summary>
    public List<string> FTDM_IN34_reg_CHANNEL_IN_POS_List
    {
      get => this.m_FTDM_IN34_reg_CHANNEL_IN_POS_List;
      set
      {
        // A null list is handled like any other reference: null to a list raises the event, and
        // null to null does not.
        if (this.m_FTDM_IN34_reg_CHANNEL_IN_POS_List != value)
        {
          this.m_FTDM_IN34_reg_CHANNEL_IN_POS_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN34_reg_CHANNEL_IN_POS_List));
        }
      }
    }

    /// <summary>
    /// Byte position value for IN34. Any string, null included, is stored without parsing or range
    /// checks, so any validation has to happen before the assignment.
    /// </summary>
    public string FTDM_IN34_reg_BYTE_IN_POS
    {
      get => this.m_FTDM_IN34_reg_BYTE_IN_POS;
      set
      {
        if (this.m_FTDM_IN34_reg_BYTE_IN_POS != value)
        {
          this.m_FTDM_IN34_reg_BYTE_IN_POS = value;
          this.OnPropertyChanged(nameof (FTDM_IN34_reg_BYTE_IN_POS));
        }
      }
    }

    /// <summary>
    /// Option list for FTDM_IN34_reg_BYTE_IN_POS. It uses the same reference-based change test as
    /// the other list properties here.
    /// </summary>
    public List<string> FTDM_IN34_reg_BYTE_IN_POS_List
    {
      // The getter does no lazy creation and raises nothing. It returns whatever the field holds,
      // null included, so reading it repeatedly from a binding has no side effects.
      get => this.m_FTDM_IN34_reg_BYTE_IN_POS_List;
      set
      {
        if (this.m_FTDM_IN34_reg_BYTE_IN_POS_List != value)
        {
          this.m_FTDM_IN34_reg_BYTE_IN_POS_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN34_reg_BYTE_IN_POS_List));
        }
      }
    }

    /// <summary>
    /// FTDM_IN35 begins the layout that holds for IN35 through IN41. Each register has five
    /// settings in the order SLOT_ENABLE_IN, REVERSE_IN_BYTE, SERIAL_IN_SEL, CHANNEL_IN_POS and
    /// BYTE_IN_POS, each a string followed by its _List, which makes ten properties per register.
    /// </summary>
    public string FTDM_IN35_reg_SLOT_ENABLE_IN
    {
      get => this.m_FTDM_IN35_reg_SLOT_ENABLE_IN;
      set
      {
        if (this.m_FTDM_IN35_reg_SLOT_ENABLE_IN != value)
        {
          this.m_FTDM_IN35_reg_SLOT_ENABLE_IN = value;
          // Worked example: setting this from "0" to "1" stores "1" and raises one notification
          // named "FTDM_IN35_reg_SLOT_ENABLE_IN". Setting "1" again stops at the guard and raises
          // nothing.
          this.OnPropertyChanged(nameof (FTDM_IN35_reg_SLOT_ENABLE_IN));
        }
      }
    }

    /// <summary>
    /// List of choices for the IN35 slot enable. Replacing it neither resets
    /// FTDM_IN35_reg_SLOT_ENABLE_IN nor raises a notification for it.
    /// </summary>
    public List<string> FTDM_IN35_reg_SLOT_ENABLE_IN_List
    {
      get => this.m_FTDM_IN35_reg_SLOT_ENABLE_IN_List;
      set
      {
        if (this.m_FTDM_IN35_reg_SLOT_ENABLE_IN_List != value)
        {
          this.m_FTDM_IN35_reg_SLOT_ENABLE_IN_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN35_reg_SLOT_ENABLE_IN_List));
        }
      }
    }

    /// <summary>
    /// REVERSE_IN_BYTE value for IN35, stored as text like every value here. This setter does no
    /// conversion to a number or flag.
    /// </summary>
    public string FTDM_IN35_reg_REVERSE_IN_BYTE
    {
      get => this.m_FTDM_IN35_reg_REVERSE_IN_BYTE;
      set
      {
        if (this.m_FTDM_IN35_reg_REVERSE_IN_BYTE != value)
        {
          this.m_FTDM_IN35_reg_REVERSE_IN_BYTE = value;
          // Each setter reports only its own name. No combined or empty-name notification is
          // raised, so a listener watching several IN35 settings must handle each name separately.
          this.OnPropertyChanged(nameof (FTDM_IN35_reg_REVERSE_IN_BYTE));
        }
      }
    }

    /// <summary>
    /// Choices for the IN35 REVERSE_IN_BYTE value. Only a different instance counts as a change.
    /// </summary>
    public List<string> FTDM_IN35_reg_REVERSE_IN_BYTE_List
    {
      get => this.m_FTDM_IN35_reg_REVERSE_IN_BYTE_List;
      set
      {
        if (this.m_FTDM_IN35_reg_REVERSE_IN_BYTE_List != value)
        {
          this.m_FTDM_IN35_reg_REVERSE_IN_BYTE_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN35_reg_REVERSE_IN_BYTE_List));
        }
      }
    }

    /// <summary>
    /// Serial-input selection for IN35. Its _List partner follows directly below it.
    /// </summary>
    public string FTDM_IN35_reg_SERIAL_IN_SEL
    {
      get => this.m_FTDM_IN35_reg_SERIAL_IN_SEL;
      set
      {
        if (this.m_FTDM_IN35_reg_SERIAL_IN_SEL != value)
        {
          this.m_FTDM_IN35_reg_SERIAL_IN_SEL = value;
          // If this call passed a neighbour's name, the view would keep a stale
          // FTDM_IN35_reg_SERIAL_IN_SEL while refreshing the wrong control. Any copy of this block
          // needs its nameof argument edited along with its field.
          this.OnPropertyChanged(nameof (FTDM_IN35_reg_SERIAL_IN_SEL));
        }
      }
    }

    /// <summary>
    /// Replacing this list with the very instance already held is ignored. Clearing that instance
    /// in place is not announced either, so a fresh list has to be assigned for the view to update.
    /// </summary>
    public List<string> FTDM_IN35_reg_SERIAL_IN_SEL_List
    {
      get => this.m_FTDM_IN35_reg_SERIAL_IN_SEL_List;
      set
      {
        if (this.m_FTDM_IN35_reg_SERIAL_IN_SEL_List != value)
        {
          this.m_FTDM_IN35_reg_SERIAL_IN_SEL_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN35_reg_SERIAL_IN_SEL_List));
        }
      }
    }

    /// <summary>
    /// Channel position value for IN35. It is compared and stored in the same steps as the IN34
    /// channel position, against its own field.
    /// </summary>
    public string FTDM_IN35_reg_CHANNEL_IN_POS
    {
      get => this.m_FTDM_IN35_reg_CHANNEL_IN_POS;
      set
      {
        if (this.m_FTDM_IN35_reg_CHANNEL_IN_POS != value)
        {
          this.m_FTDM_IN35_reg_CHANNEL_IN_POS = value;
          this.OnPropertyChanged(nameof (FTDM_IN35_reg_CHANNEL_IN_POS));
        }
      }
    }

    /// <summary>
    /// Choices for the IN35 channel position.
    /// </summary>
    public List<string> FTDM_IN35_reg_CHANNEL_IN_POS_List
    {
      get => this.m_FTDM_IN35_reg_CHANNEL_IN_POS_List;
      set
      {
        if (this.m_FTDM_IN35_reg_CHANNEL_IN_POS_List != value)
        {
          this.m_FTDM_IN35_reg_CHANNEL_IN_POS_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN35_reg_CHANNEL_IN_POS_List));
        }
      }
    }

    /// <summary>
    /// Byte position value for IN35. A batch of N differing assignments to it raises N separate
    /// notifications, one per change, and never coalesces them.
    /// </summary>
    public string FTDM_IN35_reg_BYTE_IN_POS
    {
      get => this.m_FTDM_IN35_reg_BYTE_IN_POS;
      set
      {
        if (this.m_FTDM_IN35_reg_BYTE_IN_POS != value)
        {
          this.m_FTDM_IN35_reg_BYTE_IN_POS = value;
          this.OnPropertyChanged(nameof (FTDM_IN35_reg_BYTE_IN_POS));
        }
      }
    }

    /// <summary>
    /// Last list of the IN35 group. The next property starts FTDM_IN36 in the same five-setting
    /// order.
    /// </summary>
    public List<string> FTDM_IN35_reg_BYTE_IN_POS_List
    {
      get => this.m_FTDM_IN35_reg_BYTE_IN_POS_List;
      set
      {
        if (this.m_FTDM_IN35_reg_BYTE_IN_POS_List != value)
        {
          this.m_FTDM_IN35_reg_BYTE_IN_POS_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN35_reg_BYTE_IN_POS_List));
        }
      }
    }

    /// <summary>
    /// Slot enable value for FTDM_IN36. Like every setter here, it writes only its own
    /// m_FTDM_IN36_reg_SLOT_ENABLE_IN field.
    /// </summary>
    public string FTDM_IN36_reg_SLOT_ENABLE_IN
    {
      get => this.m_FTDM_IN36_reg_SLOT_ENABLE_IN;
      set
      {
        // Worked example: going from "1" to "01" counts as a change, because the comparison is on
        // characters, not numeric value.
        if (this.m_FTDM_IN36_reg_SLOT_ENABLE_IN != value)
        {
          this.m_FTDM_IN36_reg_SLOT_ENABLE_IN = value;
          this.OnPropertyChanged(nameof (FTDM_IN36_reg_SLOT_ENABLE_IN));
        }
      }
    }

    /// <summary>
    /// Choices offered for the IN36 slot enable.
    /// </summary>
    public List<string> FTDM_IN36_reg_SLOT_ENABLE_IN_List
    {
      get => this.m_FTDM_IN36_reg_SLOT_ENABLE_IN_List;
      set
      {
        if (this.m_FTDM_IN36_reg_SLOT_ENABLE_IN_List != value)
        {
          this.m_FTDM_IN36_reg_SLOT_ENABLE_IN_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN36_reg_SLOT_ENABLE_IN_List));
        }
      }
    }

    /// <summary>
    /// REVERSE_IN_BYTE value for IN36.
    /// </summary>
    public string FTDM_IN36_reg_REVERSE_IN_BYTE
    {
      get => this.m_FTDM_IN36_reg_REVERSE_IN_BYTE;
      set
      {
        // Because unchanged values stop here, a handler that writes the same value back into this
        // property during the notification does not re-enter the setter's notify step.
        if (this.m_FTDM_IN36_reg_REVERSE_IN_BYTE != value)
        {
          this.m_FTDM_IN36_reg_REVERSE_IN_BYTE = value;
          this.OnPropertyChanged(nameof (FTDM_IN36_reg_REVERSE_IN_BYTE));
        }
      }
    }

    /// <summary>
    /// Choices for the IN36 REVERSE_IN_BYTE value.
    /// </summary>
    public List<string> FTDM_IN36_reg_REVERSE_IN_BYTE_List
    {
      get => this.m_FTDM_IN36_reg_REVERSE_IN_BYTE_List;
      set
      {
        if (this.m_FTDM_IN36_reg_REVERSE_IN_BYTE_List != value)
        {
          this.m_FTDM_IN36_reg_REVERSE_IN_BYTE_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN36_reg_REVERSE_IN_BYTE_List));
        }
      }
    }

    /// <summary>
    /// Serial-input selection for IN36.
    /// </summary>
    public string FTDM_IN36_reg_SERIAL_IN_SEL
    {
      get => this.m_FTDM_IN36_reg_SERIAL_IN_SEL;
      set
      {
        if (this.m_FTDM_IN36_reg_SERIAL_IN_SEL != value)
        {
          this.m_FTDM_IN36_reg_SERIAL_IN_SEL = value;
          this.OnPropertyChanged(nameof (FTDM_IN36_reg_SERIAL_IN_SEL));
        }
      }
    }

    /// <summary>
    /// Choices for the IN36 serial-input selection. Two lists holding identical strings are still
    /// different references, so swapping one for the other raises the event.
    /// </summary>
    public List<string> FTDM_IN36_reg_SERIAL_IN_SEL_List
    {
      get => this.m_FTDM_IN36_reg_SERIAL_IN_SEL_List;
      set
      {
        if (this.m_FTDM_IN36_reg_SERIAL_IN_SEL_List != value)
        {
          this.m_FTDM_IN36_reg_SERIAL_IN_SEL_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN36_reg_SERIAL_IN_SEL_List));
        }
      }
    }

    /// <summary>
    /// Channel position value for IN36.
    /// </summary>
    public string FTDM_IN36_reg_CHANNEL_IN_POS
    {
      get => this.m_FTDM_IN36_reg_CHANNEL_IN_POS;
      set
      {
        if (this.m_FTDM_IN36_reg_CHANNEL_IN_POS != value)
        {
          this.m_FTDM_IN36_reg_CHANNEL_IN_POS = value;
          this.OnPropertyChanged(nameof (FTDM_IN36_reg_CHANNEL_IN_POS));
        }
      }
    }

    /// <summary>
    /// Choices for the IN36 channel position.
    /// </summary>
    public List<string> FTDM_IN36_reg_CHANNEL_IN_POS_List
    {
      get => this.m_FTDM_IN36_reg_CHANNEL_IN_POS_List;
      set
      {
        if (this.m_FTDM_IN36_reg_CHANNEL_IN_POS_List != value)
        {
          this.m_FTDM_IN36_reg_CHANNEL_IN_POS_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN36_reg_CHANNEL_IN_POS_List));
        }
      }
    }

    /// <summary>
    /// Byte position value for IN36.
    /// </summary>
    public string FTDM_IN36_reg_BYTE_IN_POS
    {
      get => this.m_FTDM_IN36_reg_BYTE_IN_POS;
      set
      {
        if (this.m_FTDM_IN36_reg_BYTE_IN_POS != value)
        {
          this.m_FTDM_IN36_reg_BYTE_IN_POS = value;
          this.OnPropertyChanged(nameof (FTDM_IN36_reg_BYTE_IN_POS));
        }
      }
    }

    /// <summary>
    /// Choices for the IN36 byte position, and the end of the IN36 group.
    /// </summary>
    public List<string> FTDM_IN36_reg_BYTE_IN_POS_List
    {
      get => this.m_FTDM_IN36_reg_BYTE_IN_POS_List;
      set
      {
        if (this.m_FTDM_IN36_reg_BYTE_IN_POS_List != value)
        {
          this.m_FTDM_IN36_reg_BYTE_IN_POS_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN36_reg_BYTE_IN_POS_List));
        }
      }
    }

    /// <summary>
    /// Slot enable value for FTDM_IN37, first of its five settings.
    /// </summary>
    public string FTDM_IN37_reg_SLOT_ENABLE_IN
    {
      get => this.m_FTDM_IN37_reg_SLOT_ENABLE_IN;
      set
      {
        if (this.m_FTDM_IN37_reg_SLOT_ENABLE_IN != value)
        {
          this.m_FTDM_IN37_reg_SLOT_ENABLE_IN = value;
          // One notification per real change. Setting "0", "1" and "1" in turn from "0" raises
          // exactly one event.
          this.OnPropertyChanged(nameof (FTDM_IN37_reg_SLOT_ENABLE_IN));
        }
      }
    }

    /// <summary>
    /// Choices for the IN37 slot enable.
    /// </summary>
    public List<string> FTDM_IN37_reg_SLOT_ENABLE_IN_List
    {
      get => this.m_FTDM_IN37_reg_SLOT_ENABLE_IN_List;
      set
      {
        if (this.m_FTDM_IN37_reg_SLOT_ENABLE_IN_List != value)
        {
          this.m_FTDM_IN37_reg_SLOT_ENABLE_IN_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN37_reg_SLOT_ENABLE_IN_List));
        }
      }
    }

    /// <summary>
    /// REVERSE_IN_BYTE value for IN37.
    /// </summary>
    public string FTDM_IN37_reg_REVERSE_IN_BYTE
    {
      get => this.m_FTDM_IN37_reg_REVERSE_IN_BYTE;
      set
      {
        if (this.m_FTDM_IN37_reg_REVERSE_IN_BYTE != value)
        {
          this.m_FTDM_IN37_reg_REVERSE_IN_BYTE = value;
          this.OnPropertyChanged(nameof (FTDM_IN37_reg_REVERSE_IN_BYTE));
        }
      }
    }

    /// <summary>
    /// Choices for the IN37 REVERSE_IN_BYTE value.
    /// </summary>
    public List<string> FTDM_IN37_reg_REVERSE_IN_BYTE_List
    {
      get => this.m_FTDM_IN37_reg_REVERSE_IN_BYTE_List;
      set
      {
        if (this.m_FTDM_IN37_reg_REVERSE_IN_BYTE_List != value)
        {
          this.m_FTDM_IN37_reg_REVERSE_IN_BYTE_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN37_reg_REVERSE_IN_BYTE_List));
        }
      }
    }

    /// <summary>
    /// Serial-input selection for IN37.
    /// </summary>
    public string FTDM_IN37_reg_SERIAL_IN_SEL
    {
      get => this.m_FTDM_IN37_reg_SERIAL_IN_SEL;
      set
      {
        if (this.m_FTDM_IN37_reg_SERIAL_IN_SEL != value)
        {
          this.m_FTDM_IN37_reg_SERIAL_IN_SEL = value;
          this.OnPropertyChanged(nameof (FTDM_IN37_reg_SERIAL_IN_SEL));
        }
      }
    }

    /// <summary>
    /// Choices for the IN37 serial-input selection.
    /// </summary>
    public List<string> FTDM_IN37_reg_SERIAL_IN_SEL_List
    {
      get => this.m_FTDM_IN37_reg_SERIAL_IN_SEL_List;
      set
      {
        if (this.m_FTDM_IN37_reg_SERIAL_IN_SEL_List != value)
        {
          this.m_FTDM_IN37_reg_SERIAL_IN_SEL_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN37_reg_SERIAL_IN_SEL_List));
        }
      }
    }

    /// <summary>
    /// Channel position value for IN37. Whitespace counts: " 3" differs from "3", and the setter
    /// stores and announces it unchanged.
    /// </summary>
    public string FTDM_IN37_reg_CHANNEL_IN_POS
    {
      get => this.m_FTDM_IN37_reg_CHANNEL_IN_POS;
      set
      {
        if (this.m_FTDM_IN37_reg_CHANNEL_IN_POS != value)
        {
          this.m_FTDM_IN37_reg_CHANNEL_IN_POS = value;
          this.OnPropertyChanged(nameof (FTDM_IN37_reg_CHANNEL_IN_POS));
        }
      }
    }

    /// <summary>
    /// Choices for the IN37 channel position.
    /// </summary>
    public List<string> FTDM_IN37_reg_CHANNEL_IN_POS_List
    {
      get => this.m_FTDM_IN37_reg_CHANNEL_IN_POS_List;
      set
      {
        if (this.m_FTDM_IN37_reg_CHANNEL_IN_POS_List != value)
        {
          this.m_FTDM_IN37_reg_CHANNEL_IN_POS_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN37_reg_CHANNEL_IN_POS_List));
        }
      }
    }

    /// <summary>
    /// Byte position value for IN37.
    /// </summary>
    public string FTDM_IN37_reg_BYTE_IN_POS
    {
      get => this.m_FTDM_IN37_reg_BYTE_IN_POS;
      set
      {
        if (this.m_FTDM_IN37_reg_BYTE_IN_POS != value)
        {
          this.m_FTDM_IN37_reg_BYTE_IN_POS = value;
          this.OnPropertyChanged(nameof (FTDM_IN37_reg_BYTE_IN_POS));
        }
      }
    }

    /// <summary>
    /// Choices for the IN37 byte position, ending the IN37 group.
    /// </summary>
    public List<string> FTDM_IN37_reg_BYTE_IN_POS_List
    {
      get => this.m_FTDM_IN37_reg_BYTE_IN_POS_List;
      set
      {
        if (this.m_FTDM_IN37_reg_BYTE_IN_POS_List != value)
        {
          this.m_FTDM_IN37_reg_BYTE_IN_POS_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN37_reg_BYTE_IN_POS_List));
        }
      }
    }

    /// <summary>
    /// Slot enable value for FTDM_IN38.
    /// </summary>
    public string FTDM_IN38_reg_SLOT_ENABLE_IN
    {
      get => this.m_FTDM_IN38_reg_SLOT_ENABLE_IN;
      set
      {
        if (this.m_FTDM_IN38_reg_SLOT_ENABLE_IN != value)
        {
          this.m_FTDM_IN38_reg_SLOT_ENABLE_IN = value;
          this.OnPropertyChanged(nameof (FTDM_IN38_reg_SLOT_ENABLE_IN));
        }
      }
    }

    /// <summary>
    /// Choices for the IN38 slot enable. The list object given here is kept as-is, so later edits
    /// by the code that supplied it show up through the getter without any notification.
    /// </summary>
    public List<string> FTDM_IN38_reg_SLOT_ENABLE_IN_List
    {
      get => this.m_FTDM_IN38_reg_SLOT_ENABLE_IN_List;
      set
      {
        if (this.m_FTDM_IN38_reg_SLOT_ENABLE_IN_List != value)
        {
          this.m_FTDM_IN38_reg_SLOT_ENABLE_IN_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN38_reg_SLOT_ENABLE_IN_List));
        }
      }
    }

    /// <summary>
    /// REVERSE_IN_BYTE value for IN38.
    /// </summary>
    public string FTDM_IN38_reg_REVERSE_IN_BYTE
    {
      get => this.m_FTDM_IN38_reg_REVERSE_IN_BYTE;
      set
      {
        if (this.m_FTDM_IN38_reg_REVERSE_IN_BYTE != value)
        {
          this.m_FTDM_IN38_reg_REVERSE_IN_BYTE = value;
          this.OnPropertyChanged(nameof (FTDM_IN38_reg_REVERSE_IN_BYTE));
        }
      }
    }

    /// <summary>
    /// Choices for the IN38 REVERSE_IN_BYTE value.
    /// </summary>
    public List<string> FTDM_IN38_reg_REVERSE_IN_BYTE_List
    {
      get => this.m_FTDM_IN38_reg_REVERSE_IN_BYTE_List;
      set
      {
        if (this.m_FTDM_IN38_reg_REVERSE_IN_BYTE_List != value)
        {
          this.m_FTDM_IN38_reg_REVERSE_IN_BYTE_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN38_reg_REVERSE_IN_BYTE_List));
        }
      }
    }

    /// <summary>
    /// Serial-input selection for IN38.
    /// </summary>
    public string FTDM_IN38_reg_SERIAL_IN_SEL
    {
      get => this.m_FTDM_IN38_reg_SERIAL_IN_SEL;
      set
      {
        if (this.m_FTDM_IN38_reg_SERIAL_IN_SEL != value)
        {
          this.m_FTDM_IN38_reg_SERIAL_IN_SEL = value;
          this.OnPropertyChanged(nameof (FTDM_IN38_reg_SERIAL_IN_SEL));
        }
      }
    }

    /// <summary>
    /// Choices for the IN38 serial-input selection.
    /// </summary>
    public List<string> FTDM_IN38_reg_SERIAL_IN_SEL_List
    {
      get => this.m_FTDM_IN38_reg_SERIAL_IN_SEL_List;
      set
      {
        if (this.m_FTDM_IN38_reg_SERIAL_IN_SEL_List != value)
        {
          this.m_FTDM_IN38_reg_SERIAL_IN_SEL_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN38_reg_SERIAL_IN_SEL_List));
        }
      }
    }

    /// <summary>
    /// Channel position value for IN38.
    /// </summary>
    public string FTDM_IN38_reg_CHANNEL_IN_POS
    {
      get => this.m_FTDM_IN38_reg_CHANNEL_IN_POS;
      set
      {
        if (this.m_FTDM_IN38_reg_CHANNEL_IN_POS != value)
        {
          this.m_FTDM_IN38_reg_CHANNEL_IN_POS = value;
          this.OnPropertyChanged(nameof (FTDM_IN38_reg_CHANNEL_IN_POS));
        }
      }
    }

    /// <summary>
    /// Choices for the IN38 channel position.
    /// </summary>
    public List<string> FTDM_IN38_reg_CHANNEL_IN_POS_List
    {
      get => this.m_FTDM_IN38_reg_CHANNEL_IN_POS_List;
      set
      {
        if (this.m_FTDM_IN38_reg_CHANNEL_IN_POS_List != value)
        {
          this.m_FTDM_IN38_reg_CHANNEL_IN_POS_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN38_reg_CHANNEL_IN_POS_List));
        }
      }
    }

    /// <summary>
    /// Byte position value for IN38.
    /// </summary>
    public string FTDM_IN38_reg_BYTE_IN_POS
    {
      get => this.m_FTDM_IN38_reg_BYTE_IN_POS;
      set
      {
        if (this.m_FTDM_IN38_reg_BYTE_IN_POS != value)
        {
          this.m_FTDM_IN38_reg_BYTE_IN_POS = value;
          this.OnPropertyChanged(nameof (FTDM_IN38_reg_BYTE_IN_POS));
        }
      }
    }

    /// <summary>
    /// Choices for the IN38 byte position, ending the IN38 group.
    /// </summary>
    public List<string> FTDM_IN38_reg_BYTE_IN_POS_List
    {
      get => this.m_FTDM_IN38_reg_BYTE_IN_POS_List;
      set
      {
        if (this.m_FTDM_IN38_reg_BYTE_IN_POS_List != value)
        {
          this.m_FTDM_IN38_reg_BYTE_IN_POS_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN38_reg_BYTE_IN_POS_List));
        }
      }
    }

    /// <summary>
    /// Slot enable value for FTDM_IN39.
    /// </summary>
    public string FTDM_IN39_reg_SLOT_ENABLE_IN
    {
      get => this.m_FTDM_IN39_reg_SLOT_ENABLE_IN;
      set
      {
        if (this.m_FTDM_IN39_reg_SLOT_ENABLE_IN != value)
        {
          this.m_FTDM_IN39_reg_SLOT_ENABLE_IN = value;
          // The name string is fixed at compile time, so notifying carries no reflection cost
          // beyond what OnPropertyChanged itself does.
          this.OnPropertyChanged(nameof (FTDM_IN39_reg_SLOT_ENABLE_IN));
        }
      }
    }

    /// <summary>
    /// Choices for the IN39 slot enable.
    /// </summary>
    public List<string> FTDM_IN39_reg_SLOT_ENABLE_IN_List
    {
      get => this.m_FTDM_IN39_reg_SLOT_ENABLE_IN_List;
      set
      {
        if (this.m_FTDM_IN39_reg_SLOT_ENABLE_IN_List != value)
        {
          this.m_FTDM_IN39_reg_SLOT_ENABLE_IN_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN39_reg_SLOT_ENABLE_IN_List));
        }
      }
    }

    /// <summary>
    /// REVERSE_IN_BYTE value for IN39.
    /// </summary>
    public string FTDM_IN39_reg_REVERSE_IN_BYTE
    {
      get => this.m_FTDM_IN39_reg_REVERSE_IN_BYTE;
      set
      {
        if (this.m_FTDM_IN39_reg_REVERSE_IN_BYTE != value)
        {
          this.m_FTDM_IN39_reg_REVERSE_IN_BYTE = value;
          this.OnPropertyChanged(nameof (FTDM_IN39_reg_REVERSE_IN_BYTE));
        }
      }
    }

    /// <summary>
    /// Choices for the IN39 REVERSE_IN_BYTE value.
    /// </summary>
    public List<string> FTDM_IN39_reg_REVERSE_IN_BYTE_List
    {
      get => this.m_FTDM_IN39_reg_REVERSE_IN_BYTE_List;
      set
      {
        if (this.m_FTDM_IN39_reg_REVERSE_IN_BYTE_List != value)
        {
          this.m_FTDM_IN39_reg_REVERSE_IN_BYTE_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN39_reg_REVERSE_IN_BYTE_List));
        }
      }
    }

    /// <summary>
    /// Serial-input selection for IN39.
    /// </summary>
    public string FTDM_IN39_reg_SERIAL_IN_SEL
    {
      get => this.m_FTDM_IN39_reg_SERIAL_IN_SEL;
      set
      {
        if (this.m_FTDM_IN39_reg_SERIAL_IN_SEL != value)
        {
          this.m_FTDM_IN39_reg_SERIAL_IN_SEL = value;
          this.OnPropertyChanged(nameof (FTDM_IN39_reg_SERIAL_IN_SEL));
        }
      }
    }

    /// <summary>
    /// Choices for the IN39 serial-input selection.
    /// </summary>
    public List<string> FTDM_IN39_reg_SERIAL_IN_SEL_List
    {
      get => this.m_FTDM_IN39_reg_SERIAL_IN_SEL_List;
      set
      {
        if (this.m_FTDM_IN39_reg_SERIAL_IN_SEL_List != value)
        {
          this.m_FTDM_IN39_reg_SERIAL_IN_SEL_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN39_reg_SERIAL_IN_SEL_List));
        }
      }
    }

    /// <summary>
    /// Channel position value for IN39.
    /// </summary>
    public string FTDM_IN39_reg_CHANNEL_IN_POS
    {
      get => this.m_FTDM_IN39_reg_CHANNEL_IN_POS;
      set
      {
        if (this.m_FTDM_IN39_reg_CHANNEL_IN_POS != value)
        {
          this.m_FTDM_IN39_reg_CHANNEL_IN_POS = value;
          this.OnPropertyChanged(nameof (FTDM_IN39_reg_CHANNEL_IN_POS));
        }
      }
    }

    /// <summary>
    /// Choices for the IN39 channel position.
    /// </summary>
    public List<string> FTDM_IN39_reg_CHANNEL_IN_POS_List
    {
      get => this.m_FTDM_IN39_reg_CHANNEL_IN_POS_List;
      set
      {
        if (this.m_FTDM_IN39_reg_CHANNEL_IN_POS_List != value)
        {
          this.m_FTDM_IN39_reg_CHANNEL_IN_POS_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN39_reg_CHANNEL_IN_POS_List));
        }
      }
    }

    /// <summary>
    /// Byte position value for IN39.
    /// </summary>
    public string FTDM_IN39_reg_BYTE_IN_POS
    {
      get => this.m_FTDM_IN39_reg_BYTE_IN_POS;
      set
      {
        if (this.m_FTDM_IN39_reg_BYTE_IN_POS != value)
        {
          this.m_FTDM_IN39_reg_BYTE_IN_POS = value;
          this.OnPropertyChanged(nameof (FTDM_IN39_reg_BYTE_IN_POS));
        }
      }
    }

    /// <summary>
    /// Choices for the IN39 byte position, ending the IN39 group.
    /// </summary>
    public List<string> FTDM_IN39_reg_BYTE_IN_POS_List
    {
      get => this.m_FTDM_IN39_reg_BYTE_IN_POS_List;
      set
      {
        if (this.m_FTDM_IN39_reg_BYTE_IN_POS_List != value)
        {
          this.m_FTDM_IN39_reg_BYTE_IN_POS_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN39_reg_BYTE_IN_POS_List));
        }
      }
    }

    /// <summary>
    /// Slot enable value for FTDM_IN40.
    /// </summary>
    public string FTDM_IN40_reg_SLOT_ENABLE_IN
    {
      get => this.m_FTDM_IN40_reg_SLOT_ENABLE_IN;
      set
      {
        if (this.m_FTDM_IN40_reg_SLOT_ENABLE_IN != value)
        {
          this.m_FTDM_IN40_reg_SLOT_ENABLE_IN = value;
          this.OnPropertyChanged(nameof (FTDM_IN40_reg_SLOT_ENABLE_IN));
        }
      }
    }

    /// <summary>
    /// Choices for the IN40 slot enable.
    /// </summary>
    public List<string> FTDM_IN40_reg_SLOT_ENABLE_IN_List
    {
      get => this.m_FTDM_IN40_reg_SLOT_ENABLE_IN_List;
      set
      {
        if (this.m_FTDM_IN40_reg_SLOT_ENABLE_IN_List != value)
        {
          this.m_FTDM_IN40_reg_SLOT_ENABLE_IN_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN40_reg_SLOT_ENABLE_IN_List));
        }
      }
    }

    /// <summary>
    /// REVERSE_IN_BYTE value for IN40.
    /// </summary>
    public string FTDM_IN40_reg_REVERSE_IN_BYTE
    {
      get => this.m_FTDM_IN40_reg_REVERSE_IN_BYTE;
      set
      {
        if (this.m_FTDM_IN40_reg_REVERSE_IN_BYTE != value)
        {
          this.m_FTDM_IN40_reg_REVERSE_IN_BYTE = value;
          this.OnPropertyChanged(nameof (FTDM_IN40_reg_REVERSE_IN_BYTE));
        }
      }
    }

    /// <summary>
    /// Choices for the IN40 REVERSE_IN_BYTE value.
    /// </summary>
    public List<string> FTDM_IN40_reg_REVERSE_IN_BYTE_List
    {
      get => this.m_FTDM_IN40_reg_REVERSE_IN_BYTE_List;
      set
      {
        if (this.m_FTDM_IN40_reg_REVERSE_IN_BYTE_List != value)
        {
          this.m_FTDM_IN40_reg_REVERSE_IN_BYTE_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN40_reg_REVERSE_IN_BYTE_List));
        }
      }
    }

    /// <summary>
    /// Serial-input selection for IN40.
    /// </summary>
    public string FTDM_IN40_reg_SERIAL_IN_SEL
    {
      get => this.m_FTDM_IN40_reg_SERIAL_IN_SEL;
      set
      {
        if (this.m_FTDM_IN40_reg_SERIAL_IN_SEL != value)
        {
          this.m_FTDM_IN40_reg_SERIAL_IN_SEL = value;
          this.OnPropertyChanged(nameof (FTDM_IN40_reg_SERIAL_IN_SEL));
        }
      }
    }

    /// <summary>
    /// Choices for the IN40 serial-input selection.
    /// </summary>
    public List<string> FTDM_IN40_reg_SERIAL_IN_SEL_List
    {
      get => this.m_FTDM_IN40_reg_SERIAL_IN_SEL_List;
      set
      {
        if (this.m_FTDM_IN40_reg_SERIAL_IN_SEL_List != value)
        {
          this.m_FTDM_IN40_reg_SERIAL_IN_SEL_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN40_reg_SERIAL_IN_SEL_List));
        }
      }
    }

    /// <summary>
    /// Channel position value for IN40.
    /// </summary>
    public string FTDM_IN40_reg_CHANNEL_IN_POS
    {
      get => this.m_FTDM_IN40_reg_CHANNEL_IN_POS;
      set
      {
        if (this.m_FTDM_IN40_reg_CHANNEL_IN_POS != value)
        {
          this.m_FTDM_IN40_reg_CHANNEL_IN_POS = value;
          this.OnPropertyChanged(nameof (FTDM_IN40_reg_CHANNEL_IN_POS));
        }
      }
    }

    /// <summary>
    /// Choices for the IN40 channel position.
    /// </summary>
    public List<string> FTDM_IN40_reg_CHANNEL_IN_POS_List
    {
      get => this.m_FTDM_IN40_reg_CHANNEL_IN_POS_List;
      set
      {
        if (this.m_FTDM_IN40_reg_CHANNEL_IN_POS_List != value)
        {
          this.m_FTDM_IN40_reg_CHANNEL_IN_POS_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN40_reg_CHANNEL_IN_POS_List));
        }
      }
    }

    /// <summary>
    /// Byte position value for IN40.
    /// </summary>
    public string FTDM_IN40_reg_BYTE_IN_POS
    {
      get => this.m_FTDM_IN40_reg_BYTE_IN_POS;
      set
      {
        if (this.m_FTDM_IN40_reg_BYTE_IN_POS != value)
        {
          this.m_FTDM_IN40_reg_BYTE_IN_POS = value;
          this.OnPropertyChanged(nameof (FTDM_IN40_reg_BYTE_IN_POS));
        }
      }
    }

    /// <summary>
    /// Choices for the IN40 byte position, ending the IN40 group.
    /// </summary>
    public List<string> FTDM_IN40_reg_BYTE_IN_POS_List
    {
      get => this.m_FTDM_IN40_reg_BYTE_IN_POS_List;
      set
      {
        if (this.m_FTDM_IN40_reg_BYTE_IN_POS_List != value)
        {
          this.m_FTDM_IN40_reg_BYTE_IN_POS_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN40_reg_BYTE_IN_POS_List));
        }
      }
    }

    /// <summary>
    /// Slot enable value for FTDM_IN41, the last register here with the full set of ten properties.
    /// </summary>
    public string FTDM_IN41_reg_SLOT_ENABLE_IN
    {
      get => this.m_FTDM_IN41_reg_SLOT_ENABLE_IN;
      set
      {
        if (this.m_FTDM_IN41_reg_SLOT_ENABLE_IN != value)
        {
          this.m_FTDM_IN41_reg_SLOT_ENABLE_IN = value;
          this.OnPropertyChanged(nameof (FTDM_IN41_reg_SLOT_ENABLE_IN));
        }
      }
    }

    /// <summary>
    /// Choices for the IN41 slot enable.
    /// </summary>
    public List<string> FTDM_IN41_reg_SLOT_ENABLE_IN_List
    {
      get => this.m_FTDM_IN41_reg_SLOT_ENABLE_IN_List;
      set
      {
        if (this.m_FTDM_IN41_reg_SLOT_ENABLE_IN_List != value)
        {
          this.m_FTDM_IN41_reg_SLOT_ENABLE_IN_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN41_reg_SLOT_ENABLE_IN_List));
        }
      }
    }

    /// <summary>
    /// REVERSE_IN_BYTE value for IN41.
    /// </summary>
    public string FTDM_IN41_reg_REVERSE_IN_BYTE
    {
      get => this.m_FTDM_IN41_reg_REVERSE_IN_BYTE;
      set
      {
        if (this.m_FTDM_IN41_reg_REVERSE_IN_BYTE != value)
        {
          this.m_FTDM_IN41_reg_REVERSE_IN_BYTE = value;
          this.OnPropertyChanged(nameof (FTDM_IN41_reg_REVERSE_IN_BYTE));
        }
      }
    }

    /// <summary>
    /// Choices for the IN41 REVERSE_IN_BYTE value.
    /// </summary>
    public List<string> FTDM_IN41_reg_REVERSE_IN_BYTE_List
    {
      get => this.m_FTDM_IN41_reg_REVERSE_IN_BYTE_List;
      set
      {
        if (this.m_FTDM_IN41_reg_REVERSE_IN_BYTE_List != value)
        {
          this.m_FTDM_IN41_reg_REVERSE_IN_BYTE_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN41_reg_REVERSE_IN_BYTE_List));
        }
      }
    }

    /// <summary>
    /// Serial-input selection for IN41.
    /// </summary>
    public string FTDM_IN41_reg_SERIAL_IN_SEL
    {
      get => this.m_FTDM_IN41_reg_SERIAL_IN_SEL;
      set
      {
        if (this.m_FTDM_IN41_reg_SERIAL_IN_SEL != value)
        {
          this.m_FTDM_IN41_reg_SERIAL_IN_SEL = value;
          this.OnPropertyChanged(nameof (FTDM_IN41_reg_SERIAL_IN_SEL));
        }
      }
    }

    /// <summary>
    /// Choices for the IN41 serial-input selection.
    /// </summary>
    public List<string> FTDM_IN41_reg_SERIAL_IN_SEL_List
    {
      get => this.m_FTDM_IN41_reg_SERIAL_IN_SEL_List;
      set
      {
        if (this.m_FTDM_IN41_reg_SERIAL_IN_SEL_List != value)
        {
          this.m_FTDM_IN41_reg_SERIAL_IN_SEL_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN41_reg_SERIAL_IN_SEL_List));
        }
      }
    }

    /// <summary>
    /// Channel position value for IN41.
    /// </summary>
    public string FTDM_IN41_reg_CHANNEL_IN_POS
    {
      get => this.m_FTDM_IN41_reg_CHANNEL_IN_POS;
      set
      {
        if (this.m_FTDM_IN41_reg_CHANNEL_IN_POS != value)
        {
          this.m_FTDM_IN41_reg_CHANNEL_IN_POS = value;
          this.OnPropertyChanged(nameof (FTDM_IN41_reg_CHANNEL_IN_POS));
        }
      }
    }

    /// <summary>
    /// Choices for the IN41 channel position.
    /// </summary>
    public List<string> FTDM_IN41_reg_CHANNEL_IN_POS_List
    {
      get => this.m_FTDM_IN41_reg_CHANNEL_IN_POS_List;
      set
      {
        if (this.m_FTDM_IN41_reg_CHANNEL_IN_POS_List != value)
        {
          this.m_FTDM_IN41_reg_CHANNEL_IN_POS_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN41_reg_CHANNEL_IN_POS_List));
        }
      }
    }

    /// <summary>
    /// Byte position value for IN41.
    /// </summary>
    public string FTDM_IN41_reg_BYTE_IN_POS
    {
      get => this.m_FTDM_IN41_reg_BYTE_IN_POS;
      set
      {
        if (this.m_FTDM_IN41_reg_BYTE_IN_POS != value)
        {
          this.m_FTDM_IN41_reg_BYTE_IN_POS = value;
          this.OnPropertyChanged(nameof (FTDM_IN41_reg_BYTE_IN_POS));
        }
      }
    }

    /// <summary>
    /// Choices for the IN41 byte position, ending the IN41 group.
    /// </summary>
    public List<string> FTDM_IN41_reg_BYTE_IN_POS_List
    {
      get => this.m_FTDM_IN41_reg_BYTE_IN_POS_List;
      set
      {
        if (this.m_FTDM_IN41_reg_BYTE_IN_POS_List != value)
        {
          this.m_FTDM_IN41_reg_BYTE_IN_POS_List = value;
          this.OnPropertyChanged(nameof (FTDM_IN41_reg_BYTE_IN_POS_List));
        }
      }
    }

    /// <summary>
    /// FTDM_IN42 contributes only this SLOT_ENABLE_IN string here, with no _List beside it. It uses
    /// the same compare, store and notify steps as every other value.
    /// </summary>
    public string FTDM_IN42_reg_SLOT_ENABLE_IN
    {
      get => this.m_FTDM_IN42_reg_SLOT_ENABLE_IN;
      set
      {
        if (this.m_FTDM_IN42_reg_SLOT_ENABLE_IN != value)
        {
          this.m_FTDM_IN42_reg_SLOT_ENABLE_IN = value;
          // As everywhere above, the notification goes out only after
          // m_FTDM_IN42_reg_SLOT_ENABLE_IN holds the new string.
          this.OnPropertyChanged(nameof (FTDM_IN42_reg_SLOT_ENABLE_IN));
        }
      }
    }
  }
}
