/*
 * Holds text values and matching List<String> values for the fields of output registers 40 through
 * 47, one property per field and one per list, each with its own backing field. Every setter
 * compares the incoming value with its backing field, stores it only when they differ, and then
 * passes the property's own name to NotifyPropertyChanged. A listener therefore gets one notice
 * per real change and can read the new value back while handling it. String properties compare by
 * content, while list properties compare by reference. Register 47 carries only the
 * SLOT_ENABLE_OUT and REVERSE_OUT_BYTE pairs.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals {
   using System;
   using System.ComponentModel;

   public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged {
      /// <summary>
      /// Text value of one field of output register 40. The five field names used for registers 40
      /// to 46 each repeat this getter and setter shape, changing only the register number, the
      /// backing field and the notice string.
      /// </summary>
      public String FTDM_OUT40_reg_SLOT_ENABLE_OUT {
         get {
            // Returns the backing field exactly as stored, with no conversion and no default
            // applied by this getter.
            return FTDM_OUT40_reg_SLOT_ENABLE_OUTval_;
         }
         set {
            // String's != compares contents ordinally, so a new instance with the same characters
            // is ignored. "A" against "a", or null against an empty string, counts as a change and
            // goes on to notify.
            if(this.FTDM_OUT40_reg_SLOT_ENABLE_OUTval_ != value) {
               // The field is written before the notice, so whatever NotifyPropertyChanged sets
               // off sees the new value when it reads this property back. With these two lines
               // swapped it would read the old one.
               FTDM_OUT40_reg_SLOT_ENABLE_OUTval_ = value;
               // The literal must equal the property name character for character, because the
               // name passed to NotifyPropertyChanged is what identifies the changed property.
               // Renaming the property without changing this string would announce a name that no
               // longer exists.
               NotifyPropertyChanged(@"FTDM_OUT40_reg_SLOT_ENABLE_OUT");
            }
         }
      }

      /// <summary>
      /// List paired by name with FTDM_OUT40_reg_SLOT_ENABLE_OUT. The string setter above never
      /// looks at it, so a value missing from this list is stored and announced all the same.
      /// </summary>
      public System.Collections.Generic.List<String> FTDM_OUT40_reg_SLOT_ENABLE_OUT_List {
         get {
            // Hands back the stored list itself rather than a copy. A caller that adds or removes
            // entries edits it in place, bypassing the setter and raising no notice.
            return FTDM_OUT40_reg_SLOT_ENABLE_OUT_list_;
         }
         set {
            // List<String> keeps reference equality, so this tests identity. A fresh list with the
            // same three entries as the old one counts as a change and notifies, while the same
            // instance edited and reassigned does not.
            if(this.FTDM_OUT40_reg_SLOT_ENABLE_OUT_list_ != value) {
               // Only the reference is stored, so edits made later through any other holder of
               // that list appear here silently.
               FTDM_OUT40_reg_SLOT_ENABLE_OUT_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT40_reg_SLOT_ENABLE_OUT_List");
            }
         }
      }

      /// <summary>
      /// Register 40's REVERSE_OUT_BYTE pair mirrors SLOT_ENABLE_OUT: content comparison, store,
      /// then one notice carrying this property's own name.
      /// </summary>
      public String FTDM_OUT40_reg_REVERSE_OUT_BYTE {
         get {
            return FTDM_OUT40_reg_REVERSE_OUT_BYTEval_;
         }
         set {
            // Setting null over a field that already holds null compares equal, so repeated clears
            // return at once and send nothing.
            if(this.FTDM_OUT40_reg_REVERSE_OUT_BYTEval_ != value) {
               FTDM_OUT40_reg_REVERSE_OUT_BYTEval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT40_reg_REVERSE_OUT_BYTE");
            }
         }
      }

      /// <summary>
      /// Choices for register 40's REVERSE_OUT_BYTE, held under the same reference rules as the
      /// SLOT_ENABLE_OUT list.
      /// </summary>
      public System.Collections.Generic.List<String> FTDM_OUT40_reg_REVERSE_OUT_BYTE_List {
         get {
            return FTDM_OUT40_reg_REVERSE_OUT_BYTE_list_;
         }
         set {
            // Assigning null after a list was set is unequal and notifies, so anything reading the
            // list back after the notice has to allow for null.
            if(this.FTDM_OUT40_reg_REVERSE_OUT_BYTE_list_ != value) {
               FTDM_OUT40_reg_REVERSE_OUT_BYTE_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT40_reg_REVERSE_OUT_BYTE_List");
            }
         }
      }

      /// <summary>
      /// No code here ties this field to the other fields of register 40. Each one changes on its
      /// own, and each real change sends its own notice.
      /// </summary>
      public String FTDM_OUT40_reg_SERIAL_OUT_SEL {
         get {
            return FTDM_OUT40_reg_SERIAL_OUT_SELval_;
         }
         set {
            if(this.FTDM_OUT40_reg_SERIAL_OUT_SELval_ != value) {
               FTDM_OUT40_reg_SERIAL_OUT_SELval_ = value;
               // Every notice names only this property. Setting all five fields of register 40 one
               // after another yields up to five separate notices, one per field whose text
               // actually changed.
               NotifyPropertyChanged(@"FTDM_OUT40_reg_SERIAL_OUT_SEL");
            }
         }
      }

      /// <summary>
      /// List paired with SERIAL_OUT_SEL for register 40. It is neither sorted nor deduplicated
      /// here, so duplicate entries stay as given.
      /// </summary>
      public System.Collections.Generic.List<String> FTDM_OUT40_reg_SERIAL_OUT_SEL_List {
         get {
            return FTDM_OUT40_reg_SERIAL_OUT_SEL_list_;
         }
         set {
            // Because the check is on identity, swapping in a rebuilt list on every refresh
            // notifies each time, even when its entries match the previous list exactly.
            if(this.FTDM_OUT40_reg_SERIAL_OUT_SEL_list_ != value) {
               FTDM_OUT40_reg_SERIAL_OUT_SEL_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT40_reg_SERIAL_OUT_SEL_List");
            }
         }
      }

      /// <summary>
      /// Register 40's CHANNEL_OUT_POS is kept as text. Nothing here parses it as a number or
      /// checks a range, so any string is accepted.
      /// </summary>
      public String FTDM_OUT40_reg_CHANNEL_OUT_POS {
         get {
            return FTDM_OUT40_reg_CHANNEL_OUT_POSval_;
         }
         set {
            if(this.FTDM_OUT40_reg_CHANNEL_OUT_POSval_ != value) {
               FTDM_OUT40_reg_CHANNEL_OUT_POSval_ = value;
               // If a handler reacting to this notice writes the same text back, the equality
               // check above stops it at once, so the write cannot loop.
               NotifyPropertyChanged(@"FTDM_OUT40_reg_CHANNEL_OUT_POS");
            }
         }
      }

      /// <summary>
      /// Choices list for CHANNEL_OUT_POS of register 40, returned and replaced by reference like
      /// the other lists here.
      /// </summary>
      public System.Collections.Generic.List<String> FTDM_OUT40_reg_CHANNEL_OUT_POS_List {
         get {
            return FTDM_OUT40_reg_CHANNEL_OUT_POS_list_;
         }
         set {
            if(this.FTDM_OUT40_reg_CHANNEL_OUT_POS_list_ != value) {
               FTDM_OUT40_reg_CHANNEL_OUT_POS_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT40_reg_CHANNEL_OUT_POS_List");
            }
         }
      }

      /// <summary>
      /// Last field of register 40, with the same compare, store and notify steps.
      /// </summary>
      public String FTDM_OUT40_reg_BYTE_OUT_POS {
         get {
            return FTDM_OUT40_reg_BYTE_OUT_POSval_;
         }
         set {
            if(this.FTDM_OUT40_reg_BYTE_OUT_POSval_ != value) {
               FTDM_OUT40_reg_BYTE_OUT_POSval_ = value;
               // Example: with the field at "1", setting "1" again skips both lines. Setting "2"
               // stores "2" and raises exactly one notice naming FTDM_OUT40_reg_BYTE_OUT_POS.
               // Setting "2 " then notifies again, since the trailing space makes it differ.
               NotifyPropertyChanged(@"FTDM_OUT40_reg_BYTE_OUT_POS");
            }
         }
      }

      /// <summary>
      /// Choices for BYTE_OUT_POS of register 40. The getter and setter read and write the same
      /// backing field, so a list assigned here is exactly the object the next read returns.
      /// </summary>
      public System.Collections.Generic.List<String> FTDM_OUT40_reg_BYTE_OUT_POS_List {
         get {
            return FTDM_OUT40_reg_BYTE_OUT_POS_list_;
         }
         set {
            if(this.FTDM_OUT40_reg_BYTE_OUT_POS_list_ != value) {
               FTDM_OUT40_reg_BYTE_OUT_POS_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT40_reg_BYTE_OUT_POS_List");
            }
         }
      }

      /// <summary>
      /// Register 41 begins here and repeats register 40's ten properties, five text values each
      /// followed by its list, with 41 in every property name, backing field and notice string.
      /// </summary>
      public String FTDM_OUT41_reg_SLOT_ENABLE_OUT {
         get {
            return FTDM_OUT41_reg_SLOT_ENABLE_OUTval_;
         }
         set {
            if(this.FTDM_OUT41_reg_SLOT_ENABLE_OUTval_ != value) {
               FTDM_OUT41_reg_SLOT_ENABLE_OUTval_ = value;
               // When such a block is copied for another register, this literal has to change with
               // the property name. A notice left naming FTDM_OUT40_reg_SLOT_ENABLE_OUT would
               // report register 41's change as register 40's.
               NotifyPropertyChanged(@"FTDM_OUT41_reg_SLOT_ENABLE_OUT");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT41_reg_SLOT_ENABLE_OUT_List {
         get {
            return FTDM_OUT41_reg_SLOT_ENABLE_OUT_list_;
         }
         set {
            // Identity check as for register 40's lists: equal contents in a different instance
            // still notify.
            if(this.FTDM_OUT41_reg_SLOT_ENABLE_OUT_list_ != value) {
               FTDM_OUT41_reg_SLOT_ENABLE_OUT_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT41_reg_SLOT_ENABLE_OUT_List");
            }
         }
      }

      /// <summary>
      /// REVERSE_OUT_BYTE for register 41. Its value is independent of register 40's field of the
      /// same name, since each has its own backing field.
      /// </summary>
      public String FTDM_OUT41_reg_REVERSE_OUT_BYTE {
         get {
            return FTDM_OUT41_reg_REVERSE_OUT_BYTEval_;
         }
         set {
            if(this.FTDM_OUT41_reg_REVERSE_OUT_BYTEval_ != value) {
               FTDM_OUT41_reg_REVERSE_OUT_BYTEval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT41_reg_REVERSE_OUT_BYTE");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT41_reg_REVERSE_OUT_BYTE_List {
         get {
            return FTDM_OUT41_reg_REVERSE_OUT_BYTE_list_;
         }
         set {
            if(this.FTDM_OUT41_reg_REVERSE_OUT_BYTE_list_ != value) {
               FTDM_OUT41_reg_REVERSE_OUT_BYTE_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT41_reg_REVERSE_OUT_BYTE_List");
            }
         }
      }

      /// <summary>
      /// SERIAL_OUT_SEL for register 41 stores whatever string is given, whether or not it appears
      /// in FTDM_OUT41_reg_SERIAL_OUT_SEL_List.
      /// </summary>
      public String FTDM_OUT41_reg_SERIAL_OUT_SEL {
         get {
            return FTDM_OUT41_reg_SERIAL_OUT_SELval_;
         }
         set {
            if(this.FTDM_OUT41_reg_SERIAL_OUT_SELval_ != value) {
               FTDM_OUT41_reg_SERIAL_OUT_SELval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT41_reg_SERIAL_OUT_SEL");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT41_reg_SERIAL_OUT_SEL_List {
         get {
            return FTDM_OUT41_reg_SERIAL_OUT_SEL_list_;
         }
         set {
            if(this.FTDM_OUT41_reg_SERIAL_OUT_SEL_list_ != value) {
               FTDM_OUT41_reg_SERIAL_OUT_SEL_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT41_reg_SERIAL_OUT_SEL_List");
            }
         }
      }

      /// <summary>
      /// CHANNEL_OUT_POS for register 41. Like every string setter here, it has no guard for null,
      /// which is stored and announced like any other change from a non-null value.
      /// </summary>
      public String FTDM_OUT41_reg_CHANNEL_OUT_POS {
         get {
            return FTDM_OUT41_reg_CHANNEL_OUT_POSval_;
         }
         set {
            if(this.FTDM_OUT41_reg_CHANNEL_OUT_POSval_ != value) {
               FTDM_OUT41_reg_CHANNEL_OUT_POSval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT41_reg_CHANNEL_OUT_POS");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT41_reg_CHANNEL_OUT_POS_List {
         get {
            return FTDM_OUT41_reg_CHANNEL_OUT_POS_list_;
         }
         set {
            if(this.FTDM_OUT41_reg_CHANNEL_OUT_POS_list_ != value) {
               FTDM_OUT41_reg_CHANNEL_OUT_POS_list_ = value;
               // A notice for the list property is separate from any notice for the value it goes
               // with. Replacing the list does not touch FTDM_OUT41_reg_CHANNEL_OUT_POS.
               NotifyPropertyChanged(@"FTDM_OUT41_reg_CHANNEL_OUT_POS_List");
            }
         }
      }

      /// <summary>
      /// BYTE_OUT_POS for register 41, following the store-then-notify order that lets listeners
      /// read the new value.
      /// </summary>
      public String FTDM_OUT41_reg_BYTE_OUT_POS {
         get {
            return FTDM_OUT41_reg_BYTE_OUT_POSval_;
         }
         set {
            if(this.FTDM_OUT41_reg_BYTE_OUT_POSval_ != value) {
               FTDM_OUT41_reg_BYTE_OUT_POSval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT41_reg_BYTE_OUT_POS");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT41_reg_BYTE_OUT_POS_List {
         get {
            return FTDM_OUT41_reg_BYTE_OUT_POS_list_;
         }
         set {
            if(this.FTDM_OUT41_reg_BYTE_OUT_POS_list_ != value) {
               FTDM_OUT41_reg_BYTE_OUT_POS_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT41_reg_BYTE_OUT_POS_List");
            }
         }
      }

      /// <summary>
      /// Register 42 repeats the same ten-property layout under names carrying 42.
      /// </summary>
      public String FTDM_OUT42_reg_SLOT_ENABLE_OUT {
         get {
            return FTDM_OUT42_reg_SLOT_ENABLE_OUTval_;
         }
         set {
            // Setting the current value again is a no-op. Code that pushes a whole register's
            // fields on each refresh sends notices only for fields whose text differs.
            if(this.FTDM_OUT42_reg_SLOT_ENABLE_OUTval_ != value) {
               FTDM_OUT42_reg_SLOT_ENABLE_OUTval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT42_reg_SLOT_ENABLE_OUT");
            }
         }
      }

      /// <summary>
      /// Choices for register 42's SLOT_ENABLE_OUT. Handing the same list object to several
      /// registers would share it, so an in-place edit would show up under all of them without
      /// notice.
      /// </summary>
      public System.Collections.Generic.List<String> FTDM_OUT42_reg_SLOT_ENABLE_OUT_List {
         get {
            return FTDM_OUT42_reg_SLOT_ENABLE_OUT_list_;
         }
         set {
            if(this.FTDM_OUT42_reg_SLOT_ENABLE_OUT_list_ != value) {
               FTDM_OUT42_reg_SLOT_ENABLE_OUT_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT42_reg_SLOT_ENABLE_OUT_List");
            }
         }
      }

      public String FTDM_OUT42_reg_REVERSE_OUT_BYTE {
         get {
            return FTDM_OUT42_reg_REVERSE_OUT_BYTEval_;
         }
         set {
            if(this.FTDM_OUT42_reg_REVERSE_OUT_BYTEval_ != value) {
               FTDM_OUT42_reg_REVERSE_OUT_BYTEval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT42_reg_REVERSE_OUT_BYTE");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT42_reg_REVERSE_OUT_BYTE_List {
         get {
            return FTDM_OUT42_reg_REVERSE_OUT_BYTE_list_;
         }
         set {
            if(this.FTDM_OUT42_reg_REVERSE_OUT_BYTE_list_ != value) {
               FTDM_OUT42_reg_REVERSE_OUT_BYTE_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT42_reg_REVERSE_OUT_BYTE_List");
            }
         }
      }

      public String FTDM_OUT42_reg_SERIAL_OUT_SEL {
         get {
            return FTDM_OUT42_reg_SERIAL_OUT_SELval_;
         }
         set {
            // If two writes arrive with the same text, only the first notifies; the second finds
            // the field already equal and returns.
            if(this.FTDM_OUT42_reg_SERIAL_OUT_SELval_ != value) {
               FTDM_OUT42_reg_SERIAL_OUT_SELval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT42_reg_SERIAL_OUT_SEL");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT42_reg_SERIAL_OUT_SEL_List {
         get {
            return FTDM_OUT42_reg_SERIAL_OUT_SEL_list_;
         }
         set {
            if(this.FTDM_OUT42_reg_SERIAL_OUT_SEL_list_ != value) {
               FTDM_OUT42_reg_SERIAL_OUT_SEL_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT42_reg_SERIAL_OUT_SEL_List");
            }
         }
      }

      /// <summary>
      /// CHANNEL_OUT_POS for register 42, held as text in its own backing field.
      /// </summary>
      public String FTDM_OUT42_reg_CHANNEL_OUT_POS {
         get {
            return FTDM_OUT42_reg_CHANNEL_OUT_POSval_;
         }
         set {
            if(this.FTDM_OUT42_reg_CHANNEL_OUT_POSval_ != value) {
               FTDM_OUT42_reg_CHANNEL_OUT_POSval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT42_reg_CHANNEL_OUT_POS");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT42_reg_CHANNEL_OUT_POS_List {
         get {
            return FTDM_OUT42_reg_CHANNEL_OUT_POS_list_;
         }
         set {
            if(this.FTDM_OUT42_reg_CHANNEL_OUT_POS_list_ != value) {
               FTDM_OUT42_reg_CHANNEL_OUT_POS_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT42_reg_CHANNEL_OUT_POS_List");
            }
         }
      }

      public String FTDM_OUT42_reg_BYTE_OUT_POS {
         get {
            return FTDM_OUT42_reg_BYTE_OUT_POSval_;
         }
         set {
            if(this.FTDM_OUT42_reg_BYTE_OUT_POSval_ != value) {
               FTDM_OUT42_reg_BYTE_OUT_POSval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT42_reg_BYTE_OUT_POS");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT42_reg_BYTE_OUT_POS_List {
         get {
            return FTDM_OUT42_reg_BYTE_OUT_POS_list_;
         }
         set {
            if(this.FTDM_OUT42_reg_BYTE_OUT_POS_list_ != value) {
               FTDM_OUT42_reg_BYTE_OUT_POS_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT42_reg_BYTE_OUT_POS_List");
            }
         }
      }

      /// <summary>
      /// Register 43 follows, again with SLOT_ENABLE_OUT, REVERSE_OUT_BYTE, SERIAL_OUT_SEL,
      /// CHANNEL_OUT_POS and BYTE_OUT_POS, each paired with its list.
      /// </summary>
      public String FTDM_OUT43_reg_SLOT_ENABLE_OUT {
         get {
            return FTDM_OUT43_reg_SLOT_ENABLE_OUTval_;
         }
         set {
            if(this.FTDM_OUT43_reg_SLOT_ENABLE_OUTval_ != value) {
               FTDM_OUT43_reg_SLOT_ENABLE_OUTval_ = value;
               // The string passed here is the only thing naming the changed property. Misspelling
               // it sends a notice under a name no property here has.
               NotifyPropertyChanged(@"FTDM_OUT43_reg_SLOT_ENABLE_OUT");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT43_reg_SLOT_ENABLE_OUT_List {
         get {
            return FTDM_OUT43_reg_SLOT_ENABLE_OUT_list_;
         }
         set {
            if(this.FTDM_OUT43_reg_SLOT_ENABLE_OUT_list_ != value) {
               FTDM_OUT43_reg_SLOT_ENABLE_OUT_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT43_reg_SLOT_ENABLE_OUT_List");
            }
         }
      }

      public String FTDM_OUT43_reg_REVERSE_OUT_BYTE {
         get {
            return FTDM_OUT43_reg_REVERSE_OUT_BYTEval_;
         }
         set {
            if(this.FTDM_OUT43_reg_REVERSE_OUT_BYTEval_ != value) {
               FTDM_OUT43_reg_REVERSE_OUT_BYTEval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT43_reg_REVERSE_OUT_BYTE");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT43_reg_REVERSE_OUT_BYTE_List {
         get {
            return FTDM_OUT43_reg_REVERSE_OUT_BYTE_list_;
         }
         set {
            // Reference test again: assigning the list that is already stored does nothing, even
            // if its contents were edited since it was last set.
            if(this.FTDM_OUT43_reg_REVERSE_OUT_BYTE_list_ != value) {
               FTDM_OUT43_reg_REVERSE_OUT_BYTE_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT43_reg_REVERSE_OUT_BYTE_List");
            }
         }
      }

      public String FTDM_OUT43_reg_SERIAL_OUT_SEL {
         get {
            return FTDM_OUT43_reg_SERIAL_OUT_SELval_;
         }
         set {
            if(this.FTDM_OUT43_reg_SERIAL_OUT_SELval_ != value) {
               FTDM_OUT43_reg_SERIAL_OUT_SELval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT43_reg_SERIAL_OUT_SEL");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT43_reg_SERIAL_OUT_SEL_List {
         get {
            return FTDM_OUT43_reg_SERIAL_OUT_SEL_list_;
         }
         set {
            if(this.FTDM_OUT43_reg_SERIAL_OUT_SEL_list_ != value) {
               FTDM_OUT43_reg_SERIAL_OUT_SEL_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT43_reg_SERIAL_OUT_SEL_List");
            }
         }
      }

      /// <summary>
      /// CHANNEL_OUT_POS for register 43. Its getter does no lookup into the matching list and
      /// returns only the stored text.
      /// </summary>
      public String FTDM_OUT43_reg_CHANNEL_OUT_POS {
         get {
            return FTDM_OUT43_reg_CHANNEL_OUT_POSval_;
         }
         set {
            if(this.FTDM_OUT43_reg_CHANNEL_OUT_POSval_ != value) {
               FTDM_OUT43_reg_CHANNEL_OUT_POSval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT43_reg_CHANNEL_OUT_POS");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT43_reg_CHANNEL_OUT_POS_List {
         get {
            return FTDM_OUT43_reg_CHANNEL_OUT_POS_list_;
         }
         set {
            if(this.FTDM_OUT43_reg_CHANNEL_OUT_POS_list_ != value) {
               FTDM_OUT43_reg_CHANNEL_OUT_POS_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT43_reg_CHANNEL_OUT_POS_List");
            }
         }
      }

      public String FTDM_OUT43_reg_BYTE_OUT_POS {
         get {
            return FTDM_OUT43_reg_BYTE_OUT_POSval_;
         }
         set {
            if(this.FTDM_OUT43_reg_BYTE_OUT_POSval_ != value) {
               FTDM_OUT43_reg_BYTE_OUT_POSval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT43_reg_BYTE_OUT_POS");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT43_reg_BYTE_OUT_POS_List {
         get {
            return FTDM_OUT43_reg_BYTE_OUT_POS_list_;
         }
         set {
            if(this.FTDM_OUT43_reg_BYTE_OUT_POS_list_ != value) {
               FTDM_OUT43_reg_BYTE_OUT_POS_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT43_reg_BYTE_OUT_POS_List");
            }
         }
      }

      /// <summary>
      /// Register 44 block, laid out like the registers before it.
      /// </summary>
      public String FTDM_OUT44_reg_SLOT_ENABLE_OUT {
         get {
            return FTDM_OUT44_reg_SLOT_ENABLE_OUTval_;
         }
         set {
            // Comparison is on the whole string only, with no trimming or case folding. Text typed
            // with extra spaces is stored and announced as a different value.
            if(this.FTDM_OUT44_reg_SLOT_ENABLE_OUTval_ != value) {
               FTDM_OUT44_reg_SLOT_ENABLE_OUTval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT44_reg_SLOT_ENABLE_OUT");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT44_reg_SLOT_ENABLE_OUT_List {
         get {
            return FTDM_OUT44_reg_SLOT_ENABLE_OUT_list_;
         }
         set {
            if(this.FTDM_OUT44_reg_SLOT_ENABLE_OUT_list_ != value) {
               FTDM_OUT44_reg_SLOT_ENABLE_OUT_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT44_reg_SLOT_ENABLE_OUT_List");
            }
         }
      }

      public String FTDM_OUT44_reg_REVERSE_OUT_BYTE {
         get {
            return FTDM_OUT44_reg_REVERSE_OUT_BYTEval_;
         }
         set {
            if(this.FTDM_OUT44_reg_REVERSE_OUT_BYTEval_ != value) {
               FTDM_OUT44_reg_REVERSE_OUT_BYTEval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT44_reg_REVERSE_OUT_BYTE");
            }
         }
      }

      /// <summary>
      /// Choices for register 44's REVERSE_OUT_BYTE. An empty list is stored and announced like any
      /// other, and nothing here stops the matching value being set while the list is empty.
      /// </summary>
      public System.Collections.Generic.List<String> FTDM_OUT44_reg_REVERSE_OUT_BYTE_List {
         get {
            return FTDM_OUT44_reg_REVERSE_OUT_BYTE_list_;
         }
         set {
            if(this.FTDM_OUT44_reg_REVERSE_OUT_BYTE_list_ != value) {
               FTDM_OUT44_reg_REVERSE_OUT_BYTE_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT44_reg_REVERSE_OUT_BYTE_List");
            }
         }
      }

      public String FTDM_OUT44_reg_SERIAL_OUT_SEL {
         get {
            return FTDM_OUT44_reg_SERIAL_OUT_SELval_;
         }
         set {
            if(this.FTDM_OUT44_reg_SERIAL_OUT_SELval_ != value) {
               FTDM_OUT44_reg_SERIAL_OUT_SELval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT44_reg_SERIAL_OUT_SEL");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT44_reg_SERIAL_OUT_SEL_List {
         get {
            return FTDM_OUT44_reg_SERIAL_OUT_SEL_list_;
         }
         set {
            if(this.FTDM_OUT44_reg_SERIAL_OUT_SEL_list_ != value) {
               FTDM_OUT44_reg_SERIAL_OUT_SEL_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT44_reg_SERIAL_OUT_SEL_List");
            }
         }
      }

      /// <summary>
      /// CHANNEL_OUT_POS for register 44. Setting it never replaces or edits
      /// FTDM_OUT44_reg_CHANNEL_OUT_POS_List.
      /// </summary>
      public String FTDM_OUT44_reg_CHANNEL_OUT_POS {
         get {
            return FTDM_OUT44_reg_CHANNEL_OUT_POSval_;
         }
         set {
            if(this.FTDM_OUT44_reg_CHANNEL_OUT_POSval_ != value) {
               FTDM_OUT44_reg_CHANNEL_OUT_POSval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT44_reg_CHANNEL_OUT_POS");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT44_reg_CHANNEL_OUT_POS_List {
         get {
            return FTDM_OUT44_reg_CHANNEL_OUT_POS_list_;
         }
         set {
            if(this.FTDM_OUT44_reg_CHANNEL_OUT_POS_list_ != value) {
               FTDM_OUT44_reg_CHANNEL_OUT_POS_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT44_reg_CHANNEL_OUT_POS_List");
            }
         }
      }

      public String FTDM_OUT44_reg_BYTE_OUT_POS {
         get {
            return FTDM_OUT44_reg_BYTE_OUT_POSval_;
         }
         set {
            if(this.FTDM_OUT44_reg_BYTE_OUT_POSval_ != value) {
               FTDM_OUT44_reg_BYTE_OUT_POSval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT44_reg_BYTE_OUT_POS");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT44_reg_BYTE_OUT_POS_List {
         get {
            return FTDM_OUT44_reg_BYTE_OUT_POS_list_;
         }
         set {
            if(this.FTDM_OUT44_reg_BYTE_OUT_POS_list_ != value) {
               FTDM_OUT44_reg_BYTE_OUT_POS_list_ = value;
               // The notice for register 44's BYTE_OUT_POS list goes out only after the new
               // reference is stored, matching the value properties.
               NotifyPropertyChanged(@"FTDM_OUT44_reg_BYTE_OUT_POS_List");
            }
         }
      }

      /// <summary>
      /// Register 45 block, with the same five field pairs.
      /// </summary>
      public String FTDM_OUT45_reg_SLOT_ENABLE_OUT {
         get {
            return FTDM_OUT45_reg_SLOT_ENABLE_OUTval_;
         }
         set {
            if(this.FTDM_OUT45_reg_SLOT_ENABLE_OUTval_ != value) {
               FTDM_OUT45_reg_SLOT_ENABLE_OUTval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT45_reg_SLOT_ENABLE_OUT");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT45_reg_SLOT_ENABLE_OUT_List {
         get {
            return FTDM_OUT45_reg_SLOT_ENABLE_OUT_list_;
         }
         set {
            if(this.FTDM_OUT45_reg_SLOT_ENABLE_OUT_list_ != value) {
               FTDM_OUT45_reg_SLOT_ENABLE_OUT_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT45_reg_SLOT_ENABLE_OUT_List");
            }
         }
      }

      public String FTDM_OUT45_reg_REVERSE_OUT_BYTE {
         get {
            return FTDM_OUT45_reg_REVERSE_OUT_BYTEval_;
         }
         set {
            if(this.FTDM_OUT45_reg_REVERSE_OUT_BYTEval_ != value) {
               FTDM_OUT45_reg_REVERSE_OUT_BYTEval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT45_reg_REVERSE_OUT_BYTE");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT45_reg_REVERSE_OUT_BYTE_List {
         get {
            return FTDM_OUT45_reg_REVERSE_OUT_BYTE_list_;
         }
         set {
            if(this.FTDM_OUT45_reg_REVERSE_OUT_BYTE_list_ != value) {
               FTDM_OUT45_reg_REVERSE_OUT_BYTE_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT45_reg_REVERSE_OUT_BYTE_List");
            }
         }
      }

      /// <summary>
      /// SERIAL_OUT_SEL for register 45, accepting any text, including values absent from its list.
      /// </summary>
      public String FTDM_OUT45_reg_SERIAL_OUT_SEL {
         get {
            return FTDM_OUT45_reg_SERIAL_OUT_SELval_;
         }
         set {
            if(this.FTDM_OUT45_reg_SERIAL_OUT_SELval_ != value) {
               FTDM_OUT45_reg_SERIAL_OUT_SELval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT45_reg_SERIAL_OUT_SEL");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT45_reg_SERIAL_OUT_SEL_List {
         get {
            return FTDM_OUT45_reg_SERIAL_OUT_SEL_list_;
         }
         set {
            if(this.FTDM_OUT45_reg_SERIAL_OUT_SEL_list_ != value) {
               FTDM_OUT45_reg_SERIAL_OUT_SEL_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT45_reg_SERIAL_OUT_SEL_List");
            }
         }
      }

      /// <summary>
      /// CHANNEL_OUT_POS for register 45. Each register's copy of this field has its own backing
      /// field and notice string, so changes never cross registers.
      /// </summary>
      public String FTDM_OUT45_reg_CHANNEL_OUT_POS {
         get {
            return FTDM_OUT45_reg_CHANNEL_OUT_POSval_;
         }
         set {
            if(this.FTDM_OUT45_reg_CHANNEL_OUT_POSval_ != value) {
               FTDM_OUT45_reg_CHANNEL_OUT_POSval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT45_reg_CHANNEL_OUT_POS");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT45_reg_CHANNEL_OUT_POS_List {
         get {
            return FTDM_OUT45_reg_CHANNEL_OUT_POS_list_;
         }
         set {
            if(this.FTDM_OUT45_reg_CHANNEL_OUT_POS_list_ != value) {
               FTDM_OUT45_reg_CHANNEL_OUT_POS_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT45_reg_CHANNEL_OUT_POS_List");
            }
         }
      }

      public String FTDM_OUT45_reg_BYTE_OUT_POS {
         get {
            return FTDM_OUT45_reg_BYTE_OUT_POSval_;
         }
         set {
            if(this.FTDM_OUT45_reg_BYTE_OUT_POSval_ != value) {
               FTDM_OUT45_reg_BYTE_OUT_POSval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT45_reg_BYTE_OUT_POS");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT45_reg_BYTE_OUT_POS_List {
         get {
            return FTDM_OUT45_reg_BYTE_OUT_POS_list_;
         }
         set {
            if(this.FTDM_OUT45_reg_BYTE_OUT_POS_list_ != value) {
               FTDM_OUT45_reg_BYTE_OUT_POS_list_ = value;
               // List notices, like value notices, are raised once per actual change of reference
               // and never for changes inside the list.
               NotifyPropertyChanged(@"FTDM_OUT45_reg_BYTE_OUT_POS_List");
            }
         }
      }

      /// <summary>
      /// Register 46 block, the last one here with all five field pairs.
      /// </summary>
      public String FTDM_OUT46_reg_SLOT_ENABLE_OUT {
         get {
            return FTDM_OUT46_reg_SLOT_ENABLE_OUTval_;
         }
         set {
            if(this.FTDM_OUT46_reg_SLOT_ENABLE_OUTval_ != value) {
               FTDM_OUT46_reg_SLOT_ENABLE_OUTval_ = value;
               // As in every setter here, an unchanged value sends no notice, so a listener can
               // treat each notice as a real change.
               NotifyPropertyChanged(@"FTDM_OUT46_reg_SLOT_ENABLE_OUT");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT46_reg_SLOT_ENABLE_OUT_List {
         get {
            return FTDM_OUT46_reg_SLOT_ENABLE_OUT_list_;
         }
         set {
            if(this.FTDM_OUT46_reg_SLOT_ENABLE_OUT_list_ != value) {
               FTDM_OUT46_reg_SLOT_ENABLE_OUT_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT46_reg_SLOT_ENABLE_OUT_List");
            }
         }
      }

      public String FTDM_OUT46_reg_REVERSE_OUT_BYTE {
         get {
            return FTDM_OUT46_reg_REVERSE_OUT_BYTEval_;
         }
         set {
            if(this.FTDM_OUT46_reg_REVERSE_OUT_BYTEval_ != value) {
               FTDM_OUT46_reg_REVERSE_OUT_BYTEval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT46_reg_REVERSE_OUT_BYTE");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT46_reg_REVERSE_OUT_BYTE_List {
         get {
            return FTDM_OUT46_reg_REVERSE_OUT_BYTE_list_;
         }
         set {
            if(this.FTDM_OUT46_reg_REVERSE_OUT_BYTE_list_ != value) {
               FTDM_OUT46_reg_REVERSE_OUT_BYTE_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT46_reg_REVERSE_OUT_BYTE_List");
            }
         }
      }

      public String FTDM_OUT46_reg_SERIAL_OUT_SEL {
         get {
            return FTDM_OUT46_reg_SERIAL_OUT_SELval_;
         }
         set {
            if(this.FTDM_OUT46_reg_SERIAL_OUT_SELval_ != value) {
               FTDM_OUT46_reg_SERIAL_OUT_SELval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT46_reg_SERIAL_OUT_SEL");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT46_reg_SERIAL_OUT_SEL_List {
         get {
            return FTDM_OUT46_reg_SERIAL_OUT_SEL_list_;
         }
         set {
            if(this.FTDM_OUT46_reg_SERIAL_OUT_SEL_list_ != value) {
               FTDM_OUT46_reg_SERIAL_OUT_SEL_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT46_reg_SERIAL_OUT_SEL_List");
            }
         }
      }

      public String FTDM_OUT46_reg_CHANNEL_OUT_POS {
         get {
            return FTDM_OUT46_reg_CHANNEL_OUT_POSval_;
         }
         set {
            if(this.FTDM_OUT46_reg_CHANNEL_OUT_POSval_ != value) {
               FTDM_OUT46_reg_CHANNEL_OUT_POSval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT46_reg_CHANNEL_OUT_POS");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT46_reg_CHANNEL_OUT_POS_List {
         get {
            return FTDM_OUT46_reg_CHANNEL_OUT_POS_list_;
         }
         set {
            if(this.FTDM_OUT46_reg_CHANNEL_OUT_POS_list_ != value) {
               FTDM_OUT46_reg_CHANNEL_OUT_POS_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT46_reg_CHANNEL_OUT_POS_List");
            }
         }
      }

      /// <summary>
      /// BYTE_OUT_POS for register 46, closing that register's five pairs.
      /// </summary>
      public String FTDM_OUT46_reg_BYTE_OUT_POS {
         get {
            return FTDM_OUT46_reg_BYTE_OUT_POSval_;
         }
         set {
            if(this.FTDM_OUT46_reg_BYTE_OUT_POSval_ != value) {
               FTDM_OUT46_reg_BYTE_OUT_POSval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT46_reg_BYTE_OUT_POS");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT46_reg_BYTE_OUT_POS_List {
         get {
            return FTDM_OUT46_reg_BYTE_OUT_POS_list_;
         }
         set {
            if(this.FTDM_OUT46_reg_BYTE_OUT_POS_list_ != value) {
               FTDM_OUT46_reg_BYTE_OUT_POS_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT46_reg_BYTE_OUT_POS_List");
            }
         }
      }

      /// <summary>
      /// Register 47 carries only SLOT_ENABLE_OUT and REVERSE_OUT_BYTE here, each with its list,
      /// and the class body ends after REVERSE_OUT_BYTE_List.
      /// </summary>
      public String FTDM_OUT47_reg_SLOT_ENABLE_OUT {
         get {
            return FTDM_OUT47_reg_SLOT_ENABLE_OUTval_;
         }
         set {
            // Same content comparison as register 40's setter, so re-sending the stored text
            // leaves both the field and the listeners untouched.
            if(this.FTDM_OUT47_reg_SLOT_ENABLE_OUTval_ != value) {
               FTDM_OUT47_reg_SLOT_ENABLE_OUTval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT47_reg_SLOT_ENABLE_OUT");
            }
         }
      }

      public System.Collections.Generic.List<String> FTDM_OUT47_reg_SLOT_ENABLE_OUT_List {
         get {
            return FTDM_OUT47_reg_SLOT_ENABLE_OUT_list_;
         }
         set {
            if(this.FTDM_OUT47_reg_SLOT_ENABLE_OUT_list_ != value) {
               FTDM_OUT47_reg_SLOT_ENABLE_OUT_list_ = value;
               NotifyPropertyChanged(@"FTDM_OUT47_reg_SLOT_ENABLE_OUT_List");
            }
         }
      }

      /// <summary>
      /// REVERSE_OUT_BYTE for register 47, storing first and then announcing, like the rest.
      /// </summary>
      public String FTDM_OUT47_reg_REVERSE_OUT_BYTE {
         get {
            return FTDM_OUT47_reg_REVERSE_OUT_BYTEval_;
         }
         set {
            if(this.FTDM_OUT47_reg_REVERSE_OUT_BYTEval_ != value) {
               FTDM_OUT47_reg_REVERSE_OUT_BYTEval_ = value;
               NotifyPropertyChanged(@"FTDM_OUT47_reg_REVERSE_OUT_BYTE");
            }
         }
      }

      /// <summary>
      /// Last list here, compared by reference and returned uncopied like all the others.
      /// </summary>
      public System.Collections.Generic.List<String> FTDM_OUT47_reg_REVERSE_OUT_BYTE_List {
         get {
            return FTDM_OUT47_reg_REVERSE_OUT_BYTE_list_;
         }
         set {
            if(this.FTDM_OUT47_reg_REVERSE_OUT_BYTE_list_ != value) {
               FTDM_OUT47_reg_REVERSE_OUT_BYTE_list_ = value;
               // Raised only after the reference is stored, so a listener reading
               // FTDM_OUT47_reg_REVERSE_OUT_BYTE_List in response gets the new list.
               NotifyPropertyChanged(@"FTDM_OUT47_reg_REVERSE_OUT_BYTE_List");
            }
         }
      }
   }
}
