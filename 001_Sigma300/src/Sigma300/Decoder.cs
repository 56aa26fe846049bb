using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using instructions_list_t = InstructionMaps.InstructionMap;

namespace Sigma300
{
	public class Fields
	{
		protected Dictionary<string, FieldData> _fields;
		public Fields()
		{
			_fields = new Dictionary<string,FieldData>();
		}
		public Fields(Instr instruction)
		{
			_fields = new Dictionary<string, FieldData>();
			ulong opcode;
			int fInstrCondVal;
			ulong condOpcode, noCondOpcode;
			Instr parallelInstruction;

			if (instruction == null)
				return;

			//Get the original opcode that has the condition and separate it to generate the
			//full opcode
			opcode = (ulong)instruction._opcode;
            // Bits 28-29 hold the two-bit condition code, which becomes the COND field's value.
            fInstrCondVal = (int)((opcode & 0x30000000UL) >> 28);
			// The condition sits between the upper and lower words; shifting the upper part right
			// by 4 closes that gap so field positions index a contiguous opcode. For example,
			// 0x0000000100000005 becomes 0x0000000010000005.
			condOpcode = opcode & 0x3FFFFFFF00000000UL;
            noCondOpcode = opcode & 0x0FFFFFFFUL;
			opcode = (condOpcode >> 4) | noCondOpcode;

			foreach (KeyValuePair<string, Field> fItem in instruction._fields)
			{
				string name = fItem.Key;
				Field field = fItem.Value;
				Type enumType = typeof(Sigma300.CONSTANTS);
				Int32 val = 0;

				parallelInstruction = null;

				if (String.Compare(field._key, "COND", true) == 0)
				{
					enumType = typeof(Sigma300.CONSTANTS.COND_VALUE);
					val = fInstrCondVal;
				}
				else if (instruction._name == "PARALLEL" || instruction._name == "COMPLEX PARALLEL" || instruction._name == "COMPLEX PARALLEL RB")
				{
					//Get the fields for this combined instruction here.
					enumType = typeof(Sigma300.CONSTANTS.COMBINED_INSTR);

					// The mask has field._length low bits set; a length of 4 gives 15.
					UInt64 mask = (UInt64) Math.Pow(2, field._length) - 1;
					val = (Int32)((opcode >> field._position) & mask);

					if (instruction._name == "PARALLEL")
						parallelInstruction = Decoder.Decode_parallel(field._name, val);
					else if (instruction._name == "COMPLEX PARALLEL")
						parallelInstruction = Decoder.Decode_complex_parallel(field._name, val);
					else
						parallelInstruction = Decoder.Decode_complex_parallel_rb(field._name, val);

					//If the value is not found, it is probably a field that does nothing
					//We will set the opcode to zero
					if (parallelInstruction == null)
						val = 0;
					else
					{
						// A copy is made before the opcode and the parallel flag are set, so the
						// shared table entry is left unchanged.
						parallelInstruction = new Instr(parallelInstruction);
						parallelInstruction._parallel_field = true;
						// The parallel part keeps only its extracted field bits as its opcode, and
						// GetFields then uses it as is and does not decode it again.
						parallelInstruction._opcode = (Sigma300.opcode)(UInt32)val;
					}

				}
				else
				{
					UInt64 mask = (UInt64)Math.Pow(2, field._length) - 1;
					//if no key is defined, check for the the sign or just use the binary value
					if (field._key != "" && CONSTANTS.CONSTANTS_MAP.ContainsKey(field._key))
					{
						enumType = CONSTANTS.CONSTANTS_MAP[field._key];
						//The value should be calculate with the extracted bits
						val = (Int32)((opcode >> field._position) & mask);
						//find the constant value based on the calculated value
						string name_enum;

						// The extracted bits are mapped to a constant name, and that name is
						// looked up in the enum to get the value that is stored.
						field.GetValueName(val, out name_enum);

						FieldInfo[] fields = enumType.GetFields();

						// Cycle through metadata names
						for (int i = 0; i < fields.Length; i++)
						{
							if (fields[i].Name == name_enum)
							{
								val = (Int32)fields[i].GetRawConstantValue();
								break;
							}
						}
					}
					else
					{
						if (field._min < 0)
						{
							//get this value so it can be signed
							val = (Int32)((opcode >> field._position) & mask);
							// Shifting left and then arithmetically right copies the field's top
							// bit into the upper bits. For a 4-bit field, 0b1110 becomes -2.
							Int32 k = 32 - field._length;
							val = (val << k) >> k; // This should sign extend         
						}
						else
						{
							//At this point, the value can be directly extracted from the complete opcode.
							val = (Int32)((opcode >> field._position) & mask);
						}
					}

				}

				FieldData f = new FieldData(enumType, val, parallelInstruction);
				// Add throws if two fields share a name.
				_fields.Add(name, f);
            }
		}
		public void Add(string name, FieldData field) { _fields.Add(name, field); }
		public int Count { get { return _fields.Count; } }
		/// <summary>
		/// Fields are returned in dictionary enumeration order. Each call walks from the start, so
		/// indexing is linear in ix. An index past the end returns an empty FieldData with a null
		/// type.
		/// </summary>
		public FieldData this[int ix]
		{
			get
			{
				if (ix >= _fields.Count)
					return new FieldData(null, 0);

				Dictionary<string, FieldData>.Enumerator it;
				it = _fields.GetEnumerator();
				it.MoveNext();
				while (ix-- > 0) it.MoveNext();
				return it.Current.Value;
			}
		}

