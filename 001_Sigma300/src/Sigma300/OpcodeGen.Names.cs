using System;

namespace Sigma300
{
    // The encoder pieces call the three field encoders of OpcodeGen.cs and its two register
    // helpers under many names; each name below is one of them.
    public partial class OpcodeGen
    {
        private const string POP_AB = "POP_AB";
        private const string POP_COMPLEX = "POP_COMPLEX";
        private const string POP_R = "POP_R";
        private const string POP_XYM = "POP_XYM";
        private const string PUSH_AB = "PUSH_AB";
        private const string PUSH_COMPLEX = "PUSH_COMPLEX";
        private const string PUSH_R = "PUSH_R";
        private const string PUSH_XYM = "PUSH_XYM";
        private const string STORE_R_COMPLEX = "STORE_R_COMPLEX";

        /// <summary>
        /// Each name has three overloads, and only the type of the last argument picks the encoder.
        /// Enum values go to RetrieveFieldFromEnumerationId, an int goes to
        /// RetrieveFieldFromNumbericalValue and a bool goes to RetrieveFieldFromBooleanValue. A
        /// call with no value after the field binds to the params overload with an empty array.
        /// </summary>
        private ulong assign_opcode(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        /// <summary>
        /// An int argument binds here rather than to the params overload. The literal 0 also binds
        /// here, because an exact int match is preferred over converting it to an enum.
        /// </summary>
        private ulong assign_opcode(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        /// <summary>
        /// A bool never reaches the enum or int overloads, since bool has no implicit conversion to
        /// either.
        /// </summary>
        private ulong assign_opcode(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        private ulong build_ins(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong build_ins(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong build_ins(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        private ulong logic(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong logic(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong logic(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        private ulong opm(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong opm(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong opm(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        private ulong opr(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong opr(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong opr(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        /// <summary>
        /// The type in the name does not restrict the argument. encodeFieldEnum, set_enum_field and
        /// EncodeEnumField given an int still encode a number.
        /// </summary>
        private ulong encodeFieldEnum(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong encodeFieldEnum(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong encodeFieldEnum(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        private ulong set_enum_field(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong set_enum_field(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong set_enum_field(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        private ulong get_opcode_with_type(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong get_opcode_with_type(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong get_opcode_with_type(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        private ulong EncodeEnumField(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong EncodeEnumField(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong EncodeEnumField(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        private ulong makeNumberedOpcode(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong makeNumberedOpcode(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong makeNumberedOpcode(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        /// <summary>
        /// Likewise set_int_field, encodeFieldInt and EncodeIntField accept enum values and bools,
        /// and route them to those encoders.
        /// </summary>
        private ulong set_int_field(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong set_int_field(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong set_int_field(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        private ulong set_parameter(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong set_parameter(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong set_parameter(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        private ulong encodeFieldInt(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong encodeFieldInt(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong encodeFieldInt(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        /// <summary>
        /// BitRange takes the same arguments as the others and returns the encoded field value that
        /// the chosen encoder returns.
        /// </summary>
        private ulong BitRange(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong BitRange(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong BitRange(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        private ulong EncodeIntField(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong EncodeIntField(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong EncodeIntField(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        /// <summary>
        /// makeBooleanOpcode, set_bool_field and EncodeBoolField encode a number when given an int
        /// and an enumeration id when given enum values.
        /// </summary>
        private ulong makeBooleanOpcode(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong makeBooleanOpcode(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong makeBooleanOpcode(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        private ulong set_bool_field(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong set_bool_field(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong set_bool_field(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }
        private ulong EncodeBoolField(IErrorInfo inf, Instr instr, string field, params Enum[] values) { return RetrieveFieldFromEnumerationId(inf, instr, field, values); }
        private ulong EncodeBoolField(IErrorInfo inf, Instr instr, string field, int value) { return RetrieveFieldFromNumbericalValue(inf, instr, field, value); }
        private ulong EncodeBoolField(IErrorInfo inf, Instr instr, string field, bool value) { return RetrieveFieldFromBooleanValue(inf, instr, field, value); }

        /// <summary>
        /// All eight int helpers return ConvertEnumValue(reg) unchanged, so any of them can stand
        /// in for another. A change to ConvertEnumValue changes all of them at once.
        /// </summary>
        private int regNumber(REG reg) { return ConvertEnumValue(reg); }
        private int regIndex(REG reg) { return ConvertEnumValue(reg); }
        private int RegisterIndex(REG reg) { return ConvertEnumValue(reg); }
        private int get_gen_reg_ordinal(REG reg) { return ConvertEnumValue(reg); }
        private int RegAddress(REG reg) { return ConvertEnumValue(reg); }
        private int get_reg_addr(REG reg) { return ConvertEnumValue(reg); }
        private int i32phy(REG reg) { return ConvertEnumValue(reg); }
        private int REG_IW(REG reg) { return ConvertEnumValue(reg); }

        /// <summary>
        /// All eight REG helpers return FormalizeRegister(reg). Their names differ, but for a given
        /// register the result is the same whichever one is called.
        /// </summary>
        private REG regType(REG reg) { return FormalizeRegister(reg); }
        private REG RegRam(REG reg) { return FormalizeRegister(reg); }
        private REG RegisterGroup(REG reg) { return FormalizeRegister(reg); }
        private REG get_reg_from_xa(REG reg) { return FormalizeRegister(reg); }
        private REG get_reg_type(REG reg) { return FormalizeRegister(reg); }
        private REG Rd5(REG reg) { return FormalizeRegister(reg); }
        private REG regAlias(REG reg) { return FormalizeRegister(reg); }
        private REG reg_phy_to_log(REG reg) { return FormalizeRegister(reg); }
    }
}
