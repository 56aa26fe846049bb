/*
 * Defines the result objects that the rules of the S300_S300RealParallel parser hand back. There
 * is one nested class per rule, and each derives from ANTLR's ParserRuleReturnScope. The inherited
 * part records the start and stop tokens of the matched input. Each subclass adds a private field
 * behind an overridden Tree property, so a built syntax tree can be stored and read back from the
 * same object. Three classes also carry a public string index next to the tree. No class here
 * holds static state, so a value set on one result object never shows up in another.
 */
namespace Sigma300
{
    using System.Collections.Generic;

    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using Stack = Antlr.Runtime.Collections.StackList;

    using IDictionary = System.Collections.IDictionary;
    using Hashtable = System.Collections.Hashtable;


    public partial class S300_S300RealParallel : SigmaParser
    {
        /// <summary>
        /// Result holder for the real_parallel rule; each instance owns its tree field, so two
        /// results of this type never see each other's tree.
        /// </summary>
        public class real_parallel_return : ParserRuleReturnScope
        {
            /// <summary>
            /// Backing store for Tree; it starts as null, so a reader gets null until something
            /// assigns Tree on this instance.
            /// </summary>
            object tree;
            /// <summary>
            /// Overrides the base property so that a value written through the setter is kept in
            /// this instance's own field and returned by the getter.
            /// </summary>
            public override object Tree
            {
                // Hands back the stored reference itself, not a copy, so later changes made to the
                // tree object are visible through every holder of that reference.
                get { return tree; }
                // Takes any object, null included, with no type check, so whoever reads Tree must
                // cast it to the node type it expects.
                set { tree = value; }
            }
        };
        /// <summary>
        /// Same layout as real_parallel_return; only the type differs, which is what lets a caller
        /// tell the rule results apart.
        /// </summary>
        public class real_parll_ops_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Tree-only result like the classes above; it adds no token or value fields beyond what
        /// ParserRuleReturnScope already provides.
        /// </summary>
        public class alu_realinst_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// The base class supplies Start and Stop, so a prll_load_store result can report the span
        /// of tokens it covered as well as its tree.
        /// </summary>
        public class prll_load_store_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Holds only a tree; any value this rule works out must travel inside that tree, because
        /// the class has no other field for it.
        /// </summary>
        public class prll_dags_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// The dm0 and dm1 result classes in the following pairs are identical in shape; they
        /// differ only in type name, so code that handles one cannot take the other without a cast.
        /// </summary>
        public class prll_ldst_dm0_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Counterpart of prll_ldst_dm0_return with the same single tree field.
        /// </summary>
        public class prll_ldst_dm1_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Load result for dm0; like the store and ld/st variants nearby, it exposes nothing but
        /// Tree and the inherited token bounds.
        /// </summary>
        public class prll_load_dm0_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class prll_load_dm1_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Store result for dm0, built the same way as the load classes above.
        /// </summary>
        public class prll_store_dm0_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class prll_store_dm1_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Tree-only result; Tree reads null until it has been assigned.
        /// </summary>
        public class prll_dm0_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class prll_dm1_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Unlike most classes here, this one returns a string index alongside the tree.
        /// </summary>
        public class prll_post_increment_return : ParserRuleReturnScope
        {
            /// <summary>
            /// Public field with no accessor logic; it stays null until assigned, and nothing in
            /// this class keeps it in step with the tree's content.
            /// </summary>
            public string index;

