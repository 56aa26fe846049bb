/*
 * Builds a module derived from Reverb that registers fifteen zero-valued parameters when
 * constructed and produces a long block of text through its explicit ISigma300Algorithm.Code
 * property. Code makes one pass over PinDefinitions, writing one line per pin and collecting
 * Uid-prefixed names into a target list and a source list, kept in declaration order. It then
 * appends a fixed sequence of lines fetched from CrqjlSgfS7P by number. The first two target names
 * are spliced into the middle of that sequence and the first two source names into its last lines.
 * PinDefinitions must therefore hold at least two target pins and two source pins before Code is
 * read. The remaining members are constant getters, and nothing in Code reads the registered
 * parameters.
 */
namespace DortaTor.Plugins.Algorithms.NorraTor.Sigma300.Sample
{
    using DortaTor.Plugins.Algorithms;
    using DortaTor.Plugins;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Data;
    using System.Collections.Generic;
    using System;
    using System.Text;
    
    
    /// <summary>
    /// Sealed, so neither the parameter set built in the constructor nor the Code text can be
    /// extended by a subclass. Uid, PinDefinitions and _moduleParameters are inherited, and
    /// ISigma300Algorithm is implemented explicitly for Code.
    /// </summary>
    public sealed class Sigma300Reverb : Reverb, ISigma300Algorithm
    {
        
