/*
 * Builds an evaluation order for the shapes of a schematic whose shapes can hold further shapes,
 * validates that schematic first, and rewrites its links into a target-to-source map. The
 * constructor registers every shape uid from every nesting level in the visited dictionaries.
 * ValidateSchematic and ValidateSystem run the pin, source-port and sample-rate checks in
 * CheckAdheriance, and ValidateSchematic adds a depth-first cycle search. Sort runs a second
 * depth-first walk that ranks shapes by finish time. That walk also collects the links that
 * ReplaceLinks and the companion-chip detour read, so ReplaceLinks needs Sort to have run first.
 * Visited flags and collected links are never reset, so a second run of a walk on the same
 * instance treats every shape it reached before as already visited.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Properties;

namespace DortaTor.Components.CodeGeneratorInternals
{
    /// <summary>
    /// Topological sorting of the schematic. The algorithm is based on DFS and 
    /// uses the circle detection method to identify loops. 
    /// </summary>
    public class TopologicalSorter
    {
        /// <summary>
        /// Marks shapes whose walk in HandleInvisitedVertext has finished; Sort's Dfs starts only
        /// from shapes still false here.
        /// </summary>
        private Dictionary<string, bool> m_IsVisited = new Dictionary<string, bool>();

        /// <summary>
        /// These are for the validation.
        /// </summary>
        private Dictionary<string, bool> m_IsVisitedWhiteGray = new Dictionary<string, bool>();
        /// <summary>
        /// Validation counterpart of m_IsVisited: it becomes true once
        /// CheckHandleInvisitedVertexForLoops has finished a shape, so later start vertices skip
        /// that shape.
        /// </summary>
        private Dictionary<string, bool> m_IsVisitedWhiteBlack = new Dictionary<string, bool>();
        /// <summary>
        /// True while a shape is on the validation walk's current path; reaching such a shape again
        /// is the back edge that is reported as a cycle.
        /// </summary>
        private Dictionary<string, bool> m_IsVisitedPreWhiteGray = new Dictionary<string, bool>();
        /// <summary>
        /// Holds shapes in finish order, and Sort reverses it to get the topological order.
        /// CheckHandleInvisitedVertexForLoops also appends here, but Sort replaces the list before
        /// it walks.
        /// </summary>
        private List<string> m_RankList = new List<string>();
        /// <summary>
        /// Holds topology-root shapes, which the sort walk keeps out of the ranking; Sort appends
        /// them after the ranked shapes, in the order their walks finished.
        /// </summary>
        private List<string> m_NonBlackList = new List<string>();
        /// <summary>
        /// Collects every link that Dfs meets at any nesting level and is filled only during Sort;
        /// ReplaceLinks and the companion-chip detour search it.
        /// </summary>
        private List<ILinkModel> m_Links = new List<ILinkModel>();
        /// <summary>
        /// Collects links gathered by the cycle check; its companion-chip detour searches this list
        /// the same way the sort walk searches m_Links.
        /// </summary>
        private List<ILinkModel> m_LinksValidation = new List<ILinkModel>();
        private IBaseShapeModel m_TopologyRoot;
        private IPluginManager m_PluginManager;

        // These are the sample frequencies supported by the target hardware.
        private List<double> m_HardwareSampleRates = new List<double>()
        {
            2000,
            3000,
            4000,
            6000,
            8000,
            11025,
            12000,
            16000,
            22050,
            24000,
            32000,
            44100,
            48000,
            88200,
            96000,
            192000
        };


        /// <summary>
        /// Constructor
        /// </summary>
        public TopologicalSorter(IBaseShapeModel schematic, IPluginManager pluginManager)
        {
            this.m_IsVisited = new Dictionary<string, bool>();
            this.m_IsVisitedWhiteGray = new Dictionary<string, bool>();
            this.m_IsVisitedWhiteBlack = new Dictionary<string, bool>();
            this.m_IsVisitedPreWhiteGray = new Dictionary<string, bool>();
            this.m_RankList = new List<string>();
            this.m_NonBlackList = new List<string>();
            this.m_Links = new List<ILinkModel>();
            this.m_LinksValidation = new List<ILinkModel>();
            this.m_TopologyRoot = schematic;
            this.m_PluginManager = pluginManager;

            // Every shape uid must be in the four visited dictionaries before any walk runs,
            // because the walks index them directly and throw KeyNotFoundException for an unknown
            // uid.
            this.InitializeShapes(this.m_TopologyRoot);
        }

        /// <summary>
        /// Initialize the required dictionaries basing on the shapes list in the schematic.
        /// </summary>
        /// <param name="t">shape model.</param>
        private void InitializeShapes(IBaseShapeModel t)
        {
            // Recurses into each shape's own shapes, so uids from all nesting levels share one key
            // space; Dictionary.Add throws ArgumentException if the same uid appears twice
            // anywhere in the tree.
            foreach (var shape in t.GetShapes())
            {
                this.m_IsVisited.Add(shape.Uid, false);
                this.m_IsVisitedWhiteGray.Add(shape.Uid, false);
                this.m_IsVisitedWhiteBlack.Add(shape.Uid, false);
                this.m_IsVisitedPreWhiteGray.Add(shape.Uid, false);

                this.InitializeShapes(shape);
            }
        }

        /// <summary>
        /// Validations.
        /// </summary>
        public ICollection<string> ValidateSchematic(bool errorOnEmptySchematic = true)
        {
            // Starts from the root's own sheet and, with the recursive flag set, collects pin,
            // source-port, controller and sample-rate messages for the root and every nested
            // sheet.
            var validationErrorMessages = this.CheckAdheriance(this.m_TopologyRoot as IShapeModel, true);

            // The cycle check returns true when no cycle is found. The empty-schematic message is
            // added only when no cycle was reported, and passing false suppresses it.
            if (!this.CheckIfContainsCyclesNonRecursive(this.m_TopologyRoot))
            {
                validationErrorMessages.Add(ExceptionText.CYCLESEXIST);
            }
            else if (!this.m_TopologyRoot.GetShapes().Any() && errorOnEmptySchematic)
            {
                validationErrorMessages.Add(ExceptionText.NOSHAPES);
            }

            return validationErrorMessages;
        }

        /// <summary>
        /// Basic adheriance validation.
        /// </summary>
        /// <param name="system">The system to validate</param>
        /// <returns>Collection of error messages from the validation.</returns>
        public ICollection<string> ValidateSystem(IBaseShapeModel system)
        {
            // Checks only the given sheet's own shapes; nested sheets are not visited because the
            // recursive flag is false.
            return this.CheckAdheriance(system, false);
        }

        /// <summary>
        /// Entry point to do the topological sorting on schematic.
        /// </summary>
        /// <returns>List of uids sorted in topological order</returns>
        public ICollection<string> Sort()
        {
            // A fresh list drops the entries appended by an earlier validation walk.
            this.m_RankList = new List<string>();

            this.Dfs(this.m_TopologyRoot);
            // Shapes are appended when they finish, so reversing puts sources first. Example: for
            // A->B->C the walk finishes C, then B, then A, and the reversal gives A, B, C.
            this.m_RankList.Reverse();
            this.m_RankList.AddRange(this.m_NonBlackList);

            return this.m_RankList;
        }

        /// <summary>
        /// Replace the eastern links which are edges between shapes with links attached in two directions
        /// into links with source and target.
        /// </summary>
        /// <returns>The new links dictionary.</returns>
        public IDictionary<string, string> ReplaceLinks()
        {
            // Each entry maps a link uid (the key, treated as the target side) to the uid of the
            // link it continues from (the value); FillLinks keeps one value per key and redirects
            // any extra sources.
            var newLinksDict = new Dictionary<string, string>();

            // Here we swap the link direction so the costing phase can understand the direction.
            // To do so we need to find the eastern links
            var linksSourceUidArray = new List<string>();
            var linksTargetUidArray = new List<string>();
            ICollection<string> sourceArray = new Collection<string>();
            // Groups links that leave the same pin of the same shape. Example with L1, L2 and L3
            // from one pin: L1 is recorded first, then L2 maps to L1 and L3 maps to L1; L3's later
            // match with L2 is skipped because L3 already has an entry.
            foreach (var link in this.m_Links)
            {
                string tempString1 = link.SourceUid;
                string tempString2 = link.SourcePinName;
                var matchCollection =
                    (from p in this.m_Links
                     where (p.SourcePinName == tempString2) &&
                         (p.SourceUid == tempString1)
                     select p).ToList();

                foreach (var matchedLink in matchCollection)
                {
                    if (matchedLink.Uid != link.Uid)
                    {
                        if (sourceArray.Contains(matchedLink.Uid))
                        {
                            if (!newLinksDict.ContainsKey(link.Uid))
                            {
                                this.FillLinks(newLinksDict, link.Uid, matchedLink.Uid);
                            }
                        }
                        else if (!sourceArray.Contains(link.Uid))
                        {
                            sourceArray.Add(link.Uid);
                        }
                    }
                }
            }

            // Pairs links through pins named after another link's endpoint. A target pin named as
            // a source uid, an underscore and a source pin name makes the link leaving that pin
            // continue this link. A source pin named the same way after a target endpoint makes
            // this link continue the link entering that pin. Only the first match of each kind is
            // used.
            foreach (var link in this.m_Links)
            {
                var targetLink =
                    this.m_Links.FirstOrDefault(p => link.TargetPinName == p.SourceUid + "_" + p.SourcePinName);
                if (targetLink != null)
                {
                    this.FillLinks(newLinksDict, targetLink.Uid, link.Uid);
                }

                var sourceLink =
                    this.m_Links.FirstOrDefault(p => link.SourcePinName == p.TargetUid + "_" + p.TargetPinName);
                if (sourceLink != null)
                {
                    this.FillLinks(newLinksDict, link.Uid, sourceLink.Uid);
                }
            }

            // Process target bits
            foreach (var link in this.m_Links)
            {
                // Links leaving a target-bus shape are matched through that shape's InputsToUpdate
                // list in UpdateTargetBits.
                if (link.SourceUid.Contains(CodeGeneratorConstants.PREFIX_TARGETBUS))
                {
                    this.UpdateTargetBits(newLinksDict, this.m_TopologyRoot, link);
                }
            }

            // Process source bits
            foreach (var link in this.m_Links)
            {
                // A link entering a source-bus shape is continued by the first link that leaves
                // the same bus shape; any further outgoing links of that bus are not paired here.
                if (link.TargetUid.Contains(CodeGeneratorConstants.PREFIX_SOURCEBUS))
                {
                    foreach (var sourceLink in this.m_Links)
                    {
                        if (sourceLink.SourceUid == link.TargetUid)
                        {
                            this.FillLinks(newLinksDict, sourceLink.Uid, link.Uid);
                            break;
                        }
                    }
                }
            }

            // Process bidirectional links
            foreach (var link in this.m_Links)
            {
                if (link.TargetUid.Contains(CodeGeneratorConstants.PREFIX_SHAPEBUS))
                {
                    // The bus order is the first run of digits in the pin name, so a target pin
                    // "in12" gives 12. The link that leaves the bus from the pin with the same
                    // number continues this link.
                    int currentBusOrder = Convert.ToInt32(Regex.Match(link.TargetPinName, @"\d+").Value, CultureInfo.CurrentCulture);
                    foreach (var sourceLink in this.m_Links)
                    {
                        if (sourceLink.SourceUid == link.TargetUid)
                        {
                            int busOrderOnTheOtherSide = Convert.ToInt32(Regex.Match(sourceLink.SourcePinName, @"\d+").Value, CultureInfo.CurrentCulture);
                            if (currentBusOrder == busOrderOnTheOtherSide)
                            {
                                this.FillLinks(newLinksDict, sourceLink.Uid, link.Uid);
                                break;
                            }
                        }
                    }
                }
            }

            // Flattens chains: the dictionary is split into parallel key and value lists, and
            // every value that is also a key is replaced by that key's value.
            foreach (KeyValuePair<string, string> newLink in newLinksDict)
            {
                linksTargetUidArray.Add(newLink.Key);
                linksSourceUidArray.Add(newLink.Value);
            }

            for (int i = 0; i < linksTargetUidArray.Count; i++)
            {
                for (int j = 0; j < linksSourceUidArray.Count; j++)
                {
                    // Example: keys [L3, L2] with values [L2, L1]. At i = 1, the value L2 at j = 0
                    // equals key L2 and becomes L1, which gives L3->L1 and L2->L1.
                    if (linksTargetUidArray[i] == linksSourceUidArray[j])
                    {
                        linksSourceUidArray[j] = linksSourceUidArray[i];
                    }
                }
            }

            // The dictionary is rebuilt from the parallel lists; keys stay unique because they
            // come from the original dictionary.
            newLinksDict.Clear();

            for (int i = 0; i < linksTargetUidArray.Count; i++)
            {
                newLinksDict.Add(linksTargetUidArray[i], linksSourceUidArray[i]);
            }

            return newLinksDict;
        }

        /// <summary>
        /// Perform topological sort.
        /// </summary>
        /// <param name="t">Schematic</param>
        private void Dfs(IBaseShapeModel t)
        {
            // Links are collected before the walk so the companion-chip detour, which searches
            // m_Links, can see this sheet's links; nested sheets add their links when Dfs
            // recurses.
            foreach (var link in t.GetLinks())
            {
                this.m_Links.Add(link);
            }

            // Generates top nodes colleciton. IE. nodes with no incoming edge
            List<string> uidList = new List<string>();

            // Start vertices are every shape of this sheet minus link targets. A target reached
            // from a topology root stays a start vertex unless it is a root too. A target of a
            // link leaving a target-bus shape is always removed.
            foreach (var shape in t.GetShapes())
            {
                uidList.Add(shape.Uid);
            }

            foreach (var link in t.GetLinks())
            {
                // Single throws InvalidOperationException when a link endpoint is not a shape of
                // this sheet or when its uid occurs twice.
                IShapeModel source = t.GetShapes().Single(p => p.Uid == link.SourceUid);
                IShapeModel target = t.GetShapes().Single(p => p.Uid == link.TargetUid);

                if (!source.GetProperties().ContainsKey("IsTopologyRoot") ||
                    target.GetProperties().ContainsKey("IsTopologyRoot"))
                {
                    uidList.Remove(target.Uid);
                }

                if (source.Uid.Contains(CodeGeneratorConstants.PREFIX_TARGETBUS))
                {
                    uidList.Remove(target.Uid);
                }
            }

            // Start vertices already finished through an earlier start vertex are skipped. A
            // topology root is first walked through its outgoing links in this sheet, then a
            // recursive Dfs walks its own content.
            foreach (string uid in uidList)
            {
                if (this.m_IsVisited[uid] == false)
                {
                    IShapeModel shape = t.GetShapes().Single(p => p.Uid == uid);
                    bool containsTopologyRootProperty =
                        shape.GetProperties().ContainsKey("IsTopologyRoot");

                    this.HandleInvisitedVertext(uid, t);

                    if (containsTopologyRootProperty)
                    {
                        this.Dfs(shape);
                    }
                }
            }

            // Start vertices that are already ranked are moved behind every shape ranked so far,
            // so after the reversal in Sort they come before those shapes. Start vertices that are
            // topology roots or non-sink shapes are not in the list and are left alone.
            foreach (string uid in uidList)
            {
                if (this.m_RankList.Contains(uid))
                {
                    this.m_RankList.Remove(uid);
                    this.m_RankList.Add(uid);
                }
            }
        }

        /// <summary>
        /// Returns true when the shapes feeding any one shape disagree on sample rate or use a rate
        /// outside the hardware list, and stops at the first such shape. The caller reports this as
        /// the cycle message. Keys are matched case-insensitively, and nested shapes are checked
        /// recursively.
        /// </summary>
        private bool ContainsCycles(IShapeModel t)
        {
            foreach (var shape in t.GetShapes())
            {
                List<double> sourceFrequenciesList = new List<double>();

                foreach (var link in t.GetLinks().Where(p => p.TargetUid == shape.Uid))
                {
                    foreach (var targetShape in t.GetShapes().Where(p => p.Uid == link.SourceUid))
                    {
                        if (targetShape.GetProperties().Any(p => p.Key.Equals(CommonConstants.PROPERTY_SAMPLERATE, StringComparison.CurrentCultureIgnoreCase)))
                        {
                            sourceFrequenciesList.Add(Convert.ToDouble(targetShape.GetProperties().First(p => p.Key.Equals(CommonConstants.PROPERTY_SAMPLERATE, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture));
                        }
                        else if (
                            targetShape.GetProperties().Any(
                                p => p.Key.Equals(CommonConstants.PROPERTY_SAMPLERATE, StringComparison.CurrentCultureIgnoreCase)))
                        {
                            sourceFrequenciesList.Add(Convert.ToDouble(targetShape.GetProperties().First(p => p.Key.Equals(CommonConstants.PROPERTY_SAMPLERATE, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture));
                        }
                    }
                }

                if (sourceFrequenciesList.Any())
                {
                    // Example: sources at 48000 and 44100 give two distinct rates and fail. A
                    // single source at 50000 fails because IsPredefinedSampleRate returns true for
                    // rates missing from the list. Two sources at 48000 pass.
                    if (sourceFrequenciesList.Distinct().Count() > 1 ||
                        sourceFrequenciesList.Any(this.IsPredefinedSampleRate))
                    {
                        return true;
                    }
                }

                if (this.ContainsCycles(shape))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Perform DFS on the schematic.
        /// </summary>
        /// <param name="t">Vertex to handle.</param>
        /// <param name="x">Schematic</param>
        private void HandleInvisitedVertext(string t, IBaseShapeModel x)
        {
            // The root and sink flags are read first because v is reassigned to each link target
            // inside the loop below.
            IShapeModel shape = null;
            IShapeModel v = x.GetShapes().Single(p => p.Uid == t);

            bool containsTopologyRootProperty =
                v.GetProperties().ContainsKey("IsTopologyRoot");

            // A shape without the signal-sink property counts as a sink; a value that is present
            // must be a boxed bool, otherwise the cast throws InvalidCastException.
            bool containsSignalSinkProperty = true;
            if (v.GetProperties().ContainsKey(CommonConstants.PROPERTY_SIGNALSINK))
            {
                containsSignalSinkProperty = (bool)v.GetProperties()[CommonConstants.PROPERTY_SIGNALSINK];
            }

            // collect shape until all shapes are checked
            if (this.m_IsVisitedWhiteGray[t])
            {
                // The shape is on the current path, so this edge closes a loop; the sort walk
                // ignores it instead of failing and leaves cycle reporting to validation.
                return;
            }

            // SourceUid or TargetUid
            if (this.m_IsVisited[t] == false)
            {
                // The shape is marked as in progress before descending, so a loop back to it stops
                // at the check above.
                this.m_IsVisitedWhiteGray[t] = true;

                // Get all outgoing links
                var query = from link in x.GetLinks()
                            where link.SourceUid == t
                            select link;

                // Only links of sheet x are followed, so the walk stays inside one nesting level
                // except through the explicit Dfs calls into topology roots.
                foreach (ILinkModel link in query)
                {
                    v = x.GetShapes().Single(p => p.Uid == link.TargetUid);

                    bool hasTopologyRootProperty = v.GetProperties().ContainsKey("IsTopologyRoot");
                    if (v.Uid.Contains(CodeGeneratorConstants.PREFIX_COMPANIONCHIP))
                    {
                        // Handle the Color Control GUI Component. The component is the only one that has a feedback loop
                        var listOfComponentsToUpdate = v.GetPluginProperties().Single(p => p.Name == "InputsToUpdate").Value as List<string>;
                        // For each uid in the list, the first collected link leaving that uid is
                        // found and its target is walked in place of the companion chip; the chip
                        // itself is not walked through this link.
                        foreach (var toUpdate in listOfComponentsToUpdate)
                        {
                            foreach (var nextLink in this.m_Links)
                            {
                                if (nextLink.SourceUid == toUpdate)
                                {
                                    shape = x.GetShapes().Single(p => p.Uid == nextLink.TargetUid);
                                    this.HandleInvisitedVertext(shape.Uid, x);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        this.HandleInvisitedVertext(v.Uid, x);
                    }

                    // The root shape was visited above through its outgoing links in this sheet;
                    // its inner shapes are ranked by a separate Dfs over its own sheet.
                    if (hasTopologyRootProperty)
                    {
                        this.Dfs(v);
                    }
                }

                // Clearing the in-progress mark and setting visited means this instance never
                // walks a finished shape again.
                this.m_IsVisitedWhiteGray[t] = false;
                this.m_IsVisited[t] = true;

                // Topology roots go to m_NonBlackList, and shapes whose signal-sink property is
                // false go nowhere, so neither appears among the ranked shapes; all of them still
                // count as visited.
                if (containsTopologyRootProperty)
                {
                    this.m_NonBlackList.Add(t);
                }
                else if (containsSignalSinkProperty)
                {
                    this.m_RankList.Add(t);
                }
            }
        }

        /// <summary>
        /// Check if the model contains cycles.
        /// </summary>
        /// <param name="t">Schematic model to check.</param>
        /// <returns>True: model contains no cycles, otherwise false.</returns>
        private bool CheckIfContainsCyclesNonRecursive(IBaseShapeModel t)
        {
            // Init links.
            bool cyclesExist = true;
            // Mirrors Dfs: links are collected first for the companion-chip detour, and start
            // vertices are chosen by the same rule.
            foreach (var link in t.GetLinks())
            {
                this.m_LinksValidation.Add(link);
            }

            // Generates top nodes colleciton. IE. nodes with no incoming edge
            List<string> uidList = new List<string>();

            foreach (var shape in t.GetShapes())
            {
                uidList.Add(shape.Uid);
            }

            foreach (var link in t.GetLinks())
            {
                IShapeModel source = t.GetShapes().Single(p => p.Uid == link.SourceUid);
                IShapeModel target = t.GetShapes().Single(p => p.Uid == link.TargetUid);

                if (!source.GetProperties().ContainsKey("IsTopologyRoot") ||
                    target.GetProperties().ContainsKey("IsTopologyRoot"))
                {
                    uidList.Remove(target.Uid);
                }

                if (source.Uid.Contains(CodeGeneratorConstants.PREFIX_TARGETBUS))
                {
                    uidList.Remove(target.Uid);
                }
            }

            // For loop for invisited vertex.
            foreach (var vertex in uidList)
            {
                // Each start vertex not yet finished is walked. A topology root returns true at
                // once from the walk and is then checked by recursing into its own sheet.
                if (this.m_IsVisitedWhiteBlack[vertex] == false)
                {
                    cyclesExist = this.CheckHandleInvisitedVertexForLoops(vertex, t);
                    IShapeModel vertexShape = t.GetShapes().Single(p => p.Uid == vertex);
                    if (cyclesExist && vertexShape.GetProperties().ContainsKey("IsTopologyRoot"))
                    {
                        cyclesExist = this.CheckIfContainsCyclesNonRecursive(vertexShape);
                    }

                    // The first cycle found ends the search, so false is returned even if later
                    // start vertices would pass. With no start vertices the result stays true.
                    if (!cyclesExist)
                    {
                        break;
                    }
                }
            }

            return cyclesExist;
        }

        /// <summary>
        /// Handle DFS.
        /// </summary>
        /// <param name="t">Vertex to handle.</param>
        /// <param name="x">Schematic model.</param>
        private bool CheckHandleInvisitedVertexForLoops(string t, IBaseShapeModel x)
        {
            IShapeModel shape = null;
            IShapeModel v = x.GetShapes().Single(p => p.Uid == t);

            bool containsTopologyRootProperty =
                v.GetProperties().ContainsKey("IsTopologyRoot");
            // Topology roots are not entered here; their content is checked through the recursive
            // CheckIfContainsCyclesNonRecursive call at the link that reaches them, or in the start
            // loop when no link reaches them.
            if (containsTopologyRootProperty)
            {
                return true;
            }

            bool containsSignalSinkProperty = true;
            if (v.GetProperties().ContainsKey(CommonConstants.PROPERTY_SIGNALSINK))
            {
                containsSignalSinkProperty = (bool)v.GetProperties()[CommonConstants.PROPERTY_SIGNALSINK];
            }

            // Reaching a shape still on the current path is a back edge. Example: for A->B->A, A
            // is marked, then B, and the link from B finds A marked, so false returns up through
            // every caller.
            if (this.m_IsVisitedPreWhiteGray[t])
            {
                return false;
            }

            // SourceUid or TargetUid
            if (this.m_IsVisitedWhiteBlack[t] == false)
            {
                // On a false return below, the in-progress mark is left set; the whole validation
                // stops at that point, so the mark is never cleared.
                this.m_IsVisitedPreWhiteGray[t] = true;

                // Get all outgoing links
                var query = from link in x.GetLinks()
                            where link.SourceUid == t
                            select link;

                foreach (ILinkModel link in query)
                {
                    v = x.GetShapes().Single(p => p.Uid == link.TargetUid);

                    bool hasTopologyRootProperty = v.GetProperties().ContainsKey("IsTopologyRoot");

                    if (v.Uid.Contains(CodeGeneratorConstants.PREFIX_COMPANIONCHIP))
                    {
                        // Handle the Color Control GUI Component. The component is the only one that has a feedback loop
                        var listOfComponentsToUpdate = v.GetPluginProperties().Single(p => p.Name == "InputsToUpdate").Value as List<string>;
                        foreach (var toUpdate in listOfComponentsToUpdate)
                        {
                            foreach (var nextLink in this.m_LinksValidation)
                            {
                                if (nextLink.SourceUid == toUpdate)
                                {
                                    shape = x.GetShapes().Single(p => p.Uid == nextLink.TargetUid);
                                    // A target that passes moves on to the next uid in the list; a
                                    // target that fails ends the walk with false.
                                    if (this.CheckHandleInvisitedVertexForLoops(shape.Uid, x))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    else if (!this.CheckHandleInvisitedVertexForLoops(v.Uid, x))
                    {
                        return false;
                    }

                    // The target itself returned true at once from the recursive call above, so
                    // this recursion is where its inner sheet gets checked.
                    if (hasTopologyRootProperty)
                    {
                        // Assumes no cycles exist
                        if (!this.CheckIfContainsCyclesNonRecursive(v))
                        {
                            return false;
                        }
                    }
                }

                this.m_IsVisitedPreWhiteGray[t] = false;
                this.m_IsVisitedWhiteBlack[t] = true;

                // Ranks into the shared m_RankList; Sort starts a new list, so these entries never
                // reach the sorted output.
                if (containsSignalSinkProperty)
                {
                    this.m_RankList.Add(t);
                }
            }

            return true;
        }

        /// <summary>
        /// Check the adheriance of the model.
        /// </summary>
        /// <param name="system">Details</param>
        /// <param name="hasError">True: also check the sub systems recursively.</param>
        /// <returns>Returns the validation error messages.</returns>
        private ICollection<string> CheckAdheriance(IBaseShapeModel system, bool hasError)
        {
            ICollection<string> validationErrorMessages = new Collection<string>();

            IShapeModel model = system as IShapeModel;
            // The sample-rate check runs only when the sheet is itself a shape whose interface
            // type name equals ISchematic's full type name.
            if (model != null &&
                model.InterfaceType == typeof(ISchematic).ToString() &&
                this.ContainsCycles(model))
            {
                validationErrorMessages.Add(ExceptionText.CYCLESEXIST);
            }

            bool allowCycles = true;
            // A sheet whose only shape is a controller is reported. The allowCycles flag below
            // limits the feedback-loop message to one per sheet.
            if (system.GetShapes().Count == 1 &&
                system.GetShapes().First().InterfaceType == typeof(IController).ToString())
            {
                validationErrorMessages.Add(ExceptionText.ONLYONEMCU);
            }

            // Check the multiple input pins on one port. Only one multiple input pin is allowed in a sheet.
            foreach (var shape in system.GetShapes())
            {
                // Example: a plugin with two enabled target pins and one incoming link in this
                // sheet compares 2 with 1 and is reported. Shapes without a plugin instance count
                // zero pins, so any incoming link to them is reported.
                if (this.CalculateEnabledTargetPins(shape) != GetModelTargetLinksCount(system, shape))
                {
                    validationErrorMessages.Add(shape.Uid + "->IntPort cannot contain multiple links and do not apply knots in sheet " + system.Uid);
                }

                if (this.ContainsMoreThanSourcePort1(shape, system))
                {
                    if (allowCycles)
                    {
                        validationErrorMessages.Add(ExceptionText.FEEDBACKLOOP);
                    }

                    validationErrorMessages.Add(shape.Uid + "->Sigma300Algorithm cannot contain multiple source/sink ports in sheet " + system.Uid);
                    allowCycles = false;
                }

                if (hasError)
                {
                    // With the recursive flag set, each shape is checked as a sheet of its own,
                    // and its messages are appended after this shape's messages.
                    ICollection<string> tempSystemValidationErrorMessages = this.CheckAdheriance(shape, hasError);
                    if (tempSystemValidationErrorMessages.Any())
                    {
                        tempSystemValidationErrorMessages.ToList().ForEach(validationErrorMessages.Add);
                    }
                }
            }

            return validationErrorMessages;
        }

        /// <summary>
        /// Calculate the enabled target pins.
        /// </summary>
        /// <param name="shape">The shape</param>
        /// <returns>Count of the target pins</returns>
        private int CalculateEnabledTargetPins(IShapeModel shape)
        {
            int targetTargetBitsCount = 0;
            // A shape with no plugin instance yields zero; otherwise the instance is read through
            // IDiagramPlugin for its pin definitions.
            IPlugin computingShape = this.m_PluginManager.GetPluginInstance(shape.Uid);
            if (computingShape != null)
            {
                foreach (var item in (computingShape as IDiagramPlugin).PinDefinitions)
                {
                    if (item.IsTarget && item.IsEnabled)
                    {
                        targetTargetBitsCount++;
                    }
                }
            }

            return targetTargetBitsCount;
        }

        /// <summary>
        /// Get model target links count.
        /// </summary>
        /// <param name="system">The sheet</param>
        /// <param name="model">The model</param>
        /// <returns></returns>
        private static int GetModelTargetLinksCount(IBaseShapeModel system, IShapeModel model)
        {
            // Counts only links held by this sheet, not links inside nested shapes.
            var modelTargetLinksCount =
                (from p in system.GetLinks()
                 where p.TargetUid == model.Uid
                 select p).Count();
            return modelTargetLinksCount;
        }

        /// <summary>
        /// Check if the shape contains more than 1 source link.
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        private bool ContainsMoreThanSourcePort1(IShapeModel shape, IBaseShapeModel sheet)
        {
            // Returns true when a Sigma300-processing algorithm has a source pin with no link
            // leaving it in this sheet; other plugins, and shapes without an instance, give false.
            // Example: three source pins with links on only two give true.
            bool enabledSourceLinksExist = false;
            ISigma300Algorithm computingShape = this.m_PluginManager.GetPluginInstance(shape.Uid) as ISigma300Algorithm;
            if (computingShape != null)
            {
                if ((computingShape as BaseAlgorithm).ProcessingType == EProcessingType.Sigma300)
                {
                    var outputPins = (computingShape as IDiagramPlugin).PinDefinitions.Where(p => p.IsSource).ToList();
                    foreach (var pin in outputPins)
                    {
                        if (sheet.GetLinks().Any(p => p.SourceUid == shape.Uid && p.SourcePinName == pin.Name) == false)
                        {
                            enabledSourceLinksExist = true;
                        }
                    }
                }
            }

            return enabledSourceLinksExist;
        }

        /// <summary>
        /// Fill the newLinks dictionary with the links.
        /// </summary>
        /// <param name="newLinks">New links disctionary</param>
        /// <param name="t">Target</param>
        /// <param name="x">Source</param>
        private void FillLinks(Dictionary<string, string> newLinks, string t, string x)
        {
            // A pair already stored in either direction is ignored, which keeps a link and its
            // partner from mapping to each other.
            if (!newLinks.Any(p => (p.Key == t && p.Value == x) || (p.Key == x && p.Value == t)))
            {
                bool alreadyExist = false;
                // If t already has a source, x is attached to that source instead, following the
                // chain until a free key is found. Example: with L2->L1 stored, FillLinks(L2, L3)
                // adds L1->L3. The loop runs over a copy because the recursive call adds entries.
                foreach (var item in new Dictionary<string, string>(newLinks))
                {
                    if (item.Key == t)
                    {
                        this.FillLinks(newLinks, item.Value, x);
                        alreadyExist = true;
                        break;
                    }
                }

                if (alreadyExist == false)
                {
                    newLinks.Add(t, x);
                }
            }
        }

        /// <summary>
        /// Update target bits list.
        /// </summary>
        /// <param name="newLinks">New links dictionary</param>
        /// <param name="t">Base shape model</param>
        /// <param name="x">Link</param>
        private void UpdateTargetBits(Dictionary<string, string> newLinks, IBaseShapeModel t, ILinkModel x)
        {
            string tempString = string.Empty;
            // Searches the shape tree depth-first for the bus shape named by the link's source.
            // Where it is found, the first uid in its InputsToUpdate list becomes the target to
            // match; First throws if that list is empty.
            foreach (var shape in t.GetShapes())
            {
                if (shape.Uid == x.SourceUid)
                {
                    tempString =
                        (shape.GetPluginProperties().Single(p => p.Name == "InputsToUpdate")
                             .Value as List<string>).First();
                    break;
                }
                else
                {
                    this.UpdateTargetBits(newLinks, shape, x);
                }
            }

            // The link x is made to continue the first collected link that enters that uid, and
            // only that one.
            foreach (var link in this.m_Links)
            {
                if (link.TargetUid == tempString)
                {
                    this.FillLinks(newLinks, x.Uid, link.Uid);
                    return;
                }
            }
        }

        /// <summary>
        /// To check whether sample frequency is predefined or not.
        /// </summary>
        /// <param name="value">sample frequency value</param>
        /// <returns>True if NOT predefined; False if predefined</returns>
        private bool IsPredefinedSampleRate(double value)
        {
            // Negates Contains, so the result is true for rates missing from the hardware list:
            // 50000 gives true and 48000 gives false. Contains compares doubles exactly.
            return !this.m_HardwareSampleRates.Contains(value);
        }
    }
}
