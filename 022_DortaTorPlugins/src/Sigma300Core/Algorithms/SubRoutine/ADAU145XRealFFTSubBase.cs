/*
 * Generates the text of a real FFT SUBROUTINE as a list of lines. The program it emits first swaps
 * real and imag entries at j and dm_bitrev - j, then runs butterfly passes over local work arrays
 * with a running twiddle pair. Next it fills even entries from their mirrored index with the
 * imaginary sign flipped, and finally copies the result into the argument arrays. The constructor
 * appends every line in output order, so the order of the Add calls is the order of the emitted
 * program, and Code returns that list. The mem argument picks the memory keyword and the length
 * constant name, applyScaling adds the 1/L lines, and subclasses override Name and UniqueID to tag
 * the same text.
 */
using System;
using System.Collections;
using System.Linq;

namespace Sigma300Core.Algorithms.SubRoutine
{
    /// <summary>
    /// Builds the source text of a real FFT subroutine line by line, in emitted order. Each instance
    /// keeps its own list, which its construction fills and Code returns.
    /// </summary>
    public class ADAU145XRealFFTSubBase
    {
        /// <summary>
        /// Holds one string per emitted line. Code returns this same object, so anything a caller
        /// adds or removes changes what the instance reports. Entries come back from the ArrayList
        /// as object and need a cast to string.
        /// </summary>
        private ArrayList _Code = new ArrayList();

        /// <summary>
        /// Static, so subclasses cannot override it: the SUBROUTINE header at the start of Code
        /// reads real_fft even when a subclass's Name returns another string.
        /// </summary>
        public static string SubroutineName { get { return "real_fft"; } }

