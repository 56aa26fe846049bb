/*
 * Recognizes accumulator assignments in an ANTLR 3 parser and shapes their trees. dual_data_1
 * takes an ACCUMA half and an ACCUMB half in either order, joined by a separator parsed through
 * gS300. It records each half's text in fields and checks that the halves agree before it builds
 * its tree. dual_data_0A, dual_data_0B and dual_data_1A each match an accumulator token, ASSIGN,
 * and two bracketed pair groups joined by DOT in either order, picked by two-token lookahead.
 * Syntax errors raised as RecognitionException are reported and recovered from, and the rule
 * returns an error node.
 */
using Antlr.Runtime;namespace Sigma300{using System.Collections.Generic;using IDictionary= System.Collections.IDictionary;
using Hashtable= System.Collections.Hashtable;using Antlr.Runtime.Tree;public partial class S300_S300RealParallel:SigmaParser{public dual_data_1_return dual_data_1()
{dual_data_1_return retval=new dual_data_1_return();((ParserRuleReturnScope)retval).Start=input.LT(1);object root_0=null;dual_data_1A_return dual_data_1A1=
default(dual_data_1A_return);dual_data_1B_return dual_data_1B2=default(dual_data_1B_return);Sigma300.S300_S300CplxParallel.parll_seperator_return parll_seperator3=
default(Sigma300.S300_S300CplxParallel.parll_seperator_return);Sigma300.S300_S300CplxParallel.parll_seperator_return parll_seperator5=default(Sigma300.S300_S300CplxParallel.parll_seperator_return);
// Each rewrite stream buffers the parsed subtrees of one element so the rewrite at the end can
// pull them. The StringRename argument is only that element's description.
RewriteRuleSubtreeStream stream_dual_data_1A=new RewriteRuleSubtreeStream(adaptor,StringRename.get(67508));RewriteRuleSubtreeStream stream_dual_data_1B=new 
RewriteRuleSubtreeStream(adaptor,StringRename.get(67546));RewriteRuleSubtreeStream stream_parll_seperator=new RewriteRuleSubtreeStream(adaptor,StringRename.get(44720));
// One token of lookahead picks the order. ACCUMA selects alternative 1 (1A, separator, 1B) and
// ACCUMB selects alternative 2 (1B, separator, 1A). Any other token throws NoViableAltException
// for decision REGXY2 at state 0, which the catch at the end turns into an error node.
try{int alt2=2;int LA2_0=input.LA(1);if((LA2_0==ACCUMA)){alt2=1;}else if((LA2_0==ACCUMB)){alt2=2;}else{NoViableAltException nvae=new NoViableAltException(StringRename.get(
100),REGXY2,0,input);throw nvae;}switch(alt2){case 1:{PushFollow(FOLLOW_dual_data_1A_in_dual_data_14105);dual_data_1A1=dual_data_1A();state._fsp--;
// Each PushFollow records the follow set that the callee uses to resynchronize after an error. The
// state._fsp decrement right after the call pops it again, so every sub-rule call needs this
// push/pop pair.
stream_dual_data_1A.Add(dual_data_1A1.Tree);PushFollow(FOLLOW_parll_seperator_in_dual_data_14107);parll_seperator3=gS300.parll_seperator();state._fsp--;
stream_parll_seperator.Add(parll_seperator3.Tree);PushFollow(FOLLOW_dual_data_1B_in_dual_data_14111);dual_data_1B2=dual_data_1B();state._fsp--;
stream_dual_data_1B.Add(dual_data_1B2.Tree);}break;case 2:{PushFollow(FOLLOW_dual_data_1B_in_dual_data_14119);dual_data_1B2=dual_data_1B();state._fsp--;
// Alternative 2 parses the same three parts in reverse. Both dual_data_1A1 and dual_data_1B2 are
// filled whichever order the input used, and the text capture and pairing check below depend on
// that.
stream_dual_data_1B.Add(dual_data_1B2.Tree);PushFollow(FOLLOW_parll_seperator_in_dual_data_14121);parll_seperator5=gS300.parll_seperator();state._fsp--;
stream_parll_seperator.Add(parll_seperator5.Tree);PushFollow(FOLLOW_dual_data_1A_in_dual_data_14125);dual_data_1A1=dual_data_1A();state._fsp--;
// Both halves' source text is stored in fields for later rules, whichever order they appeared in;
// they are null if the matching sub-rule stopped on a syntax error (no stop token).
stream_dual_data_1A.Add(dual_data_1A1.Tree);}break;}accumAText=dual_data_1A1!=null?input.ToString((IToken)(dual_data_1A1.Start),(IToken)(dual_data_1A1.Stop)):null;
// The pairing check compares only the second character of each half's source text; both halves
// must agree there or SigmaParseExcpetion is thrown; a null text skips the check. A half whose
// text is shorter than two characters makes Substring throw ArgumentOutOfRangeException, which
// the RecognitionException handler below does not catch.
accumBText=dual_data_1B2!=null?input.ToString((IToken)(dual_data_1B2.Start),(IToken)(dual_data_1B2.Stop)):null;if(accumAText!=null&&accumBText!=null&&(dual_data_1A1!=null?input.ToString(
(IToken)(dual_data_1A1.Start),(IToken)(dual_data_1A1.Stop)):null).Substring(1,1) != (dual_data_1B2!=null?input.ToString((IToken)(dual_data_1B2.Start),(IToken)
(dual_data_1B2.Stop)):null).Substring(1,1)){throw new Sigma300.SigmaParseExcpetion(StringRename.get(67364),input);}((ParserRuleReturnScope)retval).Tree 
= root_0;RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,StringRename.get(15452),retval!=null?((ParserRuleReturnScope)retval).Tree:null);
// The rewrite builds a nil root holding a new MODE_R2 node, whose text comes from StringRename,
// followed by the 1A subtree. The 1B half and the separator leave nothing in the tree and survive
// only as accumBText. With two children the nil root stays, so the caller's AddChild splices both
// nodes in side by side.
RewriteRuleSubtreeStream stream_dual_data_1A1=new RewriteRuleSubtreeStream(adaptor,StringRename.get(67484),dual_data_1A1!=null?((ParserRuleReturnScope)dual_data_1A1).Tree
:null);root_0=(object)adaptor.GetNilNode();adaptor.AddChild(root_0, adaptor.Create(MODE_R2,StringRename.get(21488)));adaptor.AddChild(root_0,stream_dual_data_1A1.NextTree());
((ParserRuleReturnScope)retval).Tree=root_0;((ParserRuleReturnScope)retval).Tree=root_0;((ParserRuleReturnScope)retval).Stop=input.LT(-1);
((ParserRuleReturnScope)retval).Tree=(object)adaptor.RulePostProcessing(root_0);adaptor.SetTokenBoundaries((object)((ParserRuleReturnScope)retval
).Tree, (IToken)((ParserRuleReturnScope)retval).Start, (IToken)((ParserRuleReturnScope)retval).Stop);}catch(RecognitionException e){
// On a syntax error the parser reports it, skips tokens to resynchronize and returns an error node
// spanning from the rule's first token to the last one consumed. retval.Stop is never set on this
// path.
ReportError(e);Recover(input,e);((ParserRuleReturnScope)retval).Tree=(object)adaptor.ErrorNode(input, (IToken)((ParserRuleReturnScope)retval
).Start, input.LT(-1), e);}finally{}return retval;}public dual_data_0A_return dual_data_0A()
{dual_data_0A_return retval=new dual_data_0A_return();((ParserRuleReturnScope)retval).Start=input.LT(1);object root_0=null;
// Matches ACCUMA and ASSIGN, then an x_0_pairs group and a y_0_pairs group joined by DOT, in
// either order.
IToken ACCUMA6=default(IToken);IToken ASSIGN7=default(IToken);IToken DOT10=default(IToken);IToken DOT12=default(IToken);x_0_pairs_return x_0_pairs8=default(x_0_pairs_return);
y_0_pairs_return y_0_pairs9=default(y_0_pairs_return);y_0_pairs_return y_0_pairs11=default(y_0_pairs_return);x_0_pairs_return x_0_pairs13=default(
x_0_pairs_return);RewriteRuleTokenStream stream_ACCUMA=new RewriteRuleTokenStream(adaptor,StringRename.get(43808));RewriteRuleTokenStream stream_DOT=new 
RewriteRuleTokenStream(adaptor,StringRename.get(57668));RewriteRuleTokenStream stream_ASSIGN=new RewriteRuleTokenStream(adaptor,StringRename.get(43836));
RewriteRuleSubtreeStream stream_x_0_pairs=new RewriteRuleSubtreeStream(adaptor,StringRename.get(67584));RewriteRuleSubtreeStream stream_y_0_pairs=new 
RewriteRuleSubtreeStream(adaptor,StringRename.get(67616));try{ACCUMA6=(IToken)Match(input,ACCUMA,FOLLOW_ACCUMA_in_dual_data_0A4152);stream_ACCUMA.Add(ACCUMA6);
// The decision requires OPENBRAC next and then looks one token further. X0 or X0X1 selects the
// x-first order, and Y0 or Y0Y1 selects the y-first order. For example, OPENBRAC then Y0Y1 takes
// alternative 2. Any other second token throws NoViableAltException at state 1, and a missing
// OPENBRAC throws it at state 0.
ASSIGN7=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_dual_data_0A4154);stream_ASSIGN.Add(ASSIGN7);int alt3=2;int LA3_0=input.LA(1);if((LA3_0==OPENBRAC)
){int LA3_2=input.LA(2);if((LA3_2==X0||LA3_2==X0X1)){alt3=1;}else if((LA3_2==Y0||LA3_2==Y0Y1)){alt3=2;}else{NoViableAltException nvae=new NoViableAltException(
StringRename.get(100),REGXY3,1,input);throw nvae;}}else{NoViableAltException nvae=new NoViableAltException(StringRename.get(100),REGXY3,0,input);throw 
nvae;}switch(alt3){case 1:{PushFollow(FOLLOW_x_0_pairs_in_dual_data_0A4158);x_0_pairs8=x_0_pairs();state._fsp--;stream_x_0_pairs.Add(x_0_pairs8.Tree);
// DOT must sit between the two groups. A mismatch inside Match surfaces as a RecognitionException
// and ends in the catch below.
DOT10=(IToken)Match(input,DOT,FOLLOW_DOT_in_dual_data_0A4160);stream_DOT.Add(DOT10);PushFollow(FOLLOW_y_0_pairs_in_dual_data_0A4162);y_0_pairs9=y_0_pairs();
state._fsp--;stream_y_0_pairs.Add(y_0_pairs9.Tree);}break;case 2:{PushFollow(FOLLOW_y_0_pairs_in_dual_data_0A4166);y_0_pairs11=y_0_pairs();
state._fsp--;stream_y_0_pairs.Add(y_0_pairs11.Tree);DOT12=(IToken)Match(input,DOT,FOLLOW_DOT_in_dual_data_0A4168);stream_DOT.Add(DOT12);
// After either order, the rewrite keeps only the ACCUMA token as one node. ASSIGN, DOT and both
// pair subtrees are consumed from input but left out of the tree. Because the nil root then has a
// single child, RulePostProcessing returns that ACCUMA node itself.
PushFollow(FOLLOW_x_0_pairs_in_dual_data_0A4170);x_0_pairs13=x_0_pairs();state._fsp--;stream_x_0_pairs.Add(x_0_pairs13.Tree);}break;
}((ParserRuleReturnScope)retval).Tree = root_0;RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,StringRename.get(
15452),retval!=null?((ParserRuleReturnScope)retval).Tree:null);root_0=(object)adaptor.GetNilNode();adaptor.AddChild(root_0,stream_ACCUMA.NextNode());
((ParserRuleReturnScope)retval).Tree=root_0;((ParserRuleReturnScope)retval).Tree=root_0;((ParserRuleReturnScope)retval).Stop=
input.LT(-1);((ParserRuleReturnScope)retval).Tree=(object)adaptor.RulePostProcessing(root_0);adaptor.SetTokenBoundaries((object)((ParserRuleReturnScope)
retval).Tree, (IToken)((ParserRuleReturnScope)retval).Start, (IToken)((ParserRuleReturnScope)retval).Stop);}catch(RecognitionException
 e){ReportError(e);Recover(input,e);((ParserRuleReturnScope)retval).Tree=(object)adaptor.ErrorNode(input, (IToken)((ParserRuleReturnScope)retval
).Start, input.LT(-1), e);}finally{}return retval;}public dual_data_0B_return dual_data_0B()
{dual_data_0B_return retval=new dual_data_0B_return();((ParserRuleReturnScope)retval).Start=input.LT(1);object root_0=null;
// Same shape as dual_data_0A, but it starts with ACCUMB and pairs y_0_pairs with x_2_pairs instead
// of x_0_pairs.
IToken ACCUMB14=default(IToken);IToken ASSIGN15=default(IToken);IToken DOT18=default(IToken);IToken DOT20=default(IToken);x_2_pairs_return x_2_pairs16=default(
x_2_pairs_return);y_0_pairs_return y_0_pairs17=default(y_0_pairs_return);y_0_pairs_return y_0_pairs19=default(y_0_pairs_return);x_2_pairs_return x_2_pairs21=
default(x_2_pairs_return);RewriteRuleTokenStream stream_ACCUMB=new RewriteRuleTokenStream(adaptor,StringRename.get(43936));RewriteRuleTokenStream stream_DOT=
new RewriteRuleTokenStream(adaptor,StringRename.get(57668));RewriteRuleTokenStream stream_ASSIGN=new RewriteRuleTokenStream(adaptor,StringRename.get(
43836));RewriteRuleSubtreeStream stream_y_0_pairs=new RewriteRuleSubtreeStream(adaptor,StringRename.get(67616));RewriteRuleSubtreeStream stream_x_2_pairs=
new RewriteRuleSubtreeStream(adaptor,StringRename.get(67648));try{ACCUMB14=(IToken)Match(input,ACCUMB, FOLLOW_ACCUMB_in_dual_data_0B4189);stream_ACCUMB.Add(ACCUMB14);
// After OPENBRAC, X4 or X4X5 puts x_2_pairs first, and Y0 or Y0Y1 puts y_0_pairs first. Failures
// name decision REGXY4, at state 0 when OPENBRAC is missing and state 1 when the second token fits
// neither.
ASSIGN15=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_dual_data_0B4191);stream_ASSIGN.Add(ASSIGN15);int alt4=2;int LA4_0=input.LA(1);if((LA4_0==OPENBRAC)
){int LA4_2=input.LA(2);if((LA4_2==X4||LA4_2==X4X5)){alt4=1;}else if((LA4_2==Y0||LA4_2==Y0Y1)){alt4=2;}else{NoViableAltException nvae=new NoViableAltException(
StringRename.get(100),REGXY4,1,input);throw nvae;}}else{NoViableAltException nvae=new NoViableAltException(StringRename.get(100),REGXY4,0,input);throw 
nvae;}switch(alt4){case 1:{PushFollow(FOLLOW_x_2_pairs_in_dual_data_0B4195);x_2_pairs16=x_2_pairs();state._fsp--;stream_x_2_pairs.Add(x_2_pairs16.Tree);
DOT18=(IToken)Match(input,DOT,FOLLOW_DOT_in_dual_data_0B4197);stream_DOT.Add(DOT18);PushFollow(FOLLOW_y_0_pairs_in_dual_data_0B4199);y_0_pairs17=y_0_pairs();
state._fsp--;stream_y_0_pairs.Add(y_0_pairs17.Tree);}break;case 2:{PushFollow(FOLLOW_y_0_pairs_in_dual_data_0B4203);y_0_pairs19=y_0_pairs();
// In this order y_0_pairs comes before the DOT, so the y-first text reaches the tree only through
// the token span set below.
state._fsp--;stream_y_0_pairs.Add(y_0_pairs19.Tree);DOT20=(IToken)Match(input,DOT,FOLLOW_DOT_in_dual_data_0B4205);stream_DOT.Add(DOT20);
// The rewrite keeps only the ACCUMB node. SetTokenBoundaries still gives it the full span from
// ACCUMB to the last pair token.
PushFollow(FOLLOW_x_2_pairs_in_dual_data_0B4207);x_2_pairs21=x_2_pairs();state._fsp--;stream_x_2_pairs.Add(x_2_pairs21.Tree);}break;
}((ParserRuleReturnScope)retval).Tree = root_0;RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,StringRename.get(
15452),retval!=null?((ParserRuleReturnScope)retval).Tree:null);root_0=(object)adaptor.GetNilNode();adaptor.AddChild(root_0,stream_ACCUMB.NextNode());
((ParserRuleReturnScope)retval).Tree=root_0;((ParserRuleReturnScope)retval).Tree=root_0;((ParserRuleReturnScope)retval).Stop=
input.LT(-1);((ParserRuleReturnScope)retval).Tree=(object)adaptor.RulePostProcessing(root_0);adaptor.SetTokenBoundaries((object)((ParserRuleReturnScope)
retval).Tree, (IToken)((ParserRuleReturnScope)retval).Start, (IToken)((ParserRuleReturnScope)retval).Stop);}catch(RecognitionException
 e){ReportError(e);Recover(input,e);((ParserRuleReturnScope)retval).Tree=(object)adaptor.ErrorNode(input, (IToken)((ParserRuleReturnScope)retval
).Start, input.LT(-1), e);}finally{}return retval;}public dual_data_1A_return dual_data_1A()
{dual_data_1A_return retval=new dual_data_1A_return();((ParserRuleReturnScope)retval).Start=input.LT(1);object root_0=null;
// Same shape again, with ACCUMA and x_1_pairs. dual_data_1 calls this rule for its A half, and the
// Start and Stop tokens set here bound the text that dual_data_1 stores and compares.
IToken ACCUMA22=default(IToken);IToken ASSIGN23=default(IToken);IToken DOT26=default(IToken);IToken DOT28=default(IToken);x_1_pairs_return x_1_pairs24=default(
x_1_pairs_return);y_0_pairs_return y_0_pairs25=default(y_0_pairs_return);y_0_pairs_return y_0_pairs27=default(y_0_pairs_return);x_1_pairs_return x_1_pairs29=
default(x_1_pairs_return);RewriteRuleTokenStream stream_ACCUMA=new RewriteRuleTokenStream(adaptor,StringRename.get(43808));RewriteRuleTokenStream stream_DOT=
new RewriteRuleTokenStream(adaptor,StringRename.get(57668));RewriteRuleTokenStream stream_ASSIGN=new RewriteRuleTokenStream(adaptor,StringRename.get(
43836));RewriteRuleSubtreeStream stream_y_0_pairs=new RewriteRuleSubtreeStream(adaptor,StringRename.get(67616));RewriteRuleSubtreeStream stream_x_1_pairs=
new RewriteRuleSubtreeStream(adaptor,StringRename.get(67680));try{ACCUMA22=(IToken)Match(input,ACCUMA, FOLLOW_ACCUMA_in_dual_data_1A4226);stream_ACCUMA.Add(ACCUMA22);
// After OPENBRAC, X2 or X2X3 puts x_1_pairs first, and Y0 or Y0Y1 puts y_0_pairs first. Failures
// name decision REGXY5, at state 0 or 1 as in the other rules.
ASSIGN23=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_dual_data_1A4228);stream_ASSIGN.Add(ASSIGN23);int alt5=2;int LA5_0=input.LA(1);if((LA5_0==OPENBRAC)
){int LA5_2=input.LA(2);if((LA5_2==X2||LA5_2==X2X3)){alt5=1;}else if((LA5_2==Y0||LA5_2==Y0Y1)){alt5=2;}else{NoViableAltException nvae=new NoViableAltException(
StringRename.get(100),REGXY5,1,input);throw nvae;}}else{NoViableAltException nvae=new NoViableAltException(StringRename.get(100),REGXY5,0,input);throw 
nvae;}switch(alt5){case 1:{PushFollow(FOLLOW_x_1_pairs_in_dual_data_1A4232);x_1_pairs24=x_1_pairs();state._fsp--;stream_x_1_pairs.Add(x_1_pairs24.Tree);
DOT26=(IToken)Match(input,DOT,FOLLOW_DOT_in_dual_data_1A4234);stream_DOT.Add(DOT26);PushFollow(FOLLOW_y_0_pairs_in_dual_data_1A4236);y_0_pairs25=y_0_pairs();
state._fsp--;stream_y_0_pairs.Add(y_0_pairs25.Tree);}break;case 2:{PushFollow(FOLLOW_y_0_pairs_in_dual_data_1A4240);y_0_pairs27=y_0_pairs();
// The DOT is matched only after the whole y_0_pairs group, so a group that stops early leaves the
// next token to fail this Match.
state._fsp--;stream_y_0_pairs.Add(y_0_pairs27.Tree);DOT28=(IToken)Match(input,DOT,FOLLOW_DOT_in_dual_data_1A4242);stream_DOT.Add(DOT28);
// The result is a single ACCUMA node. dual_data_1 appends this node after its MODE_R2 node, and in
// that tree it stands for the whole A half.
PushFollow(FOLLOW_x_1_pairs_in_dual_data_1A4244);x_1_pairs29=x_1_pairs();state._fsp--;stream_x_1_pairs.Add(x_1_pairs29.Tree);}break;
}((ParserRuleReturnScope)retval).Tree = root_0;RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor,StringRename.get(
15452),retval!=null?((ParserRuleReturnScope)retval).Tree:null);root_0=(object)adaptor.GetNilNode();adaptor.AddChild(root_0,stream_ACCUMA.NextNode());
((ParserRuleReturnScope)retval).Tree=root_0;((ParserRuleReturnScope)retval).Tree=root_0;((ParserRuleReturnScope)retval).Stop=
input.LT(-1);((ParserRuleReturnScope)retval).Tree=(object)adaptor.RulePostProcessing(root_0);adaptor.SetTokenBoundaries((object)((ParserRuleReturnScope)
retval).Tree, (IToken)((ParserRuleReturnScope)retval).Start, (IToken)((ParserRuleReturnScope)retval).Stop);}catch(RecognitionException
 e){ReportError(e);Recover(input,e);((ParserRuleReturnScope)retval).Tree=(object)adaptor.ErrorNode(input, (IToken)((ParserRuleReturnScope)retval
).Start, input.LT(-1), e);}finally{}return retval;}}}