        /// <summary>
        /// Adds exactly fifteen entries in a fixed order: nine scalar NumericParameter entries, two
        /// NumericArrayParameter entries, then four more scalars. Every entry starts at zero and
        /// takes this instance's Uid as ModuleId. The name arguments passed to CrqjlSgfS7P rise
        /// from 925394 to 925634 in the same order as the Add calls.
        /// </summary>
        public Sigma300Reverb()
        {
            // Runs once per construction, ahead of every Add below and before Uid is first read in
            // this constructor.
            t2dGubJQ6UrcE4lv9q.Cpe85sPf44pYEWWAxg.dUXA2jr8q4n6F();
            // The first nine scalars all use EDataFormat.TargetDefined and Value = 0. ModuleId is
            // copied from Uid as it stands at this moment, whereas Code reads Uid afresh on every
            // call.
            this._moduleParameters.Add(new NumericParameter() { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925394), Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.TargetDefined });
            this._moduleParameters.Add(new NumericParameter() { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925416), Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.TargetDefined });
            this._moduleParameters.Add(new NumericParameter() { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925434), Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.TargetDefined });
            this._moduleParameters.Add(new NumericParameter() { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925452), Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.TargetDefined });
            // The middle of the nine TargetDefined scalars. It differs from its neighbours only in
            // its name argument, so the position of an entry in the sequence is the only other
            // thing that distinguishes it.
            this._moduleParameters.Add(new NumericParameter() { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925460), Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.TargetDefined });
            this._moduleParameters.Add(new NumericParameter() { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925472), Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.TargetDefined });
            this._moduleParameters.Add(new NumericParameter() { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925480), Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.TargetDefined });
            this._moduleParameters.Add(new NumericParameter() { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925498), Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.TargetDefined });
            this._moduleParameters.Add(new NumericParameter() { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925520), Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.TargetDefined });
            // First array parameter: a two-element double[] whose elements are both 0.0 from array
            // allocation. It is tagged EDataFormat.Integer32 even though its values are held as
            // doubles.
            this._moduleParameters.Add(new NumericArrayParameter() { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925552), Values = new double[2], ModuleId = this.Uid, DataFormat = EDataFormat.Integer32});
            // Second array parameter: 65 doubles, all 0.0 after allocation, tagged TargetDefined.
            // The length is fixed here, so anything that writes to it by index must stay within 0
            // to 64.
            this._moduleParameters.Add(new NumericArrayParameter() { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925572), Values = new double[65], ModuleId = this.Uid, DataFormat = EDataFormat.TargetDefined });
            // The last four scalars mix formats: this one and the final two are Integer32, and the
            // one between them is TargetDefined.
            this._moduleParameters.Add(new NumericParameter() { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925588), Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32});
            this._moduleParameters.Add(new NumericParameter() { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925600), Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.TargetDefined });
            this._moduleParameters.Add(new NumericParameter() { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925616), Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32});
            // Last of the fifteen Add calls, so it ends the parameter sequence. No Add follows
            // anywhere in the class, and Code never touches _moduleParameters.
            this._moduleParameters.Add(new NumericParameter() { Name = Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925634), Value = 0, ModuleId = this.Uid, DataFormat = EDataFormat.Integer32});
        }

        /// <summary>
        /// Always reports EProcessingType.Block. The value is a constant and does not depend on
        /// parameters or pins.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }
        
        /// <summary>
        /// Returns whatever CrqjlSgfS7P yields for 925660, fetched again on every read rather than
        /// stored in a field.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925660);
            }
        }
        
        /// <summary>
        /// Uses the fixed argument 925832 and never involves Uid, so instances report different
        /// names only if CrqjlSgfS7P itself returns different text.
        /// </summary>
        public override string Name
        {
            get
            {
                return Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925832);
            }
        }
        
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        
        /// <summary>
        /// Explicit interface implementation, reachable only through an ISigma300Algorithm
        /// reference and not as a public member of Sigma300Reverb. Each read rebuilds the whole
        /// text from Uid and PinDefinitions, so the result always reflects the pins at that moment
        /// and nothing is kept between reads.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // One local StringBuilder collects every line. AppendLine adds Environment.NewLine
                // after each fragment, so the returned text ends with a line break after the final
                // line.
                StringBuilder code = new StringBuilder();
        		
                // Add pin connections
                code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(408620) + this.Uid);
        
        		// Uid-prefixed names of target pins, in the order PinDefinitions lists them. The
        		// body later reads indexes 0 and 1, placing them in the lines labelled DLY0OUT2
        		// and DLY0OUT4.
        		List<string> targetPinList = new List<string>();
        		// Uid-prefixed names of non-target pins, in PinDefinitions order. The closing
        		// lines read indexes 0 and 1, labelled ROOMSIZE and DAMPING, so the order of the
        		// first two source pins decides which name lands on which line.
        		List<string> sourcePinList = new List<string>();
                // Holds the latest target name built in the loop. In the split branch it is
                // assigned before the lines that embed it, so those lines carry the current pin's
                // name.
                string prevName = string.Empty;
                // Single pass in declaration order. Order matters because both lists are later
                // read by position. Worked example: with Uid R1 and pins A (target), B (target), S
                // (source), D (source), targetPinList becomes [R1A, R1B] and sourcePinList becomes
                // [R1S, R1D]. A gets the plain connection line and B gets the three-line split
                // form.
                foreach (PinDefinition pin in this.PinDefinitions)
                {
                    // IsTarget alone chooses the branch, so each pin lands in exactly one of the
                    // two lists and gets at least one line of output.
                    if (pin.IsTarget)
                    {
                        // Count equals 1 only while the second target pin is being handled, so the
                        // split form is written at most once. The first target pin, and any target
                        // pin from the third on, take the else branch.
                        if (targetPinList.Count == 1)//Insert the split algorithm
                        {
                            // Built before the lines below because the second of them embeds it.
                            // The format is the same Uid-plus-name concatenation as in the else
                            // branch, so every entry in targetPinList has the same form.
                            prevName = this.Uid + pin.Name.ToString();
        										
        					// First of the three split lines. It takes no Uid or pin data, so it
        					// is identical for every instance.
        					code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(553698));
                            // This line and the next share the 549668 prefix. This one appends Uid
                            // and the 925974 suffix; the next appends the Uid-plus-pin name and
                            // the 501616 suffix. The two lines differ only in the inserted name
                            // and their ending.
                            code.AppendLine((Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + this.Uid) + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925974));
                            code.AppendLine((Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(549668) + prevName) + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(501616));
                            // Added only after the split lines are written, which makes this name
                            // targetPinList[1].
                            targetPinList.Add(prevName);
                        }
                        else
                        {
                            // Connection line: the 460110 text, then Uid, then the pin name and
                            // the 28056 suffix. Source pins get exactly the same format, so the
                            // line alone does not show which list a pin joined.
                            code.AppendLine((Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(460110) + this.Uid) + (pin.Name.ToString() + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                            // Stored so that the first target pin becomes targetPinList[0], which
                            // is spliced later into the DLY0OUT2 line.
                            prevName = this.Uid + pin.Name.ToString();
                            targetPinList.Add(prevName);
                        }
                    }
                    else
                    {
                        // Same three-part line as a plain target pin. Uid is concatenated straight
                        // onto the pin name with no separator added here; for example, Uid R1 and
                        // pin S give R1S.
                        code.AppendLine((Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(460110) + this.Uid) + (pin.Name.ToString() + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(28056)));
                        // The order of addition fixes which source pin becomes index 0 (ROOMSIZE)
                        // and which becomes index 1 (DAMPING) at the end of Code.
                        sourcePinList.Add(this.Uid + pin.Name.ToString());
                    }
                }
        
                // Create new algorithm instance
        		code.AppendLine(string.Format(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(22276), this.Uid));
        
        		//reverb room
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(925996)); //MOD
        		// From here through DLY0OUT1, each line is one fixed string per call with no Uid
        		// or pin data, so this stretch is the same for every instance. Reordering these
        		// calls reorders the output exactly.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(926050)); //MODBAND
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(926102)); //MAXPRE
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(926170)); //MODAMNT
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(926236)); //MODRATE
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(926300)); //PREDELAY
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(926370)); //DCYTIME
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(926430)); //DWETMIX
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(926494)); //DWETMAX
        		// The E-labelled lines run from EBANK through EWETMAX and the EDIFF group to
        		// EBIGMIX and EDMIXA/B, then sixteen EDLY lines and sixteen ETAP lines, each with
        		// its own CrqjlSgfS7P argument.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(926554)); //EBANK
        		// This DCYTONE line uses 926606. A second line, also labelled DCYTONE, comes after
        		// the unlabelled body and uses 941908. They are separate calls with different
        		// arguments, so changing one leaves the other as it is.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(926606)); //DCYTONE
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(926678)); //EWETMAX
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(926738)); //EDIFF
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(926806)); //EDIFF1
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(926866)); //EDIFF2
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(926936)); //EBIGMIX
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927000)); //EDMIXA
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927052)); //EDMIXB
        		// EDLY0 to EDLY15 are sixteen calls whose arguments rise from 927110 to 927938 by
        		// uneven steps, so no argument can be worked out from its neighbour.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927110)); //EDLY0
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927174)); //EDLY1
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927226)); //EDLY2
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927286)); //EDLY3
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927336)); //EDLY4
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927396)); //EDLY5
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927446)); //EDLY6
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927504)); //EDLY7
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927558)); //EDLY8
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927610)); //EDLY9
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927664)); //EDLY10
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927720)); //EDLY11
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927770)); //EDLY12
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927828)); //EDLY13
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927878)); //EDLY14
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927938)); //EDLY15
        		// ETAP is numbered 1 to 16 while EDLY starts at 0. Both runs hold sixteen lines.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(927982)); //ETAP1
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928038)); //ETAP2
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928082)); //ETAP3
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928138)); //ETAP4
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928188)); //ETAP5
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928246)); //ETAP6
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928296)); //ETAP7
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928356)); //ETAP8
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928410)); //ETAP9
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928464)); //ETAP10
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928518)); //ETAP11
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928574)); //ETAP12
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928624)); //ETAP13
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928684)); //ETAP14
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928734)); //ETAP15
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928796)); //ETAP16
        		// DLY0 to DLY7 are eight lines. The output lines after them name single DLY stages
        		// with L or R, in the order 7, 7, 6, 5, 4, 2, 0.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928852)); //DLY0
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928910)); //DLY1
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(928966)); //DLY2
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929026)); //DLY3
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929082)); //DLY4
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929142)); //DLY5
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929198)); //DLY6
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929258)); //DLY7
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929300)); //DLY7OUTL
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929344)); //DLY7OUTR
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929382)); //DLY6OUTL
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929440)); //DLY5OUTL
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929498)); //DLY4OUTR
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929560)); //DLY2OUTL
        		// DLY0OUT1 is fixed text, whereas the DLY0OUT2 and DLY0OUT4 lines below embed
        		// target pin names.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929596)); //DLY0OUT1
        		// First pin splice in the body: the 491402 text, then targetPinList[0], then the
        		// 310214 suffix. If PinDefinitions has no target pin, this index throws
        		// ArgumentOutOfRangeException and Code returns nothing.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(491402) + targetPinList[0] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310214)); //DLY0OUT2
        		// The line between the two splices has no label and takes no pin name, so it stays
        		// fixed whatever the pins are.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929660));
        		// Reads targetPinList[1], which exists only when PinDefinitions has at least two
        		// target pins; with just one, ArgumentOutOfRangeException is thrown here. The
        		// prefix differs from DLY0OUT2 (491436 against 491402), but the 310214 suffix is
        		// shared.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(491436) + targetPinList[1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(310214)); //DLY0OUT4
        		// DLY1OUTR follows the two spliced lines and returns to fixed text with no pin
        		// data.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929700));                //DLY1OUTR
        		// BEARLYMIX uses 929742, an argument that is passed again later inside an
        		// unlabelled run.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929742));                //BEARLYMIX
        		// The unlabelled body starts here. Its calls follow a recurring shape: 598542,
        		// then 62186, one or more lines, then 2478; after that 456886, 62186, more lines,
        		// and 2478 again. Dropping or reordering a call inside one of these runs changes
        		// that run's shape in the output.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929802));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929870));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929892));
        		// 2478 ends the first 62186 run here and ends the runs in the same way throughout
        		// the body.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		// 456886 followed by 62186 opens the second run of the pair, mirroring the run
        		// opened by 598542 above.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929914));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929982));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(930004));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(930026));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(930060));
        		// 705388, 705570 and, a few lines later, 705784 are far below the arguments around
        		// them. They sit in this group next to 930090 and 930304.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(705388));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(705570));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(930090));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(930304));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(705784));
        		// 6186 is passed here and again shortly before the final 503620 and BEG_CHANGES
        		// lines.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(930320));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(930378));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(930440));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(930520));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(930608));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(930658));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(930706));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(930764));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(930834));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(930910));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(930980));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931056));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931110));
        		// From here the 598542/62186 and 456886/62186 pairs repeat many times. The
        		// arguments inside each pair mostly change from one repeat to the next, but a few
        		// recur, such as 932798, 935308 and 938876.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931154));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931198));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931242));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931286));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931330));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931360));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931428));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931496));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931584));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931652));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931710));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931770));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931792));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931824));
        		// 931856 and 931888 are passed here and again in the same order in the matching
        		// run below, so both runs of this pair end with the same two calls before 2478.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931856));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931888));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931920));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931952));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931856));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931888));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(931984));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932014));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932044));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932074));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932104));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932132));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932162));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932206));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932250));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932316));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932382));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932446));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932510));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932550));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932582));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		// 503620 is passed four times in the body: here, right after 842166, just before
        		// 937064 near LABEL_END, and just before BEG_CHANGES.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(503620));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932614));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932642));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932682));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932712));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932778));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		// 932798 opens this run and opens another one later, the run that follows the one
        		// beginning with 934498.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932798));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932830));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932862));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932894));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932926));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932958));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932990));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933020));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933086));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933116));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933164));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933230));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933260));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933292));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933324));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933352));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933382));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933412));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933460));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933526));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933548));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933578));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933608));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933638));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933702));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933732));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933796));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933862));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933930));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933962));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(933994));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934026));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934060));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934090));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934118));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934148));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934200));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934270));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(674566));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934292));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934350));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934380));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934410));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934468));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934498));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(932798));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934530));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934572));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934606));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934670));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934734));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934794));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934854));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934916));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934978));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		// 935038 and the 935276/935308 pair recur later in the same run positions, where
        		// 935038 is followed by 939376 instead of 935070.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935038));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935070));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935102));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935134));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935166));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935196));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935226));
        		// 935246 ends this run before 598542. It is passed twice more: in the same
        		// position of a later run, and on the line labelled MOD near the end.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935246));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935276));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935308));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		// 935338 and 935308 close this run, so 935308 appears twice in this pair of runs
        		// and twice more in the matching pair later on.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935338));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935308));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		// After the preceding 2478 the body runs on without any 598542 or 456886 pair
        		// until the 598542 call that follows 938854.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935370));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935400));
        		// 935420 appears here without a label and later on two lines labelled MOD: one
        		// inside the EDIFF block and one just before LABEL_END.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935420));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935442));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935472));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935522));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935572));
        		// 649468 and, further down, 667886 are the only arguments under 900000 in this
        		// long run of lines.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(649468));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935610));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935644));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935746));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935776));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935846));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935914));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935944));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935976));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936006));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936036));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936070));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936114));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936162));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936214));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936266));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936318));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936370));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936422));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936474));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936530));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936586));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936642));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936698));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936754));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936810));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936872));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936942));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(936972));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937002));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937032));
        		// 937064 is passed here and again right after the 503620 call that comes just
        		// before LABEL_END.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937064));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937084));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937170));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937240));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937270));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937300));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937374));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937414));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937444));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937474));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937502));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937532));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(667886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937554));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937628));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937658));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937702));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937730));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937760));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937840));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937924));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937994));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938024));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938054));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938082));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938166));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938236));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938266));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938296));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938370));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938400));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938430));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938458));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938618));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938648));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938680));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938708));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938738));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938796));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938854));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		// 938876 opens this run and also opens the run that follows the one beginning with
        		// 940132.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938876));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938908));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938940));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939004));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939068));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939128));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939188));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939250));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939312));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939344));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935038));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939376));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939408));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939438));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939468));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935246));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939488));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935308));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935276));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935308));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939520));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939540));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939570));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939630));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939714));
        		// 939764 is passed here and again between 944816 and 651840 later in the body.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939764));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(842166));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(503620));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939798));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939826));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939856));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939924));
        		// 939954 is passed three times: here, and twice in the group that follows
        		// LABEL_END.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939954));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939984));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940014));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940074));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940132));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(938876));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940166));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940230));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940294));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940354));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940414));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940476));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940538));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940570));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940602));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940634));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940666));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940696));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940716));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940746));
        		// 940778 closes both runs of this pair, each time preceded by a different argument
        		// (940746, then 940808).
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940778));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940808));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940778));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940840));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940870));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940890));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(940976));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941026));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941054));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941084));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941114));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941144));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941212));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941242));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941272));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941302));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941360));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941418));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941450));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941482));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941518));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941558));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941598));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941648));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941688));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941732));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941772));
        		// MBASS through EWETDLY are eight labelled lines of fixed text, placed after the
        		// unlabelled body and before the EDIFF block.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941828)); //MBASS
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941866)); //MDEPTH
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941908)); //DCYTONE
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(941952)); //DECAYBL
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942004)); //DECAYBR
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942062)); //EMIXA
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942120)); //EMIXB
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942184)); //EWETDLY
        		// BEG_EDIFF and END_EDIFF enclose four lines (XRRESET, XR, MOD, DATA). Here the
        		// MOD line reuses 935420 from the unlabelled body.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(776378)); //BEG_EDIFF
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942252)); //XRRESET
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942292)); //XR
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935420));          //MOD
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942326)); //DATA
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942346));                //END_EDIFF
        		// The EWET block encloses only XR, MOD and DATA, with no XRRESET line. Its MOD
        		// line takes 942530, unlike the EDIFF MOD line.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942384)); //BEG_EWET
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942414)); //XR
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942530));          //MOD
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942552)); //DATA
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942582));                //END_EWET
        		// The lines that follow this one carry no labels and no Uid or pin data, up to the
        		// 503620, 937064 and MOD calls.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(455928)); //FORLOOP #TIMEOUTS
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942612));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(843102));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942650));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942680));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942730));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942788));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942850));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942908));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942962));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(942992));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943010));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943038));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943070));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943094));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943124));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943174));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943204));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943234));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943262));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943290));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943320));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943350));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943380));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943428));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943480));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943528));
        		// 503620, 937064 and a MOD line on 935420 repeat, in this order, arguments already
        		// passed earlier in the body.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(503620));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(937064));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935420));          //MOD
        		// The text continues well past this line, for about 140 more calls up to the
        		// BEG_CHANGES group.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943556)); //LABEL_END
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943584));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943630));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943660));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943726));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939954));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943798));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943816));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943844));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943876));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943908));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943952));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(943980));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944010));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939954));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944074));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944132));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(907642));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944160));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944220));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944244));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944272));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944316));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944360));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944424));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944448));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944508));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944532));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944576));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944620));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944652));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944684));
        		// 919716 followed by 944706 closes both runs of this pair, so each run ends with
        		// the same two calls before 2478.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(919716));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944706));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944730));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944762));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944794));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(919716));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944706));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944816));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(939764));
        		// 651840 is passed here and again just before the last 503620 call and
        		// BEG_CHANGES.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(651840));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944884));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(944986));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945016));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945092));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945122));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945152));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945182));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945250));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945318));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945350));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945382));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945456));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945530));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945560));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945590));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(828904));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(345324));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945620));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945652));
        		// The MOD label here marks 935246, the argument that also ended two earlier runs,
        		// not the 935420 used on the other MOD lines.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(935246)); //MOD
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945682)); //DATA
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945754));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945826));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945894));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945962));
        		// 945994, 946024 and 946088 recur in the matching run below at the same relative
        		// positions, with 946056 and 946112 replaced there by 946144 and 946176.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945994));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946024));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946056));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946088));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946112));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(934498));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(945994));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946024));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946144));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946088));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946176));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		// 929742 is the BEARLYMIX argument from the labelled section, passed again here
        		// inside an unlabelled run.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(929742));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946208));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(598542));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		// 946230, 946304, 946328 and 946402 appear in both runs of this pair. The second
        		// run inserts 946426, 946444 and 946462 among them.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946230));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946304));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946328));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946402));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(456886));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(62186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946230));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946426));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946304));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946328));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946444));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946402));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946462));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		// 947862 and 948070 are passed here as a pair and again right after 948442, still
        		// in the same order.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946480));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946658));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(946836));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(947020));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(947160));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(947372));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(947546));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(947722));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(947862));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(948070));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(948244));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(948258));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(948442));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(947862));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(948070));
        		// 6186 reappears here, as it did in the first unlabelled run after BEARLYMIX.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(948586));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(651840));
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(503620));
        		// BEG_CHANGES starts the last group, and this is where source pins enter the text.
        		// Everything before it depends on pins only through the two target names and the
        		// loop lines.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(948630)); //BEG_CHANGES
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(948658)); //DATA SET
        		// Second pin splice: the 454994 text, then sourcePinList[0], then 64102. With no
        		// source pins this index throws ArgumentOutOfRangeException after the whole body
        		// is already in the local builder, so no partial text is returned.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + sourcePinList[0] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(64102)); //ROOMSIZE
        		// Same 454994 prefix with sourcePinList[1] and a different suffix, 468058. It
        		// needs at least two source pins. Swapping the first two source pins in
        		// PinDefinitions swaps the names on the ROOMSIZE and DAMPING lines.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(454994) + sourcePinList[1] + Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(468058)); //DAMPING
        		// Final 2478, the same argument that ends each run throughout the body.
        		code.AppendLine(Rq8aQTaDPyj55XI775.vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
        		// Returns the whole accumulated text. The builder is local, so a later read never
        		// contains lines left over from an earlier one.
        		return code.ToString();
            }
        }
        
        /// <summary>
        /// The new modifier hides rather than overrides, so the constant true is seen only through
        /// a reference typed as Sigma300Reverb. A base-typed reference resolves DebugVisible by its
        /// own declaration instead.
        /// </summary>
        public new bool DebugVisible
        {
            get
            {
                return true;
            }
        }
    }
}
