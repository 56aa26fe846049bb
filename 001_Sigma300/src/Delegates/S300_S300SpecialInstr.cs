using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Sigma300
{
    // Delegate grammar of the SpecialInstr instruction group. Its generated code is not in the sources:
    // the class carries the delegate frame of the others (shared input, state and adaptor) and its
    // rules, whose bodies are not written yet; each reports its input as not recognised.
    public partial class S300_S300SpecialInstr : SigmaParser
    {
        private S300Parser gS300;
        private S300Parser gParent;

        public S300_S300SpecialInstr(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
            : base(input, state)
        {
            adaptor = new CommonTreeAdaptor();
            this.gS300 = gS300;
            this.gParent = gS300;
        }

        public ITreeAdaptor TreeAdaptor
        {
            get { return adaptor; }
            set { adaptor = value; }
        }

        public override string[] TokenNames { get { return S300Parser.tokenNames; } }

        public override string GrammarFileName { get { return "S300.g"; } }

        public class intdis_return : ParserRuleReturnScope
        {
        }

        public intdis_return intdis()
        {
            throw new NoViableAltException("intdis", 0, 0, input);
        }

        public class intena_return : ParserRuleReturnScope
        {
        }

        public intena_return intena()
        {
            throw new NoViableAltException("intena", 0, 0, input);
        }

        public class nop_return : ParserRuleReturnScope
        {
        }

        public nop_return nop()
        {
            throw new NoViableAltException("nop", 0, 0, input);
        }

        public class pause_return : ParserRuleReturnScope
        {
        }

        public pause_return pause()
        {
            throw new NoViableAltException("pause", 0, 0, input);
        }

        public class skip_cnd_return : ParserRuleReturnScope
        {
        }

        public skip_cnd_return skip_cnd()
        {
            throw new NoViableAltException("skip_cnd", 0, 0, input);
        }

        public class skip_flag_return : ParserRuleReturnScope
        {
        }

        public skip_flag_return skip_flag()
        {
            throw new NoViableAltException("skip_flag", 0, 0, input);
        }

        public class skip_option_return : ParserRuleReturnScope
        {
        }

        public skip_option_return skip_option()
        {
            throw new NoViableAltException("skip_option", 0, 0, input);
        }

        public class skip_src_return : ParserRuleReturnScope
        {
        }

        public skip_src_return skip_src()
        {
            throw new NoViableAltException("skip_src", 0, 0, input);
        }

        public class sleep_return : ParserRuleReturnScope
        {
        }

        public sleep_return sleep()
        {
            throw new NoViableAltException("sleep", 0, 0, input);
        }

        public class specinstr_return : ParserRuleReturnScope
        {
        }

        public specinstr_return specinstr()
        {
            throw new NoViableAltException("specinstr", 0, 0, input);
        }

        public class update_cdb_return : ParserRuleReturnScope
        {
        }

        public update_cdb_return update_cdb()
        {
            throw new NoViableAltException("update_cdb", 0, 0, input);
        }
    }
}
