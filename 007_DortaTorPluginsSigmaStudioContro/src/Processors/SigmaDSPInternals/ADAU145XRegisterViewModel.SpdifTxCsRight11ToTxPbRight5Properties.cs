/*
 * Turns a run of register fields into double properties that a UI can bind to. Most register
 * regions hold four properties: a value plus Max, Min and Res companions, each prefixed with the
 * register name. Each getter returns its m_ backing field unchanged. Each setter compares the
 * incoming double with the stored one, stores it only if it differs, and then calls
 * OnPropertyChanged with the property's own name as a string literal. No property reads or writes
 * another one, so the value is never clamped to Min or Max. Any rule about range or step has to be
 * applied by the code that writes these properties.
 */
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
		#region SPDIF_TX_CS_RIGHT_11_reg
		
		/// <summary>
		/// Upper bound companion for the CS_RIGHT_11 register. It is stored as a plain double with
		/// no check against Min, so Max can be set below Min without any error.
		/// </summary>
		public double SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Max
		{
		    get
		    {
                 // The getter returns the backing field exactly as stored and computes or converts
                 // nothing on read.
                 return m_SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Max;
		    }
		    set
		    {
			    // This is an exact double comparison. Writing 5.0 when 5.0 is stored skips both
			    // the store and the event, so views are not refreshed for nothing.
			    if (m_SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Max != value)
			    {
                    m_SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Max = value;
                    // The string must match the property name character for character, because a
                    // binding that watches this property ignores an event carrying any other name.
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Lower bound companion. Like Max, it is never read by the value setter in this class, so
		/// it limits nothing on its own.
		/// </summary>
		public double SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Min;
		    }
		    set
		    {
			    // NaN compares unequal to everything, itself included, so writing NaN here passes
			    // the test every time and raises the event on each write.
			    if (m_SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Min != value)
			    {
                    m_SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Min = value;
                    // This runs after the assignment, so a handler that reads the property while
                    // handling the event sees the new lower bound.
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res companion of CS_RIGHT_11. It is kept as a standalone double behind the same change
		/// guard as its siblings.
		/// </summary>
		public double SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Res;
		    }
		    set
		    {
			    // Positive and negative zero compare equal, so switching a stored 0.0 to -0.0
			    // leaves the field alone and raises nothing.
			    if (m_SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Res != value)
			    {
                    m_SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// The register value itself. The setter takes any double, so 300 is stored even when Max
		/// holds 255.
		/// </summary>
		public double SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT
		{
		    get
		    {
                 return m_SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT;
		    }
		    set
		    {
			    // Only a real change passes. For example, with 3.0 stored, writing 3.0 stops here,
			    // while writing 3.5 stores 3.5 and notifies once.
			    if (m_SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT != value)
			    {
                    m_SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT = value;
                    // One event per changed write, naming only this property. Listeners that also
                    // display Max, Min or Res get nothing from this setter for those.
                    OnPropertyChanged("SPDIF_TX_CS_RIGHT_11_reg_SPDIF_TX_CS_RIGHT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_LEFT_0_reg
		
		/// <summary>
		/// First of twelve SPDIF_TX_PB_LEFT regions, indexed 0 to 11. Each holds the same four
		/// properties under its own prefix.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Max;
		    }
		    set
		    {
			    // The guard compares raw doubles, so values that differ only in the last bit still
			    // count as a change. For example, 0.1 + 0.2 is not equal to 0.3, so writing one
			    // over the other notifies.
			    if (m_SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Max != value)
			    {
                    m_SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Max = value;
                    // The name is a literal, not a computed one. If the property is renamed and
                    // this string is left as it is, bindings to the property stop refreshing.
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Lower bound of PB_LEFT_0. Nothing here makes Min stay at or below Max, or ties it to the
		/// register value.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Min != value)
			    {
                    // The store happens before the event, so any handler that pulls the current
                    // value sees the update rather than the old number.
                    m_SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_LEFT_0. It holds whatever double was last assigned, with no rounding to a step
		/// size.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Res != value)
			    {
                    m_SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// Register value for PB_LEFT_0. The getter returns it unchanged, and it is replaced only
		/// through the guarded setter.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT;
		    }
		    set
		    {
			    // Assigning the value already held, for example when the same register contents
			    // are loaded again, produces no PropertyChanged event.
			    if (m_SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT != value)
			    {
                    m_SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_0_reg_SPDIF_TX_PB_LEFT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_LEFT_1_reg
		
		/// <summary>
		/// The PB_LEFT_1 region repeats the PB_LEFT_0 layout. Only the index in the property names
		/// and notification strings differs.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Max;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Max != value)
			    {
                    m_SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Max = value;
                    // The name string carries the _1_ index. A block copied to a new index without
                    // editing this literal would announce a different property from the one that
                    // changed.
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Min of PB_LEFT_1. Any double is accepted here, including one greater than the Max
		/// declared above it.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Min != value)
			    {
                    m_SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_LEFT_1. The not-equal test runs before its field is overwritten, exactly as in
		/// the other setters.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Res != value)
			    {
                    m_SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// PB_LEFT_1 value. The setter does not consult this register's Min or Max, so a caller
		/// wanting limits must apply them before assigning.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT;
		    }
		    set
		    {
			    // Each NaN write passes this test and raises the event, even though the displayed
			    // value stays NaN.
			    if (m_SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT != value)
			    {
                    m_SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_1_reg_SPDIF_TX_PB_LEFT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_LEFT_2_reg
		
		/// <summary>
		/// PB_LEFT_2 block. Its four properties do not depend on one another, so they can be
		/// assigned in any order.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Max;
		    }
		    set
		    {
			    // Unchanged writes stop here. When many registers are rewritten with the same
			    // numbers, no event is raised for those properties.
			    if (m_SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Max != value)
			    {
                    m_SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Max = value;
                    // Raised once for each actual change of Max. Writing the same value a second
                    // time raises nothing.
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Min of PB_LEFT_2, stored and reported exactly as written.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Min != value)
			    {
                    m_SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_LEFT_2. Zero, negative values and infinities are all stored without checks,
		/// since the only test is inequality with the current field.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Res != value)
			    {
                    m_SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// PB_LEFT_2 value, worked case: with 10 stored, writing 12 stores 12 and notifies, and
		/// writing 12 again returns with no effect.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT != value)
			    {
                    m_SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT = value;
                    // The event name matches the property declared above, which a name-based
                    // binding needs in order to refresh this value.
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_2_reg_SPDIF_TX_PB_LEFT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_LEFT_3_reg
		
		/// <summary>
		/// PB_LEFT_3 block, laid out the same way as the earlier PB_LEFT regions.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Max;
		    }
		    set
		    {
			    // There is no tolerance in this comparison, so a rounding difference of one unit
			    // in the last place counts as a new value.
			    if (m_SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Max != value)
			    {
                    m_SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Lower bound for PB_LEFT_3. The value setter below does not read it.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Min != value)
			    {
                    m_SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_LEFT_3. Each write replaces it outright, and nothing about it is derived from
		/// Max or Min.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Res != value)
			    {
                    m_SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// Value of PB_LEFT_3. It reads back the last stored double, or the backing field's initial
		/// value if nothing has been assigned.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT != value)
			    {
                    m_SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT = value;
                    // The event follows the assignment, so a handler invoked from it reads the
                    // updated field.
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_3_reg_SPDIF_TX_PB_LEFT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_LEFT_4_reg
		
		/// <summary>
		/// PB_LEFT_4 block, the same four-property layout keyed by the _4_ index.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Max;
		    }
		    set
		    {
			    // Writing -0.0 over a stored 0.0 is not a change here, because the two zeros are
			    // equal under the != operator.
			    if (m_SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Max != value)
			    {
                    m_SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Min of PB_LEFT_4, accepted as given even if it is above this register's Max.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Min != value)
			    {
                    m_SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_LEFT_4. It takes the assigned double directly, with no scaling or snapping.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Res != value)
			    {
                    m_SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// PB_LEFT_4 value. Neither the getter nor the setter converts units or scales the number.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT;
		    }
		    set
		    {
			    // The store and the event both happen only when the incoming double differs from
			    // the current one.
			    if (m_SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT != value)
			    {
                    m_SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_4_reg_SPDIF_TX_PB_LEFT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_LEFT_5_reg
		
		/// <summary>
		/// PB_LEFT_5 block. Each property announces only itself, so a view showing the value and
		/// its range has to watch all four names.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Max;
		    }
		    set
		    {
			    // A repeated write of the same Max is dropped here, before any field or listener
			    // is touched.
			    if (m_SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Max != value)
			    {
                    m_SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Min of PB_LEFT_5. Raising it above the current value does not move the value, because no
		/// setter adjusts another field.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Min != value)
			    {
                    m_SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_LEFT_5, a plain double with the same guarded setter as its neighbours.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Res != value)
			    {
                    m_SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// PB_LEFT_5 value. It is stored exactly as assigned, for example 7.25 stays 7.25 with no
		/// rounding.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT != value)
			    {
                    m_SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT = value;
                    // Notification follows a real change only. Writing 7.25 twice in a row
                    // produces one event.
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_5_reg_SPDIF_TX_PB_LEFT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_LEFT_6_reg
		
		/// <summary>
		/// PB_LEFT_6 block, following the shared getter and guarded-setter pattern.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Max;
		    }
		    set
		    {
			    // Comparing before storing makes repeated assignments from a binding round trip
			    // harmless, since an unchanged number ends the setter here.
			    if (m_SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Max != value)
			    {
                    m_SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Min of PB_LEFT_6, stored without reference to Max or to the value.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Min != value)
			    {
                    m_SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_LEFT_6. Setting it does not change how the value setter treats later writes,
		/// because that setter never reads Res.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Res != value)
			    {
                    m_SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// PB_LEFT_6 value, read straight from its backing field.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT != value)
			    {
                    m_SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT = value;
                    // The literal carries the _6_ index and must stay in step with the property
                    // name above for bindings to update.
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_6_reg_SPDIF_TX_PB_LEFT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_LEFT_7_reg
		
		/// <summary>
		/// PB_LEFT_7 block, the eighth of the twelve PB_LEFT regions.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Max;
		    }
		    set
		    {
			    // The exact inequality test on doubles decides whether anything happens at all. An
			    // equal value leaves both field and listeners untouched.
			    if (m_SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Max != value)
			    {
                    m_SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Min of PB_LEFT_7. A negative number is stored as given, since no sign check is made.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Min != value)
			    {
                    m_SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_LEFT_7, kept only as data here. Nothing in these properties multiplies or
		/// divides by it.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Res != value)
			    {
                    m_SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// PB_LEFT_7 value. Assigning infinity is accepted, and later writes of the same infinity
		/// compare equal and do nothing.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT != value)
			    {
                    m_SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT = value;
                    // Raised after the store, once per changed write, with this property's exact
                    // name.
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_7_reg_SPDIF_TX_PB_LEFT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_LEFT_8_reg
		
		/// <summary>
		/// PB_LEFT_8 block, with the same Max, Min, Res and value quartet as the other indices.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Max;
		    }
		    set
		    {
			    // Prevents a redundant store and event when the assigned Max equals the one
			    // already held.
			    if (m_SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Max != value)
			    {
                    m_SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Min of PB_LEFT_8, free to be set before or after Max, because neither setter checks the
		/// other.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Min != value)
			    {
                    m_SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_LEFT_8, updated only through the guarded setter below.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Res != value)
			    {
                    m_SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// PB_LEFT_8 value. Setting it leaves Max, Min and Res as they were.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT != value)
			    {
                    m_SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT = value;
                    // Listeners keyed on this name refresh, while those watching the other
                    // PB_LEFT_8 properties are not notified.
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_8_reg_SPDIF_TX_PB_LEFT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_LEFT_9_reg
		
		/// <summary>
		/// PB_LEFT_9 block, laid out like the rest of the PB_LEFT series.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Max;
		    }
		    set
		    {
			    // With NaN stored, any write passes this test, including another NaN, so the field
			    // is rewritten and the event fires.
			    if (m_SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Max != value)
			    {
                    m_SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Min of PB_LEFT_9. Whatever double is written becomes the stored bound.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Min != value)
			    {
                    m_SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_LEFT_9. A write of zero is stored like any other value.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Res != value)
			    {
                    m_SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// PB_LEFT_9 value. The getter has no side effects, so reading it repeatedly is harmless.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT != value)
			    {
                    m_SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT = value;
                    // The event is raised only on the changed path, never when the guard rejects
                    // an equal value.
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_9_reg_SPDIF_TX_PB_LEFT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_LEFT_10_reg
		
		/// <summary>
		/// PB_LEFT_10 block. The two-digit index appears in every name and notification string in
		/// this region.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Max;
		    }
		    set
		    {
			    // Equal doubles end the setter here. For example, 1.5 written over 1.5 produces no
			    // store and no event.
			    if (m_SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Max != value)
			    {
                    m_SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Min of PB_LEFT_10, held independently of the register value.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Min != value)
			    {
                    m_SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_LEFT_10, with the same accept-anything, notify-on-change behaviour as the
		/// other Res properties.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Res != value)
			    {
                    m_SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// PB_LEFT_10 value. No range check, so values outside Min and Max are stored as given.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT != value)
			    {
                    m_SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT = value;
                    // The string includes _10_, which must match the property name exactly for
                    // binding updates to reach this property.
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_10_reg_SPDIF_TX_PB_LEFT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_LEFT_11_reg
		
		/// <summary>
		/// PB_LEFT_11 block, the last of the PB_LEFT series.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Max;
		    }
		    set
		    {
			    // Only a different Max gets past this point, so subscribers see one event per real
			    // change.
			    if (m_SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Max != value)
			    {
                    m_SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Max = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Min of PB_LEFT_11, stored without validation.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Min != value)
			    {
                    m_SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_LEFT_11. Positive and negative zero count as the same value here.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Res != value)
			    {
                    m_SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// PB_LEFT_11 value, returned as stored and replaced only on a real change.
		/// </summary>
		public double SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT != value)
			    {
                    m_SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT = value;
                    // Raised after the field update, naming only PB_LEFT_11's value property.
                    OnPropertyChanged("SPDIF_TX_PB_LEFT_11_reg_SPDIF_TX_PB_LEFT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_RIGHT_0_reg
		
		/// <summary>
		/// First of the SPDIF_TX_PB_RIGHT regions. It mirrors the PB_LEFT layout with RIGHT in
		/// every name.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Max;
		    }
		    set
		    {
			    // The exact comparison means a Max of 2.0 written as 2.0000000001 counts as new
			    // and is stored and announced.
			    if (m_SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Max != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Min of PB_RIGHT_0, independent of the matching PB_LEFT_0 properties, since nothing here
		/// links the two sides.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Min != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_RIGHT_0. Like every setter in this class, it stores first and notifies second.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Res != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// PB_RIGHT_0 value. Setting it leaves the PB_LEFT_0 value untouched.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT = value;
                    // The literal ends in RIGHT rather than LEFT, and a mismatch would send the
                    // change to the wrong binding.
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_0_reg_SPDIF_TX_PB_RIGHT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_RIGHT_1_reg
		
		/// <summary>
		/// PB_RIGHT_1 block, built like PB_RIGHT_0.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Max;
		    }
		    set
		    {
			    // An unchanged Max returns here without touching the field or notifying.
			    if (m_SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Max != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Min of PB_RIGHT_1, accepted even when larger than the value currently held.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Min != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_RIGHT_1, any finite or infinite double accepted.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Res != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// PB_RIGHT_1 value. Reads never trigger notification; only a changed write does.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT = value;
                    // Named notification for PB_RIGHT_1's value, sent once per actual change.
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_1_reg_SPDIF_TX_PB_RIGHT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_RIGHT_2_reg
		
		/// <summary>
		/// PB_RIGHT_2 block, with the same four independent properties.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Max;
		    }
		    set
		    {
			    // Writing NaN passes this guard every time, so each such write stores it again and
			    // notifies.
			    if (m_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Max != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Min of PB_RIGHT_2, stored as written.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Min != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_RIGHT_2. There is no rounding, so 0.5 and 0.50000001 are kept as distinct
		/// values.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Res != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// PB_RIGHT_2 value. With 4 stored, writing 4 does nothing, and writing 8 stores 8 and
		/// raises one event.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT = value;
                    // The event follows the store, so a handler that re-reads the property sees 8
                    // in that example.
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_2_reg_SPDIF_TX_PB_RIGHT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_RIGHT_3_reg
		
		/// <summary>
		/// PB_RIGHT_3 block, same layout and guard as the neighbouring regions.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Max;
		    }
		    set
		    {
			    // This guard keeps the field and its listeners untouched when the same Max is
			    // assigned again.
			    if (m_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Max != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Min of PB_RIGHT_3, not consulted by the value setter.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Min != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_RIGHT_3, updated only when the new double differs from the old one.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Res != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// PB_RIGHT_3 value, with no clamping against this register's Min or Max.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT = value;
                    // Uses the exact property name so that bindings to PB_RIGHT_3's value pick up
                    // the change.
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_3_reg_SPDIF_TX_PB_RIGHT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_RIGHT_4_reg
		
		/// <summary>
		/// PB_RIGHT_4 block, following the same pattern.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Max;
		    }
		    set
		    {
			    // Zero written over zero, of either sign, stops here with no event.
			    if (m_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Max != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Max = value;
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Max");
			    }
		    }
		}
		
		/// <summary>
		/// Min of PB_RIGHT_4. It is stored as written and never read by the value setter.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Min
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Min;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Min != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Min = value;
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Min");
			    }
		    }
		}
		
		/// <summary>
		/// Res of PB_RIGHT_4, a standalone double with change-only notification.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Res
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Res;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Res != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Res = value;
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT_Res");
			    }
		    }
		}
		
		/// <summary>
		/// PB_RIGHT_4 value, stored exactly as assigned, with no checks against Min or Max.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT;
		    }
		    set
		    {
			    if (m_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT = value;
                    // One event per real change, carrying this property's own name.
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_4_reg_SPDIF_TX_PB_RIGHT");
			    }
		    }
		}
		
		
		#endregion
		#region SPDIF_TX_PB_RIGHT_5_reg
		
		/// <summary>
		/// Max companion of PB_RIGHT_5, with the same guarded setter and name-string notification
		/// as the properties above.
		/// </summary>
		public double SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Max
		{
		    get
		    {
                 return m_SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Max;
		    }
		    set
		    {
			    // With this Max already equal to the incoming double, the setter ends without
			    // storing or notifying.
			    if (m_SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Max != value)
			    {
                    m_SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Max = value;
                    // Like every setter here, it raises the event only after a real change, using
                    // the literal name of this property.
                    OnPropertyChanged("SPDIF_TX_PB_RIGHT_5_reg_SPDIF_TX_PB_RIGHT_Max");
			    }
		    }
		}
		
		#endregion
    }
}