		/// <summary>
		/// A missing name returns an empty FieldData and does not throw.
		/// </summary>
		public FieldData this[string value] { 
			get
			{
				if (_fields.ContainsKey(value))
				{
					return _fields[value];
				}

				return new FieldData(null, 0);
			} 
		}

		public Boolean ContainsKey(string key)
		{
			return _fields.ContainsKey(key);
		}
	}

	public class Decoder
	{
		public static Fields GetFields(Sigma300.opcode code)
		{
			return new Fields(decode(code));
		}

		/// <summary>
		/// Parallel parts already carry their extracted field opcode. Decoding them again would
		/// look up the wrong table entry.
		/// </summary>
		public static Fields GetFields(Instr instruction)
		{
			Instr decoded;

			if (instruction._parallel_field)
				decoded = instruction;
			else
				decoded = Sigma300.Decoder.decode(instruction._opcode);

			return new Fields(decoded);
		}

		/// <summary>
		/// Performs a table look-up and finds a matching instruction. If the matching instruction is found,
		/// then a new Instr object is created and returned. The opcodes in the new instruction object is not
		/// adjusted to cover don't care terms. So, we do not know what the real opcode is in this example.
		/// You can call the Decode function to get the real opcode.
		/// </summary>
		/// <param name="code">
		/// The 64-bit or 32-bit instruction that we are trying to find
		/// </param>
		/// <returns>An Instr object containing the decode instr</returns>
		private static Instr FindInstruction(UInt64 code)
		{
			instructions_list_t lt = InstructionTable.instructions;

			// Either top bit of a word selects the conditional-instruction table.
			if ((code & 0x8000000080000000UL) != 0)
				lt = InstructionTable.if_instructions;

			//Sanitize the input. We are decoding opcodes. The limit of this decoder is
			//the opcode ends with 64-bits. We cannot decode any opcode larger than this
			code &= 0x3FFFFFFF0FFFFFFFUL;

			Instr instrBest = null;

			foreach (var item in lt)
			{
				// An entry matches when all of its opcode bits are set in code. The first match in
				// table order wins, so more specific entries need to come first.
				if (item.Key == (item.Key & code))
				{
					instrBest = item.Value;

					//Checking if reserved bits are set here
					if (instrBest.HasReservedBits)
					{
						int ix;

						for (ix = 0; ix < instrBest._reserved_bits.Count; ix++)
						{
							// An entry whose reserved bits are set in code is rejected, and the
							// search goes on to later entries.
							if (IsBitSet(code, instrBest._reserved_bits[ix]))
							{
								instrBest = null;
								break;
							}
						}

						if (instrBest != null)
							break;
					}
					else
						break;
				}
			}

			//At this point, we just return an instr to indicate we found a match.
			if (instrBest == null)
				return null;

			//Create an instr based on what we found at the data base
			Instr instr = new Instr(instrBest);

			return instr;
		}

