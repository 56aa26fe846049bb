using Antlr.Runtime;

namespace Sigma300
{
    // Members the delegate grammars' actions share (their @members blocks are not in the sources):
    // texts of registers and operands seen earlier in the instruction, for the checks that reject
    // conflicting uses, and the flags that steer those checks.
    public partial class S300_S300CplxParallel
    {
        private string _prev_alumacc_;
        private string _prev_maccplx_l_reg_;
        private string _prev_maccplx_r_reg_;
        private string _multiple_mac_;
        private string _rbar_macref;
        private string _lastmacop1_;
        private string _prev_instr_;
        private int _schedIndexSrc_;
        private bool _skip_sched_validation;
        private bool _alumacFlag;
        private bool _mcFlag;
        private bool repeat_mac;
        private bool repeat_mac_par;
        private string firstAccumABText;
        private bool rbIncrementSeen;
        private bool rhFieldSeen;

        private string Start;
        private string stop;
        private string temp;

        private bool i_is_parll;
        private bool i_has_post_inc;
        private string i_dm0_reg;
        private string i_dm1_reg;
        private string i_dm0_addr;
        private string i_dm1_addr;
        private string i_dm0_inc;
        private string i_dm1_inc;
        private bool i_dm0_is_store;
        private bool i_dm1_is_store;
        private int i_ldst_index;

        private bool type;
        private bool type_t;
        private string indx_srt_4b;
        private string indx_srt_5b;
        private bool stsp;
        private bool stsp_0;
        private bool stsp_1;
        private string parll_0;
        private string parll_1;
        private bool res_2t;
        private bool res_3t;
        private int memix2;

        private DFA _predictionDfa;

        /// <summary>Prediction of decision 249 (its DFA class and tables are not in the sources).</summary>
        private DFA predictionDfa
        {
            get { return _predictionDfa ?? (_predictionDfa = new HiddenDfa(this, 249)); }
        }

        /// <summary>
        /// Whether the two post-increments of a parallel load/store came in the reverse of the
        /// order the tree keeps. The rule that decides it is not in the sources, so the written
        /// order is kept.
        /// </summary>
        private bool NeedsPostIncrementSwap(string first, string second, ITokenStream input)
        {
            return false;
        }
    }

    public partial class S300_S300RealParallel
    {
        private string accumAText;
        private string accumBText;
        private string dm0IndexName;
        private string dm1IndexName;
        private bool dm0HasPtrMod;
        private bool dm1HasPtrMod;
        private string fieldPosition;
        private string accumsText;

        private string reg_one;
        private string reg_two;
        private bool reg_one_flag;
        private bool reg_two_flag;
        private string src_reg_one;
        private string src_reg_two;
        private string addr_reg_one;
        private string addr_reg_two;
        private string rd_reg_one;
        private string rd_reg_two;
        private string wr_reg_one;
        private string wr_reg_two;
        private int op_count_one;
        private int op_count_two;

        private bool debug_index_1;
        private bool debug_index_2;
        private string i1_idx1;
        private string i1_idx2;
        private string i2_idx1;
        private string i2_idx2;
        private int i1_val1;
        private int i2_val1;
        private string t1max_val;
        private string t1min_val;

        /// <summary>As S300_S300CplxParallel.NeedsPostIncrementSwap: the written order is kept.</summary>
        private bool swapped_dbindex(string first, string second, ITokenStream input)
        {
            return false;
        }
    }

    public partial class S300_S300Indx_LoadStore
    {
        /// <summary>Decision number of the complex register pop prediction (not in the sources).</summary>
        private const int cplxRegPopDecision = 0;

        private bool memoryArgFlag;
        private bool usedPrtIncRb;
        private bool postIncrementAllowed;
    }

    /// <summary>A prediction whose DFA tables are not in the sources (empty tables).</summary>
    public class HiddenDfa : DFA
    {
        public HiddenDfa(BaseRecognizer recognizer, int decision)
        {
            this.recognizer = recognizer;
            this.decisionNumber = decision;
            this.eot = new short[0];
            this.eof = new short[0];
            this.min = new char[0];
            this.max = new char[0];
            this.accept = new short[0];
            this.special = new short[0];
            this.transition = new short[0][];
        }

        public override string Description { get { return ""; } }
    }
}
