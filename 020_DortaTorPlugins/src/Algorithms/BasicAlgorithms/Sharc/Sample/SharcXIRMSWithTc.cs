/*
 * Describes an RMS block with one configurable property to the Sharc XI and 46x code generators,
 * reports its memory needs and builds its code text. At construction the block registers a single
 * property with value 1 through the inherited Configure. Both Code properties call getcode.
 * getcode writes only an opening line for the first target pin and a full block of lines for every
 * later target pin. Only parameter memory and 32-bit state memory are nonzero.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using Fx = DortaTor.Fx;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    public sealed class SharcXIRMSWithTC : RMSHoldAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Builds a property-change event that carries one new property, with initial value 1 and
        /// no usage flag. It then passes the event to the inherited Configure, with this block as
        /// the sender.
        /// </summary>
        public SharcXIRMSWithTC()
        {
           var args =  new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty { Name = Resources.SharcXIRMSWithTCNameProperty, Value = 1, PropertyUsage = EPropertyUsage.None, Description = Resources.SharcXIRMSWithTCDescrProperty1 });
            this.Configure(this, args);
        }
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return getcode(false, Resources.SharcXIUtilityInplementCode);
            }
        }
        public string CSource
        {
            get { return string.Empty; }
        }
        public long SizeState32Mem
        {
            get { return 3; }
        }

        /// <summary>
        /// Reserves one slot per log coefficient plus one. For example, 10 coefficients give 11.
        /// The count goes through Convert.ToUInt32 and is then widened back to long.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return Convert.ToUInt32(LogCoeff.Length + 1);
            }
        }
        public long SizeState48Mem
        {
            get { return 0; }
        }
        public long SizeCirc32Mem
        {
            get { return 0; }
        }
        public long SizeCirc48Mem
        {
            get { return 0; }
        }
        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }
        public long SizeScratchMem
        {
            get { return 0; }
        }
        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }
        public long SizeScratchMemPM
        {
            get { return 0; }
        }
        public long SizeTableMem
        {
            get { return 0; }
        }
        public long SizeState32BMem
        {
            get { return 0; }
        }
        public long SizeState32CMem
        {
            get { return 0; }
        }
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }
        public ICollection<string> Properties
        {
            // A fresh empty collection is returned on each read, so changes made to it are not
            // kept.
            get { return new System.Collections.ObjectModel.Collection<string>(); }
        }
        /// <summary>
        /// The 46x form passes string.Empty as the library text; the XI form passes the shared
        /// utility resource.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return getcode(true, string.Empty);
            }
        }
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }
        public override string Name
        {
            get { return Resources.SharcXIRMSWithTCNameProperty; }
        }
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
        /// <summary>
        /// Emits code text per target pin. Output depends on the pin's position among the target
        /// pins, which is tracked by bfirsttarg.
        /// </summary>
        private string getcode(bool bfixed, string includelibrarystr)
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            // Starts as true so that only the first target pin met in the loop takes the short
            // branch below.
            bool bfirsttarg = true;
            for (int i = 0; i < this._pinDefinitions.Count; ++i)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    if (bfirsttarg)
                    {
                        // The first target gets a single opening line, whose leading fragment
                        // differs from the one used for later targets.
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(76880) + this.Uid + Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(15344) + this._pinDefinitions[i].Name + Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(22918));
                        bfirsttarg = false;
                    }
                    else
                    {
                        // Each later target gets a full block of lines, starting with a line built
                        // from the Uid and the pin name.
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(15310) + this.Uid + Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(15344) + this._pinDefinitions[i].Name + Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(22918));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(507412));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(455740));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(507604));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(457562));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(457646));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(457756));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(457786));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(507666));
                        // Embeds the LogCoeff count together with the Uid; the count is formatted
                        // with InvariantCulture.
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(191436) + this.LogCoeff.Length.ToString(System.Globalization.CultureInfo.InvariantCulture) + Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(35400) + this.Uid + Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(191456));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(507778));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(507886));
                        // This line begins with the Uid directly, followed by a fixed fragment.
                        str.AppendLine(this.Uid + Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(507916));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(458292));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(458362));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(507966));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(507996));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(508026));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(502564));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(508136));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(506026));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(506056));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(506088));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(508222));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(502596));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(506164));
                        str.AppendLine(Fx._55SVrgvPiFV4PhEvZF.t7xcMiMt51x2n(502632));
                    }
                }
            }

            // No target pins give an empty string, and a single target pin gives just its one
            // opening line. With two targets, the text holds the first target's opening line
            // followed by the full block for the second.
            return str.ToString();
        }
    }
}
