using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using Newtonsoft.Json;
using Xunit;

namespace DortaTor.Tests
{
    public class TypeDefinitionsTests
    {
        /// <summary>
        /// "UIDHERE" is swapped for the Uid under test. The "$type" entry is only honoured with
        /// TypeNameHandling.Auto, which is what makes Diagram a SystemShapeModel.
        /// </summary>
        private const string Project = @"{""ProjectVersion"":""1.0.0.0"",""Name"":""demo"",
 ""Diagram"":{""$type"":""DortaTor.TypeDefinitions.Dom.SsprjDom.Internals.SystemShapeModel, DortaTor.TypeDefinitions"",
  ""Uid"":""System_0"",""WritableShapes"":[{""Uid"":""UIDHERE"",""PluginName"":""P_ADI_1.0.0.0"",""Name"":""P"",
   ""InterfaceType"":""DortaTor.TypeDefinitions.Plugins.IPlatform"",""Position"":{""X"":1,""Y"":1},""Size"":{""Width"":2,""Height"":2}}]}}";

        private static AdiError Validate(string uid)
        {
            var model = JsonConvert.DeserializeObject<SsprjModel>(Project.Replace("UIDHERE", uid), new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto });
            return model.Validate();
        }

        [Fact]
        public void ProjectDocumentValidatesItsShapes()
        {
            Assert.True(Validate("Platform_0").Passed);
            // An empty Uid must fail, and the error must name the Uid.
            AdiError error = Validate("");
            Assert.False(error.Passed);
            Assert.Contains(error.Errors.Values, e => e.Contains("Uid"));
        }

        [Fact]
        public void CoreRegisterPacksEachFieldIntoItsOwnBits()
        {
            var register = new CoreRegister("R", new System.Collections.ObjectModel.Collection<IRegisterProperty>
            {
                new IntRegisterProperty("A", 2, 4, 0, 15),
                new IntRegisterProperty("B", 5, 4, 0, 15),
            }, 0, false);
            // 0x25 holds 2 in the upper four bits and 5 in the lower four, so the two 4-bit fields
            // don't overlap. ToUInt32 needs at least four bytes from GetValue.
            Assert.Equal(0x25u, System.BitConverter.ToUInt32(System.Linq.Enumerable.ToArray(register.GetValue()), 0));
        }

        [Fact]
        public void FixPoint2d62BytesReadBackAsTheirValue()
        {
            var format = EDataFormat.FixPoint2d62;
            var bytes = System.Linq.Enumerable.ToArray(DataConvert.ConvertToBytes(0.75, format, false));
            // 0.75 is a short binary fraction, so an exact round trip is expected.
            Assert.Equal(0.75, (double)DataConvert.ConvertToValue(bytes, format));
        }

        [Fact]
        public void RegisterWithA32BitFieldPacksAValueWithTheTopBitSet()
        {
            var register = new Register(null, "R", new MemoryField(0x10u, 4, 4, "R_REG"),
                new IntField("F", false, 32));
            // 0x80000001 comes out as 80 00 00 01, most significant byte first. The top bit
            // survives in a 32-bit field.
            Assert.Equal(new byte[] { 0x80, 0, 0, 1 }, register.PerformChange(0x80000001u, "o", 2).Data);
        }

        [Fact]
        public void EmptyRegisterGroupPacksTheOneByteFallback()
        {
            // Even a group with no registers produces one zero byte.
            Assert.Equal(new byte[] { 0 }, new RegisterGroup("G").CreatePack("o", 2).Data);
        }
    }
}
