/*
 * Builds, for one block's ordered list of algorithms, which FIR and IIR hardware-accelerator
 * outputs each algorithm must wait on. It also assigns each chosen accelerator link a slot in a
 * shared-state array that starts after an existing size. GenerateAcceleratorDepModuleList maps
 * each active accelerator output link to the algorithm that drives it, then, for every algorithm
 * reading such links, picks per hardware instance the link whose producer comes latest in list
 * order. It next picks one output link per accelerator, preferring one already depended upon, and
 * finally formats index strings for all picked links. The five public collections start empty in
 * the constructor and are only ever appended to, so results from successive calls accumulate in
 * one instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public class AcceleratorDependency
    {
        /// <summary>
        /// Entries have the form g_fAccelSharedState_&lt;uid&gt;_st[&lt;offset&gt;]. Final FIR
        /// links come first, then final IIR links, then depended-upon links that are not already
        /// among those.
        /// </summary>
        private ArrayList m_AcceleratorOffsets;
        public ArrayList AcceleratorOffsets
        {
            get { return m_AcceleratorOffsets; }
            private set { m_AcceleratorOffsets = value; }
        }

        /// <summary>
        /// One output link Uid per FIR accelerator with an active linked output, in block order.
        /// </summary>
        private ArrayList m_FIRAcceleratorLinks;
        public ArrayList FIRAcceleratorLinks
        {
            get { return m_FIRAcceleratorLinks; }
            private set { m_FIRAcceleratorLinks = value; }
        }

        private ArrayList m_IIRAcceleratorLinks;
        public ArrayList IIRAcceleratorLinks
        {
            get { return m_IIRAcceleratorLinks; }
            private set { m_IIRAcceleratorLinks = value; }
        }

        /// <summary>
        /// Maps an algorithm that reads IIR accelerator output to a List&lt;string&gt; of link
        /// Uids, with at most one per IIR instance.
        /// </summary>
        private Hashtable m_IIRDependantList;
        public Hashtable IIRDependantList
        {
            get { return m_IIRDependantList; }
            private set { m_IIRDependantList = value; }
        }

        /// <summary>
        /// Maps an algorithm that reads FIR accelerator output to a List&lt;string&gt; of link
        /// Uids, with at most one per FIR instance.
        /// </summary>
        private Hashtable m_FIRDependantList;
        public Hashtable FIRDependantList
        {
            get { return m_FIRDependantList; }
            private set { m_FIRDependantList = value; }
        }

        public AcceleratorDependency()
        {
            AcceleratorOffsets = new ArrayList();
            FIRAcceleratorLinks = new ArrayList();
            IIRAcceleratorLinks = new ArrayList();
            IIRDependantList = new Hashtable();
            FIRDependantList = new Hashtable();
        }

        /// <summary>
        /// List order of aBlockAlg is treated as execution order, so a higher index means a more
        /// recent producer. The incoming SharedStateSize is the first offset used, and the result
        /// is that size plus the sum of four link-list counts. Hashtable.Add throws
        /// ArgumentException if two accelerator outputs of one kind share a link Uid. It also
        /// throws if an algorithm already has an entry in a dependant table, which includes calling
        /// this twice with the same algorithms on one instance.
        /// </summary>
        public uint GenerateAcceleratorDepModuleList(ArrayList aBlockAlg, uint SharedStateSize)
        {
            //Create arraylists to temp hold FIR and IIR accelerator links.
            ArrayList pFIRAccelLinksAll = new ArrayList();
            ArrayList pIIRAccelLinksAll = new ArrayList();
            ArrayList tempIIRAcceleratorLinks = new ArrayList();
            ArrayList tempFIRAcceleratorLinks = new ArrayList();
            // Maps each accelerator output link Uid to the algorithm driving it, so an input link
            // can be resolved to its producer and that producer's HWAcceleratorInstance.
            Hashtable FIRLinksHash = new Hashtable();
            Hashtable IIRLinksHash = new Hashtable();
            // Holds producer algorithms, not Uids, each added once. firLinks keeps, at the same
            // index, the first link Uid seen from that producer, so every producer is later
            // represented by one link.
            ArrayList FIRAccelUniqueLinks = new ArrayList();
            ArrayList IIRAccelUniqueLinks = new ArrayList();
            ArrayList totalLinks = new ArrayList();
            // Offsets start at the size passed in, captured before SharedStateSize is increased
            // near the end.
            UInt32 currOffset = SharedStateSize;

            //There are only two fir hw instances available in 214XX family
            UInt32 firInstaceCount = 2;
            //There are eight iir hw instances supported
            UInt32 iirInstaceCount = 8;

            //Get all FIR accelerator output link lists
            foreach (GriffinAlgorithm pAlgo in aBlockAlg)
            {
                // An algorithm flagged as both FIR and IIR accelerator is entered in both maps.
                if (pAlgo.IsFIRAccelerator == true)
                {
                    foreach (SharcPinDefinition pPinDef in pAlgo.Pins)
                    {
                        if ((pPinDef != null) &&
                           (pPinDef.Link != null) &&
                           (pPinDef.Direction == EPinDirection.Output) &&
                           (pPinDef.Active == true))      // Active
                        {
                            if (!pFIRAccelLinksAll.Contains(pPinDef.Link.Uid))
                            {
                                pFIRAccelLinksAll.Add(pPinDef.Link.Uid);
                            }
                            // Hashtable.Add throws on a repeated key, so a link Uid reached from
                            // two active FIR output pins stops the method here, even though the
                            // list check above tolerates it.
                            FIRLinksHash.Add(pPinDef.Link.Uid, pAlgo);
                        }
                    }
                }

                if (pAlgo.IsIIRAccelerator == true)
                {
                    foreach (SharcPinDefinition pPinDef in pAlgo.Pins)
                    {
                        if ((pPinDef != null) &&
                           (pPinDef.Link != null) &&
                           (pPinDef.Direction == EPinDirection.Output) &&
                           (pPinDef.Active == true))      // Active
                        {
                            if (!pIIRAccelLinksAll.Contains(pPinDef.Link.Uid))
                            {
                                pIIRAccelLinksAll.Add(pPinDef.Link.Uid);
                            }
                            IIRLinksHash.Add(pPinDef.Link.Uid, pAlgo);
                        }
                    }
                }
            }

            //Generate module wise FIR accelerator link dependency list
            ArrayList firLinks = new ArrayList();
            foreach (GriffinAlgorithm pAlgo in aBlockAlg)
            {
                totalLinks.Clear();
                foreach (SharcPinDefinition pPinDefer in pAlgo.Pins)
                {
                    // Input pins count whether or not they are Active; only links driven by an
                    // active FIR accelerator output matter.
                    if ((pPinDefer.Link != null) &&
                        (pPinDefer.Direction == EPinDirection.Input))      //Input pins 
                    {
                        if (pFIRAccelLinksAll.Contains(pPinDefer.Link.Uid))
                        {
                            if (!FIRAccelUniqueLinks.Contains(FIRLinksHash[pPinDefer.Link.Uid]))
                            {
                                FIRAccelUniqueLinks.Add(FIRLinksHash[pPinDefer.Link.Uid]);
                                firLinks.Add(pPinDefer.Link.Uid);
                                totalLinks.Add(pPinDefer.Link.Uid);
                            }
                            else
                            {
                                // Example: accelerator F drives L1 and L2, and L1 was met first.
                                // An input on L2 is then recorded as L1, so dependencies on F
                                // always name L1.
                                totalLinks.Add(firLinks[FIRAccelUniqueLinks.IndexOf(FIRLinksHash[pPinDefer.Link.Uid])]);
                            }
                        }
                    }
                }

                if (totalLinks.Count > 0)//if there are any fir links in the module
                {
                    List<string> dependentList = new List<string>();
                    for (int i = 0; i < firInstaceCount; i++)//for each instance
                    {
                        // Instances are 0 and 1. A FIR accelerator is not made dependent on its
                        // own instance, but may still depend on the other one.
                        if (!(pAlgo.IsFIRAccelerator) || (pAlgo.HWAcceleratorInstance != i))//if the current algo is not an accelerator or it is an accelerator but belongs to a different instance 
                        {
                            int maxModIdx = -1;
                            string maxLink = string.Empty;

                            //find out the link for which the block is the most recent block.
                            foreach (string link in totalLinks)
                            {
                                if ((FIRLinksHash[link] as GriffinAlgorithm).HWAcceleratorInstance == i)
                                {
                                    int currBlockIdx = aBlockAlg.IndexOf(FIRLinksHash[link]);
                                    // Keeps the producer with the highest index in aBlockAlg. For
                                    // example, producers at indices 2 and 5 on instance 0 yield
                                    // the link of the one at 5.
                                    if (currBlockIdx > maxModIdx)
                                    {
                                        maxModIdx = currBlockIdx;
                                        maxLink = link;
                                    }
                                }
                            }
                            // maxLink stays empty when no input came from instance i, so nothing
                            // is recorded for that instance.
                            if (!string.IsNullOrEmpty(maxLink))//if the current dependency is valid
                            {
                                dependentList.Add(maxLink);
                                if (!tempFIRAcceleratorLinks.Contains(maxLink))
                                {
                                    tempFIRAcceleratorLinks.Add(maxLink);
                                }
                            }
                        }
                    }
                    // The list is stored even when empty, which happens when a FIR accelerator's
                    // only FIR inputs come from its own instance.
                    this.FIRDependantList.Add(pAlgo, dependentList);
                }
            }

            ArrayList iirLinks = new ArrayList();
            // Same procedure for IIR over eight instances, filling IIRDependantList and
            // tempIIRAcceleratorLinks. Its representative-link state, IIRAccelUniqueLinks and
            // iirLinks, is kept apart from the FIR state.
            foreach (GriffinAlgorithm pAlgo in aBlockAlg)
            {
                totalLinks.Clear();
                foreach (SharcPinDefinition pPinDefer in pAlgo.Pins)
                {
                    if ((pPinDefer.Link != null) &&
                        (pPinDefer.Direction == EPinDirection.Input))      //Input pins 
                    {
                        if (pIIRAccelLinksAll.Contains(pPinDefer.Link.Uid))
                        {
                            if (!IIRAccelUniqueLinks.Contains(IIRLinksHash[pPinDefer.Link.Uid]))
                            {
                                IIRAccelUniqueLinks.Add(IIRLinksHash[pPinDefer.Link.Uid]);
                                iirLinks.Add(pPinDefer.Link.Uid);
                                totalLinks.Add(pPinDefer.Link.Uid);
                            }
                            else
                            {
                                totalLinks.Add(iirLinks[IIRAccelUniqueLinks.IndexOf(IIRLinksHash[pPinDefer.Link.Uid])]);
                            }
                        }
                    }
                }

                if (totalLinks.Count > 0)//if there are any iir links in the module
                {
                    List<string> dependentList = new List<string>();
                    for (int i = 0; i < iirInstaceCount; i++)//for each instance
                    {
                        if (!(pAlgo.IsIIRAccelerator) || (pAlgo.HWAcceleratorInstance != i))//if the current algo is not an accelerator or it is an accelerator but belongs to a different instance
                        {
                            int maxModIdx = -1;
                            string maxLink = string.Empty;

                            //find out the link for which the block is the most recent block.
                            foreach (string link in totalLinks)
                            {
                                if ((IIRLinksHash[link] as GriffinAlgorithm).HWAcceleratorInstance == i)
                                {
                                    int currBlockIdx = aBlockAlg.IndexOf(IIRLinksHash[link]);
                                    if (currBlockIdx > maxModIdx)
                                    {
                                        maxModIdx = currBlockIdx;
                                        maxLink = link;
                                    }
                                }
                            }
                            if (!string.IsNullOrEmpty(maxLink))
                            {
                                dependentList.Add(maxLink);
                                if (!tempIIRAcceleratorLinks.Contains(maxLink))
                                {
                                    tempIIRAcceleratorLinks.Add(maxLink);
                                }
                            }
                        }
                    }
                    IIRDependantList.Add(pAlgo, dependentList);
                }
            }

            ArrayList dummy2 = new ArrayList();
            bool found2 = false;
            //Get all init order accelerator link lists
            foreach (GriffinAlgorithm pAlgo in aBlockAlg)
            {
                // dummy2 and found2 are reset for each algorithm. For a non-accelerator, dummy2
                // stays empty and nothing is added.
                dummy2.Clear();
                found2 = false;
                if (pAlgo.IsFIRAccelerator == true)
                {
                    foreach (SharcPinDefinition pPinDef in pAlgo.Pins)
                    {
                        if ((pPinDef != null) &&
                           (pPinDef.Link != null) &&
                           (pPinDef.Direction == EPinDirection.Output) &&
                           (pPinDef.Active == true))      // Active
                        {
                            dummy2.Add(pPinDef.Link.Uid);
                        }
                    }

                }

                if (dummy2.Count > 0)
                {

                    foreach (string tempStr in dummy2)
                    {
                        // The first output in pin order that some algorithm depends on is chosen.
                        // For example, with outputs L3 and L4 where only L4 is depended upon, L4
                        // is picked.
                        if (tempFIRAcceleratorLinks.Contains(tempStr))
                        {
                            found2 = true;
                            if (!FIRAcceleratorLinks.Contains(tempStr))
                            {
                                FIRAcceleratorLinks.Add(tempStr);
                            }
                            break;
                        }
                    }
                    if (found2 == false)
                    {
                        // With no depended-upon output, the first active output is used, and it is
                        // added without a duplicate check.
                        FIRAcceleratorLinks.Add(dummy2[0]);
                    }
                }
            }

            foreach (GriffinAlgorithm pAlgo in aBlockAlg)
            {
                dummy2.Clear();
                found2 = false;
                // Same choice for IIR accelerators, filling IIRAcceleratorLinks.
                if (pAlgo.IsIIRAccelerator == true)
                {
                    foreach (SharcPinDefinition pPinDef in pAlgo.Pins)
                    {
                        if ((pPinDef != null) &&
                           (pPinDef.Link != null) &&
                           (pPinDef.Direction == EPinDirection.Output) &&
                           (pPinDef.Active == true))      // Active
                        {
                            dummy2.Add(pPinDef.Link.Uid);
                        }
                    }

                }

                if (dummy2.Count > 0)
                {

                    foreach (string tempStr in dummy2)
                    {
                        if (tempIIRAcceleratorLinks.Contains(tempStr))
                        {
                            found2 = true;
                            if (!IIRAcceleratorLinks.Contains(tempStr))
                            {
                                IIRAcceleratorLinks.Add(tempStr);
                            }
                            break;
                        }
                    }
                    if (found2 == false)
                    {
                        IIRAcceleratorLinks.Add(dummy2[0]);
                    }
                }
            }


            // The increment is the plain sum of the four counts, and the final lists include
            // entries from earlier calls. For example, an incoming 10 with 2 temp IIR, 1 temp FIR,
            // 2 IIR and 3 FIR links returns 18.
            SharedStateSize += (uint)(tempIIRAcceleratorLinks.Count + tempFIRAcceleratorLinks.Count + IIRAcceleratorLinks.Count + FIRAcceleratorLinks.Count);

            foreach (string tempStr in FIRAcceleratorLinks)
            {
                // currOffset++ uses the value and then increments. With an incoming size of 10 and
                // final FIR links A and B, the entries end in A_st[10] and B_st[11]. Offsets rise
                // within one call, so the Contains check can only match an entry left by an
                // earlier call.
                if (!AcceleratorOffsets.Contains(@"g_fAccelSharedState_" + tempStr + @"_st[" + currOffset + @"]"))
                {
                    AcceleratorOffsets.Add(@"g_fAccelSharedState_" + tempStr + @"_st[" + currOffset++ + @"]");
                }
            }

            // IIR offsets continue from where the FIR ones stopped.
            foreach (string tempStr in IIRAcceleratorLinks)
            {
                if (!AcceleratorOffsets.Contains(@"g_fAccelSharedState_" + tempStr + @"_st[" + currOffset + @"]"))
                {
                    AcceleratorOffsets.Add(@"g_fAccelSharedState_" + tempStr + @"_st[" + currOffset++ + @"]");
                }
            }

            // Depended-upon FIR links that are not already final get offsets after all final
            // links, followed by the IIR ones.
            foreach (string tempStr in tempFIRAcceleratorLinks)
            {
                if (!FIRAcceleratorLinks.Contains(tempStr))
                {
                    if (!AcceleratorOffsets.Contains(@"g_fAccelSharedState_" + tempStr + @"_st[" + currOffset + @"]"))
                    {
                        AcceleratorOffsets.Add(@"g_fAccelSharedState_" + tempStr + @"_st[" + currOffset++ + @"]");
                    }
                }
            }

            foreach (string tempStr in tempIIRAcceleratorLinks)
            {
                if (!IIRAcceleratorLinks.Contains(tempStr))
                {
                    if (!AcceleratorOffsets.Contains(@"g_fAccelSharedState_" + tempStr + @"_st[" + currOffset + @"]"))
                    {
                        AcceleratorOffsets.Add(@"g_fAccelSharedState_" + tempStr + @"_st[" + currOffset++ + @"]");
                    }
                }
            }

            return SharedStateSize;
        }
    }
}
