/*
 * Builds fragments of SHARC assembly source as lists of text lines, and each method or property
 * returns a new ArrayList that the caller can append to a generated program. The methods hold no
 * state of their own; besides their arguments they read only ConstantMacros.Count from the partial
 * class. Flags pick between line variants. IDiffDXE together with isLegacySharc chooses the
 * register-definition header, label names and frame offsets, and the buffer and schematic flags
 * choose the per-iteration pointer steps. The restore properties reload saved modify, index and
 * data registers from named memory slots.
 */
namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    using System.Collections;
    using System.Globalization;

    public static partial class InstructionBlocks
    {
        /// <summary>
        /// Emits the safe-load preamble. Text serves both as an operand and as a label prefix, and
        /// every "%sigma_scratch_size%" inside it is replaced with "0" first. For example, Text
        /// "L%sigma_scratch_size%_" yields "r1 = r0 - L0_;" and the label
        /// "L0_NoswitchingRequired:".
        /// </summary>
        public static ArrayList SafeLoadMech(string Text, bool IDiffDXE, uint nParamBufferOffset, uint ScratchMemSize, uint ScratchExtPreMemSize, uint SizeOffsetIO, bool isLegacySharc)
        {
            // The list starts with two banner lines. Each line added here becomes one line of
            // output in the order added.
            ArrayList safe_load_mech = new ArrayList
            {
                "===========================",
                "===  Safe Load Enabled  ===",
                "r1 = r0 - " + Text.Replace("%sigma_scratch_size%", "0") + ";"
            };

            safe_load_mech.AddRange(new ArrayList
            {
                "// Set bits 17 and 18 to high to ensure the DM accesses the 28KB of Parameter RAM with 32-bit Access ",
                "",
                "SPORT0_CTL_A=0x000E0100;",
                "r2=" + Text.Replace("%sigma_scratch_size%", "0") + ";",
                "// Count the number of words in the IST",
                "R0 = DM(_idx_size,i0);",
                "R2 = " + Text.Replace("%sigma_scratch_size%", "0") + ";",
                "",
                "p0 = _ist_pointer_location;",
                Text.Replace("%sigma_scratch_size%", "0") + "NoswitchingRequired:",
                Text.Replace("%sigma_scratch_size%", "0") + "writeTimeout:",
                "r1=NO_OF_ADI_CONST_MACROS;"
            });

            // Only the combination of IDiffDXE true and isLegacySharc false produces the
            // QueueProcest label. Every other combination produces the sfrZero label.
            if (!IDiffDXE)
            {
                safe_load_mech.Add(Text.Replace("%sigma_scratch_size%", "0") + "sfrZero:");
            }
            else
            {
                if (!isLegacySharc)
                {
                    safe_load_mech.Add(Text.Replace("%sigma_scratch_size%", "0") + "QueueProcest:");
                }
                else
                {
                    safe_load_mech.Add(Text.Replace("%sigma_scratch_size%", "0") + "sfrZero:");
                }
            }

            safe_load_mech.Add("// Force 48-bit reads from external memory to overwrite high 4 bits of the data with zeros");

            // All three branches step i1, i0 and i2 by the same amounts. The non-legacy diff-DXE
            // variant differs only by a trailing space after each semicolon.
            if (!IDiffDXE)
            {
                // The i0 step is written as a literal minus sign followed by the positive sum. For
                // example, Count 5, ScratchMemSize 10 and SizeOffsetIO 2 give 3+5+10+2 = 20,
                // emitted as "modify(i0, -20);".
                safe_load_mech.AddRange(new ArrayList
                {
                    "modify(i1, " + nParamBufferOffset.ToString(CultureInfo.CurrentCulture) + ");",
                    "modify(i0, -" + (3 + ConstantMacros.Count + ScratchMemSize + SizeOffsetIO).ToString(CultureInfo.CurrentCulture) + ");",
                    "modify(i2, " + ScratchExtPreMemSize.ToString(CultureInfo.CurrentCulture) + ");"
                });
            }
            else
            {
                if (!isLegacySharc)
                {
                    safe_load_mech.AddRange(new ArrayList
                    {
                        "modify(i1, " + nParamBufferOffset.ToString(CultureInfo.CurrentCulture) + "); ",
                        "modify(i0, -" + (3 + ConstantMacros.Count + ScratchMemSize + SizeOffsetIO).ToString(CultureInfo.CurrentCulture) + "); ",
                        "modify(i2, " + ScratchExtPreMemSize.ToString(CultureInfo.CurrentCulture) + "); "
                    });
                }
                else
                {
                    safe_load_mech.AddRange(new ArrayList
                    {
                        "modify(i1, " + nParamBufferOffset.ToString(CultureInfo.CurrentCulture) + ");",
                        "modify(i0, -" + (3 + ConstantMacros.Count + ScratchMemSize + SizeOffsetIO).ToString(CultureInfo.CurrentCulture) + ");",
                        "modify(i2, " + ScratchExtPreMemSize.ToString(CultureInfo.CurrentCulture) + ");"
                    });
                }
            }
            // The caller receives a new list and can append to it without affecting later calls.
            return safe_load_mech;
        }

        /// <summary>
        /// Emits the pointer bookkeeping run inside the per-block loop. A header loads r0 from a
        /// parameter-offset slot and subtracts a configure-buffer size. The pointer steps that
        /// follow depend on the buffer layout, the schematic type and the code generator version.
        /// </summary>
        public static ArrayList InLoopPointerManagement(bool IDiffDXE, bool interleavedBuffer, bool bBlockSchematic, uint maxInputChannels, uint maxOutputChannels, uint GlobalBlockSize, uint CodeGenVer, bool isLegacySharc)
        {
            ArrayList in_loop_manage_mech = new ArrayList {
                "//jump 0x4020; // ROM patch address",
                "",
                "STAT = DM(STAT_REG);",
                ""
            };
            // Non-legacy diff-DXE targets include def21569.h and adjust with SIZEY. Legacy and
            // non-diff targets both include def21369.h and adjust with SIZEX.
            if (IDiffDXE)
            {
                if (!isLegacySharc)
                {
                    in_loop_manage_mech.AddRange(new ArrayList
                    {
                        "#include \"def21569.h\"",
                        "r0=dm(C_OFS_PARAM);//OFFSET_PARAMETER_BUFF",
                        "r0 = r0 - C_OFS_CONFIGURE_BUFF_SIZEY;"
                    });
                }
                else
                {
                    in_loop_manage_mech.AddRange(new ArrayList
                    {
                        "#include \"def21369.h\"",
                        "r0=dm(_sfr_threshold0_addr);//OFFSET_PARAMETER_BUFF_0",
                        "r0=r0-C_OFS_CONFIGURE_BUFF_SIZEX;"
                    });
                }
            }
            else
            {
                in_loop_manage_mech.AddRange(new ArrayList {
                    "#include \"def21369.h\"",
                    "r0=dm(_sfr_threshold0_addr);//OFFSET_PARAMETER_BUFF_0",
                    "r0=r0-C_OFS_CONFIGURE_BUFF_SIZEX;"
                });
            }

            // An interleaved buffer takes precedence over bBlockSchematic. The schematic flag is
            // consulted only when interleavedBuffer is false.
            if (interleavedBuffer)
            {
                if (bBlockSchematic)
                {
                    // In block mode the step covers a whole block of every channel. For example, 2
                    // input channels times a block size of 64 gives "modify(i0, 128);".
                    in_loop_manage_mech.AddRange(new ArrayList {
                        "modify(i0, " + (maxInputChannels * GlobalBlockSize).ToString(CultureInfo.CurrentCulture) + ");",
                        "modify(i8, " + (maxOutputChannels * GlobalBlockSize).ToString(CultureInfo.CurrentCulture) + ");"
                    });
                }
                else
                {
                    // In sample mode the step is one sample per channel. The non-legacy diff-DXE
                    // text differs only by a trailing space.
                    if (IDiffDXE)
                    {
                        if (!isLegacySharc)
                        {
                            in_loop_manage_mech.AddRange(new ArrayList {
                                "modify(i0, " + maxInputChannels + "); ",
                                "modify(i8, " + maxOutputChannels + "); "
                            });
                        }
                        else
                        {
                            in_loop_manage_mech.AddRange(new ArrayList {
                                "modify(i0, " + maxInputChannels + ");",
                                "modify(i8, " + maxOutputChannels + ");"
                            });
                        }
                    }
                    else
                    {
                        in_loop_manage_mech.AddRange(new ArrayList {
                            "modify(i0, " + maxInputChannels + ");",
                            "modify(i8, " + maxOutputChannels + ");"
                        });
                    }
                }
            }
            else if (bBlockSchematic)
            {
                // The comparison is strict, so a CodeGenVer exactly equal to the threshold takes
                // the older two-line branch. Only the newer branch restores r0 by adding both
                // configure sizes and increments r12.
                if (CodeGenVer > 0x20000000)
                {
                    in_loop_manage_mech.AddRange(new ArrayList {
                    "r0=r0+(C_OFS_CONFIGURE_BUFF_SIZEX+C_OFS_CONFIGURE_BUFF_SIZEY);",
                    "modify(i0, " + GlobalBlockSize + " ); ",
                    "r12 = r12 + 1;",
                    "modify(i8, 1 );"
                    });
                }
                else
                {
                    in_loop_manage_mech.AddRange(new ArrayList {
                    "modify(i0, " + GlobalBlockSize + ");",
                    "modify(i8, " + GlobalBlockSize + ");"
                    });
                }
            }
            else if (!IDiffDXE)
            {
                // For non-interleaved, non-block code, only the non-diff path checks the version.
                // The older form advances i0 and r12 but leaves i8 unmodified.
                if (CodeGenVer > 0x20000000)
                {
                    in_loop_manage_mech.AddRange(new ArrayList
                {
                    "r0=r0+(C_OFS_CONFIGURE_BUFF_SIZEX+C_OFS_CONFIGURE_BUFF_SIZEY);",
                    "modify(i0, 1 );",
                    "modify(i8, 1 );"
                });
                }
                else
                {
                    in_loop_manage_mech.AddRange(new ArrayList {
                    "r12 = r12 + 1;",
                    "modify(i0, 1 );"
                });
                }
            }
            else
            {
                // Diff-DXE sample-mode code always gets the newer three-line form, whatever
                // CodeGenVer is.
                in_loop_manage_mech.AddRange(new ArrayList {
                        "r0=r0+(C_OFS_CONFIGURE_BUFF_SIZEX+C_OFS_CONFIGURE_BUFF_SIZEY);",
                        "modify(i0, 1 );",
                        "modify(i8, 1 );"
                    });
            }
            // Every path ends by storing r12 at i0 offset by _frame_code_loc_id.
            in_loop_manage_mech.Add("dm(i0,_frame_code_loc_id)=r12;");

            return in_loop_manage_mech;
        }

        /// <summary>
        /// Emits the cleanup after the loop. It rewinds i0 past the frame location, copies i0 into
        /// i9, rewinds i0 by the header size and then writes r0 and the running buffer location
        /// back through i0.
        /// </summary>
        public static ArrayList PostLoopPointerManagement(bool IDiffDXE, uint SizeOffsetIO, bool isLegacySharc)
        {
            ArrayList post_loop_manage_mech = new ArrayList {
                "modify(i0, -(C_OFS_FRAME_GEN_LOC + 1));",
                "i9 = i0;",
                ""
            };

            // The negation is done on a signed 64-bit value through -1L, so the sum never wraps as
            // an unsigned number. Invariant culture fixes the minus sign. For example, Count 5 and
            // SizeOffsetIO 2 give "modify(i0, -10);".
            if (IDiffDXE)
            {
                if (!isLegacySharc)
                {
                    post_loop_manage_mech.AddRange(new ArrayList
                    {
                        "r0 = r0 - C_OFS_CONFIGURE_BUFF_SIZEY;",
                        "modify(i0, " + (-1L * (3 + ConstantMacros.Count + SizeOffsetIO)).ToString(CultureInfo.InvariantCulture) + "); "
                    });
                }
                else
                {
                    post_loop_manage_mech.Add("modify(i0, " + (-1L * (3 + ConstantMacros.Count + SizeOffsetIO)).ToString(CultureInfo.InvariantCulture) + ");");
                }
            }
            else
            {
                post_loop_manage_mech.Add("modify(i0, " + (-1L * (3 + ConstantMacros.Count + SizeOffsetIO)).ToString(CultureInfo.InvariantCulture) + ");");
            }

            // The generated code skips to skipret when the instruction size read into r1 is zero.
            // This method emits the jump but not the skipret label, so the surrounding generated
            // text has to supply it.
            post_loop_manage_mech.AddRange(new ArrayList
            {
                "dm(i0,m0)=r0;",
                "r0=dm(i0,4);  // Copy current running buffer location to return buffer",
                "r1=dm(i0,0);  //Instr Size",
                "",
                "dm(i0,m0)=r0;",
                "comp(r1,0);",
                "if eq jump skipret;",
                ""
            });

            // The emitted line adds SIZEY back to r0 only when bit 0 of r2 is set at run time, and
            // only for non-legacy diff-DXE targets.
            if (IDiffDXE && !isLegacySharc)
            {
                post_loop_manage_mech.Add("bit tst r2 0x0001;if tf r0 = r0 + C_OFS_CONFIGURE_BUFF_SIZEY; //Configure size Y[+] if Flag i0 = 1; ");
            }

            post_loop_manage_mech.Add("dm(i0,m0)=r0;");

            return post_loop_manage_mech;
        }

        /// <summary>
        /// Emits code that writes extraPrecisionBlock into ext_prec_alg_write_indicator, placed
        /// between two "dis m16" instructions. For example, 3 yields "r0= (3 ); ".
        /// </summary>
        public static ArrayList ClearExtPreAccess(uint extraPrecisionBlock)
        {
            ArrayList clear_ext_pre_access = new ArrayList {
                "//Disable Extended Precision Access",
                "r0= (" + extraPrecisionBlock.ToString(CultureInfo.CurrentCulture) + " ); ",
                "dis m16;",
                "nop;",
                "nop;",
                "dm(ext_prec_alg_write_indicator) = r0;",
                "dis m16;"
            };
            return clear_ext_pre_access;
        }

        /// <summary>
        /// An expression-bodied property builds a new list on every read. The emitted code turns
        /// off circular buffering in MODE1 and zeros L0 to L2; on SHARC a zero length register
        /// makes the matching index register address linearly.
        /// </summary>
        public static ArrayList ClearLengthRegisters => new ArrayList {
            "bit clr mode1 CBUFEN;",
            "l0 = 0;",
            "l1 = 0;",
            "l2 = 0;"
        };

        /// <summary>
        /// When isDiffDXE is true, b15 is cleared before m15 down to m0 are reloaded from their
        /// sig_mod_ slots.
        /// </summary>
        public static ArrayList RestoreModifyRegisters(bool isDiffDXE)
        {
            ArrayList restore_modify = new ArrayList();
            if(isDiffDXE)
            {
                restore_modify.Add("b15 = 0;");
            }
            restore_modify.AddRange(new ArrayList{
                "m15 = dm(sig_mod_15);",
                "m14 = dm(sig_mod_14);",
                "m13 = dm(sig_mod_13);",
                "m12 = dm(sig_mod_12);",
                "m11 = dm(sig_mod_11);",
                "m10 = dm(sig_mod_10);",
                "m9 = dm(sig_mod_9);",
                "m8 = dm(sig_mod_8);",
                "m7 = dm(sig_mod_7);",
                "m6 = dm(sig_mod_6);",
                "m5 = dm(sig_mod_5);",
                "m4 = dm(sig_mod_4);",
                "m3 = dm(sig_mod_3);",
                "m2 = dm(sig_mod_2);",
                "m1 = dm(sig_mod_1);",
                "m0 = dm(sig_mod_0);"
            });

            return restore_modify;
        }

        /// <summary>
        /// The #ifdef is resolved by the assembler, not by C#, so the generated code reloads either
        /// i10 or i9 depending on ADI_PORT_CORE. i8 is reloaded after i0, and m8 is then set to
        /// zero.
        /// </summary>
        public static ArrayList RestoreIndexRegisters => new ArrayList {
            "i15 = dm(sig_idx_15);",
            "i14 = dm(sig_idx_14);",
            "i13 = dm(sig_idx_13);",
            "i12 = dm(sig_idx_12);",
            "i11 = dm(sig_idx_11);",
            "#ifdef ADI_PORT_CORE",
            "i10 = dm(sig_idx_10);",
            "#else",
            "i9 = dm(sig_idx_9);",
            "#endif",
            "i7 = dm(sig_idx_7);",
            "i6 = dm(sig_idx_6);",
            "i5 = dm(sig_idx_5);",
            "i4 = dm(sig_idx_4);",
            "i3 = dm(sig_idx_3);",
            "i2 = dm(sig_idx_2);",
            "i1 = dm(sig_idx_1);",
            "i0 = dm(sig_idx_0);",
            "i8 = dm(sig_idx_8);",
            "m8 = 0;"
        };

        /// <summary>
        /// Only r15 down to r5 are reloaded. r0 to r4 keep whatever the preceding generated code
        /// left in them.
        /// </summary>
        public static ArrayList RestoreDataRegisters => new ArrayList {
            "r15 = dm(sig_data_15);",
            "r14 = dm(sig_data_14);",
            "r13 = dm(sig_data_13);",
            "r12 = dm(sig_data_12);",
            "r11 = dm(sig_data_11);",
            "r10 = dm(sig_data_10);",
            "r9 = dm(sig_data_9);",
            "r8 = dm(sig_data_8);",
            "r7 = dm(sig_data_7);",
            "r6 = dm(sig_data_6);",
            "r5 = dm(sig_data_5);"
        };

        /// <summary>
        /// The emitted code tests the SPTR0 bit of STAT and returns through RTS when it is set.
        /// Otherwise it jumps to the FunctionEnd label, which this property does not emit.
        /// </summary>
        public static ArrayList FunctionEnd => new ArrayList {
            "bit tst stat SPTR0 ;",
            "nop;",
            "nop;",
            "if tf RTS;",
            "jump FunctionEnd;",
            "jump FunctionEnd;",
            "nop;",
            "nop;"
        };
    }
}
