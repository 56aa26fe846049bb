/*
 * Exposes flags of the PANIC_CODE1 to PANIC_CODE4 registers as bindable properties, pairing each
 * bool flag with a string property that holds display text for it. Writing a flag stores it,
 * raises PropertyChanged and then assigns one of two texts from Settings.Default to the paired
 * string. The string's own setter raises a second notification when the text differs. Both the
 * names passed to OnPropertyChanged and the texts are read from Settings.Default at each call, so
 * a binding refreshes only for whatever name that setting holds. Each flag setter writes only its
 * own same-named string, so the pairs share no state with one another.
 */
using DortaTor.Plugins.SigmaStudioControls.ViewModels;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using ModItem = DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals.ADAU1467RegisterViewModel.ModItem1;
using RegItem = DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals.ADAU1467RegisterViewModel.RegItem1;
using SigmaStudioPlugins.Properties;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Strings compare by value, so assigning text equal to the current text raises nothing. A
        /// change between null and text does raise a notification. Setting3 supplies the raised
        /// name.
        /// </summary>
        public string PANIC_CODE1_reg_ERR_DM0B0SB4_String { get => _panicCode1Dm0B0Sb4String; set { if (_panicCode1Dm0B0Sb4String != value) { _panicCode1Dm0B0Sb4String = value; OnPropertyChanged(Settings.Default.Setting3); } } }
        /// <summary>
        /// The flag's setter is the one path here that keeps PANIC_CODE1_reg_ERR_DM0B0SB3_String in
        /// step with the flag.
        /// </summary>
        public bool PANIC_CODE1_reg_ERR_DM0B0SB3 
        { get => _panicCode1Dm0B0Sb3; 
            // The change guard makes writing the current value a no-op: neither notification fires
            // and the text is not re-derived. The text therefore follows the flag only after a
            // real change goes through this setter.
            set { if (_panicCode1Dm0B0Sb3 != value) { _panicCode1Dm0B0Sb3 = value; OnPropertyChanged(Settings.Default.Setting4);



                    // Runs after the flag's notification, so a handler reacting to the flag's
                    // event still reads the previous text. Example: false to true stores true,
                    // raises the event named by Setting4, then assigns Setting5's text; true back
                    // to false assigns Setting1's text.
                    if (value == true)
                    PANIC_CODE1_reg_ERR_DM0B0SB3_String = Settings.Default.Setting5;
                    else
                    PANIC_CODE1_reg_ERR_DM0B0SB3_String = Settings.Default.Setting1;


                } } }
        /// <summary>
        /// The raised name comes from Setting6 rather than from the property name, so renaming this
        /// property leaves the raised name unchanged.
        /// </summary>
        public string PANIC_CODE1_reg_ERR_DM0B0SB3_String { get => _panicCode1Dm0B0Sb3String; set { if (_panicCode1Dm0B0Sb3String != value) { _panicCode1Dm0B0Sb3String = value; OnPropertyChanged(Settings.Default.Setting6); } } }
        /// <summary>
        /// This flag follows the same pattern with its own setting slots: Setting7 names the event,
        /// and Setting8 and Setting2 give the true and false texts.
        /// </summary>
        public bool PANIC_CODE1_reg_ERR_DM0B0SB2 
        {
            get => _panicCode1Dm0B0Sb2; set { if (_panicCode1Dm0B0Sb2 != value) { _panicCode1Dm0B0Sb2 = value; OnPropertyChanged(Settings.Default.Setting7);
                    // The string setter does its own equality check, so if Setting8 and Setting2
                    // held the same text, flipping the flag would raise only the flag's event.
                    if (value == true)
                        PANIC_CODE1_reg_ERR_DM0B0SB2_String = Settings.Default.Setting8;
                        else
                        PANIC_CODE1_reg_ERR_DM0B0SB2_String = Settings.Default.Setting2;
                }
            } }
        /// <summary>
        /// Notified under the name held in Setting9.
        /// </summary>
        public string PANIC_CODE1_reg_ERR_DM0B0SB2_String { get => _panicCode1Dm0B0Sb2String; set { if (_panicCode1Dm0B0Sb2String != value) { _panicCode1Dm0B0Sb2String = value; OnPropertyChanged(Settings.Default.Setting9); } } }
        public bool PANIC_CODE1_reg_ERR_DM0B0SB1 
        { get => _panicCode1Dm0B0Sb1; 
            // Setting10 names the flag event. A true value picks Setting11's text and false picks
            // Setting0's.
            set { if (_panicCode1Dm0B0Sb1 != value) { _panicCode1Dm0B0Sb1 = value; OnPropertyChanged(Settings.Default.Setting10); 
                
                    if (value == true)
                    PANIC_CODE1_reg_ERR_DM0B0SB1_String = Settings.Default.Setting11;
                    else
                    PANIC_CODE1_reg_ERR_DM0B0SB1_String = Settings.Default.Setting0;
                
                } } }
        /// <summary>
        /// Notified under Setting12's name whenever the stored text actually changes.
        /// </summary>
        public string PANIC_CODE1_reg_ERR_DM0B0SB1_String { get => _panicCode1Dm0B0Sb1String; set { if (_panicCode1Dm0B0Sb1String != value) { _panicCode1Dm0B0Sb1String = value; OnPropertyChanged(Settings.Default.Setting12); } } }
        public bool PANIC_CODE1_reg_ERR_DM0B0SB0 
        { get => _panicCode1Dm0B0Sb0; 
            // The flag event uses Setting13's name and fires before the text below is touched.
            set { if (_panicCode1Dm0B0Sb0 != value) { _panicCode1Dm0B0Sb0 = value;
                OnPropertyChanged(Settings.Default.Setting13);
				
                // Setting14 gives the true text and Setting15 the false text.
                // PANIC_CODE3_reg_ERR_DM1B0SB0_String reads the same two slots, so editing either
                // setting changes both texts.
                if (value == true)
                PANIC_CODE1_reg_ERR_DM0B0SB0_String =  Settings.Default.Setting14;
                else
                PANIC_CODE1_reg_ERR_DM0B0SB0_String = Settings.Default.Setting15;
                } } }
        /// <summary>
        /// Setting16 holds the name raised for this text.
        /// </summary>
        public string PANIC_CODE1_reg_ERR_DM0B0SB0_String { get => _panicCode1Dm0B0Sb0String; set { if (_panicCode1Dm0B0Sb0String != value) { _panicCode1Dm0B0Sb0String = value; OnPropertyChanged(Settings.Default.Setting16); } } }

        /// <summary>
        /// PANIC_CODE2 flags keep the same order, flag event first and then text. DM0B3SB4 takes
        /// its texts from Setting63 and Setting33, which PANIC_CODE4's DM1B3SB4 also uses.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B3SB4 
        { get => _panicCode2Dm0B3Sb4; 
            set { if (_panicCode2Dm0B3Sb4 != value) { _panicCode2Dm0B3Sb4 = value; OnPropertyChanged(Settings.Default.Setting17);


                    if (value == true)
                        PANIC_CODE2_reg_ERR_DM0B3SB4_String = Settings.Default.Setting63;
                     
                    else
                        PANIC_CODE2_reg_ERR_DM0B3SB4_String = Settings.Default.Setting33;

                } } }
        /// <summary>
        /// Setting18 names the notification for this text.
        /// </summary>
        public string PANIC_CODE2_reg_ERR_DM0B3SB4_String { get => _panicCode2Dm0B3Sb4String; set { if (_panicCode2Dm0B3Sb4String != value) { _panicCode2Dm0B3Sb4String = value; OnPropertyChanged(Settings.Default.Setting18); } } }
        /// <summary>
        /// This setter is written in expanded form, but it behaves the same as the one-line
        /// setters.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B3SB3
        { get => _panicCode2Dm0B3Sb3;
            set
            {
                // When the value equals the stored flag, the whole block is skipped, including the
                // text assignment.
                if (_panicCode2Dm0B3Sb3 != value)
                {
                    _panicCode2Dm0B3Sb3 = value;
                    // Setting19 supplies the flag's event name.
                    OnPropertyChanged(Settings.Default.Setting19);


                    // Setting64 gives the true text and Setting65 the false text, the same pair
                    // that PANIC_CODE4_reg_ERR_DM1B3SB3_String uses.
                    if (value == true)
                        PANIC_CODE2_reg_ERR_DM0B3SB3_String = Settings.Default.Setting64;
                    else
                        PANIC_CODE2_reg_ERR_DM0B3SB3_String = Settings.Default.Setting65;
                }
            }
        }
        /// <summary>
        /// Raised under Setting20's name.
        /// </summary>
        public string PANIC_CODE2_reg_ERR_DM0B3SB3_String { get => _panicCode2Dm0B3Sb3String; set { if (_panicCode2Dm0B3Sb3String != value) { _panicCode2Dm0B3Sb3String = value; OnPropertyChanged(Settings.Default.Setting20); } } }
        public bool PANIC_CODE2_reg_ERR_DM0B3SB2
        {
            // Setting21 names the flag event. The texts come from Setting66 and Setting67, which
            // are shared with PANIC_CODE4's DM1B3SB2.
            get => _panicCode2Dm0B3Sb2; set { if (_panicCode2Dm0B3Sb2 != value) { _panicCode2Dm0B3Sb2 = value; OnPropertyChanged(Settings.Default.Setting21);
                    if (value == true)
                        PANIC_CODE2_reg_ERR_DM0B3SB2_String =  Settings.Default.Setting66;
                    else
                        PANIC_CODE2_reg_ERR_DM0B3SB2_String = Settings.Default.Setting67;
                }
            }
        }
        /// <summary>
        /// Setting22 names this text's notification.
        /// </summary>
        public string PANIC_CODE2_reg_ERR_DM0B3SB2_String { get => _panicCode2Dm0B3Sb2String; set { if (_panicCode2Dm0B3Sb2String != value) { _panicCode2Dm0B3Sb2String = value; OnPropertyChanged(Settings.Default.Setting22); } } }
        /// <summary>
        /// The if starts on the same line as the notification but still sits inside the change
        /// guard, after the event. Setting68 gives the true text and Setting69 the false text.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B3SB1
        { get => _panicCode2Dm0B3Sb1; set { if (_panicCode2Dm0B3Sb1 != value) { _panicCode2Dm0B3Sb1 = value; OnPropertyChanged(Settings.Default.Setting23); if (value == true)
                        PANIC_CODE2_reg_ERR_DM0B3SB1_String = Settings.Default.Setting68;
                    else
                        PANIC_CODE2_reg_ERR_DM0B3SB1_String = Settings.Default.Setting69;
                }
            } }
        /// <summary>
        /// Raised under Setting24's name.
        /// </summary>
        public string PANIC_CODE2_reg_ERR_DM0B3SB1_String { get => _panicCode2Dm0B3Sb1String; set { if (_panicCode2Dm0B3Sb1String != value) { _panicCode2Dm0B3Sb1String = value; OnPropertyChanged(Settings.Default.Setting24); } } }
        /// <summary>
        /// Setting25 names the flag event. True maps to Setting70's text and false to Setting71's.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B3SB0
        { get => _panicCode2Dm0B3Sb0; set { if (_panicCode2Dm0B3Sb0 != value) { _panicCode2Dm0B3Sb0 = value; OnPropertyChanged(Settings.Default.Setting25); if (value == true)
                        PANIC_CODE2_reg_ERR_DM0B3SB0_String =  Settings.Default.Setting70;
                    else
                        PANIC_CODE2_reg_ERR_DM0B3SB0_String = Settings.Default.Setting71;
                } } }
        /// <summary>
        /// Setting26 names this text's notification.
        /// </summary>
        public string PANIC_CODE2_reg_ERR_DM0B3SB0_String { get => _panicCode2Dm0B3Sb0String; set { if (_panicCode2Dm0B3Sb0String != value) { _panicCode2Dm0B3Sb0String = value; OnPropertyChanged(Settings.Default.Setting26); } } }


        /// <summary>
        /// The DM0B2 group of PANIC_CODE2 draws its texts from Setting72 through Setting81, each
        /// used by one flag only. For this flag, Setting27 names the event and Setting72 and
        /// Setting73 give the texts.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B2SB4 { get => _panicCode2Dm0B2Sb4; set { if (_panicCode2Dm0B2Sb4 != value) { _panicCode2Dm0B2Sb4 = value; OnPropertyChanged(Settings.Default.Setting27);


                    if (value == true)
                        PANIC_CODE2_reg_ERR_DM0B2SB4_String = Settings.Default.Setting72;
                     
                    else
                        PANIC_CODE2_reg_ERR_DM0B2SB4_String = Settings.Default.Setting73;

                } } }
        /// <summary>
        /// Setting28 names this notification.
        /// </summary>
        public string PANIC_CODE2_reg_ERR_DM0B2SB4_String { get => _panicCode2Dm0B2Sb4String; set { if (_panicCode2Dm0B2Sb4String != value) { _panicCode2Dm0B2Sb4String = value; OnPropertyChanged(Settings.Default.Setting28); } } }
        /// <summary>
        /// Setting29 names the event. True selects Setting74's text and false selects Setting75's.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B2SB3 { get => _panicCode2Dm0B2Sb3; set { if (_panicCode2Dm0B2Sb3 != value) { _panicCode2Dm0B2Sb3 = value; OnPropertyChanged(Settings.Default.Setting29); if (value == true)
                        PANIC_CODE2_reg_ERR_DM0B2SB3_String = Settings.Default.Setting74;

                    else
                        PANIC_CODE2_reg_ERR_DM0B2SB3_String = Settings.Default.Setting75;
                } } }
        /// <summary>
        /// Raised under Setting30's name.
        /// </summary>
        public string PANIC_CODE2_reg_ERR_DM0B2SB3_String { get => _panicCode2Dm0B2Sb3String; set { if (_panicCode2Dm0B2Sb3String != value) { _panicCode2Dm0B2Sb3String = value; OnPropertyChanged(Settings.Default.Setting30); } } }
        /// <summary>
        /// Setting31 names the event, with Setting76 and Setting77 as the true and false texts.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B2SB2 { get => _panicCode2Dm0B2Sb2; set { if (_panicCode2Dm0B2Sb2 != value) { _panicCode2Dm0B2Sb2 = value; OnPropertyChanged(Settings.Default.Setting31);
                    if (value == true)
                        PANIC_CODE2_reg_ERR_DM0B2SB2_String =  Settings.Default.Setting76;
                    else
                        PANIC_CODE2_reg_ERR_DM0B2SB2_String = Settings.Default.Setting77;
                } } }
        /// <summary>
        /// Setting32 names this notification.
        /// </summary>
        public string PANIC_CODE2_reg_ERR_DM0B2SB2_String { get => _panicCode2Dm0B2Sb2String; set { if (_panicCode2Dm0B2Sb2String != value) { _panicCode2Dm0B2Sb2String = value; OnPropertyChanged(Settings.Default.Setting32); } } }
        /// <summary>
        /// The event name comes from Setting34. Setting78 gives the true text and Setting79 the
        /// false text.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B2SB1 { get => _panicCode2Dm0B2Sb1; set { if (_panicCode2Dm0B2Sb1 != value) { _panicCode2Dm0B2Sb1 = value; OnPropertyChanged(Settings.Default.Setting34);

                    if (value == true)
                        PANIC_CODE2_reg_ERR_DM0B2SB1_String = Settings.Default.Setting78;
                    else
                        PANIC_CODE2_reg_ERR_DM0B2SB1_String = Settings.Default.Setting79;
                } } }
        /// <summary>
        /// Raised under Setting35's name.
        /// </summary>
        public string PANIC_CODE2_reg_ERR_DM0B2SB1_String { get => _panicCode2Dm0B2Sb1String; set { if (_panicCode2Dm0B2Sb1String != value) { _panicCode2Dm0B2Sb1String = value; OnPropertyChanged(Settings.Default.Setting35); } } }
        /// <summary>
        /// Setting36 names the event. The texts come from Setting80 when true and Setting81 when
        /// false.
        /// </summary>
        public bool PANIC_CODE2_reg_ERR_DM0B2SB0 { get => _panicCode2Dm0B2Sb0; set { if (_panicCode2Dm0B2Sb0 != value) { _panicCode2Dm0B2Sb0 = value; OnPropertyChanged(Settings.Default.Setting36);
                    if (value == true)
                        PANIC_CODE2_reg_ERR_DM0B2SB0_String =  Settings.Default.Setting80;
                    else
                        PANIC_CODE2_reg_ERR_DM0B2SB0_String = Settings.Default.Setting81;
                } } }
        /// <summary>
        /// Setting37 names this notification.
        /// </summary>
        public string PANIC_CODE2_reg_ERR_DM0B2SB0_String { get => _panicCode2Dm0B2Sb0String; set { if (_panicCode2Dm0B2Sb0String != value) { _panicCode2Dm0B2Sb0String = value; OnPropertyChanged(Settings.Default.Setting37); } } }



        /// <summary>
        /// The PANIC_CODE3 DM1B1 flags draw their texts from Setting82 through Setting91, two per
        /// flag, none shared with other flags here. This flag's event is named by Setting38.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B1SB4 { get => _panicCode3Dm1B1Sb4; set { if (_panicCode3Dm1B1Sb4 != value) { _panicCode3Dm1B1Sb4 = value; OnPropertyChanged(Settings.Default.Setting38);

                    if (value == true)
                        PANIC_CODE3_reg_ERR_DM1B1SB4_String =  Settings.Default.Setting82;
                    else
                        PANIC_CODE3_reg_ERR_DM1B1SB4_String =  Settings.Default.Setting83;

                } } }
        /// <summary>
        /// Setting39 names this notification.
        /// </summary>
        public string PANIC_CODE3_reg_ERR_DM1B1SB4_String { get => _panicCode3Dm1B1Sb4String; set { if (_panicCode3Dm1B1Sb4String != value) { _panicCode3Dm1B1Sb4String = value; OnPropertyChanged(Settings.Default.Setting39); } } }
        /// <summary>
        /// Setting40 names the event. True selects Setting84's text and false selects Setting85's.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B1SB3 { get => _panicCode3Dm1B1Sb3; set { if (_panicCode3Dm1B1Sb3 != value) { _panicCode3Dm1B1Sb3 = value; OnPropertyChanged(Settings.Default.Setting40);
                    if (value == true)
                        PANIC_CODE3_reg_ERR_DM1B1SB3_String =  Settings.Default.Setting84;
                    else
                        PANIC_CODE3_reg_ERR_DM1B1SB3_String =  Settings.Default.Setting85;
                } } }
        public string PANIC_CODE3_reg_ERR_DM1B1SB3_String { get => _panicCode3Dm1B1Sb3String; set { if (_panicCode3Dm1B1Sb3String != value) { _panicCode3Dm1B1Sb3String = value; OnPropertyChanged(Settings.Default.Setting41); } } }
        /// <summary>
        /// Setting42 names the event, with Setting86 and Setting87 as the true and false texts.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B1SB2 { get => _panicCode3Dm1B1Sb2; set { if (_panicCode3Dm1B1Sb2 != value) { _panicCode3Dm1B1Sb2 = value; OnPropertyChanged(Settings.Default.Setting42);

                    if (value == true)
                        PANIC_CODE3_reg_ERR_DM1B1SB2_String = Settings.Default.Setting86;
                    else
                        PANIC_CODE3_reg_ERR_DM1B1SB2_String =  Settings.Default.Setting87;
                } } }
        public string PANIC_CODE3_reg_ERR_DM1B1SB2_String { get => _panicCode3Dm1B1Sb2String; set { if (_panicCode3Dm1B1Sb2String != value) { _panicCode3Dm1B1Sb2String = value; OnPropertyChanged(Settings.Default.Setting43); } } }
        /// <summary>
        /// Setting44 names the event. True maps to Setting88's text and false to Setting89's.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B1SB1 { get => _panicCode3Dm1B1Sb1; set { if (_panicCode3Dm1B1Sb1 != value) { _panicCode3Dm1B1Sb1 = value; OnPropertyChanged(Settings.Default.Setting44);

                    if (value == true)
                        PANIC_CODE3_reg_ERR_DM1B1SB1_String = Settings.Default.Setting88;
                    else
                        PANIC_CODE3_reg_ERR_DM1B1SB1_String = Settings.Default.Setting89;
                } } }
        public string PANIC_CODE3_reg_ERR_DM1B1SB1_String { get => _panicCode3Dm1B1Sb1String; set { if (_panicCode3Dm1B1Sb1String != value) { _panicCode3Dm1B1Sb1String = value; OnPropertyChanged(Settings.Default.Setting45); } } }
        /// <summary>
        /// Setting46 names the event, and Setting90 and Setting91 supply the texts.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B1SB0 { get => _panicCode3Dm1B1Sb0; set { if (_panicCode3Dm1B1Sb0 != value) { _panicCode3Dm1B1Sb0 = value; OnPropertyChanged(Settings.Default.Setting46);
                    if (value == true)
                        PANIC_CODE3_reg_ERR_DM1B1SB0_String =  Settings.Default.Setting90;
                    else
                        PANIC_CODE3_reg_ERR_DM1B1SB0_String =  Settings.Default.Setting91;
                } } }
        /// <summary>
        /// Setting47 names this notification.
        /// </summary>
        public string PANIC_CODE3_reg_ERR_DM1B1SB0_String { get => _panicCode3Dm1B1Sb0String; set { if (_panicCode3Dm1B1Sb0String != value) { _panicCode3Dm1B1Sb0String = value; OnPropertyChanged(Settings.Default.Setting47); } } }




        /// <summary>
        /// The DM1B0 flags of PANIC_CODE3 reuse the PANIC_CODE1 DM0B0 texts for SB3 down to SB0, so
        /// a change to those settings shows in both registers. Only SB4 has its own pair, Setting92
        /// and Setting93.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B0SB4 { get => _panicCode3Dm1B0Sb4; set { if (_panicCode3Dm1B0Sb4 != value) { _panicCode3Dm1B0Sb4 = value; OnPropertyChanged(Settings.Default.Setting48);
                    if (value == true)
                        PANIC_CODE3_reg_ERR_DM1B0SB4_String = Settings.Default.Setting92;
                    else
                        PANIC_CODE3_reg_ERR_DM1B0SB4_String = Settings.Default.Setting93;
                } } }
        public string PANIC_CODE3_reg_ERR_DM1B0SB4_String { get => _panicCode3Dm1B0Sb4String; set { if (_panicCode3Dm1B0Sb4String != value) { _panicCode3Dm1B0Sb4String = value; OnPropertyChanged(Settings.Default.Setting49); } } }
        /// <summary>
        /// Setting50 names the event. The texts are those of PANIC_CODE1_reg_ERR_DM0B0SB3.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B0SB3 { get => _panicCode3Dm1B0Sb3; set { if (_panicCode3Dm1B0Sb3 != value) { _panicCode3Dm1B0Sb3 = value; OnPropertyChanged(Settings.Default.Setting50);

                    if (value == true)
                        PANIC_CODE3_reg_ERR_DM1B0SB3_String =  Settings.Default.Setting5;
                    else
                        PANIC_CODE3_reg_ERR_DM1B0SB3_String =  Settings.Default.Setting1;
                } } }
        /// <summary>
        /// Setting51 names this notification.
        /// </summary>
        public string PANIC_CODE3_reg_ERR_DM1B0SB3_String { get => _panicCode3Dm1B0Sb3String; set { if (_panicCode3Dm1B0Sb3String != value) { _panicCode3Dm1B0Sb3String = value; OnPropertyChanged(Settings.Default.Setting51); } } }
        public bool PANIC_CODE3_reg_ERR_DM1B0SB2 { get => _panicCode3Dm1B0Sb2; set { if (_panicCode3Dm1B0Sb2 != value) { _panicCode3Dm1B0Sb2 = value; OnPropertyChanged(Settings.Default.Setting52);
                    // Setting8 and Setting2 are shared with PANIC_CODE1_reg_ERR_DM0B0SB2_String.
                    // The event name here comes from Setting52.
                    if (value == true)
                        PANIC_CODE3_reg_ERR_DM1B0SB2_String = Settings.Default.Setting8;
                    else
                        PANIC_CODE3_reg_ERR_DM1B0SB2_String =  Settings.Default.Setting2;
                } } }
        public string PANIC_CODE3_reg_ERR_DM1B0SB2_String { get => _panicCode3Dm1B0Sb2String; set { if (_panicCode3Dm1B0Sb2String != value) { _panicCode3Dm1B0Sb2String = value; OnPropertyChanged(Settings.Default.Setting53); } } }
        /// <summary>
        /// Setting54 names the event. Setting11 and Setting0 are the same pair that PANIC_CODE1's
        /// DM0B0SB1 uses.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B0SB1 { get => _panicCode3Dm1B0Sb1; set { if (_panicCode3Dm1B0Sb1 != value) { _panicCode3Dm1B0Sb1 = value; OnPropertyChanged(Settings.Default.Setting54);
                    if (value == true)
                        PANIC_CODE3_reg_ERR_DM1B0SB1_String = Settings.Default.Setting11;
                    else
                        PANIC_CODE3_reg_ERR_DM1B0SB1_String = Settings.Default.Setting0;
                } } }
        public string PANIC_CODE3_reg_ERR_DM1B0SB1_String { get => _panicCode3Dm1B0Sb1String; set { if (_panicCode3Dm1B0Sb1String != value) { _panicCode3Dm1B0Sb1String = value; OnPropertyChanged(Settings.Default.Setting55); } } }
        /// <summary>
        /// Setting56 names the event. The true text and false text come from the Setting14 and
        /// Setting15 slots.
        /// </summary>
        public bool PANIC_CODE3_reg_ERR_DM1B0SB0 { get => _panicCode3Dm1B0Sb0; set { if (_panicCode3Dm1B0Sb0 != value) { _panicCode3Dm1B0Sb0 = value; OnPropertyChanged(Settings.Default.Setting56); 
                    if (value == true)
                        PANIC_CODE3_reg_ERR_DM1B0SB0_String =  Settings.Default.Setting14;
                    else
                        PANIC_CODE3_reg_ERR_DM1B0SB0_String =  Settings.Default.Setting15;
                } } }
        /// <summary>
        /// Setting57 names this notification.
        /// </summary>
        public string PANIC_CODE3_reg_ERR_DM1B0SB0_String { get => _panicCode3Dm1B0Sb0String; set { if (_panicCode3Dm1B0Sb0String != value) { _panicCode3Dm1B0Sb0String = value; OnPropertyChanged(Settings.Default.Setting57); } } }


        /// <summary>
        /// The PANIC_CODE4 DM1B3 flags reuse the PANIC_CODE2 DM0B3 texts: SB4 uses Setting63 and
        /// Setting33, SB3 uses Setting64 and Setting65, and SB2 uses Setting66 and Setting67. Only
        /// the event names, Setting58 onward, are their own.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B3SB4 { get => _panicCode4Dm1B3Sb4; set { if (_panicCode4Dm1B3Sb4 != value) { _panicCode4Dm1B3Sb4 = value; OnPropertyChanged(Settings.Default.Setting58);
                    if (value == true)
                        PANIC_CODE4_reg_ERR_DM1B3SB4_String = Settings.Default.Setting63;
                    else
                        PANIC_CODE4_reg_ERR_DM1B3SB4_String =  Settings.Default.Setting33;
                } } }
        /// <summary>
        /// Setting59 names this notification.
        /// </summary>
        public string PANIC_CODE4_reg_ERR_DM1B3SB4_String { get => _panicCode4Dm1B3Sb4String; set { if (_panicCode4Dm1B3Sb4String != value) { _panicCode4Dm1B3Sb4String = value; OnPropertyChanged(Settings.Default.Setting59); } } }
        /// <summary>
        /// Setting60 names the event. The texts are shared with
        /// PANIC_CODE2_reg_ERR_DM0B3SB3_String.
        /// </summary>
        public bool PANIC_CODE4_reg_ERR_DM1B3SB3 { get => _panicCode4Dm1B3Sb3; set { if (_panicCode4Dm1B3Sb3 != value) { _panicCode4Dm1B3Sb3 = value; OnPropertyChanged(Settings.Default.Setting60);

                    if (value == true)
                        PANIC_CODE4_reg_ERR_DM1B3SB3_String = Settings.Default.Setting64;
                    else
                        PANIC_CODE4_reg_ERR_DM1B3SB3_String =  Settings.Default.Setting65;
                } } }
        /// <summary>
        /// Raised under Setting61's name.
        /// </summary>
        public string PANIC_CODE4_reg_ERR_DM1B3SB3_String { get => _panicCode4Dm1B3Sb3String; set { if (_panicCode4Dm1B3Sb3String != value) { _panicCode4Dm1B3Sb3String = value; OnPropertyChanged(Settings.Default.Setting61); } } }
        public bool PANIC_CODE4_reg_ERR_DM1B3SB2 { get => _panicCode4Dm1B3Sb2; set { if (_panicCode4Dm1B3Sb2 != value) { _panicCode4Dm1B3Sb2 = value; OnPropertyChanged(Settings.Default.Setting62);

                    // The event name comes from Setting62. Setting66 gives the true text and
                    // Setting67 the false text, as for PANIC_CODE2's DM0B3SB2.
                    if (value == true)
                        PANIC_CODE4_reg_ERR_DM1B3SB2_String = Settings.Default.Setting66;
                    else
                        PANIC_CODE4_reg_ERR_DM1B3SB2_String =  Settings.Default.Setting67;
                } } }





    }
}
