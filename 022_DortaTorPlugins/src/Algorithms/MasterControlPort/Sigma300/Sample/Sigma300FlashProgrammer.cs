/*
 * Generates the text of a Sigma300 flash-programming block and its helper subroutines from the
 * named entries in the plugin property list. The Code getter appends fixed text fragments in a set
 * order. Into them it inserts the block's Uid, a sector value, that value's base-2 logarithm and a
 * derived wait count. It adds erase fragments only when the erase flag is set. Subroutines returns
 * three subroutine texts built from Uid, FS and a ControlPortProperites object, which is rebuilt
 * on every access by reading each named property with Single.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DortaTor.Plugins.Algorithms.MasterControlPort.SubRoutines;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;

using Rq8aQTaDPyj55XI775;

namespace DortaTor.Plugins.Algorithms.MasterControlPort.Sigma300.Sample
{
	/// <summary>
	/// Implements both Sigma300 algorithm interfaces; the recursive-algorithm members report no
	/// recursion, only a single call per subroutine.
	/// </summary>
	public sealed class Sigma300FlashProgrammer : FlashProgrammer, ISigma300Algorithm, ISigma300RecursiveAlgorithm
	{

		public override string Name
		{
			get
			{
				// The display name comes from a string lookup by integer key, not from a literal,
				// so it can't be found by searching the source.
				return vBPaytykltxI7e2QgV.CrqjlSgfS7P(540428);
			}
		}

		public override System.Version VersionNumber
		{
			get { return new System.Version(1, 0, 0, 0); }
		}

		public override EProcessingType ProcessingType
		{
			get { return EProcessingType.Block; }
		}

		#region Ready For Production

		string ISigma300Algorithm.Code
		{
			get
			{
				StringBuilder code = new StringBuilder();
				// A fixed constant used only by the synchronization wait-count formula further
				// down.
				long retryValue = 282073554 + 12823146;

				// The first line joins a fixed fragment with Uid, so the text of each instance
				// differs from its very first line.
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(408620) + Uid);
				code.AppendLine("");

				// Without port properties, the output is only the header plus one fragment; none
				// of the remaining sections are emitted.
				if (ControlPortProperites == null)
				{
					code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
					return code.ToString();
				}

				// Reading UnlockingSector here calls Single, which throws if the property is
				// missing or appears twice, so the getter fails instead of returning partial text.
				code.AppendLine(string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(540596), UnlockingSector));
				code.AppendLine(string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(540642)));
				code.AppendLine("");

				// Start initialization
				code.AppendLine(string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(22276), Uid));
				code.AppendLine("");

				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(540692));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(540752));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(540800));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(540846));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(540892));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(540952));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541000));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541080));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541152));

				// These three fragments are emitted only with erase enabled. The same flag is read
				// again for the later unlock section, and each read repeats the property lookup.
				if (UseErase)
				{
					code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541228));
					code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541318));
					code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541408));
				}

				code.AppendLine("");
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541492));

				#region spi mode

				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541526));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(327516));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541600));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(327516));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(330552));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(330640));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(537500));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541656));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541702));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541746));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));

				#endregion

				code.AppendLine("");
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(339518));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541814));
				// The sector value goes through a base-2 logarithm: 4096 yields 12, a value that
				// is not a power of two yields a fraction, and 0 yields negative infinity. The
				// result is formatted with the current culture.
				code.AppendLine(string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541862), Math.Log((double)UnlockingSector, 2)));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541942));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541964));
				code.AppendLine("");

				// Program block
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(331736));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(539652));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(515540));
				code.AppendLine("");

				// Release Slave for S300Master to program DSP
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(4634));
				code.AppendLine("");
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(330912));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(338258));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
				code.AppendLine("");


				#region Control Port running SPI.addr_spi flash

				#region tristate pins flash
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542076));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542126));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542170));
				code.AppendLine("");
				#endregion

				#region control port addr flash
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(539562));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541814));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542226));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(541702));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542246));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542268));
				code.AppendLine("");
				#endregion

				#region calcu pmem flash
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(331334));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(331380));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(331410));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(331488));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(331508));
				code.AppendLine("");

				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(331540));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542316));

				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(539622));
				code.AppendLine("");



				#endregion

				#endregion

				#region ready for isr

				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(536938));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(339812));

				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(539794));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(539928));

				code.AppendLine("");

				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(538002));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
				code.AppendLine("");

				#endregion

				#region Synchronization Code Check (Wait)

				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542376));
				// The wait count is computed from retryValue and FS, divided by 1000.0 and
				// truncated to int. It is then integer-divided by 2 before the multiplication by
				// 7, so an odd remainder is dropped first: a truncated value of 5 gives 5/2*7 =
				// 14, not 17.
				code.AppendLine(string.Format(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542448), (int)((retryValue / FS) * FS / 1000.0) / 2 * 7));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(28458));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542470));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542470));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
				code.AppendLine("");
				#endregion

				#region resetISRCount

				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(6186));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542484));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542542));
				code.AppendLine("");

				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(327516));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542624));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(327516));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542656));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(332482));
				code.AppendLine("");

				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(537500));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542742));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542786));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542828));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542906));
				code.AppendLine("");

				#endregion

				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(542962));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
				code.AppendLine("");

				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(543010));

				#region unlock block

				code.AppendLine("");
				code.AppendLine("");
				// This second erase-dependent section sits between the synchronization and reset
				// fragments and the closing lines, so enabling erase adds lines in two separate
				// places.
				if (UseErase)
				{
					code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(327516));
					code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(543092));
					code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(327516));
					code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(543148));
					code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(543208));
					code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(537500));
					code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(543290));
					code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(543384));
					code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(22318));
					code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(537658));
					code.AppendLine("");
				}
				#endregion

				#region End Initialization
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(543462));
				code.AppendLine(vBPaytykltxI7e2QgV.CrqjlSgfS7P(2478));
				#endregion

				// The text is built in a single pass and returned whole; each access rebuilds it
				// and repeats every property lookup.
				return code.ToString();
			}
		}

		/// <summary>
		/// Always true, with no dependence on any property.
		/// </summary>
		public bool DebugVisible
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Returns an empty list when there are no port properties; otherwise returns three entries
		/// in a fixed order: write ISR, read ISR, then init.
		/// </summary>
		public List<Subroutine> Subroutines
		{
			get
			{
				List<Subroutine> subRoutines = new List<Subroutine>();

				if (ControlPortProperites != null)
				{
					Subroutine subroutine = null;


					// Each helper object supplies a name and a code collection; ArrayListToString
					// turns the collection into the single string that Subroutine stores.
					ProgrammerWriteISRSubroutine isrWrite = new ProgrammerWriteISRSubroutine(Uid);
					subroutine = new Subroutine(isrWrite.Name, ArrayListToString(isrWrite.Code));
					subRoutines.Add(subroutine);

					ProgrammerReadISRSubroutine isrRead = new ProgrammerReadISRSubroutine(Uid);
					subroutine = new Subroutine(isrRead.Name, ArrayListToString(isrRead.Code));
					subRoutines.Add(subroutine);

					// The init subroutine is the only one that takes FS and the port properties.
					// Reading ControlPortProperites here builds a fresh object, separate from the
					// one built by the null check above.
					ProgrammerInitSubroutine cRegInit = new ProgrammerInitSubroutine(FS, ControlPortProperites, Uid);
					subroutine = new Subroutine(cRegInit.Name, ArrayListToString(cRegInit.Code));
					subRoutines.Add(subroutine);
				}
				return subRoutines;
			}
		}

		private int UnlockingSector
		{
			get
			{
				// Like the other property readers, this takes the single entry with a matching
				// name and converts its Value; conversion fails if the value isn't numeric.
				return Convert.ToInt32(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(980462)).Value);
			}
		}

		private bool UseErase
		{
			get
			{
				return Convert.ToBoolean(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(980982)).Value);
			}
		}

		private int SpiBlockSectorEraseAddress
		{
			get
			{
				return Convert.ToInt32(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(981470)).Value);
			}
		}

		/// <summary>
		/// The protocol text is read by MaximumSPISpeed and copied into the port properties.
		/// </summary>
		private string Protocol
		{
			get { return _pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(549306)).Value.ToString(); }
		}

		private int MaximumSPISpeed
		{
			get
			{
				// The protocol decides which of two speed entries to read. When it matches one
				// particular string, the first entry is used; for any other protocol, the second
				// is.
				if (Protocol == vBPaytykltxI7e2QgV.CrqjlSgfS7P(317440))
				{
					return Convert.ToInt32(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(981086)).Value);
				}
				return Convert.ToInt32(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(981110)).Value);
			}
		}

		private int SpiReadInstruction
		{
			get { return Convert.ToInt32(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(980600)).Value); }
		}

		private int SpiWriteInstruction
		{
			get { return Convert.ToInt32(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(980558)).Value); }
		}

		private int SpiWENInstruction
		{
			get { return Convert.ToInt32(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(981134)).Value); }
		}

		private bool UnlockBlock
		{
			get { return Convert.ToBoolean(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(981188)).Value); }
		}

		private int UnlockBlockInstruction
		{
			get { return Convert.ToInt32(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(981258)).Value); }
		}

		private int SpiBlockSectorEraseInstruction
		{
			get { return Convert.ToInt32(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(981332)).Value); }
		}

		private int SpiEraseInstruction
		{
			get { return Convert.ToInt32(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(981384)).Value); }
		}

		private int EraseTime
		{
			get
			{
				return Convert.ToInt32(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(981434)).Value);
			}
		}

		private int ChipAddress
		{
			get { return Convert.ToInt32(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(981518)).Value); }
		}

		private int ChipAddressBits
		{
			get
			{
				// Returns 1 only when the named entry's text exactly equals one particular string;
				// any other text, including a different letter case, gives 0.
				if (Convert.ToString(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(980700)).Value) != vBPaytykltxI7e2QgV.CrqjlSgfS7P(540404))
				{
					return 0;
				}
				return 1;
			}
		}

		private int AddressBytes
		{
			get { return Convert.ToInt32(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(981052)).Value); }
		}

		private int AddressBits
		{
			get { return Convert.ToInt32(_pluginProperties.Single(t => t.Name == vBPaytykltxI7e2QgV.CrqjlSgfS7P(981550)).Value); }
		}

		/// <summary>
		/// Not cached: each read calls GetControlPortProperites, which re-reads every property it
		/// needs.
		/// </summary>
		private ControlPortProperites ControlPortProperites
		{
			get { return GetControlPortProperites(); }
		}

		/// <summary>
		/// Reports no recursion for any subroutine index; the index is ignored.
		/// </summary>
		public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
		{
			return 0;
		}

		public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
		{
			return 0;
		}

		public long GetAmountOfRecursiveInstructions(int ixSubroutine)
		{
			return 0;
		}

		/// <summary>
		/// Reports one call for any subroutine index, matching the flat, non-recursive subroutine
		/// list.
		/// </summary>
		public long GetNumberOfSubroutineCalls(int ixSubroutine)
		{
			return 1;
		}

		/// <summary>
		/// Object initializer members run their getters in the order written. The first missing or
		/// duplicated property throws, and no partial object is returned.
		/// </summary>
		private ControlPortProperites GetControlPortProperites()
		{
			return new ControlPortProperites()
			{
				protocol = Protocol,
				speed_khz = MaximumSPISpeed,
				spi_mode = ChipAddressBits,
				address_bytes = AddressBytes,
				spi_address_bytes = AddressBits,
				chip_address = ChipAddress,
				spi_read_instruction = SpiReadInstruction,
				spi_write_instruction = SpiWriteInstruction,
				spi_wren_instruction = SpiWENInstruction,
				block_protection_unlock_enabled = UnlockBlock,
				block_protection_unlock_command = UnlockBlockInstruction,
				spi_block_sector_erase_checkbox = UseErase,
				spi_block_sector_erase_address = SpiBlockSectorEraseAddress,
				spi_erase_instruction = SpiEraseInstruction,
				spi_erase_time = EraseTime,
				spi_block_sector_erase_instruction = SpiBlockSectorEraseInstruction,
			};
		}
		#endregion // Ready For Production
	}
}
