/*
 * Keeps sample-rate ratio, drift-correction and converter-read values of ADAU1467RegisterViewModel
 * as plain state: each is a private backing field behind a public property whose getter only
 * returns the field. Every setter compares the incoming value with the stored one. Only when they
 * differ does it write the field and then call OnPropertyChanged with the property's name as a
 * string literal. Most values come in sets of a current value with companion _Max, _Min and _Res
 * properties, but no setter here reads or enforces its companions, so any range check or stepping
 * is left to callers. The only link between properties is the override flag, whose setter also
 * refreshes a text mirror of it.
 */
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{

    public partial class ADAU1467RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Starts at 0.0, the default for a double field, and stays there until something assigns
        /// it. A reader that trusts this as a lower bound before it is set therefore gets zero.
        /// </summary>
        private double _ASRC5_RATIO_reg_ASRC_RATIO_Min;

        /// <summary>
        /// Fractional part of minimum discrete sampling rate ratio, SRC5. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC5_RATIO_reg_ASRC_RATIO_Min
        {
            get { return _ASRC5_RATIO_reg_ASRC_RATIO_Min; }
            set
            {
                // The != guard decides whether anything happens at all. Assigning 0.5 over a
                // stored 0.5 leaves the field untouched and raises no notification, so a binding
                // that writes back the value it just read does not start another round of updates.
                if ((_ASRC5_RATIO_reg_ASRC_RATIO_Min != value))
                {
                    _ASRC5_RATIO_reg_ASRC_RATIO_Min = value;
                    // Notification comes after the field write, so a handler that reads the
                    // property from inside the callback already sees the new value. The name is a
                    // literal, so renaming the property without changing this string leaves
                    // name-matching listeners unaware of the change.
                    OnPropertyChanged("ASRC5_RATIO_reg_ASRC_RATIO_Min");
                }
            }
        }

        /// <summary>
        /// Stored independently of every other field. Nothing in the ratio setter below rounds or
        /// snaps the ratio to a multiple of this step, so a caller must apply it before assigning.
        /// </summary>
        private double _ASRC5_RATIO_reg_ASRC_RATIO_Res;

        /// <summary>
        /// Fractional part of resolution in discrete sampling rate ratio, SRC5. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC5_RATIO_reg_ASRC_RATIO_Res
        {
            get { return _ASRC5_RATIO_reg_ASRC_RATIO_Res; }
            set
            {
                // Assigning double.NaN always passes this guard, because NaN compares unequal to
                // everything, itself included. Each NaN assignment therefore rewrites the field
                // and notifies again, even when NaN is already stored.
                if ((_ASRC5_RATIO_reg_ASRC_RATIO_Res != value))
                {
                    _ASRC5_RATIO_reg_ASRC_RATIO_Res = value;
                    OnPropertyChanged("ASRC5_RATIO_reg_ASRC_RATIO_Res");
                }
            }
        }

        /// <summary>
        /// Accepts any double, including values below ASRC5_RATIO_reg_ASRC_RATIO_Min or negative
        /// numbers. The setter performs no range check against the companion properties.
        /// </summary>
        private double _ASRC5_RATIO_reg_ASRC_RATIO;

        /// <summary>
        /// Sample rate ratio. Specifies the ratio between the ASRC input rate and the ASRC output rate.
        /// 
        /// </summary>     
        public double ASRC5_RATIO_reg_ASRC_RATIO
        {
            get { return _ASRC5_RATIO_reg_ASRC_RATIO; }
            set
            {
                // Positive and negative zero compare equal here. With 0.0 stored, assigning -0.0
                // is treated as no change: the field keeps +0.0 and no notification is raised.
                if ((_ASRC5_RATIO_reg_ASRC_RATIO != value))
                {
                    _ASRC5_RATIO_reg_ASRC_RATIO = value;
                    // Raised only after the stored ratio has actually changed. A listener that
                    // mirrors this value elsewhere can rely on each callback reflecting a real
                    // difference from the previous stored value.
                    OnPropertyChanged("ASRC5_RATIO_reg_ASRC_RATIO");
                }
            }
        }

        /// <summary>
        /// Begins the ASRC6 ratio set of four independent properties. Assigning a Max smaller than
        /// the current Min is not rejected or reordered; both values are simply stored as given.
        /// </summary>
        private double _ASRC6_RATIO_reg_ASRC_RATIO_Max;

        /// <summary>
        /// Maximum discrete sampling rate ratio, SRC6. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC6_RATIO_reg_ASRC_RATIO_Max
        {
            get { return _ASRC6_RATIO_reg_ASRC_RATIO_Max; }
            set
            {
                // The comparison is exact. Assigning 2.0000000001 over 2.0 counts as a change and
                // notifies, so tiny floating-point differences from a computation still reach
                // listeners.
                if ((_ASRC6_RATIO_reg_ASRC_RATIO_Max != value))
                {
                    _ASRC6_RATIO_reg_ASRC_RATIO_Max = value;
                    OnPropertyChanged("ASRC6_RATIO_reg_ASRC_RATIO_Max");
                }
            }
        }

        /// <summary>
        /// Defaults to 0.0. Nothing ties this field to ASRC6_RATIO_reg_ASRC_RATIO, so changing the
        /// minimum leaves an already stored ratio untouched even if it now falls outside the range.
        /// </summary>
        private double _ASRC6_RATIO_reg_ASRC_RATIO_Min;

        /// <summary>
        /// Minimum discrete sampling rate ratio, SRC6. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC6_RATIO_reg_ASRC_RATIO_Min
        {
            get { return _ASRC6_RATIO_reg_ASRC_RATIO_Min; }
            set
            {
                // Setting the same minimum twice produces a single notification: the first
                // assignment changes 0.0 to the new value, and the second fails the guard.
                if ((_ASRC6_RATIO_reg_ASRC_RATIO_Min != value))
                {
                    _ASRC6_RATIO_reg_ASRC_RATIO_Min = value;
                    OnPropertyChanged("ASRC6_RATIO_reg_ASRC_RATIO_Min");
                }
            }
        }

        /// <summary>
        /// The step is only held for callers. For example, with a step of 0.25, assigning 1.1 to
        /// ASRC6_RATIO_reg_ASRC_RATIO still stores 1.1 unchanged.
        /// </summary>
        private double _ASRC6_RATIO_reg_ASRC_RATIO_Res;

        /// <summary>
        /// Resolution of discrete sampling rate ratio, SRC6. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC6_RATIO_reg_ASRC_RATIO_Res
        {
            get { return _ASRC6_RATIO_reg_ASRC_RATIO_Res; }
            set
            {
                // Zero or negative steps are stored like any other double. Code that divides by
                // this value must check for it, since the setter does not.
                if ((_ASRC6_RATIO_reg_ASRC_RATIO_Res != value))
                {
                    _ASRC6_RATIO_reg_ASRC_RATIO_Res = value;
                    OnPropertyChanged("ASRC6_RATIO_reg_ASRC_RATIO_Res");
                }
            }
        }

        /// <summary>
        /// The stored ratio for the ASRC6 set. It is written only through the setter below, which
        /// keeps the change-then-notify order.
        /// </summary>
        private double _ASRC6_RATIO_reg_ASRC_RATIO;

        /// <summary>
        /// Sample rate ratio. Specifies the ratio between the ASRC input rate and the ASRC output rate.
        /// 
        /// </summary>     
        public double ASRC6_RATIO_reg_ASRC_RATIO
        {
            get { return _ASRC6_RATIO_reg_ASRC_RATIO; }
            set
            {
                // Exact binary comparison: 0.1 + 0.2 gives 0.30000000000000004, which differs from
                // a stored 0.3. Assigning that sum over 0.3 therefore rewrites the field and
                // notifies.
                if ((_ASRC6_RATIO_reg_ASRC_RATIO != value))
                {
                    _ASRC6_RATIO_reg_ASRC_RATIO = value;
                    // The literal must spell the property name exactly. A typo compiles without
                    // error, but listeners matching on the property name would never see this
                    // change.
                    OnPropertyChanged("ASRC6_RATIO_reg_ASRC_RATIO");
                }
            }
        }

        /// <summary>
        /// Opens the ASRC7 ratio set, which has the same four-property shape as ASRC6. Each
        /// property stores and notifies on its own, without touching its siblings.
        /// </summary>
        private double _ASRC7_RATIO_reg_ASRC_RATIO_Max;

        /// <summary>
        /// Maximum discrete sampling rate ratio, SRC7. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC7_RATIO_reg_ASRC_RATIO_Max
        {
            get { return _ASRC7_RATIO_reg_ASRC_RATIO_Max; }
            set
            {
                // No comparison with ASRC7_RATIO_reg_ASRC_RATIO_Min takes place, so Max and Min
                // may be assigned in any order without either assignment failing.
                if ((_ASRC7_RATIO_reg_ASRC_RATIO_Max != value))
                {
                    _ASRC7_RATIO_reg_ASRC_RATIO_Max = value;
                    OnPropertyChanged("ASRC7_RATIO_reg_ASRC_RATIO_Max");
                }
            }
        }

        /// <summary>
        /// Starts at 0.0 like every double field here, so before it is assigned the range reads as
        /// starting at zero.
        /// </summary>
        private double _ASRC7_RATIO_reg_ASRC_RATIO_Min;

        /// <summary>
        /// Minimum discrete sampling rate ratio, SRC7. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC7_RATIO_reg_ASRC_RATIO_Min
        {
            get { return _ASRC7_RATIO_reg_ASRC_RATIO_Min; }
            set
            {
                // Only a different value gets past this check. Re-sending the same minimum from a
                // refresh loop produces no callback.
                if ((_ASRC7_RATIO_reg_ASRC_RATIO_Min != value))
                {
                    _ASRC7_RATIO_reg_ASRC_RATIO_Min = value;
                    OnPropertyChanged("ASRC7_RATIO_reg_ASRC_RATIO_Min");
                }
            }
        }

        /// <summary>
        /// Held alongside the range purely as data. The ratio setter for ASRC7 does not consult it,
        /// so stepping must be done by whoever assigns the ratio.
        /// </summary>
        private double _ASRC7_RATIO_reg_ASRC_RATIO_Res;

        /// <summary>
        /// Resolution of discrete sampling rate ratio, SRC7. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC7_RATIO_reg_ASRC_RATIO_Res
        {
            get { return _ASRC7_RATIO_reg_ASRC_RATIO_Res; }
            set
            {
                // NaN passes this guard every time it is assigned, so each such assignment
                // produces a fresh notification even when NaN is already stored.
                if ((_ASRC7_RATIO_reg_ASRC_RATIO_Res != value))
                {
                    _ASRC7_RATIO_reg_ASRC_RATIO_Res = value;
                    OnPropertyChanged("ASRC7_RATIO_reg_ASRC_RATIO_Res");
                }
            }
        }

        /// <summary>
        /// The current ASRC7 ratio. Like its siblings it may lie outside the Min and Max
        /// companions, since neither bound is enforced on write.
        /// </summary>
        private double _ASRC7_RATIO_reg_ASRC_RATIO;

        /// <summary>
        /// Sample rate ratio. Specifies the ratio between the ASRC input rate and the ASRC output rate.
        /// 
        /// </summary>     
        public double ASRC7_RATIO_reg_ASRC_RATIO
        {
            get { return _ASRC7_RATIO_reg_ASRC_RATIO; }
            set
            {
                // Because the comparison happens before the write, a changed value is stored
                // exactly once per assignment and announced exactly once afterwards.
                if ((_ASRC7_RATIO_reg_ASRC_RATIO != value))
                {
                    _ASRC7_RATIO_reg_ASRC_RATIO = value;
                    OnPropertyChanged("ASRC7_RATIO_reg_ASRC_RATIO");
                }
            }
        }

        /// <summary>
        /// Defaults to false. Its text mirror starts as null rather than "Disable", because the
        /// mirror is only written when this flag actually changes. Assigning false to a fresh
        /// instance therefore leaves the text null.
        /// </summary>
        private bool _ASRC_RAMPMAX_OVR_reg_OVERRIDE;

        /// <summary>
        /// Override ratio specification.
        /// 
        /// </summary>     
        public bool ASRC_RAMPMAX_OVR_reg_OVERRIDE
        {
            get { return _ASRC_RAMPMAX_OVR_reg_OVERRIDE; }
            set
            {
                // When the new flag equals the stored one, both the flag's notification and the
                // mirror update are skipped, so the text cannot be refreshed by re-assigning the
                // same flag.
                if ((_ASRC_RAMPMAX_OVR_reg_OVERRIDE != value))
                {
                    _ASRC_RAMPMAX_OVR_reg_OVERRIDE = value;
                    // The flag is announced before the mirror is updated. A handler for this
                    // notification that reads ASRC_RAMPMAX_OVR_reg_OVERRIDE_String still sees the
                    // old text, which is either null or the opposite word.
                    OnPropertyChanged("ASRC_RAMPMAX_OVR_reg_OVERRIDE");
                    // Worked example: changing false to true stores true, notifies the flag, then
                    // assigns "Enable". That differs from null or "Disable", so the string setter
                    // stores it and raises its own notification. Changing true to false yields
                    // "Disable" the same way.
                    this.ASRC_RAMPMAX_OVR_reg_OVERRIDE_String = _ASRC_RAMPMAX_OVR_reg_OVERRIDE ? "Enable" : "Disable";
                }
            }
        }

        /// <summary>
        /// The only writer in this document besides its own setter is the OVERRIDE setter, which
        /// assigns one of two fixed words whenever the flag changes.
        /// </summary>
        private string _ASRC_RAMPMAX_OVR_reg_OVERRIDE_String;

        /// <summary>
        /// Has a public setter, so a value assigned directly stays in place until the flag next
        /// changes and overwrites it. The flag itself never reads this text back.
        /// </summary>
        public string ASRC_RAMPMAX_OVR_reg_OVERRIDE_String
        {
            get { return _ASRC_RAMPMAX_OVR_reg_OVERRIDE_String; }
            set
            {
                // String != compares contents by ordinal value in C#, so "enable" counts as
                // different from "Enable". Two nulls are equal, so assigning null over null does
                // nothing.
                if ((_ASRC_RAMPMAX_OVR_reg_OVERRIDE_String != value))
                {
                    _ASRC_RAMPMAX_OVR_reg_OVERRIDE_String = value;
                    OnPropertyChanged("ASRC_RAMPMAX_OVR_reg_OVERRIDE_String");
                }
            }
        }

        /// <summary>
        /// First of four properties shaped like the other sets. Its Max, Min and Res are stored for
        /// callers and are not applied to ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE by any code here.
        /// </summary>
        private double _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Max;

        /// <summary>
        /// Drift correction maximum range, SRC5–SRC7. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Max
        {
            get { return _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Max; }
            set
            {
                // The exact inequality means 1e-12 above the stored maximum still counts as a new
                // value, so the field is written and listeners are told.
                if ((_ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Max != value))
                {
                    _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged("ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// Defaults to 0.0, and nothing stops it from being set above
        /// ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Max.
        /// </summary>
        private double _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Min;

        /// <summary>
        /// Drift correction minimum range, SRC5–SRC7. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Min
        {
            get { return _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Min; }
            set
            {
                // Repeated writes of the same minimum are absorbed here and produce no
                // notifications after the first change.
                if ((_ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Min != value))
                {
                    _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged("ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// A step value only. Assigning 3.7 to the drift value with a step of 1 still stores 3.7.
        /// </summary>
        private double _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Res;

        /// <summary>
        /// Drift correction resolution, SRC5–SRC7. Not register accessible.
        /// </summary>     
        public double ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Res
        {
            get { return _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Res; }
            set
            {
                // A zero or negative step is stored as given, so any division by this value
                // elsewhere needs its own guard.
                if ((_ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Res != value))
                {
                    _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged("ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The shared drift value is a separate field from the per-unit ASRC5, ASRC6 and ASRC7
        /// drift values further down. Assigning it does not copy into those, and they do not copy
        /// into it.
        /// </summary>
        private double _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE;

        /// <summary>
        /// Drift correction range for ASRC5, ASRC6, and ASRC7.
        /// 
        /// </summary>     
        public double ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE
        {
            get { return _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE; }
            set
            {
                // Its setting is independent of ASRC_RAMPMAX_OVR_reg_OVERRIDE. The value is stored
                // and announced whether the override flag is true or false.
                if ((_ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE != value))
                {
                    _ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE = value;
                    OnPropertyChanged("ASRC_RAMPMAX_OVR_reg_OVR_RAMPMAX_VALUE");
                }
            }
        }

        /// <summary>
        /// Opens the per-unit drift sets, one of four properties for each of ASRC0 through ASRC7.
        /// All of them follow the same compare, store, notify pattern without cross-checks.
        /// </summary>
        private double _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Max;

        /// <summary>
        /// Drift correction maximum range, SRC0. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Max
        {
            get { return _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Max; }
            set
            {
                // Only a real change reaches the write. Assigning the current maximum again leaves
                // the field and listeners untouched.
                if ((_ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Max != value))
                {
                    _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged("ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// Starts at 0.0 and is not compared with the ASRC0 maximum, so the pair may be inverted
        /// without any error.
        /// </summary>
        private double _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Min;

        /// <summary>
        /// Drift correction minimum range, SRC0. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Min
        {
            get { return _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Min; }
            set
            {
                // NaN assignments always pass this guard, so each one is stored and announced
                // again.
                if ((_ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Min != value))
                {
                    _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged("ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// Not applied to ASRC0_RAMPMAX_reg_RAMPMAX_VALUE on write, so values between steps are
        /// kept exactly as assigned.
        /// </summary>
        private double _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Res;

        /// <summary>
        /// Drift correction resolution, SRC0. Not register accessible.
        /// </summary>     
        public double ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Res
        {
            get { return _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Res; }
            set
            {
                if ((_ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Res != value))
                {
                    _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged("ASRC0_RAMPMAX_reg_RAMPMAX_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ASRC0 drift amount. It accepts any double, including values outside its Min and Max
        /// companions.
        /// </summary>
        private double _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE;

        /// <summary>
        /// Drift correction range. Specifies the maximum drift correction amount.
        /// 
        /// </summary>     
        public double ASRC0_RAMPMAX_reg_RAMPMAX_VALUE
        {
            get { return _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE; }
            set
            {
                // Assigning -0.0 over a stored 0.0 is seen as equal, so the sign of zero is not
                // updated and nothing is announced.
                if ((_ASRC0_RAMPMAX_reg_RAMPMAX_VALUE != value))
                {
                    _ASRC0_RAMPMAX_reg_RAMPMAX_VALUE = value;
                    OnPropertyChanged("ASRC0_RAMPMAX_reg_RAMPMAX_VALUE");
                }
            }
        }

        /// <summary>
        /// ASRC1 drift set, with the same shape and the same lack of cross-property checks as
        /// ASRC0.
        /// </summary>
        private double _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Max;

        /// <summary>
        /// Drift correction maximum range, SRC1. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Max
        {
            get { return _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Max; }
            set
            {
                // An exact comparison: a recomputed maximum that differs only in its last bit
                // still triggers a write and a notification.
                if ((_ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Max != value))
                {
                    _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged("ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// Defaults to 0.0 until assigned.
        /// </summary>
        private double _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Min;

        /// <summary>
        /// Drift correction minimum range, SRC1. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Min
        {
            get { return _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Min; }
            set
            {
                if ((_ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Min != value))
                {
                    _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged("ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// A stored step only; the ASRC1 value setter does not round to it.
        /// </summary>
        private double _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Res;

        /// <summary>
        /// Drift correction resolution, SRC1. Not register accessible.
        /// </summary>     
        public double ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Res
        {
            get { return _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Res; }
            set
            {
                if ((_ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Res != value))
                {
                    _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged("ASRC1_RAMPMAX_reg_RAMPMAX_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ASRC1 drift amount, stored as given with no clamping to its range.
        /// </summary>
        private double _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE;

        /// <summary>
        /// Drift correction range. Specifies the maximum drift correction amount.
        /// 
        /// </summary>     
        public double ASRC1_RAMPMAX_reg_RAMPMAX_VALUE
        {
            get { return _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE; }
            set
            {
                // The check runs before the write, so exactly one notification follows each real
                // change.
                if ((_ASRC1_RAMPMAX_reg_RAMPMAX_VALUE != value))
                {
                    _ASRC1_RAMPMAX_reg_RAMPMAX_VALUE = value;
                    OnPropertyChanged("ASRC1_RAMPMAX_reg_RAMPMAX_VALUE");
                }
            }
        }

        /// <summary>
        /// ASRC2 drift set: four independent properties, none of which reads another.
        /// </summary>
        private double _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Max;

        /// <summary>
        /// Drift correction maximum range, SRC2. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Max
        {
            get { return _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Max; }
            set
            {
                if ((_ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Max != value))
                {
                    _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged("ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// Nothing prevents this from exceeding ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Max.
        /// </summary>
        private double _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Min;

        /// <summary>
        /// Drift correction minimum range, SRC2. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Min
        {
            get { return _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Min; }
            set
            {
                if ((_ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Min != value))
                {
                    _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged("ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// Zero is a legal stored step here. Code that divides by it must check first.
        /// </summary>
        private double _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Res;

        /// <summary>
        /// Drift correction resolution, SRC2. Not register accessible.
        /// </summary>     
        public double ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Res
        {
            get { return _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Res; }
            set
            {
                if ((_ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Res != value))
                {
                    _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged("ASRC2_RAMPMAX_reg_RAMPMAX_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ASRC2 drift amount; out-of-range assignments are stored unchanged.
        /// </summary>
        private double _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE;

        /// <summary>
        /// Drift correction range. Specifies the maximum drift correction amount.
        /// 
        /// </summary>     
        public double ASRC2_RAMPMAX_reg_RAMPMAX_VALUE
        {
            get { return _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE; }
            set
            {
                if ((_ASRC2_RAMPMAX_reg_RAMPMAX_VALUE != value))
                {
                    _ASRC2_RAMPMAX_reg_RAMPMAX_VALUE = value;
                    OnPropertyChanged("ASRC2_RAMPMAX_reg_RAMPMAX_VALUE");
                }
            }
        }

        /// <summary>
        /// ASRC3 drift set, following the same pattern as the units before it.
        /// </summary>
        private double _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Max;

        /// <summary>
        /// Drift correction maximum range, SRC3. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Max
        {
            get { return _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Max; }
            set
            {
                if ((_ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Max != value))
                {
                    _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged("ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// Defaults to 0.0, so before assignment the range reads as starting at zero.
        /// </summary>
        private double _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Min;

        /// <summary>
        /// Drift correction minimum range, SRC3. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Min
        {
            get { return _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Min; }
            set
            {
                if ((_ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Min != value))
                {
                    _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged("ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// A step for callers only. For example, with a step of 0.5, assigning 1.3 to the ASRC3
        /// value stores 1.3.
        /// </summary>
        private double _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Res;

        /// <summary>
        /// Drift correction resolution, SRC3. Not register accessible.
        /// </summary>     
        public double ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Res
        {
            get { return _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Res; }
            set
            {
                if ((_ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Res != value))
                {
                    _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged("ASRC3_RAMPMAX_reg_RAMPMAX_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ASRC3 drift amount. It is not clamped to its Min or Max companions.
        /// </summary>
        private double _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE;

        /// <summary>
        /// Drift correction range. Specifies the maximum drift correction amount.
        /// 
        /// </summary>     
        public double ASRC3_RAMPMAX_reg_RAMPMAX_VALUE
        {
            get { return _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE; }
            set
            {
                // Re-assigning the same drift amount is ignored, so refresh loops do not flood
                // listeners with callbacks.
                if ((_ASRC3_RAMPMAX_reg_RAMPMAX_VALUE != value))
                {
                    _ASRC3_RAMPMAX_reg_RAMPMAX_VALUE = value;
                    OnPropertyChanged("ASRC3_RAMPMAX_reg_RAMPMAX_VALUE");
                }
            }
        }

        /// <summary>
        /// ASRC4 drift set; its range fields are independent of each other and of the value.
        /// </summary>
        private double _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Max;

        /// <summary>
        /// Drift correction maximum range, SRC4. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Max
        {
            get { return _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Max; }
            set
            {
                if ((_ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Max != value))
                {
                    _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged("ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// Starts at 0.0 and is never compared with the ASRC4 maximum.
        /// </summary>
        private double _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Min;

        /// <summary>
        /// Drift correction minimum range, SRC4. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Min
        {
            get { return _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Min; }
            set
            {
                if ((_ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Min != value))
                {
                    _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged("ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// Not used by the ASRC4 value setter, so stepping is up to the caller.
        /// </summary>
        private double _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Res;

        /// <summary>
        /// Drift correction resolution, SRC4. Not register accessible.
        /// </summary>     
        public double ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Res
        {
            get { return _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Res; }
            set
            {
                if ((_ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Res != value))
                {
                    _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged("ASRC4_RAMPMAX_reg_RAMPMAX_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ASRC4 drift amount, stored exactly as assigned.
        /// </summary>
        private double _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE;

        /// <summary>
        /// Drift correction range. Specifies the maximum drift correction amount.
        /// 
        /// </summary>     
        public double ASRC4_RAMPMAX_reg_RAMPMAX_VALUE
        {
            get { return _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE; }
            set
            {
                if ((_ASRC4_RAMPMAX_reg_RAMPMAX_VALUE != value))
                {
                    _ASRC4_RAMPMAX_reg_RAMPMAX_VALUE = value;
                    OnPropertyChanged("ASRC4_RAMPMAX_reg_RAMPMAX_VALUE");
                }
            }
        }

        /// <summary>
        /// ASRC5 per-unit drift set. It is kept apart from the shared override drift value above;
        /// neither updates the other.
        /// </summary>
        private double _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Max;

        /// <summary>
        /// Drift correction maximum range, SRC5. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Max
        {
            get { return _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Max; }
            set
            {
                if ((_ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Max != value))
                {
                    _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged("ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// Defaults to 0.0 until something writes it.
        /// </summary>
        private double _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Min;

        /// <summary>
        /// Drift correction minimum range, SRC5. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Min
        {
            get { return _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Min; }
            set
            {
                if ((_ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Min != value))
                {
                    _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged("ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// A stored step, with no rounding of ASRC5_RAMPMAX_reg_RAMPMAX_VALUE to it.
        /// </summary>
        private double _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Res;

        /// <summary>
        /// Drift correction resolution, SRC5. Not register accessible.
        /// </summary>     
        public double ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Res
        {
            get { return _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Res; }
            set
            {
                if ((_ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Res != value))
                {
                    _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged("ASRC5_RAMPMAX_reg_RAMPMAX_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The per-unit ASRC5 drift amount. Changing it raises only its own notification, not one
        /// for the shared override value.
        /// </summary>
        private double _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE;

        /// <summary>
        /// Drift correction range. Specifies the maximum drift correction amount.
        /// 
        /// </summary>     
        public double ASRC5_RAMPMAX_reg_RAMPMAX_VALUE
        {
            get { return _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE; }
            set
            {
                if ((_ASRC5_RAMPMAX_reg_RAMPMAX_VALUE != value))
                {
                    _ASRC5_RAMPMAX_reg_RAMPMAX_VALUE = value;
                    OnPropertyChanged("ASRC5_RAMPMAX_reg_RAMPMAX_VALUE");
                }
            }
        }

        /// <summary>
        /// ASRC6 per-unit drift set, independent of the shared override drift value.
        /// </summary>
        private double _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Max;

        /// <summary>
        /// Drift correction maximum range, SRC6. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Max
        {
            get { return _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Max; }
            set
            {
                // Exact comparison: any bit-level difference counts as a change and is announced.
                if ((_ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Max != value))
                {
                    _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged("ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// Starts at 0.0; it may be set above the maximum without being rejected.
        /// </summary>
        private double _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Min;

        /// <summary>
        /// Drift correction minimum range, SRC6. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Min
        {
            get { return _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Min; }
            set
            {
                if ((_ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Min != value))
                {
                    _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged("ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// Only held for callers; the value setter ignores it.
        /// </summary>
        private double _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Res;

        /// <summary>
        /// Drift correction resolution, SRC6. Not register accessible.
        /// </summary>     
        public double ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Res
        {
            get { return _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Res; }
            set
            {
                if ((_ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Res != value))
                {
                    _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged("ASRC6_RAMPMAX_reg_RAMPMAX_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ASRC6 drift amount, stored unchanged even when it lies outside its range.
        /// </summary>
        private double _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE;

        /// <summary>
        /// Drift correction range. Specifies the maximum drift correction amount.
        /// 
        /// </summary>     
        public double ASRC6_RAMPMAX_reg_RAMPMAX_VALUE
        {
            get { return _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE; }
            set
            {
                if ((_ASRC6_RAMPMAX_reg_RAMPMAX_VALUE != value))
                {
                    _ASRC6_RAMPMAX_reg_RAMPMAX_VALUE = value;
                    OnPropertyChanged("ASRC6_RAMPMAX_reg_RAMPMAX_VALUE");
                }
            }
        }

        /// <summary>
        /// ASRC7 per-unit drift set, the last of the drift units.
        /// </summary>
        private double _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Max;

        /// <summary>
        /// Drift correction maximum range, SRC7. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Max
        {
            get { return _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Max; }
            set
            {
                if ((_ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Max != value))
                {
                    _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Max = value;
                    OnPropertyChanged("ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// Defaults to 0.0 until assigned.
        /// </summary>
        private double _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Min;

        /// <summary>
        /// Drift correction minimum range, SRC7. Not register accessible.
        /// 
        /// </summary>     
        public double ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Min
        {
            get { return _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Min; }
            set
            {
                if ((_ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Min != value))
                {
                    _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Min = value;
                    OnPropertyChanged("ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// The step is not applied on write. Zero or negative steps are stored like any other
        /// double.
        /// </summary>
        private double _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Res;

        /// <summary>
        /// Drift correction resolution, SRC7. Not register accessible.
        /// </summary>     
        public double ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Res
        {
            get { return _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Res; }
            set
            {
                if ((_ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Res != value))
                {
                    _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Res = value;
                    OnPropertyChanged("ASRC7_RAMPMAX_reg_RAMPMAX_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ASRC7 drift amount, with no range enforcement.
        /// </summary>
        private double _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE;

        /// <summary>
        /// Drift correction range. Specifies the maximum drift correction amount.
        /// 
        /// </summary>     
        public double ASRC7_RAMPMAX_reg_RAMPMAX_VALUE
        {
            get { return _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE; }
            set
            {
                // NaN always passes this guard, so each NaN assignment re-notifies.
                if ((_ASRC7_RAMPMAX_reg_RAMPMAX_VALUE != value))
                {
                    _ASRC7_RAMPMAX_reg_RAMPMAX_VALUE = value;
                    OnPropertyChanged("ASRC7_RAMPMAX_reg_RAMPMAX_VALUE");
                }
            }
        }

        /// <summary>
        /// Begins the read-value sets for ADC_READ0 through ADC_READ6, each holding a current value
        /// plus Max, Min and Res. They share the same store-on-change pattern, and nothing here
        /// cross-checks them.
        /// </summary>
        private double _ADC_READ0_reg_ADC_VALUE_Max;

        /// <summary>
        /// ADC0 value, maximum range. Not register accessible.
        /// 
        /// </summary>     
        public double ADC_READ0_reg_ADC_VALUE_Max
        {
            get { return _ADC_READ0_reg_ADC_VALUE_Max; }
            set
            {
                // An unchanged maximum is ignored, so repeated refreshes with the same bound raise
                // no callbacks.
                if ((_ADC_READ0_reg_ADC_VALUE_Max != value))
                {
                    _ADC_READ0_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged("ADC_READ0_reg_ADC_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// Defaults to 0.0, and it is not compared with ADC_READ0_reg_ADC_VALUE_Max.
        /// </summary>
        private double _ADC_READ0_reg_ADC_VALUE_Min;

        /// <summary>
        /// ADC0 value, minimum range. Not register accessible.
        /// 
        /// </summary>     
        public double ADC_READ0_reg_ADC_VALUE_Min
        {
            get { return _ADC_READ0_reg_ADC_VALUE_Min; }
            set
            {
                if ((_ADC_READ0_reg_ADC_VALUE_Min != value))
                {
                    _ADC_READ0_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged("ADC_READ0_reg_ADC_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// A step held for callers. A reading such as 12.3 with a step of 1 is stored as 12.3.
        /// </summary>
        private double _ADC_READ0_reg_ADC_VALUE_Res;

        /// <summary>
        /// ADC0 value, resolution. Not register accessible.
        /// </summary>     
        public double ADC_READ0_reg_ADC_VALUE_Res
        {
            get { return _ADC_READ0_reg_ADC_VALUE_Res; }
            set
            {
                if ((_ADC_READ0_reg_ADC_VALUE_Res != value))
                {
                    _ADC_READ0_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged("ADC_READ0_reg_ADC_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ADC_READ0 value, stored as a double with no check against its range companions.
        /// </summary>
        private double _ADC_READ0_reg_ADC_VALUE;

        /// <summary>
        /// Value of ADC0.
        /// </summary>     
        public double ADC_READ0_reg_ADC_VALUE
        {
            get { return _ADC_READ0_reg_ADC_VALUE; }
            set
            {
                // Readings that repeat exactly produce no notification. Only a reading that
                // differs in any bit is written and announced.
                if ((_ADC_READ0_reg_ADC_VALUE != value))
                {
                    _ADC_READ0_reg_ADC_VALUE = value;
                    OnPropertyChanged("ADC_READ0_reg_ADC_VALUE");
                }
            }
        }

        /// <summary>
        /// ADC_READ1 set, with the same four-property shape as ADC_READ0.
        /// </summary>
        private double _ADC_READ1_reg_ADC_VALUE_Max;

        /// <summary>
        /// ADC1 value, maximum range. Not register accessible.
        /// 
        /// </summary>     
        public double ADC_READ1_reg_ADC_VALUE_Max
        {
            get { return _ADC_READ1_reg_ADC_VALUE_Max; }
            set
            {
                if ((_ADC_READ1_reg_ADC_VALUE_Max != value))
                {
                    _ADC_READ1_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged("ADC_READ1_reg_ADC_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// Starts at 0.0 until assigned.
        /// </summary>
        private double _ADC_READ1_reg_ADC_VALUE_Min;

        /// <summary>
        /// ADC1 value, minimum range. Not register accessible.
        /// 
        /// </summary>     
        public double ADC_READ1_reg_ADC_VALUE_Min
        {
            get { return _ADC_READ1_reg_ADC_VALUE_Min; }
            set
            {
                if ((_ADC_READ1_reg_ADC_VALUE_Min != value))
                {
                    _ADC_READ1_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged("ADC_READ1_reg_ADC_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// Not applied to the ADC_READ1 value on write.
        /// </summary>
        private double _ADC_READ1_reg_ADC_VALUE_Res;

        /// <summary>
        /// ADC1 value, resolution. Not register accessible.
        /// </summary>     
        public double ADC_READ1_reg_ADC_VALUE_Res
        {
            get { return _ADC_READ1_reg_ADC_VALUE_Res; }
            set
            {
                if ((_ADC_READ1_reg_ADC_VALUE_Res != value))
                {
                    _ADC_READ1_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged("ADC_READ1_reg_ADC_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ADC_READ1 value; out-of-range readings are kept as given.
        /// </summary>
        private double _ADC_READ1_reg_ADC_VALUE;

        /// <summary>
        /// Value of ADC1.
        /// </summary>     
        public double ADC_READ1_reg_ADC_VALUE
        {
            get { return _ADC_READ1_reg_ADC_VALUE; }
            set
            {
                // -0.0 over a stored 0.0 counts as equal, so it is neither stored nor announced.
                if ((_ADC_READ1_reg_ADC_VALUE != value))
                {
                    _ADC_READ1_reg_ADC_VALUE = value;
                    OnPropertyChanged("ADC_READ1_reg_ADC_VALUE");
                }
            }
        }

        /// <summary>
        /// ADC_READ2 set; its bounds and value are written independently.
        /// </summary>
        private double _ADC_READ2_reg_ADC_VALUE_Max;

        /// <summary>
        /// ADC2 value, maximum range. Not register accessible
        /// 
        /// </summary>     
        public double ADC_READ2_reg_ADC_VALUE_Max
        {
            get { return _ADC_READ2_reg_ADC_VALUE_Max; }
            set
            {
                if ((_ADC_READ2_reg_ADC_VALUE_Max != value))
                {
                    _ADC_READ2_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged("ADC_READ2_reg_ADC_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// May be set above the maximum without being rejected.
        /// </summary>
        private double _ADC_READ2_reg_ADC_VALUE_Min;

        /// <summary>
        /// ADC2 value, minimum range. Not register accessible
        /// 
        /// </summary>     
        public double ADC_READ2_reg_ADC_VALUE_Min
        {
            get { return _ADC_READ2_reg_ADC_VALUE_Min; }
            set
            {
                if ((_ADC_READ2_reg_ADC_VALUE_Min != value))
                {
                    _ADC_READ2_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged("ADC_READ2_reg_ADC_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// A stored step only; zero is accepted.
        /// </summary>
        private double _ADC_READ2_reg_ADC_VALUE_Res;

        /// <summary>
        /// ADC2 value, resolution
        /// </summary>     
        public double ADC_READ2_reg_ADC_VALUE_Res
        {
            get { return _ADC_READ2_reg_ADC_VALUE_Res; }
            set
            {
                if ((_ADC_READ2_reg_ADC_VALUE_Res != value))
                {
                    _ADC_READ2_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged("ADC_READ2_reg_ADC_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ADC_READ2 value, stored without clamping.
        /// </summary>
        private double _ADC_READ2_reg_ADC_VALUE;

        /// <summary>
        /// Value of ADC2.
        /// </summary>     
        public double ADC_READ2_reg_ADC_VALUE
        {
            get { return _ADC_READ2_reg_ADC_VALUE; }
            set
            {
                if ((_ADC_READ2_reg_ADC_VALUE != value))
                {
                    _ADC_READ2_reg_ADC_VALUE = value;
                    OnPropertyChanged("ADC_READ2_reg_ADC_VALUE");
                }
            }
        }

        /// <summary>
        /// ADC_READ3 set, following the same pattern.
        /// </summary>
        private double _ADC_READ3_reg_ADC_VALUE_Max;

        /// <summary>
        /// ADC3 value, maximum range. Not register accessible
        /// 
        /// </summary>     
        public double ADC_READ3_reg_ADC_VALUE_Max
        {
            get { return _ADC_READ3_reg_ADC_VALUE_Max; }
            set
            {
                if ((_ADC_READ3_reg_ADC_VALUE_Max != value))
                {
                    _ADC_READ3_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged("ADC_READ3_reg_ADC_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// Defaults to 0.0 before assignment.
        /// </summary>
        private double _ADC_READ3_reg_ADC_VALUE_Min;

        /// <summary>
        /// ADC3 value, minimum range. Not register accessible
        /// 
        /// </summary>     
        public double ADC_READ3_reg_ADC_VALUE_Min
        {
            get { return _ADC_READ3_reg_ADC_VALUE_Min; }
            set
            {
                if ((_ADC_READ3_reg_ADC_VALUE_Min != value))
                {
                    _ADC_READ3_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged("ADC_READ3_reg_ADC_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// Not consulted by the ADC_READ3 value setter.
        /// </summary>
        private double _ADC_READ3_reg_ADC_VALUE_Res;

        /// <summary>
        /// ADC3 value, resolution
        /// </summary>     
        public double ADC_READ3_reg_ADC_VALUE_Res
        {
            get { return _ADC_READ3_reg_ADC_VALUE_Res; }
            set
            {
                if ((_ADC_READ3_reg_ADC_VALUE_Res != value))
                {
                    _ADC_READ3_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged("ADC_READ3_reg_ADC_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ADC_READ3 value; any double is accepted.
        /// </summary>
        private double _ADC_READ3_reg_ADC_VALUE;

        /// <summary>
        /// Value of ADC3.
        /// </summary>     
        public double ADC_READ3_reg_ADC_VALUE
        {
            get { return _ADC_READ3_reg_ADC_VALUE; }
            set
            {
                // NaN always passes this guard, so each NaN reading notifies again.
                if ((_ADC_READ3_reg_ADC_VALUE != value))
                {
                    _ADC_READ3_reg_ADC_VALUE = value;
                    OnPropertyChanged("ADC_READ3_reg_ADC_VALUE");
                }
            }
        }

        /// <summary>
        /// ADC_READ4 set, independent of the other read sets.
        /// </summary>
        private double _ADC_READ4_reg_ADC_VALUE_Max;

        /// <summary>
        /// ADC4 value, maximum range. Not register accessible
        /// 
        /// </summary>     
        public double ADC_READ4_reg_ADC_VALUE_Max
        {
            get { return _ADC_READ4_reg_ADC_VALUE_Max; }
            set
            {
                if ((_ADC_READ4_reg_ADC_VALUE_Max != value))
                {
                    _ADC_READ4_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged("ADC_READ4_reg_ADC_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// Starts at 0.0, with no ordering check against the maximum.
        /// </summary>
        private double _ADC_READ4_reg_ADC_VALUE_Min;

        /// <summary>
        /// ADC4 value, minimum range. Not register accessible
        /// 
        /// </summary>     
        public double ADC_READ4_reg_ADC_VALUE_Min
        {
            get { return _ADC_READ4_reg_ADC_VALUE_Min; }
            set
            {
                if ((_ADC_READ4_reg_ADC_VALUE_Min != value))
                {
                    _ADC_READ4_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged("ADC_READ4_reg_ADC_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// A step value for callers; no rounding happens here.
        /// </summary>
        private double _ADC_READ4_reg_ADC_VALUE_Res;

        /// <summary>
        /// ADC4 value, resolution
        /// </summary>     
        public double ADC_READ4_reg_ADC_VALUE_Res
        {
            get { return _ADC_READ4_reg_ADC_VALUE_Res; }
            set
            {
                if ((_ADC_READ4_reg_ADC_VALUE_Res != value))
                {
                    _ADC_READ4_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged("ADC_READ4_reg_ADC_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ADC_READ4 value, stored exactly as assigned.
        /// </summary>
        private double _ADC_READ4_reg_ADC_VALUE;

        /// <summary>
        /// Value of ADC4.
        /// </summary>     
        public double ADC_READ4_reg_ADC_VALUE
        {
            get { return _ADC_READ4_reg_ADC_VALUE; }
            set
            {
                if ((_ADC_READ4_reg_ADC_VALUE != value))
                {
                    _ADC_READ4_reg_ADC_VALUE = value;
                    OnPropertyChanged("ADC_READ4_reg_ADC_VALUE");
                }
            }
        }

        /// <summary>
        /// ADC_READ5 set, with the same shape as the others.
        /// </summary>
        private double _ADC_READ5_reg_ADC_VALUE_Max;

        /// <summary>
        /// ADC5 value, maximum range. Not register accessible
        /// 
        /// </summary>     
        public double ADC_READ5_reg_ADC_VALUE_Max
        {
            get { return _ADC_READ5_reg_ADC_VALUE_Max; }
            set
            {
                if ((_ADC_READ5_reg_ADC_VALUE_Max != value))
                {
                    _ADC_READ5_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged("ADC_READ5_reg_ADC_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// Defaults to 0.0 until written.
        /// </summary>
        private double _ADC_READ5_reg_ADC_VALUE_Min;

        /// <summary>
        /// ADC5 value, minimum range. Not register accessible
        /// 
        /// </summary>     
        public double ADC_READ5_reg_ADC_VALUE_Min
        {
            get { return _ADC_READ5_reg_ADC_VALUE_Min; }
            set
            {
                if ((_ADC_READ5_reg_ADC_VALUE_Min != value))
                {
                    _ADC_READ5_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged("ADC_READ5_reg_ADC_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// Not applied on write; zero or negative steps are stored as given.
        /// </summary>
        private double _ADC_READ5_reg_ADC_VALUE_Res;

        /// <summary>
        /// ADC5 value, resolution
        /// </summary>     
        public double ADC_READ5_reg_ADC_VALUE_Res
        {
            get { return _ADC_READ5_reg_ADC_VALUE_Res; }
            set
            {
                if ((_ADC_READ5_reg_ADC_VALUE_Res != value))
                {
                    _ADC_READ5_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged("ADC_READ5_reg_ADC_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ADC_READ5 value, with no range check.
        /// </summary>
        private double _ADC_READ5_reg_ADC_VALUE;

        /// <summary>
        /// Value of ADC5.
        /// </summary>     
        public double ADC_READ5_reg_ADC_VALUE
        {
            get { return _ADC_READ5_reg_ADC_VALUE; }
            set
            {
                if ((_ADC_READ5_reg_ADC_VALUE != value))
                {
                    _ADC_READ5_reg_ADC_VALUE = value;
                    OnPropertyChanged("ADC_READ5_reg_ADC_VALUE");
                }
            }
        }

        /// <summary>
        /// ADC_READ6 set, the last of the read sets.
        /// </summary>
        private double _ADC_READ6_reg_ADC_VALUE_Max;

        /// <summary>
        /// ADC6 value, maximum range. Not register accessible
        /// 
        /// </summary>     
        public double ADC_READ6_reg_ADC_VALUE_Max
        {
            get { return _ADC_READ6_reg_ADC_VALUE_Max; }
            set
            {
                if ((_ADC_READ6_reg_ADC_VALUE_Max != value))
                {
                    _ADC_READ6_reg_ADC_VALUE_Max = value;
                    OnPropertyChanged("ADC_READ6_reg_ADC_VALUE_Max");
                }
            }
        }

        /// <summary>
        /// Starts at 0.0 and may exceed the maximum without being rejected.
        /// </summary>
        private double _ADC_READ6_reg_ADC_VALUE_Min;

        /// <summary>
        /// ADC6 value, minimum range. Not register accessible
        /// 
        /// </summary>     
        public double ADC_READ6_reg_ADC_VALUE_Min
        {
            get { return _ADC_READ6_reg_ADC_VALUE_Min; }
            set
            {
                if ((_ADC_READ6_reg_ADC_VALUE_Min != value))
                {
                    _ADC_READ6_reg_ADC_VALUE_Min = value;
                    OnPropertyChanged("ADC_READ6_reg_ADC_VALUE_Min");
                }
            }
        }

        /// <summary>
        /// A step held only for callers. The value setter below does not use it.
        /// </summary>
        private double _ADC_READ6_reg_ADC_VALUE_Res;

        /// <summary>
        /// ADC6 value, resolution
        /// </summary>     
        public double ADC_READ6_reg_ADC_VALUE_Res
        {
            get { return _ADC_READ6_reg_ADC_VALUE_Res; }
            set
            {
                if ((_ADC_READ6_reg_ADC_VALUE_Res != value))
                {
                    _ADC_READ6_reg_ADC_VALUE_Res = value;
                    OnPropertyChanged("ADC_READ6_reg_ADC_VALUE_Res");
                }
            }
        }

        /// <summary>
        /// The ADC_READ6 value; like every value here, it is stored unchanged whatever its
        /// companions say.
        /// </summary>
        private double _ADC_READ6_reg_ADC_VALUE;

        /// <summary>
        /// Value of ADC6.
        /// </summary>     
        public double ADC_READ6_reg_ADC_VALUE
        {
            get { return _ADC_READ6_reg_ADC_VALUE; }
            set
            {
                // The same exact-inequality guard as every other setter: an identical reading is
                // ignored, and any different one, NaN included, is written.
                if ((_ADC_READ6_reg_ADC_VALUE != value))
                {
                    _ADC_READ6_reg_ADC_VALUE = value;
                    // The notification follows the write, so a handler reading
                    // ADC_READ6_reg_ADC_VALUE sees the new reading. The literal must match the
                    // property name for name-matching listeners.
                    OnPropertyChanged("ADC_READ6_reg_ADC_VALUE");
                }
            }
        }
    }
}