		//This function gets any value stored in a 64/32-bit integer. This function takes the desired
		//bit to check and shifts a one to that position. Then a bitwise AND is performed on the result and the original
		//integer. If the result of the bitwise AND is not zero, then the bit we wanted to check was set.
		//We will return a boolean with the following result
		private static bool IsBitSet(ulong a, ushort b)
		{
			ulong res_val = a & ((ulong)1 << b);

			if (res_val > 0)
				return true;

			return false;
		}

		private static void ClearBit(ref ulong a, ushort b)
		{
			a &= ~((ulong)1 << b);
		}

		protected static Instr decode(Sigma300.opcode code)
		{
			return decode((UInt64)code);
		}

		//Returns an Instr object with all the fields found inside the opcode
		protected static Instr decode(UInt64 code)
		{
			Instr instr = FindInstruction(code);
			//We determinated if found an opcode. So, we know that we have found a match.
			//everything that is left in "code" is the 'don't' care terms that we need to
			//subtract from code and assign it into opcode 
			if (instr != null)
			{
				// XOR with the table opcode leaves only the bits outside the pattern, that is, the
				// operand fields. Short instructions are truncated to 32 bits.
				if (instr.IsLong)
					instr._opcode = (Sigma300.opcode)((UInt64)instr._opcode ^ code);
				else
					instr._opcode = (Sigma300.opcode)(UInt32)((UInt32)instr._opcode ^ code);
			}

			return instr;
		}

		/// <summary>
		/// Performs a table look-up and finds a matching instruction. If the matching instruction is found,
		/// then a new Instr object is created and returned
		/// </summary>
		/// <param name="code">
		/// The 64-bit or 32-bit instruction that we are trying to find
		/// </param>
		/// <returns>An Instr object containing the decode instr</returns>
		public static Instr Decode(Sigma300.opcode code)
		{            
			return Decode((UInt64)code);
		}

		//The above function always expects an opcode type variable that is 64-bits or smaller.
		//There may be cases where the opcode is larger than an opcode variable type (64-bits!).
		//This function just takes a bigger storage class as a parameter to perform the same as
		//the above function.
		public static Instr Decode(ulong code)
		{
			Instr instr = FindInstruction(code);
			//We determinated if found an opcode. So, we know that we have found a match.
			//everything that is left in "code" is the don't care terms that we need to
			//subtract from code and assign it into opcode. 

			//This function also takes care of anything 'reserved' that the opcode needs to set to 
			//be different as zero
			if (instr != null)
			{
				int ix;

				// Reserved bits are cleared, so the returned opcode is the input with those bits
				// zeroed. Unlike decode, the pattern bits are kept.
				for (ix = 0; ix < instr._reserved_bits.Count; ix++)
				{
					ClearBit(ref code, instr._reserved_bits[ix]);
				}

				if (instr.IsLong)
					instr._opcode = (Sigma300.opcode)code;
				else
					instr._opcode = (Sigma300.opcode)(UInt32)code;
			}

			return instr;
		}



		public static Instr Decode(string code)
		{
			int base_ = 2;

			//We want to allow two modes. The first is when the value is unsigned and the
			//second when the value is signed.
            try
            {
                // The text is parsed as binary unless it contains 0x, in which case it is parsed
                // as hex. Any parse failure or overflow returns null.
                code = code.Trim();

                //Remove commas
                code = code.Replace(",", "");
				//Remove pads
				code = code.Replace("p", "");

                if(code.Contains("0x"))
                {
                    code = code.Replace("0x", "");
                    base_ = 16;
                }

                return Decode(Convert.ToUInt64(code,base_));
            }
            catch
            {
                return null;
            }
		}

