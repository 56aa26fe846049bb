using Antlr.Runtime;
using Antlr.Runtime.Tree;

// Parts of the generated delegate-grammar frame (the owning parser's fields, and the constructor,
// adaptor property and names of the two delegates whose frame file is missing) that no file
// declares; written after the frames of S300_S300SingleALU and S300_S300Indx_LoadStore.
namespace Sigma300
{
    // The frame of the delegate grammars whose generated code is not in the sources (Delegates/).
    public abstract class S300Delegate : SigmaParser
    {
        /// <summary>
        /// The constructor sets both fields to the same parser, so code that reads either one
        /// reaches the root parser that was passed in.
        /// </summary>
        protected S300Parser gS300;
        protected S300Parser gParent;

        /// <summary>
        /// The caller's shared state goes to the base recognizer instead of a new one. Backtracking
        /// level and error flags are then the same for this delegate and for the parser that owns
        /// that state.
        /// </summary>
        protected S300Delegate(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
            : base(input, state)
        {
            // Trees built here use this adaptor until TreeAdaptor replaces it. It does not follow
            // a change to the root parser's adaptor by itself.
            adaptor = new CommonTreeAdaptor();
            this.gS300 = gS300;
            this.gParent = gS300;
        }

        public ITreeAdaptor TreeAdaptor
        {
            get { return adaptor; }
            set { adaptor = value; }
        }

        /// <summary>
        /// Token names come from the root parser's static array, so a token type prints the same
        /// way in every delegate's messages.
        /// </summary>
        public override string[] TokenNames { get { return S300Parser.tokenNames; } }

        public override string GrammarFileName { get { return "S300.g"; } }
    }

    public partial class S300_S300CplxParallel
    {
        private S300Parser gS300;
        private S300Parser gParent;
    }

    public partial class S300_S300Indx_LoadStore
    {
        private S300Parser gS300;
        private S300Parser gParent;
    }

    public partial class S300_S300RealParallel
    {
        private S300Parser gS300;
        private S300Parser gParent;
    }

    public partial class S300_S300SingleALU
    {
        private S300Parser gS300;
        private S300Parser gParent;
    }

    public partial class S300_S300DualMult
    {
        private S300Parser gS300;
        private S300Parser gParent;

        public S300_S300DualMult(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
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
    }

    public partial class S300_S300SingleMult
    {
        private S300Parser gS300;
        private S300Parser gParent;

        public S300_S300SingleMult(ITokenStream input, RecognizerSharedState state, S300Parser gS300)
            : base(input, state)
        {
            adaptor = new CommonTreeAdaptor();
            // The predictors are built before the parser fields are stored, and their constructors
            // receive only this recognizer.
            InitializeCyclicDFAs();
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
    }

    public partial class S300Parser
    {
        /// <summary>
        /// This field is static, so every parser and delegate reads the one array. It has no
        /// initializer and holds null until something assigns it.
        /// </summary>
        public static string[] tokenNames;
    }

    public partial class S300TreeParser
    {
        public static string[] tokenNames;
    }

    /// <summary>The older runtime's name of ITreeAdaptor.Nil().</summary>
    public static class TreeAdaptorCompat
    {
        /// <summary>
        /// Because this is an extension method, a null adaptor still enters the call and then
        /// throws NullReferenceException at Nil().
        /// </summary>
        public static object GetNilNode(this ITreeAdaptor adaptor)
        {
            return adaptor.Nil();
        }
    }
}

namespace Sigma300
{
    // One-argument constructors of the generated recognizers (a fresh shared state).
    public partial class S300Parser
    {
        public S300_S300CondAluUpdate gS300CondAluUpdate;
        public S300_S300SpecialInstr gS300SpecialInstr;

        /// <summary>
        /// Each parser built this way gets its own fresh shared state. Its error and backtracking
        /// state is therefore never shared with another recognizer.
        /// </summary>
        public S300Parser(ITokenStream input)
            : this(input, new RecognizerSharedState())
        {
        }
    }

    public partial class S300TreeParser
    {
        private int depthDoIf;
        private int depthIfElse;

        public S300TreeParser(ITreeNodeStream input)
            : this(input, new RecognizerSharedState())
        {
        }
    }
}
