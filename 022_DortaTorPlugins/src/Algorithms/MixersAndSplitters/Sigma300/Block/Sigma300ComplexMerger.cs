/*
 * Produces the text of a Sigma300 block program that merges several complex audio inputs, and
 * keeps a number-of-inputs parameter in step with the matching plugin property. Configure runs on
 * property-change events: it creates the parameter the first time the property appears, copies the
 * property's value into it, and then calls ComputeAndTuneNotify. The Code getter reads the pin
 * definitions, BlockSize and Uid from the base class, declares every pin, and then emits a loop
 * body that reads inputs in groups of four and writes the imaginary and real sum expressions for
 * each group.
 */
namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Block
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using TypeDefinitions.Events;
    using TypeDefinitions.Parameters;
    using TypeDefinitions.Plugins;

    /// <summary>
    /// Extends MergerAlgorithm with ISigma300Algorithm so the host can ask this merger for
    /// generated target code as well as its pin and processing types.
    /// </summary>
    public sealed class Sigma300ComplexMerger : MergerAlgorithm, ISigma300Algorithm
    {
        #region Constructors and Destructor

        public Sigma300ComplexMerger()
        {
            // The gain parameter starts at 1 and carries this instance's Uid, which ties it to
            // this module.
            _moduleParameters.Add(new NumericParameter { Name = Resources.GainParameterName, Value = 1, ModuleId = Uid });
        }

        #endregion

        #region Overriden MergerAlgorithm Methods

        /// <summary>
        /// A fixed string returned by every instance, whatever its configuration.
        /// </summary>
        public override string ComputeReference => "D7D8DD8D-F1CA-47ee-AAE7-E770C4AD22AA";

        public override EProcessingType ProcessingType => EProcessingType.Block;

        #endregion

        #region Overriden Plugin Methods

        public override string Caption => "Complex Merger";

        public override string Name => "ComplexMerger";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// The base class handles the event first, and the number-of-inputs work below runs
        /// afterwards.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The ownership test only decides whether the loop runs, and the loop then acts on
            // every new property named NumberOfInputs, whoever owns it.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties)
                    if (property.Name == Resources.NumberOfInputs)
                    {
                        // The parameter is added only once, with a default of 2. The sync call
                        // that follows overwrites that default with the property's value.
                        if (!_abstractedParameters.Any(x => x.Name == Resources.NumberOfInputs))
                            _abstractedParameters.Add(new NumericParameter { Name = Resources.NumberOfInputs, Value = 2, ModuleId = Uid });
                        SynchronizeNumberOfInputsParameter();
                    }
            }

            // Updated properties only resync the value. They rely on the parameter that was
            // created when the property first arrived as new.
            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties)
                    if (property.Name == Resources.NumberOfInputs)
                    {
                        SynchronizeNumberOfInputsParameter();
                    }
            }

            // Runs on every Configure call, even when no property belongs to this instance.
            ComputeAndTuneNotify();
        }

        #endregion

        #region ISigma300Algorithm Implementation

        /// <summary>
        /// Builds the whole program as one string on each read. Nothing is cached, so later pin or
        /// BlockSize changes show up on the next read.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var builder = new StringBuilder();

                // The Uid is appended straight after the title, with no separator.
                builder.AppendLine(@"# Complex Merger" + Uid);

                var inIds = new List<string>();
                var outIds = new List<string>();

                // Each id is Uid concatenated with the pin name. Target pins become inputs and all
                // other pins become outputs, and inIds keeps the order of the pin definitions.
                for (var i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        var inId = Uid + _pinDefinitions[i].Name;
                        builder.AppendLine(@".param " + inId + @" = ""PIN=INPUT""");
                        inIds.Add(inId);
                    }
                    else
                    {
                        var outId = Uid + _pinDefinitions[i].Name;
                        builder.AppendLine(@".param " + outId + @" = ""PIN=OUTPUT""");
                        outIds.Add(outId);
                    }
                }

                // Only the first input and the first output appear in this module header. The list
                // indexer throws if there is no input pin or no output pin.
                builder.AppendLine(string.Format(CultureInfo.InvariantCulture, @"MOD.IN CMPLX_MULT_COEFF_RW{0}", Uid));
                builder.AppendLine(@"{");
                builder.AppendLine(@"		INPUT_0" + inIds[0] + @"	{");
                builder.AppendLine(@"		OUTPUT_0" + outIds[0] + @" = cplx");
                builder.AppendLine(@"}");

                builder.AppendLine(@"MOD.START");
                // For BlockSize 256 the log is 8, so the line is LOOP(16), and for 1024 it is
                // LOOP(14). The cast truncates, so 300 gives log 8.23, then 8, then LOOP(16).
                if (BlockSize > 255)
                {
                    builder.AppendLine(string.Format(CultureInfo.InvariantCulture, @"    LOOP({0})", 24 - (int)Math.Log(BlockSize, 2)));
                }
                // Inputs are handled in groups of four, and max is the size of the current group.
                // With six inputs, the first group has max 4 (i=0) and the second has max 2 (i=4).
                for (var i = 0; i < inIds.Count; i += 4)
                {
                    var max = Math.Min(inIds.Count - i, 4);
                    // Each input in the group opens its own READ_PORT brace.
                    builder.AppendLine(@"	READ_PORT	" + inIds[i] + @"	{");
                    if (max >= 2)
                    {
                        builder.AppendLine(@"	READ_PORT	" + inIds[i + 1] + @"	{");
                    }
                    if (max >= 3)
                    {
                        builder.AppendLine(@"	READ_PORT	" + inIds[i + 2] + @"	{");
                    }
                    if (max >= 4)
                    {
                        builder.AppendLine(@"	READ_PORT	" + inIds[i + 3] + @"	{");
                    }
                    builder.AppendLine(@"		COMPUTE	{");

                    //Imag
                    if (i == 0)
                    {
                        builder.AppendLine(@"			C0	=	CMPLX_MULT_COEFF_RW(0) * I0.imag");

                        if (BlockSize > 255)
                        {
                            builder.AppendLine(@"                        + I1.imag;");
                        }
                        else
                        {
                            // Below 256 samples, the second input is delayed by one block. For
                            // example, BlockSize 64 gives delay<64>.
                            builder.AppendLine(string.Format(CultureInfo.InvariantCulture, @"			+ delay<{0}>(I1.imag).imag;", BlockSize));
                        }

                        // The group size decides how many extra terms and WRITE_CMPLX lines
                        // follow. A group of exactly one input emits none of them.
                        if (max == 2)
                        {
                            builder.AppendLine(@"	            	+ CMPLX_MULT_COEFF_RW(0) * I0.imag + I1.imag;");
                            builder.AppendLine(@"WRITE_CMPLX	OUTC0.rw");
                        }
                        else if (max == 3)
                        {
                            builder.AppendLine(@"			+ CMPLX_MULT_COEFF_RW(0) * I0.imag + I1.imag + I2.imag;");
                            builder.AppendLine(@"WRITE_CMPLX	OUTC0.rw");
                            builder.AppendLine(@"                    C0	=	I2.imag;");
                        }
                        else if (max == 4)
                        {
                            builder.AppendLine(@"			+ CMPLX_MULT_COEFF_RW(0) * I0.imag + I1.imag + I2.imag;");
                            builder.AppendLine(@"WRITE_CMPLX	OUTC0.rw");
                            builder.AppendLine(@"                    C0	=	I3.imag;");
                            builder.AppendLine(@"WRITE_CMPLX	OUTC0.rw");
                        }

                        builder.AppendLine(@"		}");
                    }
                    else
                    {
                        builder.AppendLine(@"			C0	=	CMPLX_MULT_COEFF_RW(0) * I0.imag");

                        if (BlockSize > 255)
                        {
                            builder.AppendLine(@"                        + I1.imag;");
                        }
                        else
                        {
                            builder.AppendLine(string.Format(CultureInfo.InvariantCulture, @"			+ delay<{0}>(I1.imag).imag;", BlockSize));
                        }

                        // Adds the C0 value carried over from the previous group into this group's
                        // imaginary sum.
                        builder.AppendLine(@"			+ C0;");

                        if (max == 2)
                        {
                            builder.AppendLine(@"	            	+ CMPLX_MULT_COEFF_RW(0) * I0.imag + I1.imag;");
                            builder.AppendLine(@"WRITE_CMPLX	OUTC0.rw");
                        }
                        else if (max == 3)
                        {
                            builder.AppendLine(@"			+ CMPLX_MULT_COEFF_RW(0) * I0.imag + I1.imag + I2.imag;");
                            builder.AppendLine(@"WRITE_CMPLX	OUTC0.rw");
                            builder.AppendLine(@"                    C0	=	I2.imag;");
                        }
                        else if (max == 4)
                        {
                            builder.AppendLine(@"			+ CMPLX_MULT_COEFF_RW(0) * I0.imag + I1.imag + I2.imag;");
                            builder.AppendLine(@"WRITE_CMPLX	OUTC0.rw");
                            builder.AppendLine(@"                    C0	=	I3.imag;");
                            builder.AppendLine(@"WRITE_CMPLX	OUTC0.rw");
                        }

                        builder.AppendLine(@"		}");
                    }

                    // Closes the brace opened before the imaginary section.
                    builder.AppendLine(@"	}");

                    //Real
                    if (i > 0)
                    {
                        builder.AppendLine(@"		C0	=	CMPLX_MULT_COEFF_RW(0) * I0.real");
                        builder.AppendLine(string.Format(CultureInfo.InvariantCulture, @"			+ delay<{0}>(I1.real);", BlockSize * 2));
                    }
                    // These tests use >= and so add up: a group of four emits all three blocks,
                    // and a group of two emits only this one.
                    if (max >= 2)
                    {
                        builder.AppendLine(@"			+ CMPLX_MULT_COEFF_RW(0) * I0.real + I1.real");
                        builder.AppendLine(string.Format(CultureInfo.InvariantCulture, @"			+ delay<{0}>(I2.real);", BlockSize * 2));
                    }
                    if (max >= 3)
                    {
                        builder.AppendLine(@"			+ CMPLX_MULT_COEFF_RW(0) * I0.real + I1.real");
                        builder.AppendLine(string.Format(CultureInfo.InvariantCulture, @"			+ delay<{0}>(I1.real);", BlockSize * 2));
                    }
                    if (max >= 4)
                    {
                        builder.AppendLine(@"			+ CMPLX_MULT_COEFF_RW(0) * I0.real + I1.real");
                        builder.AppendLine(string.Format(CultureInfo.InvariantCulture, @"			+ delay<{0}>(I2.real);", BlockSize * 2));
                    }
                    // Closes the real section of this group before the next group of four starts.
                    builder.AppendLine(@"	}");
                }

                builder.AppendLine(@"MOD.END");

                return builder.ToString();
            }
        }

        /// <summary>
        /// Always true, so this merger is always exposed to debug views.
        /// </summary>
        public bool DebugVisible => true;

        #endregion

        #region Overriden MergerAlgorithm Methods

        /// <summary>
        /// Pins are complex-valued, which matches the separate .imag and .real terms in the
        /// generated code.
        /// </summary>
        protected override EPinType GetPinType()
        {
            return EPinType.Complex;
        }

        protected override EDataType GetDataType()
        {
            return EDataType.Audio;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Copies the NumberOfInputs property value into the parameter of the same name, converting
        /// it with the current culture. Single throws if the property is missing or appears more
        /// than once, and SingleOrDefault throws if the parameter appears more than once.
        /// </summary>
        private void SynchronizeNumberOfInputsParameter()
        {
            (_abstractedParameters.SingleOrDefault(t => t.Name == Resources.NumberOfInputs) as NumericParameter).Value = Convert.ToDouble(_pluginProperties.Single(t => t.Name == Resources.NumberOfInputs).Value, CultureInfo.CurrentCulture);
        }

        #endregion
    }
}
