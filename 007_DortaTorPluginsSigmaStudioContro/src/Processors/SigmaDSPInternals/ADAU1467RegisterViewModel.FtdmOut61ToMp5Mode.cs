/*
 * Holds the current settings of several ADAU1467 register fields as string properties a view can
 * bind to: five fields for each of FTDM outputs 61, 62 and 63, and the SS_SELECT, DEBOUNCE_VALUE,
 * MP_MODE and MP_ENABLE fields of the MP mode registers. Most value properties sit next to a
 * List<string> property with the same name plus _List. Every property follows one pattern: the
 * getter returns a private backing field, and the setter stores a value only if it differs from
 * the stored one, then calls OnPropertyChanged with the property's own name. No property reads
 * another property or checks a value against its list, so they can be set in any order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel: INotifyPropertyChanged
    {

        #region Properties

/// <summary>
/// OUTPUT61_SLOT_ENABLE_OUT
/// </summary>
public string FTDM_OUT61_reg_SLOT_ENABLE_OUT
{
// Returns the backing field as it is, with no conversion, so the text a binding shows is exactly
// the text last stored.
get { return _FTDM_OUT61_reg_SLOT_ENABLE_OUT; }
// The != test on strings compares contents, so assigning "1" over "1" stores nothing and makes no
// call to OnPropertyChanged. Null over null is skipped the same way, while null over a value
// counts as a change.
set { if (_FTDM_OUT61_reg_SLOT_ENABLE_OUT != value) { _FTDM_OUT61_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged("FTDM_OUT61_reg_SLOT_ENABLE_OUT"); } }
}

/// <summary>
/// OUTPUT61_FTDM_SLOT_ENABLE_OUT_List
/// </summary>
public List<string> FTDM_OUT61_reg_SLOT_ENABLE_OUT_List
{
// Returns the stored list itself, not a copy, so a caller that adds or removes items changes the
// list that every reader of this property sees.
get { return _FTDM_OUT61_reg_SLOT_ENABLE_OUT_List; }
// Here != compares references, not contents. A new List<string> with the same items as the old one
// is still stored and still triggers OnPropertyChanged, while editing the current list in place
// goes through neither the check nor the call.
set { if (_FTDM_OUT61_reg_SLOT_ENABLE_OUT_List != value) { _FTDM_OUT61_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged("FTDM_OUT61_reg_SLOT_ENABLE_OUT_List"); } }
}

/// <summary>
/// OUTPUT61_reverse_out_byte
/// </summary>
public string FTDM_OUT61_reg_REVERSE_OUT_BYTE
{
get { return _FTDM_OUT61_reg_REVERSE_OUT_BYTE; }
// The literal passed to OnPropertyChanged must match this property's name character for character.
// If the property is renamed and the literal is not, the call names a property that no longer
// exists.
set { if (_FTDM_OUT61_reg_REVERSE_OUT_BYTE != value) { _FTDM_OUT61_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged("FTDM_OUT61_reg_REVERSE_OUT_BYTE"); } }
}

/// <summary>
/// OUTPUT61_FTDM_REVERSE_OUT_BYTE_List
/// </summary>
public List<string> FTDM_OUT61_reg_REVERSE_OUT_BYTE_List
{
get { return _FTDM_OUT61_reg_REVERSE_OUT_BYTE_List; }
// Null is accepted and stored like any other reference, and it counts as a change whenever a list
// was held before.
set { if (_FTDM_OUT61_reg_REVERSE_OUT_BYTE_List != value) { _FTDM_OUT61_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged("FTDM_OUT61_reg_REVERSE_OUT_BYTE_List"); } }
}

/// <summary>
/// OUTPUT61_SERIAL_OUT_SEL
/// </summary>
public string FTDM_OUT61_reg_SERIAL_OUT_SEL
{
get { return _FTDM_OUT61_reg_SERIAL_OUT_SEL; }
// The new text is not checked against FTDM_OUT61_reg_SERIAL_OUT_SEL_List, so any string is stored
// and reported, including one that does not appear in that list.
set { if (_FTDM_OUT61_reg_SERIAL_OUT_SEL != value) { _FTDM_OUT61_reg_SERIAL_OUT_SEL = value; OnPropertyChanged("FTDM_OUT61_reg_SERIAL_OUT_SEL"); } }
}

/// <summary>
/// OUTPUT61_FTDM_SERIAL_OUT_SEL_List
/// </summary>
public List<string> FTDM_OUT61_reg_SERIAL_OUT_SEL_List
{
get { return _FTDM_OUT61_reg_SERIAL_OUT_SEL_List; }
// Replacing this list leaves FTDM_OUT61_reg_SERIAL_OUT_SEL untouched, so the current value can
// stay set to an entry the new list lacks.
set { if (_FTDM_OUT61_reg_SERIAL_OUT_SEL_List != value) { _FTDM_OUT61_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged("FTDM_OUT61_reg_SERIAL_OUT_SEL_List"); } }
}

/// <summary>
/// OUTPUT61_channel_out_pos
/// </summary>
public string FTDM_OUT61_reg_CHANNEL_OUT_POS
{
get { return _FTDM_OUT61_reg_CHANNEL_OUT_POS; }
// The field is written before OnPropertyChanged runs, so any code that reads
// FTDM_OUT61_reg_CHANNEL_OUT_POS during that call already gets the new value.
set { if (_FTDM_OUT61_reg_CHANNEL_OUT_POS != value) { _FTDM_OUT61_reg_CHANNEL_OUT_POS = value; OnPropertyChanged("FTDM_OUT61_reg_CHANNEL_OUT_POS"); } }
}

/// <summary>
/// OUTPUT61_FTDM_CHANNEL_OUT_POS_List
/// </summary>
public List<string> FTDM_OUT61_reg_CHANNEL_OUT_POS_List
{
get { return _FTDM_OUT61_reg_CHANNEL_OUT_POS_List; }
// If code reached from OnPropertyChanged assigns this property again, the setter runs again. It
// stops once the assigned reference equals the stored one, because the != test then fails.
set { if (_FTDM_OUT61_reg_CHANNEL_OUT_POS_List != value) { _FTDM_OUT61_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT61_reg_CHANNEL_OUT_POS_List"); } }
}

/// <summary>
/// OUTPUT61_byte_out_pos
/// </summary>
public string FTDM_OUT61_reg_BYTE_OUT_POS
{
get { return _FTDM_OUT61_reg_BYTE_OUT_POS; }
// String comparison here is ordinal and case-sensitive. For example, "A" replacing "a" counts as a
// change, is stored, and triggers the call.
set { if (_FTDM_OUT61_reg_BYTE_OUT_POS != value) { _FTDM_OUT61_reg_BYTE_OUT_POS = value; OnPropertyChanged("FTDM_OUT61_reg_BYTE_OUT_POS"); } }
}

/// <summary>
/// OUTPUT61_FTDM_BYTE_OUT_POS_List
/// </summary>
public List<string> FTDM_OUT61_reg_BYTE_OUT_POS_List
{
get { return _FTDM_OUT61_reg_BYTE_OUT_POS_List; }
// Only this list property's name is passed. The paired FTDM_OUT61_reg_BYTE_OUT_POS gets no
// notification when its list is swapped, and its value is kept even if it is missing from the new
// list.
set { if (_FTDM_OUT61_reg_BYTE_OUT_POS_List != value) { _FTDM_OUT61_reg_BYTE_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT61_reg_BYTE_OUT_POS_List"); } }
}

/// <summary>
/// OUTPUT62_SLOT_ENABLE_OUT
/// </summary>
public string FTDM_OUT62_reg_SLOT_ENABLE_OUT
{
// The OUT62 properties repeat the OUT61 set field for field, each with its own backing field.
// Setting one output's property never changes another output's value.
get { return _FTDM_OUT62_reg_SLOT_ENABLE_OUT; }
// Same guard as the other value setters: an equal string is ignored, and a different one, null
// included, is stored before the name is reported.
set { if (_FTDM_OUT62_reg_SLOT_ENABLE_OUT != value) { _FTDM_OUT62_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged("FTDM_OUT62_reg_SLOT_ENABLE_OUT"); } }
}

/// <summary>
/// OUTPUT62_FTDM_SLOT_ENABLE_OUT_List
/// </summary>
public List<string> FTDM_OUT62_reg_SLOT_ENABLE_OUT_List
{
get { return _FTDM_OUT62_reg_SLOT_ENABLE_OUT_List; }
// Reference comparison again: assigning the very list instance already held does nothing, even if
// its items were edited since.
set { if (_FTDM_OUT62_reg_SLOT_ENABLE_OUT_List != value) { _FTDM_OUT62_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged("FTDM_OUT62_reg_SLOT_ENABLE_OUT_List"); } }
}

/// <summary>
/// OUTPUT62_reverse_out_byte
/// </summary>
public string FTDM_OUT62_reg_REVERSE_OUT_BYTE
{
get { return _FTDM_OUT62_reg_REVERSE_OUT_BYTE; }
// Whitespace counts under !=. " 1" and "1" differ, so assigning them one after the other stores
// each and makes two calls.
set { if (_FTDM_OUT62_reg_REVERSE_OUT_BYTE != value) { _FTDM_OUT62_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged("FTDM_OUT62_reg_REVERSE_OUT_BYTE"); } }
}

/// <summary>
/// OUTPUT62_FTDM_REVERSE_OUT_BYTE_List
/// </summary>
public List<string> FTDM_OUT62_reg_REVERSE_OUT_BYTE_List
{
get { return _FTDM_OUT62_reg_REVERSE_OUT_BYTE_List; }
// The list is kept by reference, so code that assigned it and still holds it can change its
// contents later without passing through this setter.
set { if (_FTDM_OUT62_reg_REVERSE_OUT_BYTE_List != value) { _FTDM_OUT62_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged("FTDM_OUT62_reg_REVERSE_OUT_BYTE_List"); } }
}

/// <summary>
/// OUTPUT62_SERIAL_OUT_SEL
/// </summary>
public string FTDM_OUT62_reg_SERIAL_OUT_SEL
{
get { return _FTDM_OUT62_reg_SERIAL_OUT_SEL; }
// No parsing is done, so "abc" is stored as readily as a number. Any conversion of this text into
// register bits is not done by these accessors.
set { if (_FTDM_OUT62_reg_SERIAL_OUT_SEL != value) { _FTDM_OUT62_reg_SERIAL_OUT_SEL = value; OnPropertyChanged("FTDM_OUT62_reg_SERIAL_OUT_SEL"); } }
}

/// <summary>
/// OUTPUT62_FTDM_SERIAL_OUT_SEL_List
/// </summary>
public List<string> FTDM_OUT62_reg_SERIAL_OUT_SEL_List
{
get { return _FTDM_OUT62_reg_SERIAL_OUT_SEL_List; }
// The value property FTDM_OUT62_reg_SERIAL_OUT_SEL and this list are independent fields, and
// assigning either leaves the other as it was.
set { if (_FTDM_OUT62_reg_SERIAL_OUT_SEL_List != value) { _FTDM_OUT62_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged("FTDM_OUT62_reg_SERIAL_OUT_SEL_List"); } }
}

/// <summary>
/// OUTPUT62_channel_out_pos
/// </summary>
public string FTDM_OUT62_reg_CHANNEL_OUT_POS
{
get { return _FTDM_OUT62_reg_CHANNEL_OUT_POS; }
// Nothing here takes a lock, so the field write and the call after it are not atomic if another
// thread assigns the same property at the same time.
set { if (_FTDM_OUT62_reg_CHANNEL_OUT_POS != value) { _FTDM_OUT62_reg_CHANNEL_OUT_POS = value; OnPropertyChanged("FTDM_OUT62_reg_CHANNEL_OUT_POS"); } }
}

/// <summary>
/// OUTPUT62_FTDM_CHANNEL_OUT_POS_List
/// </summary>
public List<string> FTDM_OUT62_reg_CHANNEL_OUT_POS_List
{
get { return _FTDM_OUT62_reg_CHANNEL_OUT_POS_List; }
// Assigning a list here raises the call for this list property's name only, never for the matching
// value property.
set { if (_FTDM_OUT62_reg_CHANNEL_OUT_POS_List != value) { _FTDM_OUT62_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT62_reg_CHANNEL_OUT_POS_List"); } }
}

/// <summary>
/// OUTPUT62_byte_out_pos
/// </summary>
public string FTDM_OUT62_reg_BYTE_OUT_POS
{
get { return _FTDM_OUT62_reg_BYTE_OUT_POS; }
// The setter runs the compare, the write and the call in that order. An exception thrown from
// OnPropertyChanged leaves the new value already stored.
set { if (_FTDM_OUT62_reg_BYTE_OUT_POS != value) { _FTDM_OUT62_reg_BYTE_OUT_POS = value; OnPropertyChanged("FTDM_OUT62_reg_BYTE_OUT_POS"); } }
}

/// <summary>
/// OUTPUT62_FTDM_BYTE_OUT_POS_List
/// </summary>
public List<string> FTDM_OUT62_reg_BYTE_OUT_POS_List
{
get { return _FTDM_OUT62_reg_BYTE_OUT_POS_List; }
// Setting this list to null after holding one counts as a change. Readers then get null from the
// getter, not an empty list.
set { if (_FTDM_OUT62_reg_BYTE_OUT_POS_List != value) { _FTDM_OUT62_reg_BYTE_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT62_reg_BYTE_OUT_POS_List"); } }
}

/// <summary>
/// OUTPUT63_SLOT_ENABLE_OUT
/// </summary>
public string FTDM_OUT63_reg_SLOT_ENABLE_OUT
{
// The OUT63 getter returns its own backing field. Its value depends only on assignments to
// FTDM_OUT63_reg_SLOT_ENABLE_OUT.
get { return _FTDM_OUT63_reg_SLOT_ENABLE_OUT; }
// A repeated assignment of the current value is a no-op, so writing the same value back in a loop
// makes no calls.
set { if (_FTDM_OUT63_reg_SLOT_ENABLE_OUT != value) { _FTDM_OUT63_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged("FTDM_OUT63_reg_SLOT_ENABLE_OUT"); } }
}

/// <summary>
/// OUTPUT63_FTDM_SLOT_ENABLE_OUT_List
/// </summary>
public List<string> FTDM_OUT63_reg_SLOT_ENABLE_OUT_List
{
get { return _FTDM_OUT63_reg_SLOT_ENABLE_OUT_List; }
// Two distinct list objects with equal items still differ under !=, so reloading the options into
// a fresh list triggers a call each time.
set { if (_FTDM_OUT63_reg_SLOT_ENABLE_OUT_List != value) { _FTDM_OUT63_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged("FTDM_OUT63_reg_SLOT_ENABLE_OUT_List"); } }
}

/// <summary>
/// OUTPUT63_reverse_out_byte
/// </summary>
public string FTDM_OUT63_reg_REVERSE_OUT_BYTE
{
get { return _FTDM_OUT63_reg_REVERSE_OUT_BYTE; }
// Empty string and null are different values here. Switching between them counts as a change in
// either direction.
set { if (_FTDM_OUT63_reg_REVERSE_OUT_BYTE != value) { _FTDM_OUT63_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged("FTDM_OUT63_reg_REVERSE_OUT_BYTE"); } }
}

/// <summary>
/// OUTPUT63_FTDM_REVERSE_OUT_BYTE_List
/// </summary>
public List<string> FTDM_OUT63_reg_REVERSE_OUT_BYTE_List
{
get { return _FTDM_OUT63_reg_REVERSE_OUT_BYTE_List; }
// The stored reference is handed out unchanged by the getter above. Whoever assigns the list
// shares it with every reader.
set { if (_FTDM_OUT63_reg_REVERSE_OUT_BYTE_List != value) { _FTDM_OUT63_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged("FTDM_OUT63_reg_REVERSE_OUT_BYTE_List"); } }
}

/// <summary>
/// OUTPUT63_SERIAL_OUT_SEL
/// </summary>
public string FTDM_OUT63_reg_SERIAL_OUT_SEL
{
get { return _FTDM_OUT63_reg_SERIAL_OUT_SEL; }
// Whatever text is assigned is reported as is. The setter does not trim or change case first, so "
// x" and "x" are two values.
set { if (_FTDM_OUT63_reg_SERIAL_OUT_SEL != value) { _FTDM_OUT63_reg_SERIAL_OUT_SEL = value; OnPropertyChanged("FTDM_OUT63_reg_SERIAL_OUT_SEL"); } }
}

/// <summary>
/// OUTPUT63_FTDM_SERIAL_OUT_SEL_List
/// </summary>
public List<string> FTDM_OUT63_reg_SERIAL_OUT_SEL_List
{
get { return _FTDM_OUT63_reg_SERIAL_OUT_SEL_List; }
// Replacing this list does not clear or adjust FTDM_OUT63_reg_SERIAL_OUT_SEL.
set { if (_FTDM_OUT63_reg_SERIAL_OUT_SEL_List != value) { _FTDM_OUT63_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged("FTDM_OUT63_reg_SERIAL_OUT_SEL_List"); } }
}

/// <summary>
/// OUTPUT63_channel_out_pos
/// </summary>
public string FTDM_OUT63_reg_CHANNEL_OUT_POS
{
get { return _FTDM_OUT63_reg_CHANNEL_OUT_POS; }
// The property name passed is a literal, not nameof, so the compiler does not check that it
// matches the property.
set { if (_FTDM_OUT63_reg_CHANNEL_OUT_POS != value) { _FTDM_OUT63_reg_CHANNEL_OUT_POS = value; OnPropertyChanged("FTDM_OUT63_reg_CHANNEL_OUT_POS"); } }
}

/// <summary>
/// OUTPUT63_FTDM_CHANNEL_OUT_POS_List
/// </summary>
public List<string> FTDM_OUT63_reg_CHANNEL_OUT_POS_List
{
get { return _FTDM_OUT63_reg_CHANNEL_OUT_POS_List; }
// Same reference-based guard as the other list setters: only swapping in a different instance, or
// null, is stored and reported.
set { if (_FTDM_OUT63_reg_CHANNEL_OUT_POS_List != value) { _FTDM_OUT63_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT63_reg_CHANNEL_OUT_POS_List"); } }
}

/// <summary>
/// OUTPUT63_byte_out_pos
/// </summary>
public string FTDM_OUT63_reg_BYTE_OUT_POS
{
get { return _FTDM_OUT63_reg_BYTE_OUT_POS; }
// Last value field of the OUT63 set. Like the others, a value differing only by case or whitespace
// still counts as a change.
set { if (_FTDM_OUT63_reg_BYTE_OUT_POS != value) { _FTDM_OUT63_reg_BYTE_OUT_POS = value; OnPropertyChanged("FTDM_OUT63_reg_BYTE_OUT_POS"); } }
}

/// <summary>
/// OUTPUT63_FTDM_BYTE_OUT_POS_List
/// </summary>
public List<string> FTDM_OUT63_reg_BYTE_OUT_POS_List
{
get { return _FTDM_OUT63_reg_BYTE_OUT_POS_List; }
// Assigning a list with identical contents but a new instance still calls OnPropertyChanged with
// this property's name.
set { if (_FTDM_OUT63_reg_BYTE_OUT_POS_List != value) { _FTDM_OUT63_reg_BYTE_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT63_reg_BYTE_OUT_POS_List"); } }
}

/// <summary>
/// SS_SELECT
/// </summary>
public string MP0_MODE_reg_SS_SELECT
{
// The MP mode register properties share the field names SS_SELECT, DEBOUNCE_VALUE, MP_MODE and
// MP_ENABLE, and only the MPn prefix and backing field differ. Each MPn value is stored on its
// own.
get { return _MP0_MODE_reg_SS_SELECT; }
// Stores and reports a changed SS_SELECT string for MP0 alone. The other MPn properties are not
// touched.
set { if (_MP0_MODE_reg_SS_SELECT != value) { _MP0_MODE_reg_SS_SELECT = value; OnPropertyChanged("MP0_MODE_reg_SS_SELECT"); } }
}

/// <summary>
/// MP0_MODE__SS_SELECT_List
/// </summary>
public List<string> MP0_MODE_reg_SS_SELECT_List
{
get { return _MP0_MODE_reg_SS_SELECT_List; }
// An equal list instance is ignored, and any other instance, or null, replaces it and is reported
// under this name.
set { if (_MP0_MODE_reg_SS_SELECT_List != value) { _MP0_MODE_reg_SS_SELECT_List = value; OnPropertyChanged("MP0_MODE_reg_SS_SELECT_List"); } }
}

/// <summary>
/// DEBOUNCE_VALUE
/// </summary>
public string MP0_MODE_reg_DEBOUNCE_VALUE
{
get { return _MP0_MODE_reg_DEBOUNCE_VALUE; }
// DEBOUNCE_VALUE is held as a string like the rest, so no range is enforced. Any text that differs
// from the current one, empty string included, is stored.
set { if (_MP0_MODE_reg_DEBOUNCE_VALUE != value) { _MP0_MODE_reg_DEBOUNCE_VALUE = value; OnPropertyChanged("MP0_MODE_reg_DEBOUNCE_VALUE"); } }
}

/// <summary>
/// MP0_MODE__DEBOUNCE_VALUE_List
/// </summary>
public List<string> MP0_MODE_reg_DEBOUNCE_VALUE_List
{
get { return _MP0_MODE_reg_DEBOUNCE_VALUE_List; }
set { if (_MP0_MODE_reg_DEBOUNCE_VALUE_List != value) { _MP0_MODE_reg_DEBOUNCE_VALUE_List = value; OnPropertyChanged("MP0_MODE_reg_DEBOUNCE_VALUE_List"); } }
}

/// <summary>
/// MP_MODE_DIR
/// </summary>
public string MP0_MODE_reg_MP_MODE
{
// Bindings refer to this value as MP0_MODE_reg_MP_MODE, the same name the setter passes to
// OnPropertyChanged.
get { return _MP0_MODE_reg_MP_MODE; }
set { if (_MP0_MODE_reg_MP_MODE != value) { _MP0_MODE_reg_MP_MODE = value; OnPropertyChanged("MP0_MODE_reg_MP_MODE"); } }
}

/// <summary>
/// MP0_MODE__MP_MODE_List
/// </summary>
public List<string> MP0_MODE_reg_MP_MODE_List
{
get { return _MP0_MODE_reg_MP_MODE_List; }
set { if (_MP0_MODE_reg_MP_MODE_List != value) { _MP0_MODE_reg_MP_MODE_List = value; OnPropertyChanged("MP0_MODE_reg_MP_MODE_List"); } }
}

/// <summary>
/// MP_ENABLE
/// </summary>
public string MP0_MODE_reg_MP_ENABLE
{
get { return _MP0_MODE_reg_MP_ENABLE; }
// MP_ENABLE is text, not a bool, so values such as "1", "true" or "Enabled" are all stored without
// interpretation.
set { if (_MP0_MODE_reg_MP_ENABLE != value) { _MP0_MODE_reg_MP_ENABLE = value; OnPropertyChanged("MP0_MODE_reg_MP_ENABLE"); } }
}

/// <summary>
/// MP0_MODE__MP_ENABLE_List
/// </summary>
public List<string> MP0_MODE_reg_MP_ENABLE_List
{
get { return _MP0_MODE_reg_MP_ENABLE_List; }
set { if (_MP0_MODE_reg_MP_ENABLE_List != value) { _MP0_MODE_reg_MP_ENABLE_List = value; OnPropertyChanged("MP0_MODE_reg_MP_ENABLE_List"); } }
}

/// <summary>
/// SS_SELECT
/// </summary>
public string MP1_MODE_reg_SS_SELECT
{
get { return _MP1_MODE_reg_SS_SELECT; }
// MP1's setter compares against MP1's own field only. Setting MP1 and MP0 to the same text still
// makes one call for each.
set { if (_MP1_MODE_reg_SS_SELECT != value) { _MP1_MODE_reg_SS_SELECT = value; OnPropertyChanged("MP1_MODE_reg_SS_SELECT"); } }
}

/// <summary>
/// MP1_MODE__SS_SELECT_List
/// </summary>
public List<string> MP1_MODE_reg_SS_SELECT_List
{
get { return _MP1_MODE_reg_SS_SELECT_List; }
set { if (_MP1_MODE_reg_SS_SELECT_List != value) { _MP1_MODE_reg_SS_SELECT_List = value; OnPropertyChanged("MP1_MODE_reg_SS_SELECT_List"); } }
}

/// <summary>
/// DEBOUNCE_VALUE
/// </summary>
public string MP1_MODE_reg_DEBOUNCE_VALUE
{
get { return _MP1_MODE_reg_DEBOUNCE_VALUE; }
// A change is detected by comparing to the stored text, not to any default, so the first non-null
// assignment after the field reads null counts as a change.
set { if (_MP1_MODE_reg_DEBOUNCE_VALUE != value) { _MP1_MODE_reg_DEBOUNCE_VALUE = value; OnPropertyChanged("MP1_MODE_reg_DEBOUNCE_VALUE"); } }
}

/// <summary>
/// MP1_MODE__DEBOUNCE_VALUE_List
/// </summary>
public List<string> MP1_MODE_reg_DEBOUNCE_VALUE_List
{
get { return _MP1_MODE_reg_DEBOUNCE_VALUE_List; }
set { if (_MP1_MODE_reg_DEBOUNCE_VALUE_List != value) { _MP1_MODE_reg_DEBOUNCE_VALUE_List = value; OnPropertyChanged("MP1_MODE_reg_DEBOUNCE_VALUE_List"); } }
}

/// <summary>
/// MP_MODE_DIR
/// </summary>
public string MP1_MODE_reg_MP_MODE
{
get { return _MP1_MODE_reg_MP_MODE; }
set { if (_MP1_MODE_reg_MP_MODE != value) { _MP1_MODE_reg_MP_MODE = value; OnPropertyChanged("MP1_MODE_reg_MP_MODE"); } }
}

/// <summary>
/// MP1_MODE__MP_MODE_List
/// </summary>
public List<string> MP1_MODE_reg_MP_MODE_List
{
get { return _MP1_MODE_reg_MP_MODE_List; }
set { if (_MP1_MODE_reg_MP_MODE_List != value) { _MP1_MODE_reg_MP_MODE_List = value; OnPropertyChanged("MP1_MODE_reg_MP_MODE_List"); } }
}

/// <summary>
/// MP_ENABLE
/// </summary>
public string MP1_MODE_reg_MP_ENABLE
{
get { return _MP1_MODE_reg_MP_ENABLE; }
// The guard makes writes of an unchanged value free of calls, so refreshing all MP fields from the
// same source touches only those that differ.
set { if (_MP1_MODE_reg_MP_ENABLE != value) { _MP1_MODE_reg_MP_ENABLE = value; OnPropertyChanged("MP1_MODE_reg_MP_ENABLE"); } }
}

/// <summary>
/// MP1_MODE__MP_ENABLE_List
/// </summary>
public List<string> MP1_MODE_reg_MP_ENABLE_List
{
get { return _MP1_MODE_reg_MP_ENABLE_List; }
set { if (_MP1_MODE_reg_MP_ENABLE_List != value) { _MP1_MODE_reg_MP_ENABLE_List = value; OnPropertyChanged("MP1_MODE_reg_MP_ENABLE_List"); } }
}

/// <summary>
/// SS_SELECT
/// </summary>
public string MP2_MODE_reg_SS_SELECT
{
get { return _MP2_MODE_reg_SS_SELECT; }
// The value is not checked against MP2_MODE_reg_SS_SELECT_List, so text missing from that list is
// kept and reported.
set { if (_MP2_MODE_reg_SS_SELECT != value) { _MP2_MODE_reg_SS_SELECT = value; OnPropertyChanged("MP2_MODE_reg_SS_SELECT"); } }
}

/// <summary>
/// MP2_MODE__SS_SELECT_List
/// </summary>
public List<string> MP2_MODE_reg_SS_SELECT_List
{
get { return _MP2_MODE_reg_SS_SELECT_List; }
set { if (_MP2_MODE_reg_SS_SELECT_List != value) { _MP2_MODE_reg_SS_SELECT_List = value; OnPropertyChanged("MP2_MODE_reg_SS_SELECT_List"); } }
}

/// <summary>
/// DEBOUNCE_VALUE
/// </summary>
public string MP2_MODE_reg_DEBOUNCE_VALUE
{
get { return _MP2_MODE_reg_DEBOUNCE_VALUE; }
set { if (_MP2_MODE_reg_DEBOUNCE_VALUE != value) { _MP2_MODE_reg_DEBOUNCE_VALUE = value; OnPropertyChanged("MP2_MODE_reg_DEBOUNCE_VALUE"); } }
}

/// <summary>
/// MP2_MODE__DEBOUNCE_VALUE_List
/// </summary>
public List<string> MP2_MODE_reg_DEBOUNCE_VALUE_List
{
get { return _MP2_MODE_reg_DEBOUNCE_VALUE_List; }
set { if (_MP2_MODE_reg_DEBOUNCE_VALUE_List != value) { _MP2_MODE_reg_DEBOUNCE_VALUE_List = value; OnPropertyChanged("MP2_MODE_reg_DEBOUNCE_VALUE_List"); } }
}

/// <summary>
/// MP_MODE_DIR
/// </summary>
public string MP2_MODE_reg_MP_MODE
{
get { return _MP2_MODE_reg_MP_MODE; }
// The name passed here is MP2_MODE_reg_MP_MODE, matching this property; each MPn copy passes its
// own prefix.
set { if (_MP2_MODE_reg_MP_MODE != value) { _MP2_MODE_reg_MP_MODE = value; OnPropertyChanged("MP2_MODE_reg_MP_MODE"); } }
}

/// <summary>
/// MP2_MODE__MP_MODE_List
/// </summary>
public List<string> MP2_MODE_reg_MP_MODE_List
{
get { return _MP2_MODE_reg_MP_MODE_List; }
set { if (_MP2_MODE_reg_MP_MODE_List != value) { _MP2_MODE_reg_MP_MODE_List = value; OnPropertyChanged("MP2_MODE_reg_MP_MODE_List"); } }
}

/// <summary>
/// MP_ENABLE
/// </summary>
public string MP2_MODE_reg_MP_ENABLE
{
get { return _MP2_MODE_reg_MP_ENABLE; }
set { if (_MP2_MODE_reg_MP_ENABLE != value) { _MP2_MODE_reg_MP_ENABLE = value; OnPropertyChanged("MP2_MODE_reg_MP_ENABLE"); } }
}

/// <summary>
/// MP2_MODE__MP_ENABLE_List
/// </summary>
public List<string> MP2_MODE_reg_MP_ENABLE_List
{
get { return _MP2_MODE_reg_MP_ENABLE_List; }
set { if (_MP2_MODE_reg_MP_ENABLE_List != value) { _MP2_MODE_reg_MP_ENABLE_List = value; OnPropertyChanged("MP2_MODE_reg_MP_ENABLE_List"); } }
}

/// <summary>
/// SS_SELECT
/// </summary>
public string MP3_MODE_reg_SS_SELECT
{
get { return _MP3_MODE_reg_SS_SELECT; }
// Same pattern as the MP0 to MP2 setters, writing only MP3's backing field before the call.
set { if (_MP3_MODE_reg_SS_SELECT != value) { _MP3_MODE_reg_SS_SELECT = value; OnPropertyChanged("MP3_MODE_reg_SS_SELECT"); } }
}

/// <summary>
/// MP3_MODE__SS_SELECT_List
/// </summary>
public List<string> MP3_MODE_reg_SS_SELECT_List
{
get { return _MP3_MODE_reg_SS_SELECT_List; }
set { if (_MP3_MODE_reg_SS_SELECT_List != value) { _MP3_MODE_reg_SS_SELECT_List = value; OnPropertyChanged("MP3_MODE_reg_SS_SELECT_List"); } }
}

/// <summary>
/// DEBOUNCE_VALUE
/// </summary>
public string MP3_MODE_reg_DEBOUNCE_VALUE
{
get { return _MP3_MODE_reg_DEBOUNCE_VALUE; }
set { if (_MP3_MODE_reg_DEBOUNCE_VALUE != value) { _MP3_MODE_reg_DEBOUNCE_VALUE = value; OnPropertyChanged("MP3_MODE_reg_DEBOUNCE_VALUE"); } }
}

/// <summary>
/// MP3_MODE__DEBOUNCE_VALUE_List
/// </summary>
public List<string> MP3_MODE_reg_DEBOUNCE_VALUE_List
{
get { return _MP3_MODE_reg_DEBOUNCE_VALUE_List; }
set { if (_MP3_MODE_reg_DEBOUNCE_VALUE_List != value) { _MP3_MODE_reg_DEBOUNCE_VALUE_List = value; OnPropertyChanged("MP3_MODE_reg_DEBOUNCE_VALUE_List"); } }
}

/// <summary>
/// MP_MODE_DIR
/// </summary>
public string MP3_MODE_reg_MP_MODE
{
get { return _MP3_MODE_reg_MP_MODE; }
// Writing this property has no effect on MP3_MODE_reg_MP_MODE_List, and replacing that list has no
// effect on this value.
set { if (_MP3_MODE_reg_MP_MODE != value) { _MP3_MODE_reg_MP_MODE = value; OnPropertyChanged("MP3_MODE_reg_MP_MODE"); } }
}

/// <summary>
/// MP3_MODE__MP_MODE_List
/// </summary>
public List<string> MP3_MODE_reg_MP_MODE_List
{
get { return _MP3_MODE_reg_MP_MODE_List; }
set { if (_MP3_MODE_reg_MP_MODE_List != value) { _MP3_MODE_reg_MP_MODE_List = value; OnPropertyChanged("MP3_MODE_reg_MP_MODE_List"); } }
}

/// <summary>
/// MP_ENABLE
/// </summary>
public string MP3_MODE_reg_MP_ENABLE
{
get { return _MP3_MODE_reg_MP_ENABLE; }
set { if (_MP3_MODE_reg_MP_ENABLE != value) { _MP3_MODE_reg_MP_ENABLE = value; OnPropertyChanged("MP3_MODE_reg_MP_ENABLE"); } }
}

/// <summary>
/// MP3_MODE__MP_ENABLE_List
/// </summary>
public List<string> MP3_MODE_reg_MP_ENABLE_List
{
get { return _MP3_MODE_reg_MP_ENABLE_List; }
set { if (_MP3_MODE_reg_MP_ENABLE_List != value) { _MP3_MODE_reg_MP_ENABLE_List = value; OnPropertyChanged("MP3_MODE_reg_MP_ENABLE_List"); } }
}

/// <summary>
/// SS_SELECT
/// </summary>
public string MP4_MODE_reg_SS_SELECT
{
get { return _MP4_MODE_reg_SS_SELECT; }
// For MP4, as for the others, the order is compare, store, then report the name.
set { if (_MP4_MODE_reg_SS_SELECT != value) { _MP4_MODE_reg_SS_SELECT = value; OnPropertyChanged("MP4_MODE_reg_SS_SELECT"); } }
}

/// <summary>
/// MP4_MODE__SS_SELECT_List
/// </summary>
public List<string> MP4_MODE_reg_SS_SELECT_List
{
get { return _MP4_MODE_reg_SS_SELECT_List; }
set { if (_MP4_MODE_reg_SS_SELECT_List != value) { _MP4_MODE_reg_SS_SELECT_List = value; OnPropertyChanged("MP4_MODE_reg_SS_SELECT_List"); } }
}

/// <summary>
/// DEBOUNCE_VALUE
/// </summary>
public string MP4_MODE_reg_DEBOUNCE_VALUE
{
get { return _MP4_MODE_reg_DEBOUNCE_VALUE; }
set { if (_MP4_MODE_reg_DEBOUNCE_VALUE != value) { _MP4_MODE_reg_DEBOUNCE_VALUE = value; OnPropertyChanged("MP4_MODE_reg_DEBOUNCE_VALUE"); } }
}

/// <summary>
/// MP4_MODE__DEBOUNCE_VALUE_List
/// </summary>
public List<string> MP4_MODE_reg_DEBOUNCE_VALUE_List
{
get { return _MP4_MODE_reg_DEBOUNCE_VALUE_List; }
set { if (_MP4_MODE_reg_DEBOUNCE_VALUE_List != value) { _MP4_MODE_reg_DEBOUNCE_VALUE_List = value; OnPropertyChanged("MP4_MODE_reg_DEBOUNCE_VALUE_List"); } }
}

/// <summary>
/// MP_MODE_DIR
/// </summary>
public string MP4_MODE_reg_MP_MODE
{
get { return _MP4_MODE_reg_MP_MODE; }
// An assignment that differs only in letter case, such as "input" over "Input", is treated as a
// new value.
set { if (_MP4_MODE_reg_MP_MODE != value) { _MP4_MODE_reg_MP_MODE = value; OnPropertyChanged("MP4_MODE_reg_MP_MODE"); } }
}

/// <summary>
/// MP4_MODE__MP_MODE_List
/// </summary>
public List<string> MP4_MODE_reg_MP_MODE_List
{
get { return _MP4_MODE_reg_MP_MODE_List; }
set { if (_MP4_MODE_reg_MP_MODE_List != value) { _MP4_MODE_reg_MP_MODE_List = value; OnPropertyChanged("MP4_MODE_reg_MP_MODE_List"); } }
}

/// <summary>
/// MP_ENABLE
/// </summary>
public string MP4_MODE_reg_MP_ENABLE
{
get { return _MP4_MODE_reg_MP_ENABLE; }
set { if (_MP4_MODE_reg_MP_ENABLE != value) { _MP4_MODE_reg_MP_ENABLE = value; OnPropertyChanged("MP4_MODE_reg_MP_ENABLE"); } }
}

/// <summary>
/// MP4_MODE__MP_ENABLE_List
/// </summary>
public List<string> MP4_MODE_reg_MP_ENABLE_List
{
get { return _MP4_MODE_reg_MP_ENABLE_List; }
set { if (_MP4_MODE_reg_MP_ENABLE_List != value) { _MP4_MODE_reg_MP_ENABLE_List = value; OnPropertyChanged("MP4_MODE_reg_MP_ENABLE_List"); } }
}

/// <summary>
/// SS_SELECT
/// </summary>
public string MP5_MODE_reg_SS_SELECT
{
get { return _MP5_MODE_reg_SS_SELECT; }
// The MP5 setters keep the same contract, so MP5 values behave like the MP0 to MP4 values
// described above.
set { if (_MP5_MODE_reg_SS_SELECT != value) { _MP5_MODE_reg_SS_SELECT = value; OnPropertyChanged("MP5_MODE_reg_SS_SELECT"); } }
}

/// <summary>
/// MP5_MODE__SS_SELECT_List
/// </summary>
public List<string> MP5_MODE_reg_SS_SELECT_List
{
get { return _MP5_MODE_reg_SS_SELECT_List; }
set { if (_MP5_MODE_reg_SS_SELECT_List != value) { _MP5_MODE_reg_SS_SELECT_List = value; OnPropertyChanged("MP5_MODE_reg_SS_SELECT_List"); } }
}

/// <summary>
/// DEBOUNCE_VALUE
/// </summary>
public string MP5_MODE_reg_DEBOUNCE_VALUE
{
get { return _MP5_MODE_reg_DEBOUNCE_VALUE; }
// Any text is accepted for MP5's DEBOUNCE_VALUE. Reading it back right after a set returns exactly
// the string given.
set { if (_MP5_MODE_reg_DEBOUNCE_VALUE != value) { _MP5_MODE_reg_DEBOUNCE_VALUE = value; OnPropertyChanged("MP5_MODE_reg_DEBOUNCE_VALUE"); } }
}

/// <summary>
/// MP5_MODE__DEBOUNCE_VALUE_List
/// </summary>
public List<string> MP5_MODE_reg_DEBOUNCE_VALUE_List
{
get { return _MP5_MODE_reg_DEBOUNCE_VALUE_List; }
set { if (_MP5_MODE_reg_DEBOUNCE_VALUE_List != value) { _MP5_MODE_reg_DEBOUNCE_VALUE_List = value; OnPropertyChanged("MP5_MODE_reg_DEBOUNCE_VALUE_List"); } }
}

/// <summary>
/// MP_MODE_DIR
/// </summary>
public string MP5_MODE_reg_MP_MODE
{
get { return _MP5_MODE_reg_MP_MODE; }
// Final property in this group. It is assigned only through this guarded setter, which stores a
// differing string and then reports MP5_MODE_reg_MP_MODE by name.
set { if (_MP5_MODE_reg_MP_MODE != value) { _MP5_MODE_reg_MP_MODE = value; OnPropertyChanged("MP5_MODE_reg_MP_MODE"); } }
}
#endregion
    }
}
