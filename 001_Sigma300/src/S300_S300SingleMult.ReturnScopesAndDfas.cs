/*
 * Declares, inside the parser class, one return-scope type per grammar rule and a set of lookahead
 * predictors that choose between rule alternatives. Each return scope extends
 * ParserRuleReturnScope, which carries the rule's start and stop tokens, and adds a settable Tree
 * slot so a rule can also hand back the syntax tree it built. Each DFA subclass stores a
 * recognizer and points its tables at static arrays held on S300_S300SingleMult. Prediction itself
 * is done by the runtime's inherited DFA logic, which walks those tables over the lookahead
 * tokens. Every constructor in the file calls the same static method on
 * deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;
using Antlr.Runtime;
using IList 	= System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Stack 	= Antlr.Runtime.Collections.StackList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


namespace Sigma300;
public partial class S300_S300SingleMult : Sigma300.SigmaParser {
    /// <summary>
    /// Result of one rule invocation. Tree overrides the base member, so code that holds this
    /// object only as a ParserRuleReturnScope still reaches the node stored here.
    /// </summary>
    public class single_single_return: ParserRuleReturnScope {
		/// <summary>
		/// Backing store for Tree. It has no initializer, so it is null until something assigns
		/// Tree, and a reader must expect null from a scope whose tree was never set.
		/// </summary>
		private object tree;
		/// <summary>
		/// The accessors do no validation and make no copy: the getter returns exactly the
		/// reference the setter last received, including null.
		/// </summary>
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		/// <summary>
		/// Takes no arguments, so the tree cannot be supplied at construction and has to be
		/// assigned afterwards through the property.
		/// </summary>
		public single_single_return()
		{
			// Runs after the base ParserRuleReturnScope constructor and before any caller can use
			// the scope. The same call opens every constructor in this file, so removing it from
			// one type alone would make that type behave differently from the rest.
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    /// <summary>
    /// Differs from single_single_return only in its type name. These scope classes share no code,
    /// so an edit meant for all of them has to be repeated in each.
    /// </summary>
    public class sgl_sgl_oprds_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public sgl_sgl_oprds_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class source0_single_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public source0_single_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class source1_single_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public source1_single_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class acc_full_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public acc_full_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    /// <summary>
    /// As with the scopes above, Tree is typed object, so a consumer has to cast it to the node
    /// type it expects and handle a failed cast or a null.
    /// </summary>
    public class dbl_sgl_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dbl_sgl_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class dbl_sgl_oprds_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dbl_sgl_oprds_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class source0_double_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public source0_double_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class xfields_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public xfields_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class ypairs_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public ypairs_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class yfields_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public yfields_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class xypairs_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public xypairs_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    /// <summary>
    /// Instances are independent: each one owns its own tree field, so two invocations of the same
    /// rule return scopes that never share a stored node through this class.
    /// </summary>
    public class cplx_real_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public cplx_real_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class cplx_real_oprds_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public cplx_real_oprds_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class source0_cplx_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public source0_cplx_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class cplxconj_real_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public cplxconj_real_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class cplxconj_real_oprds_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public cplxconj_real_oprds_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class cplxconj_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public cplxconj_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class cplx_cplx_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public cplx_cplx_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class cplx_cplx_oprds_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public cplx_cplx_oprds_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class cplxconj_cplx_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public cplxconj_cplx_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class cplxconj_cplx_oprds_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public cplxconj_cplx_oprds_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    /// <summary>
    /// Assigning Tree a second time replaces the first value; the scope keeps no earlier node and
    /// gives no sign that an overwrite happened.
    /// </summary>
    public class dots2_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dots2_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class dots2_src_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dots2_src_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class dots2_src0_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dots2_src0_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class dots2_factors_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dots2_factors_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class dots2_src1_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dots2_src1_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class regx_fields_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public regx_fields_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class regx_accum_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public regx_accum_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    /// <summary>
    /// Nothing here ties Tree to the token range held by the base type. Keeping the tree consistent
    /// with the start and stop tokens is up to whoever fills in the scope.
    /// </summary>
    public class dots3_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dots3_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class dots3_src_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dots3_src_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class dots3_src0_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dots3_src0_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class dots3_src1_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dots3_src1_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class dots3_factors_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dots3_factors_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class x3fields_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public x3fields_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class x3_accum_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public x3_accum_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class x3_fields_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public x3_fields_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class y3fields_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public y3fields_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    /// <summary>
    /// Declared public and nested, so code outside the parser refers to it as
    /// S300_S300SingleMult.dots4_return.
    /// </summary>
    public class dots4_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dots4_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class dots4_src_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dots4_src_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class dots4_src0_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dots4_src0_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class dots4_src1_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dots4_src1_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class dots4_factors_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dots4_factors_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class x4fields_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public x4fields_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class x4_accum_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public x4_accum_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class x4_fields_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public x4_fields_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    public class y4fields_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public y4fields_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    /// <summary>
    /// Last return scope in the file. Like the others, it holds no state beyond the tree reference
    /// and what ParserRuleReturnScope itself keeps.
    /// </summary>
    public class dot2_dble_prec_return: ParserRuleReturnScope {
		private object tree;
		override public object Tree
		{
			get{ return tree;   }
			set{ tree = value; }
		}
    
		public dot2_dble_prec_return()
		{
			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
		}
	};


    	/// <summary>
    	/// Predicts which alternative to take at one decision point and contains no logic of its
    	/// own. The inherited Predict marks the input, starts in state 0 and loops over the states,
    	/// then rewinds the input so that prediction consumes no tokens. At each state s it checks
    	/// special[s] and then accept[s]. After that it reads the next token type t and follows a
    	/// transition edge when min[s] &lt;= t &lt;= max[s]. For example, with min[s] = 5, max[s] =
    	/// 9 and t = 7, it moves to transition[s][2].
    	/// </summary>
    	protected class DFA25 : DFA
    	{
    		
    		/// <summary>
    		/// Binds the predictor to the parser whose token stream it reads. The tables are static
    		/// arrays shared by every instance for this decision, so changing an array would change
    		/// prediction for all of them.
    		/// </summary>
    		public DFA25(BaseRecognizer recognizer)
    		{
    			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
    			// The base DFA uses the recognizer to read lookahead and to report a prediction
    			// that reaches no accepting state.
    			this.recognizer = recognizer;
    			// The decision number is taken from a token-type constant. Its integer value is
    			// what this DFA reports as its decision number, for example in the
    			// NoViableAltException raised when no alternative matches.
    			this.decisionNumber = S300TokenTypes.MINUS;
    			// eot[s] is the state entered on a token that has no explicit edge out of s; a
    			// negative value means no such default edge exists.
    			this.eot = S300_S300SingleMult.DAPOPXtBKS;
    			// eof[s], when it is not negative, names the state whose accept entry is returned
    			// when end of input is seen in state s. The predicted alternative is then
    			// accept[eof[s]].
    			this.eof = S300_S300SingleMult.zN0OpTSPS9;
    			// min[s] and max[s] bound the token types that have explicit edges out of state s.
    			// A token type outside that range skips the transition row and falls back to eot
    			// and then eof.
    			this.min = S300_S300SingleMult.yBaOhFnlkQ;
    			this.max = S300_S300SingleMult.r9bOGZlMsG;
    			// accept[s] of 1 or more is the alternative number returned as soon as prediction
    			// reaches state s.
    			this.accept = S300_S300SingleMult.U3nO6Xi37n;
    			// special[s] of 0 or more hands state s to the runtime's special-state handling
    			// instead of these tables. A result of -1 from that handling ends prediction as a
    			// failure.
    			this.special = S300_S300SingleMult.GmaOVY0cAk;
    			// transition[s] is indexed by token type minus min[s]. A negative entry means
    			// there is no edge for that type, which falls back to eot[s] and otherwise reports
    			// no viable alternative.
    			this.transition = S300_S300SingleMult.xNWORNwoWK;
    			
    		}

    		/// <summary>
    		/// The text comes from a call with a fixed numeric argument. It is produced again on
    		/// every read and is not cached in this class.
    		/// </summary>
    		override public string Description { get { return FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(219772); } }
    	}
    	/// <summary>
    	/// Works the same way as DFA25 but is bound to its own set of static tables, so its
    	/// predictions do not depend on DFA25's data.
    	/// </summary>
    	protected class DFA26 : DFA
    	{
    		
    		public DFA26(BaseRecognizer recognizer)
    		{
    			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
    			this.recognizer = recognizer;
    			this.decisionNumber = S300TokenTypes.DOUBLE;
    			this.eot = S300_S300SingleMult.uoNOw3pWFO;
    			this.eof = S300_S300SingleMult.yEHOgI1JNL;
    			this.min = S300_S300SingleMult.R1ROu5kQtE;
    			this.max = S300_S300SingleMult.vZWOrBjQ0l;
    			this.accept = S300_S300SingleMult.kfmOXl4ukr;
    			this.special = S300_S300SingleMult.U6bOBbH8fH;
    			// All seven arrays are indexed by state number, so they must agree with each other
    			// in size and meaning. Substituting one array from another decision's set would
    			// send prediction to states that do not exist or to the wrong alternatives.
    			this.transition = S300_S300SingleMult.FV3OZZAO46;
    			
    		}

    		override public string Description { get { return FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(220020); } }
    	}
    	/// <summary>
    	/// Another single-decision predictor. Only its decision number and table references differ
    	/// from the classes above.
    	/// </summary>
    	protected class DFA28 : DFA
    	{
    		
    		public DFA28(BaseRecognizer recognizer)
    		{
    			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
    			this.recognizer = recognizer;
    			this.decisionNumber = S300TokenTypes.DM1;
    			this.eot = S300_S300SingleMult.YntOxwZZtd;
    			this.eof = S300_S300SingleMult.oEtOi5c2On;
    			this.min = S300_S300SingleMult.jg8O9uIwIj;
    			this.max = S300_S300SingleMult.f6jOs2JPcB;
    			this.accept = S300_S300SingleMult.WdgOdHvoP4;
    			this.special = S300_S300SingleMult.T1WOCd36pI;
    			this.transition = S300_S300SingleMult.qdeO07LGIJ;
    			
    		}

    		override public string Description { get { return FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(220336); } }
    	}
    	/// <summary>
    	/// As with every predictor here, a failed prediction is reported through the recognizer set
    	/// in the constructor rather than being handled in this class.
    	/// </summary>
    	protected class DFA32 : DFA
    	{
    		
    		public DFA32(BaseRecognizer recognizer)
    		{
    			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
    			this.recognizer = recognizer;
    			this.decisionNumber = S300TokenTypes.INTENA;
    			this.eot = S300_S300SingleMult.pHEOHjyjvO;
    			this.eof = S300_S300SingleMult.UnNO1i9NT7;
    			this.min = S300_S300SingleMult.iGwOnmuTTJ;
    			this.max = S300_S300SingleMult.mxgO3XXw00;
    			this.accept = S300_S300SingleMult.pXiOjS08xZ;
    			this.special = S300_S300SingleMult.vStOkqeEjg;
    			this.transition = S300_S300SingleMult.HBNOtIL6X6;
    			
    		}

    		override public string Description { get { return FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(220652); } }
    	}
    	/// <summary>
    	/// Its tables are read only during prediction. Constructing an instance does no table work
    	/// beyond storing references to the shared static arrays.
    	/// </summary>
    	protected class DFA33 : DFA
    	{
    		
    		public DFA33(BaseRecognizer recognizer)
    		{
    			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
    			this.recognizer = recognizer;
    			this.decisionNumber = S300TokenTypes.PAUSE;
    			this.eot = S300_S300SingleMult.p3aOW8jqBH;
    			this.eof = S300_S300SingleMult.VojOQ4oNKe;
    			this.min = S300_S300SingleMult.kw6OTWgkxO;
    			this.max = S300_S300SingleMult.Kw2Ob6RSmj;
    			this.accept = S300_S300SingleMult.iXNOqE28Ip;
    			this.special = S300_S300SingleMult.Jf7OY9T5vo;
    			this.transition = S300_S300SingleMult.MsCODPgeWZ;
    			
    		}

    		override public string Description { get { return FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(220900); } }
    	}
    	/// <summary>
    	/// Last predictor in the file. Its Description text is obtained the same way as the others,
    	/// from a call with its own fixed numeric argument.
    	/// </summary>
    	protected class DFA35 : DFA
    	{
    		
    		public DFA35(BaseRecognizer recognizer)
    		{
    			deNqNtGwEkoO7D497a.cC0KE8SbfECHHNtmAx.R4iSxhjzf98J8();
    			this.recognizer = recognizer;
    			// This decision number is taken from the CCA token-type constant, so renumbering
    			// the token types changes the value this predictor reports.
    			this.decisionNumber = S300TokenTypes.CCA;
    			this.eot = S300_S300SingleMult.TlyOfPTvoo;
    			this.eof = S300_S300SingleMult.axdOaQFe6Q;
    			this.min = S300_S300SingleMult.CU2OF7Ujyb;
    			this.max = S300_S300SingleMult.KluOcnN8ER;
    			this.accept = S300_S300SingleMult.YBROL9mXbf;
    			this.special = S300_S300SingleMult.J1DOE8Rnpc;
    			this.transition = S300_S300SingleMult.pGVO2AgYyK;
    			
    		}

    		override public string Description { get { return FMFAc4RxdnBjmJOeYE.D9eETQ8t1ZpOiRCOsF.seZu4cy4cv(221272); } }
    	}
}
