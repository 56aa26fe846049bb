/*
 * Builds, line by line, a text listing for one instance of this algorithm from its pin definitions
 * and RepCount, and returns it as a single string. Pins are split into one input, a list of
 * targets and a list of sources, and each target gets a generated state name. The output order is
 * fixed: pin declarations, state declarations, per-repetition blocks grouped by even and odd
 * index, a fixed body, two counted sections sized by how RepCount splits, then one section per
 * pair of targets, with an odd count ending in a triple. Every line is fetched from CrqjlSgfS7P by
 * numeric key, and Uid, pin names, state names or counts are spliced in around it.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample {
    
    public sealed partial class Sigma300RMSBlendEq : RMSBlendEqAlgorithm, DortaTor.TypeDefinitions.Plugins.ISigma300Algorithm, DortaTor.Plugins.Algorithms.Sigma300.ISigma300RecursiveAlgorithm {
        /// <summary>
        /// Marks the method with the special-name metadata flag; it has no effect on what the
        /// method emits.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        private string GenerateCode() {
            // Each entry is one output line, and the order of Add calls is the order of the
            // result, so moving a call moves that line in the generated text.
            System.Collections.ArrayList code = new System.Collections.ArrayList();
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(408620) + this.Uid);
            System.Collections.Generic.List<string> targetPins = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> sourcePins = new System.Collections.Generic.List<string>();
            // The first pin definition is always taken as the input, so _pinDefinitions needs at
            // least one entry or indexing throws ArgumentOutOfRangeException; the pin name is
            // prefixed with Uid.
            System.String inputPin = this.Uid + this._pinDefinitions[0].Name;
            // Declares the input pin before the loop so it is the first pin line after the header.
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(682478) + inputPin + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(443908));
            // Starts at 1 so the input pin is not declared twice; each remaining definition goes
            // into exactly one of the two lists, keeping its relative order.
            for (int pinIndex = 1; pinIndex < this._pinDefinitions.Count; pinIndex++) {
                if (this._pinDefinitions[pinIndex].IsTarget) {
                    System.String targetPin = this.Uid + this._pinDefinitions[pinIndex].Name;
                    targetPins.Add(targetPin);
                    // Target and source pins are declared with the same prefix and suffix;
                    // IsTarget only decides which list the name lands in, and that list is what
                    // the pairing sections below index into.
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62590) + targetPin + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                }
                else {
                    System.String sourcePin = this.Uid + this._pinDefinitions[pinIndex].Name;
                    sourcePins.Add(sourcePin);
                    // Keeps source order aligned with definition order, since later sections match
                    // sourcePins[i] with targetPins[i] by position.
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62590) + sourcePin + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                }
            }
            // Emits a Uid-formatted line between the pin declarations and the state declarations.
            code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(22276), this.Uid));
            System.Collections.Generic.List<string> stateNames = new System.Collections.Generic.List<string>();
            // Creates one state per target pin, so stateNames[i] always belongs to targetPins[i];
            // with no targets this loop and the pairing loop emit nothing.
            for (int targetIndex = 0; targetIndex < targetPins.Count;
                targetIndex++) {
                // The state name is formatted from the zero-based target index, so names are
                // unique within one call.
                System.String stateName = System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677792), targetIndex);
                stateNames.Add(stateName);
                // Even and odd target indexes get a different leading line but the same
                // declaration and trailing line, matching the first and second member of each pair
                // used later.
                if (targetIndex % 2 == 0) {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(553698));
                    // The size argument grows with RepCount: for RepCount 3 it is 2 + 2 * 3 = 8.
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(396258), stateName, 2 + 2 * this.RepCount));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677812), targetIndex));
                }
                else {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677856));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(396258), stateName, 2 + 2 * this.RepCount));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677812), targetIndex));
                }
            }
            // Opens the block for even-indexed repetitions; it is closed by the line at key 2478
            // after the loop.
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
            // Walks every repetition but emits only even indexes, five lines each, formatted with
            // the zero-based index: for RepCount 5 that is reps 0, 2 and 4.
            for (int rep = 0; rep < this.RepCount; rep++) {
                if (rep % 2 == 0) {
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731080), rep));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731134), rep));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731188), rep));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731242), rep));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731296), rep));
                }
            }
            // Closes the even-repetition block even when RepCount is 0 and the block is empty.
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            // With one repetition there is no odd index, so this first odd block, including its
            // opening and closing lines, is left out entirely unless RepCount is above 1.
            if (this.RepCount > 1) {
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
                for (int rep = 0;
                    rep < this.RepCount; rep++) {
                    // Emits odd indexes only: for RepCount 5 that is reps 1 and 3.
                    if (rep % 2 != 0) {
                        code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731080), rep));
                        code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731134), rep));
                        code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731188), rep));
                        code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731242), rep));
                        code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731296), rep));
                    }
                }
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            }
            // The second repetition group swaps the opening lines: even reps now follow the key
            // 505194 line and odd reps the key 455508 line.
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
            // Same even-index filter as above, with a different set of five line templates per
            // repetition.
            for (int rep = 0; rep < this.RepCount; rep++) {
                if (rep % 2 == 0) {
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730810), rep));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730864), rep));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730918), rep));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730972), rep));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731026), rep));
                }
            }
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            // Unlike the first group, this odd block is always emitted, even when RepCount is 1 or
            // 0 and its body is empty.
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
            for (int rep = 0; rep < this.RepCount; rep++) {
                if (rep % 2 != 0) {
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730810), rep));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730864), rep));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730918), rep));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(730972), rep));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731026), rep));
                }
            }
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455508));
            // The third group passes rep + 1, so the numbers in these lines are one-based: reps 0,
            // 2 and 4 produce 1, 3 and 5.
            for (int rep = 0; rep < this.RepCount; rep++) {
                if (rep % 2 == 0) {
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605706), rep + 1));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605734), rep + 1));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605762), rep + 1));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605790), rep + 1));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605818), rep + 1));
                }
            }
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(505194));
            // Odd reps here become even one-based numbers: reps 1 and 3 produce 2 and 4.
            for (int rep = 0; rep < this.RepCount; rep++) {
                if (rep % 2 != 0) {
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605706), rep + 1));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605734), rep + 1));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605762), rep + 1));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605790), rep + 1));
                    code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(605818), rep + 1));
                }
            }
            // Closes the last repetition group before a fixed run of lines that does not depend on
            // RepCount or target count.
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(785750));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(785818));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(785860));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(783704));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(783744));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(783776));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(783834));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(783892));
            // The only place after the declarations where the input pin name is spliced into the
            // body.
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(493840) + inputPin + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310214));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(783932));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(649432));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(667758));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(667786));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(783968));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(649564));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(667816));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(649788));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784016));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784056));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784102));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(773062));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(650612));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784146));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784186));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784226));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(650712));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784262));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(722626));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784346));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784412));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784442));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784508));
            // The same Uid-wrapped line appears here and again a few lines down, each followed by
            // the key 22318 line.
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784550) + this.Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784586));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784612));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784642));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784550) + this.Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784586));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784346));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(667886));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784688));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784736));
            // Uid is placed at the start of this line rather than after a prefix.
            code.Add(this.Uid + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784766));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784792));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784876));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731656));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(784934));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(785970));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(785026));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731888));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731910));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(731932));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(785086));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732098));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735402));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735540));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(746866));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(676338));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(746728));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(785112));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(750496));
            // The two halves count how many repetition indexes are even and how many are odd,
            // which matches how the blocks above split repetitions.
            System.Int64 firstHalf;
            System.Int64 secondHalf;
            // An even count splits equally: RepCount 4 gives 2 and 2.
            if (this.RepCount % 2 == 0) {
                firstHalf = this.RepCount / 2;
                secondHalf = this.RepCount / 2;
            }
            else {
                // An odd count gives the extra one to the first half: RepCount 5 gives 5 / 2 + 1 =
                // 3 and 5 / 2 = 2, matching even reps 0, 2, 4 and odd reps 1, 3.
                firstHalf = this.RepCount / 2 + 1;
                secondHalf = this.RepCount / 2;
            }
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(448688));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(786050));
            // The first counted section is sized by firstHalf, the number of even repetitions.
            code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), firstHalf));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735824));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(735932));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(736066));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732712));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732782));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732852));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732932));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(733012));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677934));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(448688));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(786654));
            // The second counted section uses the same template sized by secondHalf, the number of
            // odd repetitions, with its own set of body lines.
            code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(510504), secondHalf));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(749726));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(749834));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(749970));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732712));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(732782));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(748036));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(748116));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(748196));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677990));
            // Formats with integer RepCount / 2, so RepCount 5 and 4 both give 2.
            code.Add(System.String.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(403348), this.RepCount / 2));
            bool hasTriple = false;
            // Targets are processed two at a time; an odd count holds back the last three for one
            // combined section, because a single leftover target cannot form a pair.
            int pairedCount = targetPins.Count;
            if (pairedCount % 2 != 0) {
                // For 5 targets pairedCount becomes 2, so the loop handles targets 0 and 1 and the
                // triple handles 2, 3 and 4; for 7 targets the loop handles 0 to 3.
                pairedCount -= 3;
                hasTriple = true;
            }
            // Each pair also reads sourcePins at the same indexes, so there must be at least as
            // many source pins as target pins, or indexing throws ArgumentOutOfRangeException.
            for (int pairIndex = 0; pairIndex < pairedCount; pairIndex += 2) {
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677934));
                // The line chosen here depends only on whether there is more than one repetition,
                // not on the pair.
                if (this.RepCount > 1) {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677990));
                }
                else {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(679820));
                }
                // The first and second states of the pair get different leading lines, mirroring
                // the even and odd declaration lines emitted for them earlier.
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674160) + stateNames[pairIndex] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677888) + stateNames[pairIndex + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(679862) + targetPins[pairIndex] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310214));
                // RepCount parity picks both a different middle line and different suffixes after
                // each source pin, so even and odd repetition counts produce differently ended
                // source lines.
                if (this.RepCount % 2 == 0) {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(679894));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(679976) + targetPins[pairIndex + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310214));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourcePins[pairIndex] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(64102));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourcePins[pairIndex + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(489032));
                }
                else {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680030));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(679976) + targetPins[pairIndex + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310214));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourcePins[pairIndex] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(486142));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourcePins[pairIndex + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(488374));
                }
            }
            // The triple section repeats the pair layout for three consecutive targets at
            // pairedCount, pairedCount + 1 and pairedCount + 2, adding a third state, target and
            // source line.
            if (hasTriple) {
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677934));
                if (this.RepCount > 1) {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677990));
                }
                else {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(679820));
                }
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674160) + stateNames[pairedCount] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(677888) + stateNames[pairedCount + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680110) + stateNames[pairedCount + 2] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056));
                code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(679862) + targetPins[pairedCount] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310214));
                // As for pairs, RepCount parity selects the middle line and the source suffixes;
                // the third source pin gets a suffix used only in the triple.
                if (this.RepCount % 2 == 0) {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(679976) + targetPins[pairedCount + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310214));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680156));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680242) + targetPins[pairedCount + 2] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310214));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourcePins[pairedCount] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(64102));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourcePins[pairedCount + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(489032));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourcePins[pairedCount + 2] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(494404));
                }
                else {
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(679976) + targetPins[pairedCount + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310214));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680274));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680242) + targetPins[pairedCount + 2] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310214));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourcePins[pairedCount] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(486142));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourcePins[pairedCount + 1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(488374));
                    code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(680008) + sourcePins[pairedCount + 2] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(494824));
                }
            }
            // Closes the pairing sections, so the listing ends with this line whether there were
            // pairs, a triple, or no targets at all.
            code.Add(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));

            // The collected lines are passed, in order, to BaseAlgorithm.ArrayListToString, and
            // its result is returned as the generated text.
            return DortaTor.TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(code);
        }
    }
}
