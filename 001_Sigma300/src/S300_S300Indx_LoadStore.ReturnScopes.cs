/*
 * Declares, inside the partial parser class, one small result type per grammar rule, each deriving
 * from the ANTLR runtime's ParserRuleReturnScope so that a rule can hand back the token span it
 * matched together with the tree it built. Every type stores that tree in its own protected field.
 * It exposes the tree through an override of Tree whose getter and setter touch only that field. A
 * few types also carry extra public fields, either a bool offset plus a string index or just a
 * string index, which a caller reads after the rule returns. The types hold no logic and share no
 * static state.
 */
using Antlr.Runtime;
using Sigma300;
namespace Sigma300;
public partial class S300_S300Indx_LoadStore : SigmaParser {
	#region Rule return scopes
	/// <summary>
	/// Tree starts as null and afterwards holds whatever was last assigned to it. The getter
	/// returns the stored reference as is, with no copy, cast or check, so a null assignment reads
	/// back as null.
	/// </summary>
	public class acc_load_idx_return : ParserRuleReturnScope {
		/// <summary>
		/// Protected rather than private, so a subclass of this scope could reach the stored tree
		/// directly without going through the property.
		/// </summary>
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	/// <summary>
	/// Each following scope repeats the same field-plus-override pair as acc_load_idx_return. They
	/// share no intermediate base, so a change to how the tree is kept has to be made in every one
	/// of them.
	/// </summary>
	public class acc_store_idx_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class mov_reg_load_ix_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class mov_reg_store_ix_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class pointer_load_ix_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class pointer_store_ix_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class xy_misc_load_idx_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class xy_misc_store_idx_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	/// <summary>
	/// The four types starting here follow the same load and store pairing as the acc, mov_reg,
	/// pointer and xy_misc types above. Each adds nothing to the pattern beyond the tree.
	/// </summary>
	public class cplx_load_acc_idx_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class cplx_store_acc_idx_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class cplx_load_xy_idx_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class cplx_store_xy_idx_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	/// <summary>
	/// Only the tree is carried here. A caller gets the matched span from the inherited Start and
	/// Stop of ParserRuleReturnScope, not from fields of this type.
	/// </summary>
	public class dynamic_array_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class dynamic_release_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	/// <summary>
	/// Like every type from here to memory_arg_return, this one declares no result field of its
	/// own. The push, pop, set and get variants are therefore interchangeable in shape and differ
	/// only in type name.
	/// </summary>
	public class stack_push_pop_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class reg_push_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class reg_pop_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class reg_get_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class reg_set_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class mov_regs_push_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class mov_regs_pop_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class mov_regs_set_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class mov_regs_get_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class pointer_push_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class pointer_pop_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class pointer_set_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class pointer_get_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class accum_push_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class accum_pop_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class accum_set_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class accum_get_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class xym_regs_push_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class xym_regs_pop_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class xym_regs_set_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class xym_regs_get_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class cplx_reg_push_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class cplx_reg_pop_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class cplx_reg_set_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class cplx_reg_get_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	/// <summary>
	/// First type with results beyond the tree. offset is false and index is null until a rule
	/// writes them. Both are public fields with no setter logic, so nothing checks or limits the
	/// values stored.
	/// </summary>
	public class memory_arg_return : ParserRuleReturnScope {
		/// <summary>
		/// Being a bool, offset cannot tell "never set" apart from an explicit false; a reader sees
		/// false in both cases.
		/// </summary>
		public bool offset;
		/// <summary>
		/// Null until assigned, so code reading index must handle null if the rule can finish
		/// without setting it.
		/// </summary>
		public string index;
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	/// <summary>
	/// Carries index like memory_arg_return but without offset. post_increment_cmplx_return,
	/// ptr_mod_idx_return, inc_mod_return and prt_inc_rb_return have the same shape. No shared base
	/// or interface exposes index, so a reader must know which of these concrete types it holds.
	/// </summary>
	public class post_increment_return : ParserRuleReturnScope {
		public string index;
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class post_increment_cmplx_return : ParserRuleReturnScope {
		public string index;
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	/// <summary>
	/// Carries only the tree; unlike ptr_mod_idx_return below, it exposes no index field, so
	/// nothing about an index can be read from it.
	/// </summary>
	public class sp_offset_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class sp_off_or_mod_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	/// <summary>
	/// Same single-field layout as post_increment_return; index stays null unless the rule assigns
	/// it.
	/// </summary>
	public class ptr_mod_idx_return : ParserRuleReturnScope {
		public string index;
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class pre_offset_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class allocpointer_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	/// <summary>
	/// Unlike inc_mod_return that follows, this scope has no index field, even though the two sit
	/// side by side.
	/// </summary>
	public class inc_dec_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class inc_mod_return : ParserRuleReturnScope {
		public string index;
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	/// <summary>
	/// The last type in this file with an index field; every scope after it holds only the tree.
	/// </summary>
	public class prt_inc_rb_return : ParserRuleReturnScope {
		public string index;
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class memories_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	/// <summary>
	/// The multi-line layout of Tree behaves exactly like the one-line form elsewhere. The getter
	/// returns the field and the setter overwrites it.
	/// </summary>
	public class pom_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree {
			get { return tree; }
			set { tree = value; }
		}
	};

	/// <summary>
	/// From here to the end, each scope carries only the tree.
	/// </summary>
	public class accum_single_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class accum_wide_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class accum_cplx_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class cplx_accum_fld_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class cplx_accum_sgl_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class cplx_accum_wide_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class cplx_acc_xy_regs_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	/// <summary>
	/// Tree-only like its neighbours; a caller reading anything other than Tree, Start or Stop from
	/// it would need a field this type does not declare.
	/// </summary>
	public class reg_xym_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class reg_single_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class reg_double_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class reg_triple_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class reg_quad_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class xy_single_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class x_single_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class y_single_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	/// <summary>
	/// Holds no count or other numeric result, only the tree; any value the rule matched must be
	/// taken from that tree or from the token span.
	/// </summary>
	public class alloc_count_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	/// <summary>
	/// Tree-only. Keeping the per-rule types separate, rather than reusing one class, lets each
	/// rule method return its own distinct type even though all the shapes match.
	/// </summary>
	public class xy_wide_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class x_double_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class y_double_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class x_triple_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class y_triple_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class x_quad_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	public class y_quad_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	/// <summary>
	/// Final scope, again tree-only. Reading Tree before it has been assigned yields null.
	/// </summary>
	public class xy_complex_sgl_return : ParserRuleReturnScope {
		protected object tree;
		public override object Tree { get { return tree; } set { tree = value; } }
	};
	#endregion
}