            /// <summary>
            /// Kept private so the tree is reached only through the Tree override.
            /// </summary>
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Shape matches prll_post_increment_return: an index string plus a tree.
        /// </summary>
        public class post_inc_return : ParserRuleReturnScope
        {
            /// <summary>
            /// Defaults to null; a caller that reads it without checking for null must be sure it
            /// has been set.
            /// </summary>
            public string index;

            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Tree-only result for prll_ld; its paired class prll_str_return has the same layout.
        /// </summary>
        public class prll_ld_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class prll_str_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Tree-only result; the accumulator name says nothing about its layout, which is the same
        /// as its neighbours'.
        /// </summary>
        public class prll_accum_fld_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Third and last class in this file that carries an index string next to the tree.
        /// </summary>
        public class ptr_mod_return : ParserRuleReturnScope
        {
            /// <summary>
            /// Separate from the tree, so setting Tree leaves index as it was, and setting index
            /// leaves Tree as it was.
            /// </summary>
            public string index;

            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Start of the single, double, triple and quad x/y result classes; every one of them
        /// stores only a tree.
        /// </summary>
        public class xy_single_pll_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class x_single_pll_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// The y-side twin of x_single_pll_return, with the same single field.
        /// </summary>
        public class y_single_pll_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Double result; the field layout does not change with the count in the name.
        /// </summary>
        public class xy_double_pll_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class xy_triple_pll_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Quad result; like the other counts it keeps a single tree, not one per element.
        /// </summary>
        public class xy_quad_pll_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// The x/y double, triple and quad classes that follow have the same field layout as each
        /// other.
        /// </summary>
        public class prll_x_dbl_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class prll_y_dbl_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class prll_x_tri_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class prll_y_tri_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class prll_x_quad_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class prll_y_quad_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Tree-only result; the base class still records the start and stop tokens of the matched
        /// span.
        /// </summary>
        public class mac_realinst_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// A distinct type with the same layout as mac_realinst_return.
        /// </summary>
        public class parall_mac_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// First of the dot2 double results; each later class in this group stores one tree and
        /// nothing else.
        /// </summary>
        public class dot2_dble_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Operand-group result; its parts can only be reached through the stored tree.
        /// </summary>
        public class dot2_dble_oprds_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class dp_y_dbl_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Tree-only result; Tree is null until assigned.
        /// </summary>
        public class dpfields_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Final-part result; whatever it covers is carried in the tree, since the class has no
        /// other field for it.
        /// </summary>
        public class dots2_dbl_final_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// The dots2_dbl_src classes numbered 00 to 31 below share one layout, so only the type
        /// tells them apart.
        /// </summary>
        public class dots2_dbl_src00_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class dots2_dbl_src01_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class dots2_dbl_src10_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Same shape as the src00 to src10 classes.
        /// </summary>
        public class dots2_dbl_src11_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class dots2_dbl_src20_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class dots2_dbl_src21_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Same shape again; Tree starts as null here as well.
        /// </summary>
        public class dots2_dbl_src30_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class dots2_dbl_src31_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// First of the dual_data results; each one keeps a single tree.
        /// </summary>
        public class dual_data_mult_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Operand result; its contents can only be reached through Tree.
        /// </summary>
        public class dual_data_oprd_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class dual_data_0_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class dual_data_1_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// The A and B variants of dual_data_0 and dual_data_1 have identical layouts.
        /// </summary>
        public class dual_data_0A_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class dual_data_0B_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class dual_data_1A_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class dual_data_1B_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// The x pair classes 0 to 3 and y_0 share the same single-field layout.
        /// </summary>
        public class x_0_pairs_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class x_1_pairs_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class x_2_pairs_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class x_3_pairs_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Only a y_0 pair result is declared here, next to four x pair results.
        /// </summary>
        public class y_0_pairs_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// The dual_x results for 0, 2, 4 and 6 and the dual_y0 result each store only a tree.
        /// </summary>
        public class dual_x0_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class dual_x2_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class dual_x4_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class dual_x6_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Tree-only result, the same shape as the dual_x classes.
        /// </summary>
        public class dual_y0_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Start of the dot2 special results; each class in the group has one tree field.
        /// </summary>
        public class dot2_special_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Source result; the src0 and src1 classes after it have the same layout.
        /// </summary>
        public class dots2_spl_src_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class dots2_spl_src0_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public class dots2_spl_src1_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Tree-only result; it reads null until Tree is assigned.
        /// </summary>
        public class x_sp_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// First of the dot3 special results, built like the dot2 special group.
        /// </summary>
        public class dot3_special_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        /// <summary>
        /// Source result for dot3; its element class follows with the same field.
        /// </summary>
        public class dots3_sp_src_return : ParserRuleReturnScope
        {
            object tree;
            public override object Tree
            {
                get { return tree; }
                set { tree = value; }
            }
        };
        public partial class dots3_sp_src0_return : ParserRuleReturnScope
        {

            /// <summary>
            /// Backing field for the last, partial result class; its Tree override stores the tree
            /// here.
            /// </summary>
            object tree;
            /// <summary>
            /// Overrides the inherited Tree so this partial class keeps its tree in its own field,
            /// like every other class in this file.
            /// </summary>
            public override object Tree
            {
                // Returns the same reference that was last assigned, or null if Tree was never
                // set.
                get { return tree; }
                // Overwrites any earlier tree; the previous reference is dropped from this object.
                set { tree = value; }
            }
        };
    };
}
