/*
 * Generates a DSP assembly subroutine as a list of text chunks, all built in the constructor from
 * a block size, a scaling flag and a memory-bank name. The chunks are appended in program order.
 * First comes a prologue that loads registers from AR0, AR2, AR4 and AR6, then a branch on f3 to
 * the general path. Next are a special path that loops and then jumps to the general path, and the
 * general path's own loop. Last is an epilogue that restores the same registers before returns.
 */
using System.Collections;

namespace DortaTor.Plugins.Algorithms.SubRoutine
{
    public class ComplexIFFTSubBase
    {
    	/// <summary>
    	/// Both counts are the constant 0, whatever the constructor was given.
    	/// </summary>
    	public int RecursiveInstructionCount
        {
            get
            {
                return 0;
            }
        }
        public int OverheadInstructionCount
        {
            get
            {
                return 0;
            }
        }
        public virtual string Name
        {
            get
            {
                return SubroutineName;
            }
        }
        /// <summary>
        /// This field is public, so reassigning it changes Name but not the labels already written
        /// into the code chunks.
        /// </summary>
        public string SubroutineName;
        public virtual System.Collections.ArrayList Code
        {
            get
            {
                return fft_code;
            }
        }
        public virtual System.Guid UniqueID
        {
            get
            {
                return new System.Guid();
            }
        }
        ArrayList fft_code;
        protected int MaxBlockSize;
        public ComplexIFFTSubBase(int blockSize, bool applyScalingFft, string mem)
        {
            // For example, blockSize 64, scaling true and mem "MEM_Y" give
            // "IFFT_64_SCALED_MEM_YRE".
            SubroutineName = $"IFFT_{blockSize}_{(applyScalingFft ? "SCALED" : "UNSCALED")}_{mem}RE";
            fft_code = new ArrayList();

            // MaxBlockSize is still 0 in a new instance, so this yields blockSize, or 0 when
            // blockSize is negative.
            MaxBlockSize = System.Math.Max(blockSize, MaxBlockSize);
            fft_code.Clear();

            // With mem "MEM_Y", the real part uses MEM_Y and the imaginary part uses MEM_X; any
            // other value, null included, gives the reverse.
            string reMem = (mem == "MEM_Y") ? "MEM_Y" : "MEM_X";
            string imMem = (mem == "MEM_Y") ? "MEM_X" : "MEM_Y";
            fft_code.Add(
                $".SUBROUTINE {SubroutineName}, {reMem};\n" +
                "\ti12=AR0;\n" +
                "\tcntr=AR2;\n" +
                "\tix12=AR4;\n" +
                "\tf3=AR6;");

            // This is integer division, so 64 gives "32" and 7 gives "3". The result is the offset
            // in every dm(offset+I4/I5) read below.
            string addrOffset = $"{( blockSize / 2).ToString()}";
            // A positive f3, loaded from AR6 in the prologue, skips the special path.
            fft_code.Add("\n" +
                $"\ti4=%{reMem}_ORDER + I12,m12=M13;\n" +
                $"\ti5=i4,modify(m12);\n" +
                $"\tif gt f3 = jump {SubroutineName}_GENERAL;\n" +
                "");
            fft_code.Add(
                $"\n{SubroutineName}_SPECIAL:\n" +
                "\tI12=I4,a1=dm(I0,M10);\n" +
                $"\t{reMem}_DELAY=a1;\n" +
                $"\ta0=dm({addrOffset}+I4,m12);\n" +
                $"\t{reMem}_DELAY=a0;\n" +
                $"\ta1=dm(0,i5);\n" +
                $"\t{reMem}_DELAY=a1;\n" +
                $"\ta0=dm({addrOffset}+I5,m12);\n" +
                $"\t{reMem}_DELAY=a0;\n" +
                "");

            // After the special loop, control jumps to the general label, so both paths finish
            // through the general block.
            fft_code.Add(
$@"
    i4=%{imMem}_ORDER + I12,m12=M13;
    i5=i4,modify(m12);
    I12=I4,a1=dm(I0,M10);
    {imMem}_DELAY=a1;
    a0=dm({addrOffset}+I4,m12);
    {imMem}_DELAY=a0;
    a1=dm(0,i5);
    {imMem}_DELAY=a1;
    a0=dm({addrOffset}+I5,m12);
    {imMem}_DELAY=a0;
    I12=I4,a0=dm(I0,M8),f2=dm(I0,M10); 
    f0=use_dt;
    DO @{SubroutineName}_SPECIAL UNTIL MSTAT[real_state];
    f1=dm(0,i5);
    use_dt=f0;
    jump ({SubroutineName}_GENERAL);
");
            fft_code.Add(
                $"\n{SubroutineName}_GENERAL:\n" +
$"\tI12=I4,a1=dm(I0,M10);\n" +
$"\t{reMem}_DELAY=a1;\n" +
$"\ta0=dm({addrOffset}+I4,m12);\n" +
$"\t{reMem}_DELAY=a0;\n" +
$"\ta1=dm(0,i5);\n" +
$"\t{reMem}_DELAY=a1;\n" +
$"\ta0=dm({addrOffset}+I5,m12);\n" +
$"\t{reMem}_DELAY=a0;\n" +
$"\n");
            fft_code.Add(
$"\n" +
$"\ti4=%{imMem}_ORDER + I12,m12=M13;\n" +
 "\ti5=i4,modify(m12);\n" +
 "\tI12=I4,a1=dm(I0,M10);\n" +
$"\t{imMem}_DELAY=a1;\n" +
$"\ta0=dm({addrOffset}+I4,m12);\n" +
$"\t{imMem}_DELAY=a0;\n" +
$"\ta1=dm(0,i5);\n" +
$"\t{imMem}_DELAY=a1;\n" +
$"\ta0=dm({addrOffset}+I5,m12);\n" +
$"\t{imMem}_DELAY=a0;\n" +
$"\n" +
$"\ti4=%{reMem}_ORDER + I12,m12=M13;\n" +
 "\ti5=i4,modify(m12);\n" +
 "\tI12=I4,a0=dm(I0,M8),f2=dm(I0,M10);\n" +
 "\tf0=use_dt;\n" +
$"\tDO {SubroutineName}_GENERAL UNTIL MSTAT[real_state];\n" +
$"\t{imMem}_DELAY=a1;\n" +
$"\ta0=dm(0,i5);\n" +
$"\t{reMem}_DELAY=ay1,f1=a0;\n" +
$"");

            // Restores use_dt from f0, saved before the loops, and reloads the registers set in
            // the prologue.
            fft_code.Add(
                "\n" +
                $"\n{SubroutineName}_DONE:\n" +
                "\tuse_dt=f0;\n" +
                "\ti12=AR0;\n" +
                "\tcntr=AR2;\n" +
                "\tix12=AR4;\n" +
                "\tf3=AR6;\n" +
                "\treturns;\n" +
                "");
        }

        private static bool isPowerOfFour(int i)
        {
            // Zero must be rejected first, because 0 % 4 is 0 and the loop below would never end.
            if (i == 0)
                return false;
            // 64 becomes 16, then 4, then 1, and returns true; 32 becomes 8, then 2, and returns
            // false.
            while (i % 4 == 0)
                i /= 4;
            return i == 1;
        }
    }
}