        /// <summary>
        /// Every line is produced here, once, and nothing rebuilds the list later, so a different
        /// mem or applyScaling needs a new instance.
        /// </summary>
        public ADAU145XRealFFTSubBase(int defaultBlockSize, bool applyScaling, string mem)
        {
            // Start from an empty list.
            _Code.Clear();

            // Exact, case-sensitive match: only mem equal to "ram" gives ram here, while "param",
            // "RAM", null or any other value gives param. xmem is what the header and the twiddle
            // lines use.
            string xmem = mem == "ram" ? "ram" : "param";
            string ymem = mem == "ram" ? "param" : "ram";
            _Code.Add(string.Format("SUBROUTINE {0}(int length, {1} float real[], {1} float imag[])", SubroutineName, xmem));
            // Built from the raw mem, not xmem, so mem "ram" gives L = ram_fft, and "RAM" gives
            // RAM_fft while the arrays land in param. Apart from the L line, sName appears only
            // inside emitted comments.
            string sName = string.Format("{0}_fft", mem);
            _Code.Add(string.Format("    int L = {0};", sName));
            _Code.Add("    int i;");
            _Code.Add("    int j;");
            _Code.Add("    int k;");
            _Code.Add("");
            _Code.Add("    int step;");
            _Code.Add("    int half;");
            _Code.Add("    int dm_bitrev;");
            _Code.Add("");
            _Code.Add("    float rwReal; //< Real part of Twiddle");
            _Code.Add("    float rwImag; //< Imag part of twiddle");
            _Code.Add("    float rtmp;   //< Temporary");
            _Code.Add("    float itmp;   //< Temporary");
            _Code.Add("");
            // Sized by the runtime length argument, while the loops below are bounded by L, the
            // constant named through sName.
            _Code.Add("    float workReal[length];");
            _Code.Add("    float workImag[length];");
            _Code.Add("");

            // invL is declared only here, and the two scaling blocks further down test the same
            // flag; keep the three conditions together or the emitted text uses invL without
            // declaring it.
            if (applyScaling)
            {
                _Code.Add("    float invL;");
                _Code.Add("    invL = 1.0/L;");
            }

            _Code.Add("");
            // The emitted mask is 2k-1 shifted left one bit. With L=8, k=4 and 2k-1=7, so the
            // mask is binary 0000 1110 before the logical right shift brings it to L-1.
            _Code.Add("    k = L>>1;                                  // k = L/2");
            _Code.Add("    dm_bitrev = ( (k << 1) - 1 ) << 1; // bit reverse mask ( for example wirh L=8,,, 0000 1110 )     [L=8“∙‚Μ‚Ψ‚­>");
            _Code.Add("    dm_bitrev = dm_bitrev >>> 1;  //                                                            [][C]”½“]‚·‚ιƒ}ƒXƒN‚π‚Β‚­‚ι‚Ύ‚―‚Μ‚½‚ί >>>‚Ν>");
            _Code.Add("");
            // Each label emitted here is matched only by its spelling in a later jumpf or jumpe
            // target, so the label text and the target text must stay identical.
            _Code.Add("    reverseBits_loop:                          // Reverse the order of workReal[] and workImags[]      Real‚ΖImag‚Μ”½“]> ‚·‚ι‚΄‚ι‚΄‚·");
            _Code.Add("        {");
            _Code.Add(string.Format("        jumpf(k==0,real_fft_reverseBits_loop_end); // <= {0}_fft_reverseBits_loop_end:                   // if(k=0) goto real_fft_reverseBits_loop_end", sName));
            _Code.Add("        j = 0 - 1;                            //> j[‚πΕγ‚Ν−1‚ΙΕγ‚υ‚Α‚Δ‚¨‚­                                                   jΜ‰> ΊάΏΕγ(^^)>");
            _Code.Add("");
            _Code.Add("        real_fft_shufflingBits_loop:            //> Shuffling the bits of j       j‚Μ[]‚π‚Ύ‚η‚!>");
            _Code.Add("            {");
            _Code.Add(string.Format("            jumpf(k==j, real_fft_shufflingBits_loop_end);     // if(k=j) goto {0}_fft_shufflingBits_loop_end", sName));
            _Code.Add("");
            _Code.Add("            j = j - k;                          //> j[> k‚πˆψ‚­                                                  i>");
            _Code.Add("            k = k >>> 1;                        //> k is shifted right 1 bit     j‚©‚η‚ V‚΅‚Άl‚π‚»‚ΎΦ> ‚­[j = j >> 1]");
            // Added without string.Format, so the {0} inside its comment stays in the output as
            // written.
            _Code.Add("            jumpf(-1, real_fft_shufflingBits_loop); //> (‚Ψ ‚Ω‚‚ΜجίΊάΏ)                       <= {0}_fft_shufflingBits_loop:                                                           : do     j=(j-k)>");
            _Code.Add("");
            _Code.Add("            }                                   //> end of the shuffling loop                 } until (k = j)");
            _Code.Add("");

            // Also a plain Add, so its {0} is emitted literally.
            _Code.Add("        real_fft_shufflingBits_loop_end:        //                                     <= {0}_fft_shufflingBits_loop_end: ");
            _Code.Add("            k = k + j;                          //> update k for the next iteration            κ+j‚π |‚ΚΦ ‚ #i‚π1“`‚Α‚/‚ΧΊάΏ>");
            _Code.Add("");
            // Swaps the entry at j with the one at dm_bitrev - j, skipping j equal to L/2. With
            // L=8, dm_bitrev is 7, so j=1 pairs with 6 and j=3 pairs with 4.
            _Code.Add("            if (j != (L >> 1)) ");
            _Code.Add("                {                               //> Swap real values from j & reverse j         j[>L/2‚Ζˆα‚Α‚½‚ηReal‚πスγ>");
            _Code.Add("                rtmp = real[ j ];");
            _Code.Add("                rtmp = real[ j ];");
            _Code.Add("                real[ j ] = real[ dm_bitrev - j ];");
            _Code.Add("                real[ dm_bitrev - j ] = rtmp;");
            _Code.Add("");
            _Code.Add("                //> Swap imaginary values from j & (L-1)-j        ΔるImag‚πスγ>");
            _Code.Add("                itmp = imag[ j ];");
            _Code.Add("                imag[ j ] = imag[ dm_bitrev - j ];");
            _Code.Add("                imag[ dm_bitrev - j ] = itmp;");
            _Code.Add("");
            _Code.Add("                };");
            _Code.Add("");

            // Scales the single entry j on each pass of the reordering loop, after any swap.
            if (applyScaling)
            {
                _Code.Add("            //> Scaling with 1/L");
                _Code.Add("            real[ j ] *= invL;");
                _Code.Add("            imag[ j ] *= invL;");
                _Code.Add("");
            }

            _Code.Add("            jumpf( 1, reverseBits_loop);    //> Loop executing the reverse and the conjugate> «‚θΦ‚’‚·≫‚Αe>");
            _Code.Add("");
            _Code.Add(string.Format("        real_fft_reverseBits_loop_end:      //                  <= {0}_fft_reverseBits_loop_end:", sName));
            _Code.Add("        }                                   //                  } //    end of reverseBits_loop");
            _Code.Add("                                            //                       Here is same as .as source code.");
            _Code.Add("");
            _Code.Add("");
            _Code.Add("    //  re-ordering is done PHEW!!!!");
            _Code.Add("");
            _Code.Add("                                            // Here below I want to print out ADAU-765x Algorithms lock-up table .. in Style of DM Mem size.");
            _Code.Add("                                            //> I’‚¦‚Δ‚±‚±‚©‚η’³—ρ’εψiƒ‹[ƒNƒAƒbƒvƒeپ[ƒuƒ‹oRθClϊvΏΊ> XΑ[");
            // step starts at 1 and the emitted shift below doubles it. The jumpe at butterfly_loop
            // leaves for real_fft_butterfly_loop_end once step >= L.
            _Code.Add("        step = 1;                           // step base index                                                     step=1πήΘ");
            _Code.Add("");
            _Code.Add(string.Format("    butterfly_loop:                         //                                                              <= {0}_fft_butterfly_loop:     [ƒoƒ^پ[ƒtƒ‰ƒC]πˆ‚₯‚/‚ΗΝ‚₯‚Β‚―‚η‚Κ‚Ά", sName));
            _Code.Add("");
            _Code.Add(string.Format("        jumpe(step >= L, real_fft_butterfly_loop_end);    // check if step base is larder than length  if (step >= L)  goto real_fft_butterfly_loop_end"));
            _Code.Add("");
            _Code.Add("        {                                   //> Perform butterfly all values        ‚±‚±‚©‚η‚Ν@ƒoƒ^پ[ƒtƒ‰ƒC‚Μ0”Τ“]‚ًͪΉdم> ‚θΦΚ”έΉ");
            // half is copied from step before step is doubled, so the inner loop pairs j with j +
            // half at the old distance. With step 2, j=0 pairs with i=2.
            _Code.Add("        half = step;                        // half distance between two values being butteryfly            Javaの「 real_fft_half = step; 」の”Τ“]ΝkΝBStepArrayNŽο¬ΒZΏΐ> “¦‰ί");
            _Code.Add(string.Format("        }} // <= {0}_fft_butterfly_loop_end:       [fft_butterfly loop‚͈ف‚±‚Α‚½@yΜ‚Ά‡‚Γ‚{{", sName));
            _Code.Add("");
            _Code.Add("        step = step << 1;                      // update step base    Definitive ݋؀؀؀′ ‰³؅؀");
            _Code.Add("");
            _Code.Add("    halfsize_loop:              // do         //                    ƒnپ[ƒtƒTƒCƒYƒ‹[ƒv");
            // The doubled braces in the format strings come out as single braces. The jump below
            // targets the plain butterfly_loop label; sName appears only in its emitted comment.
            _Code.Add(string.Format("        jumpe(j > step, butterfly_loop);   //      if(j > step)  goto {0}_fft_butterfly_loop",sName));
            _Code.Add("");
            _Code.Add("        rwReal = 1.0;                      // real part of Twiddle constant");
            _Code.Add("        rwImag = 0.0;                      // imag part of Twiddle constant");
            _Code.Add("");
            _Code.Add("        inner_loop:                        //                    ‘ର‹z[“ˆƒ‹[ƒv");
            _Code.Add("");

            // Leaves for inner_loop_end once j >= step; otherwise each pass handles one pair, and
            // the jumpf after j = j + 1 returns here.
            _Code.Add(string.Format("        jumpe(j >= step, inner_loop_end); // do {{                                      <= {0}_fft_inner_loop: : do {{", sName));
            _Code.Add(string.Format("        i = j + half;                     //        i = j + half;                       <= {0}_fft_inner_loop:    :i = j + half;", sName));
            _Code.Add("");
            _Code.Add("        // You know step value..");
            _Code.Add(string.Format("        rtmp = workReal[j] - ( rwReal * workReal[i] ) + ( rwImag * workImag[i] );     // rtmp= workReal[ j ] -( rwReal * workReal[i]) + ( rwImag * workimag[i])"));
            _Code.Add("");
            _Code.Add(string.Format("        itmp = workImag[j] - ( rwReal * workImag[i] ) - ( rwImag * workReal[i] );     // inner_step_real  = data_block_real [j] -( rwReal * data_block_real[i]) - ( rwImag * data_block_imag[i])"));
            _Code.Add("");
            // rtmp holds a - t, where a is workReal[j] and t is rwReal*workReal[i] -
            // rwImag*workImag[i]. The next line's 2a - rtmp then equals a + t without a second
            // temporary. Example: a=3 and t=1 give rtmp=2 at i and 6-2=4 at j. workReal[j] is only
            // overwritten on the next line, after it has been read.
            _Code.Add("        workReal[i] = rtmp;                // <= workReal[ i ] = data_block_real [j] -( rwReal * data_block_real[i]) - ( rwImag * data_block_imag[i]); // butterfly‚ٍّگ");
            _Code.Add("        workReal[j] = 2.0*workReal[j] - rtmp; // <= workReal[ j ] = data_block_real [j] +( rwReal * data_block_real[i]) + ( rwImag * data_block_imag[i]);");
            // Same pattern for the imaginary half: itmp is b - (rwReal*workImag[i] +
            // rwImag*workReal[i]), so 2b - itmp is b plus that product.
            _Code.Add("        workImag[i] = itmp;                // <= workImag[ i ] = data_block_imag [j] -( rwReal * data_block_imag[i]) + ( rwImag * data_block_real[i]);");
            _Code.Add("        workImag[j] = 2.0*workImag[j] - itmp; // <= workImag[ j ] = data_block_imag [j] +( rwReal * data_block_imag[i]) - ( rwImag * data_block_real[i]);");
            _Code.Add("");
            // Saves the old rwReal, because the first update overwrites it and the second update
            // still needs the value from before.
            _Code.Add("        rtmp   = rwReal;                   // <= rtmp = rwReal;  > Twiddle constant‚…‚;");
            _Code.Add("");
            // The xmem text, ram or param, is placed literally as the factor in both twiddle
            // lines.
            _Code.Add(string.Format("        rwReal = {0}*rwReal - {0}*rwImag;  // rwcImag‚π|‚―‚έ“Α“ءgwReal‚Ӊ‹؀؀′‹", xmem));
            _Code.Add(string.Format("        rwImag = {0}*rwImag + {0}*rtmp;    // rwcReal‚π‚½‚·’¬gRwImag‚Ӊ‹؀؀؀؀؀“Α", xmem));
            _Code.Add("");
            _Code.Add("        j = j + 1;");
            _Code.Add(string.Format("        jumpf(1, inner_loop); // Ζ‰¬؀؀؀‘±  <= {0}_fft_inner_loop_end: }} while(1); // “­ે¯؀؀‚έوέ؆؀œ‚°….", sName));
            _Code.Add("");
            _Code.Add("        inner_loop_end:");
            _Code.Add("");

            // Scales the L/2 entry once per halfsize pass. The sName argument has no placeholder
            // here, and string.Format ignores it.
            if (applyScaling)
            {
                _Code.Add(string.Format("         real[ L/2 ] *= invL;", sName));
                _Code.Add("         imag[ L/2 ] *= invL;");
                _Code.Add("");
            }

            _Code.Add("        jumpf( 1, halfsize_loop );// ‘±s‚·‚Β");
            _Code.Add("");
            _Code.Add(string.Format("    real_fft_butterfly_loop_end:    // ‚±‚± ‚¨À‚𠕁‚°{0}_fft_sub_loop_end:                            // <= {0}_fft_butterfly_loop_end:                ‚Μpâ›؛", sName));
            _Code.Add("");
            _Code.Add("");
            // After the passes, the real entry at L/2 moves to index 1, workReal[L] and the
            // imaginary entries at 0 and 1 are set to zero.
            _Code.Add(string.Format("    workReal[1] = workReal[L/2];    //        [0]‰Ί{0}_fft_sub_loop_end:", sName));
            _Code.Add("    workReal[L] = 0.0;              //");
            _Code.Add("");
            _Code.Add("    workImag[0] = 0.0;              //");
            _Code.Add("    workImag[1] = 0.0;              //");
            _Code.Add("");
            _Code.Add("    // Copying sub results into output arrays.     ٖؑض ‚±‚±‚©‚η‚ح@Arrayڊ’Η> Αs‚¦‚ةڊ‚Ά");
            _Code.Add(string.Format("    integrate_output_loop:                  // surting the fft amplitide and phase   <= {0}_fft_integrate_output_loop:", sName));
            _Code.Add("    {");
            // Visits even i from 2 to L-2 and copies from L-i, negating the imaginary part. With
            // L=8, i takes 2, 4 and 6, reading from 6, 4 and 2.
            _Code.Add("        for ( i = 2 ; i < L ; i+=2 ) ");
            _Code.Add(string.Format("        {{        // ‚±‚±‚©‚ηFFTŊ‖ٞ> // for ( i = 2 ; i < L ; i+=2 ) {{    C‰ ŠO‚Μ―‰‚ّή‚©‚è‚‚ ‚©‚θ„‚Μ‘Ο"));
            _Code.Add("            workReal[i] = workReal[L-i];");
            _Code.Add("            workImag[i] = workImag[L-i]*-1.0;");
            _Code.Add(string.Format("        }} // <= {0}_fft_integrate_output_loop: }} // {{   C‰ ŠO‚Μ‰‚ّή ‚‚ ‚©‚θڊ‡ŒمƒNƒچ[ƒWƒ“ƒO‚I!!-", sName));
            _Code.Add("");
            _Code.Add("    }");
            _Code.Add("");
            _Code.Add("");
            _Code.Add("    // copying sub fft results to output.");

            // Copies the first length entries into the caller's arrays; the lines after it then
            // set the imaginary parts at 0 and at length to zero.
            _Code.Add("    for ( i = 0 ; i < length ; i++ ) {   // ŠضگF");

            _Code.Add("        real[ i ] = workReal[ i ];");
            _Code.Add("        imag[ i ] = workImag[ i ];");
            _Code.Add("    }");
            _Code.Add("");
            _Code.Add("    real[ 0 ] = real[ 0 ];");
            _Code.Add("    imag[ 0 ] = 0.0;");
            _Code.Add("");
            _Code.Add("    real[ length ] = real[ length ];");
            _Code.Add("    imag[ length ] = 0.0;");
            _Code.Add("");
            _Code.Add("ENDSUB;");
        }

        /// <summary>
        /// Both counts are fixed at 0, whatever the block size or scaling flag.
        /// </summary>
        public int RecursiveInstructionCount { get { return 0; } }

        public int OverheadInstructionCount { get { return 0; } }


        /// <summary>
        /// The base returns real_fft, and the DM0 and DM1 subclasses return their own names.
        /// </summary>
        public virtual string Name
        {
            get { return SubroutineName; }
        }

        /// <summary>
        /// Returns the field itself, not a copy.
        /// </summary>
        public virtual ArrayList Code
        {
            get { return _Code; }
        }

        /// <summary>
        /// The base has no identifier of its own; the subclasses replace it with one per type.
        /// </summary>
        public virtual Guid UniqueID
        {
            get { return default(Guid); }
        }
    }
}