		public static Instr Decode_parallel(string field_name, int opcode)
		{
			// A zero field means no parallel part is present, except in the DAG fields, which map
			// zero to NONE.
			if (opcode == 0 && "DECR_CR9_AND_IO" != field_name && "DECR_CR8_AND_IO" != field_name)
				return null;

			switch (field_name)
			{
				case "DECRIO_INC_AD0":
					Instr instr = InstructionTable.instructions_by_name["RW 0"];
					// A candidate matches when all of its opcode bits are set in the field. The
					// order of the checks decides which of several matching candidates is chosen.
					if ((uint)instr._opcode == ((uint)instr._opcode & opcode))
						return instr;
					instr = InstructionTable.instructions_by_name["RW 1"];
					if ((uint)instr._opcode == ((uint)instr._opcode & opcode))
						return instr;
					instr = InstructionTable.instructions_by_name["READ"];
					if ((uint)instr._opcode == ((uint)instr._opcode & opcode))
						return instr;
					return null;

				case "READ_DECRIO_INDEX":
					Instr instr3 = InstructionTable.instructions_by_name["READ"];
					if ((uint)instr3._opcode == ((uint)instr3._opcode & opcode))
						return instr3;
					instr3 = InstructionTable.instructions_by_name["RW 0"];
					if ((uint)instr3._opcode == ((uint)instr3._opcode & opcode))
						return instr3;
					instr3 = InstructionTable.instructions_by_name["RW 1"];
					if ((uint)instr3._opcode == ((uint)instr3._opcode & opcode))
						return instr3;
					return null;

				case "TEST_ARSG_AND_MAD":
					Instr instr6 = InstructionTable.instructions_by_name["COMPARE"];
					if ((uint)instr6._opcode == ((uint)instr6._opcode & opcode))
						return instr6;
					instr6 = InstructionTable.instructions_by_name["MADD"];
					if ((uint)instr6._opcode == ((uint)instr6._opcode & opcode))
						return instr6;
					instr6 = InstructionTable.instructions_by_name["MADD_SRC_UPDATE"];
					if ((uint)instr6._opcode == ((uint)instr6._opcode & opcode))
						return instr6;
					instr6 = InstructionTable.instructions_by_name["MADD DST_UPDATE"];
					if ((uint)instr6._opcode == ((uint)instr6._opcode & opcode))
						return instr6;
					instr6 = InstructionTable.instructions_by_name["MADD S_UPDATE D_UPDATE"];
					if ((uint)instr6._opcode == ((uint)instr6._opcode & opcode))
						return instr6;
					instr6 = InstructionTable.instructions_by_name["ARSG off"];
					if ((uint)instr6._opcode == ((uint)instr6._opcode & opcode))
						return instr6;
					instr6 = InstructionTable.instructions_by_name["ARSG"];
					if ((uint)instr6._opcode == ((uint)instr6._opcode & opcode))
						return instr6;
					instr6 = InstructionTable.instructions_by_name["ARSG inv"];
					// ARSG inv also requires that the bits one position above its opcode are not
					// all set, so that it does not shadow a wider pattern.
					if ((uint)instr6._opcode == ((uint)instr6._opcode & opcode) && 
						(((uint)instr6._opcode << 1) != (((uint)instr6._opcode << 1) & opcode)))
						return instr6;
					instr6 = InstructionTable.instructions_by_name["TEST"];
					if ((uint)instr6._opcode == ((uint)instr6._opcode & opcode))
						return instr6;                   
					// This case never returns null and falls back to TEST.
					instr6 = InstructionTable.instructions_by_name["TEST"];
					return instr6;

				case "TEST_ARSG":
					Instr instr9 = InstructionTable.instructions_by_name["TEST"];
					if ((uint)instr9._opcode == ((uint)instr9._opcode & opcode))
						return instr9;
					return null;

				case "DECR_CR9_AND_IO":
					Instr instr11 = InstructionTable.instructions_by_name["NO DAG1"];
					if ((uint)instr11._opcode == ((uint)instr11._opcode & opcode))
					{
						// Any reserved bit that is set turns the DAG part into NONE.
						for (int ix = 0; ix < instr11._reserved_bits.Count; ix++)
						{
							if (IsBitSet((ulong)opcode, instr11._reserved_bits[ix]))
								return InstructionTable.instructions_by_name["NONE"];
						}
						return instr11;
					}
					return InstructionTable.instructions_by_name["NONE"];

				case "DECR_CR8_AND_IO":
					Instr instr12 = InstructionTable.instructions_by_name["NO DAG2"];
					if ((uint)instr12._opcode == ((uint)instr12._opcode & opcode))
					{
						for (int ix = 0; ix < instr12._reserved_bits.Count; ix++)
						{
							if (IsBitSet((ulong)opcode, instr12._reserved_bits[ix]))
								return InstructionTable.instructions_by_name["NONE"];
						}
						return instr12;
					}
					return InstructionTable.instructions_by_name["NONE"];
			}

			return null;
		}

