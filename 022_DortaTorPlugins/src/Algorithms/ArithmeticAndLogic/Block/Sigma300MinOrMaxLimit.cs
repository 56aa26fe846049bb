/*
 * Generates the Sigma300 program text for a block-processed minimum/maximum limit over any number
 * of input channels. The explicit Code getter reads the limit and limit-inclusion properties set
 * up by the MinOrMaxLimit base class. It declares one memory word per pin, sorts the pin tags into
 * input and output lists, and emits a block-rate limit derived from BlockSize. The input list is
 * then walked in groups of four, and each group gets its own source/target bindings, limit
 * variables, constants and condition lines. Everything is collected in order and turned into one
 * string by the inherited ArrayListToString helper.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Block.MinOrMaxLimitNames;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Block
{
    /// <summary>
    /// This class implements Sigma300 version of the abstract class "MinOrMaxLimit" and it represents the (Min/Max) Limit
    /// algorithm for Sigma300 DSPs.
    /// </summary>
    /// <remarks>This algorithm has N channels in x 1 channel out.  To call this class in Schematic, \n
    /// create a single-pin-binding block, and then create an object of type Sigma300MinOrMaxLimit inside that.
    /// </remarks>
    ///
    public sealed class Sigma300MinOrMaxLimit : MinOrMaxLimit, ISigma300Algorithm
    {
        // The limit property the MinOrMaxLimit base creates.
        private const string TAG_LIMIT = "Limit";

        #region Properties

        /// <summary>
        /// Every algorithm belongs to a base processing class. This property returns the processing class
        /// that this algorithm belongs to. This algorithm is Block processing.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// To display on the control panel
        /// </summary>
        public override string Name => "Min/Max Limit";

        public override Version VersionNumber => new Version(1, 0, 0, 0);


        #endregion

        #region ISigma300Algorithm Implementation

        /// <summary>
        /// Explicit interface implementation, so callers reach it only through an
        /// ISigma300Algorithm reference. It is rebuilt from the current pins and properties on
        /// every read.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Holds the output lines in emission order, because the declarations must come
                // before the NAMES and instruction sections that refer to them.
                var retArrayList = new ArrayList();

                //Get the Property Values
                string strPropertyValue = base.PluginProperties.Single(t => t.Name == TAG_LIMIT).Value.ToString();
                // Single throws if the limit-inclusion property is missing or appears more than
                // once. The value chooses the constant set further down: 0 gives all u() constants
                // and 1 gives an l() third constant. Any other value emits no constants at all.
                int nPropertyValue = Convert.ToInt32(base.PluginProperties.Single(t => t.Name == TAG_LIMIT_INCLUSION).Value);
                string mvFilterName = "";

                List<string> ListTagsInput = new List<string>();
                List<string> ListTagsOutput = new List<string>();

                // Pin order decides channel order. The n-th target pin becomes input channel n,
                // and the n-th non-target pin is paired with it by the same index in the group
                // loop.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        mvFilterName = Uid + _pinDefinitions[i].Name;
                        ListTagsInput.Add(mvFilterName);
                    }
                    else
                    {
                        mvFilterName = Uid + _pinDefinitions[i].Name;
                        ListTagsOutput.Add(mvFilterName);
                    }
                    // Every pin, whether target or not, gets a one-word memory declaration named
                    // Uid plus the pin name.
                    retArrayList.Add("\n$" + mvFilterName + "\twords 1 default = 0");
                }
                retArrayList.Add(string.Format("NAMES ={0}", Uid));
                retArrayList.Add("EXTERNAL_REFERENCES { ");
                // The rate divisor shrinks as the block grows. For BlockSize 64, log2(32) is 5, so
                // the line reads "MAX_BLOCK_RATE = 1/19 fs". For BlockSize 8, log2(4) is 2, which
                // gives 1/22.
                retArrayList.Add(string.Format("MAX_BLOCK_RATE     = 1/{0} fs ;", (24 - (int)(Math.Log(BlockSize / 2, 2)))));
                retArrayList.Add("}");

                // This loop is for ADD_CONDITION_MMINLIMIT per 4 Channel MISO
                for (int i = 0; i < ListTagsInput.Count; i += 4)
                {
                    // This is the index of the last channel used in the current group of four,
                    // from 0 to 3. With 6 inputs, i=0 gives min(5,3)=3, so channels ch1 to ch4 are
                    // emitted. Then i=4 gives min(1,3)=1, so only ch1 and ch2 are emitted.
                    var mvTemplength = Math.Min(ListTagsInput.Count - (i + 1), 3);
                    // Because the loop keeps i below ListTagsInput.Count, the value is never
                    // negative, so the first channel of each group is always emitted.
                    if (mvTemplength >= 0)
                    {
                        // The ch1 to ch4 slot names are reused in every group. Only the source and
                        // target tags change, selected by the group offset i.
                        retArrayList.Add("$ch1 = mem_source (" + ListTagsInput[i] + ");");
                        retArrayList.Add("$" + ListTagsOutput[i] + "_ch1_op = mem_target_16bit (_ch1);");
                    }
                    if (mvTemplength >= 1)
                    {
                        retArrayList.Add("$ch2 = mem_source (" + ListTagsInput[i + 1] + ");");
                        retArrayList.Add("$" + ListTagsOutput[i + 1] + "_ch2_op = mem_target_16bit (_ch2);");
                    }
                    if (mvTemplength >= 2)
                    {
                        retArrayList.Add("$ch3 = mem_source (" + ListTagsInput[i + 2] + ");");

                        retArrayList.Add("$" + ListTagsOutput[i + 2] + "_ch3_op = mem_target_16bit (_ch3);");
                    }

                    if (mvTemplength >= 3)
                    {
                        retArrayList.Add("$ch4 = mem_source (" + ListTagsInput[i + 3] + ");");
                        retArrayList.Add("$" + ListTagsOutput[i + 3] + "_ch4_op = mem_target_16bit (_ch4);");
                    }

                    // Separates the source/target bindings above from the per-channel limit
                    // variables, constants and conditions that follow for this group.
                    retArrayList.Add("IN");

                    #region Pin Declarations

                    if (mvTemplength >= 0)
                    {
                        // Each limit variable is named from the limit property's value plus the
                        // channel slot suffix, for example Limit_ch1 when the value is "Limit".
                        retArrayList.Add("$" + strPropertyValue + "_ch1 var");
                    }
                    if (mvTemplength >= 1)
                    {
                        retArrayList.Add("$" + strPropertyValue + "_ch2 var");
                    }
                    if (mvTemplength >= 2)
                    {
                        retArrayList.Add("$" + strPropertyValue + "_ch3 var");
                    }
                    if (mvTemplength >= 3)
                    {
                        retArrayList.Add("$" + strPropertyValue + "_ch4 var");
                    }

                    #endregion

                    #region Constant Value selector in LIMIT condition

                    // Each channel slot owns three consecutive constants. Slot k uses
                    // Constant(3k-2) to Constant(3k), so ch3 uses Constant7 to Constant9.
                    if (nPropertyValue == 0)
                    {
                        if (mvTemplength >= 0)
                        {
                            retArrayList.Add("$Constant1 = u(7.2253184E-09); ");
                            retArrayList.Add("$Constant2 = u(7.2253184E-09);");
                            retArrayList.Add("$Constant3 = u(7.2253184E-09);");
                        }
                        if (mvTemplength >= 1)
                        {
                            retArrayList.Add("$Constant4 = u(7.2253184E-09); ");
                            retArrayList.Add("$Constant5 = u(7.2253184E-09);");
                            retArrayList.Add("$Constant6 = u(7.2253184E-09);");
                        }
                        if (mvTemplength >= 2)
                        {
                            retArrayList.Add("$Constant7 = u(7.2253184E-09); ");
                            retArrayList.Add("$Constant8 = u(7.2253184E-09);");
                            retArrayList.Add("$Constant9 = u(7.2253184E-09);");
                        }
                        if (mvTemplength >= 3)
                        {
                            retArrayList.Add("$Constant10 = u(7.2253184E-09); ");
                            retArrayList.Add("$Constant11 = u(7.2253184E-09);");
                            retArrayList.Add("$Constant12 = u(7.2253184E-09);");
                        }
                    }
                    else if (nPropertyValue == 1)
                    {
                        // Matches the 0 case except that the third constant of each slot is
                        // written with l() instead of u().
                        if (mvTemplength >= 0)
                        {
                            retArrayList.Add("$Constant1 = u(7.2253184E-09); ");
                            retArrayList.Add("$Constant2 = u(7.2253184E-09);");
                            retArrayList.Add("$Constant3 = l(7.2253184E-09);");
                        }
                        if (mvTemplength >= 1)
                        {
                            retArrayList.Add("$Constant4 = u(7.2253184E-09); ");
                            retArrayList.Add("$Constant5 = u(7.2253184E-09);");
                            retArrayList.Add("$Constant6 = l(7.2253184E-09);");
                        }
                        if (mvTemplength >= 2)
                        {
                            retArrayList.Add("$Constant7 = u(7.2253184E-09); ");
                            retArrayList.Add("$Constant8 = u(7.2253184E-09);");
                            retArrayList.Add("$Constant9 = l(7.2253184E-09);");
                        }
                        if (mvTemplength >= 3)
                        {
                            retArrayList.Add("$Constant10 = u(7.2253184E-09); ");
                            retArrayList.Add("$Constant11 = u(7.2253184E-09);");
                            retArrayList.Add("$Constant12 = l(7.2253184E-09);");
                        }
                    }
                    #endregion

                    #region ADD_CONDITION_MMINLIMIT
                    // Each condition refers to the first constant of its slot's triple (1, 4, 7 or
                    // 10). This ties the number of conditions to the number of channels in the
                    // group.
                    if (mvTemplength >= 0)
                    {
                        retArrayList.Add("ADD_CONDITION_MMINLIMIT( " + strPropertyValue + ", Constant1) 2;");
                    }

                    if (mvTemplength >= 1)
                    {
                        retArrayList.Add("ADD_CONDITION_MMINLIMIT( " + strPropertyValue + ", Constant4) 2;");
                    }

                    if (mvTemplength >= 2)
                    {

                        retArrayList.Add("ADD_CONDITION_MMINLIMIT( " + strPropertyValue + ", Constant7) 2;");
                    }

                    if (mvTemplength >= 3)
                    {
                        retArrayList.Add("ADD_CONDITION_MMINLIMIT( " + strPropertyValue + ", Constant10) 2;");
                    }
                    #endregion

                    // Ends each group of four with a blank line, so consecutive groups stay
                    // separate in the output.
                    retArrayList.Add("\n");
                }
                retArrayList.Add("\t");
                // The ArrayList is joined by the inherited ArrayListToString helper, so how the
                // lines are separated depends on that helper.
                return ArrayListToString(retArrayList);
            }
        }

        public bool DebugVisible => true;
        #endregion
    }
}
