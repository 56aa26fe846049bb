using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Each mask bit is a pair of properties: this bool and a matching _String text. The bool
		/// setter is the only place shown that derives the text from the bit, so the two stay in
		/// step only while callers go through this setter rather than the backing field.
		/// </summary>
		public bool PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK
		{
			get
			{
				return this.asWSQ7FII4M;
			}
			set
			{
				// Setting the value it already holds does nothing: no notification is raised and
				// the text is not recomputed. A binding that writes back an unchanged value
				// therefore causes no extra UI traffic.
				if (this.asWSQ7FII4M != value)
				{
					// The field is assigned before the notification so that a handler reading this
					// property during the change event sees the new value.
					this.asWSQ7FII4M = value;
					// Notification for the bool itself is raised first; the text notification
					// follows from the _String setter on the next line, so listeners see the bit
					// change before its display text changes.
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264320));
					// The text is picked from two resource lookups, one for a cleared bit and one
					// for a set bit. The lookup keys differ per mask bit, so each bit can carry
					// its own wording; when editing, keep each pair with its own bit.
					this.PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK_String = ((!this.asWSQ7FII4M) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257216) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264416));
				}
			}
		}

		/// <summary>
		/// Display text for the SUBBANK2 mask bit. It can also be set directly, which changes only
		/// the text and leaves the bool untouched, so the two can disagree until the bool next
		/// changes.
		/// </summary>
		public string PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK2_MASK_String
		{
			get
			{
				return this.HIrSQlPvW1o;
			}
			set
			{
				// String comparison here is by value, so assigning equal text again raises no
				// notification.
				if (this.HIrSQlPvW1o != value)
				{
					this.HIrSQlPvW1o = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264494));
				}
			}
		}

		/// <summary>
		/// Same pattern as the SUBBANK2 bit above: change check, store, notify, then refresh the
		/// text.
		/// </summary>
		public bool PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK
		{
			get
			{
				return this.uruSQfRprZk;
			}
			set
			{
				if (this.uruSQfRprZk != value)
				{
					this.uruSQfRprZk = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264604));
					// Uses its own pair of text keys, distinct from the neighbouring bits of this
					// register.
					this.PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK_String = ((!this.uruSQfRprZk) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257294) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264700));
				}
			}
		}

		public string PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK1_MASK_String
		{
			get
			{
				return this.lwiSQBvsUAr;
			}
			set
			{
				if (this.lwiSQBvsUAr != value)
				{
					this.lwiSQBvsUAr = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264778));
				}
			}
		}

		/// <summary>
		/// SUBBANK0 bit of the first register shown; same store, notify and text-refresh order as
		/// the other bits.
		/// </summary>
		public bool PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK
		{
			get
			{
				return this.iMlSQa6ix2J;
			}
			set
			{
				if (this.iMlSQa6ix2J != value)
				{
					this.iMlSQa6ix2J = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264888));
					this.PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK_String = ((!this.iMlSQa6ix2J) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257372) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264984));
				}
			}
		}

		public string PANIC_PARITY_MASK1_reg_DM0_BANK0_SUBBANK0_MASK_String
		{
			get
			{
				return this.TPoSQU2VoKu;
			}
			set
			{
				if (this.TPoSQU2VoKu != value)
				{
					this.TPoSQU2VoKu = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265062));
				}
			}
		}

		/// <summary>
		/// The second register covers DM0 banks 2 and 3, five sub-banks each (SUBBANK4 down to
		/// SUBBANK0), listed highest sub-bank first.
		/// </summary>
		public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK
		{
			get
			{
				return this.K8mSQR92uLs;
			}
			set
			{
				if (this.K8mSQR92uLs != value)
				{
					this.K8mSQR92uLs = value;
					// This notification key sits in a different numeric range from its neighbours,
					// as do the first bits of the third and fourth registers; each key is still
					// its own, so do not renumber it to match the others.
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(169038));
					// The text keys here are the same ones the DM1 BANK3 SUBBANK4 bit of the
					// fourth register uses, so both bits show the same wording for the same state.
					// Changing one key pair changes only that bit.
					this.PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK_String = ((!this.K8mSQR92uLs) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257450) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265172));
				}
			}
		}

		public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK4_MASK_String
		{
			get
			{
				return this.GNISQFBqvT5;
			}
			set
			{
				if (this.GNISQFBqvT5 != value)
				{
					this.GNISQFBqvT5 = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265250));
				}
			}
		}

		public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK
		{
			get
			{
				return this.BteSQQIYcmF;
			}
			set
			{
				if (this.BteSQQIYcmF != value)
				{
					this.BteSQQIYcmF = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265360));
					this.PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK_String = ((!this.BteSQQIYcmF) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257528) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265456));
				}
			}
		}

		public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK3_MASK_String
		{
			get
			{
				return this.QCASQHMs5tW;
			}
			set
			{
				if (this.QCASQHMs5tW != value)
				{
					this.QCASQHMs5tW = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265534));
				}
			}
		}

		public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK
		{
			get
			{
				return this.RPFSQVOoVcL;
			}
			set
			{
				if (this.RPFSQVOoVcL != value)
				{
					this.RPFSQVOoVcL = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265644));
					this.PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK_String = ((!this.RPFSQVOoVcL) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257606) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265740));
				}
			}
		}

		public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK2_MASK_String
		{
			get
			{
				return this.hU2SQyyRYAN;
			}
			set
			{
				if (this.hU2SQyyRYAN != value)
				{
					this.hU2SQyyRYAN = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265818));
				}
			}
		}

		public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK
		{
			get
			{
				return this.z1MSQvAYSoj;
			}
			set
			{
				if (this.z1MSQvAYSoj != value)
				{
					this.z1MSQvAYSoj = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265928));
					this.PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK_String = ((!this.z1MSQvAYSoj) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257684) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266024));
				}
			}
		}

		public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK1_MASK_String
		{
			get
			{
				return this.XRbSQ5UexY4;
			}
			set
			{
				if (this.XRbSQ5UexY4 != value)
				{
					this.XRbSQ5UexY4 = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266102));
				}
			}
		}

		public bool PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK
		{
			get
			{
				return this.YM7SQWSVE4y;
			}
			set
			{
				if (this.YM7SQWSVE4y != value)
				{
					this.YM7SQWSVE4y = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266212));
					this.PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK_String = ((!this.YM7SQWSVE4y) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257762) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266308));
				}
			}
		}

		public string PANIC_PARITY_MASK2_reg_DM0_BANK3_SUBBANK0_MASK_String
		{
			get
			{
				return this.sMYSQmhhh4K;
			}
			set
			{
				if (this.sMYSQmhhh4K != value)
				{
					this.sMYSQmhhh4K = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266386));
				}
			}
		}

		/// <summary>
		/// Bank 2 of DM0 follows, with the same five sub-banks and the same setter pattern.
		/// </summary>
		public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK
		{
			get
			{
				return this.hKdSQnIveY9;
			}
			set
			{
				if (this.hKdSQnIveY9 != value)
				{
					this.hKdSQnIveY9 = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266496));
					this.PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK_String = ((!this.hKdSQnIveY9) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257840) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266592));
				}
			}
		}

		public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK4_MASK_String
		{
			get
			{
				return this.NXrSQoAr1VA;
			}
			set
			{
				if (this.NXrSQoAr1VA != value)
				{
					this.NXrSQoAr1VA = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266670));
				}
			}
		}

		public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK
		{
			get
			{
				return this.zm1SQOecKjg;
			}
			set
			{
				if (this.zm1SQOecKjg != value)
				{
					this.zm1SQOecKjg = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266780));
					this.PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK_String = ((!this.zm1SQOecKjg) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257918) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266876));
				}
			}
		}

		public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK3_MASK_String
		{
			get
			{
				return this.RicSQutaNQJ;
			}
			set
			{
				if (this.RicSQutaNQJ != value)
				{
					this.RicSQutaNQJ = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(266954));
				}
			}
		}

		public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK
		{
			get
			{
				return this.SC6SQCaut3k;
			}
			set
			{
				if (this.SC6SQCaut3k != value)
				{
					this.SC6SQCaut3k = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267064));
					this.PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK_String = ((!this.SC6SQCaut3k) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257996) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267160));
				}
			}
		}

		public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK2_MASK_String
		{
			get
			{
				return this.bnaSQPAUP6D;
			}
			set
			{
				if (this.bnaSQPAUP6D != value)
				{
					this.bnaSQPAUP6D = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267238));
				}
			}
		}

		public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK
		{
			get
			{
				return this.BIDSQkFTR0Y;
			}
			set
			{
				if (this.BIDSQkFTR0Y != value)
				{
					this.BIDSQkFTR0Y = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267348));
					this.PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK_String = ((!this.BIDSQkFTR0Y) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258074) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267444));
				}
			}
		}

		public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK1_MASK_String
		{
			get
			{
				return this.OCjSQ3DVn2G;
			}
			set
			{
				if (this.OCjSQ3DVn2G != value)
				{
					this.OCjSQ3DVn2G = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267522));
				}
			}
		}

		public bool PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK
		{
			get
			{
				return this.eTxSQiIniud;
			}
			set
			{
				if (this.eTxSQiIniud != value)
				{
					this.eTxSQiIniud = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267632));
					this.PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK_String = ((!this.eTxSQiIniud) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(258152) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267728));
				}
			}
		}

		public string PANIC_PARITY_MASK2_reg_DM0_BANK2_SUBBANK0_MASK_String
		{
			get
			{
				return this.Rq4SQzO14Ow;
			}
			set
			{
				if (this.Rq4SQzO14Ow != value)
				{
					this.Rq4SQzO14Ow = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267806));
				}
			}
		}

		/// <summary>
		/// The third register covers DM1 banks 1 and 0, again five sub-banks each, highest first.
		/// </summary>
		public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK
		{
			get
			{
				return this.DSJSH9oyhJt;
			}
			set
			{
				if (this.DSJSH9oyhJt != value)
				{
					this.DSJSH9oyhJt = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(169134));
					// This bit and the other DM1 BANK1 bits use a text key range of their own
					// rather than one shared with another register.
					this.PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK_String = ((!this.DSJSH9oyhJt) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256670) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(262428));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK4_MASK_String
		{
			get
			{
				return this.GQySH6MbHKk;
			}
			set
			{
				if (this.GQySH6MbHKk != value)
				{
					this.GQySH6MbHKk = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(267916));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK
		{
			get
			{
				return this.GKqSHqnmEuA;
			}
			set
			{
				if (this.GKqSHqnmEuA != value)
				{
					this.GKqSHqnmEuA = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268026));
					this.PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK_String = ((!this.GKqSHqnmEuA) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256748) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(262712));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK3_MASK_String
		{
			get
			{
				return this.IhsSHSiHo3T;
			}
			set
			{
				if (this.IhsSHSiHo3T != value)
				{
					this.IhsSHSiHo3T = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268122));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK
		{
			get
			{
				return this.RAwSHZbNEZ5;
			}
			set
			{
				if (this.RAwSHZbNEZ5 != value)
				{
					this.RAwSHZbNEZ5 = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268232));
					this.PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK_String = ((!this.RAwSHZbNEZ5) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256826) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(262996));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK2_MASK_String
		{
			get
			{
				return this.a4hSHLXAEia;
			}
			set
			{
				if (this.a4hSHLXAEia != value)
				{
					this.a4hSHLXAEia = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268328));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK
		{
			get
			{
				return this.wIySHs0g4bE;
			}
			set
			{
				if (this.wIySHs0g4bE != value)
				{
					this.wIySHs0g4bE = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268438));
					this.PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK_String = ((!this.wIySHs0g4bE) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256904) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(263280));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK1_MASK_String
		{
			get
			{
				return this.Q82SH8kyjKo;
			}
			set
			{
				if (this.Q82SH8kyjKo != value)
				{
					this.Q82SH8kyjKo = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268534));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK
		{
			get
			{
				return this.ot7SHgONWg8;
			}
			set
			{
				if (this.ot7SHgONWg8 != value)
				{
					this.ot7SHgONWg8 = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268644));
					this.PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK_String = ((!this.ot7SHgONWg8) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256982) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(263564));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK1_SUBBANK0_MASK_String
		{
			get
			{
				return this.dD1SHTJdnc0;
			}
			set
			{
				if (this.dD1SHTJdnc0 != value)
				{
					this.dD1SHTJdnc0 = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268740));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK
		{
			get
			{
				return this.NBmSHx78oLE;
			}
			set
			{
				if (this.NBmSHx78oLE != value)
				{
					this.NBmSHx78oLE = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268850));
					this.PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK_String = ((!this.NBmSHx78oLE) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257060) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(263848));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK4_MASK_String
		{
			get
			{
				return this.UPxSHYKGoPp;
			}
			set
			{
				if (this.UPxSHYKGoPp != value)
				{
					this.UPxSHYKGoPp = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(268946));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK
		{
			get
			{
				return this.mGgSHjas0OY;
			}
			set
			{
				if (this.mGgSHjas0OY != value)
				{
					this.mGgSHjas0OY = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269056));
					this.PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK_String = ((!this.mGgSHjas0OY) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257138) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264132));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK3_MASK_String
		{
			get
			{
				return this.ca0SHdXdqex;
			}
			set
			{
				if (this.ca0SHdXdqex != value)
				{
					this.ca0SHdXdqex = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269152));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK
		{
			get
			{
				return this.AfKSHhJqlY8;
			}
			set
			{
				if (this.AfKSHhJqlY8 != value)
				{
					this.AfKSHhJqlY8 = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269262));
					// The text keys here repeat those of the DM0 BANK0 SUBBANK2 bit in the first
					// register. Bits with the same bank and sub-bank number share their on/off
					// wording across DM0 and DM1, while each keeps its own notification key.
					this.PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK_String = ((!this.AfKSHhJqlY8) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257216) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264416));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK2_MASK_String
		{
			get
			{
				return this.sOoSHM1hnFD;
			}
			set
			{
				if (this.sOoSHM1hnFD != value)
				{
					this.sOoSHM1hnFD = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269358));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK
		{
			get
			{
				return this.Hh1SHbYVXAo;
			}
			set
			{
				if (this.Hh1SHbYVXAo != value)
				{
					this.Hh1SHbYVXAo = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269468));
					// The text keys are shared with DM0 BANK0 SUBBANK1, as above.
					this.PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK_String = ((!this.Hh1SHbYVXAo) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257294) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264700));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK1_MASK_String
		{
			get
			{
				return this.eQHSH4hAJxt;
			}
			set
			{
				if (this.eQHSH4hAJxt != value)
				{
					this.eQHSH4hAJxt = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269564));
				}
			}
		}

		public bool PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK
		{
			get
			{
				return this.J1ZSHXlyDjQ;
			}
			set
			{
				if (this.J1ZSHXlyDjQ != value)
				{
					this.J1ZSHXlyDjQ = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269674));
					// The text keys are shared with DM0 BANK0 SUBBANK0, as above.
					this.PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK_String = ((!this.J1ZSHXlyDjQ) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257372) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(264984));
				}
			}
		}

		public string PANIC_PARITY_MASK3_reg_DM1_BANK0_SUBBANK0_MASK_String
		{
			get
			{
				return this.qFySHGFVSnE;
			}
			set
			{
				if (this.qFySHGFVSnE != value)
				{
					this.qFySHGFVSnE = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269770));
				}
			}
		}

		/// <summary>
		/// The fourth register begins with DM1 bank 3; only its SUBBANK4 and SUBBANK3 bits appear
		/// here.
		/// </summary>
		public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK
		{
			get
			{
				return this.P3CSH05i4od;
			}
			set
			{
				if (this.P3CSH05i4od != value)
				{
					this.P3CSH05i4od = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(169230));
					// The text keys are shared with DM0 BANK3 SUBBANK4 in the second register.
					this.PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK_String = ((!this.P3CSH05i4od) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257450) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265172));
				}
			}
		}

		public string PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK4_MASK_String
		{
			get
			{
				return this.uZDSHEymKbb;
			}
			set
			{
				if (this.uZDSHEymKbb != value)
				{
					this.uZDSHEymKbb = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269880));
				}
			}
		}

		public bool PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK
		{
			get
			{
				return this.iG1SH1UGAOm;
			}
			set
			{
				if (this.iG1SH1UGAOm != value)
				{
					this.iG1SH1UGAOm = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(269990));
					// The text keys are shared with DM0 BANK3 SUBBANK3 in the second register.
					this.PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK_String = ((!this.iG1SH1UGAOm) ? ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(257528) : ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(265456));
				}
			}
		}

		public string PANIC_PARITY_MASK4_reg_DM1_BANK3_SUBBANK3_MASK_String
		{
			get
			{
				return this.vTySHJfPryw;
			}
			set
			{
				if (this.vTySHJfPryw != value)
				{
					this.vTySHJfPryw = value;
					this.NotifyPropertyChanged(ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(270086));
				}
			}
		}
	}
}
