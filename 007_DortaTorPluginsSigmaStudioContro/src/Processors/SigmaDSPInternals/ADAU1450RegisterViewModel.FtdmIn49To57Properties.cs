/*
 * Exposes the FTDM_IN49 through FTDM_IN57 register settings of ADAU1450RegisterViewModel as public
 * properties, each a string or a List<string> held in its own backing field. Every getter returns
 * the stored field as is. Every setter compares the incoming value with the stored one, assigns
 * it, then calls OnPropertyChanged with the property's own name as a literal, so
 * INotifyPropertyChanged listeners learn of the change. Setters affect only their own field and
 * event: a string and its same-named _List property sit side by side but are never checked against
 * each other. Strings compare by content, lists by reference.
 */
using System.Collections.Generic;
using System.ComponentModel;
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// The getter returns the stored list instance itself, not a copy, so a caller that adds or
		/// removes items changes this property's contents without passing through the setter and
		/// without any notification.
		/// </summary>
		public List<string> FTDM_IN49_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return this._FTDM_IN49_reg_CHANNEL_IN_POS_List;
			}
			set
			{
				// For List<string> the != operator compares references, not items. Assigning a new
				// list with identical contents counts as a change, while assigning the list
				// already stored does nothing.
				if (this._FTDM_IN49_reg_CHANNEL_IN_POS_List != value)
				{
					this._FTDM_IN49_reg_CHANNEL_IN_POS_List = value;
					// The literal must match the property name exactly, because listeners filter
					// on that text. After a rename, a stale literal would leave bound views
					// showing the old value.
					this.OnPropertyChanged("FTDM_IN49_reg_CHANNEL_IN_POS_List");
				}
			}
		}
		/// <summary>
		/// Reads null until something assigns the backing field, since a string field defaults to
		/// null.
		/// </summary>
		public string FTDM_IN49_reg_BYTE_IN_POS
		{
			get
			{
				return this._FTDM_IN49_reg_BYTE_IN_POS;
			}
			set
			{
				// Strings compare by content with ordinal, case-sensitive rules. "a" and "A"
				// differ and raise a notification, while an equal string held in a different
				// object raises none.
				if (this._FTDM_IN49_reg_BYTE_IN_POS != value)
				{
					// Storing before notifying matters: a handler that reads this property from
					// inside the event already sees the new value. Swapping the two lines would
					// hand it the old one.
					this._FTDM_IN49_reg_BYTE_IN_POS = value;
					this.OnPropertyChanged("FTDM_IN49_reg_BYTE_IN_POS");
				}
			}
		}
		/// <summary>
		/// Worked case: with list A stored, setting new List&lt;string&gt;(A) stores the copy and
		/// raises "FTDM_IN49_reg_BYTE_IN_POS_List". Setting that same copy again right after raises
		/// nothing, since the references now match.
		/// </summary>
		public List<string> FTDM_IN49_reg_BYTE_IN_POS_List
		{
			get
			{
				return this._FTDM_IN49_reg_BYTE_IN_POS_List;
			}
			set
			{
				if (this._FTDM_IN49_reg_BYTE_IN_POS_List != value)
				{
					this._FTDM_IN49_reg_BYTE_IN_POS_List = value;
					this.OnPropertyChanged("FTDM_IN49_reg_BYTE_IN_POS_List");
				}
			}
		}
		/// <summary>
		/// From FTDM_IN50 on, each numbered group offers SLOT_ENABLE_IN, REVERSE_IN_BYTE,
		/// SERIAL_IN_SEL, CHANNEL_IN_POS and BYTE_IN_POS, each as a string plus a _List property.
		/// Groups share no fields, so writing one never changes another.
		/// </summary>
		public string FTDM_IN50_reg_SLOT_ENABLE_IN
		{
			get
			{
				return this._FTDM_IN50_reg_SLOT_ENABLE_IN;
			}
			set
			{
				// No validation is done. An empty string, whitespace or text absent from the
				// paired list is stored as given, so any range check has to happen in the caller
				// or in listeners.
				if (this._FTDM_IN50_reg_SLOT_ENABLE_IN != value)
				{
					this._FTDM_IN50_reg_SLOT_ENABLE_IN = value;
					// Trace: with "0" stored, setting "0" gives no event. Setting "1" stores "1"
					// and raises once with this name. Setting null then raises again, because null
					// differs from "1".
					this.OnPropertyChanged("FTDM_IN50_reg_SLOT_ENABLE_IN");
				}
			}
		}
		/// <summary>
		/// Replacing this list leaves FTDM_IN50_reg_SLOT_ENABLE_IN untouched, so the string may
		/// name an entry the new list no longer contains. Nothing here reconciles the two.
		/// </summary>
		public List<string> FTDM_IN50_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return this._FTDM_IN50_reg_SLOT_ENABLE_IN_List;
			}
			set
			{
				// Null and an empty list differ here: going from null to new List<string>() is a
				// change and notifies, though neither holds any items.
				if (this._FTDM_IN50_reg_SLOT_ENABLE_IN_List != value)
				{
					this._FTDM_IN50_reg_SLOT_ENABLE_IN_List = value;
					this.OnPropertyChanged("FTDM_IN50_reg_SLOT_ENABLE_IN_List");
				}
			}
		}
		/// <summary>
		/// A plain read with no side effects, so reading it repeatedly, or from inside a change
		/// handler, never triggers further notifications.
		/// </summary>
		public string FTDM_IN50_reg_REVERSE_IN_BYTE
		{
			get
			{
				return this._FTDM_IN50_reg_REVERSE_IN_BYTE;
			}
			set
			{
				// The guard also stops feedback loops. If a handler reacting to this event writes
				// the same text back, the comparison sees equality and the setter returns without
				// raising again.
				if (this._FTDM_IN50_reg_REVERSE_IN_BYTE != value)
				{
					this._FTDM_IN50_reg_REVERSE_IN_BYTE = value;
					this.OnPropertyChanged("FTDM_IN50_reg_REVERSE_IN_BYTE");
				}
			}
		}
		/// <summary>
		/// After editing the stored list in place, the only way to make listeners refresh through
		/// this property is to assign a different list instance.
		/// </summary>
		public List<string> FTDM_IN50_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return this._FTDM_IN50_reg_REVERSE_IN_BYTE_List;
			}
			set
			{
				if (this._FTDM_IN50_reg_REVERSE_IN_BYTE_List != value)
				{
					this._FTDM_IN50_reg_REVERSE_IN_BYTE_List = value;
					this.OnPropertyChanged("FTDM_IN50_reg_REVERSE_IN_BYTE_List");
				}
			}
		}
		/// <summary>
		/// The event carries only the property name, not the old or new value, so a listener that
		/// needs the value reads this getter.
		/// </summary>
		public string FTDM_IN50_reg_SERIAL_IN_SEL
		{
			get
			{
				return this._FTDM_IN50_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (this._FTDM_IN50_reg_SERIAL_IN_SEL != value)
				{
					this._FTDM_IN50_reg_SERIAL_IN_SEL = value;
					this.OnPropertyChanged("FTDM_IN50_reg_SERIAL_IN_SEL");
				}
			}
		}
		/// <summary>
		/// Only this name is raised. A view showing FTDM_IN50_reg_SERIAL_IN_SEL gets no event when
		/// its list is replaced, and the reverse holds too.
		/// </summary>
		public List<string> FTDM_IN50_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return this._FTDM_IN50_reg_SERIAL_IN_SEL_List;
			}
			set
			{
				if (this._FTDM_IN50_reg_SERIAL_IN_SEL_List != value)
				{
					this._FTDM_IN50_reg_SERIAL_IN_SEL_List = value;
					this.OnPropertyChanged("FTDM_IN50_reg_SERIAL_IN_SEL_List");
				}
			}
		}
		/// <summary>
		/// Each effective assignment raises its own event with no batching. Setting all five string
		/// fields of a group in turn raises five separate notifications.
		/// </summary>
		public string FTDM_IN50_reg_CHANNEL_IN_POS
		{
			get
			{
				return this._FTDM_IN50_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (this._FTDM_IN50_reg_CHANNEL_IN_POS != value)
				{
					this._FTDM_IN50_reg_CHANNEL_IN_POS = value;
					this.OnPropertyChanged("FTDM_IN50_reg_CHANNEL_IN_POS");
				}
			}
		}
		/// <summary>
		/// Because the getter exposes the live instance, two consumers that read this property
		/// share one list, and a change one makes is visible to the other.
		/// </summary>
		public List<string> FTDM_IN50_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return this._FTDM_IN50_reg_CHANNEL_IN_POS_List;
			}
			set
			{
				if (this._FTDM_IN50_reg_CHANNEL_IN_POS_List != value)
				{
					this._FTDM_IN50_reg_CHANNEL_IN_POS_List = value;
					this.OnPropertyChanged("FTDM_IN50_reg_CHANNEL_IN_POS_List");
				}
			}
		}
		/// <summary>
		/// Assigning "1" and then "0" back raises two events; nothing coalesces them or notices
		/// that the net value did not change.
		/// </summary>
		public string FTDM_IN50_reg_BYTE_IN_POS
		{
			get
			{
				return this._FTDM_IN50_reg_BYTE_IN_POS;
			}
			set
			{
				if (this._FTDM_IN50_reg_BYTE_IN_POS != value)
				{
					this._FTDM_IN50_reg_BYTE_IN_POS = value;
					this.OnPropertyChanged("FTDM_IN50_reg_BYTE_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN50_reg_BYTE_IN_POS_List
		{
			get
			{
				return this._FTDM_IN50_reg_BYTE_IN_POS_List;
			}
			set
			{
				if (this._FTDM_IN50_reg_BYTE_IN_POS_List != value)
				{
					this._FTDM_IN50_reg_BYTE_IN_POS_List = value;
					this.OnPropertyChanged("FTDM_IN50_reg_BYTE_IN_POS_List");
				}
			}
		}
		/// <summary>
		/// String.Empty and "" compare equal, so assigning one while the other is stored raises no
		/// event.
		/// </summary>
		public string FTDM_IN51_reg_SLOT_ENABLE_IN
		{
			get
			{
				return this._FTDM_IN51_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (this._FTDM_IN51_reg_SLOT_ENABLE_IN != value)
				{
					this._FTDM_IN51_reg_SLOT_ENABLE_IN = value;
					this.OnPropertyChanged("FTDM_IN51_reg_SLOT_ENABLE_IN");
				}
			}
		}
		/// <summary>
		/// The setter stores the caller's reference rather than copying it, so later edits by the
		/// caller to that same list show up here without any event.
		/// </summary>
		public List<string> FTDM_IN51_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return this._FTDM_IN51_reg_SLOT_ENABLE_IN_List;
			}
			set
			{
				if (this._FTDM_IN51_reg_SLOT_ENABLE_IN_List != value)
				{
					this._FTDM_IN51_reg_SLOT_ENABLE_IN_List = value;
					this.OnPropertyChanged("FTDM_IN51_reg_SLOT_ENABLE_IN_List");
				}
			}
		}
		public string FTDM_IN51_reg_REVERSE_IN_BYTE
		{
			get
			{
				return this._FTDM_IN51_reg_REVERSE_IN_BYTE;
			}
			set
			{
				// The null case of the guard is symmetric: null replacing null is no change, but
				// null replacing any string, even "", counts as one.
				if (this._FTDM_IN51_reg_REVERSE_IN_BYTE != value)
				{
					this._FTDM_IN51_reg_REVERSE_IN_BYTE = value;
					this.OnPropertyChanged("FTDM_IN51_reg_REVERSE_IN_BYTE");
				}
			}
		}
		public List<string> FTDM_IN51_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return this._FTDM_IN51_reg_REVERSE_IN_BYTE_List;
			}
			set
			{
				if (this._FTDM_IN51_reg_REVERSE_IN_BYTE_List != value)
				{
					this._FTDM_IN51_reg_REVERSE_IN_BYTE_List = value;
					this.OnPropertyChanged("FTDM_IN51_reg_REVERSE_IN_BYTE_List");
				}
			}
		}
		/// <summary>
		/// When copying a block to add a field, three names must change together: the field in the
		/// getter, the field in the setter and the literal. A mismatch could update one field while
		/// announcing another.
		/// </summary>
		public string FTDM_IN51_reg_SERIAL_IN_SEL
		{
			get
			{
				return this._FTDM_IN51_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (this._FTDM_IN51_reg_SERIAL_IN_SEL != value)
				{
					this._FTDM_IN51_reg_SERIAL_IN_SEL = value;
					this.OnPropertyChanged("FTDM_IN51_reg_SERIAL_IN_SEL");
				}
			}
		}
		public List<string> FTDM_IN51_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return this._FTDM_IN51_reg_SERIAL_IN_SEL_List;
			}
			set
			{
				if (this._FTDM_IN51_reg_SERIAL_IN_SEL_List != value)
				{
					// Whether OnPropertyChanged runs is decided solely by the reference check
					// above, never by the list's Count or items.
					this._FTDM_IN51_reg_SERIAL_IN_SEL_List = value;
					this.OnPropertyChanged("FTDM_IN51_reg_SERIAL_IN_SEL_List");
				}
			}
		}
		public string FTDM_IN51_reg_CHANNEL_IN_POS
		{
			get
			{
				return this._FTDM_IN51_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (this._FTDM_IN51_reg_CHANNEL_IN_POS != value)
				{
					this._FTDM_IN51_reg_CHANNEL_IN_POS = value;
					this.OnPropertyChanged("FTDM_IN51_reg_CHANNEL_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN51_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return this._FTDM_IN51_reg_CHANNEL_IN_POS_List;
			}
			set
			{
				if (this._FTDM_IN51_reg_CHANNEL_IN_POS_List != value)
				{
					this._FTDM_IN51_reg_CHANNEL_IN_POS_List = value;
					this.OnPropertyChanged("FTDM_IN51_reg_CHANNEL_IN_POS_List");
				}
			}
		}
		/// <summary>
		/// Same store-then-notify order as the other string properties, so a handler reading
		/// FTDM_IN51_reg_BYTE_IN_POS during the event gets the text just assigned.
		/// </summary>
		public string FTDM_IN51_reg_BYTE_IN_POS
		{
			get
			{
				return this._FTDM_IN51_reg_BYTE_IN_POS;
			}
			set
			{
				if (this._FTDM_IN51_reg_BYTE_IN_POS != value)
				{
					this._FTDM_IN51_reg_BYTE_IN_POS = value;
					this.OnPropertyChanged("FTDM_IN51_reg_BYTE_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN51_reg_BYTE_IN_POS_List
		{
			get
			{
				return this._FTDM_IN51_reg_BYTE_IN_POS_List;
			}
			set
			{
				if (this._FTDM_IN51_reg_BYTE_IN_POS_List != value)
				{
					this._FTDM_IN51_reg_BYTE_IN_POS_List = value;
					this.OnPropertyChanged("FTDM_IN51_reg_BYTE_IN_POS_List");
				}
			}
		}
		/// <summary>
		/// Group 52 starts here and holds separate fields from group 51; assigning the same text to
		/// both groups raises one event for each.
		/// </summary>
		public string FTDM_IN52_reg_SLOT_ENABLE_IN
		{
			get
			{
				return this._FTDM_IN52_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (this._FTDM_IN52_reg_SLOT_ENABLE_IN != value)
				{
					this._FTDM_IN52_reg_SLOT_ENABLE_IN = value;
					this.OnPropertyChanged("FTDM_IN52_reg_SLOT_ENABLE_IN");
				}
			}
		}
		public List<string> FTDM_IN52_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return this._FTDM_IN52_reg_SLOT_ENABLE_IN_List;
			}
			set
			{
				if (this._FTDM_IN52_reg_SLOT_ENABLE_IN_List != value)
				{
					this._FTDM_IN52_reg_SLOT_ENABLE_IN_List = value;
					this.OnPropertyChanged("FTDM_IN52_reg_SLOT_ENABLE_IN_List");
				}
			}
		}
		/// <summary>
		/// Any string is accepted, including one that no entry of
		/// FTDM_IN52_reg_REVERSE_IN_BYTE_List matches.
		/// </summary>
		public string FTDM_IN52_reg_REVERSE_IN_BYTE
		{
			get
			{
				return this._FTDM_IN52_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (this._FTDM_IN52_reg_REVERSE_IN_BYTE != value)
				{
					this._FTDM_IN52_reg_REVERSE_IN_BYTE = value;
					this.OnPropertyChanged("FTDM_IN52_reg_REVERSE_IN_BYTE");
				}
			}
		}
		public List<string> FTDM_IN52_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return this._FTDM_IN52_reg_REVERSE_IN_BYTE_List;
			}
			set
			{
				if (this._FTDM_IN52_reg_REVERSE_IN_BYTE_List != value)
				{
					this._FTDM_IN52_reg_REVERSE_IN_BYTE_List = value;
					this.OnPropertyChanged("FTDM_IN52_reg_REVERSE_IN_BYTE_List");
				}
			}
		}
		public string FTDM_IN52_reg_SERIAL_IN_SEL
		{
			get
			{
				return this._FTDM_IN52_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (this._FTDM_IN52_reg_SERIAL_IN_SEL != value)
				{
					this._FTDM_IN52_reg_SERIAL_IN_SEL = value;
					this.OnPropertyChanged("FTDM_IN52_reg_SERIAL_IN_SEL");
				}
			}
		}
		public List<string> FTDM_IN52_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return this._FTDM_IN52_reg_SERIAL_IN_SEL_List;
			}
			set
			{
				// Replacing this list does not reset or check FTDM_IN52_reg_SERIAL_IN_SEL; the
				// selected text stays as it was.
				if (this._FTDM_IN52_reg_SERIAL_IN_SEL_List != value)
				{
					this._FTDM_IN52_reg_SERIAL_IN_SEL_List = value;
					this.OnPropertyChanged("FTDM_IN52_reg_SERIAL_IN_SEL_List");
				}
			}
		}
		public string FTDM_IN52_reg_CHANNEL_IN_POS
		{
			get
			{
				return this._FTDM_IN52_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (this._FTDM_IN52_reg_CHANNEL_IN_POS != value)
				{
					this._FTDM_IN52_reg_CHANNEL_IN_POS = value;
					this.OnPropertyChanged("FTDM_IN52_reg_CHANNEL_IN_POS");
				}
			}
		}
		/// <summary>
		/// Clearing the stored list with Clear() leaves the reference unchanged, so no event is
		/// raised even though the list is now empty.
		/// </summary>
		public List<string> FTDM_IN52_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return this._FTDM_IN52_reg_CHANNEL_IN_POS_List;
			}
			set
			{
				if (this._FTDM_IN52_reg_CHANNEL_IN_POS_List != value)
				{
					this._FTDM_IN52_reg_CHANNEL_IN_POS_List = value;
					this.OnPropertyChanged("FTDM_IN52_reg_CHANNEL_IN_POS_List");
				}
			}
		}
		/// <summary>
		/// Example: stored "2", assigning new string('2', 1) builds a separate object with equal
		/// content, so the setter does nothing.
		/// </summary>
		public string FTDM_IN52_reg_BYTE_IN_POS
		{
			get
			{
				return this._FTDM_IN52_reg_BYTE_IN_POS;
			}
			set
			{
				if (this._FTDM_IN52_reg_BYTE_IN_POS != value)
				{
					this._FTDM_IN52_reg_BYTE_IN_POS = value;
					this.OnPropertyChanged("FTDM_IN52_reg_BYTE_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN52_reg_BYTE_IN_POS_List
		{
			get
			{
				return this._FTDM_IN52_reg_BYTE_IN_POS_List;
			}
			set
			{
				if (this._FTDM_IN52_reg_BYTE_IN_POS_List != value)
				{
					this._FTDM_IN52_reg_BYTE_IN_POS_List = value;
					this.OnPropertyChanged("FTDM_IN52_reg_BYTE_IN_POS_List");
				}
			}
		}
		/// <summary>
		/// Group 53 begins. Its setters compare only against their own fields, so the stored state
		/// of group 52 never affects whether these notify.
		/// </summary>
		public string FTDM_IN53_reg_SLOT_ENABLE_IN
		{
			get
			{
				return this._FTDM_IN53_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (this._FTDM_IN53_reg_SLOT_ENABLE_IN != value)
				{
					this._FTDM_IN53_reg_SLOT_ENABLE_IN = value;
					this.OnPropertyChanged("FTDM_IN53_reg_SLOT_ENABLE_IN");
				}
			}
		}
		public List<string> FTDM_IN53_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return this._FTDM_IN53_reg_SLOT_ENABLE_IN_List;
			}
			set
			{
				// Replacing the list with the very instance already held, for instance after
				// editing it, is filtered out here and produces no refresh.
				if (this._FTDM_IN53_reg_SLOT_ENABLE_IN_List != value)
				{
					this._FTDM_IN53_reg_SLOT_ENABLE_IN_List = value;
					this.OnPropertyChanged("FTDM_IN53_reg_SLOT_ENABLE_IN_List");
				}
			}
		}
		public string FTDM_IN53_reg_REVERSE_IN_BYTE
		{
			get
			{
				return this._FTDM_IN53_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (this._FTDM_IN53_reg_REVERSE_IN_BYTE != value)
				{
					this._FTDM_IN53_reg_REVERSE_IN_BYTE = value;
					this.OnPropertyChanged("FTDM_IN53_reg_REVERSE_IN_BYTE");
				}
			}
		}
		public List<string> FTDM_IN53_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return this._FTDM_IN53_reg_REVERSE_IN_BYTE_List;
			}
			set
			{
				if (this._FTDM_IN53_reg_REVERSE_IN_BYTE_List != value)
				{
					this._FTDM_IN53_reg_REVERSE_IN_BYTE_List = value;
					this.OnPropertyChanged("FTDM_IN53_reg_REVERSE_IN_BYTE_List");
				}
			}
		}
		/// <summary>
		/// A handler for this event that assigns a different value to the same property raises a
		/// second, nested event before the outer setter returns.
		/// </summary>
		public string FTDM_IN53_reg_SERIAL_IN_SEL
		{
			get
			{
				return this._FTDM_IN53_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (this._FTDM_IN53_reg_SERIAL_IN_SEL != value)
				{
					this._FTDM_IN53_reg_SERIAL_IN_SEL = value;
					this.OnPropertyChanged("FTDM_IN53_reg_SERIAL_IN_SEL");
				}
			}
		}
		public List<string> FTDM_IN53_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return this._FTDM_IN53_reg_SERIAL_IN_SEL_List;
			}
			set
			{
				if (this._FTDM_IN53_reg_SERIAL_IN_SEL_List != value)
				{
					this._FTDM_IN53_reg_SERIAL_IN_SEL_List = value;
					this.OnPropertyChanged("FTDM_IN53_reg_SERIAL_IN_SEL_List");
				}
			}
		}
		public string FTDM_IN53_reg_CHANNEL_IN_POS
		{
			get
			{
				return this._FTDM_IN53_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (this._FTDM_IN53_reg_CHANNEL_IN_POS != value)
				{
					this._FTDM_IN53_reg_CHANNEL_IN_POS = value;
					this.OnPropertyChanged("FTDM_IN53_reg_CHANNEL_IN_POS");
				}
			}
		}
		/// <summary>
		/// The literal raised below is "FTDM_IN53_reg_CHANNEL_IN_POS_List"; listeners on
		/// "FTDM_IN53_reg_CHANNEL_IN_POS" are a different subscription and are not told.
		/// </summary>
		public List<string> FTDM_IN53_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return this._FTDM_IN53_reg_CHANNEL_IN_POS_List;
			}
			set
			{
				if (this._FTDM_IN53_reg_CHANNEL_IN_POS_List != value)
				{
					this._FTDM_IN53_reg_CHANNEL_IN_POS_List = value;
					this.OnPropertyChanged("FTDM_IN53_reg_CHANNEL_IN_POS_List");
				}
			}
		}
		public string FTDM_IN53_reg_BYTE_IN_POS
		{
			get
			{
				return this._FTDM_IN53_reg_BYTE_IN_POS;
			}
			set
			{
				if (this._FTDM_IN53_reg_BYTE_IN_POS != value)
				{
					this._FTDM_IN53_reg_BYTE_IN_POS = value;
					this.OnPropertyChanged("FTDM_IN53_reg_BYTE_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN53_reg_BYTE_IN_POS_List
		{
			get
			{
				return this._FTDM_IN53_reg_BYTE_IN_POS_List;
			}
			set
			{
				if (this._FTDM_IN53_reg_BYTE_IN_POS_List != value)
				{
					this._FTDM_IN53_reg_BYTE_IN_POS_List = value;
					this.OnPropertyChanged("FTDM_IN53_reg_BYTE_IN_POS_List");
				}
			}
		}
		/// <summary>
		/// Group 54 keeps the same five-field layout, each string beside a _List property with
		/// identical get and set rules.
		/// </summary>
		public string FTDM_IN54_reg_SLOT_ENABLE_IN
		{
			get
			{
				return this._FTDM_IN54_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (this._FTDM_IN54_reg_SLOT_ENABLE_IN != value)
				{
					this._FTDM_IN54_reg_SLOT_ENABLE_IN = value;
					this.OnPropertyChanged("FTDM_IN54_reg_SLOT_ENABLE_IN");
				}
			}
		}
		public List<string> FTDM_IN54_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return this._FTDM_IN54_reg_SLOT_ENABLE_IN_List;
			}
			set
			{
				if (this._FTDM_IN54_reg_SLOT_ENABLE_IN_List != value)
				{
					this._FTDM_IN54_reg_SLOT_ENABLE_IN_List = value;
					this.OnPropertyChanged("FTDM_IN54_reg_SLOT_ENABLE_IN_List");
				}
			}
		}
		/// <summary>
		/// Case matters in the comparison: stored "x" replaced by "X" notifies and keeps the
		/// upper-case text.
		/// </summary>
		public string FTDM_IN54_reg_REVERSE_IN_BYTE
		{
			get
			{
				return this._FTDM_IN54_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (this._FTDM_IN54_reg_REVERSE_IN_BYTE != value)
				{
					this._FTDM_IN54_reg_REVERSE_IN_BYTE = value;
					this.OnPropertyChanged("FTDM_IN54_reg_REVERSE_IN_BYTE");
				}
			}
		}
		public List<string> FTDM_IN54_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return this._FTDM_IN54_reg_REVERSE_IN_BYTE_List;
			}
			set
			{
				if (this._FTDM_IN54_reg_REVERSE_IN_BYTE_List != value)
				{
					this._FTDM_IN54_reg_REVERSE_IN_BYTE_List = value;
					this.OnPropertyChanged("FTDM_IN54_reg_REVERSE_IN_BYTE_List");
				}
			}
		}
		public string FTDM_IN54_reg_SERIAL_IN_SEL
		{
			get
			{
				return this._FTDM_IN54_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (this._FTDM_IN54_reg_SERIAL_IN_SEL != value)
				{
					this._FTDM_IN54_reg_SERIAL_IN_SEL = value;
					this.OnPropertyChanged("FTDM_IN54_reg_SERIAL_IN_SEL");
				}
			}
		}
		/// <summary>
		/// Setting null here after a list was stored raises an event, and later reads return null
		/// until a list is assigned again.
		/// </summary>
		public List<string> FTDM_IN54_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return this._FTDM_IN54_reg_SERIAL_IN_SEL_List;
			}
			set
			{
				if (this._FTDM_IN54_reg_SERIAL_IN_SEL_List != value)
				{
					this._FTDM_IN54_reg_SERIAL_IN_SEL_List = value;
					this.OnPropertyChanged("FTDM_IN54_reg_SERIAL_IN_SEL_List");
				}
			}
		}
		/// <summary>
		/// Reading this getter before any assignment returns null, so callers that use the text
		/// directly have to allow for that.
		/// </summary>
		public string FTDM_IN54_reg_CHANNEL_IN_POS
		{
			get
			{
				return this._FTDM_IN54_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (this._FTDM_IN54_reg_CHANNEL_IN_POS != value)
				{
					this._FTDM_IN54_reg_CHANNEL_IN_POS = value;
					this.OnPropertyChanged("FTDM_IN54_reg_CHANNEL_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN54_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return this._FTDM_IN54_reg_CHANNEL_IN_POS_List;
			}
			set
			{
				if (this._FTDM_IN54_reg_CHANNEL_IN_POS_List != value)
				{
					this._FTDM_IN54_reg_CHANNEL_IN_POS_List = value;
					this.OnPropertyChanged("FTDM_IN54_reg_CHANNEL_IN_POS_List");
				}
			}
		}
		public string FTDM_IN54_reg_BYTE_IN_POS
		{
			get
			{
				return this._FTDM_IN54_reg_BYTE_IN_POS;
			}
			set
			{
				if (this._FTDM_IN54_reg_BYTE_IN_POS != value)
				{
					this._FTDM_IN54_reg_BYTE_IN_POS = value;
					this.OnPropertyChanged("FTDM_IN54_reg_BYTE_IN_POS");
				}
			}
		}
		/// <summary>
		/// Holds one list per group; this list is distinct from FTDM_IN53_reg_BYTE_IN_POS_List
		/// unless a caller assigns the same instance to both.
		/// </summary>
		public List<string> FTDM_IN54_reg_BYTE_IN_POS_List
		{
			get
			{
				return this._FTDM_IN54_reg_BYTE_IN_POS_List;
			}
			set
			{
				if (this._FTDM_IN54_reg_BYTE_IN_POS_List != value)
				{
					this._FTDM_IN54_reg_BYTE_IN_POS_List = value;
					this.OnPropertyChanged("FTDM_IN54_reg_BYTE_IN_POS_List");
				}
			}
		}
		/// <summary>
		/// Group 55 begins with its own backing fields, so repeating an earlier group's values here
		/// still raises events for group 55.
		/// </summary>
		public string FTDM_IN55_reg_SLOT_ENABLE_IN
		{
			get
			{
				return this._FTDM_IN55_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (this._FTDM_IN55_reg_SLOT_ENABLE_IN != value)
				{
					this._FTDM_IN55_reg_SLOT_ENABLE_IN = value;
					this.OnPropertyChanged("FTDM_IN55_reg_SLOT_ENABLE_IN");
				}
			}
		}
		public List<string> FTDM_IN55_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return this._FTDM_IN55_reg_SLOT_ENABLE_IN_List;
			}
			set
			{
				if (this._FTDM_IN55_reg_SLOT_ENABLE_IN_List != value)
				{
					this._FTDM_IN55_reg_SLOT_ENABLE_IN_List = value;
					this.OnPropertyChanged("FTDM_IN55_reg_SLOT_ENABLE_IN_List");
				}
			}
		}
		/// <summary>
		/// Leading or trailing spaces make strings unequal, so " 1" replacing "1" notifies and
		/// stores the padded text.
		/// </summary>
		public string FTDM_IN55_reg_REVERSE_IN_BYTE
		{
			get
			{
				return this._FTDM_IN55_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (this._FTDM_IN55_reg_REVERSE_IN_BYTE != value)
				{
					this._FTDM_IN55_reg_REVERSE_IN_BYTE = value;
					this.OnPropertyChanged("FTDM_IN55_reg_REVERSE_IN_BYTE");
				}
			}
		}
		public List<string> FTDM_IN55_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return this._FTDM_IN55_reg_REVERSE_IN_BYTE_List;
			}
			set
			{
				if (this._FTDM_IN55_reg_REVERSE_IN_BYTE_List != value)
				{
					this._FTDM_IN55_reg_REVERSE_IN_BYTE_List = value;
					this.OnPropertyChanged("FTDM_IN55_reg_REVERSE_IN_BYTE_List");
				}
			}
		}
		public string FTDM_IN55_reg_SERIAL_IN_SEL
		{
			get
			{
				return this._FTDM_IN55_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (this._FTDM_IN55_reg_SERIAL_IN_SEL != value)
				{
					this._FTDM_IN55_reg_SERIAL_IN_SEL = value;
					this.OnPropertyChanged("FTDM_IN55_reg_SERIAL_IN_SEL");
				}
			}
		}
		/// <summary>
		/// Two groups can end up holding the same list instance if a caller assigns it to both, and
		/// an edit made through either property then shows in both.
		/// </summary>
		public List<string> FTDM_IN55_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return this._FTDM_IN55_reg_SERIAL_IN_SEL_List;
			}
			set
			{
				if (this._FTDM_IN55_reg_SERIAL_IN_SEL_List != value)
				{
					this._FTDM_IN55_reg_SERIAL_IN_SEL_List = value;
					this.OnPropertyChanged("FTDM_IN55_reg_SERIAL_IN_SEL_List");
				}
			}
		}
		public string FTDM_IN55_reg_CHANNEL_IN_POS
		{
			get
			{
				return this._FTDM_IN55_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (this._FTDM_IN55_reg_CHANNEL_IN_POS != value)
				{
					this._FTDM_IN55_reg_CHANNEL_IN_POS = value;
					this.OnPropertyChanged("FTDM_IN55_reg_CHANNEL_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN55_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return this._FTDM_IN55_reg_CHANNEL_IN_POS_List;
			}
			set
			{
				if (this._FTDM_IN55_reg_CHANNEL_IN_POS_List != value)
				{
					this._FTDM_IN55_reg_CHANNEL_IN_POS_List = value;
					this.OnPropertyChanged("FTDM_IN55_reg_CHANNEL_IN_POS_List");
				}
			}
		}
		/// <summary>
		/// No trimming or parsing happens, so numeric-looking text is kept exactly as the caller
		/// passed it.
		/// </summary>
		public string FTDM_IN55_reg_BYTE_IN_POS
		{
			get
			{
				return this._FTDM_IN55_reg_BYTE_IN_POS;
			}
			set
			{
				if (this._FTDM_IN55_reg_BYTE_IN_POS != value)
				{
					this._FTDM_IN55_reg_BYTE_IN_POS = value;
					this.OnPropertyChanged("FTDM_IN55_reg_BYTE_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN55_reg_BYTE_IN_POS_List
		{
			get
			{
				return this._FTDM_IN55_reg_BYTE_IN_POS_List;
			}
			set
			{
				if (this._FTDM_IN55_reg_BYTE_IN_POS_List != value)
				{
					this._FTDM_IN55_reg_BYTE_IN_POS_List = value;
					this.OnPropertyChanged("FTDM_IN55_reg_BYTE_IN_POS_List");
				}
			}
		}
		/// <summary>
		/// Group 56 starts with the same guard-assign-notify sequence; the only difference from
		/// earlier groups is the field and literal names.
		/// </summary>
		public string FTDM_IN56_reg_SLOT_ENABLE_IN
		{
			get
			{
				return this._FTDM_IN56_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (this._FTDM_IN56_reg_SLOT_ENABLE_IN != value)
				{
					this._FTDM_IN56_reg_SLOT_ENABLE_IN = value;
					this.OnPropertyChanged("FTDM_IN56_reg_SLOT_ENABLE_IN");
				}
			}
		}
		public List<string> FTDM_IN56_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return this._FTDM_IN56_reg_SLOT_ENABLE_IN_List;
			}
			set
			{
				if (this._FTDM_IN56_reg_SLOT_ENABLE_IN_List != value)
				{
					this._FTDM_IN56_reg_SLOT_ENABLE_IN_List = value;
					this.OnPropertyChanged("FTDM_IN56_reg_SLOT_ENABLE_IN_List");
				}
			}
		}
		public string FTDM_IN56_reg_REVERSE_IN_BYTE
		{
			get
			{
				return this._FTDM_IN56_reg_REVERSE_IN_BYTE;
			}
			set
			{
				if (this._FTDM_IN56_reg_REVERSE_IN_BYTE != value)
				{
					this._FTDM_IN56_reg_REVERSE_IN_BYTE = value;
					this.OnPropertyChanged("FTDM_IN56_reg_REVERSE_IN_BYTE");
				}
			}
		}
		/// <summary>
		/// With list B stored, assigning B again after adding items to it raises nothing, so
		/// listeners keep showing the earlier contents.
		/// </summary>
		public List<string> FTDM_IN56_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return this._FTDM_IN56_reg_REVERSE_IN_BYTE_List;
			}
			set
			{
				if (this._FTDM_IN56_reg_REVERSE_IN_BYTE_List != value)
				{
					this._FTDM_IN56_reg_REVERSE_IN_BYTE_List = value;
					this.OnPropertyChanged("FTDM_IN56_reg_REVERSE_IN_BYTE_List");
				}
			}
		}
		public string FTDM_IN56_reg_SERIAL_IN_SEL
		{
			get
			{
				return this._FTDM_IN56_reg_SERIAL_IN_SEL;
			}
			set
			{
				if (this._FTDM_IN56_reg_SERIAL_IN_SEL != value)
				{
					this._FTDM_IN56_reg_SERIAL_IN_SEL = value;
					this.OnPropertyChanged("FTDM_IN56_reg_SERIAL_IN_SEL");
				}
			}
		}
		public List<string> FTDM_IN56_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return this._FTDM_IN56_reg_SERIAL_IN_SEL_List;
			}
			set
			{
				if (this._FTDM_IN56_reg_SERIAL_IN_SEL_List != value)
				{
					this._FTDM_IN56_reg_SERIAL_IN_SEL_List = value;
					this.OnPropertyChanged("FTDM_IN56_reg_SERIAL_IN_SEL_List");
				}
			}
		}
		/// <summary>
		/// The comparison runs before assignment, so an unchanged value leaves both the field and
		/// any listener untouched.
		/// </summary>
		public string FTDM_IN56_reg_CHANNEL_IN_POS
		{
			get
			{
				return this._FTDM_IN56_reg_CHANNEL_IN_POS;
			}
			set
			{
				if (this._FTDM_IN56_reg_CHANNEL_IN_POS != value)
				{
					this._FTDM_IN56_reg_CHANNEL_IN_POS = value;
					this.OnPropertyChanged("FTDM_IN56_reg_CHANNEL_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN56_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return this._FTDM_IN56_reg_CHANNEL_IN_POS_List;
			}
			set
			{
				if (this._FTDM_IN56_reg_CHANNEL_IN_POS_List != value)
				{
					this._FTDM_IN56_reg_CHANNEL_IN_POS_List = value;
					// This literal has to stay in step with the property name above; a mismatch
					// would leave listeners of this property without notice.
					this.OnPropertyChanged("FTDM_IN56_reg_CHANNEL_IN_POS_List");
				}
			}
		}
		public string FTDM_IN56_reg_BYTE_IN_POS
		{
			get
			{
				return this._FTDM_IN56_reg_BYTE_IN_POS;
			}
			set
			{
				if (this._FTDM_IN56_reg_BYTE_IN_POS != value)
				{
					this._FTDM_IN56_reg_BYTE_IN_POS = value;
					this.OnPropertyChanged("FTDM_IN56_reg_BYTE_IN_POS");
				}
			}
		}
		public List<string> FTDM_IN56_reg_BYTE_IN_POS_List
		{
			get
			{
				return this._FTDM_IN56_reg_BYTE_IN_POS_List;
			}
			set
			{
				if (this._FTDM_IN56_reg_BYTE_IN_POS_List != value)
				{
					this._FTDM_IN56_reg_BYTE_IN_POS_List = value;
					this.OnPropertyChanged("FTDM_IN56_reg_BYTE_IN_POS_List");
				}
			}
		}
		/// <summary>
		/// Group 57 begins with the same per-field layout; its fields are independent of group
		/// 56's.
		/// </summary>
		public string FTDM_IN57_reg_SLOT_ENABLE_IN
		{
			get
			{
				return this._FTDM_IN57_reg_SLOT_ENABLE_IN;
			}
			set
			{
				if (this._FTDM_IN57_reg_SLOT_ENABLE_IN != value)
				{
					this._FTDM_IN57_reg_SLOT_ENABLE_IN = value;
					this.OnPropertyChanged("FTDM_IN57_reg_SLOT_ENABLE_IN");
				}
			}
		}
		/// <summary>
		/// Assigning a list here does not alter FTDM_IN57_reg_SLOT_ENABLE_IN, and the string keeps
		/// its value even if absent from the new list.
		/// </summary>
		public List<string> FTDM_IN57_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return this._FTDM_IN57_reg_SLOT_ENABLE_IN_List;
			}
			set
			{
				if (this._FTDM_IN57_reg_SLOT_ENABLE_IN_List != value)
				{
					this._FTDM_IN57_reg_SLOT_ENABLE_IN_List = value;
					this.OnPropertyChanged("FTDM_IN57_reg_SLOT_ENABLE_IN_List");
				}
			}
		}
		/// <summary>
		/// Like the other string properties, it returns the stored text unchanged.
		/// </summary>
		public string FTDM_IN57_reg_REVERSE_IN_BYTE
		{
			get
			{
				return this._FTDM_IN57_reg_REVERSE_IN_BYTE;
			}
			set
			{
				// Equal content means no event, so repeating the current text from a handler
				// cannot cause recursion.
				if (this._FTDM_IN57_reg_REVERSE_IN_BYTE != value)
				{
					this._FTDM_IN57_reg_REVERSE_IN_BYTE = value;
					// Raised only after the field holds the new text, so any listener reading
					// FTDM_IN57_reg_REVERSE_IN_BYTE here sees the updated value.
					this.OnPropertyChanged("FTDM_IN57_reg_REVERSE_IN_BYTE");
				}
			}
		}
	}
}
