/*
 * Produces assembler-style source text and subroutine metadata for a table-driven high-order
 * shelving filter block. It reads per-table coefficient data through GendataArrCalc and counts
 * stages as each table's first inner list length divided by five. The COMP_MODE plugin property
 * selects the mode, and the Code and Subroutines getters check it the same way, so the emitted
 * text and the chosen looping subroutine always agree. Configure triggers recomputation when this
 * instance's own properties change. The recursive-call queries then derive call and instruction
 * counts from the same stage totals and the single subroutine entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.Plugins.Algorithms.Filters.SubRoutines;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
  /// <summary>
  /// Sealed block implementing both Sigma300 interfaces, so the host can ask it for generated code
  /// and for the recursion figures used in instruction budgeting.
  /// </summary>
  public sealed class Sigma300HighOrderShelvingTableInterpolatorExtGain : HighOrderShelvingTableInterpolator, ISigma300Algorithm, ISigma300RecursiveAlgorithm
  {
    /// <summary>
    /// Private member of the same name that hides the inherited method inside this class and
    /// forwards explicitly to base, so the call does not recurse; the outer list is indexed by
    /// table and element [0] holds the coefficient list whose length is read below.
    /// </summary>
    private List<List<List<double>>> GendataArrCalc()
    {
      return base.GendataArrCalc();
    }

    /// <summary>
    /// Single throws if no property or more than one property is named COMP_MODE (matched
    /// case-insensitively), so exactly one must exist; a null value converts to an empty string and
    /// falls into the non-interpolation branch.
    /// </summary>
    private string getAlgortihým()
    {
      return Convert.ToString(Enumerable.Single<PluginProperty>(this.PluginProperties, x => x.Name.Equals("COMP_MODE", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Fixed identifier the host uses to tell this algorithm apart from others.
    /// </summary>
    public override string Name
    {
      get
      {
        return "S300_HighOrder_Shelving_TableInterpolator_with_extGain";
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
    /// The base handles the change first; recomputation is requested only when a new or updated
    /// property has an OwnerUid equal to this instance's Uid, so changes to other plugins'
    /// properties stop at the base.
    /// </summary>
    public override void Configure(object sender, PluginPropertyChangedEventArgs args)
    {
      base.Configure(sender, args);
      if (Enumerable.Any<PluginProperty>(args.NewProperties, x => x.OwnerUid == this.Uid) || Enumerable.Any<PluginProperty>(args.UpdatedProperties, x => x.OwnerUid == this.Uid))
        this.ComputeAndTuneNotify();
    }

    /// <summary>
    /// Reports block-wise processing rather than per-sample processing.
    /// </summary>
    public override EProcessingType ProcessingType
    {
      get
      {
        return EProcessingType.Block;
      }
    }

    /// <summary>
    /// Builds the whole text inside a conditional block keyed by Uid; stringList1 gathers
    /// Uid-prefixed target pin names and stringList2 gathers source pin names, and both are read
    /// again near the end of each branch.
    /// </summary>
    string ISigma300Algorithm.Code
    {
      get
      {
        StringBuilder stringBuilder = new StringBuilder();
        List<string> stringList1 = new List<string>();
        List<string> stringList2 = new List<string>();
        stringBuilder.AppendLine("\n#ifdef _" + this.Uid);
        // Because of the else-if, a pin flagged as both target and source is recorded only in the
        // target list.
        foreach (PinDefinition pinDefinition in this.PinDefinitions)
        {
          if (pinDefinition.IsTarget)
          {
            stringBuilder.AppendLine(".var/dm/target " + this.Uid + pinDefinition.Name.ToString() + ";\n");
            stringList1.Add(this.Uid + pinDefinition.Name.ToString());
          }
          else if (pinDefinition.IsSource)
          {
            stringBuilder.AppendLine(".var/dm/target " + this.Uid + pinDefinition.Name.ToString() + ";\n");
            stringList2.Add(this.Uid + pinDefinition.Name.ToString());
          }
        }
        // The mode string is lowercased before comparing, so any casing of interpolation matches;
        // every other value, including empty, takes the else branch.
        if (this.getAlgortihým().ToLower(CultureInfo.CurrentCulture) == "interpolation")
        {
          stringBuilder.AppendLine(string.Format("\n.var/dm {0}_func_lin_table[] = \n", this.Uid));
          stringBuilder.AppendLine("{");
          // The header count equals RepCount, followed by one ord_table_ reference per table,
          // numbered 0 to RepCount-1.
          stringBuilder.AppendLine("\t/* number of entries */ " + this.RepCount.ToString() + ",");
          for (int index = 0; index < this.RepCount; ++index)
            stringBuilder.AppendLine("\tord_table_" + index.ToString() + ";\n");
          stringBuilder.AppendLine("\t/* uid_gain_linear_table_len */ " + this.RepCount.ToString() + ",");
          stringBuilder.AppendLine("};");
          int repCount = this.RepCount;
          List<int> stageCounts = new List<int>();
          for (int index = 0; index < repCount; ++index)
            stageCounts.Add(this.GendataArrCalc()[index][0].Count / 5);
          double num1 = 0.0;
          for (int index = 0; index < stageCounts.Count; ++index)
            num1 += stageCounts[index];
          // Total stages times five, written four times as table lengths; for tables of 2 and 3
          // stages num1 is 5 and num2 is 25, formatted with the invariant culture so the number
          // never picks up a local separator.
          double num2 = num1 * 5.0;
          stringBuilder.AppendLine("\t/* target_table_length */ " + num2.ToString(CultureInfo.InvariantCulture) + ",");
          stringBuilder.AppendLine("\t/* gain_table_length */ " + num2.ToString(CultureInfo.InvariantCulture) + ",");
          stringBuilder.AppendLine("\t/* freq_lim_table_len */ " + num2.ToString(CultureInfo.InvariantCulture) + ",");
          stringBuilder.AppendLine("\t/* ext_gain_table_len */ " + num2.ToString(CultureInfo.InvariantCulture) + ",");
          stringBuilder.AppendLine("\t/* loop_body_code */ ");
          stringBuilder.AppendLine("\n\t/* PARAMETER TABLES */ \n");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("\t/* uid_gain_linear_table */ \n\t");
          stringBuilder.AppendLine("\t/* target_table          */ \n\t");
          stringBuilder.AppendLine("\t/* gain_table            */ \n\t");
          stringBuilder.AppendLine("};");
          // In this branch the stage total is scaled by six, so 5 stages emit 30.
          double num3 = num1 * 6.0;
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine(num3.ToString(CultureInfo.InvariantCulture) + ",");
          stringBuilder.AppendLine("};");
          stringBuilder.AppendLine("{");
          stringBuilder.AppendLine("\t/* freq_lim_table        */ \n\t");
          stringBuilder.AppendLine("\t/* ext_gain_table  */ \n\t");
          stringBuilder.AppendLine("};");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          // Pairs target pin index+1 with ord_table_ index, so the first target pin is left for
          // later use; with fewer than two target pins no pairs are written, and the pair count
          // follows the pin count, not RepCount.
          for (int index = 0; index < stringList1.Count - 1; ++index)
          {
            stringBuilder.AppendLine("\n.var_const " + stringList1[index + 1] + ",");
            stringBuilder.AppendLine(".init ^ord_table_" + index.ToString());
          }
          // Each referenced table is declared after the pointer setup, and the table one past the
          // last index gets its own declaration.
          for (int index = 0; index < this.RepCount; ++index)
            stringBuilder.AppendLine(".var/dm ord_table_" + index.ToString() + ";\n");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine(".var/dm ord_table_" + this.RepCount.ToString() + ";\n");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("};");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          // Requires at least one target pin; an empty stringList1 makes this index throw.
          stringBuilder.AppendLine(stringList1[0] + ",");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          // Requires at least one source pin for the same reason.
          stringBuilder.AppendLine(stringList2[0] + ";\n");
          stringBuilder.AppendLine("};");
        }
        else
        {
          // Same layout as the interpolation branch; only the scale factor further down differs.
          stringBuilder.AppendLine(string.Format("\n.var/dm {0}_func_lin_table[] = \n", this.Uid));
          stringBuilder.AppendLine("{");
          stringBuilder.AppendLine("\t/* number of entries */ " + this.RepCount.ToString() + ",");
          for (int index = 0; index < this.RepCount; ++index)
            stringBuilder.AppendLine("\tord_table_" + index.ToString() + ";\n");
          stringBuilder.AppendLine("\t/* uid_gain_linear_table_len */ " + this.RepCount.ToString() + ",");
          stringBuilder.AppendLine("};");
          int repCount = this.RepCount;
          List<int> stageCounts = new List<int>();
          for (int index = 0; index < repCount; ++index)
            stageCounts.Add(this.GendataArrCalc()[index][0].Count / 5);
          double num1 = 0.0;
          for (int index = 0; index < stageCounts.Count; ++index)
            num1 += stageCounts[index];
          double num2 = num1 * 5.0;
          stringBuilder.AppendLine("\t/* target_table_length */ " + num2.ToString(CultureInfo.InvariantCulture) + ",");
          stringBuilder.AppendLine("\t/* gain_table_length */ " + num2.ToString(CultureInfo.InvariantCulture) + ",");
          stringBuilder.AppendLine("\t/* freq_lim_table_len */ " + num2.ToString(CultureInfo.InvariantCulture) + ",");
          stringBuilder.AppendLine("\t/* ext_gain_table_len */ " + num2.ToString(CultureInfo.InvariantCulture) + ",");
          stringBuilder.AppendLine("\t/* loop_body_code */ ");
          stringBuilder.AppendLine("\n\t/* PARAMETER TABLES */ \n");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("\t/* uid_gain_linear_table */ \n\t");
          stringBuilder.AppendLine("\t/* target_table          */ \n\t");
          stringBuilder.AppendLine("\t/* gain_table            */ \n\t");
          stringBuilder.AppendLine("};");
          // Here the stage total is scaled by three, so 5 stages emit 15 instead of 30.
          double num3 = num1 * 3.0;
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine(num3.ToString(CultureInfo.InvariantCulture) + ",");
          stringBuilder.AppendLine("};");
          stringBuilder.AppendLine("{");
          stringBuilder.AppendLine("\t/* freq_lim_table        */ \n\t");
          stringBuilder.AppendLine("\t/* ext_gain_table  */ \n\t");
          stringBuilder.AppendLine("};");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          // Same pin-to-table pairing as in the other branch, skipping the first target pin.
          for (int index = 0; index < stringList1.Count - 1; ++index)
          {
            stringBuilder.AppendLine("\n.var_const " + stringList1[index + 1] + ",");
            stringBuilder.AppendLine(".init ^ord_table_" + index.ToString());
          }
          for (int index = 0; index < this.RepCount; ++index)
            stringBuilder.AppendLine(".var/dm ord_table_" + index.ToString() + ";\n");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine(".var/dm ord_table_" + this.RepCount.ToString() + ";\n");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("};");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          // As in the other branch, this throws when no target pin was collected.
          stringBuilder.AppendLine(stringList1[0] + ",");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          stringBuilder.AppendLine("");
          // Likewise throws when no source pin was collected.
          stringBuilder.AppendLine(stringList2[0] + ";\n");
          stringBuilder.AppendLine("};");
        }
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Always true, with no dependence on mode or configuration.
    /// </summary>
    public bool DebugVisible
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Builds a new list on every access, holding exactly one entry, so 0 is the only valid
    /// subroutine index for the methods below.
    /// </summary>
    public List<Subroutine> Subroutines
    {
      get
      {
        List<Subroutine> subroutineList1 = new List<Subroutine>();
        // Same mode test as Code, so interpolation pairs with the DP looping subroutine and every
        // other mode pairs with the SP one.
        if (this.getAlgortihým().ToLower(CultureInfo.CurrentCulture) == "interpolation")
        {
          S300DPBiquadLoopingHoltersSubroutine holtersSubroutine = new S300DPBiquadLoopingHoltersSubroutine();
          // The subroutine's code lines are joined into a single string, and its recursive and
          // overhead instruction counts are carried over unchanged.
          Subroutine subroutine = new Subroutine(holtersSubroutine.Name, BaseAlgorithm.ArrayListToString(holtersSubroutine.Code), holtersSubroutine.RecursiveInstructionCount, holtersSubroutine.OverheadInstructionCount);
          subroutineList1.Add(subroutine);
        }
        else
        {
          S300SPBiquadLoopingHoltersSubroutine holtersSubroutine = new S300SPBiquadLoopingHoltersSubroutine();
          Subroutine subroutine = new Subroutine(holtersSubroutine.Name, BaseAlgorithm.ArrayListToString(holtersSubroutine.Code), holtersSubroutine.RecursiveInstructionCount, holtersSubroutine.OverheadInstructionCount);
          subroutineList1.Add(subroutine);
        }
        return subroutineList1;
      }
    }

    /// <summary>
    /// Sums the stages over all tables, matching num1 in Code; for tables with 10 and 15 entries
    /// this gives 2+3=5 calls, and ixSubroutine is ignored.
    /// </summary>
    public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
    {
      try
      {
        int num = 0;
        for (int index = 0; index < this.GendataArrCalc().Count; ++index)
          num += this.GendataArrCalc()[index][0].Count / 5;
        return num;
      }
      catch
      {
        // Any exception while reading the table data, such as a table without an element [0],
        // yields zero calls instead of propagating.
        return 0;
      }
    }

    public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
    {
      // Adds two instructions to the subroutine's own overhead count; an index other than 0 throws
      // because Subroutines holds one entry.
      return this.Subroutines[ixSubroutine].OverheadInstructionCount + 2;
    }

    public long GetAmountOfRecursiveInstructions(int ixSubroutine)
    {
      // Passes the subroutine's recursive instruction count through unchanged, rebuilding the list
      // on each call.
      return this.Subroutines[ixSubroutine].RecursiveInstructionCount;
    }

    public long GetNumberOfSubroutineCalls(int ixSubroutine)
    {
      // Always reports one call, whatever the index.
      return 1L;
    }
  }
}
