/*
 * Builds small name-to-number lookup tables for the ADAU1467 register view model, with one private
 * factory method per table. Every table but the last holds exactly two entries: a key starting
 * with "UNUSED_" mapped to 0, and an active key mapped to 1. In the CompDelay tables the active
 * key gets a "Mod" prefix; in the others it is the prefixed key with "UNUSED_" removed. Many
 * method names differ only by a trailing digit, and those variants return tables with identical
 * contents. No method reads or writes any field, so no state is shared and calls can be made in
 * any order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the two SimRamRead states: "UNUSED_SimRamRead" gives 0 and "SimRamRead" gives 1.
        /// The default string comparer is ordinal and case-sensitive, so a key such as "simramread"
        /// is not found.
        /// </summary>
        private Dictionary<string, int> GetSimRamReadOptions()
        {
            // A new dictionary is built on every call. A caller that adds, removes or changes
            // entries affects only its own copy, and the next call still returns both original
            // entries.
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_SimRamRead",
                    0
                },
                {
                    "SimRamRead",
                    1
                }
            };
        }

        /// <summary>
        /// Same 0/1 layout for ControlPortFmOut. To turn a stored value back into a name, search
        /// the entries for the matching value. The search is unambiguous because 0 and 1 each
        /// appear exactly once.
        /// </summary>
        private Dictionary<string, int> GetControlPortFmOutOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_ControlPortFmOut",
                    0
                },
                {
                    "ControlPortFmOut",
                    1
                }
            };
        }

        /// <summary>
        /// For VolumeAndMod, indexing with "VolumeAndMod" returns 1. TryGetValue with a misspelt
        /// key returns false and sets its out value to 0, which equals the UNUSED value. Check the
        /// returned flag rather than the number.
        /// </summary>
        private Dictionary<string, int> GetVolumeAndModOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_VolumeAndMod",
                    0
                },
                {
                    "VolumeAndMod",
                    1
                }
            };
        }

        /// <summary>
        /// The CompDelay tables add "Mod" to the active key rather than just dropping "UNUSED_".
        /// Here "UNUSED_CompDelay_208253" maps to 0 and "ModCompDelay_208253" maps to 1, so
        /// "CompDelay_208253" on its own is not a key.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208253Options()
        {
            // The collection initializer adds each entry through Add. If an edit made the two keys
            // identical, Add would throw ArgumentException the moment this method ran, not at a
            // later lookup.
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208253",
                    0
                },
                {
                    "ModCompDelay_208253",
                    1
                }
            };
        }

        /// <summary>
        /// Follows the CompDelay pattern with the suffix 67272424. The suffix is only key text and
        /// is never parsed as a number in this code.
        /// </summary>
        private Dictionary<string, int> GetCompDelay67272424Options()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_67272424",
                    0
                },
                {
                    "ModCompDelay_67272424",
                    1
                }
            };
        }

        /// <summary>
        /// CompDelay table with suffix 208251. Its keys differ from the 208253 table only in the
        /// last digit, so a lookup with the wrong suffix fails instead of reaching the other table.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208251Options()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208251",
                    0
                },
                {
                    "ModCompDelay_208251",
                    1
                }
            };
        }

        /// <summary>
        /// CompDelay table for suffix 1692589374. "ModCompDelay_1692589374" gives 1 and
        /// "UNUSED_CompDelay_1692589374" gives 0.
        /// </summary>
        private Dictionary<string, int> GetCompDelay1692589374Options()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_1692589374",
                    0
                },
                {
                    "ModCompDelay_1692589374",
                    1
                }
            };
        }

        /// <summary>
        /// For ReverbRamRead, Count is 2, and ContainsKey is true for both "ReverbRamRead" and
        /// "UNUSED_ReverbRamRead". A key being present says nothing about which state it is; only
        /// the mapped value does.
        /// </summary>
        private Dictionary<string, int> GetReverbRamReadOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_ReverbRamRead",
                    0
                },
                {
                    "ReverbRamRead",
                    1
                }
            };
        }

        /// <summary>
        /// CompDelay table with suffix 208244, with the Mod-prefixed active key mapped to 1.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208244Options()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208244",
                    0
                },
                {
                    "ModCompDelay_208244",
                    1
                }
            };
        }

        /// <summary>
        /// CompDelay table with suffix 67272429. It differs from the 67272424 table only in the
        /// final digit of both keys, so the two are easy to mix up when editing.
        /// </summary>
        private Dictionary<string, int> GetCompDelay67272429Options()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_67272429",
                    0
                },
                {
                    "ModCompDelay_67272429",
                    1
                }
            };
        }

        /// <summary>
        /// CompDelay table with suffix 208243, holding 0 for the UNUSED key and 1 for the Mod key.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208243Options()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208243",
                    0
                },
                {
                    "ModCompDelay_208243",
                    1
                }
            };
        }

        /// <summary>
        /// CompDelay table for suffix 1692589375. Its keys differ from the 1692589374 table only in
        /// the last digit.
        /// </summary>
        private Dictionary<string, int> GetCompDelay1692589375Options()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_1692589375",
                    0
                },
                {
                    "ModCompDelay_1692589375",
                    1
                }
            };
        }

        /// <summary>
        /// Both FmOutput keys end in "_E". "UNUSED_FmOutput_E" gives 0 and "FmOutput_E" gives 1,
        /// while "FmOutput" without the ending is not found.
        /// </summary>
        private Dictionary<string, int> GetFmOutputOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_FmOutput_E",
                    0
                },
                {
                    "FmOutput_E",
                    1
                }
            };
        }

        /// <summary>
        /// "ReverbRamwrite" is spelt with a lowercase "w" in both keys. Indexing with
        /// "ReverbRamWrite" throws KeyNotFoundException, because the key comparison is ordinal and
        /// case-sensitive.
        /// </summary>
        private Dictionary<string, int> GetReverbRamWriteOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_ReverbRamwrite",
                    0
                },
                {
                    "ReverbRamwrite",
                    1
                }
            };
        }

        /// <summary>
        /// Unlike the reverb write table, SimRamWrite uses a capital "W". No single casing rule
        /// builds the keys of both write tables, so copy key text exactly.
        /// </summary>
        private Dictionary<string, int> GetSimRamWriteOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_SimRamWrite",
                    0
                },
                {
                    "SimRamWrite",
                    1
                }
            };
        }

        /// <summary>
        /// For VolDb, "VolDb" maps to 1 and "UNUSED_VolDb" maps to 0; "VolDB" with a capital B is
        /// not found.
        /// </summary>
        private Dictionary<string, int> GetVolDbOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_VolDb",
                    0
                },
                {
                    "VolDb",
                    1
                }
            };
        }

        /// <summary>
        /// AudioMatrix table: the active key "AudioMatrix" is worth 1 and the UNUSED form 0.
        /// </summary>
        private Dictionary<string, int> GetAudioMatrixOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_AudioMatrix",
                    0
                },
                {
                    "AudioMatrix",
                    1
                }
            };
        }

        /// <summary>
        /// RegisterRead table. "RegisterRead" gives 1 and "UNUSED_RegisterRead" gives 0, so summing
        /// the values over all entries always yields 1.
        /// </summary>
        private Dictionary<string, int> GetRegisterReadOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_RegisterRead",
                    0
                },
                {
                    "RegisterRead",
                    1
                }
            };
        }

        /// <summary>
        /// "Readbackparam" is spelt with a lowercase "p" in both keys, so a lookup must match that
        /// exact casing.
        /// </summary>
        private Dictionary<string, int> GetReadbackParamOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_Readbackparam",
                    0
                },
                {
                    "Readbackparam",
                    1
                }
            };
        }

        /// <summary>
        /// These keys are lowercase with underscores. The "UNUSED_" prefix stays uppercase while
        /// the rest does not, so "UNUSED_signed_fractional_ext" is the 0 key and
        /// "signed_fractional_ext" the 1 key.
        /// </summary>
        private Dictionary<string, int> GetSignedFractionalExtOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_signed_fractional_ext",
                    0
                },
                {
                    "signed_fractional_ext",
                    1
                }
            };
        }

        /// <summary>
        /// tone_control_volume table, with a lowercase body, an uppercase UNUSED prefix, and values
        /// 0 and 1.
        /// </summary>
        private Dictionary<string, int> GetToneControlVolumeOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_tone_control_volume",
                    0
                },
                {
                    "tone_control_volume",
                    1
                }
            };
        }

        /// <summary>
        /// Returns the same keys and values as GetSimRamReadOptions, but as a separate instance.
        /// Changing one result never shows up in the other.
        /// </summary>
        private Dictionary<string, int> GetSimRamReadOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_SimRamRead",
                    0
                },
                {
                    "SimRamRead",
                    1
                }
            };
        }

        /// <summary>
        /// tone_control_filter table. Its keys follow the same casing as the tone_control_volume
        /// table.
        /// </summary>
        private Dictionary<string, int> GetToneControlFilterOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_tone_control_filter",
                    0
                },
                {
                    "tone_control_filter",
                    1
                }
            };
        }

        /// <summary>
        /// Same contents as GetControlPortFmOutOptions, again as an independent dictionary.
        /// </summary>
        private Dictionary<string, int> GetControlPortFmOutOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_ControlPortFmOut",
                    0
                },
                {
                    "ControlPortFmOut",
                    1
                }
            };
        }

        /// <summary>
        /// Same two VolumeAndMod entries as GetVolumeAndModOptions. An edit to one method does not
        /// carry over to the other.
        /// </summary>
        private Dictionary<string, int> GetVolumeAndModOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_VolumeAndMod",
                    0
                },
                {
                    "VolumeAndMod",
                    1
                }
            };
        }

        /// <summary>
        /// A second source of the 208253 CompDelay table. The 3, 4 and 5 variants below return the
        /// same two entries, so a key change must be repeated in each to keep them alike.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208253Options2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208253",
                    0
                },
                {
                    "ModCompDelay_208253",
                    1
                }
            };
        }

        /// <summary>
        /// Same entries as GetCompDelay67272424Options, with the suffix ending in 4 rather than 9.
        /// </summary>
        private Dictionary<string, int> GetCompDelay67272424Options2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_67272424",
                    0
                },
                {
                    "ModCompDelay_67272424",
                    1
                }
            };
        }

        /// <summary>
        /// Same entries as GetCompDelay208251Options. Variants 3, 4 and 5 of this table also appear
        /// below.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208251Options2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208251",
                    0
                },
                {
                    "ModCompDelay_208251",
                    1
                }
            };
        }

        /// <summary>
        /// Third 208253 variant. The digit at the end of the method name changes neither the keys
        /// nor the values.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208253Options3()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208253",
                    0
                },
                {
                    "ModCompDelay_208253",
                    1
                }
            };
        }

        /// <summary>
        /// Third 208251 variant, with unchanged keys and values.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208251Options3()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208251",
                    0
                },
                {
                    "ModCompDelay_208251",
                    1
                }
            };
        }

        /// <summary>
        /// Same entries as GetCompDelay208244Options. Variants 3 and 4 follow further down.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208244Options2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208244",
                    0
                },
                {
                    "ModCompDelay_208244",
                    1
                }
            };
        }

        /// <summary>
        /// Same entries as GetCompDelay208243Options. Variants 3 and 4 follow further down.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208243Options2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208243",
                    0
                },
                {
                    "ModCompDelay_208243",
                    1
                }
            };
        }

        /// <summary>
        /// Same entries as GetCompDelay1692589374Options. Only a variant 3 of this table follows.
        /// </summary>
        private Dictionary<string, int> GetCompDelay1692589374Options2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_1692589374",
                    0
                },
                {
                    "ModCompDelay_1692589374",
                    1
                }
            };
        }

        /// <summary>
        /// Same entries as GetCompDelay1692589375Options. Versions of this table run up to 4 in
        /// this file.
        /// </summary>
        private Dictionary<string, int> GetCompDelay1692589375Options2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_1692589375",
                    0
                },
                {
                    "ModCompDelay_1692589375",
                    1
                }
            };
        }

        /// <summary>
        /// Same as GetFmOutputOptions, including the "_E" ending on both keys.
        /// </summary>
        private Dictionary<string, int> GetFmOutputOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_FmOutput_E",
                    0
                },
                {
                    "FmOutput_E",
                    1
                }
            };
        }

        /// <summary>
        /// Same as GetReverbRamWriteOptions, keeping the lowercase "w", so "ReverbRamwrite" is the
        /// key worth 1.
        /// </summary>
        private Dictionary<string, int> GetReverbRamWriteOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_ReverbRamwrite",
                    0
                },
                {
                    "ReverbRamwrite",
                    1
                }
            };
        }

        /// <summary>
        /// Same as GetSimRamWriteOptions, with a capital "W" in both keys.
        /// </summary>
        private Dictionary<string, int> GetSimRamWriteOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_SimRamWrite",
                    0
                },
                {
                    "SimRamWrite",
                    1
                }
            };
        }

        /// <summary>
        /// Same two VolDb entries, worth 0 and 1, as GetVolDbOptions.
        /// </summary>
        private Dictionary<string, int> GetVolDbOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_VolDb",
                    0
                },
                {
                    "VolDb",
                    1
                }
            };
        }

        /// <summary>
        /// Same AudioMatrix pair as GetAudioMatrixOptions, returned as a new instance.
        /// </summary>
        private Dictionary<string, int> GetAudioMatrixOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_AudioMatrix",
                    0
                },
                {
                    "AudioMatrix",
                    1
                }
            };
        }

        /// <summary>
        /// Same RegisterRead pair as GetRegisterReadOptions.
        /// </summary>
        private Dictionary<string, int> GetRegisterReadOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_RegisterRead",
                    0
                },
                {
                    "RegisterRead",
                    1
                }
            };
        }

        /// <summary>
        /// Same as GetReadbackParamOptions, keeping the lowercase "p" in "Readbackparam".
        /// </summary>
        private Dictionary<string, int> GetReadbackParamOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_Readbackparam",
                    0
                },
                {
                    "Readbackparam",
                    1
                }
            };
        }

        /// <summary>
        /// Same lowercase signed_fractional_ext pair as GetSignedFractionalExtOptions.
        /// </summary>
        private Dictionary<string, int> GetSignedFractionalExtOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_signed_fractional_ext",
                    0
                },
                {
                    "signed_fractional_ext",
                    1
                }
            };
        }

        /// <summary>
        /// Same tone_control_volume pair as GetToneControlVolumeOptions.
        /// </summary>
        private Dictionary<string, int> GetToneControlVolumeOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_tone_control_volume",
                    0
                },
                {
                    "tone_control_volume",
                    1
                }
            };
        }

        /// <summary>
        /// Same tone_control_filter pair as GetToneControlFilterOptions.
        /// </summary>
        private Dictionary<string, int> GetToneControlFilterOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_tone_control_filter",
                    0
                },
                {
                    "tone_control_filter",
                    1
                }
            };
        }

        /// <summary>
        /// First of the bass_im_parms tables. "bass_im_parms" gives 1 and "UNUSED_bass_im_parms"
        /// gives 0.
        /// </summary>
        private Dictionary<string, int> GetBassImParmsOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_bass_im_parms",
                    0
                },
                {
                    "bass_im_parms",
                    1
                }
            };
        }

        /// <summary>
        /// Granular_TimeStretch mixes underscores and capitals. The 0 key is
        /// "UNUSED_Granular_TimeStretch" and the 1 key is "Granular_TimeStretch";
        /// "Granular_Timestretch" is not found.
        /// </summary>
        private Dictionary<string, int> GetGranularTimeStretchOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_Granular_TimeStretch",
                    0
                },
                {
                    "Granular_TimeStretch",
                    1
                }
            };
        }

        /// <summary>
        /// differential_output table, with an all-lowercase body after the uppercase UNUSED prefix.
        /// </summary>
        private Dictionary<string, int> GetDifferentialOutputOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_differential_output",
                    0
                },
                {
                    "differential_output",
                    1
                }
            };
        }

        /// <summary>
        /// Readback_Register_Data is a key of its own, separate from both "Readbackparam" and
        /// "RegisterRead". A lookup with one of those names in this table fails.
        /// </summary>
        private Dictionary<string, int> GetReadbackRegisterDataOptions()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_Readback_Register_Data",
                    0
                },
                {
                    "Readback_Register_Data",
                    1
                }
            };
        }

        /// <summary>
        /// Fourth 208253 variant, with the same 0 and 1 entries as the first.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208253Options4()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208253",
                    0
                },
                {
                    "ModCompDelay_208253",
                    1
                }
            };
        }

        /// <summary>
        /// Fourth 208251 variant, with the same keys.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208251Options4()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208251",
                    0
                },
                {
                    "ModCompDelay_208251",
                    1
                }
            };
        }

        /// <summary>
        /// Third 208244 variant. "ModCompDelay_208244" is still the key worth 1.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208244Options3()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208244",
                    0
                },
                {
                    "ModCompDelay_208244",
                    1
                }
            };
        }

        /// <summary>
        /// Third 208243 variant, with unchanged keys.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208243Options3()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208243",
                    0
                },
                {
                    "ModCompDelay_208243",
                    1
                }
            };
        }

        /// <summary>
        /// Third 1692589374 variant, the last one for that suffix in this file.
        /// </summary>
        private Dictionary<string, int> GetCompDelay1692589374Options3()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_1692589374",
                    0
                },
                {
                    "ModCompDelay_1692589374",
                    1
                }
            };
        }

        /// <summary>
        /// Third 1692589375 variant. A fourth comes later.
        /// </summary>
        private Dictionary<string, int> GetCompDelay1692589375Options3()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_1692589375",
                    0
                },
                {
                    "ModCompDelay_1692589375",
                    1
                }
            };
        }

        /// <summary>
        /// Third FmOutput table, with "_E" on both keys.
        /// </summary>
        private Dictionary<string, int> GetFmOutputOptions3()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_FmOutput_E",
                    0
                },
                {
                    "FmOutput_E",
                    1
                }
            };
        }

        /// <summary>
        /// Third ReverbRamwrite table, still with the lowercase "w".
        /// </summary>
        private Dictionary<string, int> GetReverbRamWriteOptions3()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_ReverbRamwrite",
                    0
                },
                {
                    "ReverbRamwrite",
                    1
                }
            };
        }

        /// <summary>
        /// Third SimRamWrite table, with a capital "W".
        /// </summary>
        private Dictionary<string, int> GetSimRamWriteOptions3()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_SimRamWrite",
                    0
                },
                {
                    "SimRamWrite",
                    1
                }
            };
        }

        /// <summary>
        /// Third VolDb table.
        /// </summary>
        private Dictionary<string, int> GetVolDbOptions3()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_VolDb",
                    0
                },
                {
                    "VolDb",
                    1
                }
            };
        }

        /// <summary>
        /// Third AudioMatrix table.
        /// </summary>
        private Dictionary<string, int> GetAudioMatrixOptions3()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_AudioMatrix",
                    0
                },
                {
                    "AudioMatrix",
                    1
                }
            };
        }

        /// <summary>
        /// Third RegisterRead table.
        /// </summary>
        private Dictionary<string, int> GetRegisterReadOptions3()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_RegisterRead",
                    0
                },
                {
                    "RegisterRead",
                    1
                }
            };
        }

        /// <summary>
        /// Third Readbackparam table.
        /// </summary>
        private Dictionary<string, int> GetReadbackParamOptions3()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_Readbackparam",
                    0
                },
                {
                    "Readbackparam",
                    1
                }
            };
        }

        /// <summary>
        /// Third signed_fractional_ext table.
        /// </summary>
        private Dictionary<string, int> GetSignedFractionalExtOptions3()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_signed_fractional_ext",
                    0
                },
                {
                    "signed_fractional_ext",
                    1
                }
            };
        }

        /// <summary>
        /// Third tone_control_volume table.
        /// </summary>
        private Dictionary<string, int> GetToneControlVolumeOptions3()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_tone_control_volume",
                    0
                },
                {
                    "tone_control_volume",
                    1
                }
            };
        }

        /// <summary>
        /// Third tone_control_filter table.
        /// </summary>
        private Dictionary<string, int> GetToneControlFilterOptions3()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_tone_control_filter",
                    0
                },
                {
                    "tone_control_filter",
                    1
                }
            };
        }

        /// <summary>
        /// Second bass_im_parms table, identical to GetBassImParmsOptions.
        /// </summary>
        private Dictionary<string, int> GetBassImParmsOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_bass_im_parms",
                    0
                },
                {
                    "bass_im_parms",
                    1
                }
            };
        }

        /// <summary>
        /// Second Granular_TimeStretch table, with the same mixed casing.
        /// </summary>
        private Dictionary<string, int> GetGranularTimeStretchOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_Granular_TimeStretch",
                    0
                },
                {
                    "Granular_TimeStretch",
                    1
                }
            };
        }

        /// <summary>
        /// Second differential_output table.
        /// </summary>
        private Dictionary<string, int> GetDifferentialOutputOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_differential_output",
                    0
                },
                {
                    "differential_output",
                    1
                }
            };
        }

        /// <summary>
        /// Second Readback_Register_Data table.
        /// </summary>
        private Dictionary<string, int> GetReadbackRegisterDataOptions2()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_Readback_Register_Data",
                    0
                },
                {
                    "Readback_Register_Data",
                    1
                }
            };
        }

        /// <summary>
        /// Fourth version of the 1692589375 table. It still maps "ModCompDelay_1692589375" to 1.
        /// </summary>
        private Dictionary<string, int> GetCompDelay1692589375Options4()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_1692589375",
                    0
                },
                {
                    "ModCompDelay_1692589375",
                    1
                }
            };
        }

        /// <summary>
        /// Fifth 208253 variant, the last for that suffix.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208253Options5()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208253",
                    0
                },
                {
                    "ModCompDelay_208253",
                    1
                }
            };
        }

        /// <summary>
        /// Fifth 208251 variant, the last for that suffix.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208251Options5()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208251",
                    0
                },
                {
                    "ModCompDelay_208251",
                    1
                }
            };
        }

        /// <summary>
        /// Fourth 208244 variant, with unchanged entries.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208244Options4()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208244",
                    0
                },
                {
                    "ModCompDelay_208244",
                    1
                }
            };
        }

        /// <summary>
        /// Fourth 208243 variant, with unchanged entries.
        /// </summary>
        private Dictionary<string, int> GetCompDelay208243Options4()
        {
            return new Dictionary<string, int>
            {
                {
                    "UNUSED_CompDelay_208243",
                    0
                },
                {
                    "ModCompDelay_208243",
                    1
                }
            };
        }

        /// <summary>
        /// Returns a table with no entries. Count is 0, enumeration yields nothing, TryGetValue
        /// returns false for every key, and the indexer throws KeyNotFoundException for any key. A
        /// caller cannot assume a 0 entry exists here as it can with the other tables.
        /// </summary>
        private Dictionary<string, int> GetEmptyOptions()
        {
            // Still a new instance per call. A caller that adds entries to the result does not
            // make later results non-empty.
            return new Dictionary<string, int>();
        }
    }
}
