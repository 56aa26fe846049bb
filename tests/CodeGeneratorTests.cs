using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using DortaTor.Components.CodeGeneratorInternals;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Plugins;
using Xunit;

namespace DortaTor.Tests
{
    public class CodeGeneratorTests
    {
        // IPluginManager with no plug-in instances: every call returns null.
        private sealed class NoPlugins : RealProxy
        {
            public NoPlugins() : base(typeof(IPluginManager)) { }

            /// <summary>
            /// Every interface call is answered with a null return value and no out arguments, so
            /// the sorter finds no plug-in for any shape and nothing throws.
            /// </summary>
            public override IMessage Invoke(IMessage msg) => new ReturnMessage(null, null, 0, null, (IMethodCallMessage)msg);
        }

        /// <summary>
        /// Each link is written "source&gt;target", and the sheet uid is always "Scm_0".
        /// </summary>
        private static TopologicalSorter Sorter(params string[] links) =>
            new TopologicalSorter(Sheet("Scm_0", links), (IPluginManager)new NoPlugins().GetTransparentProxy());

        private static ShapeModel Sheet(string sheetUid, params string[] links)
        {
            var sheet = new ShapeModel { Uid = sheetUid, InterfaceType = typeof(ISchematic).ToString() };
            // Distinct makes a uid named by several links into one shape: "In>A", "A>B" gives the
            // shapes In, A and B.
            foreach (var uid in links.SelectMany(l => l.Split('>')).Distinct())
            {
                sheet.WritableShapes.Add(new ShapeModel { Uid = uid, InterfaceType = typeof(IAlgorithm).ToString() });
            }

            foreach (var l in links)
            {
                var ends = l.Split('>');
                // The link string is also the link uid, so passing the same link twice gives two
                // links with the same uid.
                sheet.WriteableLinks.Add(new LinkModel { Uid = l, SourceUid = ends[0], SourcePinName = "Out", TargetUid = ends[1], TargetPinName = "In" });
            }

            return sheet;
        }

        [Fact]
        public void SortOrdersAChainAndRejectsAFeedbackLoop()
        {
            var chain = Sorter("In>A", "A>B");
            Assert.DoesNotContain("Cycles exist in the schematic", chain.ValidateSchematic());
            Assert.Equal(new[] { "In", "A", "B" }, chain.Sort());

            Assert.Contains("Cycles exist in the schematic", Sorter("In>A", "A>B", "B>A").ValidateSchematic());
        }

        [Fact]
        public void LoopInsideASubSheetThatNoLinkReachesIsFound()
        {
            var subSheet = Sheet("Sub", "In>A", "A>B", "B>A");
            // No link of the outer sheet reaches this sub-sheet, yet the test expects its cycle to
            // be reported.
            subSheet.WritableProperties.Add("IsTopologyRoot", true);
            var sheet = Sheet("Scm_0");
            sheet.WritableShapes.Add(subSheet);

            var sorter = new TopologicalSorter(sheet, (IPluginManager)new NoPlugins().GetTransparentProxy());
            Assert.Contains("Cycles exist in the schematic", sorter.ValidateSchematic());
        }

        [Fact]
        public void EmptySchematicIsRefusedUnlessAllowed()
        {
            Assert.Contains("No shapes in the schematic", Sorter().ValidateSchematic());
            // With false the empty check is skipped, and no other message may appear for an empty
            // sheet.
            Assert.Empty(Sorter().ValidateSchematic(false));
        }
    }
}