		public static Instr Decode_complex_parallel(string field, int opcode)
		{
			switch (field)
			{
				case "TEST_MR_AND_AR_TO_COMPARE_ADD":
					Instr instr = InstructionTable.instructions_by_name["COMPARE ADD none none"];
					if ((uint)instr._opcode == ((uint)instr._opcode & opcode))
						return instr;
					instr = InstructionTable.instructions_by_name["COMPARE ADD with MR"];
					if ((uint)instr._opcode == ((uint)instr._opcode & opcode))
						return instr;
					instr = InstructionTable.instructions_by_name["COMPARE ADD with AR"];
					if ((uint)instr._opcode == ((uint)instr._opcode & opcode))
						return instr;
					return null;

				case "TEST_MF_AND_MODSAT_TO_NONE":
					Instr instr1 = InstructionTable.instructions_by_name["NONE none"];
					if ((uint)instr1._opcode == ((uint)instr1._opcode & opcode))
						return instr1;
					instr1 = InstructionTable.instructions_by_name["NONE with MODSAT"];
					if ((uint)instr1._opcode == ((uint)instr1._opcode & opcode))
						return instr1;
					instr1 = InstructionTable.instructions_by_name["NONE with MF"];
					if ((uint)instr1._opcode == ((uint)instr1._opcode & opcode))
						return instr1;
					return null;

				case "TEST_WRITE_TO_MADD":
					Instr instr2 = InstructionTable.instructions_by_name["MADD none in_place none"];
					if ((uint)instr2._opcode == ((uint)instr2._opcode & opcode))
						return instr2;

					Instr instr3 = InstructionTable.instructions_by_name["MADD ADDITION in_place WRITE"];
					if ((uint)instr3._opcode == ((uint)instr3._opcode & opcode))
						return instr3;

					Instr instr4 = InstructionTable.instructions_by_name["MADD ADDITION QUAD WRITE"];
					if ((uint)instr4._opcode == ((uint)instr4._opcode & opcode))
						return instr4;

					Instr instr5 = InstructionTable.instructions_by_name["MADD ADDITION BUTTERFLY WRITE"];
					if ((uint)instr5._opcode == ((uint)instr5._opcode & opcode))
						return instr5;

					Instr instr7 = InstructionTable.instructions_by_name["MADD SUBTRACTION in_place WRITE"];
					if ((uint)instr7._opcode == ((uint)instr7._opcode & opcode))
						return instr7;

					Instr instr8 = InstructionTable.instructions_by_name["MADD SUBTRACTION QUAD WRITE"];
					if ((uint)instr8._opcode == ((uint)instr8._opcode & opcode))
						return instr8;

					Instr instr9 = InstructionTable.instructions_by_name["MADD SUBTRACTION BUTTERLY WRITE"];
					if ((uint)instr9._opcode == ((uint)instr9._opcode & opcode))
						return instr9;
					return null;

				case "TEST_READ_WRITE_FROM_MADD":
					// A zero field would match any candidate whose table opcode is zero, so it is
					// rejected first.
					if (opcode == 0)
						return null;

					Instr instr11 = InstructionTable.instructions_by_name["MADD INTERLEAVED READ WRITE"];
					if ((uint)instr11._opcode == ((uint)instr11._opcode & opcode))
						return instr11;
					return null;

				case "TEST_WRITE_TO_MMLT":
					Instr instr12 = InstructionTable.instructions_by_name["MMLT WRITE none none"];
					if ((uint)instr12._opcode == ((uint)instr12._opcode & opcode))
						return instr12;
					return null;

				case "TEST_READ_FROM_MMLT":
					Instr instr13 = InstructionTable.instructions_by_name["MMLT READ none none"];
					if ((uint)instr13._opcode == ((uint)instr13._opcode & opcode))
						return instr13;
					return null;

			}
			return null;
		}

		/// <summary>
		/// Same as above, decodes an instruction that is part in a complex parallel operation, but
		/// also checks if the field we need to decode is a RB field
		/// </summary>
		public static Instr Decode_complex_parallel_rb(string field, int opcode)
		{
			// Only this field name is handled here; every other name goes through the complex
			// parallel decoder.
			if (field != null && field == "TEST_BM_AND_ACM_TO_RB")
			{
				Instr instr = InstructionTable.instructions_by_name["COMPARE"];
				if ((uint)instr._opcode == ((uint)instr._opcode & opcode))
					return instr;
				return null;
			}

			return Decode_complex_parallel(field, opcode);
		}
	}
}
