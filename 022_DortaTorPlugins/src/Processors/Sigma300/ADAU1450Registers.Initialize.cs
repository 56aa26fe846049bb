/*
 * Builds the lookup map and the download group list for the ADAU1450 register set in one protected
 * method, Initialize. The method works in three phases. First, `_registerAddress` gets one entry
 * per register, keyed by the register object and holding that register's `DataInt` at that moment.
 * Next, a fixed block of registers receives new `DataInt` values. Last, eight `RegisterGroup`
 * objects are built and stored in `_downLoadGroups`. Because the map is filled before any
 * `DataInt` is overwritten, a register touched in both phases keeps its earlier value in the map
 * while the register itself carries the new one.
 */
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Processors.Sigma300
{
    public partial class ADAU1450Registers : SigmaRegisters, ISigma300CoreRegisters
    {
        /// <summary>
        /// Rebuilds map entries, default values and `_downLoadGroups` from the register fields of
        /// this instance. It takes no input and returns nothing. Each line reads a member of a
        /// register field, so every field it names must already exist when it runs. Each call
        /// creates fresh `RegisterGroup` objects and replaces the `_downLoadGroups` array
        /// reference. Code that kept the old array keeps the old groups.
        /// </summary>
        protected void Initialize()
        {
            // Thirty-two output crossbar mixer volume entries, numbered 1 to 32. Each entry copies
            // the register's current `DataInt` into the map under that register. Nothing earlier
            // in this method changes these registers, so each entry records whatever value the
            // register held when Initialize started.
            _registerAddress[OutputCrossbarMixer1Volume] = OutputCrossbarMixer1Volume.DataInt;
            _registerAddress[OutputCrossbarMixer2Volume] = OutputCrossbarMixer2Volume.DataInt;
            _registerAddress[OutputCrossbarMixer3Volume] = OutputCrossbarMixer3Volume.DataInt;
            _registerAddress[OutputCrossbarMixer4Volume] = OutputCrossbarMixer4Volume.DataInt;
            _registerAddress[OutputCrossbarMixer5Volume] = OutputCrossbarMixer5Volume.DataInt;
            _registerAddress[OutputCrossbarMixer6Volume] = OutputCrossbarMixer6Volume.DataInt;
            _registerAddress[OutputCrossbarMixer7Volume] = OutputCrossbarMixer7Volume.DataInt;
            _registerAddress[OutputCrossbarMixer8Volume] = OutputCrossbarMixer8Volume.DataInt;
            _registerAddress[OutputCrossbarMixer9Volume] = OutputCrossbarMixer9Volume.DataInt;
            _registerAddress[OutputCrossbarMixer10Volume] = OutputCrossbarMixer10Volume.DataInt;
            _registerAddress[OutputCrossbarMixer11Volume] = OutputCrossbarMixer11Volume.DataInt;
            _registerAddress[OutputCrossbarMixer12Volume] = OutputCrossbarMixer12Volume.DataInt;
            _registerAddress[OutputCrossbarMixer13Volume] = OutputCrossbarMixer13Volume.DataInt;
            _registerAddress[OutputCrossbarMixer14Volume] = OutputCrossbarMixer14Volume.DataInt;
            _registerAddress[OutputCrossbarMixer15Volume] = OutputCrossbarMixer15Volume.DataInt;
            _registerAddress[OutputCrossbarMixer16Volume] = OutputCrossbarMixer16Volume.DataInt;
            _registerAddress[OutputCrossbarMixer17Volume] = OutputCrossbarMixer17Volume.DataInt;
            _registerAddress[OutputCrossbarMixer18Volume] = OutputCrossbarMixer18Volume.DataInt;
            _registerAddress[OutputCrossbarMixer19Volume] = OutputCrossbarMixer19Volume.DataInt;
            _registerAddress[OutputCrossbarMixer20Volume] = OutputCrossbarMixer20Volume.DataInt;
            _registerAddress[OutputCrossbarMixer21Volume] = OutputCrossbarMixer21Volume.DataInt;
            _registerAddress[OutputCrossbarMixer22Volume] = OutputCrossbarMixer22Volume.DataInt;
            _registerAddress[OutputCrossbarMixer23Volume] = OutputCrossbarMixer23Volume.DataInt;
            _registerAddress[OutputCrossbarMixer24Volume] = OutputCrossbarMixer24Volume.DataInt;
            _registerAddress[OutputCrossbarMixer25Volume] = OutputCrossbarMixer25Volume.DataInt;
            _registerAddress[OutputCrossbarMixer26Volume] = OutputCrossbarMixer26Volume.DataInt;
            _registerAddress[OutputCrossbarMixer27Volume] = OutputCrossbarMixer27Volume.DataInt;
            _registerAddress[OutputCrossbarMixer28Volume] = OutputCrossbarMixer28Volume.DataInt;
            _registerAddress[OutputCrossbarMixer29Volume] = OutputCrossbarMixer29Volume.DataInt;
            _registerAddress[OutputCrossbarMixer30Volume] = OutputCrossbarMixer30Volume.DataInt;
            _registerAddress[OutputCrossbarMixer31Volume] = OutputCrossbarMixer31Volume.DataInt;
            _registerAddress[OutputCrossbarMixer32Volume] = OutputCrossbarMixer32Volume.DataInt;
            // Five bass management entries follow: HPF mode, biquad volume, the two biquad 1_2
            // coefficient registers (multichannel and stereo) and the HPF mixer volume. They are
            // mapped exactly like the mixer volumes, with no extra handling.
            _registerAddress[BassManagementHpfMode] = BassManagementHpfMode.DataInt;
            _registerAddress[BassManagementBqVolume] = BassManagementBqVolume.DataInt;
            _registerAddress[BassManagementBq1_2MultiChCoef] = BassManagementBq1_2MultiChCoef.DataInt;
            _registerAddress[BassManagementBq1_2StereoCoef] = BassManagementBq1_2StereoCoef.DataInt;
            _registerAddress[BassManagementHpfMixerVolume] = BassManagementHpfMixerVolume.DataInt;
            // `OutputVolumeMinus100db` is keyed the same way as the eight numbered output volumes
            // that follow. This method gives it no special value or treatment, so its map entry is
            // simply its current `DataInt`.
            _registerAddress[OutputVolumeMinus100db] = OutputVolumeMinus100db.DataInt;
            _registerAddress[OutputVolume1] = OutputVolume1.DataInt;
            _registerAddress[OutputVolume2] = OutputVolume2.DataInt;
            _registerAddress[OutputVolume3] = OutputVolume3.DataInt;
            _registerAddress[OutputVolume4] = OutputVolume4.DataInt;
            _registerAddress[OutputVolume5] = OutputVolume5.DataInt;
            _registerAddress[OutputVolume6] = OutputVolume6.DataInt;
            _registerAddress[OutputVolume7] = OutputVolume7.DataInt;
            _registerAddress[OutputVolume8] = OutputVolume8.DataInt;
            // A single routing matrix register for the multichannel path. Unlike the numbered runs
            // around it, it has no per-channel siblings in this list.
            _registerAddress[OutputRoutingMatrixMultiChannel] = OutputRoutingMatrixMultiChannel.DataInt;
            // Slew mode for three paths (multichannel, stereo, subwoofer), then one `SlewRate`
            // that is mapped once rather than per path. The bypass path's slew mode and rate are
            // mapped separately further down, next to `CopyCh8`.
            _registerAddress[SlewModeMultiCh] = SlewModeMultiCh.DataInt;
            _registerAddress[SlewModeStereo] = SlewModeStereo.DataInt;
            _registerAddress[SlewModeSubwoofer] = SlewModeSubwoofer.DataInt;
            _registerAddress[SlewRate] = SlewRate.DataInt;
            // The multichannel soft mute register. Its bypass counterpart,
            // `SoftMuteForceVolumeMuteBypass`, is mapped later, so the two are found in different
            // places in this list.
            _registerAddress[SoftMuteForceVolumeMuteMultichannel] = SoftMuteForceVolumeMuteMultichannel.DataInt;
            // Noise gate thresholds follow a fixed layout: two stereo gates (1_0, 1_1), then
            // twelve multichannel gates in two banks of six (1_0 to 1_5 and 2_0 to 2_5). The
            // enable registers below repeat the same 2 + 12 layout and order. Adding a gate
            // therefore means a line in the threshold run, a line in the enable run, and the
            // matching pair in the Download run.
            _registerAddress[NoiseGate1_0ThresholdStereoReg] = NoiseGate1_0ThresholdStereoReg.DataInt;
            _registerAddress[NoiseGate1_1ThresholdStereoReg] = NoiseGate1_1ThresholdStereoReg.DataInt;
            _registerAddress[NoiseGate1_0ThresholdMultiChReg] = NoiseGate1_0ThresholdMultiChReg.DataInt;
            _registerAddress[NoiseGate1_1ThresholdMultiChReg] = NoiseGate1_1ThresholdMultiChReg.DataInt;
            _registerAddress[NoiseGate1_2ThresholdMultiChReg] = NoiseGate1_2ThresholdMultiChReg.DataInt;
            _registerAddress[NoiseGate1_3ThresholdMultiChReg] = NoiseGate1_3ThresholdMultiChReg.DataInt;
            _registerAddress[NoiseGate1_4ThresholdMultiChReg] = NoiseGate1_4ThresholdMultiChReg.DataInt;
            _registerAddress[NoiseGate1_5ThresholdMultiChReg] = NoiseGate1_5ThresholdMultiChReg.DataInt;
            _registerAddress[NoiseGate2_0ThresholdMultiChReg] = NoiseGate2_0ThresholdMultiChReg.DataInt;
            _registerAddress[NoiseGate2_1ThresholdMultiChReg] = NoiseGate2_1ThresholdMultiChReg.DataInt;
            _registerAddress[NoiseGate2_2ThresholdMultiChReg] = NoiseGate2_2ThresholdMultiChReg.DataInt;
            _registerAddress[NoiseGate2_3ThresholdMultiChReg] = NoiseGate2_3ThresholdMultiChReg.DataInt;
            _registerAddress[NoiseGate2_4ThresholdMultiChReg] = NoiseGate2_4ThresholdMultiChReg.DataInt;
            _registerAddress[NoiseGate2_5ThresholdMultiChReg] = NoiseGate2_5ThresholdMultiChReg.DataInt;
            // Enable registers for the same fourteen gates, listed in the same order as the
            // thresholds above: stereo 1_0 and 1_1, then multichannel banks 1 and 2.
            _registerAddress[NoiseGate1_0StereoEnable] = NoiseGate1_0StereoEnable.DataInt;
            _registerAddress[NoiseGate1_1StereoEnable] = NoiseGate1_1StereoEnable.DataInt;
            _registerAddress[NoiseGate1_0MultiChEnable] = NoiseGate1_0MultiChEnable.DataInt;
            _registerAddress[NoiseGate1_1MultiChEnable] = NoiseGate1_1MultiChEnable.DataInt;
            _registerAddress[NoiseGate1_2MultiChEnable] = NoiseGate1_2MultiChEnable.DataInt;
            _registerAddress[NoiseGate1_3MultiChEnable] = NoiseGate1_3MultiChEnable.DataInt;
            _registerAddress[NoiseGate1_4MultiChEnable] = NoiseGate1_4MultiChEnable.DataInt;
            _registerAddress[NoiseGate1_5MultiChEnable] = NoiseGate1_5MultiChEnable.DataInt;
            _registerAddress[NoiseGate2_0MultiChEnable] = NoiseGate2_0MultiChEnable.DataInt;
            _registerAddress[NoiseGate2_1MultiChEnable] = NoiseGate2_1MultiChEnable.DataInt;
            _registerAddress[NoiseGate2_2MultiChEnable] = NoiseGate2_2MultiChEnable.DataInt;
            _registerAddress[NoiseGate2_3MultiChEnable] = NoiseGate2_3MultiChEnable.DataInt;
            _registerAddress[NoiseGate2_4MultiChEnable] = NoiseGate2_4MultiChEnable.DataInt;
            _registerAddress[NoiseGate2_5MultiChEnable] = NoiseGate2_5MultiChEnable.DataInt;
            // Ten bin output crossbar mixer volumes. These are a separate run from the thirty-two
            // output crossbar mixer volumes at the top, with their own numbering from 1.
            _registerAddress[BinOutputCrossbarMixer1Volume] = BinOutputCrossbarMixer1Volume.DataInt;
            _registerAddress[BinOutputCrossbarMixer2Volume] = BinOutputCrossbarMixer2Volume.DataInt;
            _registerAddress[BinOutputCrossbarMixer3Volume] = BinOutputCrossbarMixer3Volume.DataInt;
            _registerAddress[BinOutputCrossbarMixer4Volume] = BinOutputCrossbarMixer4Volume.DataInt;
            _registerAddress[BinOutputCrossbarMixer5Volume] = BinOutputCrossbarMixer5Volume.DataInt;
            _registerAddress[BinOutputCrossbarMixer6Volume] = BinOutputCrossbarMixer6Volume.DataInt;
            _registerAddress[BinOutputCrossbarMixer7Volume] = BinOutputCrossbarMixer7Volume.DataInt;
            _registerAddress[BinOutputCrossbarMixer8Volume] = BinOutputCrossbarMixer8Volume.DataInt;
            _registerAddress[BinOutputCrossbarMixer9Volume] = BinOutputCrossbarMixer9Volume.DataInt;
            _registerAddress[BinOutputCrossbarMixer10Volume] = BinOutputCrossbarMixer10Volume.DataInt;
            // Eight input crossbar mixer volume entries, numbered 1 to 8.
            _registerAddress[InputCrossbarMixer1Volume] = InputCrossbarMixer1Volume.DataInt;
            _registerAddress[InputCrossbarMixer2Volume] = InputCrossbarMixer2Volume.DataInt;
            _registerAddress[InputCrossbarMixer3Volume] = InputCrossbarMixer3Volume.DataInt;
            _registerAddress[InputCrossbarMixer4Volume] = InputCrossbarMixer4Volume.DataInt;
            _registerAddress[InputCrossbarMixer5Volume] = InputCrossbarMixer5Volume.DataInt;
            _registerAddress[InputCrossbarMixer6Volume] = InputCrossbarMixer6Volume.DataInt;
            _registerAddress[InputCrossbarMixer7Volume] = InputCrossbarMixer7Volume.DataInt;
            _registerAddress[InputCrossbarMixer8Volume] = InputCrossbarMixer8Volume.DataInt;
            // ADC entries: one shared boost volume, then four per-ADC volumes. The four per-ADC
            // boost enables follow directly, so each ADC n has both a `Volume` and a `BoostEnable`
            // entry.
            _registerAddress[ADCBoostVolume] = ADCBoostVolume.DataInt;
            _registerAddress[ADC_1_Volume] = ADC_1_Volume.DataInt;
            _registerAddress[ADC_2_Volume] = ADC_2_Volume.DataInt;
            _registerAddress[ADC_3_Volume] = ADC_3_Volume.DataInt;
            _registerAddress[ADC_4_Volume] = ADC_4_Volume.DataInt;
            _registerAddress[ADC_1_BoostEnable] = ADC_1_BoostEnable.DataInt;
            _registerAddress[ADC_2_BoostEnable] = ADC_2_BoostEnable.DataInt;
            _registerAddress[ADC_3_BoostEnable] = ADC_3_BoostEnable.DataInt;
            _registerAddress[ADC_4_BoostEnable] = ADC_4_BoostEnable.DataInt;
            // `CopyCh8` plus the bypass path's slew mode, slew rate and soft mute. These last
            // three mirror the multichannel `SlewModeMultiCh`, `SlewRate` and
            // `SoftMuteForceVolumeMuteMultichannel` entries mapped above.
            _registerAddress[CopyCh8] = CopyCh8.DataInt;
            _registerAddress[SlewModeBypass] = SlewModeBypass.DataInt;
            _registerAddress[SlewRateBypass] = SlewRateBypass.DataInt;
            _registerAddress[SoftMuteForceVolumeMuteBypass] = SoftMuteForceVolumeMuteBypass.DataInt;
            // Twelve `ExtraParameter` entries, 1 to 12. This method gives them nothing beyond
            // their map entry, and no default value is set for them here.
            _registerAddress[ExtraParameter1] = ExtraParameter1.DataInt;
            _registerAddress[ExtraParameter2] = ExtraParameter2.DataInt;
            _registerAddress[ExtraParameter3] = ExtraParameter3.DataInt;
            _registerAddress[ExtraParameter4] = ExtraParameter4.DataInt;
            _registerAddress[ExtraParameter5] = ExtraParameter5.DataInt;
            _registerAddress[ExtraParameter6] = ExtraParameter6.DataInt;
            _registerAddress[ExtraParameter7] = ExtraParameter7.DataInt;
            _registerAddress[ExtraParameter8] = ExtraParameter8.DataInt;
            _registerAddress[ExtraParameter9] = ExtraParameter9.DataInt;
            _registerAddress[ExtraParameter10] = ExtraParameter10.DataInt;
            _registerAddress[ExtraParameter11] = ExtraParameter11.DataInt;
            _registerAddress[ExtraParameter12] = ExtraParameter12.DataInt;
            // From here through `DownloadExtraParameter12`, the list repeats every entry above
            // with a Download prefix, in the same order and with the same counts. A few names
            // differ from their counterparts by more than the prefix. For example,
            // `DownloadBassMgmtHpfMode` pairs with `BassManagementHpfMode`, and the Download
            // multichannel thresholds drop the trailing "Reg". Searching for the partner of a
            // register therefore needs the exact spelling.
            _registerAddress[DownloadOutputCrossbarMixer1Volume] = DownloadOutputCrossbarMixer1Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer2Volume] = DownloadOutputCrossbarMixer2Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer3Volume] = DownloadOutputCrossbarMixer3Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer4Volume] = DownloadOutputCrossbarMixer4Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer5Volume] = DownloadOutputCrossbarMixer5Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer6Volume] = DownloadOutputCrossbarMixer6Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer7Volume] = DownloadOutputCrossbarMixer7Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer8Volume] = DownloadOutputCrossbarMixer8Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer9Volume] = DownloadOutputCrossbarMixer9Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer10Volume] = DownloadOutputCrossbarMixer10Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer11Volume] = DownloadOutputCrossbarMixer11Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer12Volume] = DownloadOutputCrossbarMixer12Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer13Volume] = DownloadOutputCrossbarMixer13Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer14Volume] = DownloadOutputCrossbarMixer14Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer15Volume] = DownloadOutputCrossbarMixer15Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer16Volume] = DownloadOutputCrossbarMixer16Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer17Volume] = DownloadOutputCrossbarMixer17Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer18Volume] = DownloadOutputCrossbarMixer18Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer19Volume] = DownloadOutputCrossbarMixer19Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer20Volume] = DownloadOutputCrossbarMixer20Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer21Volume] = DownloadOutputCrossbarMixer21Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer22Volume] = DownloadOutputCrossbarMixer22Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer23Volume] = DownloadOutputCrossbarMixer23Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer24Volume] = DownloadOutputCrossbarMixer24Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer25Volume] = DownloadOutputCrossbarMixer25Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer26Volume] = DownloadOutputCrossbarMixer26Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer27Volume] = DownloadOutputCrossbarMixer27Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer28Volume] = DownloadOutputCrossbarMixer28Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer29Volume] = DownloadOutputCrossbarMixer29Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer30Volume] = DownloadOutputCrossbarMixer30Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer31Volume] = DownloadOutputCrossbarMixer31Volume.DataInt;
            _registerAddress[DownloadOutputCrossbarMixer32Volume] = DownloadOutputCrossbarMixer32Volume.DataInt;
            // The Download copy of the five bass management entries. Its first name uses the
            // shortened "BassMgmt" form while the next four keep "BassManagement".
            _registerAddress[DownloadBassMgmtHpfMode] = DownloadBassMgmtHpfMode.DataInt;
            _registerAddress[DownloadBassManagementBqVolume] = DownloadBassManagementBqVolume.DataInt;
            _registerAddress[DownloadBassManagementBq1_2MultiChCoef] = DownloadBassManagementBq1_2MultiChCoef.DataInt;
            _registerAddress[DownloadBassManagementBq1_2StereoCoef] = DownloadBassManagementBq1_2StereoCoef.DataInt;
            _registerAddress[DownloadBassManagementHpfMixerVolume] = DownloadBassManagementHpfMixerVolume.DataInt;
            _registerAddress[DownloadOutputVolumeMinus100db] = DownloadOutputVolumeMinus100db.DataInt;
            _registerAddress[DownloadOutputVolume1] = DownloadOutputVolume1.DataInt;
            _registerAddress[DownloadOutputVolume2] = DownloadOutputVolume2.DataInt;
            _registerAddress[DownloadOutputVolume3] = DownloadOutputVolume3.DataInt;
            _registerAddress[DownloadOutputVolume4] = DownloadOutputVolume4.DataInt;
            _registerAddress[DownloadOutputVolume5] = DownloadOutputVolume5.DataInt;
            _registerAddress[DownloadOutputVolume6] = DownloadOutputVolume6.DataInt;
            _registerAddress[DownloadOutputVolume7] = DownloadOutputVolume7.DataInt;
            _registerAddress[DownloadOutputVolume8] = DownloadOutputVolume8.DataInt;
            _registerAddress[DownloadOutputRoutingMatrixMultiChannel] = DownloadOutputRoutingMatrixMultiChannel.DataInt;
            _registerAddress[DownloadSlewModeMultiCh] = DownloadSlewModeMultiCh.DataInt;
            _registerAddress[DownloadSlewModeStereo] = DownloadSlewModeStereo.DataInt;
            _registerAddress[DownloadSlewModeSubwoofer] = DownloadSlewModeSubwoofer.DataInt;
            _registerAddress[DownloadSlewRate] = DownloadSlewRate.DataInt;
            _registerAddress[DownloadSoftMuteForceVolumeMuteMultichannel] = DownloadSoftMuteForceVolumeMuteMultichannel.DataInt;
            // The Download noise gate thresholds keep the 2 stereo + 12 multichannel layout. The
            // two stereo ones keep the "Reg" suffix, while the twelve multichannel ones end in
            // `ThresholdMultiCh`.
            _registerAddress[DownloadNoiseGate1_0ThresholdStereoReg] = DownloadNoiseGate1_0ThresholdStereoReg.DataInt;
            _registerAddress[DownloadNoiseGate1_1ThresholdStereoReg] = DownloadNoiseGate1_1ThresholdStereoReg.DataInt;
            _registerAddress[DownloadNoiseGate1_0ThresholdMultiCh] = DownloadNoiseGate1_0ThresholdMultiCh.DataInt;
            _registerAddress[DownloadNoiseGate1_1ThresholdMultiCh] = DownloadNoiseGate1_1ThresholdMultiCh.DataInt;
            _registerAddress[DownloadNoiseGate1_2ThresholdMultiCh] = DownloadNoiseGate1_2ThresholdMultiCh.DataInt;
            _registerAddress[DownloadNoiseGate1_3ThresholdMultiCh] = DownloadNoiseGate1_3ThresholdMultiCh.DataInt;
            _registerAddress[DownloadNoiseGate1_4ThresholdMultiCh] = DownloadNoiseGate1_4ThresholdMultiCh.DataInt;
            _registerAddress[DownloadNoiseGate1_5ThresholdMultiCh] = DownloadNoiseGate1_5ThresholdMultiCh.DataInt;
            _registerAddress[DownloadNoiseGate2_0ThresholdMultiCh] = DownloadNoiseGate2_0ThresholdMultiCh.DataInt;
            _registerAddress[DownloadNoiseGate2_1ThresholdMultiCh] = DownloadNoiseGate2_1ThresholdMultiCh.DataInt;
            _registerAddress[DownloadNoiseGate2_2ThresholdMultiCh] = DownloadNoiseGate2_2ThresholdMultiCh.DataInt;
            _registerAddress[DownloadNoiseGate2_3ThresholdMultiCh] = DownloadNoiseGate2_3ThresholdMultiCh.DataInt;
            _registerAddress[DownloadNoiseGate2_4ThresholdMultiCh] = DownloadNoiseGate2_4ThresholdMultiCh.DataInt;
            _registerAddress[DownloadNoiseGate2_5ThresholdMultiCh] = DownloadNoiseGate2_5ThresholdMultiCh.DataInt;
            // The Download gate enables match the names of the enables above apart from the
            // prefix, in the same fourteen-entry order.
            _registerAddress[DownloadNoiseGate1_0StereoEnable] = DownloadNoiseGate1_0StereoEnable.DataInt;
            _registerAddress[DownloadNoiseGate1_1StereoEnable] = DownloadNoiseGate1_1StereoEnable.DataInt;
            _registerAddress[DownloadNoiseGate1_0MultiChEnable] = DownloadNoiseGate1_0MultiChEnable.DataInt;
            _registerAddress[DownloadNoiseGate1_1MultiChEnable] = DownloadNoiseGate1_1MultiChEnable.DataInt;
            _registerAddress[DownloadNoiseGate1_2MultiChEnable] = DownloadNoiseGate1_2MultiChEnable.DataInt;
            _registerAddress[DownloadNoiseGate1_3MultiChEnable] = DownloadNoiseGate1_3MultiChEnable.DataInt;
            _registerAddress[DownloadNoiseGate1_4MultiChEnable] = DownloadNoiseGate1_4MultiChEnable.DataInt;
            _registerAddress[DownloadNoiseGate1_5MultiChEnable] = DownloadNoiseGate1_5MultiChEnable.DataInt;
            _registerAddress[DownloadNoiseGate2_0MultiChEnable] = DownloadNoiseGate2_0MultiChEnable.DataInt;
            _registerAddress[DownloadNoiseGate2_1MultiChEnable] = DownloadNoiseGate2_1MultiChEnable.DataInt;
            _registerAddress[DownloadNoiseGate2_2MultiChEnable] = DownloadNoiseGate2_2MultiChEnable.DataInt;
            _registerAddress[DownloadNoiseGate2_3MultiChEnable] = DownloadNoiseGate2_3MultiChEnable.DataInt;
            _registerAddress[DownloadNoiseGate2_4MultiChEnable] = DownloadNoiseGate2_4MultiChEnable.DataInt;
            _registerAddress[DownloadNoiseGate2_5MultiChEnable] = DownloadNoiseGate2_5MultiChEnable.DataInt;
            // The Download copies of the ten bin output mixer volumes, followed by the eight input
            // mixer volumes. The counts match the originals, so the two halves of the list stay
            // aligned entry for entry.
            _registerAddress[DownloadBinOutputCrossbarMixer1Volume] = DownloadBinOutputCrossbarMixer1Volume.DataInt;
            _registerAddress[DownloadBinOutputCrossbarMixer2Volume] = DownloadBinOutputCrossbarMixer2Volume.DataInt;
            _registerAddress[DownloadBinOutputCrossbarMixer3Volume] = DownloadBinOutputCrossbarMixer3Volume.DataInt;
            _registerAddress[DownloadBinOutputCrossbarMixer4Volume] = DownloadBinOutputCrossbarMixer4Volume.DataInt;
            _registerAddress[DownloadBinOutputCrossbarMixer5Volume] = DownloadBinOutputCrossbarMixer5Volume.DataInt;
            _registerAddress[DownloadBinOutputCrossbarMixer6Volume] = DownloadBinOutputCrossbarMixer6Volume.DataInt;
            _registerAddress[DownloadBinOutputCrossbarMixer7Volume] = DownloadBinOutputCrossbarMixer7Volume.DataInt;
            _registerAddress[DownloadBinOutputCrossbarMixer8Volume] = DownloadBinOutputCrossbarMixer8Volume.DataInt;
            _registerAddress[DownloadBinOutputCrossbarMixer9Volume] = DownloadBinOutputCrossbarMixer9Volume.DataInt;
            _registerAddress[DownloadBinOutputCrossbarMixer10Volume] = DownloadBinOutputCrossbarMixer10Volume.DataInt;
            _registerAddress[DownloadInputCrossbarMixer1Volume] = DownloadInputCrossbarMixer1Volume.DataInt;
            _registerAddress[DownloadInputCrossbarMixer2Volume] = DownloadInputCrossbarMixer2Volume.DataInt;
            _registerAddress[DownloadInputCrossbarMixer3Volume] = DownloadInputCrossbarMixer3Volume.DataInt;
            _registerAddress[DownloadInputCrossbarMixer4Volume] = DownloadInputCrossbarMixer4Volume.DataInt;
            _registerAddress[DownloadInputCrossbarMixer5Volume] = DownloadInputCrossbarMixer5Volume.DataInt;
            _registerAddress[DownloadInputCrossbarMixer6Volume] = DownloadInputCrossbarMixer6Volume.DataInt;
            _registerAddress[DownloadInputCrossbarMixer7Volume] = DownloadInputCrossbarMixer7Volume.DataInt;
            _registerAddress[DownloadInputCrossbarMixer8Volume] = DownloadInputCrossbarMixer8Volume.DataInt;
            // The Download ADC block keeps the same shape as the original: one boost volume, four
            // volumes and four boost enables.
            _registerAddress[DownloadADCBoostVolume] = DownloadADCBoostVolume.DataInt;
            _registerAddress[DownloadADC_1_Volume] = DownloadADC_1_Volume.DataInt;
            _registerAddress[DownloadADC_2_Volume] = DownloadADC_2_Volume.DataInt;
            _registerAddress[DownloadADC_3_Volume] = DownloadADC_3_Volume.DataInt;
            _registerAddress[DownloadADC_4_Volume] = DownloadADC_4_Volume.DataInt;
            _registerAddress[DownloadADC_1_BoostEnable] = DownloadADC_1_BoostEnable.DataInt;
            _registerAddress[DownloadADC_2_BoostEnable] = DownloadADC_2_BoostEnable.DataInt;
            _registerAddress[DownloadADC_3_BoostEnable] = DownloadADC_3_BoostEnable.DataInt;
            _registerAddress[DownloadADC_4_BoostEnable] = DownloadADC_4_BoostEnable.DataInt;
            // The Download copies of `CopyCh8` and the three bypass-path registers, in the same
            // order as their originals.
            _registerAddress[DownloadCopyCh8] = DownloadCopyCh8.DataInt;
            _registerAddress[DownloadSlewModeBypass] = DownloadSlewModeBypass.DataInt;
            _registerAddress[DownloadSlewRateBypass] = DownloadSlewRateBypass.DataInt;
            _registerAddress[DownloadSoftMuteForceVolumeMuteBypass] = DownloadSoftMuteForceVolumeMuteBypass.DataInt;
            // The Download extra parameters close the mirrored run. Their count, twelve, matches
            // the originals.
            _registerAddress[DownloadExtraParameter1] = DownloadExtraParameter1.DataInt;
            _registerAddress[DownloadExtraParameter2] = DownloadExtraParameter2.DataInt;
            _registerAddress[DownloadExtraParameter3] = DownloadExtraParameter3.DataInt;
            _registerAddress[DownloadExtraParameter4] = DownloadExtraParameter4.DataInt;
            _registerAddress[DownloadExtraParameter5] = DownloadExtraParameter5.DataInt;
            _registerAddress[DownloadExtraParameter6] = DownloadExtraParameter6.DataInt;
            _registerAddress[DownloadExtraParameter7] = DownloadExtraParameter7.DataInt;
            _registerAddress[DownloadExtraParameter8] = DownloadExtraParameter8.DataInt;
            _registerAddress[DownloadExtraParameter9] = DownloadExtraParameter9.DataInt;
            _registerAddress[DownloadExtraParameter10] = DownloadExtraParameter10.DataInt;
            _registerAddress[DownloadExtraParameter11] = DownloadExtraParameter11.DataInt;
            _registerAddress[DownloadExtraParameter12] = DownloadExtraParameter12.DataInt;
            // `eeprom_scratch` and `PIN_CONFIG` are mapped here, before the default block further
            // down sets their `DataInt` to 7423 and 25. Their map entries therefore keep the
            // values they held before Initialize ran, not those two numbers.
            _registerAddress[eeprom_scratch] = eeprom_scratch.DataInt;
            _registerAddress[PIN_CONFIG] = PIN_CONFIG.DataInt;
            // Twenty-four `DSP_BYPASS` registers, 0 to 23. Every one of them is later given
            // `DataInt` 2. Because each entry is taken first, moving these lines below that block
            // would make all twenty-four entries equal 2 instead of the earlier values.
            _registerAddress[DSP_BYPASS_0] = DSP_BYPASS_0.DataInt;
            _registerAddress[DSP_BYPASS_1] = DSP_BYPASS_1.DataInt;
            _registerAddress[DSP_BYPASS_2] = DSP_BYPASS_2.DataInt;
            _registerAddress[DSP_BYPASS_3] = DSP_BYPASS_3.DataInt;
            _registerAddress[DSP_BYPASS_4] = DSP_BYPASS_4.DataInt;
            _registerAddress[DSP_BYPASS_5] = DSP_BYPASS_5.DataInt;
            _registerAddress[DSP_BYPASS_6] = DSP_BYPASS_6.DataInt;
            _registerAddress[DSP_BYPASS_7] = DSP_BYPASS_7.DataInt;
            _registerAddress[DSP_BYPASS_8] = DSP_BYPASS_8.DataInt;
            _registerAddress[DSP_BYPASS_9] = DSP_BYPASS_9.DataInt;
            _registerAddress[DSP_BYPASS_10] = DSP_BYPASS_10.DataInt;
            _registerAddress[DSP_BYPASS_11] = DSP_BYPASS_11.DataInt;
            _registerAddress[DSP_BYPASS_12] = DSP_BYPASS_12.DataInt;
            _registerAddress[DSP_BYPASS_13] = DSP_BYPASS_13.DataInt;
            _registerAddress[DSP_BYPASS_14] = DSP_BYPASS_14.DataInt;
            _registerAddress[DSP_BYPASS_15] = DSP_BYPASS_15.DataInt;
            _registerAddress[DSP_BYPASS_16] = DSP_BYPASS_16.DataInt;
            _registerAddress[DSP_BYPASS_17] = DSP_BYPASS_17.DataInt;
            _registerAddress[DSP_BYPASS_18] = DSP_BYPASS_18.DataInt;
            _registerAddress[DSP_BYPASS_19] = DSP_BYPASS_19.DataInt;
            _registerAddress[DSP_BYPASS_20] = DSP_BYPASS_20.DataInt;
            _registerAddress[DSP_BYPASS_21] = DSP_BYPASS_21.DataInt;
            _registerAddress[DSP_BYPASS_22] = DSP_BYPASS_22.DataInt;
            _registerAddress[DSP_BYPASS_23] = DSP_BYPASS_23.DataInt;
            // Eight outputs, 0 to 7, each mapped as a `SRC` then `CTRL` pair. For example,
            // `OUT0_SRC`'s entry is taken here, and only afterwards does its `DataInt` become
            // 36864. The map keeps the prior value while the register itself ends up carrying
            // 36864.
            _registerAddress[OUT0_SRC] = OUT0_SRC.DataInt;
            _registerAddress[OUT0_CTRL] = OUT0_CTRL.DataInt;
            _registerAddress[OUT1_SRC] = OUT1_SRC.DataInt;
            _registerAddress[OUT1_CTRL] = OUT1_CTRL.DataInt;
            _registerAddress[OUT2_SRC] = OUT2_SRC.DataInt;
            _registerAddress[OUT2_CTRL] = OUT2_CTRL.DataInt;
            _registerAddress[OUT3_SRC] = OUT3_SRC.DataInt;
            _registerAddress[OUT3_CTRL] = OUT3_CTRL.DataInt;
            _registerAddress[OUT4_SRC] = OUT4_SRC.DataInt;
            _registerAddress[OUT4_CTRL] = OUT4_CTRL.DataInt;
            _registerAddress[OUT5_SRC] = OUT5_SRC.DataInt;
            _registerAddress[OUT5_CTRL] = OUT5_CTRL.DataInt;
            _registerAddress[OUT6_SRC] = OUT6_SRC.DataInt;
            _registerAddress[OUT6_CTRL] = OUT6_CTRL.DataInt;
            _registerAddress[OUT7_SRC] = OUT7_SRC.DataInt;
            _registerAddress[OUT7_CTRL] = OUT7_CTRL.DataInt;
            // Default values for the five registers that get their own download groups below. This
            // method adds no map entry for any of these five. Within this code, they are reached
            // through `_downLoadGroups` rather than `_registerAddress`.
            DATA_RESET.DataInt = 96;
            COM_MASK_0.DataInt = 2;
            PDNRSTB.DataInt = 1;
            PLL_LOCK.DataInt = 5;
            SCRATCH.DataInt = 1;
            // `eeprom_scratch` and `PIN_CONFIG` are set here and are also added to groups below.
            // They are the only two registers this method both maps and places in a download
            // group.
            eeprom_scratch.DataInt = 7423;
            PIN_CONFIG.DataInt = 25;
            // All eight `OUTn_SRC` registers get the same value, 36864, and the `CTRL` run below
            // gives all eight `OUTn_CTRL` registers 2. Each output has its own line, so changing
            // one output's default means editing only that line.
            OUT0_SRC.DataInt = 36864;
            OUT1_SRC.DataInt = 36864;
            OUT2_SRC.DataInt = 36864;
            OUT3_SRC.DataInt = 36864;
            OUT4_SRC.DataInt = 36864;
            OUT5_SRC.DataInt = 36864;
            OUT6_SRC.DataInt = 36864;
            OUT7_SRC.DataInt = 36864;
            // Every `OUTn_CTRL` gets 2, the same value given to every `DSP_BYPASS` register next.
            OUT0_CTRL.DataInt = 2;
            OUT1_CTRL.DataInt = 2;
            OUT2_CTRL.DataInt = 2;
            OUT3_CTRL.DataInt = 2;
            OUT4_CTRL.DataInt = 2;
            OUT5_CTRL.DataInt = 2;
            OUT6_CTRL.DataInt = 2;
            OUT7_CTRL.DataInt = 2;
            // All twenty-four `DSP_BYPASS` registers get 2. Neither these nor the `OUTn` registers
            // are added to any group in this method, so code that walks `_downLoadGroups` does not
            // meet them through anything set up here.
            DSP_BYPASS_0.DataInt = 2;
            DSP_BYPASS_1.DataInt = 2;
            DSP_BYPASS_2.DataInt = 2;
            DSP_BYPASS_3.DataInt = 2;
            DSP_BYPASS_4.DataInt = 2;
            DSP_BYPASS_5.DataInt = 2;
            DSP_BYPASS_6.DataInt = 2;
            DSP_BYPASS_7.DataInt = 2;
            DSP_BYPASS_8.DataInt = 2;
            DSP_BYPASS_9.DataInt = 2;
            DSP_BYPASS_10.DataInt = 2;
            DSP_BYPASS_11.DataInt = 2;
            DSP_BYPASS_12.DataInt = 2;
            DSP_BYPASS_13.DataInt = 2;
            DSP_BYPASS_14.DataInt = 2;
            DSP_BYPASS_15.DataInt = 2;
            DSP_BYPASS_16.DataInt = 2;
            DSP_BYPASS_17.DataInt = 2;
            DSP_BYPASS_18.DataInt = 2;
            DSP_BYPASS_19.DataInt = 2;
            DSP_BYPASS_20.DataInt = 2;
            DSP_BYPASS_21.DataInt = 2;
            DSP_BYPASS_22.DataInt = 2;
            DSP_BYPASS_23.DataInt = 2;
            // Each group is created with a name string and filled through
            // `IRegisterGroup.AddRegister`. The first five groups hold one register each, in the
            // order `DATA_RESET`, `COM_MASK_0`, `PDNRSTB`, `PLL_LOCK`, `SCRATCH`, and their names
            // number 1 to 5 in that same order.
            IRegisterGroup dataResetGroup = new RegisterGroup("REGISTER_GROUP_1");
            dataResetGroup.AddRegister(DATA_RESET);
            IRegisterGroup comMaskGroup = new RegisterGroup("REGISTER_GROUP_2");
            comMaskGroup.AddRegister(COM_MASK_0);
            IRegisterGroup powerDownGroup = new RegisterGroup("REGISTER_GROUP_3");
            powerDownGroup.AddRegister(PDNRSTB);
            IRegisterGroup pllLockGroup = new RegisterGroup("REGISTER_GROUP_4");
            pllLockGroup.AddRegister(PLL_LOCK);
            IRegisterGroup scratchGroup = new RegisterGroup("REGISTER_GROUP_5");
            scratchGroup.AddRegister(SCRATCH);
            // Groups 6 and 7 are both created before either is filled. The result is the same as
            // creating and filling each in turn, since each `AddRegister` call touches only its
            // own group.
            IRegisterGroup eepromScratchGroup = new RegisterGroup("REGISTER_GROUP_6");
            IRegisterGroup pinConfigGroup = new RegisterGroup("REGISTER_GROUP_7");
            eepromScratchGroup.AddRegister(eeprom_scratch);
            pinConfigGroup.AddRegister(PIN_CONFIG);
            // `REGISTER_GROUP_8` receives no register. It takes part only as an element of the
            // array below, so anything iterating its registers finds none.
            IRegisterGroup emptyGroup = new RegisterGroup("REGISTER_GROUP_8");
            // The array order differs from the order of the group names. Positions 0 to 4 hold
            // groups 1 to 5, position 5 holds the empty group 8, and positions 6 and 7 hold group
            // 6 (`eeprom_scratch`) and group 7 (`PIN_CONFIG`). Code walking the array by index
            // meets the empty group between `SCRATCH` and `eeprom_scratch`. Code that finds a
            // group by its number must not assume that name and index line up.
            _downLoadGroups = new IRegisterGroup[]
            {
                dataResetGroup, comMaskGroup, powerDownGroup, pllLockGroup, scratchGroup, emptyGroup, eepromScratchGroup, pinConfigGroup
            };
        }
    }
}
