using System;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Sample
{
    public sealed partial class SharcXIValueHold : ValueHoldAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Properties

        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }


        public override string Name
        {
            get
            {
                // This name also appears in the marker comments that GetCode emits.
                return "ValueHold";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Emits text for each target pin by its data type. A Boolean pin gets a marker line only.
        /// A Float pin gets a marker line and a conditional load, with a store otherwise. Pins of any other
        /// type, and pins that are not targets, add nothing. With no such pins the result is empty.
        /// </summary>
        private string GetCode(bool isSharc46X, String str)
        {
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < _pinDefinitions.Count; ++i)
            {
                if(_pinDefinitions[i].IsTarget)
                {
                    if (_pinDefinitions[i].DataType == EDataType.Logic)
                    {
                        sb.AppendLine("{; ValueHold " + this.Uid + " : " + _pinDefinitions[i].Name + " */");
                    }

                    if (_pinDefinitions[i].DataType == EDataType.Control)
                    {
                        sb.AppendLine("{; ValueHold " + this.Uid + " : " + _pinDefinitions[i].Name + " */");

                        sb.AppendLine("if(avr0 == 2) {");

                        // While holding, the stored value is loaded into f8; otherwise f8 is stored
                        // so that it can be held later.
                        sb.AppendLine("    f8 = DM(i10, m9);");

                        sb.AppendLine("} else {");

                        sb.AppendLine("    DM(i10, m9) = f8;");

                        sb.AppendLine("}");
                    }
                }
            }

            return sb.ToString();
        }

        #endregion
    }
}
