/*
 * Holds the FTDM_OUT25 to FTDM_OUT32 register fields of ADAU1466RegisterViewModel as bindable
 * pairs: a string value that starts at "0" and a List<string> of choices that starts null. Every
 * setter compares the incoming value with the stored one and, only when they differ, stores it and
 * then passes the property's own name to RaisePropertyChanged, so writing an equal value produces
 * no notification. String values compare by content and lists by reference. Nothing here parses,
 * range-checks or ties a value to its paired list, so callers must keep the two consistent.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;

using DortaTor.Plugins.SigmaStudio;
using DortaTor.Plugins.SigmaStudioControls;
using SigmaStudioUserControls;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
  public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
  {
    /// <summary>
    /// The text starts as "0", so a read before any assignment returns "0", not null. Assigning "0"
    /// as the first write therefore raises nothing, because it equals the starting text.
    /// </summary>
    private string _FTDM_OUT25_reg_REVERSE_OUT_BYTE = "0";
    /// <summary>
    /// The value is stored as a plain string with no parsing or checks. Any text is kept exactly as
    /// given, including one that is not in FTDM_OUT25_reg_REVERSE_OUT_BYTE_List, or null.
    /// </summary>
    public string FTDM_OUT25_reg_REVERSE_OUT_BYTE
    {
        get
        {
            return _FTDM_OUT25_reg_REVERSE_OUT_BYTE;
        }
        set
        {
            // String inequality compares content ordinally. Setting "1" over "0" stores and
            // notifies, and setting "0" over "0" is ignored. Setting "00" over "0" notifies,
            // because the two strings differ even though they read as the same number.
            if (_FTDM_OUT25_reg_REVERSE_OUT_BYTE != value)
            {
                // The field is assigned before the notification, so a listener that reads the
                // property while handling it sees the new text rather than the old one.
                _FTDM_OUT25_reg_REVERSE_OUT_BYTE = value;
                // This literal must match the property name exactly. If the property is renamed
                // and the literal is not, the name passed to RaisePropertyChanged no longer
                // matches any property.
                RaisePropertyChanged("FTDM_OUT25_reg_REVERSE_OUT_BYTE");
            }
        }
    }

    /// <summary>
    /// Unlike the string fields, this list starts null, so its getter returns null until some
    /// caller assigns a list. Any code that enumerates it must allow for that.
    /// </summary>
    private List<string> _FTDM_OUT25_reg_REVERSE_OUT_BYTE_List;
    /// <summary>
    /// The getter hands out the stored list instance itself. Items added or removed through it
    /// change the held list directly and never pass through the setter, so no notification follows.
    /// </summary>
    public List<string> FTDM_OUT25_reg_REVERSE_OUT_BYTE_List
    {
      get
      {
        return _FTDM_OUT25_reg_REVERSE_OUT_BYTE_List;
      }
      set
      {
        // List<string> does not overload !=, so this is a reference comparison. A new list with
        // the same items notifies, while re-assigning the same instance after editing it is
        // ignored.
        if (_FTDM_OUT25_reg_REVERSE_OUT_BYTE_List != value)
        {
          // To make a change to the choices visible through the setter, assign a different List
          // instance. Editing the current one and assigning it back is treated as no change.
          _FTDM_OUT25_reg_REVERSE_OUT_BYTE_List = value;
          RaisePropertyChanged("FTDM_OUT25_reg_REVERSE_OUT_BYTE_List");
        }
      }
    }
    /// <summary>
    /// This field also starts at "0". Until it is written, the value and
    /// FTDM_OUT25_reg_SERIAL_OUT_SEL_List are independent, and the list is still null.
    /// </summary>
    private string _FTDM_OUT25_reg_SERIAL_OUT_SEL = "0";
    public string FTDM_OUT25_reg_SERIAL_OUT_SEL
    {
        get
        {
            return _FTDM_OUT25_reg_SERIAL_OUT_SEL;
        }
        set
        {
            // Null is accepted. Setting null over "0" passes the inequality test, stores null and
            // notifies, and a later read then returns null instead of "0".
            if (_FTDM_OUT25_reg_SERIAL_OUT_SEL != value)
            {
                _FTDM_OUT25_reg_SERIAL_OUT_SEL = value;
                RaisePropertyChanged("FTDM_OUT25_reg_SERIAL_OUT_SEL");
            }
        }
    }

    /// <summary>
    /// This field starts null, like every list field here. The default "0" of the paired value is
    /// not guaranteed to be one of its items once the list is assigned.
    /// </summary>
    private List<string> _FTDM_OUT25_reg_SERIAL_OUT_SEL_List;
    public List<string> FTDM_OUT25_reg_SERIAL_OUT_SEL_List
    {
      get
      {
        return _FTDM_OUT25_reg_SERIAL_OUT_SEL_List;
      }
      set
      {
        // Reference check: assigning a second, separately built list holding "0" and "1" after a
        // first one with the same items still stores it and notifies.
        if (_FTDM_OUT25_reg_SERIAL_OUT_SEL_List != value)
        {
          _FTDM_OUT25_reg_SERIAL_OUT_SEL_List = value;
          RaisePropertyChanged("FTDM_OUT25_reg_SERIAL_OUT_SEL_List");
        }
      }
    }
    /// <summary>
    /// The value starts at "0" as text. A caller needing a number must convert it, and "0" parses
    /// to 0 while text that is not a number would fail to convert.
    /// </summary>
    private string _FTDM_OUT25_reg_CHANNEL_OUT_POS = "0";
    /// <summary>
    /// The getter returns the field unchanged, so whatever text the setter accepted, including
    /// surrounding spaces, is what readers get back.
    /// </summary>
    public string FTDM_OUT25_reg_CHANNEL_OUT_POS
    {
        get
        {
            return _FTDM_OUT25_reg_CHANNEL_OUT_POS;
        }
        set
        {
            // The comparison is case- and culture-insensitive only in the sense that it is
            // ordinal. "A" and "a" count as different and both trigger a store and a notification.
            if (_FTDM_OUT25_reg_CHANNEL_OUT_POS != value)
            {
                _FTDM_OUT25_reg_CHANNEL_OUT_POS = value;
                RaisePropertyChanged("FTDM_OUT25_reg_CHANNEL_OUT_POS");
            }
        }
    }

    /// <summary>
    /// This list starts null and only changes through the setter below. The getter alone never
    /// creates a list.
    /// </summary>
    private List<string> _FTDM_OUT25_reg_CHANNEL_OUT_POS_List;
    public List<string> FTDM_OUT25_reg_CHANNEL_OUT_POS_List
    {
      get
      {
        return _FTDM_OUT25_reg_CHANNEL_OUT_POS_List;
      }
      set
      {
        // Assigning null over null is ignored, because the references are equal. Assigning null
        // over a list stores null and notifies.
        if (_FTDM_OUT25_reg_CHANNEL_OUT_POS_List != value)
        {
          _FTDM_OUT25_reg_CHANNEL_OUT_POS_List = value;
          RaisePropertyChanged("FTDM_OUT25_reg_CHANNEL_OUT_POS_List");
        }
      }
    }
    /// <summary>
    /// The pattern repeats here: the text starts at "0", and changes are reported only when the new
    /// string differs in content from the stored one.
    /// </summary>
    private string _FTDM_OUT25_reg_BYTE_OUT_POS = "0";
    public string FTDM_OUT25_reg_BYTE_OUT_POS
    {
        get
        {
            return _FTDM_OUT25_reg_BYTE_OUT_POS;
        }
        set
        {
            // Setting the same text twice in a row notifies once. The first write changes "0" to
            // the new text, and the second compares equal and returns without doing anything.
            if (_FTDM_OUT25_reg_BYTE_OUT_POS != value)
            {
                _FTDM_OUT25_reg_BYTE_OUT_POS = value;
                RaisePropertyChanged("FTDM_OUT25_reg_BYTE_OUT_POS");
            }
        }
    }

    /// <summary>
    /// This list is separate from the FTDM_OUT25_reg_BYTE_OUT_POS value. Replacing the list leaves
    /// the selected text untouched even when the text no longer appears among the new items.
    /// </summary>
    private List<string> _FTDM_OUT25_reg_BYTE_OUT_POS_List;
    public List<string> FTDM_OUT25_reg_BYTE_OUT_POS_List
    {
      get
      {
        return _FTDM_OUT25_reg_BYTE_OUT_POS_List;
      }
      set
      {
        // The setter stores and notifies only on a new reference. Repeated assignment of one
        // shared list instance to several properties still notifies each property once, on its own
        // first assignment.
        if (_FTDM_OUT25_reg_BYTE_OUT_POS_List != value)
        {
          _FTDM_OUT25_reg_BYTE_OUT_POS_List = value;
          RaisePropertyChanged("FTDM_OUT25_reg_BYTE_OUT_POS_List");
        }
      }
    }
    /// <summary>
    /// FTDM_OUT26 begins with SLOT_ENABLE_OUT. Its text starts at "0" and follows the same
    /// store-then-notify rule as every other value property in this file.
    /// </summary>
    private string _FTDM_OUT26_reg_SLOT_ENABLE_OUT = "0";
    public string FTDM_OUT26_reg_SLOT_ENABLE_OUT
    {
        get
        {
            return _FTDM_OUT26_reg_SLOT_ENABLE_OUT;
        }
        set
        {
            // Example: if the stored text is "0" and "1" arrives, the condition is true, the field
            // becomes "1" and "FTDM_OUT26_reg_SLOT_ENABLE_OUT" is passed on. A second "1" stops at
            // this check.
            if (_FTDM_OUT26_reg_SLOT_ENABLE_OUT != value)
            {
                _FTDM_OUT26_reg_SLOT_ENABLE_OUT = value;
                RaisePropertyChanged("FTDM_OUT26_reg_SLOT_ENABLE_OUT");
            }
        }
    }

    /// <summary>
    /// This list starts null. Code that binds its items must tolerate null until the list is
    /// assigned.
    /// </summary>
    private List<string> _FTDM_OUT26_reg_SLOT_ENABLE_OUT_List;
    public List<string> FTDM_OUT26_reg_SLOT_ENABLE_OUT_List
    {
      get
      {
        return _FTDM_OUT26_reg_SLOT_ENABLE_OUT_List;
      }
      set
      {
        // Because the comparison is by reference, clearing the held list and assigning it back is
        // ignored. Only a distinct instance gets through.
        if (_FTDM_OUT26_reg_SLOT_ENABLE_OUT_List != value)
        {
          _FTDM_OUT26_reg_SLOT_ENABLE_OUT_List = value;
          RaisePropertyChanged("FTDM_OUT26_reg_SLOT_ENABLE_OUT_List");
        }
      }
    }
    /// <summary>
    /// The starting text "0" is kept until the setter receives different text. No other member in
    /// this file writes this field.
    /// </summary>
    private string _FTDM_OUT26_reg_REVERSE_OUT_BYTE = "0";
    public string FTDM_OUT26_reg_REVERSE_OUT_BYTE
    {
        get
        {
            return _FTDM_OUT26_reg_REVERSE_OUT_BYTE;
        }
        set
        {
            // Assignment comes first and the notification second. Swapping the two lines would let
            // a listener read the stale value during the notification.
            if (_FTDM_OUT26_reg_REVERSE_OUT_BYTE != value)
            {
                _FTDM_OUT26_reg_REVERSE_OUT_BYTE = value;
                RaisePropertyChanged("FTDM_OUT26_reg_REVERSE_OUT_BYTE");
            }
        }
    }

    /// <summary>
    /// This list starts null and stays so until it is assigned. The paired value is not checked
    /// against it at any point.
    /// </summary>
    private List<string> _FTDM_OUT26_reg_REVERSE_OUT_BYTE_List;
    public List<string> FTDM_OUT26_reg_REVERSE_OUT_BYTE_List
    {
      get
      {
        return _FTDM_OUT26_reg_REVERSE_OUT_BYTE_List;
      }
      set
      {
        // A new list reference stores and notifies even when it is equal item for item with the
        // old one, because List equality here is identity.
        if (_FTDM_OUT26_reg_REVERSE_OUT_BYTE_List != value)
        {
          _FTDM_OUT26_reg_REVERSE_OUT_BYTE_List = value;
          RaisePropertyChanged("FTDM_OUT26_reg_REVERSE_OUT_BYTE_List");
        }
      }
    }
    /// <summary>
    /// The text starts as "0". The setter accepts null or any other string, and a listener sees a
    /// change only when the content differs.
    /// </summary>
    private string _FTDM_OUT26_reg_SERIAL_OUT_SEL = "0";
    public string FTDM_OUT26_reg_SERIAL_OUT_SEL
    {
        get
        {
            return _FTDM_OUT26_reg_SERIAL_OUT_SEL;
        }
        set
        {
            // Example: with "2" stored, assigning "2" again is ignored, while assigning "3" stores
            // "3" and passes "FTDM_OUT26_reg_SERIAL_OUT_SEL" to RaisePropertyChanged.
            if (_FTDM_OUT26_reg_SERIAL_OUT_SEL != value)
            {
                _FTDM_OUT26_reg_SERIAL_OUT_SEL = value;
                RaisePropertyChanged("FTDM_OUT26_reg_SERIAL_OUT_SEL");
            }
        }
    }

    /// <summary>
    /// This list starts null. Its setter treats two lists with the same items as different when
    /// they are separate instances.
    /// </summary>
    private List<string> _FTDM_OUT26_reg_SERIAL_OUT_SEL_List;
    public List<string> FTDM_OUT26_reg_SERIAL_OUT_SEL_List
    {
      get
      {
        return _FTDM_OUT26_reg_SERIAL_OUT_SEL_List;
      }
      set
      {
        if (_FTDM_OUT26_reg_SERIAL_OUT_SEL_List != value)
        {
          _FTDM_OUT26_reg_SERIAL_OUT_SEL_List = value;
          RaisePropertyChanged("FTDM_OUT26_reg_SERIAL_OUT_SEL_List");
        }
      }
    }
    /// <summary>
    /// The value starts as "0" and is never converted here. Numeric meaning, if any, is up to
    /// whoever reads the text.
    /// </summary>
    private string _FTDM_OUT26_reg_CHANNEL_OUT_POS = "0";
    public string FTDM_OUT26_reg_CHANNEL_OUT_POS
    {
        get
        {
            return _FTDM_OUT26_reg_CHANNEL_OUT_POS;
        }
        set
        {
            // Ordinal comparison means "1" and " 1" differ. A value padded with spaces is stored
            // and notified as a change.
            if (_FTDM_OUT26_reg_CHANNEL_OUT_POS != value)
            {
                _FTDM_OUT26_reg_CHANNEL_OUT_POS = value;
                RaisePropertyChanged("FTDM_OUT26_reg_CHANNEL_OUT_POS");
            }
        }
    }

    /// <summary>
    /// This list starts null. Items added later through the getter do not notify, because they
    /// never pass through the setter below.
    /// </summary>
    private List<string> _FTDM_OUT26_reg_CHANNEL_OUT_POS_List;
    public List<string> FTDM_OUT26_reg_CHANNEL_OUT_POS_List
    {
      get
      {
        return _FTDM_OUT26_reg_CHANNEL_OUT_POS_List;
      }
      set
      {
        if (_FTDM_OUT26_reg_CHANNEL_OUT_POS_List != value)
        {
          _FTDM_OUT26_reg_CHANNEL_OUT_POS_List = value;
          RaisePropertyChanged("FTDM_OUT26_reg_CHANNEL_OUT_POS_List");
        }
      }
    }
    /// <summary>
    /// This value starts at "0" and follows the same rules as FTDM_OUT26_reg_CHANNEL_OUT_POS. The
    /// two properties are independent, and changing one leaves the other as it was.
    /// </summary>
    private string _FTDM_OUT26_reg_BYTE_OUT_POS = "0";
    public string FTDM_OUT26_reg_BYTE_OUT_POS
    {
        get
        {
            return _FTDM_OUT26_reg_BYTE_OUT_POS;
        }
        set
        {
            // Only a content change passes this test, so a binding that writes back unchanged text
            // on every refresh causes no extra notifications.
            if (_FTDM_OUT26_reg_BYTE_OUT_POS != value)
            {
                _FTDM_OUT26_reg_BYTE_OUT_POS = value;
                RaisePropertyChanged("FTDM_OUT26_reg_BYTE_OUT_POS");
            }
        }
    }

    /// <summary>
    /// This field starts null. Reading FTDM_OUT26_reg_BYTE_OUT_POS_List before assignment yields
    /// null rather than an empty list.
    /// </summary>
    private List<string> _FTDM_OUT26_reg_BYTE_OUT_POS_List;
    public List<string> FTDM_OUT26_reg_BYTE_OUT_POS_List
    {
      get
      {
        return _FTDM_OUT26_reg_BYTE_OUT_POS_List;
      }
      set
      {
        // Reference check only. Assigning the same instance that is already stored returns without
        // storing anything or notifying.
        if (_FTDM_OUT26_reg_BYTE_OUT_POS_List != value)
        {
          _FTDM_OUT26_reg_BYTE_OUT_POS_List = value;
          RaisePropertyChanged("FTDM_OUT26_reg_BYTE_OUT_POS_List");
        }
      }
    }
    /// <summary>
    /// The FTDM_OUT27 group opens with SLOT_ENABLE_OUT, whose text starts at "0" like every value
    /// property in this file.
    /// </summary>
    private string _FTDM_OUT27_reg_SLOT_ENABLE_OUT = "0";
    public string FTDM_OUT27_reg_SLOT_ENABLE_OUT
    {
        get
        {
            return _FTDM_OUT27_reg_SLOT_ENABLE_OUT;
        }
        set
        {
            // A write of null over "0" counts as a change and is stored. A later write of null
            // over null is ignored.
            if (_FTDM_OUT27_reg_SLOT_ENABLE_OUT != value)
            {
                _FTDM_OUT27_reg_SLOT_ENABLE_OUT = value;
                RaisePropertyChanged("FTDM_OUT27_reg_SLOT_ENABLE_OUT");
            }
        }
    }

    /// <summary>
    /// This list starts null, separate from the value above. The setter does not adjust the value
    /// when the list is replaced.
    /// </summary>
    private List<string> _FTDM_OUT27_reg_SLOT_ENABLE_OUT_List;
    public List<string> FTDM_OUT27_reg_SLOT_ENABLE_OUT_List
    {
      get
      {
        return _FTDM_OUT27_reg_SLOT_ENABLE_OUT_List;
      }
      set
      {
        // Assigning a new list with the same contents notifies again, because != sees two
        // different references.
        if (_FTDM_OUT27_reg_SLOT_ENABLE_OUT_List != value)
        {
          _FTDM_OUT27_reg_SLOT_ENABLE_OUT_List = value;
          RaisePropertyChanged("FTDM_OUT27_reg_SLOT_ENABLE_OUT_List");
        }
      }
    }
    /// <summary>
    /// The starting text "0" is returned until a different string is set. Nothing in this file
    /// resets it afterwards.
    /// </summary>
    private string _FTDM_OUT27_reg_REVERSE_OUT_BYTE = "0";
    public string FTDM_OUT27_reg_REVERSE_OUT_BYTE
    {
        get
        {
            return _FTDM_OUT27_reg_REVERSE_OUT_BYTE;
        }
        set
        {
            // Example: stored "0", incoming "1": the condition holds, so the field becomes "1" and
            // the name is passed on. Incoming "0" on the first write: nothing happens.
            if (_FTDM_OUT27_reg_REVERSE_OUT_BYTE != value)
            {
                _FTDM_OUT27_reg_REVERSE_OUT_BYTE = value;
                RaisePropertyChanged("FTDM_OUT27_reg_REVERSE_OUT_BYTE");
            }
        }
    }

    /// <summary>
    /// This list starts null. Callers that add items to the instance returned by the getter get no
    /// notification for those edits.
    /// </summary>
    private List<string> _FTDM_OUT27_reg_REVERSE_OUT_BYTE_List;
    public List<string> FTDM_OUT27_reg_REVERSE_OUT_BYTE_List
    {
      get
      {
        return _FTDM_OUT27_reg_REVERSE_OUT_BYTE_List;
      }
      set
      {
        if (_FTDM_OUT27_reg_REVERSE_OUT_BYTE_List != value)
        {
          _FTDM_OUT27_reg_REVERSE_OUT_BYTE_List = value;
          RaisePropertyChanged("FTDM_OUT27_reg_REVERSE_OUT_BYTE_List");
        }
      }
    }
    /// <summary>
    /// The text starts at "0" and holds any string, whether or not it appears in
    /// FTDM_OUT27_reg_SERIAL_OUT_SEL_List.
    /// </summary>
    private string _FTDM_OUT27_reg_SERIAL_OUT_SEL = "0";
    public string FTDM_OUT27_reg_SERIAL_OUT_SEL
    {
        get
        {
            return _FTDM_OUT27_reg_SERIAL_OUT_SEL;
        }
        set
        {
            // The change check keeps repeated identical writes from notifying, so setting the same
            // text many times produces one notification at most.
            if (_FTDM_OUT27_reg_SERIAL_OUT_SEL != value)
            {
                _FTDM_OUT27_reg_SERIAL_OUT_SEL = value;
                RaisePropertyChanged("FTDM_OUT27_reg_SERIAL_OUT_SEL");
            }
        }
    }

    /// <summary>
    /// This list starts null. Only assignment of a different reference through the setter stores a
    /// new list and notifies.
    /// </summary>
    private List<string> _FTDM_OUT27_reg_SERIAL_OUT_SEL_List;
    public List<string> FTDM_OUT27_reg_SERIAL_OUT_SEL_List
    {
      get
      {
        return _FTDM_OUT27_reg_SERIAL_OUT_SEL_List;
      }
      set
      {
        if (_FTDM_OUT27_reg_SERIAL_OUT_SEL_List != value)
        {
          _FTDM_OUT27_reg_SERIAL_OUT_SEL_List = value;
          RaisePropertyChanged("FTDM_OUT27_reg_SERIAL_OUT_SEL_List");
        }
      }
    }
    /// <summary>
    /// This value starts as "0" and is held as text, with no bounds applied. Any range limits must
    /// be enforced by whoever sets it.
    /// </summary>
    private string _FTDM_OUT27_reg_CHANNEL_OUT_POS = "0";
    public string FTDM_OUT27_reg_CHANNEL_OUT_POS
    {
        get
        {
            return _FTDM_OUT27_reg_CHANNEL_OUT_POS;
        }
        set
        {
            // The content comparison means "10" over "0" notifies and "0" over "0" does not.
            // Neither case is checked against the paired list.
            if (_FTDM_OUT27_reg_CHANNEL_OUT_POS != value)
            {
                _FTDM_OUT27_reg_CHANNEL_OUT_POS = value;
                RaisePropertyChanged("FTDM_OUT27_reg_CHANNEL_OUT_POS");
            }
        }
    }

    /// <summary>
    /// This list starts null. Its setter stores a new reference and notifies, and ignores the
    /// reference already held.
    /// </summary>
    private List<string> _FTDM_OUT27_reg_CHANNEL_OUT_POS_List;
    public List<string> FTDM_OUT27_reg_CHANNEL_OUT_POS_List
    {
      get
      {
        return _FTDM_OUT27_reg_CHANNEL_OUT_POS_List;
      }
      set
      {
        if (_FTDM_OUT27_reg_CHANNEL_OUT_POS_List != value)
        {
          _FTDM_OUT27_reg_CHANNEL_OUT_POS_List = value;
          RaisePropertyChanged("FTDM_OUT27_reg_CHANNEL_OUT_POS_List");
        }
      }
    }
    /// <summary>
    /// This field starts at "0" and follows the same store-then-notify rule as the other FTDM_OUT27
    /// values, independent of them.
    /// </summary>
    private string _FTDM_OUT27_reg_BYTE_OUT_POS = "0";
    public string FTDM_OUT27_reg_BYTE_OUT_POS
    {
        get
        {
            return _FTDM_OUT27_reg_BYTE_OUT_POS;
        }
        set
        {
            // Store and notify happen together only for differing text, so listeners never receive
            // this name without a real change of content.
            if (_FTDM_OUT27_reg_BYTE_OUT_POS != value)
            {
                _FTDM_OUT27_reg_BYTE_OUT_POS = value;
                RaisePropertyChanged("FTDM_OUT27_reg_BYTE_OUT_POS");
            }
        }
    }

    /// <summary>
    /// This list starts null and is exposed by reference. Edits through the returned instance
    /// bypass the setter's notification.
    /// </summary>
    private List<string> _FTDM_OUT27_reg_BYTE_OUT_POS_List;
    public List<string> FTDM_OUT27_reg_BYTE_OUT_POS_List
    {
      get
      {
        return _FTDM_OUT27_reg_BYTE_OUT_POS_List;
      }
      set
      {
        if (_FTDM_OUT27_reg_BYTE_OUT_POS_List != value)
        {
          _FTDM_OUT27_reg_BYTE_OUT_POS_List = value;
          RaisePropertyChanged("FTDM_OUT27_reg_BYTE_OUT_POS_List");
        }
      }
    }
    /// <summary>
    /// The FTDM_OUT28 group opens here. Its SLOT_ENABLE_OUT text starts at "0" and changes only
    /// through the setter below.
    /// </summary>
    private string _FTDM_OUT28_reg_SLOT_ENABLE_OUT = "0";
    public string FTDM_OUT28_reg_SLOT_ENABLE_OUT
    {
        get
        {
            return _FTDM_OUT28_reg_SLOT_ENABLE_OUT;
        }
        set
        {
            // Example: stored "1", incoming "1": no change and no notification. Incoming "0": the
            // field becomes "0" and "FTDM_OUT28_reg_SLOT_ENABLE_OUT" is passed on.
            if (_FTDM_OUT28_reg_SLOT_ENABLE_OUT != value)
            {
                _FTDM_OUT28_reg_SLOT_ENABLE_OUT = value;
                RaisePropertyChanged("FTDM_OUT28_reg_SLOT_ENABLE_OUT");
            }
        }
    }

    /// <summary>
    /// This list starts null. It stays null if nothing assigns it, and a consumer enumerating it
    /// without a null check would throw.
    /// </summary>
    private List<string> _FTDM_OUT28_reg_SLOT_ENABLE_OUT_List;
    public List<string> FTDM_OUT28_reg_SLOT_ENABLE_OUT_List
    {
      get
      {
        return _FTDM_OUT28_reg_SLOT_ENABLE_OUT_List;
      }
      set
      {
        // Assigning null over a held list counts as a change, because the references differ, so it
        // stores null and notifies.
        if (_FTDM_OUT28_reg_SLOT_ENABLE_OUT_List != value)
        {
          _FTDM_OUT28_reg_SLOT_ENABLE_OUT_List = value;
          RaisePropertyChanged("FTDM_OUT28_reg_SLOT_ENABLE_OUT_List");
        }
      }
    }
    /// <summary>
    /// The text starts at "0". Like its FTDM_OUT25 to FTDM_OUT27 counterparts, it is stored
    /// unvalidated.
    /// </summary>
    private string _FTDM_OUT28_reg_REVERSE_OUT_BYTE = "0";
    public string FTDM_OUT28_reg_REVERSE_OUT_BYTE
    {
        get
        {
            return _FTDM_OUT28_reg_REVERSE_OUT_BYTE;
        }
        set
        {
            if (_FTDM_OUT28_reg_REVERSE_OUT_BYTE != value)
            {
                _FTDM_OUT28_reg_REVERSE_OUT_BYTE = value;
                RaisePropertyChanged("FTDM_OUT28_reg_REVERSE_OUT_BYTE");
            }
        }
    }

    private List<string> _FTDM_OUT28_reg_REVERSE_OUT_BYTE_List;
    public List<string> FTDM_OUT28_reg_REVERSE_OUT_BYTE_List
    {
      get
      {
        return _FTDM_OUT28_reg_REVERSE_OUT_BYTE_List;
      }
      set
      {
        if (_FTDM_OUT28_reg_REVERSE_OUT_BYTE_List != value)
        {
          _FTDM_OUT28_reg_REVERSE_OUT_BYTE_List = value;
          RaisePropertyChanged("FTDM_OUT28_reg_REVERSE_OUT_BYTE_List");
        }
      }
    }
    /// <summary>
    /// The value starts at "0". Only this setter changes it, and only when the new text differs in
    /// content.
    /// </summary>
    private string _FTDM_OUT28_reg_SERIAL_OUT_SEL = "0";
    public string FTDM_OUT28_reg_SERIAL_OUT_SEL
    {
        get
        {
            return _FTDM_OUT28_reg_SERIAL_OUT_SEL;
        }
        set
        {
            // Null and empty text are different here: setting "" over "0" notifies, and setting
            // null over "" notifies again.
            if (_FTDM_OUT28_reg_SERIAL_OUT_SEL != value)
            {
                _FTDM_OUT28_reg_SERIAL_OUT_SEL = value;
                RaisePropertyChanged("FTDM_OUT28_reg_SERIAL_OUT_SEL");
            }
        }
    }

    private List<string> _FTDM_OUT28_reg_SERIAL_OUT_SEL_List;
    public List<string> FTDM_OUT28_reg_SERIAL_OUT_SEL_List
    {
      get
      {
        return _FTDM_OUT28_reg_SERIAL_OUT_SEL_List;
      }
      set
      {
        if (_FTDM_OUT28_reg_SERIAL_OUT_SEL_List != value)
        {
          _FTDM_OUT28_reg_SERIAL_OUT_SEL_List = value;
          RaisePropertyChanged("FTDM_OUT28_reg_SERIAL_OUT_SEL_List");
        }
      }
    }
    /// <summary>
    /// The text starts at "0" with no numeric conversion. "0" and "+0" compare as different strings
    /// and each triggers a notification.
    /// </summary>
    private string _FTDM_OUT28_reg_CHANNEL_OUT_POS = "0";
    public string FTDM_OUT28_reg_CHANNEL_OUT_POS
    {
        get
        {
            return _FTDM_OUT28_reg_CHANNEL_OUT_POS;
        }
        set
        {
            if (_FTDM_OUT28_reg_CHANNEL_OUT_POS != value)
            {
                _FTDM_OUT28_reg_CHANNEL_OUT_POS = value;
                RaisePropertyChanged("FTDM_OUT28_reg_CHANNEL_OUT_POS");
            }
        }
    }

    private List<string> _FTDM_OUT28_reg_CHANNEL_OUT_POS_List;
    public List<string> FTDM_OUT28_reg_CHANNEL_OUT_POS_List
    {
      get
      {
        return _FTDM_OUT28_reg_CHANNEL_OUT_POS_List;
      }
      set
      {
        if (_FTDM_OUT28_reg_CHANNEL_OUT_POS_List != value)
        {
          _FTDM_OUT28_reg_CHANNEL_OUT_POS_List = value;
          RaisePropertyChanged("FTDM_OUT28_reg_CHANNEL_OUT_POS_List");
        }
      }
    }
    /// <summary>
    /// This value starts as "0". It is independent of the FTDM_OUT28_reg_CHANNEL_OUT_POS value and
    /// of its own list.
    /// </summary>
    private string _FTDM_OUT28_reg_BYTE_OUT_POS = "0";
    public string FTDM_OUT28_reg_BYTE_OUT_POS
    {
        get
        {
            return _FTDM_OUT28_reg_BYTE_OUT_POS;
        }
        set
        {
            // A listener sees "FTDM_OUT28_reg_BYTE_OUT_POS" only after the field already holds the
            // new text, because of the order of the two lines below.
            if (_FTDM_OUT28_reg_BYTE_OUT_POS != value)
            {
                _FTDM_OUT28_reg_BYTE_OUT_POS = value;
                RaisePropertyChanged("FTDM_OUT28_reg_BYTE_OUT_POS");
            }
        }
    }

    /// <summary>
    /// This list starts null, and identical-content replacements still notify, because the
    /// comparison is by reference.
    /// </summary>
    private List<string> _FTDM_OUT28_reg_BYTE_OUT_POS_List;
    public List<string> FTDM_OUT28_reg_BYTE_OUT_POS_List
    {
      get
      {
        return _FTDM_OUT28_reg_BYTE_OUT_POS_List;
      }
      set
      {
        if (_FTDM_OUT28_reg_BYTE_OUT_POS_List != value)
        {
          _FTDM_OUT28_reg_BYTE_OUT_POS_List = value;
          RaisePropertyChanged("FTDM_OUT28_reg_BYTE_OUT_POS_List");
        }
      }
    }
    /// <summary>
    /// The FTDM_OUT29 group starts here. The text begins as "0", which makes a first assignment of
    /// "0" silent.
    /// </summary>
    private string _FTDM_OUT29_reg_SLOT_ENABLE_OUT = "0";
    public string FTDM_OUT29_reg_SLOT_ENABLE_OUT
    {
        get
        {
            return _FTDM_OUT29_reg_SLOT_ENABLE_OUT;
        }
        set
        {
            // Ordinal string comparison: "On" and "on" differ, so switching between them stores
            // and notifies.
            if (_FTDM_OUT29_reg_SLOT_ENABLE_OUT != value)
            {
                _FTDM_OUT29_reg_SLOT_ENABLE_OUT = value;
                RaisePropertyChanged("FTDM_OUT29_reg_SLOT_ENABLE_OUT");
            }
        }
    }

    /// <summary>
    /// This list starts null. Nothing pairs it with the value above, and replacing it does not
    /// reselect or reset the value.
    /// </summary>
    private List<string> _FTDM_OUT29_reg_SLOT_ENABLE_OUT_List;
    public List<string> FTDM_OUT29_reg_SLOT_ENABLE_OUT_List
    {
      get
      {
        return _FTDM_OUT29_reg_SLOT_ENABLE_OUT_List;
      }
      set
      {
        // Same-instance assignment is ignored. Build a new List to force a store and notification
        // after changing the choices.
        if (_FTDM_OUT29_reg_SLOT_ENABLE_OUT_List != value)
        {
          _FTDM_OUT29_reg_SLOT_ENABLE_OUT_List = value;
          RaisePropertyChanged("FTDM_OUT29_reg_SLOT_ENABLE_OUT_List");
        }
      }
    }
    /// <summary>
    /// The text starts at "0" and returns exactly what was last stored, null included.
    /// </summary>
    private string _FTDM_OUT29_reg_REVERSE_OUT_BYTE = "0";
    public string FTDM_OUT29_reg_REVERSE_OUT_BYTE
    {
        get
        {
            return _FTDM_OUT29_reg_REVERSE_OUT_BYTE;
        }
        set
        {
            if (_FTDM_OUT29_reg_REVERSE_OUT_BYTE != value)
            {
                _FTDM_OUT29_reg_REVERSE_OUT_BYTE = value;
                RaisePropertyChanged("FTDM_OUT29_reg_REVERSE_OUT_BYTE");
            }
        }
    }

    private List<string> _FTDM_OUT29_reg_REVERSE_OUT_BYTE_List;
    public List<string> FTDM_OUT29_reg_REVERSE_OUT_BYTE_List
    {
      get
      {
        return _FTDM_OUT29_reg_REVERSE_OUT_BYTE_List;
      }
      set
      {
        if (_FTDM_OUT29_reg_REVERSE_OUT_BYTE_List != value)
        {
          _FTDM_OUT29_reg_REVERSE_OUT_BYTE_List = value;
          RaisePropertyChanged("FTDM_OUT29_reg_REVERSE_OUT_BYTE_List");
        }
      }
    }
    /// <summary>
    /// This value starts at "0". No range or membership check applies, so text outside
    /// FTDM_OUT29_reg_SERIAL_OUT_SEL_List is kept as given.
    /// </summary>
    private string _FTDM_OUT29_reg_SERIAL_OUT_SEL = "0";
    public string FTDM_OUT29_reg_SERIAL_OUT_SEL
    {
        get
        {
            return _FTDM_OUT29_reg_SERIAL_OUT_SEL;
        }
        set
        {
            if (_FTDM_OUT29_reg_SERIAL_OUT_SEL != value)
            {
                _FTDM_OUT29_reg_SERIAL_OUT_SEL = value;
                RaisePropertyChanged("FTDM_OUT29_reg_SERIAL_OUT_SEL");
            }
        }
    }

    private List<string> _FTDM_OUT29_reg_SERIAL_OUT_SEL_List;
    public List<string> FTDM_OUT29_reg_SERIAL_OUT_SEL_List
    {
      get
      {
        return _FTDM_OUT29_reg_SERIAL_OUT_SEL_List;
      }
      set
      {
        if (_FTDM_OUT29_reg_SERIAL_OUT_SEL_List != value)
        {
          _FTDM_OUT29_reg_SERIAL_OUT_SEL_List = value;
          RaisePropertyChanged("FTDM_OUT29_reg_SERIAL_OUT_SEL_List");
        }
      }
    }
    /// <summary>
    /// The text starts at "0". Setting it to a number's string form, such as "5", stores "5";
    /// converting it back is the caller's task.
    /// </summary>
    private string _FTDM_OUT29_reg_CHANNEL_OUT_POS = "0";
    public string FTDM_OUT29_reg_CHANNEL_OUT_POS
    {
        get
        {
            return _FTDM_OUT29_reg_CHANNEL_OUT_POS;
        }
        set
        {
            if (_FTDM_OUT29_reg_CHANNEL_OUT_POS != value)
            {
                _FTDM_OUT29_reg_CHANNEL_OUT_POS = value;
                RaisePropertyChanged("FTDM_OUT29_reg_CHANNEL_OUT_POS");
            }
        }
    }

    private List<string> _FTDM_OUT29_reg_CHANNEL_OUT_POS_List;
    public List<string> FTDM_OUT29_reg_CHANNEL_OUT_POS_List
    {
      get
      {
        return _FTDM_OUT29_reg_CHANNEL_OUT_POS_List;
      }
      set
      {
        if (_FTDM_OUT29_reg_CHANNEL_OUT_POS_List != value)
        {
          _FTDM_OUT29_reg_CHANNEL_OUT_POS_List = value;
          RaisePropertyChanged("FTDM_OUT29_reg_CHANNEL_OUT_POS_List");
        }
      }
    }
    /// <summary>
    /// This value starts as "0" and, like every value here, notifies only on a content change.
    /// </summary>
    private string _FTDM_OUT29_reg_BYTE_OUT_POS = "0";
    public string FTDM_OUT29_reg_BYTE_OUT_POS
    {
        get
        {
            return _FTDM_OUT29_reg_BYTE_OUT_POS;
        }
        set
        {
            if (_FTDM_OUT29_reg_BYTE_OUT_POS != value)
            {
                _FTDM_OUT29_reg_BYTE_OUT_POS = value;
                RaisePropertyChanged("FTDM_OUT29_reg_BYTE_OUT_POS");
            }
        }
    }

    /// <summary>
    /// This list starts null and is returned by reference. In-place edits reach the stored list
    /// silently.
    /// </summary>
    private List<string> _FTDM_OUT29_reg_BYTE_OUT_POS_List;
    public List<string> FTDM_OUT29_reg_BYTE_OUT_POS_List
    {
      get
      {
        return _FTDM_OUT29_reg_BYTE_OUT_POS_List;
      }
      set
      {
        if (_FTDM_OUT29_reg_BYTE_OUT_POS_List != value)
        {
          _FTDM_OUT29_reg_BYTE_OUT_POS_List = value;
          RaisePropertyChanged("FTDM_OUT29_reg_BYTE_OUT_POS_List");
        }
      }
    }
    /// <summary>
    /// The FTDM_OUT30 group opens here with its SLOT_ENABLE_OUT text at "0".
    /// </summary>
    private string _FTDM_OUT30_reg_SLOT_ENABLE_OUT = "0";
    public string FTDM_OUT30_reg_SLOT_ENABLE_OUT
    {
        get
        {
            return _FTDM_OUT30_reg_SLOT_ENABLE_OUT;
        }
        set
        {
            // Example: stored "0", incoming null: null differs from "0", so null is stored and the
            // name is passed on. A read afterwards returns null.
            if (_FTDM_OUT30_reg_SLOT_ENABLE_OUT != value)
            {
                _FTDM_OUT30_reg_SLOT_ENABLE_OUT = value;
                RaisePropertyChanged("FTDM_OUT30_reg_SLOT_ENABLE_OUT");
            }
        }
    }

    /// <summary>
    /// This list starts null. A new instance with the same items still passes the reference test
    /// below.
    /// </summary>
    private List<string> _FTDM_OUT30_reg_SLOT_ENABLE_OUT_List;
    public List<string> FTDM_OUT30_reg_SLOT_ENABLE_OUT_List
    {
      get
      {
        return _FTDM_OUT30_reg_SLOT_ENABLE_OUT_List;
      }
      set
      {
        if (_FTDM_OUT30_reg_SLOT_ENABLE_OUT_List != value)
        {
          _FTDM_OUT30_reg_SLOT_ENABLE_OUT_List = value;
          RaisePropertyChanged("FTDM_OUT30_reg_SLOT_ENABLE_OUT_List");
        }
      }
    }
    /// <summary>
    /// The text starts at "0" and is kept separate from every other FTDM_OUT30 value.
    /// </summary>
    private string _FTDM_OUT30_reg_REVERSE_OUT_BYTE = "0";
    public string FTDM_OUT30_reg_REVERSE_OUT_BYTE
    {
        get
        {
            return _FTDM_OUT30_reg_REVERSE_OUT_BYTE;
        }
        set
        {
            if (_FTDM_OUT30_reg_REVERSE_OUT_BYTE != value)
            {
                _FTDM_OUT30_reg_REVERSE_OUT_BYTE = value;
                RaisePropertyChanged("FTDM_OUT30_reg_REVERSE_OUT_BYTE");
            }
        }
    }

    private List<string> _FTDM_OUT30_reg_REVERSE_OUT_BYTE_List;
    public List<string> FTDM_OUT30_reg_REVERSE_OUT_BYTE_List
    {
      get
      {
        return _FTDM_OUT30_reg_REVERSE_OUT_BYTE_List;
      }
      set
      {
        if (_FTDM_OUT30_reg_REVERSE_OUT_BYTE_List != value)
        {
          _FTDM_OUT30_reg_REVERSE_OUT_BYTE_List = value;
          RaisePropertyChanged("FTDM_OUT30_reg_REVERSE_OUT_BYTE_List");
        }
      }
    }
    /// <summary>
    /// This value starts at "0". Its list, FTDM_OUT30_reg_SERIAL_OUT_SEL_List, starts null and does
    /// not constrain it.
    /// </summary>
    private string _FTDM_OUT30_reg_SERIAL_OUT_SEL = "0";
    public string FTDM_OUT30_reg_SERIAL_OUT_SEL
    {
        get
        {
            return _FTDM_OUT30_reg_SERIAL_OUT_SEL;
        }
        set
        {
            if (_FTDM_OUT30_reg_SERIAL_OUT_SEL != value)
            {
                _FTDM_OUT30_reg_SERIAL_OUT_SEL = value;
                RaisePropertyChanged("FTDM_OUT30_reg_SERIAL_OUT_SEL");
            }
        }
    }

    private List<string> _FTDM_OUT30_reg_SERIAL_OUT_SEL_List;
    public List<string> FTDM_OUT30_reg_SERIAL_OUT_SEL_List
    {
      get
      {
        return _FTDM_OUT30_reg_SERIAL_OUT_SEL_List;
      }
      set
      {
        if (_FTDM_OUT30_reg_SERIAL_OUT_SEL_List != value)
        {
          _FTDM_OUT30_reg_SERIAL_OUT_SEL_List = value;
          RaisePropertyChanged("FTDM_OUT30_reg_SERIAL_OUT_SEL_List");
        }
      }
    }
    /// <summary>
    /// The text starts at "0". Equal text written again is dropped by the setter's comparison, so
    /// no duplicate notification occurs.
    /// </summary>
    private string _FTDM_OUT30_reg_CHANNEL_OUT_POS = "0";
    public string FTDM_OUT30_reg_CHANNEL_OUT_POS
    {
        get
        {
            return _FTDM_OUT30_reg_CHANNEL_OUT_POS;
        }
        set
        {
            if (_FTDM_OUT30_reg_CHANNEL_OUT_POS != value)
            {
                _FTDM_OUT30_reg_CHANNEL_OUT_POS = value;
                RaisePropertyChanged("FTDM_OUT30_reg_CHANNEL_OUT_POS");
            }
        }
    }

    private List<string> _FTDM_OUT30_reg_CHANNEL_OUT_POS_List;
    public List<string> FTDM_OUT30_reg_CHANNEL_OUT_POS_List
    {
      get
      {
        return _FTDM_OUT30_reg_CHANNEL_OUT_POS_List;
      }
      set
      {
        if (_FTDM_OUT30_reg_CHANNEL_OUT_POS_List != value)
        {
          _FTDM_OUT30_reg_CHANNEL_OUT_POS_List = value;
          RaisePropertyChanged("FTDM_OUT30_reg_CHANNEL_OUT_POS_List");
        }
      }
    }
    /// <summary>
    /// This value starts as "0" and changes only through this setter, storing first and notifying
    /// second.
    /// </summary>
    private string _FTDM_OUT30_reg_BYTE_OUT_POS = "0";
    public string FTDM_OUT30_reg_BYTE_OUT_POS
    {
        get
        {
            return _FTDM_OUT30_reg_BYTE_OUT_POS;
        }
        set
        {
            if (_FTDM_OUT30_reg_BYTE_OUT_POS != value)
            {
                _FTDM_OUT30_reg_BYTE_OUT_POS = value;
                RaisePropertyChanged("FTDM_OUT30_reg_BYTE_OUT_POS");
            }
        }
    }

    /// <summary>
    /// This list starts null. Its getter returns the stored instance, not a copy.
    /// </summary>
    private List<string> _FTDM_OUT30_reg_BYTE_OUT_POS_List;
    public List<string> FTDM_OUT30_reg_BYTE_OUT_POS_List
    {
      get
      {
        return _FTDM_OUT30_reg_BYTE_OUT_POS_List;
      }
      set
      {
        if (_FTDM_OUT30_reg_BYTE_OUT_POS_List != value)
        {
          _FTDM_OUT30_reg_BYTE_OUT_POS_List = value;
          RaisePropertyChanged("FTDM_OUT30_reg_BYTE_OUT_POS_List");
        }
      }
    }
    /// <summary>
    /// The FTDM_OUT31 group opens here. Its SLOT_ENABLE_OUT text starts at "0".
    /// </summary>
    private string _FTDM_OUT31_reg_SLOT_ENABLE_OUT = "0";
    public string FTDM_OUT31_reg_SLOT_ENABLE_OUT
    {
        get
        {
            return _FTDM_OUT31_reg_SLOT_ENABLE_OUT;
        }
        set
        {
            if (_FTDM_OUT31_reg_SLOT_ENABLE_OUT != value)
            {
                _FTDM_OUT31_reg_SLOT_ENABLE_OUT = value;
                RaisePropertyChanged("FTDM_OUT31_reg_SLOT_ENABLE_OUT");
            }
        }
    }

    /// <summary>
    /// This list starts null, so bindings see null until it is assigned a List instance.
    /// </summary>
    private List<string> _FTDM_OUT31_reg_SLOT_ENABLE_OUT_List;
    public List<string> FTDM_OUT31_reg_SLOT_ENABLE_OUT_List
    {
      get
      {
        return _FTDM_OUT31_reg_SLOT_ENABLE_OUT_List;
      }
      set
      {
        if (_FTDM_OUT31_reg_SLOT_ENABLE_OUT_List != value)
        {
          _FTDM_OUT31_reg_SLOT_ENABLE_OUT_List = value;
          RaisePropertyChanged("FTDM_OUT31_reg_SLOT_ENABLE_OUT_List");
        }
      }
    }
    /// <summary>
    /// The text starts at "0" and is stored unparsed, exactly as the FTDM_OUT30 counterpart is.
    /// </summary>
    private string _FTDM_OUT31_reg_REVERSE_OUT_BYTE = "0";
    public string FTDM_OUT31_reg_REVERSE_OUT_BYTE
    {
        get
        {
            return _FTDM_OUT31_reg_REVERSE_OUT_BYTE;
        }
        set
        {
            if (_FTDM_OUT31_reg_REVERSE_OUT_BYTE != value)
            {
                _FTDM_OUT31_reg_REVERSE_OUT_BYTE = value;
                RaisePropertyChanged("FTDM_OUT31_reg_REVERSE_OUT_BYTE");
            }
        }
    }

    private List<string> _FTDM_OUT31_reg_REVERSE_OUT_BYTE_List;
    public List<string> FTDM_OUT31_reg_REVERSE_OUT_BYTE_List
    {
      get
      {
        return _FTDM_OUT31_reg_REVERSE_OUT_BYTE_List;
      }
      set
      {
        if (_FTDM_OUT31_reg_REVERSE_OUT_BYTE_List != value)
        {
          _FTDM_OUT31_reg_REVERSE_OUT_BYTE_List = value;
          RaisePropertyChanged("FTDM_OUT31_reg_REVERSE_OUT_BYTE_List");
        }
      }
    }
    /// <summary>
    /// This value starts at "0". Content equality decides whether the setter stores anything at
    /// all.
    /// </summary>
    private string _FTDM_OUT31_reg_SERIAL_OUT_SEL = "0";
    public string FTDM_OUT31_reg_SERIAL_OUT_SEL
    {
        get
        {
            return _FTDM_OUT31_reg_SERIAL_OUT_SEL;
        }
        set
        {
            if (_FTDM_OUT31_reg_SERIAL_OUT_SEL != value)
            {
                _FTDM_OUT31_reg_SERIAL_OUT_SEL = value;
                RaisePropertyChanged("FTDM_OUT31_reg_SERIAL_OUT_SEL");
            }
        }
    }

    private List<string> _FTDM_OUT31_reg_SERIAL_OUT_SEL_List;
    public List<string> FTDM_OUT31_reg_SERIAL_OUT_SEL_List
    {
      get
      {
        return _FTDM_OUT31_reg_SERIAL_OUT_SEL_List;
      }
      set
      {
        if (_FTDM_OUT31_reg_SERIAL_OUT_SEL_List != value)
        {
          _FTDM_OUT31_reg_SERIAL_OUT_SEL_List = value;
          RaisePropertyChanged("FTDM_OUT31_reg_SERIAL_OUT_SEL_List");
        }
      }
    }
    /// <summary>
    /// The text starts at "0". "1" over "0" notifies, and a repeat of "1" does not.
    /// </summary>
    private string _FTDM_OUT31_reg_CHANNEL_OUT_POS = "0";
    public string FTDM_OUT31_reg_CHANNEL_OUT_POS
    {
        get
        {
            return _FTDM_OUT31_reg_CHANNEL_OUT_POS;
        }
        set
        {
            if (_FTDM_OUT31_reg_CHANNEL_OUT_POS != value)
            {
                _FTDM_OUT31_reg_CHANNEL_OUT_POS = value;
                RaisePropertyChanged("FTDM_OUT31_reg_CHANNEL_OUT_POS");
            }
        }
    }

    private List<string> _FTDM_OUT31_reg_CHANNEL_OUT_POS_List;
    public List<string> FTDM_OUT31_reg_CHANNEL_OUT_POS_List
    {
      get
      {
        return _FTDM_OUT31_reg_CHANNEL_OUT_POS_List;
      }
      set
      {
        if (_FTDM_OUT31_reg_CHANNEL_OUT_POS_List != value)
        {
          _FTDM_OUT31_reg_CHANNEL_OUT_POS_List = value;
          RaisePropertyChanged("FTDM_OUT31_reg_CHANNEL_OUT_POS_List");
        }
      }
    }
    /// <summary>
    /// This value starts as "0" and follows the same rules as FTDM_OUT31_reg_CHANNEL_OUT_POS,
    /// independently of it.
    /// </summary>
    private string _FTDM_OUT31_reg_BYTE_OUT_POS = "0";
    public string FTDM_OUT31_reg_BYTE_OUT_POS
    {
        get
        {
            return _FTDM_OUT31_reg_BYTE_OUT_POS;
        }
        set
        {
            if (_FTDM_OUT31_reg_BYTE_OUT_POS != value)
            {
                _FTDM_OUT31_reg_BYTE_OUT_POS = value;
                RaisePropertyChanged("FTDM_OUT31_reg_BYTE_OUT_POS");
            }
        }
    }

    /// <summary>
    /// This list starts null, and only a different reference passes its setter.
    /// </summary>
    private List<string> _FTDM_OUT31_reg_BYTE_OUT_POS_List;
    public List<string> FTDM_OUT31_reg_BYTE_OUT_POS_List
    {
      get
      {
        return _FTDM_OUT31_reg_BYTE_OUT_POS_List;
      }
      set
      {
        if (_FTDM_OUT31_reg_BYTE_OUT_POS_List != value)
        {
          _FTDM_OUT31_reg_BYTE_OUT_POS_List = value;
          RaisePropertyChanged("FTDM_OUT31_reg_BYTE_OUT_POS_List");
        }
      }
    }
    /// <summary>
    /// The FTDM_OUT32 group opens here with SLOT_ENABLE_OUT text starting at "0".
    /// </summary>
    private string _FTDM_OUT32_reg_SLOT_ENABLE_OUT = "0";
    public string FTDM_OUT32_reg_SLOT_ENABLE_OUT
    {
        get
        {
            return _FTDM_OUT32_reg_SLOT_ENABLE_OUT;
        }
        set
        {
            // Example: stored "0", incoming "1": the field becomes "1" and
            // "FTDM_OUT32_reg_SLOT_ENABLE_OUT" is passed on. Incoming "1" again: ignored.
            if (_FTDM_OUT32_reg_SLOT_ENABLE_OUT != value)
            {
                _FTDM_OUT32_reg_SLOT_ENABLE_OUT = value;
                RaisePropertyChanged("FTDM_OUT32_reg_SLOT_ENABLE_OUT");
            }
        }
    }

    /// <summary>
    /// This list starts null. Editing the returned instance changes the stored list without any
    /// notification.
    /// </summary>
    private List<string> _FTDM_OUT32_reg_SLOT_ENABLE_OUT_List;
    public List<string> FTDM_OUT32_reg_SLOT_ENABLE_OUT_List
    {
      get
      {
        return _FTDM_OUT32_reg_SLOT_ENABLE_OUT_List;
      }
      set
      {
        // Reference comparison: re-assigning the held instance is ignored, while a new instance,
        // even an empty one, stores and notifies.
        if (_FTDM_OUT32_reg_SLOT_ENABLE_OUT_List != value)
        {
          _FTDM_OUT32_reg_SLOT_ENABLE_OUT_List = value;
          RaisePropertyChanged("FTDM_OUT32_reg_SLOT_ENABLE_OUT_List");
        }
      }
    }
    /// <summary>
    /// The text starts at "0" and holds whatever string was last set, null included.
    /// </summary>
    private string _FTDM_OUT32_reg_REVERSE_OUT_BYTE = "0";
    public string FTDM_OUT32_reg_REVERSE_OUT_BYTE
    {
        get
        {
            return _FTDM_OUT32_reg_REVERSE_OUT_BYTE;
        }
        set
        {
            // The notification follows the store, so handlers that read
            // FTDM_OUT32_reg_REVERSE_OUT_BYTE get the new text.
            if (_FTDM_OUT32_reg_REVERSE_OUT_BYTE != value)
            {
                _FTDM_OUT32_reg_REVERSE_OUT_BYTE = value;
                RaisePropertyChanged("FTDM_OUT32_reg_REVERSE_OUT_BYTE");
            }
        }
    }

    /// <summary>
    /// This list starts null, and nothing links it to the value above.
    /// </summary>
    private List<string> _FTDM_OUT32_reg_REVERSE_OUT_BYTE_List;
    public List<string> FTDM_OUT32_reg_REVERSE_OUT_BYTE_List
    {
      get
      {
        return _FTDM_OUT32_reg_REVERSE_OUT_BYTE_List;
      }
      set
      {
        if (_FTDM_OUT32_reg_REVERSE_OUT_BYTE_List != value)
        {
          _FTDM_OUT32_reg_REVERSE_OUT_BYTE_List = value;
          RaisePropertyChanged("FTDM_OUT32_reg_REVERSE_OUT_BYTE_List");
        }
      }
    }
    /// <summary>
    /// This value starts at "0". It is stored as text, so "0" and "00" are different settings as
    /// far as this property is concerned.
    /// </summary>
    private string _FTDM_OUT32_reg_SERIAL_OUT_SEL = "0";
    public string FTDM_OUT32_reg_SERIAL_OUT_SEL
    {
        get
        {
            return _FTDM_OUT32_reg_SERIAL_OUT_SEL;
        }
        set
        {
            // Only differing content reaches the store and the notification. Equal text returns
            // immediately.
            if (_FTDM_OUT32_reg_SERIAL_OUT_SEL != value)
            {
                _FTDM_OUT32_reg_SERIAL_OUT_SEL = value;
                RaisePropertyChanged("FTDM_OUT32_reg_SERIAL_OUT_SEL");
            }
        }
    }

    /// <summary>
    /// This list starts null and keeps whatever reference the setter last stored.
    /// </summary>
    private List<string> _FTDM_OUT32_reg_SERIAL_OUT_SEL_List;
    public List<string> FTDM_OUT32_reg_SERIAL_OUT_SEL_List
    {
      get
      {
        return _FTDM_OUT32_reg_SERIAL_OUT_SEL_List;
      }
      set
      {
        // A new list instance with the same items passes this check, because != on List<string>
        // compares references.
        if (_FTDM_OUT32_reg_SERIAL_OUT_SEL_List != value)
        {
          _FTDM_OUT32_reg_SERIAL_OUT_SEL_List = value;
          // The literal must stay identical to the property name, or the name passed on will no
          // longer match this property.
          RaisePropertyChanged("FTDM_OUT32_reg_SERIAL_OUT_SEL_List");
        }
      }
    }
  }
}
