/*
 * Reads a fixed set of numeric inputs by name and writes values derived from them into the
 * module's parameters. Compute calls ReadInputs first, which stores every input in a field, and
 * then always writes three outputs. A flag read from the inputs picks one of two paths. One path
 * copies two inputs straight through. The other writes a power of two, an incremented base, four
 * passed-through values and a scaled value. The flag is kept in a static field, so all instances
 * share it and it holds whatever the latest ReadInputs call set.
 */
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.MasterControlPort
{
    public class InterfaceWriteIO : BaseCompute
    {
        /// <summary>
        /// Static, unlike the other fields: every ReadInputs call on any instance overwrites it.
        /// </summary>
        private static bool useComputedValues;
        private int settingA;
        private int settingB;
        private int directValue;
        private int baseValue;
        private int multiplicand;
        private int settingC;
        private int passValueA;
        private int settingD;
        private int passValueB;
        private int passValueC;
        private int passValueD;
        private int scale;
        private int sharedValue;
        private int multiplier;
        private int scaledValue;
        private int shiftAmount;

        public override string Name => StringTable.Get(5158);

        public override System.Version VersionNumber => new System.Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // ReadInputs must run first, or the fields would still hold the previous call's
            // inputs. Each output lookup uses Single, which throws if no parameter or more than
            // one has that name. The cast throws if the match is not a NumericParameter. The third
            // output multiplies in int before dividing, so it truncates: 2000 and 3 give 6, while
            // 250 and 3 give 0.
            ReadInputs(abstractedParameters);
            ((NumericParameter)moduleParameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter t) => t.Name == StringTable.Get(21634))).Value = sharedValue;
            ((NumericParameter)moduleParameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter t) => t.Name == StringTable.Get(21662))).Value = 4.0;
            ((NumericParameter)moduleParameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter t) => t.Name == StringTable.Get(21686))).Value = multiplicand * multiplier / 1000;
            // A non-zero flag input makes useComputedValues false and takes this path. It writes
            // only two of the branch outputs, and the four pass-through outputs and the scaled
            // output are not written.
            if (!useComputedValues)
            {
                ((NumericParameter)moduleParameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter t) => t.Name == StringTable.Get(21706))).Value = directValue;
                ((NumericParameter)moduleParameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter t) => t.Name == StringTable.Get(21742))).Value = baseValue;
                return;
            }
            // The first branch output is 2 to the power shiftAmount, so 3 gives 8. C# uses only
            // the low five bits of an int shift count, so 33 gives 2. The next output is baseValue
            // plus one. The last output is scaledValue times scale divided by 5000 in float, then
            // truncated toward zero: 100 and 2500 give 50.
            float f = 1f * scale;
            ((NumericParameter)moduleParameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter t) => t.Name == StringTable.Get(21706))).Value = 1 << shiftAmount;
            ((NumericParameter)moduleParameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter t) => t.Name == StringTable.Get(21742))).Value = baseValue + 1;
            ((NumericParameter)moduleParameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter t) => t.Name == StringTable.Get(21778))).Value = passValueA;
            ((NumericParameter)moduleParameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter t) => t.Name == StringTable.Get(21798))).Value = passValueB;
            ((NumericParameter)moduleParameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter t) => t.Name == StringTable.Get(21836))).Value = passValueC;
            ((NumericParameter)moduleParameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter t) => t.Name == StringTable.Get(21872))).Value = passValueD;
            ((NumericParameter)moduleParameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter t) => t.Name == StringTable.Get(21908))).Value = (int)(scaledValue * f / 5000f);
        }
        /// <summary>
        /// Fills the fields from inputs matched by name through StringTable. A missing or duplicate
        /// name throws, as the lookups in Compute do. The int casts drop any fraction, truncating
        /// toward zero.
        /// </summary>
        void ReadInputs(IReadOnlyCollection<IParameter> parameters)
        {
            // The flag is true only when the input is exactly zero, which selects the computed
            // path in Compute.
            useComputedValues = ((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(21940))).Value == 0.0;
            shiftAmount = (int)((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(21960))).Value;
            settingA = (int)((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(21992))).Value;
            settingB = (int)((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(22026))).Value;
            directValue = (int)((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(22070))).Value;
            baseValue = (int)((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(22106))).Value;
            multiplicand = (int)((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(22140))).Value;
            settingC = (int)((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(22170))).Value;
            passValueA = (int)((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(22194))).Value;
            settingD = (int)((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(22212))).Value;
            passValueB = (int)((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(22242))).Value;
            passValueC = (int)((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(22278))).Value;
            passValueD = (int)((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(22312))).Value;
            // Read under the same name as the first output Compute writes, so that value passes
            // through unchanged apart from truncation to int.
            sharedValue = (int)((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(21634))).Value;
            // Used only in the product written by Compute, which divides the product by 1000.
            multiplier = (int)((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(552))).Value;
            scale = (int)((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(22360))).Value;
            // Used only on the computed path, together with scale.
            scaledValue = (int)((NumericParameter)parameters.Single((DortaTor.TypeDefinitions.Parameters.IParameter i) => i.Name == StringTable.Get(22398))).Value;
        }
    }
}
