/*
 * Builds Sigma300 source text for a mux that picks one of several input pins by index. Each
 * directive goes into a list as one string, and ArrayListToString then combines them. The Code
 * property sends linear slew to GetLinearSlewCode and every other SelectedSlewType value to
 * GetShapedSlewCode. Both generators walk _pinDefinitions in order and declare one variable per
 * pin, named Uid followed by the pin name. They sort those names into position-indexed lists and
 * then emit address-advance and parameter lines that read those lists by index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sigma300.Sample
{
    /// <summary>
    /// Index selectable mux that generates its code for Sigma300.
    /// </summary>
    public sealed class Sigma300IndexSelectableMux : IndexSelectableMuxMonoNoSlew, ISigma300Algorithm
    {
        /// <summary>
        /// Set the supported Slew Types.
        /// </summary>
        public Sigma300IndexSelectableMux()
        {
            // Five slew names are offered, but Code tests only SLEW_LINEAR, so the other four all
            // produce the shaped code.
            SupportedSlewTypes = new Collection<string>
            {GenericMux.SLEW_LINEAR,
                GenericMux.SLEW_EXP,  
                GenericMux.SLEW_SMOOTHSTEP, 
                GenericMux.SLEW_SINE, 
                GenericMux.SLEW_CIRCLE};                                   
        }

        /// <summary>
        /// this algorithm does not do anything with data. its just moves things around.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Compute reference text.
        /// </summary>
        public override string ComputeReference
        {
            get { return "Moves-Copies Data Around.\r\nDortaTor Inc.\r\nInc.2015"; }
        }

        /// <summary>
        /// The display name.
        /// </summary>
        public override string Name
        {
            get { return "Index Selectable Source Sigma300"; }
        }

        /// <summary>
        /// Revision 1.0.0.0 
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// The Sigma300 code for the selected slew type.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // String == compares values, so any other value, including null, falls through to
                // GetShapedSlewCode.
                if (SelectedSlewType == GenericMux.SLEW_LINEAR)
                {                    
                    return GetLinearSlewCode();
                }
                
                return GetShapedSlewCode();
            }
        }
        
        /// <summary>
        /// Debug information is visible.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible
        {
            get { return true; }
        } 

        /// <summary>
        /// Sorts pins into three lists: control pins into selectPinsGen, non-control target pins
        /// into targetPins and lst, and the rest into selectPins. It then reads selectPinsGen[0]
        /// and selectPins[0], so it needs at least one control pin and one non-control, non-target
        /// pin, or indexing throws ArgumentOutOfRangeException.
        /// </summary>
        private string GetLinearSlewCode()
        {
            ArrayList list = new ArrayList();
            list.Add(string.Format(".var/dm" + Uid));           
            
            List<string> targetPins = new List<string>();
            List<string> selectPins = new List<string>(); 
            List<string> selectPinsGen = new List<string>();

            string lst = "";

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // DataType is checked before IsTarget, so a control pin flagged as a target goes
                // to selectPinsGen and never to targetPins.
                if (_pinDefinitions[i].DataType == EDataType.Control)
                {
                    string Element = Uid + _pinDefinitions[i].Name;
                    selectPinsGen.Add(Element);
                    list.Add(".var/dm" + Element + " = 1;");
                }
                else if (_pinDefinitions[i].IsTarget)
                {
                    string Name = Uid + _pinDefinitions[i].Name;
                    list.Add(".var/dm" + Name + " = 1;");
                    targetPins.Add(Name);
                    lst = lst + "," + Name;
                }
                else
                {
                    string Name = Uid + _pinDefinitions[i].Name;
                    list.Add(".var/dm" + Name + " = 1;");
                    selectPins.Add(Name);                    
                }
            }
            
            // Only leading commas are removed, and with no target pins lst stays empty.
            lst = lst.TrimStart(new char[]{',',});
            
            list.Add(String.Format("@adr = @adr + {0};", Uid));

            // The first format argument is the target-pin count, so two target pins give
            // ".param/ro2=@adr;".
            list.Add(String.Format(".param/ro{0}=@adr;", targetPins.Count, lst));
            list.Add(".param/ro0=@adr;");

            // The first control pin found in pin order becomes the inline property name.
            list.Add(".inline_property/d" + selectPinsGen[0] + ";");
            list.Add(".var/d_in = din0;");
            list.Add(".var/d_state = 0;");
            list.Add(".var/d_count = 0;");
            list.Add(".inline_property/cm_ms = 0;");
            list.Add(".inline_data/cm_ls = 1;");
            list.Add(".var/d" + selectPins[0] + " = cm_input0;");

            list.Add("@adr = @adr + 3;");

            return ArrayListToString(list);
        }

        /// <summary>
        /// Uses a different split from the linear path because IsTarget is tested first. Target
        /// control pins go to targetPins, target non-control pins go to selectPins (the switched
        /// inputs), and all non-target pins go to selectPinsGen. The emitted code then handles
        /// selectPins in groups of four.
        /// </summary>
        private string GetShapedSlewCode()
        {
            ArrayList list = new ArrayList();
            list.Add(string.Format(".var/dm" + Uid));           
            
            List<string> targetPins = new List<string>();
            List<string> selectPins = new List<string>(); 
            List<string> selectPinsGen = new List<string>();

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (_pinDefinitions[i].DataType == EDataType.Control)
                    {
                        string Name = Uid + _pinDefinitions[i].Name;
                        list.Add(".var/dm" + Name + " = 1;");
                        targetPins.Add(Name);
                    }
                    else
                    {
                        string Name = Uid + _pinDefinitions[i].Name;
                        list.Add(".var/dm" + Name + " = 1;");
                        selectPins.Add(Name);    
                    }

                }
                else
                {
                    string Name = Uid + _pinDefinitions[i].Name;
                    list.Add(".var/dm" + Name + " = 1;");
                    selectPinsGen.Add(Name);
                }
            }

            // Length of the cm_0 and cm_1 arrays, capped at 4, with 3 raised to 4. So it can only
            // be 0, 1, 2 or 4: three inputs give 4, and seven give min(7,4) = 4.
            int arrayCount = Math.Min(selectPins.Count, 4);

            if (3 == arrayCount)
            {
                arrayCount = 4;
            }

            // Count2 rounds up only when the remainder mod 4 is 3: 7 becomes 8 and 11 becomes 12,
            // while 5 and 6 stay as they are. It sets how many cm_input declarations follow.
            int Count2 = selectPins.Count;
            
            if (3 == (Count2 % 4))
            {
                Count2++;
            }

            list.Add(String.Format("@adr = @adr + {0};", Uid));

            list.Add(".var/ch_0 = 0;");
            list.Add(".var/ch_1 = 0;");
            // One ch_input variable per select pin, numbered from zero.
            for(int i = 0; i < selectPins.Count; i++)
            {
                list.Add(".var/ch_input" + i.ToString() + " = 1;");
            }            

            list.Add("@adr = @adr + 3;");

            list.Add(".var/ch_1 = 0;");
            for (int i = 0; i < Count2; i++)
            {
                list.Add(".var/cm_input" + i.ToString() + " = 1;");
            }
            list.Add("@adr = @adr + 3;");

            // load in batches of 4. 
            for (int i = 0; i < selectPins.Count; i += 4)
            {
                int Count = Math.Min(4, selectPins.Count - i);

                list.Add(string.Format(".param/ch_" + i.ToString() + "[{0}] = @adr;", Count));
            }

            list.Add(".var/cm_out5;");
            // Needs at least one target control pin, or targetPins[0] throws.
            list.Add(".inline_property/d" + targetPins[0] + ";");
            list.Add(".var/d_in = din0;");
            list.Add(".param/cm_ms;");
            list.Add(".param/cb_ms;");
            list.Add(".param/cm_ms = ro1;");
            list.Add(string.Format(".var/cm_0[{0}] = 0;", arrayCount));
            list.Add(string.Format(".var/cm_1[{0}] = 0;", arrayCount));

            // Branches on the input count: 2, 3, or anything else. The else branch reads
            // selectPins[0] through [3], so zero or one select pin throws there, as does any count
            // under four.
            if (selectPins.Count == 2)
            {
                list.Add(".param/cm_input0 = d" + selectPins[0] + ";");
                list.Add(".param/cm_input1 = d" + selectPins[1] + ";");
                list.Add(".param/cm_0[1] = ch_0[1];");
                list.Add(".param/cm_out1 = cm_input0;");
                list.Add(".param/cm_out2 = cm_input1;");
                // selectPinsGen[0] requires at least one non-target pin in every branch.
                list.Add(".var/d" + selectPinsGen[0] + " = cm_out0;");
            }
            else if (selectPins.Count == 3)
            {
                list.Add(".param/cm_input0 = d" + selectPins[0] + ";");
                list.Add(".param/cm_input1 = d" + selectPins[1] + ";");
                list.Add(".param/cm_input2 = d" + selectPins[2] + ";");

                list.Add(".param/cm_0[2] = ch_0[2];");
                list.Add(".param/cm_out1 = cm_input0;");
                list.Add(".param/cm_out3 = cm_input2;");
                list.Add(".var/d" + selectPinsGen[0] + " = cm_out0;");
            }
            else
            {
                list.Add(".param/cm_input0 = d" + selectPins[0] + ";");
                list.Add(".param/cm_input1 = d" + selectPins[1] + ";");
                list.Add(".param/cm_input2 = d" + selectPins[2] + ";");
                list.Add(".param/cm_input3 = d" + selectPins[3] + ";");
                list.Add(".param/cm_0[2] = ch_0[2];");
                list.Add(".param/cm_out2 = cm_input1;");
                list.Add(".param/cm_out4 = cm_input3;");

                // i is declared outside the loop so that afterwards it marks the first select pin
                // not covered by a full group.
                int i = 4;
                // A group runs only while four pins remain from i. With 10 pins, i=4 runs (4<7)
                // and i=8 stops (8<7 is false), leaving two. With 8 pins, i=4 runs (4<5) and
                // nothing is left.
                for (; i < selectPins.Count - 3; i += 4)
                {
                    list.Add(".param/cm_ms = ro" + i.ToString() + ";");
                    list.Add(".param/cm_ls = ro2" + i.ToString() + ";");
                    list.Add(".param/cm_input0 = d" + selectPins[i] + ";");
                    list.Add(".param/cm_input1 = d" + selectPins[i + 1] + ";");
                    list.Add(".param/cm_input2 = d" + selectPins[i + 2] + ";");
                    list.Add(".param/cm_input3 = d" + selectPins[i + 3] + ";");
                    list.Add(".param/cm_0[2] = ch_0[2];");

                    // The first extra group, at i=4, writes through cm[3]. Later groups write
                    // through cm_ms[3].
                    if (i > 4)
                    {
                        list.Add(".param/cm_out4 = cm_ms[3] = cm_input3;");
                    }
                    else
                    {
                        list.Add(".param/cm_out4 = cm[3] = cm_input3;");
                    }

                    // The advance uses the group's start index, so the group at 8 emits "@adr =
                    // @adr + 8;".
                    list.Add("@adr = @adr + " + i.ToString() + ";");
                }

                // Remainder of 0 to 3 pins after the full groups. With 0 none of the tail blocks
                // below emit anything.
                int Count = selectPins.Count - i;
                // A single leftover pin is loaded alone through slot 0.
                if (1 == Count)
                {
                    list.Add(".param/cm_ms = ro" + i.ToString() + ";");
                    list.Add(".param/cm_ls = ro2" + i.ToString() + ";");
                    list.Add(".param/cm_input0 = d" + selectPins[i] + ";");
                    list.Add(".param/cm_0[0] = ch_0[0];");

                    if (i > 4)
                    {
                        list.Add(".param/cm_out1 = cm_ms[3] = cm_input;");
                    }
                    else
                    {
                        list.Add(".param/cm_out1 = cm[0] = cm_input;");
                    }

                    list.Add("@adr = @adr + " + i.ToString() + ";");
                }
                else if (Count == 2)
                {
                    list.Add(".param/cm_ms = ro" + i.ToString() + ";");
                    list.Add(".param/cm_ls = ro2" + i.ToString() + ";");

                    list.Add(".param/cm_input0 = d" + selectPins[i] + ";");
                    list.Add(".param/cm_input1 = d" + selectPins[i + 1] + ";");
                    list.Add(".param/cm_0[1] = ch_0[1];");

                    if (i > 4)
                    {
                        list.Add(".param/cm_out1 = cm_ms + 3 = cm_input0;");
                    }
                    else
                    {
                        list.Add(".param/cm_out1 = cm[0] = cm_input0;");
                    }

                    list.Add("@adr = @adr + " + i.ToString() + ";");
                }
                else if (Count == 3)
                {
                    list.Add(".param/cm_ms = ro" + i.ToString() + ";");
                    list.Add(".param/cm_ls = ro2" + i.ToString() + ";");

                    list.Add(".param/cm_input0 = d" + selectPins[i] + ";");
                    list.Add(".param/cm_input1 = d" + selectPins[i + 1] + ";");
                    list.Add(".param/cm_input2 = d" + selectPins[i + 2] + ";");
                    list.Add(".param/cm_0[2] = ch_0[2];");

                    if (i > 4)
                    {
                        list.Add(".param/cm_out1 = cm_ms[0] = cm_input0;");
                    }
                    else
                    {
                        list.Add(".param/cm_out1 = cm[0] = cm_input0;");
                    }

                    list.Add("@adr = @adr + " + i.ToString() + ";");
                }

                // Emitted when a loop group ran (i ends above 4) or pins were left over. For
                // exactly four pins, i stays 4 and Count is 0, so the line is skipped, while 5 or
                // 8 pins emit it.
                if ((i > 4)|| (Count > 0))
                {
                    list.Add(".param/cm4_ms = ro3");
                }

                // The output variable takes the first non-target pin's name, as in the two- and
                // three-input branches.
                list.Add(".var/d" + selectPinsGen[0] + " = cm_out0;");
            }

            // Every branch ends with this advance of 3 before the list is joined.
            list.Add("@adr = @adr + 3;");

            return ArrayListToString(list);
        } 
    }
}
