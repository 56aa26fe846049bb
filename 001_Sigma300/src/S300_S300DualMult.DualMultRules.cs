/*
 * Parser rules that turn the operand tokens of a dual multiply-accumulate statement into tree
 * fragments. They share the inherited input stream, tree adaptor and recognizer state.
 * xeven_accum_b accepts one token from a numeric type range. yevenpairs accepts a register pair
 * written either as one combined token or as two adjacent single tokens, and normalises both forms
 * to the combined node. dual_mult_a and dual_mult_b read two comma-separated accumulator
 * assignments, in either order, and build the same four-child tree under node type 232. Each rule
 * records its Start token before parsing, builds its result under a nil root and sets the token
 * span afterwards; on a RecognitionException it reports, resynchronises and returns an error node
 * instead of throwing.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace Sigma300;
public partial class S300_S300DualMult : Sigma300.SigmaParser {
  /// <summary>
  /// Matches exactly one token whose type falls in the closed range 115..118 and returns it as a
  /// single-node tree; the four types form one set, so no per-type decision is needed.
  /// </summary>
  public S300_S300DualMult.xeven_accum_b_return xeven_accum_b() {
    S300_S300DualMult.xeven_accum_b_return retval = new S300_S300DualMult.xeven_accum_b_return();
    ((Antlr.Runtime.RuleReturnScope)retval).Start = (object) this.input.LT(1);
    object root_0 = (object) null;
    Antlr.Runtime.IToken set7 = (Antlr.Runtime.IToken) null;
    try {
      root_0 = (object) this.adaptor.GetNilNode();
      set7 = (Antlr.Runtime.IToken) this.input.LT(1);
      // Worked example: a lookahead type of 116 passes both bounds, while 114 or 119 fails one of
      // them and goes to the exception branch without consuming anything.
      if (this.input.LA(1) >= 115 && this.input.LA(1) <= 118) {
        this.input.Consume();
        this.adaptor.AddChild(root_0, this.adaptor.Create(set7));
        // Clears the recovery flag after a successful match, so that ANTLR's ReportError reports
        // later errors again instead of suppressing them as cascades.
        this.state.errorRecovery = false;
      } else {
        // The exception carries a null expected set, so the reported message cannot list which
        // token types were acceptable.
        MismatchedSetException mse = new MismatchedSetException((BitSet) null, (IIntStream) this.input);
        throw mse;
      }
      ((Antlr.Runtime.RuleReturnScope)retval).Stop = (object) this.input.LT(-1);
      ((Antlr.Runtime.RuleReturnScope)retval).Tree = this.adaptor.RulePostProcessing(root_0);
      // Stamps the finished tree with the first and last tokens the rule covered, which later
      // stages can use for source positions.
      this.adaptor.SetTokenBoundaries(((Antlr.Runtime.RuleReturnScope)retval).Tree, (Antlr.Runtime.IToken) ((Antlr.Runtime.RuleReturnScope)retval).Start, (Antlr.Runtime.IToken) ((Antlr.Runtime.RuleReturnScope)retval).Stop);
    } catch (RecognitionException ex) {
      // ReportError records the problem, and Recover then consumes tokens until one that can
      // follow this rule, so the caller can keep parsing.
      this.ReportError(ex);
      this.Recover((IIntStream) this.input, ex);
      ((Antlr.Runtime.RuleReturnScope)retval).Tree = this.adaptor.ErrorNode(this.input, (Antlr.Runtime.IToken) ((Antlr.Runtime.RuleReturnScope)retval).Start, this.input.LT(-1), ex);
    }
    // On failure the returned scope holds an error node spanning from Start to the last consumed
    // token rather than a real subtree.
    return retval;
  }
  /// <summary>
  /// Accepts a register pair in one of two spellings, a combined token (types 89..92) or two single
  /// tokens typed 67/68, 69/70, 71/72 or 73/74, and always yields a tree whose node has the
  /// combined type, so callers see one shape for both spellings.
  /// </summary>
  public S300_S300DualMult.yevenpairs_return yevenpairs() {
    S300_S300DualMult.yevenpairs_return retval = new S300_S300DualMult.yevenpairs_return();
    ((Antlr.Runtime.RuleReturnScope)retval).Start = (object) this.input.LT(1);
    object root_0 = (object) null;
    Antlr.Runtime.IToken Y0Y1_24 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken Y2Y3_25 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken Y4Y5_26 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken Y6Y7_27 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken Y0_28 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken Y1_29 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken Y2_30 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken Y3_31 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken Y4_32 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken Y5_33 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken Y6_34 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken Y7_35 = (Antlr.Runtime.IToken) null;
    object Y0Y1_24_tree = (object) null;
    object Y2Y3_25_tree = (object) null;
    object Y4Y5_26_tree = (object) null;
    object Y6Y7_27_tree = (object) null;
    RewriteRuleTokenStream stream_Y07 = new RewriteRuleTokenStream(this.adaptor, "token Y0");
    RewriteRuleTokenStream stream_Y16 = new RewriteRuleTokenStream(this.adaptor, "token Y1");
    RewriteRuleTokenStream stream_Y24 = new RewriteRuleTokenStream(this.adaptor, "token Y2");
    RewriteRuleTokenStream stream_Y33 = new RewriteRuleTokenStream(this.adaptor, "token Y3");
    RewriteRuleTokenStream stream_Y43 = new RewriteRuleTokenStream(this.adaptor, "token Y4");
    RewriteRuleTokenStream stream_Y53 = new RewriteRuleTokenStream(this.adaptor, "token Y5");
    RewriteRuleTokenStream stream_Y66 = new RewriteRuleTokenStream(this.adaptor, "token Y6");
    RewriteRuleTokenStream stream_Y76 = new RewriteRuleTokenStream(this.adaptor, "token Y7");
    try {
      int alt6 = 8;
      // The decision uses only one token of lookahead. Example: a lookahead of 69 selects
      // alternative 6, which then demands 69 followed by 70, and a lookahead of 90 selects
      // alternative 2, which takes the combined token directly.
      switch (this.input.LA(1)) {
        case 67:
          alt6 = 5;
          break;
        case 69:
          alt6 = 6;
          break;
        case 71:
          alt6 = 7;
          break;
        case 73:
          alt6 = 8;
          break;
        case 89:
          alt6 = 1;
          break;
        case 90:
          alt6 = 2;
          break;
        case 91:
          alt6 = 3;
          break;
        case 92:
          alt6 = 4;
          break;
        default:
          // Any other lookahead, including the second member of a pair such as 68 on its own,
          // fails here as decision 10, state 0, before anything is consumed.
          NoViableAltException nvae = new NoViableAltException("", 10, 0, (IIntStream) this.input);
          throw nvae;
      }
      switch (alt6) {
        // Alternatives 1 to 4 copy the matched combined token into the tree unchanged, so its text
        // and position come from the source.
        case 1:
          root_0 = (object) this.adaptor.GetNilNode();
          Y0Y1_24 = (Antlr.Runtime.IToken) this.Match(this.input, 89, S300_S300DualMult.FOLLOW_Y0Y1_in_yevenpairs670);
          Y0Y1_24_tree = (object) this.adaptor.Create(Y0Y1_24);
          this.adaptor.AddChild(root_0, Y0Y1_24_tree);
          break;
        case 2:
          root_0 = (object) this.adaptor.GetNilNode();
          Y2Y3_25 = (Antlr.Runtime.IToken) this.Match(this.input, 90, S300_S300DualMult.FOLLOW_Y2Y3_in_yevenpairs672);
          Y2Y3_25_tree = (object) this.adaptor.Create(Y2Y3_25);
          this.adaptor.AddChild(root_0, Y2Y3_25_tree);
          break;
        case 3:
          root_0 = (object) this.adaptor.GetNilNode();
          Y4Y5_26 = (Antlr.Runtime.IToken) this.Match(this.input, 91, S300_S300DualMult.FOLLOW_Y4Y5_in_yevenpairs674);
          Y4Y5_26_tree = (object) this.adaptor.Create(Y4Y5_26);
          this.adaptor.AddChild(root_0, Y4Y5_26_tree);
          break;
        case 4:
          root_0 = (object) this.adaptor.GetNilNode();
          Y6Y7_27 = (Antlr.Runtime.IToken) this.Match(this.input, 92, S300_S300DualMult.FOLLOW_Y6Y7_in_yevenpairs676);
          Y6Y7_27_tree = (object) this.adaptor.Create(Y6Y7_27);
          this.adaptor.AddChild(root_0, Y6Y7_27_tree);
          break;
        // Alternative 5 expects the even register token immediately followed by its odd partner;
        // the rewrite below discards both and substitutes the combined form.
        case 5:
          Y0_28 = (Antlr.Runtime.IToken) this.Match(this.input, 67, S300_S300DualMult.FOLLOW_Y0_in_yevenpairs682);
          ((RewriteRuleTokenStream) stream_Y07).Add(Y0_28);
          // If the partner token is not next, Match either applies its own single-token recovery
          // or throws, which lands in the catch block.
          Y1_29 = (Antlr.Runtime.IToken) this.Match(this.input, 68, S300_S300DualMult.FOLLOW_Y1_in_yevenpairs684);
          ((RewriteRuleTokenStream) stream_Y16).Add(Y1_29);
          ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
          new RewriteRuleSubtreeStream(this.adaptor, "rule retval", ((Antlr.Runtime.RuleReturnScope)retval) != null ? ((Antlr.Runtime.RuleReturnScope)retval).Tree : (object) null);
          root_0 = (object) this.adaptor.GetNilNode();
          // The replacement node is created from a type and text alone, not from either matched
          // token, so its type 89 equals the one alternative 1 produces.
          this.adaptor.AddChild(root_0, (object) this.adaptor.Create(89, "Y0Y1"));
          ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
          ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
          break;
        // Same pattern for the second pair: types 69 and 70 collapse into a new node of type 90
        // with text Y2Y3.
        case 6:
          Y2_30 = (Antlr.Runtime.IToken) this.Match(this.input, 69, S300_S300DualMult.FOLLOW_Y2_in_yevenpairs695);
          ((RewriteRuleTokenStream) stream_Y24).Add(Y2_30);
          Y3_31 = (Antlr.Runtime.IToken) this.Match(this.input, 70, S300_S300DualMult.FOLLOW_Y3_in_yevenpairs697);
          ((RewriteRuleTokenStream) stream_Y33).Add(Y3_31);
          ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
          new RewriteRuleSubtreeStream(this.adaptor, "rule retval", ((Antlr.Runtime.RuleReturnScope)retval) != null ? ((Antlr.Runtime.RuleReturnScope)retval).Tree : (object) null);
          root_0 = (object) this.adaptor.GetNilNode();
          this.adaptor.AddChild(root_0, (object) this.adaptor.Create(90, "Y2Y3"));
          ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
          ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
          break;
        // Same pattern for the third pair: types 71 and 72 collapse into a new node of type 91
        // with text Y4Y5.
        case 7:
          Y4_32 = (Antlr.Runtime.IToken) this.Match(this.input, 71, S300_S300DualMult.FOLLOW_Y4_in_yevenpairs708);
          ((RewriteRuleTokenStream) stream_Y43).Add(Y4_32);
          Y5_33 = (Antlr.Runtime.IToken) this.Match(this.input, 72, S300_S300DualMult.FOLLOW_Y5_in_yevenpairs710);
          ((RewriteRuleTokenStream) stream_Y53).Add(Y5_33);
          ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
          new RewriteRuleSubtreeStream(this.adaptor, "rule retval", ((Antlr.Runtime.RuleReturnScope)retval) != null ? ((Antlr.Runtime.RuleReturnScope)retval).Tree : (object) null);
          root_0 = (object) this.adaptor.GetNilNode();
          this.adaptor.AddChild(root_0, (object) this.adaptor.Create(91, "Y4Y5"));
          ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
          ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
          break;
        // Same pattern for the fourth pair: types 73 and 74 collapse into a new node of type 92
        // with text Y6Y7.
        case 8:
          Y6_34 = (Antlr.Runtime.IToken) this.Match(this.input, 73, S300_S300DualMult.FOLLOW_Y6_in_yevenpairs721);
          ((RewriteRuleTokenStream) stream_Y66).Add(Y6_34);
          Y7_35 = (Antlr.Runtime.IToken) this.Match(this.input, 74, S300_S300DualMult.FOLLOW_Y7_in_yevenpairs723);
          ((RewriteRuleTokenStream) stream_Y76).Add(Y7_35);
          ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
          new RewriteRuleSubtreeStream(this.adaptor, "rule retval", ((Antlr.Runtime.RuleReturnScope)retval) != null ? ((Antlr.Runtime.RuleReturnScope)retval).Tree : (object) null);
          root_0 = (object) this.adaptor.GetNilNode();
          this.adaptor.AddChild(root_0, (object) this.adaptor.Create(92, "Y6Y7"));
          ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
          ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
          break;
      }
      ((Antlr.Runtime.RuleReturnScope)retval).Stop = (object) this.input.LT(-1);
      ((Antlr.Runtime.RuleReturnScope)retval).Tree = this.adaptor.RulePostProcessing(root_0);
      // The span runs from the first token of either spelling to the last token consumed, so a
      // two-token spelling covers both tokens even though its node was synthesised.
      this.adaptor.SetTokenBoundaries(((Antlr.Runtime.RuleReturnScope)retval).Tree, (Antlr.Runtime.IToken) ((Antlr.Runtime.RuleReturnScope)retval).Start, (Antlr.Runtime.IToken) ((Antlr.Runtime.RuleReturnScope)retval).Stop);
    } catch (RecognitionException ex) {
      this.ReportError(ex);
      this.Recover((IIntStream) this.input, ex);
      ((Antlr.Runtime.RuleReturnScope)retval).Tree = this.adaptor.ErrorNode(this.input, (Antlr.Runtime.IToken) ((Antlr.Runtime.RuleReturnScope)retval).Start, this.input.LT(-1), ex);
    }
    return retval;
  }
  /// <summary>
  /// Parses the A-first form, an accumulator-A token (57), an assign token (16) and a
  /// dual_mult_src0a operand, then a comma (8) and the accumulator-B assignment with a
  /// dual_mult_src0b operand, and rewrites the sequence into one tree.
  /// </summary>
  public S300_S300DualMult.dual_mult_a_return dual_mult_a() {
    S300_S300DualMult.dual_mult_a_return retval = new S300_S300DualMult.dual_mult_a_return();
    ((Antlr.Runtime.RuleReturnScope)retval).Start = (object) this.input.LT(1);
    object root_0 = (object) null;
    Antlr.Runtime.IToken ACCUMA36 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken ASSIGN37 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken COMMA39 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken ACCUMB40 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken ASSIGN41 = (Antlr.Runtime.IToken) null;
    S300_S300DualMult.dual_mult_src0a_return dual_mult_src0a38 = (S300_S300DualMult.dual_mult_src0a_return) null;
    S300_S300DualMult.dual_mult_src0b_return dual_mult_src0b42 = (S300_S300DualMult.dual_mult_src0b_return) null;
    RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(this.adaptor, "token ASSIGN");
    RewriteRuleTokenStream stream_ACCUMA = new RewriteRuleTokenStream(this.adaptor, "token ACCUMA");
    RewriteRuleTokenStream stream_ACCUMB = new RewriteRuleTokenStream(this.adaptor, "token ACCUMB");
    RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(this.adaptor, "token COMMA");
    RewriteRuleSubtreeStream stream_dual_mult_src0a = new RewriteRuleSubtreeStream(this.adaptor, "rule dual_mult_src0a");
    RewriteRuleSubtreeStream stream_dual_mult_src0b = new RewriteRuleSubtreeStream(this.adaptor, "rule dual_mult_src0b");
    try {
      ACCUMA36 = (Antlr.Runtime.IToken) this.Match(this.input, 57, S300_S300DualMult.FOLLOW_ACCUMA_in_dual_mult_a740);
      ((RewriteRuleTokenStream) stream_ACCUMA).Add(ACCUMA36);
      ASSIGN37 = (Antlr.Runtime.IToken) this.Match(this.input, 16, S300_S300DualMult.FOLLOW_ASSIGN_in_dual_mult_a742);
      ((RewriteRuleTokenStream) stream_ASSIGN).Add(ASSIGN37);
      // PushFollow before a sub-rule call and the _fsp decrement after it must stay paired,
      // because the follow-set stack drives Recover; a missing decrement leaves stale follow sets
      // for later rules.
      this.PushFollow(S300_S300DualMult.FOLLOW_dual_mult_src0a_in_dual_mult_a744);
      dual_mult_src0a38 = this.dual_mult_src0a();
      --this.state._fsp;
      ((RewriteRuleSubtreeStream) stream_dual_mult_src0a).Add(((Antlr.Runtime.RuleReturnScope) dual_mult_src0a38).Tree);
      // The comma and both assign tokens are collected into streams that the rewrite never reads,
      // so they do not appear in the output tree.
      COMMA39 = (Antlr.Runtime.IToken) this.Match(this.input, 8, S300_S300DualMult.FOLLOW_COMMA_in_dual_mult_a746);
      ((RewriteRuleTokenStream) stream_COMMA).Add(COMMA39);
      ACCUMB40 = (Antlr.Runtime.IToken) this.Match(this.input, 58, S300_S300DualMult.FOLLOW_ACCUMB_in_dual_mult_a748);
      ((RewriteRuleTokenStream) stream_ACCUMB).Add(ACCUMB40);
      ASSIGN41 = (Antlr.Runtime.IToken) this.Match(this.input, 16, S300_S300DualMult.FOLLOW_ASSIGN_in_dual_mult_a750);
      ((RewriteRuleTokenStream) stream_ASSIGN).Add(ASSIGN41);
      this.PushFollow(S300_S300DualMult.FOLLOW_dual_mult_src0b_in_dual_mult_a752);
      dual_mult_src0b42 = this.dual_mult_src0b();
      --this.state._fsp;
      ((RewriteRuleSubtreeStream) stream_dual_mult_src0b).Add(((Antlr.Runtime.RuleReturnScope)dual_mult_src0b42).Tree);
      ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
      new RewriteRuleSubtreeStream(this.adaptor, "rule retval", ((Antlr.Runtime.RuleReturnScope)retval) != null ? ((Antlr.Runtime.RuleReturnScope)retval).Tree : (object) null);
      // The rewrite restarts from a fresh nil root, so nothing matched above enters the result
      // except through the streams read below.
      root_0 = (object) this.adaptor.GetNilNode();
      {
        object root_1 = (object) this.adaptor.GetNilNode();
        // The root is an imaginary node of type 232 created from the ACCUMA token, so it takes
        // that token's text and position but has the new type.
        root_1 = (object) this.adaptor.BecomeRoot((object) this.adaptor.Create(232, ACCUMA36), root_1);
        // Children go in fixed order: src0a operand, accumulator-A node, src0b operand,
        // accumulator-B node. Each stream holds one element, so each NextTree or NextNode call
        // returns that element.
        this.adaptor.AddChild(root_1, ((Antlr.Runtime.Tree.RewriteRuleSubtreeStream) stream_dual_mult_src0a).NextTree());
        this.adaptor.AddChild(root_1, stream_ACCUMA.NextNode());
        this.adaptor.AddChild(root_1, ((Antlr.Runtime.Tree.RewriteRuleSubtreeStream) stream_dual_mult_src0b).NextTree());
        this.adaptor.AddChild(root_1, stream_ACCUMB.NextNode());
        this.adaptor.AddChild(root_0, root_1);
        ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
      }
      ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
      ((Antlr.Runtime.RuleReturnScope)retval).Stop = (object) this.input.LT(-1);
      ((Antlr.Runtime.RuleReturnScope)retval).Tree = this.adaptor.RulePostProcessing(root_0);
      this.adaptor.SetTokenBoundaries(((Antlr.Runtime.RuleReturnScope)retval).Tree, (Antlr.Runtime.IToken) ((Antlr.Runtime.RuleReturnScope)retval).Start, (Antlr.Runtime.IToken) ((Antlr.Runtime.RuleReturnScope)retval).Stop);
    } catch (RecognitionException ex) {
      this.ReportError(ex);
      this.Recover((IIntStream) this.input, ex);
      ((Antlr.Runtime.RuleReturnScope)retval).Tree = this.adaptor.ErrorNode(this.input, (Antlr.Runtime.IToken) ((Antlr.Runtime.RuleReturnScope)retval).Start, this.input.LT(-1), ex);
    }
    return retval;
  }
  /// <summary>
  /// Parses the B-first form, the accumulator-B assignment with a dual_mult_src0b operand followed
  /// by the accumulator-A assignment with a dual_mult_src0a operand, and builds a tree with the
  /// same root type and child order as dual_mult_a.
  /// </summary>
  public S300_S300DualMult.dual_mult_b_return dual_mult_b() {
    S300_S300DualMult.dual_mult_b_return retval = new S300_S300DualMult.dual_mult_b_return();
    ((Antlr.Runtime.RuleReturnScope)retval).Start = (object) this.input.LT(1);
    object root_0 = (object) null;
    Antlr.Runtime.IToken ACCUMB43 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken ASSIGN44 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken COMMA46 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken ACCUMA47 = (Antlr.Runtime.IToken) null;
    Antlr.Runtime.IToken ASSIGN48 = (Antlr.Runtime.IToken) null;
    S300_S300DualMult.dual_mult_src0b_return dual_mult_src0b45 = (S300_S300DualMult.dual_mult_src0b_return) null;
    S300_S300DualMult.dual_mult_src0a_return dual_mult_src0a49 = (S300_S300DualMult.dual_mult_src0a_return) null;
    RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(this.adaptor, "token ASSIGN");
    RewriteRuleTokenStream stream_ACCUMA = new RewriteRuleTokenStream(this.adaptor, "token ACCUMA");
    RewriteRuleTokenStream stream_ACCUMB = new RewriteRuleTokenStream(this.adaptor, "token ACCUMB");
    RewriteRuleTokenStream stream_COMMA = new RewriteRuleTokenStream(this.adaptor, "token COMMA");
    RewriteRuleSubtreeStream stream_dual_mult_src0a = new RewriteRuleSubtreeStream(this.adaptor, "rule dual_mult_src0a");
    RewriteRuleSubtreeStream stream_dual_mult_src0b = new RewriteRuleSubtreeStream(this.adaptor, "rule dual_mult_src0b");
    try {
      // Token types match dual_mult_a's: 58 for the B accumulator, 16 for assign and 57 for the A
      // accumulator, read here in reverse order.
      ACCUMB43 = (Antlr.Runtime.IToken) this.Match(this.input, 58, S300_S300DualMult.FOLLOW_ACCUMB_in_dual_mult_b783);
      ((RewriteRuleTokenStream) stream_ACCUMB).Add(ACCUMB43);
      ASSIGN44 = (Antlr.Runtime.IToken) this.Match(this.input, 16, S300_S300DualMult.FOLLOW_ASSIGN_in_dual_mult_b785);
      ((RewriteRuleTokenStream) stream_ASSIGN).Add(ASSIGN44);
      // The sub-rules are called in source order, B operand first, and they fill the streams the
      // rewrite later reads in A-then-B order.
      this.PushFollow(S300_S300DualMult.FOLLOW_dual_mult_src0b_in_dual_mult_b787);
      dual_mult_src0b45 = this.dual_mult_src0b();
      --this.state._fsp;
      ((RewriteRuleSubtreeStream) stream_dual_mult_src0b).Add(((Antlr.Runtime.RuleReturnScope) dual_mult_src0b45).Tree);
      COMMA46 = (Antlr.Runtime.IToken) this.Match(this.input, 8, S300_S300DualMult.FOLLOW_COMMA_in_dual_mult_b789);
      ((RewriteRuleTokenStream) stream_COMMA).Add(COMMA46);
      ACCUMA47 = (Antlr.Runtime.IToken) this.Match(this.input, 57, S300_S300DualMult.FOLLOW_ACCUMA_in_dual_mult_b791);
      ((RewriteRuleTokenStream) stream_ACCUMA).Add(ACCUMA47);
      ASSIGN48 = (Antlr.Runtime.IToken) this.Match(this.input, 16, S300_S300DualMult.FOLLOW_ASSIGN_in_dual_mult_b793);
      ((RewriteRuleTokenStream) stream_ASSIGN).Add(ASSIGN48);
      this.PushFollow(S300_S300DualMult.FOLLOW_dual_mult_src0a_in_dual_mult_b795);
      dual_mult_src0a49 = this.dual_mult_src0a();
      --this.state._fsp;
      ((RewriteRuleSubtreeStream) stream_dual_mult_src0a).Add(((Antlr.Runtime.RuleReturnScope)dual_mult_src0a49).Tree);
      ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
      new RewriteRuleSubtreeStream(this.adaptor, "rule retval", ((Antlr.Runtime.RuleReturnScope)retval) != null ? ((Antlr.Runtime.RuleReturnScope)retval).Tree : (object) null);
      root_0 = (object) this.adaptor.GetNilNode();
      {
        object root_1 = (object) this.adaptor.GetNilNode();
        // Here the type-232 root is built from the ACCUMB token, which is the only structural
        // difference from the tree dual_mult_a builds.
        root_1 = (object) this.adaptor.BecomeRoot((object) this.adaptor.Create(232, ACCUMB43), root_1);
        // The children are deliberately put back in A-then-B order, so code walking this tree can
        // read both forms by position without checking which assignment came first.
        this.adaptor.AddChild(root_1, ((Antlr.Runtime.Tree.RewriteRuleSubtreeStream) stream_dual_mult_src0a).NextTree());
        this.adaptor.AddChild(root_1, stream_ACCUMA.NextNode());
        this.adaptor.AddChild(root_1, ((Antlr.Runtime.Tree.RewriteRuleSubtreeStream) stream_dual_mult_src0b).NextTree());
        this.adaptor.AddChild(root_1, stream_ACCUMB.NextNode());
        this.adaptor.AddChild(root_0, root_1);
        ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
      }
      ((Antlr.Runtime.RuleReturnScope)retval).Tree = root_0;
      ((Antlr.Runtime.RuleReturnScope)retval).Stop = (object) this.input.LT(-1);
      ((Antlr.Runtime.RuleReturnScope)retval).Tree = this.adaptor.RulePostProcessing(root_0);
      // The span still starts at the B accumulator token recorded in Start, following source order
      // even though the children are reordered.
      this.adaptor.SetTokenBoundaries(((Antlr.Runtime.RuleReturnScope)retval).Tree, (Antlr.Runtime.IToken) ((Antlr.Runtime.RuleReturnScope)retval).Start, (Antlr.Runtime.IToken) ((Antlr.Runtime.RuleReturnScope)retval).Stop);
    } catch (RecognitionException ex) {
      // Errors in either sub-rule that are not recovered inside it end here, and the whole
      // statement becomes a single error node.
      this.ReportError(ex);
      this.Recover((IIntStream) this.input, ex);
      ((Antlr.Runtime.RuleReturnScope)retval).Tree = this.adaptor.ErrorNode(this.input, (Antlr.Runtime.IToken) ((Antlr.Runtime.RuleReturnScope)retval).Start, this.input.LT(-1), ex);
    }
    return retval;
  }
}
