/*
 * Presents output settings numbered 2 through 9 as bindable properties, each a string value paired
 * with a List<string> property whose name adds _List. Every setter compares the incoming value
 * with its backing field, stores it only when they differ, and then calls OnPropertyChanged with
 * the property's own name, so INotifyPropertyChanged listeners hear only about real changes. No
 * property reads or writes another, and no getter computes anything, so the properties can be set
 * in any order and share only the class's notification path. Nothing here checks that a string
 * value appears among the entries of its paired list.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
		#region UI Properties
	    /// <summary>
	    /// Holds the chosen text for this setting. The getter returns the backing field unchanged,
	    /// with no fallback or conversion, so callers get exactly what was last stored.
	    /// </summary>
	    public string FTDM_OUT2_reg_REVERSE_OUT_BYTE
	    {
		    get => m_FTDM_OUT2_reg_REVERSE_OUT_BYTE;
		    set
		    {
			    // String != compares contents ordinally and case-sensitively. Assigning "On" over
			    // "On" therefore raises nothing, while "on" over "On" or " On" over "On" counts as
			    // a change. Null against any non-null string also counts as a change.
			    if (m_FTDM_OUT2_reg_REVERSE_OUT_BYTE != value)
			    {
				    // The field is written before the notification so handlers that read the
				    // property during the event already see the new value. If the two lines were
				    // swapped, handlers would read the old value. If a handler throws, the field
				    // keeps the new value anyway.
				    m_FTDM_OUT2_reg_REVERSE_OUT_BYTE = value;
				    OnPropertyChanged(nameof(FTDM_OUT2_reg_REVERSE_OUT_BYTE));
			    }
		    }
	    }

	    /// <summary>
	    /// This list is stored and notified separately from the string above. Replacing it leaves
	    /// FTDM_OUT2_reg_REVERSE_OUT_BYTE as it was, even if that text is not among the new list's
	    /// items.
	    /// </summary>
	    public List<string> FTDM_OUT2_reg_REVERSE_OUT_BYTE_List
	    {
		    // The getter returns the stored instance itself. A caller that adds or removes items
		    // therefore changes this property's contents without going through the setter, and no
		    // PropertyChanged event is raised.
		    get => m_FTDM_OUT2_reg_REVERSE_OUT_BYTE_List;
		    set
		    {
			    // For List<string>, != compares references, not contents. A new list with
			    // identical items still passes the check and raises an event. Assigning the
			    // instance already held does not.
			    if (m_FTDM_OUT2_reg_REVERSE_OUT_BYTE_List != value)
			    {
				    m_FTDM_OUT2_reg_REVERSE_OUT_BYTE_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT2_reg_REVERSE_OUT_BYTE_List));
			    }
		    }
	    }

	    /// <summary>
	    /// Example: with the field holding "X", setting "Y" passes the check, stores "Y" and raises
	    /// one event named FTDM_OUT2_reg_SERIAL_OUT_SEL. Setting "Y" again fails the check and
	    /// raises nothing.
	    /// </summary>
	    public string FTDM_OUT2_reg_SERIAL_OUT_SEL
	    {
		    get => m_FTDM_OUT2_reg_SERIAL_OUT_SEL;
		    set
		    {
			    if (m_FTDM_OUT2_reg_SERIAL_OUT_SEL != value)
			    {
				    m_FTDM_OUT2_reg_SERIAL_OUT_SEL = value;
				    // nameof produces the literal property name at compile time. Renaming the
				    // property also renames the event argument that listeners match on, so the two
				    // cannot drift apart.
				    OnPropertyChanged(nameof(FTDM_OUT2_reg_SERIAL_OUT_SEL));
			    }
		    }
	    }

	    public List<string> FTDM_OUT2_reg_SERIAL_OUT_SEL_List
	    {
		    get => m_FTDM_OUT2_reg_SERIAL_OUT_SEL_List;
		    set
		    {
			    // Assigning null while a list is held counts as a change and notifies. A second
			    // null assignment does not, because two null references compare equal.
			    if (m_FTDM_OUT2_reg_SERIAL_OUT_SEL_List != value)
			    {
				    m_FTDM_OUT2_reg_SERIAL_OUT_SEL_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT2_reg_SERIAL_OUT_SEL_List));
			    }
		    }
	    }

	    /// <summary>
	    /// A handler that writes this property back to the value it just received finds it equal
	    /// and stops there. A handler that writes a different value re-enters the setter and raises
	    /// a further event before the first call returns.
	    /// </summary>
	    public string FTDM_OUT2_reg_CHANNEL_OUT_POS
	    {
		    get => m_FTDM_OUT2_reg_CHANNEL_OUT_POS;
		    set
		    {
			    if (m_FTDM_OUT2_reg_CHANNEL_OUT_POS != value)
			    {
				    m_FTDM_OUT2_reg_CHANNEL_OUT_POS = value;
				    OnPropertyChanged(nameof(FTDM_OUT2_reg_CHANNEL_OUT_POS));
			    }
		    }
	    }

	    /// <summary>
	    /// Each call to this setter raises at most one event. Replacing several lists one after
	    /// another produces one event per list that actually changed, in the order of the calls.
	    /// </summary>
	    public List<string> FTDM_OUT2_reg_CHANNEL_OUT_POS_List
	    {
		    get => m_FTDM_OUT2_reg_CHANNEL_OUT_POS_List;
		    set
		    {
			    if (m_FTDM_OUT2_reg_CHANNEL_OUT_POS_List != value)
			    {
				    m_FTDM_OUT2_reg_CHANNEL_OUT_POS_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT2_reg_CHANNEL_OUT_POS_List));
			    }
		    }
	    }

	    /// <summary>
	    /// The setter accepts any string. It does no trimming, parsing or range check, so whatever
	    /// text arrives is stored and announced exactly as given.
	    /// </summary>
	    public string FTDM_OUT2_reg_BYTE_OUT_POS
	    {
		    get => m_FTDM_OUT2_reg_BYTE_OUT_POS;
		    set
		    {
			    if (m_FTDM_OUT2_reg_BYTE_OUT_POS != value)
			    {
				    m_FTDM_OUT2_reg_BYTE_OUT_POS = value;
				    OnPropertyChanged(nameof(FTDM_OUT2_reg_BYTE_OUT_POS));
			    }
		    }
	    }

	    /// <summary>
	    /// The guard blocks redundant events only when the exact instance is reassigned. Code that
	    /// rebuilds an equal list on every refresh will notify every time.
	    /// </summary>
	    public List<string> FTDM_OUT2_reg_BYTE_OUT_POS_List
	    {
		    get => m_FTDM_OUT2_reg_BYTE_OUT_POS_List;
		    set
		    {
			    if (m_FTDM_OUT2_reg_BYTE_OUT_POS_List != value)
			    {
				    m_FTDM_OUT2_reg_BYTE_OUT_POS_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT2_reg_BYTE_OUT_POS_List));
			    }
		    }
	    }

	    /// <summary>
	    /// Starts the index 3 group. Indices 3 through 8 each expose the same five string and list
	    /// pairs in the same order. This block-bodied getter behaves like the expression-bodied
	    /// getters around it.
	    /// </summary>
	    public string FTDM_OUT3_reg_SLOT_ENABLE_OUT
	    {
		    get { return m_FTDM_OUT3_reg_SLOT_ENABLE_OUT; }
		    set
		    {
			    // A different string instance with the same text compares equal here, so
			    // rebuilding the value from parts does not trigger an event when the text is
			    // unchanged.
			    if (m_FTDM_OUT3_reg_SLOT_ENABLE_OUT != value)
			    {
				    m_FTDM_OUT3_reg_SLOT_ENABLE_OUT = value;
				    OnPropertyChanged(nameof(FTDM_OUT3_reg_SLOT_ENABLE_OUT));
			    }
		    }
	    }

	    /// <summary>
	    /// Index 3 settings have their own backing fields. Assigning to them never changes the
	    /// index 2 properties, so copying a configuration between indices means setting each
	    /// property in turn, with one event per changed value.
	    /// </summary>
	    public List<string> FTDM_OUT3_reg_SLOT_ENABLE_OUT_List
	    {
		    get => m_FTDM_OUT3_reg_SLOT_ENABLE_OUT_List;
		    set
		    {
			    if (m_FTDM_OUT3_reg_SLOT_ENABLE_OUT_List != value)
			    {
				    m_FTDM_OUT3_reg_SLOT_ENABLE_OUT_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT3_reg_SLOT_ENABLE_OUT_List));
			    }
		    }
	    }

	    public string FTDM_OUT3_reg_REVERSE_OUT_BYTE
	    {
		    get => m_FTDM_OUT3_reg_REVERSE_OUT_BYTE;
		    set
		    {
			    // The event is raised only after the field has changed. Listeners never receive a
			    // notification for a value that was rejected as equal.
			    if (m_FTDM_OUT3_reg_REVERSE_OUT_BYTE != value)
			    {
				    m_FTDM_OUT3_reg_REVERSE_OUT_BYTE = value;
				    OnPropertyChanged(nameof(FTDM_OUT3_reg_REVERSE_OUT_BYTE));
			    }
		    }
	    }

	    public List<string> FTDM_OUT3_reg_REVERSE_OUT_BYTE_List
	    {
		    get => m_FTDM_OUT3_reg_REVERSE_OUT_BYTE_List;
		    set
		    {
			    if (m_FTDM_OUT3_reg_REVERSE_OUT_BYTE_List != value)
			    {
				    m_FTDM_OUT3_reg_REVERSE_OUT_BYTE_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT3_reg_REVERSE_OUT_BYTE_List));
			    }
		    }
	    }

	    /// <summary>
	    /// When code sets both a list and its value, listeners receive the two events in the order
	    /// of the setter calls. The caller decides whether the new list or the new value is
	    /// announced first.
	    /// </summary>
	    public string FTDM_OUT3_reg_SERIAL_OUT_SEL
	    {
		    get => m_FTDM_OUT3_reg_SERIAL_OUT_SEL;
		    set
		    {
			    if (m_FTDM_OUT3_reg_SERIAL_OUT_SEL != value)
			    {
				    m_FTDM_OUT3_reg_SERIAL_OUT_SEL = value;
				    OnPropertyChanged(nameof(FTDM_OUT3_reg_SERIAL_OUT_SEL));
			    }
		    }
	    }

	    /// <summary>
	    /// The companion list is returned by reference like the others. Sorting or filtering it in
	    /// place changes what any holder of that reference sees, with no notification.
	    /// </summary>
	    public List<string> FTDM_OUT3_reg_SERIAL_OUT_SEL_List
	    {
		    get => m_FTDM_OUT3_reg_SERIAL_OUT_SEL_List;
		    set
		    {
			    if (m_FTDM_OUT3_reg_SERIAL_OUT_SEL_List != value)
			    {
				    m_FTDM_OUT3_reg_SERIAL_OUT_SEL_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT3_reg_SERIAL_OUT_SEL_List));
			    }
		    }
	    }

	    public string FTDM_OUT3_reg_CHANNEL_OUT_POS
	    {
		    get => m_FTDM_OUT3_reg_CHANNEL_OUT_POS;
		    set
		    {
			    // Comparing before storing keeps repeated writes of the same text, such as a
			    // two-way binding echoing the value back, from producing an endless chain of
			    // events.
			    if (m_FTDM_OUT3_reg_CHANNEL_OUT_POS != value)
			    {
				    m_FTDM_OUT3_reg_CHANNEL_OUT_POS = value;
				    OnPropertyChanged(nameof(FTDM_OUT3_reg_CHANNEL_OUT_POS));
			    }
		    }
	    }

	    public List<string> FTDM_OUT3_reg_CHANNEL_OUT_POS_List
	    {
		    get => m_FTDM_OUT3_reg_CHANNEL_OUT_POS_List;
		    set
		    {
			    if (m_FTDM_OUT3_reg_CHANNEL_OUT_POS_List != value)
			    {
				    m_FTDM_OUT3_reg_CHANNEL_OUT_POS_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT3_reg_CHANNEL_OUT_POS_List));
			    }
		    }
	    }

	    public string FTDM_OUT3_reg_BYTE_OUT_POS
	    {
		    get => m_FTDM_OUT3_reg_BYTE_OUT_POS;
		    set
		    {
			    if (m_FTDM_OUT3_reg_BYTE_OUT_POS != value)
			    {
				    m_FTDM_OUT3_reg_BYTE_OUT_POS = value;
				    OnPropertyChanged(nameof(FTDM_OUT3_reg_BYTE_OUT_POS));
			    }
		    }
	    }

	    public List<string> FTDM_OUT3_reg_BYTE_OUT_POS_List
	    {
		    get => m_FTDM_OUT3_reg_BYTE_OUT_POS_List;
		    set
		    {
			    if (m_FTDM_OUT3_reg_BYTE_OUT_POS_List != value)
			    {
				    m_FTDM_OUT3_reg_BYTE_OUT_POS_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT3_reg_BYTE_OUT_POS_List));
			    }
		    }
	    }

	    /// <summary>
	    /// Index 4 repeats the pattern of index 3. A fix made to one setter's guard or notification
	    /// has to be made in every block, because the setters share no helper apart from
	    /// OnPropertyChanged.
	    /// </summary>
	    public string FTDM_OUT4_reg_SLOT_ENABLE_OUT
	    {
		    get { return m_FTDM_OUT4_reg_SLOT_ENABLE_OUT; }
		    set
		    {
			    if (m_FTDM_OUT4_reg_SLOT_ENABLE_OUT != value)
			    {
				    m_FTDM_OUT4_reg_SLOT_ENABLE_OUT = value;
				    OnPropertyChanged(nameof(FTDM_OUT4_reg_SLOT_ENABLE_OUT));
			    }
		    }
	    }

	    public List<string> FTDM_OUT4_reg_SLOT_ENABLE_OUT_List
	    {
		    get => m_FTDM_OUT4_reg_SLOT_ENABLE_OUT_List;
		    set
		    {
			    if (m_FTDM_OUT4_reg_SLOT_ENABLE_OUT_List != value)
			    {
				    m_FTDM_OUT4_reg_SLOT_ENABLE_OUT_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT4_reg_SLOT_ENABLE_OUT_List));
			    }
		    }
	    }

	    public string FTDM_OUT4_reg_REVERSE_OUT_BYTE
	    {
		    get => m_FTDM_OUT4_reg_REVERSE_OUT_BYTE;
		    set
		    {
			    if (m_FTDM_OUT4_reg_REVERSE_OUT_BYTE != value)
			    {
				    m_FTDM_OUT4_reg_REVERSE_OUT_BYTE = value;
				    OnPropertyChanged(nameof(FTDM_OUT4_reg_REVERSE_OUT_BYTE));
			    }
		    }
	    }

	    public List<string> FTDM_OUT4_reg_REVERSE_OUT_BYTE_List
	    {
		    get => m_FTDM_OUT4_reg_REVERSE_OUT_BYTE_List;
		    set
		    {
			    // Reference comparison means the check never inspects list items, so it costs the
			    // same regardless of list length.
			    if (m_FTDM_OUT4_reg_REVERSE_OUT_BYTE_List != value)
			    {
				    m_FTDM_OUT4_reg_REVERSE_OUT_BYTE_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT4_reg_REVERSE_OUT_BYTE_List));
			    }
		    }
	    }

	    public string FTDM_OUT4_reg_SERIAL_OUT_SEL
	    {
		    get => m_FTDM_OUT4_reg_SERIAL_OUT_SEL;
		    set
		    {
			    if (m_FTDM_OUT4_reg_SERIAL_OUT_SEL != value)
			    {
				    m_FTDM_OUT4_reg_SERIAL_OUT_SEL = value;
				    OnPropertyChanged(nameof(FTDM_OUT4_reg_SERIAL_OUT_SEL));
			    }
		    }
	    }

	    public List<string> FTDM_OUT4_reg_SERIAL_OUT_SEL_List
	    {
		    get => m_FTDM_OUT4_reg_SERIAL_OUT_SEL_List;
		    set
		    {
			    if (m_FTDM_OUT4_reg_SERIAL_OUT_SEL_List != value)
			    {
				    m_FTDM_OUT4_reg_SERIAL_OUT_SEL_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT4_reg_SERIAL_OUT_SEL_List));
			    }
		    }
	    }

	    public string FTDM_OUT4_reg_CHANNEL_OUT_POS
	    {
		    get => m_FTDM_OUT4_reg_CHANNEL_OUT_POS;
		    set
		    {
			    if (m_FTDM_OUT4_reg_CHANNEL_OUT_POS != value)
			    {
				    m_FTDM_OUT4_reg_CHANNEL_OUT_POS = value;
				    OnPropertyChanged(nameof(FTDM_OUT4_reg_CHANNEL_OUT_POS));
			    }
		    }
	    }

	    public List<string> FTDM_OUT4_reg_CHANNEL_OUT_POS_List
	    {
		    get => m_FTDM_OUT4_reg_CHANNEL_OUT_POS_List;
		    set
		    {
			    if (m_FTDM_OUT4_reg_CHANNEL_OUT_POS_List != value)
			    {
				    m_FTDM_OUT4_reg_CHANNEL_OUT_POS_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT4_reg_CHANNEL_OUT_POS_List));
			    }
		    }
	    }

	    public string FTDM_OUT4_reg_BYTE_OUT_POS
	    {
		    get => m_FTDM_OUT4_reg_BYTE_OUT_POS;
		    set
		    {
			    if (m_FTDM_OUT4_reg_BYTE_OUT_POS != value)
			    {
				    m_FTDM_OUT4_reg_BYTE_OUT_POS = value;
				    OnPropertyChanged(nameof(FTDM_OUT4_reg_BYTE_OUT_POS));
			    }
		    }
	    }

	    public List<string> FTDM_OUT4_reg_BYTE_OUT_POS_List
	    {
		    get => m_FTDM_OUT4_reg_BYTE_OUT_POS_List;
		    set
		    {
			    if (m_FTDM_OUT4_reg_BYTE_OUT_POS_List != value)
			    {
				    m_FTDM_OUT4_reg_BYTE_OUT_POS_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT4_reg_BYTE_OUT_POS_List));
			    }
		    }
	    }

	    /// <summary>
	    /// Starts the index 5 group. Its getter returns the field directly, like the index 3 and
	    /// index 4 getters, so reading it has no side effects and raises nothing.
	    /// </summary>
	    public string FTDM_OUT5_reg_SLOT_ENABLE_OUT
	    {
		    get { return m_FTDM_OUT5_reg_SLOT_ENABLE_OUT; }
		    set
		    {
			    if (m_FTDM_OUT5_reg_SLOT_ENABLE_OUT != value)
			    {
				    m_FTDM_OUT5_reg_SLOT_ENABLE_OUT = value;
				    OnPropertyChanged(nameof(FTDM_OUT5_reg_SLOT_ENABLE_OUT));
			    }
		    }
	    }

	    public List<string> FTDM_OUT5_reg_SLOT_ENABLE_OUT_List
	    {
		    get => m_FTDM_OUT5_reg_SLOT_ENABLE_OUT_List;
		    set
		    {
			    if (m_FTDM_OUT5_reg_SLOT_ENABLE_OUT_List != value)
			    {
				    m_FTDM_OUT5_reg_SLOT_ENABLE_OUT_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT5_reg_SLOT_ENABLE_OUT_List));
			    }
		    }
	    }

	    public string FTDM_OUT5_reg_REVERSE_OUT_BYTE
	    {
		    get => m_FTDM_OUT5_reg_REVERSE_OUT_BYTE;
		    set
		    {
			    if (m_FTDM_OUT5_reg_REVERSE_OUT_BYTE != value)
			    {
				    m_FTDM_OUT5_reg_REVERSE_OUT_BYTE = value;
				    OnPropertyChanged(nameof(FTDM_OUT5_reg_REVERSE_OUT_BYTE));
			    }
		    }
	    }

	    public List<string> FTDM_OUT5_reg_REVERSE_OUT_BYTE_List
	    {
		    get => m_FTDM_OUT5_reg_REVERSE_OUT_BYTE_List;
		    set
		    {
			    if (m_FTDM_OUT5_reg_REVERSE_OUT_BYTE_List != value)
			    {
				    m_FTDM_OUT5_reg_REVERSE_OUT_BYTE_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT5_reg_REVERSE_OUT_BYTE_List));
			    }
		    }
	    }

	    public string FTDM_OUT5_reg_SERIAL_OUT_SEL
	    {
		    get => m_FTDM_OUT5_reg_SERIAL_OUT_SEL;
		    set
		    {
			    // Letter case matters in the comparison. Writing the same word with different
			    // capitals counts as a change, stores the new spelling and notifies.
			    if (m_FTDM_OUT5_reg_SERIAL_OUT_SEL != value)
			    {
				    m_FTDM_OUT5_reg_SERIAL_OUT_SEL = value;
				    OnPropertyChanged(nameof(FTDM_OUT5_reg_SERIAL_OUT_SEL));
			    }
		    }
	    }

	    public List<string> FTDM_OUT5_reg_SERIAL_OUT_SEL_List
	    {
		    get => m_FTDM_OUT5_reg_SERIAL_OUT_SEL_List;
		    set
		    {
			    if (m_FTDM_OUT5_reg_SERIAL_OUT_SEL_List != value)
			    {
				    m_FTDM_OUT5_reg_SERIAL_OUT_SEL_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT5_reg_SERIAL_OUT_SEL_List));
			    }
		    }
	    }

	    public string FTDM_OUT5_reg_CHANNEL_OUT_POS
	    {
		    get => m_FTDM_OUT5_reg_CHANNEL_OUT_POS;
		    set
		    {
			    if (m_FTDM_OUT5_reg_CHANNEL_OUT_POS != value)
			    {
				    m_FTDM_OUT5_reg_CHANNEL_OUT_POS = value;
				    OnPropertyChanged(nameof(FTDM_OUT5_reg_CHANNEL_OUT_POS));
			    }
		    }
	    }

	    public List<string> FTDM_OUT5_reg_CHANNEL_OUT_POS_List
	    {
		    get => m_FTDM_OUT5_reg_CHANNEL_OUT_POS_List;
		    set
		    {
			    if (m_FTDM_OUT5_reg_CHANNEL_OUT_POS_List != value)
			    {
				    m_FTDM_OUT5_reg_CHANNEL_OUT_POS_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT5_reg_CHANNEL_OUT_POS_List));
			    }
		    }
	    }

	    public string FTDM_OUT5_reg_BYTE_OUT_POS
	    {
		    get => m_FTDM_OUT5_reg_BYTE_OUT_POS;
		    set
		    {
			    if (m_FTDM_OUT5_reg_BYTE_OUT_POS != value)
			    {
				    m_FTDM_OUT5_reg_BYTE_OUT_POS = value;
				    OnPropertyChanged(nameof(FTDM_OUT5_reg_BYTE_OUT_POS));
			    }
		    }
	    }

	    public List<string> FTDM_OUT5_reg_BYTE_OUT_POS_List
	    {
		    get => m_FTDM_OUT5_reg_BYTE_OUT_POS_List;
		    set
		    {
			    if (m_FTDM_OUT5_reg_BYTE_OUT_POS_List != value)
			    {
				    m_FTDM_OUT5_reg_BYTE_OUT_POS_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT5_reg_BYTE_OUT_POS_List));
			    }
		    }
	    }

	    /// <summary>
	    /// Starts the index 6 group. The string and list names line up with the other indices, so
	    /// code that builds property names from an index and a suffix finds a match here for each
	    /// of the five suffixes.
	    /// </summary>
	    public string FTDM_OUT6_reg_SLOT_ENABLE_OUT
	    {
		    get { return m_FTDM_OUT6_reg_SLOT_ENABLE_OUT; }
		    set
		    {
			    if (m_FTDM_OUT6_reg_SLOT_ENABLE_OUT != value)
			    {
				    m_FTDM_OUT6_reg_SLOT_ENABLE_OUT = value;
				    OnPropertyChanged(nameof(FTDM_OUT6_reg_SLOT_ENABLE_OUT));
			    }
		    }
	    }

	    public List<string> FTDM_OUT6_reg_SLOT_ENABLE_OUT_List
	    {
		    get => m_FTDM_OUT6_reg_SLOT_ENABLE_OUT_List;
		    set
		    {
			    if (m_FTDM_OUT6_reg_SLOT_ENABLE_OUT_List != value)
			    {
				    m_FTDM_OUT6_reg_SLOT_ENABLE_OUT_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT6_reg_SLOT_ENABLE_OUT_List));
			    }
		    }
	    }

	    public string FTDM_OUT6_reg_REVERSE_OUT_BYTE
	    {
		    get => m_FTDM_OUT6_reg_REVERSE_OUT_BYTE;
		    set
		    {
			    if (m_FTDM_OUT6_reg_REVERSE_OUT_BYTE != value)
			    {
				    m_FTDM_OUT6_reg_REVERSE_OUT_BYTE = value;
				    OnPropertyChanged(nameof(FTDM_OUT6_reg_REVERSE_OUT_BYTE));
			    }
		    }
	    }

	    public List<string> FTDM_OUT6_reg_REVERSE_OUT_BYTE_List
	    {
		    get => m_FTDM_OUT6_reg_REVERSE_OUT_BYTE_List;
		    set
		    {
			    if (m_FTDM_OUT6_reg_REVERSE_OUT_BYTE_List != value)
			    {
				    m_FTDM_OUT6_reg_REVERSE_OUT_BYTE_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT6_reg_REVERSE_OUT_BYTE_List));
			    }
		    }
	    }

	    public string FTDM_OUT6_reg_SERIAL_OUT_SEL
	    {
		    get => m_FTDM_OUT6_reg_SERIAL_OUT_SEL;
		    set
		    {
			    if (m_FTDM_OUT6_reg_SERIAL_OUT_SEL != value)
			    {
				    m_FTDM_OUT6_reg_SERIAL_OUT_SEL = value;
				    OnPropertyChanged(nameof(FTDM_OUT6_reg_SERIAL_OUT_SEL));
			    }
		    }
	    }

	    public List<string> FTDM_OUT6_reg_SERIAL_OUT_SEL_List
	    {
		    get => m_FTDM_OUT6_reg_SERIAL_OUT_SEL_List;
		    set
		    {
			    if (m_FTDM_OUT6_reg_SERIAL_OUT_SEL_List != value)
			    {
				    m_FTDM_OUT6_reg_SERIAL_OUT_SEL_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT6_reg_SERIAL_OUT_SEL_List));
			    }
		    }
	    }

	    public string FTDM_OUT6_reg_CHANNEL_OUT_POS
	    {
		    get => m_FTDM_OUT6_reg_CHANNEL_OUT_POS;
		    set
		    {
			    // If a handler for this event sets the property to another value, the outer call
			    // finishes after the inner one. By the time the outer call returns, the field
			    // holds the handler's value.
			    if (m_FTDM_OUT6_reg_CHANNEL_OUT_POS != value)
			    {
				    m_FTDM_OUT6_reg_CHANNEL_OUT_POS = value;
				    OnPropertyChanged(nameof(FTDM_OUT6_reg_CHANNEL_OUT_POS));
			    }
		    }
	    }

	    public List<string> FTDM_OUT6_reg_CHANNEL_OUT_POS_List
	    {
		    get => m_FTDM_OUT6_reg_CHANNEL_OUT_POS_List;
		    set
		    {
			    if (m_FTDM_OUT6_reg_CHANNEL_OUT_POS_List != value)
			    {
				    m_FTDM_OUT6_reg_CHANNEL_OUT_POS_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT6_reg_CHANNEL_OUT_POS_List));
			    }
		    }
	    }

	    public string FTDM_OUT6_reg_BYTE_OUT_POS
	    {
		    get => m_FTDM_OUT6_reg_BYTE_OUT_POS;
		    set
		    {
			    if (m_FTDM_OUT6_reg_BYTE_OUT_POS != value)
			    {
				    m_FTDM_OUT6_reg_BYTE_OUT_POS = value;
				    OnPropertyChanged(nameof(FTDM_OUT6_reg_BYTE_OUT_POS));
			    }
		    }
	    }

	    public List<string> FTDM_OUT6_reg_BYTE_OUT_POS_List
	    {
		    get => m_FTDM_OUT6_reg_BYTE_OUT_POS_List;
		    set
		    {
			    if (m_FTDM_OUT6_reg_BYTE_OUT_POS_List != value)
			    {
				    m_FTDM_OUT6_reg_BYTE_OUT_POS_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT6_reg_BYTE_OUT_POS_List));
			    }
		    }
	    }

	    /// <summary>
	    /// Starts the index 7 group. Each property's getter reads only its own field, so reading
	    /// one never changes another.
	    /// </summary>
	    public string FTDM_OUT7_reg_SLOT_ENABLE_OUT
	    {
		    get { return m_FTDM_OUT7_reg_SLOT_ENABLE_OUT; }
		    set
		    {
			    if (m_FTDM_OUT7_reg_SLOT_ENABLE_OUT != value)
			    {
				    m_FTDM_OUT7_reg_SLOT_ENABLE_OUT = value;
				    OnPropertyChanged(nameof(FTDM_OUT7_reg_SLOT_ENABLE_OUT));
			    }
		    }
	    }

	    public List<string> FTDM_OUT7_reg_SLOT_ENABLE_OUT_List
	    {
		    get => m_FTDM_OUT7_reg_SLOT_ENABLE_OUT_List;
		    set
		    {
			    if (m_FTDM_OUT7_reg_SLOT_ENABLE_OUT_List != value)
			    {
				    m_FTDM_OUT7_reg_SLOT_ENABLE_OUT_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT7_reg_SLOT_ENABLE_OUT_List));
			    }
		    }
	    }

	    public string FTDM_OUT7_reg_REVERSE_OUT_BYTE
	    {
		    get => m_FTDM_OUT7_reg_REVERSE_OUT_BYTE;
		    set
		    {
			    if (m_FTDM_OUT7_reg_REVERSE_OUT_BYTE != value)
			    {
				    m_FTDM_OUT7_reg_REVERSE_OUT_BYTE = value;
				    OnPropertyChanged(nameof(FTDM_OUT7_reg_REVERSE_OUT_BYTE));
			    }
		    }
	    }

	    public List<string> FTDM_OUT7_reg_REVERSE_OUT_BYTE_List
	    {
		    get => m_FTDM_OUT7_reg_REVERSE_OUT_BYTE_List;
		    set
		    {
			    if (m_FTDM_OUT7_reg_REVERSE_OUT_BYTE_List != value)
			    {
				    m_FTDM_OUT7_reg_REVERSE_OUT_BYTE_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT7_reg_REVERSE_OUT_BYTE_List));
			    }
		    }
	    }

	    public string FTDM_OUT7_reg_SERIAL_OUT_SEL
	    {
		    get => m_FTDM_OUT7_reg_SERIAL_OUT_SEL;
		    set
		    {
			    if (m_FTDM_OUT7_reg_SERIAL_OUT_SEL != value)
			    {
				    m_FTDM_OUT7_reg_SERIAL_OUT_SEL = value;
				    OnPropertyChanged(nameof(FTDM_OUT7_reg_SERIAL_OUT_SEL));
			    }
		    }
	    }

	    /// <summary>
	    /// Assigning a list here replaces only the stored reference. The previous list is not
	    /// cleared or modified, so any other code holding it still sees its old items.
	    /// </summary>
	    public List<string> FTDM_OUT7_reg_SERIAL_OUT_SEL_List
	    {
		    get => m_FTDM_OUT7_reg_SERIAL_OUT_SEL_List;
		    set
		    {
			    if (m_FTDM_OUT7_reg_SERIAL_OUT_SEL_List != value)
			    {
				    m_FTDM_OUT7_reg_SERIAL_OUT_SEL_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT7_reg_SERIAL_OUT_SEL_List));
			    }
		    }
	    }

	    public string FTDM_OUT7_reg_CHANNEL_OUT_POS
	    {
		    get => m_FTDM_OUT7_reg_CHANNEL_OUT_POS;
		    set
		    {
			    if (m_FTDM_OUT7_reg_CHANNEL_OUT_POS != value)
			    {
				    m_FTDM_OUT7_reg_CHANNEL_OUT_POS = value;
				    OnPropertyChanged(nameof(FTDM_OUT7_reg_CHANNEL_OUT_POS));
			    }
		    }
	    }

	    public List<string> FTDM_OUT7_reg_CHANNEL_OUT_POS_List
	    {
		    get => m_FTDM_OUT7_reg_CHANNEL_OUT_POS_List;
		    set
		    {
			    if (m_FTDM_OUT7_reg_CHANNEL_OUT_POS_List != value)
			    {
				    m_FTDM_OUT7_reg_CHANNEL_OUT_POS_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT7_reg_CHANNEL_OUT_POS_List));
			    }
		    }
	    }

	    public string FTDM_OUT7_reg_BYTE_OUT_POS
	    {
		    get => m_FTDM_OUT7_reg_BYTE_OUT_POS;
		    set
		    {
			    if (m_FTDM_OUT7_reg_BYTE_OUT_POS != value)
			    {
				    m_FTDM_OUT7_reg_BYTE_OUT_POS = value;
				    OnPropertyChanged(nameof(FTDM_OUT7_reg_BYTE_OUT_POS));
			    }
		    }
	    }

	    public List<string> FTDM_OUT7_reg_BYTE_OUT_POS_List
	    {
		    get => m_FTDM_OUT7_reg_BYTE_OUT_POS_List;
		    set
		    {
			    if (m_FTDM_OUT7_reg_BYTE_OUT_POS_List != value)
			    {
				    m_FTDM_OUT7_reg_BYTE_OUT_POS_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT7_reg_BYTE_OUT_POS_List));
			    }
		    }
	    }

	    /// <summary>
	    /// Starts the index 8 group. Its five pairs notify independently, so a listener refreshing
	    /// several properties receives a separate call for each one that changed.
	    /// </summary>
	    public string FTDM_OUT8_reg_SLOT_ENABLE_OUT
	    {
		    get { return m_FTDM_OUT8_reg_SLOT_ENABLE_OUT; }
		    set
		    {
			    if (m_FTDM_OUT8_reg_SLOT_ENABLE_OUT != value)
			    {
				    m_FTDM_OUT8_reg_SLOT_ENABLE_OUT = value;
				    OnPropertyChanged(nameof(FTDM_OUT8_reg_SLOT_ENABLE_OUT));
			    }
		    }
	    }

	    public List<string> FTDM_OUT8_reg_SLOT_ENABLE_OUT_List
	    {
		    get => m_FTDM_OUT8_reg_SLOT_ENABLE_OUT_List;
		    set
		    {
			    if (m_FTDM_OUT8_reg_SLOT_ENABLE_OUT_List != value)
			    {
				    m_FTDM_OUT8_reg_SLOT_ENABLE_OUT_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT8_reg_SLOT_ENABLE_OUT_List));
			    }
		    }
	    }

	    public string FTDM_OUT8_reg_REVERSE_OUT_BYTE
	    {
		    get => m_FTDM_OUT8_reg_REVERSE_OUT_BYTE;
		    set
		    {
			    if (m_FTDM_OUT8_reg_REVERSE_OUT_BYTE != value)
			    {
				    m_FTDM_OUT8_reg_REVERSE_OUT_BYTE = value;
				    OnPropertyChanged(nameof(FTDM_OUT8_reg_REVERSE_OUT_BYTE));
			    }
		    }
	    }

	    public List<string> FTDM_OUT8_reg_REVERSE_OUT_BYTE_List
	    {
		    get => m_FTDM_OUT8_reg_REVERSE_OUT_BYTE_List;
		    set
		    {
			    if (m_FTDM_OUT8_reg_REVERSE_OUT_BYTE_List != value)
			    {
				    m_FTDM_OUT8_reg_REVERSE_OUT_BYTE_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT8_reg_REVERSE_OUT_BYTE_List));
			    }
		    }
	    }

	    public string FTDM_OUT8_reg_SERIAL_OUT_SEL
	    {
		    get => m_FTDM_OUT8_reg_SERIAL_OUT_SEL;
		    set
		    {
			    if (m_FTDM_OUT8_reg_SERIAL_OUT_SEL != value)
			    {
				    m_FTDM_OUT8_reg_SERIAL_OUT_SEL = value;
				    OnPropertyChanged(nameof(FTDM_OUT8_reg_SERIAL_OUT_SEL));
			    }
		    }
	    }

	    public List<string> FTDM_OUT8_reg_SERIAL_OUT_SEL_List
	    {
		    get => m_FTDM_OUT8_reg_SERIAL_OUT_SEL_List;
		    set
		    {
			    if (m_FTDM_OUT8_reg_SERIAL_OUT_SEL_List != value)
			    {
				    m_FTDM_OUT8_reg_SERIAL_OUT_SEL_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT8_reg_SERIAL_OUT_SEL_List));
			    }
		    }
	    }

	    public string FTDM_OUT8_reg_CHANNEL_OUT_POS
	    {
		    get => m_FTDM_OUT8_reg_CHANNEL_OUT_POS;
		    set
		    {
			    if (m_FTDM_OUT8_reg_CHANNEL_OUT_POS != value)
			    {
				    m_FTDM_OUT8_reg_CHANNEL_OUT_POS = value;
				    OnPropertyChanged(nameof(FTDM_OUT8_reg_CHANNEL_OUT_POS));
			    }
		    }
	    }

	    public List<string> FTDM_OUT8_reg_CHANNEL_OUT_POS_List
	    {
		    get => m_FTDM_OUT8_reg_CHANNEL_OUT_POS_List;
		    set
		    {
			    if (m_FTDM_OUT8_reg_CHANNEL_OUT_POS_List != value)
			    {
				    m_FTDM_OUT8_reg_CHANNEL_OUT_POS_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT8_reg_CHANNEL_OUT_POS_List));
			    }
		    }
	    }

	    public string FTDM_OUT8_reg_BYTE_OUT_POS
	    {
		    get => m_FTDM_OUT8_reg_BYTE_OUT_POS;
		    set
		    {
			    if (m_FTDM_OUT8_reg_BYTE_OUT_POS != value)
			    {
				    m_FTDM_OUT8_reg_BYTE_OUT_POS = value;
				    OnPropertyChanged(nameof(FTDM_OUT8_reg_BYTE_OUT_POS));
			    }
		    }
	    }

	    public List<string> FTDM_OUT8_reg_BYTE_OUT_POS_List
	    {
		    get => m_FTDM_OUT8_reg_BYTE_OUT_POS_List;
		    set
		    {
			    if (m_FTDM_OUT8_reg_BYTE_OUT_POS_List != value)
			    {
				    m_FTDM_OUT8_reg_BYTE_OUT_POS_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT8_reg_BYTE_OUT_POS_List));
			    }
		    }
	    }

	    /// <summary>
	    /// Starts the index 9 group. It exposes SLOT_ENABLE_OUT, REVERSE_OUT_BYTE and
	    /// SERIAL_OUT_SEL pairs, each guarded and notified like the earlier ones.
	    /// </summary>
	    public string FTDM_OUT9_reg_SLOT_ENABLE_OUT
	    {
		    get { return m_FTDM_OUT9_reg_SLOT_ENABLE_OUT; }
		    set
		    {
			    if (m_FTDM_OUT9_reg_SLOT_ENABLE_OUT != value)
			    {
				    m_FTDM_OUT9_reg_SLOT_ENABLE_OUT = value;
				    OnPropertyChanged(nameof(FTDM_OUT9_reg_SLOT_ENABLE_OUT));
			    }
		    }
	    }

	    public List<string> FTDM_OUT9_reg_SLOT_ENABLE_OUT_List
	    {
		    get => m_FTDM_OUT9_reg_SLOT_ENABLE_OUT_List;
		    set
		    {
			    if (m_FTDM_OUT9_reg_SLOT_ENABLE_OUT_List != value)
			    {
				    m_FTDM_OUT9_reg_SLOT_ENABLE_OUT_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT9_reg_SLOT_ENABLE_OUT_List));
			    }
		    }
	    }

	    public string FTDM_OUT9_reg_REVERSE_OUT_BYTE
	    {
		    get => m_FTDM_OUT9_reg_REVERSE_OUT_BYTE;
		    set
		    {
			    if (m_FTDM_OUT9_reg_REVERSE_OUT_BYTE != value)
			    {
				    m_FTDM_OUT9_reg_REVERSE_OUT_BYTE = value;
				    OnPropertyChanged(nameof(FTDM_OUT9_reg_REVERSE_OUT_BYTE));
			    }
		    }
	    }

	    public List<string> FTDM_OUT9_reg_REVERSE_OUT_BYTE_List
	    {
		    get => m_FTDM_OUT9_reg_REVERSE_OUT_BYTE_List;
		    set
		    {
			    if (m_FTDM_OUT9_reg_REVERSE_OUT_BYTE_List != value)
			    {
				    m_FTDM_OUT9_reg_REVERSE_OUT_BYTE_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT9_reg_REVERSE_OUT_BYTE_List));
			    }
		    }
	    }

	    public string FTDM_OUT9_reg_SERIAL_OUT_SEL
	    {
		    get => m_FTDM_OUT9_reg_SERIAL_OUT_SEL;
		    set
		    {
			    // Null handling matches the other string setters: null replacing text notifies,
			    // and null replacing null does not.
			    if (m_FTDM_OUT9_reg_SERIAL_OUT_SEL != value)
			    {
				    m_FTDM_OUT9_reg_SERIAL_OUT_SEL = value;
				    OnPropertyChanged(nameof(FTDM_OUT9_reg_SERIAL_OUT_SEL));
			    }
		    }
	    }

	    /// <summary>
	    /// Last list in the region. As with the others, the event fires only when a different list
	    /// reference is stored, never when the items of the current list change.
	    /// </summary>
	    public List<string> FTDM_OUT9_reg_SERIAL_OUT_SEL_List
	    {
		    get => m_FTDM_OUT9_reg_SERIAL_OUT_SEL_List;
		    set
		    {
			    if (m_FTDM_OUT9_reg_SERIAL_OUT_SEL_List != value)
			    {
				    m_FTDM_OUT9_reg_SERIAL_OUT_SEL_List = value;
				    OnPropertyChanged(nameof(FTDM_OUT9_reg_SERIAL_OUT_SEL_List));
			    }
		    }
	    }
		#endregion
    }
}
