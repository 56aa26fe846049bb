/*
 * Describes a limiter to a host that generates code for two processor targets. Fixed properties
 * report the memory of each kind it needs, its processing type, name and version, and both
 * explicit Code properties hand off to BuildCode. BuildCode reads the inherited pin list and emits
 * one block of text per target pin, so the output grows with the number of target pins and is
 * empty when there are none. No state is kept between calls, and each property computes its value
 * on every read.
 */
namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sharc.Sample
{
    using System;
    using System.Text;
    using System.Collections.Generic;
    using global::DortaTor.TypeDefinitions.Plugins;


    /// <summary>
    /// Both Code members are explicit, so a caller must hold an ISharcXIAlgorithm or
    /// ISharc46xAlgorithm reference to choose which target's code it gets.
    /// </summary>
    public sealed class SharcXILimiter : LimiterAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The first target passes false and a header string fetched by index, while the second
        /// target passes true and an empty header.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return BuildCode(false, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(6240));
            }
        }

        /// <summary>
        /// Always empty, alongside a SourceType of InternalC.
        /// </summary>
        public string CSource
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// State32 memory is 2 and parameter memory is 3. Every other size below is 0, so the host
        /// reserves nothing in the circular, SIMD, scratch, table or B/C state areas.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                return 2;
            }
        }

        public long SizeParamMem
        {
            get
            {
                return 3;
            }
        }

        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// A new empty collection is built on each read, so adding to it changes nothing the next
        /// caller sees.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new System.Collections.ObjectModel.Collection<string>();
            }
        }

        /// <summary>
        /// Uses the same builder as the other target, with the flag set and no header.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return BuildCode(true, string.Empty);
            }
        }
                    
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// The name is a string fetched by index, like every literal in the generated code.
        /// </summary>
        public override string Name
        {
            get
            {
                return rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(455402);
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
        /// Appends lines to a StringBuilder, and with no target pins it returns an empty string.
        /// </summary>
        private string BuildCode(bool isSharc46x, string header)
        {
            var c = new StringBuilder();

            // _pinDefinitions comes from the base class, and pins are visited in list order, so
            // their blocks appear in that order.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // A pin not marked IsTarget adds nothing.
                if (_pinDefinitions[i].IsTarget)
                {
                    // This is the only line that varies, joining fetched strings with this
                    // instance's Uid and the pin's name. For example, with three pins where the
                    // first and third are targets, the output holds two blocks that differ only
                    // here.
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15310) + Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15344) + _pinDefinitions[i].Name + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(22918));
                    // These lines are identical for every target pin, and indices 456458 and
                    // 456510 each appear twice, so their text repeats within a block.
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(455548));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(455740));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(455774));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(455836));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(22676));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(455868));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456032));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456062));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456090));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456122));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456204));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456296));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456330));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456364));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456386));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456458));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456484));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456510));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456544));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456570));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456458));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456596));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456510));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456714));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456820));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456846));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456882));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(456908));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(457018));
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(457050));
                    // This is the last line of each block, and AppendLine ends every line with
                    // Environment.NewLine.
                    c.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(21778));
                }
            }

            return c.ToString();
        }
    }
}
