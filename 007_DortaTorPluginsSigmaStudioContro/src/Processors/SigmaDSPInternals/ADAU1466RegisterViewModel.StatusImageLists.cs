/*
 * Builds lists of image file names for the register view model's status displays, grouped into
 * sets: an unnumbered first set, then sets suffixed 2 to 9. Each set has a four-name SIN_COS list,
 * three two-entry pair lists and, in most sets, an eight-name X_OVER_Y list. Every method takes no
 * input, reads and writes no fields, and builds a fresh list from an array literal on each call.
 * So the methods share no state and can be called in any order or any number of times. A caller
 * can change a returned list without affecting later calls or any other set.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    /// <summary>
    /// This class provides view model that is designed to display register values. 
    /// </summary>
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Returns a list of names for all the images for the SIN_COS images
        /// </summary>
        /// <returns></returns>
        private List<string> getSIN_COSImageList()
        {
            // A new list on every call means a caller that edits the returned list cannot change
            // what the next caller receives.
            List<string> SIN_COSImages = new List<string>();
            //
            // images are in the order {FIXED_POINT_S, FLOATING_POINT_LOG_S, EXPONENT_S, DECIMAL_S}
            String[] SIN_COS_BARREL = new string[] { "SIN_COS-3P-Barrel-Fixed.png", "LOGARITH--FLOAT-32.png", "EXPONENT--FLOAT-32.png", "DECIMAL-3P-23-FLOAT-32.png" };
            // AddRange appends the array entries in order, so list position i holds array entry i
            // and Count is 4. For example, position 2 gives "EXPONENT--FLOAT-32.png" and position
            // 3 gives "DECIMAL-3P-23-FLOAT-32.png".
            SIN_COSImages.AddRange(SIN_COS_BARREL);
            // The caller receives the only reference to this list; the method keeps none.
            return SIN_COSImages;
        }

        /// <summary>
        /// Returns the first pair of image names
        /// </summary>
        /// <returns></returns>
        private List<string> getFirstImagePair()
        {
            // Builds the first set's pair list; like every pair method here, it returns a new list
            // on each call.
            List<string> PairImages = new List<string>();
            // The pair holds exactly two entries, both empty strings rather than null.
            String[] PAIR = new string[] { "", "" };
            // After AddRange the list's Count is 2, so positions 0 and 1 exist and can be indexed
            // without a range error.
            PairImages.AddRange(PAIR);
            // The returned list is independent of the ones returned by the second and third pair
            // methods, even though all three have identical contents.
            return PairImages;
        }

        /// <summary>
        /// Returns the second pair of image names
        /// </summary>
        /// <returns></returns>
        private List<string> getSecondImagePair()
        {
            // Same construction as the first pair: a fresh two-element list of empty strings with
            // Count 2.
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        /// <summary>
        /// Returns the third pair of image names
        /// </summary>
        /// <returns></returns>
        private List<string> getThirdImagePair()
        {
            // Same construction again; the three pair methods differ only in name, not in what
            // they return.
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        /// <summary>
        /// Returns a list of names for all the images for the X_OVER_Y images
        /// </summary>
        /// <returns></returns>
        private List<string> getXOVERYImageList()
        {
            // Unlike the SIN_COS list, this one has eight entries, so valid positions run from 0
            // to 7.
            List<string> SwapImages = new List<string>();
            //
            // images are in the order { X_OVER_Y_S, SWAP1_LO_S, SWAP2_MID_S, SWAP3_HI_S, TAN_S, SQRT_S, RECIP_S, RECIPSQRT_S }
            String[] BARREL = new string[] { "X_OVER_Y--FLOAT-32.png", "STATUS_E.png", "STATUS_SWAP.png", "STATUS_FLAG.png", "TAN--FLOAT-32.png", "SquareR-FLOAT-32.png", "RECIP_--FLOAT-32.png", "RECIPROCAL-FLOAT-32.png" };
            // Order is preserved when copying, so list position matches the order comment above.
            // For example, position 1 is "STATUS_E.png", position 4 is "TAN--FLOAT-32.png" and
            // position 7 is "RECIPROCAL-FLOAT-32.png".
            SwapImages.AddRange(BARREL);
            // Count is 8 when returned; a caller that relies on one slot per listed order entry
            // depends on this length.
            return SwapImages;
        }

        /// <summary>
        /// Set 2's SIN_COS list holds the same four names in the same order as getSIN_COSImageList,
        /// so the ordering comment on that method applies to this list too.
        /// </summary>
        private List<string> getSIN_COSImageList2()
        {
            List<string> SIN_COSImages = new List<string>();
            // Changing an entry here changes only set 2, because every set declares its own array
            // literal.
            String[] SIN_COS_BARREL = new string[] { "SIN_COS-3P-Barrel-Fixed.png", "LOGARITH--FLOAT-32.png", "EXPONENT--FLOAT-32.png", "DECIMAL-3P-23-FLOAT-32.png" };
            SIN_COSImages.AddRange(SIN_COS_BARREL);
            return SIN_COSImages;
        }

        /// <summary>
        /// Set 2's first pair: two empty-string entries with Count 2, the same shape as
        /// getFirstImagePair.
        /// </summary>
        private List<string> getFirstImagePair2()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        /// <summary>
        /// Set 2's second pair, built the same way as the first.
        /// </summary>
        private List<string> getSecondImagePair2()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        /// <summary>
        /// Set 2's third pair; it completes the three pairs of this set.
        /// </summary>
        private List<string> getThirdImagePair2()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        /// <summary>
        /// Set 2's X_OVER_Y list holds the same eight names in the same order as
        /// getXOVERYImageList, so position 4 is again "TAN--FLOAT-32.png".
        /// </summary>
        private List<string> getXOVERYImageList2()
        {
            List<string> SwapImages = new List<string>();
            // This array is separate from the one in getXOVERYImageList, so a rename must be made
            // in each set that should show it.
            String[] BARREL = new string[] { "X_OVER_Y--FLOAT-32.png", "STATUS_E.png", "STATUS_SWAP.png", "STATUS_FLAG.png", "TAN--FLOAT-32.png", "SquareR-FLOAT-32.png", "RECIP_--FLOAT-32.png", "RECIPROCAL-FLOAT-32.png" };
            SwapImages.AddRange(BARREL);
            return SwapImages;
        }

        /// <summary>
        /// Set 3 repeats the four SIN_COS names in the order fixed by the first set.
        /// </summary>
        private List<string> getSIN_COSImageList3()
        {
            List<string> SIN_COSImages = new List<string>();
            String[] SIN_COS_BARREL = new string[] { "SIN_COS-3P-Barrel-Fixed.png", "LOGARITH--FLOAT-32.png", "EXPONENT--FLOAT-32.png", "DECIMAL-3P-23-FLOAT-32.png" };
            SIN_COSImages.AddRange(SIN_COS_BARREL);
            return SIN_COSImages;
        }

        /// <summary>
        /// Set 3's first pair: a new two-entry list on every call.
        /// </summary>
        private List<string> getFirstImagePair3()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        private List<string> getSecondImagePair3()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        private List<string> getThirdImagePair3()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        /// <summary>
        /// Set 3's X_OVER_Y list: eight names, with positions 1 to 3 holding the three STATUS
        /// images.
        /// </summary>
        private List<string> getXOVERYImageList3()
        {
            List<string> SwapImages = new List<string>();
            String[] BARREL = new string[] { "X_OVER_Y--FLOAT-32.png", "STATUS_E.png", "STATUS_SWAP.png", "STATUS_FLAG.png", "TAN--FLOAT-32.png", "SquareR-FLOAT-32.png", "RECIP_--FLOAT-32.png", "RECIPROCAL-FLOAT-32.png" };
            SwapImages.AddRange(BARREL);
            return SwapImages;
        }

        /// <summary>
        /// Set 4 SIN_COS: Count 4, and position 0 is "SIN_COS-3P-Barrel-Fixed.png".
        /// </summary>
        private List<string> getSIN_COSImageList4()
        {
            List<string> SIN_COSImages = new List<string>();
            String[] SIN_COS_BARREL = new string[] { "SIN_COS-3P-Barrel-Fixed.png", "LOGARITH--FLOAT-32.png", "EXPONENT--FLOAT-32.png", "DECIMAL-3P-23-FLOAT-32.png" };
            SIN_COSImages.AddRange(SIN_COS_BARREL);
            return SIN_COSImages;
        }

        private List<string> getFirstImagePair4()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        private List<string> getSecondImagePair4()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        private List<string> getThirdImagePair4()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        /// <summary>
        /// Set 4's X_OVER_Y list, built the same way as the earlier sets.
        /// </summary>
        private List<string> getXOVERYImageList4()
        {
            List<string> SwapImages = new List<string>();
            String[] BARREL = new string[] { "X_OVER_Y--FLOAT-32.png", "STATUS_E.png", "STATUS_SWAP.png", "STATUS_FLAG.png", "TAN--FLOAT-32.png", "SquareR-FLOAT-32.png", "RECIP_--FLOAT-32.png", "RECIPROCAL-FLOAT-32.png" };
            SwapImages.AddRange(BARREL);
            return SwapImages;
        }

        /// <summary>
        /// Set 5 SIN_COS list; its ordering matches every other set, so one index works for all
        /// sets.
        /// </summary>
        private List<string> getSIN_COSImageList5()
        {
            List<string> SIN_COSImages = new List<string>();
            String[] SIN_COS_BARREL = new string[] { "SIN_COS-3P-Barrel-Fixed.png", "LOGARITH--FLOAT-32.png", "EXPONENT--FLOAT-32.png", "DECIMAL-3P-23-FLOAT-32.png" };
            SIN_COSImages.AddRange(SIN_COS_BARREL);
            return SIN_COSImages;
        }

        private List<string> getFirstImagePair5()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        private List<string> getSecondImagePair5()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        private List<string> getThirdImagePair5()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        /// <summary>
        /// Set 5's X_OVER_Y list: eight entries, position 6 is "RECIP_--FLOAT-32.png".
        /// </summary>
        private List<string> getXOVERYImageList5()
        {
            List<string> SwapImages = new List<string>();
            String[] BARREL = new string[] { "X_OVER_Y--FLOAT-32.png", "STATUS_E.png", "STATUS_SWAP.png", "STATUS_FLAG.png", "TAN--FLOAT-32.png", "SquareR-FLOAT-32.png", "RECIP_--FLOAT-32.png", "RECIPROCAL-FLOAT-32.png" };
            SwapImages.AddRange(BARREL);
            return SwapImages;
        }

        /// <summary>
        /// Set 6 SIN_COS list, with the same four names.
        /// </summary>
        private List<string> getSIN_COSImageList6()
        {
            List<string> SIN_COSImages = new List<string>();
            String[] SIN_COS_BARREL = new string[] { "SIN_COS-3P-Barrel-Fixed.png", "LOGARITH--FLOAT-32.png", "EXPONENT--FLOAT-32.png", "DECIMAL-3P-23-FLOAT-32.png" };
            SIN_COSImages.AddRange(SIN_COS_BARREL);
            return SIN_COSImages;
        }

        private List<string> getFirstImagePair6()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        private List<string> getSecondImagePair6()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        private List<string> getThirdImagePair6()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        /// <summary>
        /// Set 6's X_OVER_Y list, with the same eight names.
        /// </summary>
        private List<string> getXOVERYImageList6()
        {
            List<string> SwapImages = new List<string>();
            String[] BARREL = new string[] { "X_OVER_Y--FLOAT-32.png", "STATUS_E.png", "STATUS_SWAP.png", "STATUS_FLAG.png", "TAN--FLOAT-32.png", "SquareR-FLOAT-32.png", "RECIP_--FLOAT-32.png", "RECIPROCAL-FLOAT-32.png" };
            SwapImages.AddRange(BARREL);
            return SwapImages;
        }

        /// <summary>
        /// Set 7 SIN_COS list; a separate array instance from the other sets.
        /// </summary>
        private List<string> getSIN_COSImageList7()
        {
            List<string> SIN_COSImages = new List<string>();
            String[] SIN_COS_BARREL = new string[] { "SIN_COS-3P-Barrel-Fixed.png", "LOGARITH--FLOAT-32.png", "EXPONENT--FLOAT-32.png", "DECIMAL-3P-23-FLOAT-32.png" };
            SIN_COSImages.AddRange(SIN_COS_BARREL);
            return SIN_COSImages;
        }

        private List<string> getFirstImagePair7()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        private List<string> getSecondImagePair7()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        private List<string> getThirdImagePair7()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        /// <summary>
        /// Set 7's X_OVER_Y list, with the same order as the earlier sets.
        /// </summary>
        private List<string> getXOVERYImageList7()
        {
            List<string> SwapImages = new List<string>();
            String[] BARREL = new string[] { "X_OVER_Y--FLOAT-32.png", "STATUS_E.png", "STATUS_SWAP.png", "STATUS_FLAG.png", "TAN--FLOAT-32.png", "SquareR-FLOAT-32.png", "RECIP_--FLOAT-32.png", "RECIPROCAL-FLOAT-32.png" };
            SwapImages.AddRange(BARREL);
            return SwapImages;
        }

        /// <summary>
        /// Set 8 SIN_COS list; position 1 is "LOGARITH--FLOAT-32.png".
        /// </summary>
        private List<string> getSIN_COSImageList8()
        {
            List<string> SIN_COSImages = new List<string>();
            String[] SIN_COS_BARREL = new string[] { "SIN_COS-3P-Barrel-Fixed.png", "LOGARITH--FLOAT-32.png", "EXPONENT--FLOAT-32.png", "DECIMAL-3P-23-FLOAT-32.png" };
            SIN_COSImages.AddRange(SIN_COS_BARREL);
            return SIN_COSImages;
        }

        private List<string> getFirstImagePair8()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        private List<string> getSecondImagePair8()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        private List<string> getThirdImagePair8()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        /// <summary>
        /// Set 8's X_OVER_Y list, the last X_OVER_Y method in this file.
        /// </summary>
        private List<string> getXOVERYImageList8()
        {
            List<string> SwapImages = new List<string>();
            String[] BARREL = new string[] { "X_OVER_Y--FLOAT-32.png", "STATUS_E.png", "STATUS_SWAP.png", "STATUS_FLAG.png", "TAN--FLOAT-32.png", "SquareR-FLOAT-32.png", "RECIP_--FLOAT-32.png", "RECIPROCAL-FLOAT-32.png" };
            SwapImages.AddRange(BARREL);
            return SwapImages;
        }

        /// <summary>
        /// Set 9 SIN_COS list, built like the other eight sets with Count 4.
        /// </summary>
        private List<string> getSIN_COSImageList9()
        {
            List<string> SIN_COSImages = new List<string>();
            String[] SIN_COS_BARREL = new string[] { "SIN_COS-3P-Barrel-Fixed.png", "LOGARITH--FLOAT-32.png", "EXPONENT--FLOAT-32.png", "DECIMAL-3P-23-FLOAT-32.png" };
            SIN_COSImages.AddRange(SIN_COS_BARREL);
            return SIN_COSImages;
        }

        /// <summary>
        /// Set 9's first pair: two empty-string entries.
        /// </summary>
        private List<string> getFirstImagePair9()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        /// <summary>
        /// Set 9's second pair, with the same shape as every other pair method.
        /// </summary>
        private List<string> getSecondImagePair9()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            return PairImages;
        }

        /// <summary>
        /// Set 9's third pair, which is the last method in this part of the class; like the others,
        /// it allocates its list per call.
        /// </summary>
        private List<string> getThirdImagePair9()
        {
            List<string> PairImages = new List<string>();
            String[] PAIR = new string[] { "", "" };
            PairImages.AddRange(PAIR);
            // A fresh list is returned, so the caller owns it.
            return PairImages;
        }

    }
}
