using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Label text for the MASK1 DM0 BANK0 SUBBANK0 bit. Its setter raises a notice only when
        /// the text actually differs.
        /// </summary>
        public string PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK_String
        {
            get
            {
                return I9fqpDWVLn0;
            }

            set
            {
                // String != compares text, not references, so assigning an equal string built
                // elsewhere raises nothing. Null to null raises nothing, while null to empty text
                // counts as a change and raises a notice.
                if (I9fqpDWVLn0 != value)
                {
                    I9fqpDWVLn0 = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265062));
                }
            }
        }

        /// <summary>
        /// Switch for one mask bit. Each real change raises its own notice and then rewrites the
        /// matching _String label to the on or off text.
        /// </summary>
        public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK
        {
            get
            {
                return K0aqpe0IsZG;
            }

            set
            {
                // This guard keeps a repeated write of the same state from raising a notice or
                // rewriting the label. It also stops a loop when a handler writes back the value
                // it was just told about.
                if (K0aqpe0IsZG != value)
                {
                    // The field is stored before the notice so handlers that read the property
                    // during the notice see the new state.
                    K0aqpe0IsZG = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(169038));

                    // The switch notice above goes out before the label changes, so a handler
                    // reacting to it still reads the old label text. The label is chosen from the
                    // field after that notice, not from value, so if a handler sets the switch
                    // again, the label shows the latest state. The label is written through its
                    // property, not its field, so listeners get a second, separate notice for the
                    // text, and none if the text is unchanged.
                    PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK_String = K0aqpe0IsZG ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265172) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257450);
                }
            }
        }

        /// <summary>
        /// Writing this label directly does not change the switch, and no path here reads the label
        /// back. Label and switch stay in step only while changes go through the bool property.
        /// </summary>
        public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK_String
        {
            get
            {
                return q72qpck39C8;
            }

            set
            {
                // Same text-based guard as the other labels. When the switch rewrites this label
                // to the text it already holds, no second notice is raised.
                if (q72qpck39C8 != value)
                {
                    q72qpck39C8 = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265250));
                }
            }
        }

        /// <summary>
        /// Same pattern as the SUBBANK4 switch above. Each switch writes only its own label and
        /// never another bit's.
        /// </summary>
        public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK
        {
            get
            {
                return S1mqpAx4Coe;
            }

            set
            {
                if (S1mqpAx4Coe != value)
                {
                    S1mqpAx4Coe = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265360));

                    // Chosen from the field after the switch notice, with the same ordering as the
                    // other switches.
                    PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK_String = S1mqpAx4Coe ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265456) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257528);
                }
            }
        }

        public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK_String
        {
            get
            {
                return bxqqp7MORvL;
            }

            set
            {
                if (bxqqp7MORvL != value)
                {
                    bxqqp7MORvL = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265534));
                }
            }
        }

        /// <summary>
        /// Switch for the BANK3 SUBBANK2 bit. The label follows it through the setter below.
        /// </summary>
        public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK
        {
            get
            {
                return ddTqplZNZZq;
            }

            set
            {
                if (ddTqplZNZZq != value)
                {
                    ddTqplZNZZq = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265644));

                    PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK_String = ddTqplZNZZq ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265740) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257606);
                }
            }
        }

        public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK_String
        {
            get
            {
                return kLNqpft9arp;
            }

            set
            {
                if (kLNqpft9arp != value)
                {
                    kLNqpft9arp = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265818));
                }
            }
        }

        /// <summary>
        /// Switch for the BANK3 SUBBANK1 bit. The label follows it through the setter below.
        /// </summary>
        public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK
        {
            get
            {
                return jJ2qpB5aRC5;
            }

            set
            {
                if (jJ2qpB5aRC5 != value)
                {
                    jJ2qpB5aRC5 = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265928));

                    PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK_String = jJ2qpB5aRC5 ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266024) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257684);
                }
            }
        }

        public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK_String
        {
            get
            {
                return mHKqpas22Nc;
            }

            set
            {
                if (mHKqpas22Nc != value)
                {
                    mHKqpas22Nc = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266102));
                }
            }
        }

        /// <summary>
        /// Switch for the BANK3 SUBBANK0 bit. The label follows it through the setter below.
        /// </summary>
        public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK
        {
            get
            {
                return eLvqpUvoFLN;
            }

            set
            {
                if (eLvqpUvoFLN != value)
                {
                    eLvqpUvoFLN = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266212));

                    PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK_String = eLvqpUvoFLN ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266308) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257762);
                }
            }
        }

        public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK_String
        {
            get
            {
                return xYUqpRPhvr6;
            }

            set
            {
                if (xYUqpRPhvr6 != value)
                {
                    xYUqpRPhvr6 = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266386));
                }
            }
        }

        /// <summary>
        /// The BANK2 switches repeat the BANK3 pattern but draw on their own label keys, so their
        /// text can differ from the BANK3 labels.
        /// </summary>
        public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK
        {
            get
            {
                return DBAqpFZdCMA;
            }

            set
            {
                if (DBAqpFZdCMA != value)
                {
                    DBAqpFZdCMA = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266496));

                    // Picked after the switch notice, so a handler of that notice still sees the
                    // previous label.
                    PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK_String = DBAqpFZdCMA ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266592) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257840);
                }
            }
        }

        public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK_String
        {
            get
            {
                return hadqpQ7qnWW;
            }

            set
            {
                if (hadqpQ7qnWW != value)
                {
                    hadqpQ7qnWW = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266670));
                }
            }
        }

        public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK
        {
            get
            {
                return KcWqpH8PcOB;
            }

            set
            {
                if (KcWqpH8PcOB != value)
                {
                    KcWqpH8PcOB = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266780));

                    PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK_String = KcWqpH8PcOB ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266876) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257918);
                }
            }
        }

        public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK_String
        {
            get
            {
                return sS5qpVUNpA8;
            }

            set
            {
                if (sS5qpVUNpA8 != value)
                {
                    sS5qpVUNpA8 = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266954));
                }
            }
        }

        public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK
        {
            get
            {
                return D4mqpyil576;
            }

            set
            {
                if (D4mqpyil576 != value)
                {
                    D4mqpyil576 = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267064));

                    PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK_String = D4mqpyil576 ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267160) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257996);
                }
            }
        }

        public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK_String
        {
            get
            {
                return wWAqpvyNKFA;
            }

            set
            {
                if (wWAqpvyNKFA != value)
                {
                    wWAqpvyNKFA = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267238));
                }
            }
        }

        public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK
        {
            get
            {
                return d5Hqp50G9GD;
            }

            set
            {
                if (d5Hqp50G9GD != value)
                {
                    d5Hqp50G9GD = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267348));

                    PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK_String = d5Hqp50G9GD ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267444) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258074);
                }
            }
        }

        public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK_String
        {
            get
            {
                return esRqpWpsLBC;
            }

            set
            {
                if (esRqpWpsLBC != value)
                {
                    esRqpWpsLBC = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267522));
                }
            }
        }

        public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK
        {
            get
            {
                return bs0qpmgAVeX;
            }

            set
            {
                if (bs0qpmgAVeX != value)
                {
                    bs0qpmgAVeX = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267632));

                    PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK_String = bs0qpmgAVeX ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267728) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258152);
                }
            }
        }

        public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK_String
        {
            get
            {
                return jdOqpnOOWlc;
            }

            set
            {
                if (jdOqpnOOWlc != value)
                {
                    jdOqpnOOWlc = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267806));
                }
            }
        }

        /// <summary>
        /// First MASK3 switch. Its own notice key, 169134, lies apart from the keys its label
        /// notices use, so these two keys must not be swapped.
        /// </summary>
        public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK
        {
            get
            {
                return tMQqpoAtGUi;
            }

            set
            {
                if (tMQqpoAtGUi != value)
                {
                    tMQqpoAtGUi = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(169134));

                    // Written through the property so the label raises its own notice, and only
                    // when the text changes.
                    PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK_String = tMQqpoAtGUi ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(262428) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256670);
                }
            }
        }

        public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK_String
        {
            get
            {
                return b3vqpOdhEIY;
            }

            set
            {
                // Equal text from the switch raises no notice here.
                if (b3vqpOdhEIY != value)
                {
                    b3vqpOdhEIY = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267916));
                }
            }
        }

        /// <summary>
        /// Each MASK3 switch rewrites only its own DM1 BANK1 or BANK0 label.
        /// </summary>
        public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK
        {
            get
            {
                return Li5qpuJvNSX;
            }

            set
            {
                if (Li5qpuJvNSX != value)
                {
                    Li5qpuJvNSX = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268026));

                    PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK_String = Li5qpuJvNSX ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(262712) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256748);
                }
            }
        }

        public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK_String
        {
            get
            {
                return u2xqpCIUanL;
            }

            set
            {
                if (u2xqpCIUanL != value)
                {
                    u2xqpCIUanL = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268122));
                }
            }
        }

        public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK
        {
            get
            {
                return K5sqpPfua0i;
            }

            set
            {
                if (K5sqpPfua0i != value)
                {
                    K5sqpPfua0i = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268232));

                    PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK_String = K5sqpPfua0i ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(262996) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256826);
                }
            }
        }

        public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK_String
        {
            get
            {
                return XlMqpkMRr1R;
            }

            set
            {
                if (XlMqpkMRr1R != value)
                {
                    XlMqpkMRr1R = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268328));
                }
            }
        }

        public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK
        {
            get
            {
                return reZqp3P2sUj;
            }

            set
            {
                if (reZqp3P2sUj != value)
                {
                    reZqp3P2sUj = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268438));

                    PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK_String = reZqp3P2sUj ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(263280) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256904);
                }
            }
        }

        public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK_String
        {
            get
            {
                return xm7qpivGI4C;
            }

            set
            {
                if (xm7qpivGI4C != value)
                {
                    xm7qpivGI4C = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268534));
                }
            }
        }

        /// <summary>
        /// Switch for the DM1 BANK1 SUBBANK0 bit. The label keeps in step only while writes go
        /// through here.
        /// </summary>
        public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK
        {
            get
            {
                return fXZqpzqtJlr;
            }

            set
            {
                if (fXZqpzqtJlr != value)
                {
                    fXZqpzqtJlr = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268644));

                    PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK_String = fXZqpzqtJlr ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(263564) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256982);
                }
            }
        }

        public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK_String
        {
            get
            {
                return PUEqK9rqrhV;
            }

            set
            {
                if (PUEqK9rqrhV != value)
                {
                    PUEqK9rqrhV = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268740));
                }
            }
        }

        /// <summary>
        /// DM1 BANK0 switches follow the same order: store, notice, then label.
        /// </summary>
        public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK
        {
            get
            {
                return f4ZqK6UFhsx;
            }

            set
            {
                if (f4ZqK6UFhsx != value)
                {
                    f4ZqK6UFhsx = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268850));

                    PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK_String = f4ZqK6UFhsx ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(263848) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257060);
                }
            }
        }

        public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK_String
        {
            get
            {
                return DGvqKq05eKO;
            }

            set
            {
                if (DGvqKq05eKO != value)
                {
                    DGvqKq05eKO = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268946));
                }
            }
        }

        public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK
        {
            get
            {
                return iAtqKSjtiE3;
            }

            set
            {
                if (iAtqKSjtiE3 != value)
                {
                    iAtqKSjtiE3 = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269056));

                    PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK_String = iAtqKSjtiE3 ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264132) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257138);
                }
            }
        }

        public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK_String
        {
            get
            {
                return eX1qKZXYvyg;
            }

            set
            {
                if (eX1qKZXYvyg != value)
                {
                    eX1qKZXYvyg = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269152));
                }
            }
        }

        public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK
        {
            get
            {
                return qOLqKLjbdTa;
            }

            set
            {
                if (qOLqKLjbdTa != value)
                {
                    qOLqKLjbdTa = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269262));

                    PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK_String = qOLqKLjbdTa ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264416) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257216);
                }
            }
        }

        public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK_String
        {
            get
            {
                return XXeqKsO6EoN;
            }

            set
            {
                if (XXeqKsO6EoN != value)
                {
                    XXeqKsO6EoN = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269358));
                }
            }
        }

        public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK
        {
            get
            {
                return OCFqK8dSPAC;
            }

            set
            {
                if (OCFqK8dSPAC != value)
                {
                    OCFqK8dSPAC = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269468));

                    PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK_String = OCFqK8dSPAC ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264700) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257294);
                }
            }
        }

        public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK_String
        {
            get
            {
                return ob9qKgPvcAq;
            }

            set
            {
                if (ob9qKgPvcAq != value)
                {
                    ob9qKgPvcAq = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269564));
                }
            }
        }

        /// <summary>
        /// Last DM1 BANK0 switch. The same guard means a repeated write raises nothing.
        /// </summary>
        public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK
        {
            get
            {
                return QAjqKTKfnG8;
            }

            set
            {
                if (QAjqKTKfnG8 != value)
                {
                    QAjqKTKfnG8 = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269674));

                    PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK_String = QAjqKTKfnG8 ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264984) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257372);
                }
            }
        }

        public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK_String
        {
            get
            {
                return JpfqKxuc5BP;
            }

            set
            {
                if (JpfqKxuc5BP != value)
                {
                    JpfqKxuc5BP = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269770));
                }
            }
        }

        /// <summary>
        /// First MASK4 switch. Unlike the MASK3 ones, its labels reuse the MASK2 DM0 BANK3 keys, as
        /// noted at each label line below.
        /// </summary>
        public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK
        {
            get
            {
                return fSgqKY3pUMg;
            }

            set
            {
                if (fSgqKY3pUMg != value)
                {
                    fSgqKY3pUMg = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(169230));

                    // Uses the same two label keys, 265172 for on and 257450 for off, as the MASK2
                    // DM0 BANK3 SUBBANK4 switch. Changing what either key yields changes both
                    // labels.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK_String = fSgqKY3pUMg ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265172) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257450);
                }
            }
        }

        /// <summary>
        /// This label can be set on its own without changing the switch. Only the switch setter
        /// keeps them matched.
        /// </summary>
        public string PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK_String
        {
            get
            {
                return HJQqKje8gMk;
            }

            set
            {
                if (HJQqKje8gMk != value)
                {
                    HJQqKje8gMk = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269880));
                }
            }
        }

        public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK
        {
            get
            {
                return ErbqKd6FBmG;
            }

            set
            {
                if (ErbqKd6FBmG != value)
                {
                    ErbqKd6FBmG = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269990));

                    // Shares its on and off label keys, 265456 and 257528, with the MASK2 DM0
                    // BANK3 SUBBANK3 switch, so both labels always read alike for the same state.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK_String = ErbqKd6FBmG ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265456) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257528);
                }
            }
        }

        public string PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK_String
        {
            get
            {
                return OjlqKhdh64l;
            }

            set
            {
                if (OjlqKhdh64l != value)
                {
                    OjlqKhdh64l = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(270086));
                }
            }
        }

        public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK
        {
            get
            {
                return o0dqKMtq6Gg;
            }

            set
            {
                if (o0dqKMtq6Gg != value)
                {
                    o0dqKMtq6Gg = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(270196));

                    // Shares its label keys, 265740 and 257606, with the MASK2 DM0 BANK3 SUBBANK2
                    // switch.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_String = o0dqKMtq6Gg ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265740) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257606);
                }
            }
        }

        public string PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK2_MASK_String
        {
            get
            {
                return JopqKbfxa7M;
            }

            set
            {
                if (JopqKbfxa7M != value)
                {
                    JopqKbfxa7M = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(270292));
                }
            }
        }

        public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK
        {
            get
            {
                return VghqK4bhlOs;
            }

            set
            {
                if (VghqK4bhlOs != value)
                {
                    VghqK4bhlOs = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(270402));

                    // Shares its label keys, 266024 and 257684, with the MASK2 DM0 BANK3 SUBBANK1
                    // switch.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_String = VghqK4bhlOs ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266024) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257684);
                }
            }
        }

        public string PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK1_MASK_String
        {
            get
            {
                return eNcqKXbH5Bl;
            }

            set
            {
                if (eNcqKXbH5Bl != value)
                {
                    eNcqKXbH5Bl = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(270498));
                }
            }
        }

        /// <summary>
        /// Last switch in this part. Its label property is not declared here, so its text changes
        /// go through that property wherever it is declared.
        /// </summary>
        public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK
        {
            get
            {
                return CVBqKGrVREX;
            }

            set
            {
                if (CVBqKGrVREX != value)
                {
                    CVBqKGrVREX = value;
                    // Raise the NotifyPropertyChanged event
                    NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(270608));

                    // Shares its label keys, 266308 and 257762, with the MASK2 DM0 BANK3 SUBBANK0
                    // switch.
                    PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK0_MASK_String = CVBqKGrVREX ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266308) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257762);
                }
            }
        }
    }
}
