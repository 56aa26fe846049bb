/*
 * Holds the per-rule result scopes and the lookahead predictors for the S300_S300RealParallel
 * parser. Each *_return class extends ParserRuleReturnScope, so it carries the start and stop
 * tokens of one rule match. Most also add a private tree field behind an overridden Tree property
 * that receives the tree built by that rule's rewrite, and a few expose index strings. Each DFAn
 * class binds static transition tables of the enclosing parser to one decision, letting the parser
 * look ahead and pick an alternative before consuming tokens. Each Description quotes the rule
 * being decided, including the tree every alternative builds.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

namespace Sigma300;
public partial class S300_S300RealParallel : Sigma300.SigmaParser
{
    public partial class dots3_sp_src0_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Unlike the other scopes in this group, this one declares no tree field and no Tree
        /// override. Because it is partial, its members may be spread across several declarations.
        /// The empty constructor leaves all inherited state at its defaults.
        /// </summary>
        public dots3_sp_src0_return() { }
    }

    /// <summary>
    /// Follows the pattern shared by the scopes below. The inherited start and stop tokens mark the
    /// matched span, and the tree field keeps the node built by the rule's rewrite so that a
    /// calling rule can attach it as a child of its own tree.
    /// </summary>
    public class dots3_sp_src1_return : ParserRuleReturnScope
    {
        /// <summary>
        /// Backing store for Tree. It stays null from construction until something assigns the
        /// rule's finished tree, and the property hands back exactly that reference without any
        /// check.
        /// </summary>
        object tree;
        /// <summary>
        /// Overriding the base property keeps the tree in this scope's own field; both accessors
        /// are plain pass-throughs, so every read returns the last value set.
        /// </summary>
        public override object Tree
        {
            get { return tree; }
            set { tree = value; }
        }
        public dots3_sp_src1_return() { }
    }

    /// <summary>
    /// Holds the tree for an x3_sp match. Per the DFA36 description, every alternative rewrites to
    /// a single PARSWP node, and only the DATAXY and DATAF forms carry a DATA child. In assign_st
    /// this result is labelled x and placed as a child of a PARSWPSHORTA or PARSWPSHORTD node.
    /// </summary>
    public class x3_sp_return : ParserRuleReturnScope
    {
        object tree;
        public override object Tree
        {
            get { return tree; }
            set { tree = value; }
        }
        public x3_sp_return() { }
    }

    /// <summary>
    /// Holds the tree for a y3_sp match, which per DFA52 is one PARSWP node, sometimes with
    /// children such as an address token and an optional shift value. assign_st uses it only in the
    /// alternative guarded by (y3_sp dual_data_cop dual_data_fx SEMI)=&gt;, where it becomes the
    /// last child of PARSWPSHORTD.
    /// </summary>
    public class y3_sp_return : ParserRuleReturnScope
    {
        object tree;
        public override object Tree
        {
            get { return tree; }
            set { tree = value; }
        }
        public y3_sp_return() { }
    }

    /// <summary>
    /// Holds the tree for dual_accum_mult. Per DFA14, each alternative reads an X/Y selector pair,
    /// DM1REGX, PLUS and the same pair again, then builds PARSWPMACAn over five children: mdm,
    /// ifss1, ms1, ifss2 and ms2. In assign_st it follows a dual_data_ret match and becomes the
    /// first child of PARSWPSHORTD.
    /// </summary>
    public class dual_accum_mult_return : ParserRuleReturnScope
    {
        object tree;
        public override object Tree
        {
            get { return tree; }
            set { tree = value; }
        }
        public dual_accum_mult_return() { }
    }

    /// <summary>
    /// Besides the tree, this scope carries three public index strings, each null until assigned,
    /// so a reader cannot assume that every alternative sets them. Per DFA22, the rule labels its
    /// first token destix (MACRESULT1 or MACRESULT2) and puts it last in the PARSWPMACS and
    /// PARSWPMACA trees it builds.
    /// </summary>
    public class dual_accum_aop_return : ParserRuleReturnScope
    {
        public string destix;
        public string accix;
        public string xyix;
        object tree;
        public override object Tree
        {
            get { return tree; }
            set { tree = value; }
        }
        public dual_accum_aop_return() { }
    }

    /// <summary>
    /// Carries accix and xyix but, unlike the aop scope, no destix. Per DFA21, each alternative
    /// fixes a SELMACA3..6 X/Y pair and DM1REGX. It then either builds PARSWPACCAn with an AD child
    /// and optional ACCX0, ACCY0, ACCSAT and ACCWR flags, or takes the predicated PLUS ACCAnY PAR
    /// ACCWR PAR3 path, which has no rewrite arrow.
    /// </summary>
    public class dual_accum_asrc_return : ParserRuleReturnScope
    {
        public string accix;
        public string xyix;
        object tree;
        public override object Tree
        {
            get { return tree; }
            set { tree = value; }
        }
        public dual_accum_asrc_return() { }
    }

    /// <summary>
    /// Carries the same three index strings as dual_accum_aop_return. Per DFA20, its six
    /// alternatives differ only in the SELMACA1..6 pair and share one rewrite rooted at PARSWPFR.
    /// The choice among them therefore decides which tokens are matched, not the shape of the tree.
    /// </summary>
    public class dual_accum_bop_return : ParserRuleReturnScope
    {
        public string destix;
        public string accix;
        public string xyix;
        object tree;
        public override object Tree
        {
            get { return tree; }
            set { tree = value; }
        }
        public dual_accum_bop_return() { }
    }

    /// <summary>
    /// Per DFA19, each alternative reads a SELMACAnX/SELMACAnY pair and DM2REGX, then splits on the
    /// next token. PLUS starts the accumulate form, which builds PARSWPACCAn with AD and optional
    /// flags. MM takes one of PLUS, PPLUS, MINUS or MMINUS as m and builds PARSWPACCAn over mdm and
    /// m. Example: SELMACA2X SELMACA2Y PAR PAR DM2REGX PAR PAR MM MINUS yields ^(PARSWPACCA2
    /// DM2REGX MINUS).
    /// </summary>
    public class dual_accum_bsrc_return : ParserRuleReturnScope
    {
        public string accix;
        public string xyix;
        object tree;
        public override object Tree
        {
            get { return tree; }
            set { tree = value; }
        }
        public dual_accum_bsrc_return() { }
    }

    /// <summary>
    /// Holds the tree for dual_data_sq, which assign_st uses as s in several places. It follows
    /// dual_accum_aop, appears ahead of d= dual_data_aop in a predicated alternative, and precedes
    /// dual_data_ret2 or dual_data_mx0. In each case the tree ends up as a child of PARSWPSHORTA or
    /// PARSWPSHORTD.
    /// </summary>
    public class dual_data_sq_return : ParserRuleReturnScope
    {
        object tree;
        public override object Tree
        {
            get { return tree; }
            set { tree = value; }
        }
        public dual_data_sq_return() { }
    }

    /// <summary>
    /// Like the accumulator scopes, destix is a public string beside the tree and stays null until
    /// assigned. Per DFA15, the first alternative is gated by a predicate on DN1KSPX0 PLUS and an
    /// optional DUA token, and it builds PARDMVPLUS from whichever of those tokens are present. The
    /// three FORBIDDENMULTI alternatives build only an error node, PARDMERRORD4, D5 or D6.
    /// </summary>
    public class dual_data_aop_return : ParserRuleReturnScope
    {
        public string destix;
        object tree;
        public override object Tree
        {
            get { return tree; }
            set { tree = value; }
        }
        public dual_data_aop_return() { }
    }

    /// <summary>
    /// Per DFA24, the six alternatives vary only in DATAF1/2/3 and in the DDD2R/DDD3R versus
    /// DDD2/DDD3 forms. All of them rewrite to ^(PARSWPDT0 REGIX), so the tree does not record
    /// which form matched. In assign_st this result is labelled d and becomes the first child of
    /// PARSWPSHORTD, after a dual_data_src match.
    /// </summary>
    public class dual_data_bop_return : ParserRuleReturnScope
    {
        public string destix;
        object tree;
        public override object Tree
        {
            get { return tree; }
            set { tree = value; }
        }
        public dual_data_bop_return() { }
    }

    /// <summary>
    /// Per DFA16, after the DATAF/DDD prefix the rule calls dual_data_sh2 as op and may take BPOS
    /// or BNEG as sh. It builds PARSWPSB2 over REGIX, REGUSR, REGSH, op and the optional sh. The R
    /// forms expect S1R before the optional sign, and the plain forms expect S1.
    /// </summary>
    public class dual_data_src_return : ParserRuleReturnScope
    {
        object tree;
        public override object Tree
        {
            get { return tree; }
            set { tree = value; }
        }
        public dual_data_src_return() { }
    }

    /// <summary>
    /// Predicts which alternative of assign_st to take. The base DFA walks states from the start
    /// state. For each state, min and max bound the token types that have edges, transition maps
    /// the token type minus min to the next state, and accept gives the predicted alternative. eot
    /// supplies the fallback edge and eof the end-of-input edge. special marks states whose edge
    /// must be computed in code, such as where a (...)=&gt; predicate has to be tried.
    /// </summary>
    protected class DFA9 : DFA
    {
        /// <summary>
        /// The constructor only stores references: the parser, the decision id and seven table
        /// arrays. A nested class can name the tables without an instance only because they are
        /// static members of the enclosing parser, so every DFA9 shares them. Every DFA class below
        /// follows this same pattern.
        /// </summary>
        public DFA9(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            // The base DFA reports this number when no alternative fits, so it ties a
            // NoViableAltException back to this decision.
            this.decisionNumber = 9;
            this.eot = DFA9_eot;
            this.eof = DFA9_eof;
            this.min = DFA9_min;
            this.max = DFA9_max;
            this.accept = DFA9_accept;
            this.special = DFA9_special;
            this.transition = DFA9_transition;
        }
        /// <summary>
        /// This text is carried in that exception, so a syntax error here names assign_st and lists
        /// all of its alternatives. Each (...)=&gt; prefix is a syntactic predicate that must match
        /// before its alternative is chosen, and each -&gt; ^(...) shows the tree built.
        /// </summary>
        public override string Description
        {
            get { return "143:1: assign_st : ( (x= x3_sp d= dual_accum_aop s= dual_accum_asrc -> ^( PARSWPSHORTA $d $x $s) ) | (x= x3_sp d= dual_accum_aop s= dual_data_sq -> ^( PARSWPSHORTA $d $x $s) ) | ( dual_data_aop dual_data_sq SEMI )=> (s= dual_data_sq d= dual_data_aop -> ^( PARSWPSHORTD $d $s) ) | (x= x3_sp d= dual_accum_bop s= dual_accum_bsrc -> ^( PARSWPSHORTA $d $x $s) ) | (s= dual_data_src d= dual_data_bop x= x3_sp -> ^( PARSWPSHORTD $d $s $x) ) | ( y3_sp dual_data_cop dual_data_fx SEMI )=> (y= y3_sp d= dual_data_cop f= dual_data_fx -> ^( PARSWPSHORTD $d $f $y) ) | ( x3_sp dual_accum_cop dual_accum_fx SEMI )=> (x= x3_sp d= dual_accum_cop f= dual_accum_fx -> ^( PARSWPSHORTA $d $f $x) ) | (s= dots3_sp r1= dual_data_ret2 -> ^( PARSWPSHORTD $r1 $s) ) | (s= dots3_sp r1= dual_accum_ret2 -> ^( PARSWPSHORTA $r1 $s) ) | (s= dual_data_src r1= dual_data_ret2 -> ^( PARSWPSHORTD $r1 $s) ) | (s= dual_data_ret r1= dual_data_ret2 -> ^( PARSWPSHORTD $r1 $s) ) | (s= dual_accum_ret r1= dual_accum_ret2 -> ^( PARSWPSHORTA $r1 $s) ) | (x= x3_sp r1= dual_accum_ret2 -> ^( PARSWPSHORTA $r1 $x) ) | (x= x3_sp da2= dual_accum_asrc2 -> ^( PARSWPSHORTA $da2 $x) ) | (da1= dual_accum_asrc1 da2= dual_accum_asrc2 -> ^( PARSWPSHORTA $da2 $da1) ) | (s= dual_data_sq r1= dual_data_ret2 -> ^( PARSWPSHORTD $r1 $s) ) | (s= dual_data_ret r1= dual_accum_mult -> ^( PARSWPSHORTD $r1 $s) ) | (s= dual_data_sq r1= dual_data_mx0 -> ^( PARSWPSHORTD $r1 $s) ) | (s= dual_data_ret r1= dual_data_mx0 -> ^( PARSWPSHORTD $r1 $s) ) | ( adau_out SEMI )=> (r= adau_out ) | (adau_bfs SIGRATE )=> (r= adau_bfs ) | ( req_register SEMI )=> (r= req_register ) | (dm_m_readi dm_m_reado dm_m_readn )=> (r= dm_m_readi r2= dm_m_reado (r3= dm_m_readn )? ) | ( op_or_write OPENBRAC )=> (r= op_or_write ) | ( op_and_write OPENBRAC )=> (r= op_and_write ) | (mults_extworld mults_shiftfx )=> (r= mults_extworld r2= mults_shiftfx ) | ( op_and_mult OPENBRAC )=> (r= op_and_mult r1= mults_dest ) | (mults_write )=> (r= mults_write ) | ( op_or_dest SEMI )=> (r= op_or_dest ) | ( op_and_dest SEMI )=> (r= op_and_dest ) | ( c_dec SEMI )=> (r= c_dec ) | ( c_interp SEMI )=> (r= c_interp ) | ( c_bto SEMI )=> (r= c_bto ) | ( op_and_bto OPENBRAC )=> (r= op_and_bto ) | ( op_or_bto OPENBRAC )=> (r= op_or_bto ) | (s= dual_data_aop2 SEMI )=> (r= dual_data_aop2 ) | (da1= dual_accum_aop2 SEMI )=> (r= dual_accum_aop2 ) | (dr1= dual_data_aop1 dr2= dual_data_aop2 )=> (d= dual_data_aop1 f= dual_data_aop2 -> ^( PARSWPSHORTDD $d $f) ) | (r= op_or_long )=> (r= op_or_long ) | (r= op_and_long )=> (r= op_and_long ) | (r= mults_pm )=> (r= mults_pm ) | ( op_or_write_req6 SEMI )=> (t= op_or_write_req6 -> ^( PARSWPSHORTSP1 $t) ) | ( op_or_write_sport0 SEMI )=> (t= op_or_write_sport0 -> ^( PARSWPSHORTSP2 $t) ) | ( op_or_write_sport0_word OPENBRAC )=> (t= op_or_write_sport0_word -> ^( PARSWPSHORTSP2 $t) ) | ( op_or_write_sport1 SEMI )=> (t= op_or_write_sport1 -> ^( PARSWPSHORTSP2 $t) ) | ( op_or_write_sport1_word OPENBRAC )=> (t= op_or_write_sport1_word -> ^( PARSWPSHORTSP2 $t) ) | ( op_or_write_sport2 SEMI )=> (t= op_or_write_sport2 -> ^( PARSWPSHORTSP2 $t) ) | ( op_or_write_sport3 SEMI )=> (t= op_or_write_sport3 -> ^( PARSWPSHORTSP2 $t) ) | ( op_or_write_rfs0 SEMI )=> (t= op_or_write_rfs0 -> ^( PARSWPSHORTSP2 $t) ) | ( op_or_write_rfs0_word OPENBRAC )=> (t= op_or_write_rfs0_word -> ^( PARSWPSHORTSP2 $t) ) | ( op_or_write_rfs1 SEMI )=> (t= op_or_write_rfs1 -> ^( PARSWPSHORTSP2 $t) ) | ( op_or_write_rfs1_word OPENBRAC )=> (t= op_or_write_rfs1_word -> ^( PARSWPSHORTSP2 $t) ) | ( op_or_write_rfs2 SEMI )=> (t= op_or_write_rfs2 -> ^( PARSWPSHORTSP2 $t) ) | ( op_or_write_rfs3 SEMI )=> (t= op_or_write_rfs3 -> ^( PARSWPSHORTSP2 $t) ) );";
            }
        }
    }
    /// <summary>
    /// Chooses among the three adau_bfs alternatives by their first token, BFLVL, BFADDNEW or
    /// BFADD; each builds an ADAUOUT tree. The label n1 is rebound when BADD follows. Example:
    /// BFADDNEW BADD BNADD gives ^(ADAUOUT PARSBSFBADDNEW BADD BNADD). assign_st tries this rule
    /// only after the predicate (adau_bfs SIGRATE)=&gt; succeeds.
    /// </summary>
    protected class DFA10 : DFA
    {
        public DFA10(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = OPENBRACE;
            this.eot = DFA10_eot;
            this.eof = DFA10_eof;
            this.min = DFA10_min;
            this.max = DFA10_max;
            this.accept = DFA10_accept;
            this.special = DFA10_special;
            this.transition = DFA10_transition;
        }
        public override string Description
        {
            get { return "154:1: adau_bfs : ( (t= BFLVL (t= BINCR | t= BDECR )? -> ^( ADAUOUT PARSBSFBLVLBD $t) ) | (n1= BFADDNEW (n1= BADD (n2= BNEW | n2= BNADD ) )? -> ^( ADAUOUT PARSBSFBADDNEW $n1 ( $n2)? ) ) | (n1= BFADD (n1= BADD )? -> ^( ADAUOUT PARSBSFBADD $n1) ) );"; }
        }
    }
    /// <summary>
    /// For dual_accum_mult, the first token alone, SELMACA3X through SELMACA6X, already separates
    /// the four alternatives. The root node's number matches the selector's, so SELMACA5X leads to
    /// PARSWPMACA5.
    /// </summary>
    protected class DFA14 : DFA
    {
        public DFA14(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = GLOBAL;
            this.eot = DFA14_eot;
            this.eof = DFA14_eof;
            this.min = DFA14_min;
            this.max = DFA14_max;
            this.accept = DFA14_accept;
            this.special = DFA14_special;
            this.transition = DFA14_transition;
        }
        public override string Description
        {
            get { return "191:1: dual_accum_mult : (ifss1= SELMACA3X ms1= SELMACA3Y PAR PAR mdm= DM1REGX PAR PAR PLUS ifss2= SELMACA3X ms2= SELMACA3Y -> ^( PARSWPMACA3 $mdm $ifss1 $ms1 $ifss2 $ms2) | ifss1= SELMACA4X ms1= SELMACA4Y PAR PAR mdm= DM1REGX PAR PAR PLUS ifss2= SELMACA4X ms2= SELMACA4Y -> ^( PARSWPMACA4 $mdm $ifss1 $ms1 $ifss2 $ms2) | ifss1= SELMACA5X ms1= SELMACA5Y PAR PAR mdm= DM1REGX PAR PAR PLUS ifss2= SELMACA5X ms2= SELMACA5Y -> ^( PARSWPMACA5 $mdm $ifss1 $ms1 $ifss2 $ms2) | ifss1= SELMACA6X ms1= SELMACA6Y PAR PAR mdm= DM1REGX PAR PAR PLUS ifss2= SELMACA6X ms2= SELMACA6Y -> ^( PARSWPMACA6 $mdm $ifss1 $ms1 $ifss2 $ms2) );"; }
        }
    }
    /// <summary>
    /// Choosing a dual_data_bop alternative takes two tokens: the first is DATAF1, DATAF2 or
    /// DATAF3, and the second is DDD2R or DDD2. Example: DATAF2 DDD2 selects the fifth alternative.
    /// Since every alternative rewrites to ^(PARSWPDT0 REGIX), the choice only fixes which DDD3
    /// form and tokens must follow.
    /// </summary>
    protected class DFA24 : DFA
    {
        public DFA24(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = DOT;
            this.eot = DFA24_eot;
            this.eof = DFA24_eof;
            this.min = DFA24_min;
            this.max = DFA24_max;
            this.accept = DFA24_accept;
            this.special = DFA24_special;
            this.transition = DFA24_transition;
        }
        public override string Description
        {
            get { return "208:1: dual_data_bop : (DATAF1 DDD2R DPV0 DDD3R DPV1 DT0 REGXY0 DF RND DSH DR REGIX -> ^( PARSWPDT0 REGIX) | DATAF2 DDD2R DPV0 DDD3R DPV1 DT0 REGXY0 DF RND DSH DR REGIX -> ^( PARSWPDT0 REGIX) | DATAF3 DDD2R DPV0 DDD3R DPV1 DT0 REGXY0 DF RND DSH DR REGIX -> ^( PARSWPDT0 REGIX) | DATAF1 DDD2 DPV0 DDD3 DPV1 DT0 REGXY0 DF RND DSH DR REGIX -> ^( PARSWPDT0 REGIX) | DATAF2 DDD2 DPV0 DDD3 DPV1 DT0 REGXY0 DF RND DSH DR REGIX -> ^( PARSWPDT0 REGIX) | DATAF3 DDD2 DPV0 DDD3 DPV1 DT0 REGXY0 DF RND DSH DR REGIX -> ^( PARSWPDT0 REGIX) );"; }
        }
    }
    /// <summary>
    /// In dual_data_aop, the three FORBIDDENMULTI alternatives share their first token. The DFA
    /// therefore has to look past FORBIDDENMULTI, one DATAF token and an optional DATAF2 to the
    /// DUAD4, DUAD5 or DUAD6 token that decides between them.
    /// </summary>
    protected class DFA15 : DFA
    {
        public DFA15(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = DATA;
            this.eot = DFA15_eot;
            this.eof = DFA15_eof;
            this.min = DFA15_min;
            this.max = DFA15_max;
            this.accept = DFA15_accept;
            this.special = DFA15_special;
            this.transition = DFA15_transition;
        }
        public override string Description
        {
            get { return "212:1: dual_data_aop : (DN1KSPX0 PLUS ( DUAA3 | DUAA4 | DUAA5 | DUAA6 | DUAR7 | DUAR8 | DUAR9 | DUAR10 | DUAR11 | DUAR12 | DUAR13 | DUAR14 | DUAR15 | DUAD4 | DUAD5 | DUAD6 | DUAW0 | DUAW1 | DUAM5 )? )=> -> ^( PARDMVPLUS ( DN1KSPX0)? ( DUAA3)? ( DUAA4)? ( DUAA5)? ( DUAA6)? ( DUAR7)? ( DUAR8)? ( DUAR9)? ( DUAR10)? ( DUAR11)? ( DUAR12)? ( DUAR13)? ( DUAR14)? ( DUAR15)? ( DUAD4)? ( DUAD5)? ( DUAD6)? ( DUAW0)? ( DUAW1)? ( DUAM5)?) | FORBIDDENMULTI ( ( DATAF1 | DATAF2 | DATAF3 ) DATAF2? DUAD4 )=> -> ^( PARDMERRORD4) | FORBIDDENMULTI ( ( DATAF1 | DATAF2 | DATAF3 ) DATAF2? DUAD5 )=> -> ^( PARDMERRORD5) | FORBIDDENMULTI ( ( DATAF1 | DATAF2 | DATAF3 ) DATAF2? DUAD6 )=> -> ^( PARDMERRORD6) );"; }
        }
    }
    /// <summary>
    /// As with dual_data_bop, the first two tokens pick the alternative. DATAF1/2/3 followed by
    /// DDD2R selects one of the first three, which later require S1R; followed by DDD2, it selects
    /// one of the last three, which require S1. All six build the same PARSWPSB2 shape.
    /// </summary>
    protected class DFA16 : DFA
    {
        public DFA16(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = ASSIGN;
            this.eot = DFA16_eot;
            this.eof = DFA16_eof;
            this.min = DFA16_min;
            this.max = DFA16_max;
            this.accept = DFA16_accept;
            this.special = DFA16_special;
            this.transition = DFA16_transition;
        }
        public override string Description
        {
            get { return "213:1: dual_data_src : (DATAF1 DDD2R DPV0 DDD3R DPV1 REGXY0 DF RND DSH op= dual_data_sh2 S1R (sh= BPOS | sh= BNEG )? REGUS DR REGIX -> ^( PARSWPSB2 REGIX REGUSR REGSH $op ( $sh)?) | DATAF2 DDD2R DPV0 DDD3R DPV1 REGXY0 DF RND DSH op= dual_data_sh2 S1R (sh= BPOS | sh= BNEG )? REGUS DR REGIX -> ^( PARSWPSB2 REGIX REGUSR REGSH $op ( $sh)?) | DATAF3 DDD2R DPV0 DDD3R DPV1 REGXY0 DF RND DSH op= dual_data_sh2 S1R (sh= BPOS | sh= BNEG )? REGUS DR REGIX -> ^( PARSWPSB2 REGIX REGUSR REGSH $op ( $sh)?) | DATAF1 DDD2 DPV0 DDD3 DPV1 REGXY0 DF RND DSH op= dual_data_sh2 S1 (sh= BPOS | sh= BNEG )? REGUS DR REGIX -> ^( PARSWPSB2 REGIX REGUSR REGSH $op ( $sh)?) | DATAF2 DDD2 DPV0 DDD3 DPV1 REGXY0 DF RND DSH op= dual_data_sh2 S1 (sh= BPOS | sh= BNEG )? REGUS DR REGIX -> ^( PARSWPSB2 REGIX REGUSR REGSH $op ( $sh)?) | DATAF3 DDD2 DPV0 DDD3 DPV1 REGXY0 DF RND DSH op= dual_data_sh2 S1 (sh= BPOS | sh= BNEG )? REGUS DR REGIX -> ^( PARSWPSB2 REGIX REGUSR REGSH $op ( $sh)?) );"; }
        }
    }
    /// <summary>
    /// dual_data_aop1 uses the same DATAF/DDD split into six alternatives, each rewriting to
    /// ^(PARSWPDT01 REGIX). assign_st uses it only in the predicated pair (dual_data_aop1
    /// dual_data_aop2)=&gt;, where its tree and the dual_data_aop2 tree become the two children of
    /// PARSWPSHORTDD.
    /// </summary>
    protected class DFA17 : DFA
    {
        public DFA17(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = SEMI;
            this.eot = DFA17_eot;
            this.eof = DFA17_eof;
            this.min = DFA17_min;
            this.max = DFA17_max;
            this.accept = DFA17_accept;
            this.special = DFA17_special;
            this.transition = DFA17_transition;
        }
        public override string Description
        {
            get { return "215:1: dual_data_aop1 : DATAF1 DDD2R DPV0 DDD3R DPV1 REGXY0 DT0 REGIX -> ^( PARSWPDT01 REGIX) | DATAF2 DDD2R DPV0 DDD3R DPV1 REGXY0 DT0 REGIX -> ^( PARSWPDT01 REGIX) | DATAF3 DDD2R DPV0 DDD3R DPV1 REGXY0 DT0 REGIX -> ^( PARSWPDT01 REGIX) | DATAF1 DDD2 DPV0 DDD3 DPV1 REGXY0 DT0 REGIX -> ^( PARSWPDT01 REGIX) | DATAF2 DDD2 DPV0 DDD3 DPV1 REGXY0 DT0 REGIX -> ^( PARSWPDT01 REGIX) | DATAF3 DDD2 DPV0 DDD3 DPV1 REGXY0 DT0 REGIX -> ^( PARSWPDT01 REGIX);"; }
        }
    }
    /// <summary>
    /// Separates the DM1REGX PLUS form from six FORBIDDENMULTI forms. The DM1REGX form builds
    /// PARDMVPLUS from whichever optional DN1KX0, DUB and DN1KADDRX0 tokens are present. The
    /// FORBIDDENMULTI forms share a DATAF token, an optional DATAF2 and PLUS, so the decision rests
    /// on the DUB token that follows; for example, DUBI1 selects the PARDMERRORI1 node.
    /// </summary>
    protected class DFA18 : DFA
    {
        public DFA18(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = OPENBRAC;
            this.eot = DFA18_eot;
            this.eof = DFA18_eof;
            this.min = DFA18_min;
            this.max = DFA18_max;
            this.accept = DFA18_accept;
            this.special = DFA18_special;
            this.transition = DFA18_transition;
        }
        public override string Description
        {
            get { return "219:1: dual_data_aop2 : (mdm= DM1REGX PLUS ( DN1KX0 )? ( DUBS0 )? ( DUBS1 )? ( DUBI0 )? ( DUBI1 )? ( DUBU0 )? ( DUBU1 )? ( DN1KADDRX0 )? -> ^( PARDMVPLUS $mdm ( DN1KX0)? ( DUBS0)? ( DUBS1)? ( DUBI0)? ( DUBI1)? ( DUBU0)? ( DUBU1)? ( DN1KADDRX0)?) | FORBIDDENMULTI (mdm= DATAF1 | mdm= DATAF2 | mdm= DATAF3 ) mdm2= ( DATAF2 )? PLUS DUBS0 -> ^( PARDMERRORS0 $mdm $mdm2) | FORBIDDENMULTI (mdm= DATAF1 | mdm= DATAF2 | mdm= DATAF3 ) mdm2= ( DATAF2 )? PLUS DUBS1 -> ^( PARDMERRORS1 $mdm $mdm2) | FORBIDDENMULTI (mdm= DATAF1 | mdm= DATAF2 | mdm= DATAF3 ) mdm2= ( DATAF2 )? PLUS DUBI0 -> ^( PARDMERRORI0 $mdm $mdm2) | FORBIDDENMULTI (mdm= DATAF1 | mdm= DATAF2 | mdm= DATAF3 ) mdm2= ( DATAF2 )? PLUS DUBI1 -> ^( PARDMERRORI1 $mdm $mdm2) | FORBIDDENMULTI (mdm= DATAF1 | mdm= DATAF2 | mdm= DATAF3 ) mdm2= ( DATAF2 )? PLUS DUBU0 -> ^( PARDMERRORU0 $mdm $mdm2) | FORBIDDENMULTI (mdm= DATAF1 | mdm= DATAF2 | mdm= DATAF3 ) mdm2= ( DATAF2 )? PLUS DUBU1 -> ^( PARDMERRORU1 $mdm $mdm2) );"; }
        }
    }
    /// <summary>
    /// The outer choice among the four dual_accum_asrc alternatives follows SELMACA3X through
    /// SELMACA6X. Inside each one, a nested choice after PLUS depends on whether ACCAn or ACCAnY
    /// comes next. Example: SELMACA4X SELMACA4Y PAR PAR DM1REGX PAR PAR PLUS ACCA4 ACCSAT builds
    /// ^(PARSWPACCA4 DM1REGX AD ACCSAT).
    /// </summary>
    protected class DFA21 : DFA
    {
        public DFA21(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = HEXNUMBER;
            this.eot = DFA21_eot;
            this.eof = DFA21_eof;
            this.min = DFA21_min;
            this.max = DFA21_max;
            this.accept = DFA21_accept;
            this.special = DFA21_special;
            this.transition = DFA21_transition;
        }
        public override string Description
        {
            get { return "232:1: dual_accum_asrc : (SELMACA3X SELMACA3Y PAR PAR mdm= DM1REGX PAR PAR ( ( PLUS ACCA3 ( ACCX0 )? ( ACCY0 )? ( ACCSAT )? ( ACCWR )? -> ^( PARSWPACCA3 $mdm AD ( ACCX0)? ( ACCY0)? ( ACCSAT)? ( ACCWR)?) ) | ( PLUS ACCA3Y PAR ACCWR PAR3 )=> ( PLUS ACCA3Y PAR ACCWR PAR3 )) | SELMACA4X SELMACA4Y PAR PAR mdm= DM1REGX PAR PAR ( ( PLUS ACCA4 ( ACCX0 )? ( ACCY0 )? ( ACCSAT )? ( ACCWR )? -> ^( PARSWPACCA4 $mdm AD ( ACCX0)? ( ACCY0)? ( ACCSAT)? ( ACCWR)?) ) | ( PLUS ACCA4Y PAR ACCWR PAR3 )=> ( PLUS ACCA4Y PAR ACCWR PAR3 )) | SELMACA5X SELMACA5Y PAR PAR mdm= DM1REGX PAR PAR ( ( PLUS ACCA5 ( ACCX0 )? ( ACCY0 )? ( ACCSAT )? ( ACCWR )? -> ^( PARSWPACCA5 $mdm AD ( ACCX0)? ( ACCY0)? ( ACCSAT)? ( ACCWR)?) ) | ( PLUS ACCA5Y PAR ACCWR PAR3 )=> ( PLUS ACCA5Y PAR ACCWR PAR3 )) | SELMACA6X SELMACA6Y PAR PAR mdm= DM1REGX PAR PAR ( ( PLUS ACCA6 ( ACCX0 )? ( ACCY0 )? ( ACCSAT )? ( ACCWR )? -> ^( PARSWPACCA6 $mdm AD ( ACCX0)? ( ACCY0)? ( ACCSAT)? ( ACCWR)?) ) | ( PLUS ACCA6Y PAR ACCWR PAR3 )=> ( PLUS ACCA6Y PAR ACCWR PAR3 )) );"; }
        }
    }
    /// <summary>
    /// The first token, SELMACA1X through SELMACA6X, already identifies which of the six
    /// dual_accum_bsrc alternatives applies. Each alternative reads DM2REGX where dual_accum_asrc
    /// reads DM1REGX.
    /// </summary>
    protected class DFA19 : DFA
    {
        public DFA19(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = INTEGER;
            this.eot = DFA19_eot;
            this.eof = DFA19_eof;
            this.min = DFA19_min;
            this.max = DFA19_max;
            this.accept = DFA19_accept;
            this.special = DFA19_special;
            this.transition = DFA19_transition;
        }
        public override string Description
        {
            get { return "236:1: dual_accum_bsrc : ( (sel1= SELMACA1X sel2= SELMACA1Y PAR PAR mdm= DM2REGX PAR PAR ( PLUS ACCA1 ( ACCX0 )? ( ACCY0 )? ( ACCSAT )? ( ACCWR )? -> ^( PARSWPACCA1 $mdm AD ( ACCX0)? ( ACCY0)? ( ACCSAT)? ( ACCWR)?) | MM (m= PLUS | m= PPLUS | m= MINUS | m= MMINUS ) -> ^( PARSWPACCA1 $mdm $m) ) | sel1= SELMACA2X sel2= SELMACA2Y PAR PAR mdm= DM2REGX PAR PAR ( PLUS ACCA2 ( ACCX0 )? ( ACCY0 )? ( ACCSAT )? ( ACCWR )? -> ^( PARSWPACCA2 $mdm AD ( ACCX0)? ( ACCY0)? ( ACCSAT)? ( ACCWR)?) | MM (m= PLUS | m= PPLUS | m= MINUS | m= MMINUS ) -> ^( PARSWPACCA2 $mdm $m) ) | sel1= SELMACA3X sel2= SELMACA3Y PAR PAR mdm= DM2REGX PAR PAR ( PLUS ACCA3 ( ACCX0 )? ( ACCY0 )? ( ACCSAT )? ( ACCWR )? -> ^( PARSWPACCA3 $mdm AD ( ACCX0)? ( ACCY0)? ( ACCSAT)? ( ACCWR)?) | MM (m= PLUS | m= PPLUS | m= MINUS | m= MMINUS ) -> ^( PARSWPACCA3 $mdm $m) ) | sel1= SELMACA4X sel2= SELMACA4Y PAR PAR mdm= DM2REGX PAR PAR ( PLUS ACCA4 ( ACCX0 )? ( ACCY0 )? ( ACCSAT )? ( ACCWR )? -> ^( PARSWPACCA4 $mdm AD ( ACCX0)? ( ACCY0)? ( ACCSAT)? ( ACCWR)?) | MM (m= PLUS | m= PPLUS | m= MINUS | m= MMINUS ) -> ^( PARSWPACCA4 $mdm $m) ) | sel1= SELMACA5X sel2= SELMACA5Y PAR PAR mdm= DM2REGX PAR PAR ( PLUS ACCA5 ( ACCX0 )? ( ACCY0 )? ( ACCSAT )? ( ACCWR )? -> ^( PARSWPACCA5 $mdm AD ( ACCX0)? ( ACCY0)? ( ACCSAT)? ( ACCWR)?) | MM (m= PLUS | m= PPLUS | m= MINUS | m= MMINUS ) -> ^( PARSWPACCA5 $mdm $m) ) | sel1= SELMACA6X sel2= SELMACA6Y PAR PAR mdm= DM2REGX PAR PAR ( PLUS ACCA6 ( ACCX0 )? ( ACCY0 )? ( ACCSAT )? ( ACCWR )? -> ^( PARSWPACCA6 $mdm AD ( ACCX0)? ( ACCY0)? ( ACCSAT)? ( ACCWR)?) | MM (m= PLUS | m= PPLUS | m= MINUS | m= MMINUS ) -> ^( PARSWPACCA6 $mdm $m) ) );"; }
        }
    }
    /// <summary>
    /// The SELMACAn pair also keys the six dual_accum_bop alternatives. After DM1REGX, each matches
    /// PLUS DT0 REGXY0 DF RND DSH REGIX, an optional AD or AR, and then REGACCS REGACCU.
    /// </summary>
    protected class DFA20 : DFA
    {
        public DFA20(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = CLOSEBRAC;
            this.eot = DFA20_eot;
            this.eof = DFA20_eof;
            this.min = DFA20_min;
            this.max = DFA20_max;
            this.accept = DFA20_accept;
            this.special = DFA20_special;
            this.transition = DFA20_transition;
        }
        public override string Description
        {
            get { return "237:1: dual_accum_bop : (SELMACA1X SELMACA1Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH REGIX ( AD | AR )? REGACCS REGACCU -> ^( PARSWPFR REGIX SIGNED ( $scy)? ( $acy)? ( ACCWR )? AD) | SELMACA2X SELMACA2Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH REGIX ( AD | AR )? REGACCS REGACCU -> ^( PARSWPFR REGIX SIGNED ( $scy)? ( $acy)? ( ACCWR )? AD) | SELMACA3X SELMACA3Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH REGIX ( AD | AR )? REGACCS REGACCU -> ^( PARSWPFR REGIX SIGNED ( $scy)? ( $acy)? ( ACCWR )? AD) | SELMACA4X SELMACA4Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH REGIX ( AD | AR )? REGACCS REGACCU -> ^( PARSWPFR REGIX SIGNED ( $scy)? ( $acy)? ( ACCWR )? AD) | SELMACA5X SELMACA5Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH REGIX ( AD | AR )? REGACCS REGACCU -> ^( PARSWPFR REGIX SIGNED ( $scy)? ( $acy)? ( ACCWR )? AD) | SELMACA6X SELMACA6Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH REGIX ( AD | AR )? REGACCS REGACCU -> ^( PARSWPFR REGIX SIGNED ( $scy)? ( $acy)? ( ACCWR )? AD));"; }
        }
    }
    /// <summary>
    /// dual_accum_aop splits first on MACRESULT1 versus MACRESULT2, which pair with MR1 and MX0 or
    /// with MR2 and MX1. After AD, a predicate checks for the MX token followed by PAR PAR PAR
    /// SATURATE. Example: MACRESULT2 PAR PAR PAR MR2 PLUS ACCA3 AD MX1 PAR PAR PAR SATURATE builds
    /// ^(PARSWPMACS MX1 AD MACRESULT2). Without that tail, the optional flag tokens lead to
    /// PARSWPMACA.
    /// </summary>
    protected class DFA22 : DFA
    {
        public DFA22(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = AND;
            this.eot = DFA22_eot;
            this.eof = DFA22_eof;
            this.min = DFA22_min;
            this.max = DFA22_max;
            this.accept = DFA22_accept;
            this.special = DFA22_special;
            this.transition = DFA22_transition;
        }
        public override string Description
        {
            get { return "240:1: dual_accum_aop : (destix= MACRESULT1 PAR PAR PAR MR1 PLUS ( | ACCA1 | ACCA2 | ACCA3 | ACCA4 | ACCA5 | ACCA6 ) ( ) ( | AD ( (mr= MX0 PAR PAR PAR SATURATE )=> (mr= MX0 PAR PAR PAR SATURATE -> ^( PARSWPMACS $mr AD $destix) | ($sv= BSTICKY )? ( ($ss= BSIGNED | $su= BUNSIGNED ) )? ($f= BFRACTIONAL )? -> ^( PARSWPMACA AD $f? $destix) ) | ($sv= BSTICKY )? ( ($ss= BSIGNED | $su= BUNSIGNED ) )? ($f= BFRACTIONAL )? -> ^( PARSWPMACA AD $f? $destix) ) | destix= MACRESULT2 PAR PAR PAR MR2 PLUS ( | ACCA1 | ACCA2 | ACCA3 | ACCA4 | ACCA5 | ACCA6 ) ( ) ( | AD ( (mr= MX1 PAR PAR PAR SATURATE )=> (mr= MX1 PAR PAR PAR SATURATE -> ^( PARSWPMACS $mr AD $destix) | ($sv= BSTICKY )? ( ($ss= BSIGNED | $su= BUNSIGNED ) )? ($f= BFRACTIONAL )? -> ^( PARSWPMACA AD $f? $destix) ) | ($sv= BSTICKY )? ( ($ss= BSIGNED | $su= BUNSIGNED ) )? ($f= BFRACTIONAL )? -> ^( PARSWPMACA AD $f? $destix) ) );"; }
        }
    }
    /// <summary>
    /// dual_accum_src has four top-level alternatives. The MACRESULT1 and MACRESULT2 forms may
    /// embed one of six SELMACAn sequences before REGIX and build PARSWPFR. The MX0 and MX1 groups
    /// build PARSWPMR or PARSWPMR0, and each of these groups contains an empty sub-alternative, so
    /// it can match no tokens at all and still yield ^(PARSWPMR0).
    /// </summary>
    protected class DFA23 : DFA
    {
        public DFA23(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = QUOTE;
            this.eot = DFA23_eot;
            this.eof = DFA23_eof;
            this.min = DFA23_min;
            this.max = DFA23_max;
            this.accept = DFA23_accept;
            this.special = DFA23_special;
            this.transition = DFA23_transition;
        }
        public override string Description
        {
            get { return "248:1: dual_accum_src : (destix= MACRESULT1 PAR PAR PAR MR1 PLUS ( | ACCA1 | ACCA2 | ACCA3 | ACCA4 | ACCA5 | ACCA6 ) ( | SELMACA1X SELMACA1Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH | SELMACA2X SELMACA2Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH | SELMACA3X SELMACA3Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH | SELMACA4X SELMACA4Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH | SELMACA5X SELMACA5Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH | SELMACA6X SELMACA6Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH ) REGIX ( AD | AR )? REGACCS REGACCU -> ^( PARSWPFR REGIX SIGNED ( $scy)? ( $acy)? ( $destix)? AD) | destix= MACRESULT2 PAR PAR PAR MR2 PLUS ( | ACCA1 | ACCA2 | ACCA3 | ACCA4 | ACCA5 | ACCA6 ) ( | SELMACA1X SELMACA1Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH | SELMACA2X SELMACA2Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH | SELMACA3X SELMACA3Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH | SELMACA4X SELMACA4Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH | SELMACA5X SELMACA5Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH | SELMACA6X SELMACA6Y PAR PAR mdm= DM1REGX PAR PAR PLUS DT0 REGXY0 DF RND DSH ) REGIX ( AD | AR )? REGACCS REGACCU -> ^( PARSWPFR REGIX SIGNED ( $scy)? ( $acy)? ( $destix)? AD) | (mr= MX0 SL sa= BSA PLUS (m= MROUND )? -> ^( PARSWPMR mr $sa $m) | MROUND -> ^( PARSWPMR0 MROUND) | ( ) -> ^( PARSWPMR0) ) | (mr= MX1 SL sa= BSA PLUS (m= MROUND )? -> ^( PARSWPMR mr $sa $m) | MROUND -> ^( PARSWPMR0 MROUND) | ( ) -> ^( PARSWPMR0) ) );"; }
        }
    }
    protected class DFA25 : DFA
    {
        public DFA25(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = MINUS;
            this.eot = DFA25_eot;
            this.eof = DFA25_eof;
            this.min = DFA25_min;
            this.max = DFA25_max;
            this.accept = DFA25_accept;
            this.special = DFA25_special;
            this.transition = DFA25_transition;
        }
        public override string Description
        {
            get { return ""; }
        }
    }
    /// <summary>
    /// The first two x3_sp alternatives are empty and yield PARSWPENSX0 or PARSWPLSHX0 without
    /// consuming tokens, so telling them apart cannot rest on x3_sp's own tokens. Most other
    /// alternatives begin with a distinct token. For the DATAXY forms, the token after DPXY (DPX1
    /// or DPX2) also decides; for the DATAF forms, the token after DATAFn (DDD1 or DDD2) does.
    /// </summary>
    protected class DFA36 : DFA
    {
        public DFA36(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = CCB;
            this.eot = DFA36_eot;
            this.eof = DFA36_eof;
            this.min = DFA36_min;
            this.max = DFA36_max;
            this.accept = DFA36_accept;
            this.special = DFA36_special;
            this.transition = DFA36_transition;
        }
        public override string Description
        {
            get { return "279:1: x3_sp : ( ) -> ^( PARSWPENSX0 ) | ( ) -> ^( PARSWPLSHX0 ) | XA0 -> ^( PARSWPXADD ) | YA0 -> ^( PARSWPSUB ) | DMXY0 -> ^( PARSWPDMXY ) | MRXY0 -> ^( PARSWPMRXY ) | SR110 -> ^( PARSWPSR110 ) | SR0 -> ^( PARSWPSR0 ) | SR1 -> ^( PARSWPSR1 ) | PMXY0 -> ^( PARSWPPMXY ) | PR0 -> ^( PARSWPPR0 ) | PR1 -> ^( PARSWPPR1 ) | DATAXY0 DPXY DPX1 DL DATAFIXED DATA -> ^( PARSWPDATAXY $DATA) | DATAXY1 DPXY DPX1 DL DATAFIXED DATA -> ^( PARSWPDATAXY $DATA) | DATAXY2 DPXY DPX1 DL DATAFIXED DATA -> ^( PARSWPDATAXY $DATA) | DATAXY0 DPXY DPX2 DL DATAFIXED DATA -> ^( PARSWPDATAXY $DATA) | DATAXY1 DPXY DPX2 DL DATAFIXED DATA -> ^( PARSWPDATAXY $DATA) | DATAXY2 DPXY DPX2 DL DATAFIXED DATA -> ^( PARSWPDATAXY $DATA) | DATAF1 DDD1 DPV0 DPV1 DL DATAFIXED DATA -> ^( PARSWPDATAX $DATA) | DATAF2 DDD1 DPV0 DPV1 DL DATAFIXED DATA -> ^( PARSWPDATAX $DATA) | DATAF3 DDD1 DPV0 DPV1 DL DATAFIXED DATA -> ^( PARSWPDATAX $DATA) | DATAF1 DDD2 DPV0 DPV1 DL DATAFIXED DATA -> ^( PARSWPDATAX $DATA) | DATAF2 DDD2 DPV0 DPV1 DL DATAFIXED DATA -> ^( PARSWPDATAX $DATA) | DATAF3 DDD2 DPV0 DPV1 DL DATAFIXED DATA -> ^( PARSWPDATAX $DATA) );"; }
        }
    }
    /// <summary>
    /// y3_sp often needs two tokens: when RF comes first, the second token picks the alternative.
    /// For example, RF XH1FIX gives ^(PARSWPRFXFIX), while a bare XH1FIX gives ^(PARSWPMXFIX). The
    /// YHnHARDPM and YRnHARDPM forms take an address token and an optional PLUS DATASHIFTHEX. Their
    /// rewrites add the DATAF token whose digit matches n, together with fixed DDD1, DPV0, DDD1,
    /// DPV1 and DPMXY1 nodes.
    /// </summary>
    protected class DFA52 : DFA
    {
        public DFA52(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = RF;
            this.eot = DFA52_eot;
            this.eof = DFA52_eof;
            this.min = DFA52_min;
            this.max = DFA52_max;
            this.accept = DFA52_accept;
            this.special = DFA52_special;
            this.transition = DFA52_transition;
        }
        public override string Description
        {
            get { return "390:1: y3_sp : (RF XH1FIX -> ^( PARSWPRFXFIX) | RF XL1FIX -> ^( PARSWPRFYFIX) | RF XH217FIX -> ^( PARSWPRFXFIX217) | RF XL217FIX -> ^( PARSWPRFYFIX217) | RF XH224FIX -> ^( PARSWPRFXFIX224) | RF XL224FIX -> ^( PARSWPRFYFIX224) | RF XHFIX0 -> ^( PARSWPRFXFIX0) | RF XLFIX0 -> ^( PARSWPRFYFIX0) | RF XH2170FIX -> ^( PARSWPRFXFIX2170) | RF XL2170FIX -> ^( PARSWPRFYFIX2170) | RF XH224FIX0 -> ^( PARSWPRFXFIX2240) | RF XL224FIX0 -> ^( PARSWPRFYFIX2240) | XH1FIX -> ^( PARSWPMXFIX) | XL1FIX -> ^( PARSWPRXFIX) | XH217FIX -> ^( PARSWPMXFIX217) | XL217FIX -> ^( PARSWPRXFIX217) | XH224FIX -> ^( PARSWPMXFIX224) | XL224FIX -> ^( PARSWPRXFIX224) | XHFIX0 -> ^( PARSWPMXFIX0) | XLFIX0 -> ^( PARSWPRXFIX0) | XH2170FIX -> ^( PARSWPMXFIX2170) | XL2170FIX -> ^( PARSWPRXFIX2170) | XH224FIX0 -> ^( PARSWPMXFIX2240) | XL224FIX0 -> ^( PARSWPRXFIX2240) | YH1HARDPM0I DH1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0i $YH1HARDPM0I DATAF1 DDD1 DPV0 DDD1 DPV1 DPMXY1 DH1ADDR ( $sh1)?) | YH1HARDPM0 DH1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0 $YH1HARDPM0 DATAF1 DDD1 DPV0 DDD1 DPV1 DPMXY1 DH1ADDR ( $sh1)?) | YH1HARDPM1 DH1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0 $YH1HARDPM1 DATAF1 DDD1 DPV0 DDD1 DPV1 DPMXY1 DH1ADDR ( $sh1)?) | YR1HARDPM0I DR1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0i $YR1HARDPM0I DATAF1 DDD1 DPV0 DDD1 DPV1 DPMXY1 DR1ADDR ( $sh1)?) | YR1HARDPM0 DR1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0 $YR1HARDPM0 DATAF1 DDD1 DPV0 DDD1 DPV1 DPMXY1 DR1ADDR ( $sh1)?) | YR1HARDPM1 DR1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0 $YR1HARDPM1 DATAF1 DDD1 DPV0 DDD1 DPV1 DPMXY1 DR1ADDR ( $sh1)?) | YH2HARDPM0I DH1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0i $YH2HARDPM0I DATAF2 DDD1 DPV0 DDD1 DPV1 DPMXY1 DH1ADDR ( $sh1)?) | YH2HARDPM0 DH1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0 $YH2HARDPM0 DATAF2 DDD1 DPV0 DDD1 DPV1 DPMXY1 DH1ADDR ( $sh1)?) | YH2HARDPM1 DH1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0 $YH2HARDPM1 DATAF2 DDD1 DPV0 DDD1 DPV1 DPMXY1 DH1ADDR ( $sh1)?) | YR2HARDPM0I DR1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0i $YR2HARDPM0I DATAF2 DDD1 DPV0 DDD1 DPV1 DPMXY1 DR1ADDR ( $sh1)?) | YR2HARDPM0 DR1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0 $YR2HARDPM0 DATAF2 DDD1 DPV0 DDD1 DPV1 DPMXY1 DR1ADDR ( $sh1)?) | YR2HARDPM1 DR1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0 $YR2HARDPM1 DATAF2 DDD1 DPV0 DDD1 DPV1 DPMXY1 DR1ADDR ( $sh1)?) | YH3HARDPM0I DH1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0i $YH3HARDPM0I DATAF3 DDD1 DPV0 DDD1 DPV1 DPMXY1 DH1ADDR ( $sh1)?) | YH3HARDPM0 DH1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0 $YH3HARDPM0 DATAF3 DDD1 DPV0 DDD1 DPV1 DPMXY1 DH1ADDR ( $sh1)?) | YH3HARDPM1 DH1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0 $YH3HARDPM1 DATAF3 DDD1 DPV0 DDD1 DPV1 DPMXY1 DH1ADDR ( $sh1)?) | YR3HARDPM0I DR1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0i $YR3HARDPM0I DATAF3 DDD1 DPV0 DDD1 DPV1 DPMXY1 DR1ADDR ( $sh1)?) | YR3HARDPM0 DR1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0 $YR3HARDPM0 DATAF3 DDD1 DPV0 DDD1 DPV1 DPMXY1 DR1ADDR ( $sh1)?) | YR3HARDPM1 DR1ADDR (PLUS sh1= DATASHIFTHEX )? -> ^( PARSWPMYSEQ0 $YR3HARDPM1 DATAF3 DDD1 DPV0 DDD1 DPV1 DPMXY1 DR1ADDR ( $sh1)?) | RF DH1ADDR -> ^( PARSWPMY1ADR DH1ADDR) | RF DR1ADDR -> ^( PARSWPMY1ADR DR1ADDR) | DH1ADDR -> ^( PARSWPMY1ADR DH1ADDR) | DR1ADDR -> ^( PARSWPMY1ADR DR1ADDR) | YH0FIX0 -> ^( PARSWPMY0) | YH1FIX0 -> ^( PARSWPMY1) | YH217FIX0 -> ^( PARSWPMY2) | YH224FIX0 -> ^( PARSWPMY3) | YH0CID -> ^( PARSWPMY0FIX0) | YH1CID -> ^( PARSWPMY1CID) | YH2CID -> ^( PARSWPMY2CID) | YH3CID -> ^( PARSWPMY3CID) | YH0FIX -> ^( PARSWPMY14) | YH1FIX -> ^( PARSWPMY15) | YH2FIX -> ^( PARSWPMY16) | YH217FIX -> ^( PARSWPMY17) | YH3FIX -> ^( PARSWPMY18) | YH224FIX -> ^( PARSWPMY19) | YH50FIX -> ^( PARSWPMY50) | YH51FIX -> ^( PARSWPMY51) | YH52FIX -> ^( PARSWPMY52) | YH53FIX -> ^( PARSWPMY53) | YH4FIX -> ^( PARSWPMY54) | YH5FIX -> ^( PARSWPMY55) | YH6FIX -> ^( PARSWPMY56) | YH7FIX -> ^( PARSWPMY57) | YH224FIX0 -> ^( PARSWPMY43) | YH50FIX0 -> ^( PARSWPMY58) | YH51FIX0 -> ^( PARSWPMY59) | YH52FIX0 -> ^( PARSWPMY60) | YH53FIX0 -> ^( PARSWPMY61) | YH4FIX0 -> ^( PARSWPMY62) | YH5FIX0 -> ^( PARSWPMY63) | YH6FIX0 -> ^( PARSWPMY64) | YH7FIX0 -> ^( PARSWPMY65) | RF YH0FIX -> ^( PARSWPRFYFIX14) | RF YH1FIX -> ^( PARSWPRFYFIX15) | RF YH2FIX -> ^( PARSWPRFYFIX16) | RF YH217FIX -> ^( PARSWPRFYFIX17) | RF YH3FIX -> ^( PARSWPRFYFIX18) | RF YH224FIX -> ^( PARSWPRFYFIX19) | RF YH50FIX -> ^( PARSWPRFYFIX50) | RF YH51FIX -> ^( PARSWPRFYFIX51) | RF YH52FIX -> ^( PARSWPRFYFIX52) | RF YH53FIX -> ^( PARSWPRFYFIX53) | RF YH4FIX -> ^( PARSWPRFYFIX54) | RF YH5FIX -> ^( PARSWPRFYFIX55) | RF YH6FIX -> ^( PARSWPRFYFIX56) | RF YH7FIX -> ^( PARSWPRFYFIX57) | RF YH224FIX0 -> ^( PARSWPRFYFIX43) | RF YH50FIX0 -> ^( PARSWPRFYFIX58) | RF YH51FIX0 -> ^( PARSWPRFYFIX59) | RF YH52FIX0 -> ^( PARSWPRFYFIX60) | RF YH53FIX0 -> ^( PARSWPRFYFIX61) | RF YH4FIX0 -> ^( PARSWPRFYFIX62) | RF YH5FIX0 -> ^( PARSWPRFYFIX63) | RF YH6FIX0 -> ^( PARSWPRFYFIX64) | RF YH7FIX0 -> ^( PARSWPRFYFIX65) | YH0FIX -> ^( PARSWPRYFIX14) | YH1FIX -> ^( PARSWPRYFIX15) | YH2FIX -> ^( PARSWPRYFIX16) | YH217FIX -> ^( PARSWPRYFIX17) | YH3FIX -> ^( PARSWPRYFIX18) | YH224FIX -> ^( PARSWPRYFIX19) | YH50FIX -> ^( PARSWPRYFIX50) | YH51FIX -> ^( PARSWPRYFIX51) | YH52FIX -> ^( PARSWPRYFIX52) | YH53FIX -> ^( PARSWPRYFIX53) | YH4FIX -> ^( PARSWPRYFIX54) | YH5FIX -> ^( PARSWPRYFIX55) | YH6FIX -> ^( PARSWPRYFIX56) | YH7FIX -> ^( PARSWPRYFIX57) | YH224FIX0 -> ^( PARSWPRYFIX43) | YH50FIX0 -> ^( PARSWPRYFIX58) | YH51FIX0 -> ^( PARSWPRYFIX59) | YH52FIX0 -> ^( PARSWPRYFIX60) | YH53FIX0 -> ^( PARSWPRYFIX61) | YH4FIX0 -> ^( PARSWPRYFIX62) | YH5FIX0 -> ^( PARSWPRYFIX63) | YH6FIX0 -> ^( PARSWPRYFIX64) | YH7FIX0 -> ^( PARSWPRYFIX65) );"; }
        }
    }
    /// <summary>
    /// extparam_list starts with an empty alternative, so it may match no tokens. Otherwise it
    /// chooses among a predicated extparam_fixed EQUAL integ_val form, EFVOL EQUAL DEFAULT, and a
    /// group led by an optional NCHIGHPASSCALC labelled constant_outputs. That label is passed into
    /// most of the group's rewrites, but not into PARSWPEFLINFREQ. The two COEFFIN forms differ
    /// only in extparam_qcoeff versus extparam_qcoeff_v before LOGXY1.
    /// </summary>
    protected class DFA98 : DFA
    {
        public DFA98(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = REGXY0;
            this.eot = DFA98_eot;
            this.eof = DFA98_eof;
            this.min = DFA98_min;
            this.max = DFA98_max;
            this.accept = DFA98_accept;
            this.special = DFA98_special;
            this.transition = DFA98_transition;
        }
        public override string Description
        {
            get { return "522:1: extparam_list : ( | ( extparam_fixed EQUAL integ_val )=> (ra1= extparam_fixed EQUAL integ1= integ_val -> ^( PARSWPEF1 $ra1 $integ1) ) | EFVOL EQUAL DEFAULT -> ^( EFVOLDEF) | ( constant_outputs= NCHIGHPASSCALC )? (ra2= extparam_freqlog EQUAL integ2= integ_val -> ^( PARSWPEFLOGFREQ $ra2 $integ2 $constant_outputs) | ra2= extparam_freqlin EQUAL integ2= integ_val -> ^( PARSWPEFLINFREQ $ra2 $integ2) | ra3= extparam_regdiv EQUAL REGDIVIDE SL integ3= integ_val -> ^( PARSWPEFREGDIV $ra3 $integ3 $constant_outputs) | ra3= COEFFIN SL integ4= integ_val ra4= COEFFOUT SL integ5= integ_val ra5_00= extparam_qcoeff LOGXY0 integ5_00= integ_val ra5_01= extparam_qcoeff LOGXY1 integ5_01= integ_val -> ^( PARSWPHIGHPASS $ra3 $integ4 $ra4 $integ5 $ra5_00 $integ5_00 $ra5_01 $integ5_01 $constant_outputs) | ra3= COEFFIN SL integ4= integ_val ra4= COEFFOUT SL integ5= integ_val ra5_10= extparam_qcoeff LOGXY0 integ5_10= integ_val ra5_11= extparam_qcoeff_v LOGXY1 integ5_11= integ_val -> ^( PARSWPHIGHPASSV $ra3 $integ4 $ra4 $integ5 $ra5_10 $integ5_10 $ra5_11 $integ5_11 $constant_outputs) | ra3_t= RTRIM SL integ3_t= integ_val ra4_t= FTRIM SL integ5_t= integ_val ra5_t= LT SL integ7_t= integ_val ra6_t= GT SL integ6_t= integ_val -> ^( PARSWPRADIALTRIM $ra3_t $ra4_t $ra5_t $ra6_t $integ3_t $integ5_t $integ7_t $integ6_t $constant_outputs) | ra3_v= RTRIM SL integ3_v= integ_val ra4_v= EROW SL integ5_v= integ_val ra5_v= ECOL SL integ7_v= integ_val ra6_v= GT SL integ6_v= integ_val -> ^( PARSWPRADIALTRIMV $ra3_v $ra4_v $ra5_v $ra6_v $integ3_v $integ5_v $integ7_v $integ6_v $constant_outputs))? );"; }
        }
    }
}
