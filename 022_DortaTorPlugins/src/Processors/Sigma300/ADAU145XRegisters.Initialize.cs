/*
 * Builds the starting state of an ADAU145XRegisters instance in one protected method that runs
 * three phases in a fixed order. First it records the current DataInt of 518 register fields into
 * mRegisterValues, keyed by the register object. Then it writes fixed starting values into 47
 * registers. Last, it builds eight labelled RegisterGroup objects and stores them as
 * _downLoadGroups. Because the recording comes first, the map is filled before any of the fixed
 * writes happen, and only seven of the written registers are placed into a group.
 */
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Processors.Sigma300
{
	 public partial class ADAU145XRegisters : SigmaRegisters, ISigma300CoreRegisters
	 {

		/// <summary>
		/// The three phases share no local state: the first touches only mRegisterValues, the
		/// second only register DataInt values, and the third only the group objects and
		/// _downLoadGroups. There is no branching, so every call does the same work. Every phase
		/// dereferences fields directly, so mRegisterValues and every register field named here
		/// must already be assigned. A null one throws NullReferenceException at its first use,
		/// leaving later lines undone and earlier ones already applied. Being protected and not
		/// virtual, the method can be called from subclasses but not overridden by them.
		/// </summary>
		protected  void Initialize()
		{

			// Each line stores, under the register object as key, what that register's DataInt
			// getter returns at this moment. This run of 518 assignments continues down to the
			// last spdif line, and all of it comes before the fixed writes further down. So a
			// register that later gets a starting value is read here first. For example,
			// VhPY0PFg80 is read on its own line and only afterwards set to 36864, so its map
			// entry comes from whatever DataInt reported before that write. Moving this block
			// below the writes would change what the map holds for the 42 written registers that
			// appear in it.
			mRegisterValues[LvLdix4aTV] = LvLdix4aTV.DataInt;
			mRegisterValues[tDxdPsNm8u] = tDxdPsNm8u.DataInt;
			mRegisterValues[J5gdArR6j0] = J5gdArR6j0.DataInt;
			mRegisterValues[yHydnTC0jO] = yHydnTC0jO.DataInt;
			mRegisterValues[ylBdeZsRxi] = ylBdeZsRxi.DataInt;
			mRegisterValues[vO8dhlj6hs] = vO8dhlj6hs.DataInt;
			mRegisterValues[ShIdxsUKaR] = ShIdxsUKaR.DataInt;
			mRegisterValues[NbidsMWSPh] = NbidsMWSPh.DataInt;
			mRegisterValues[nx3da3Cv60] = nx3da3Cv60.DataInt;
			mRegisterValues[vw6dpm93Pi] = vw6dpm93Pi.DataInt;
			mRegisterValues[CybdQnAgkG] = CybdQnAgkG.DataInt;
			mRegisterValues[jpsdOQwEBo] = jpsdOQwEBo.DataInt;
			mRegisterValues[qlkd4TNrjk] = qlkd4TNrjk.DataInt;
			mRegisterValues[zy9dEXEF6B] = zy9dEXEF6B.DataInt;
			mRegisterValues[PyXdCPAvaT] = PyXdCPAvaT.DataInt;
			mRegisterValues[ApZdc6hl51] = ApZdc6hl51.DataInt;
			mRegisterValues[BtMdMdJ6x9] = BtMdMdJ6x9.DataInt;
			mRegisterValues[SaDdzu3hoa] = SaDdzu3hoa.DataInt;
			// Everything from the first line of this block down to H03HVF0ixx is captured only.
			// None of these registers is written or added to a group later in the method, so the
			// map entry is the only thing Initialize does with them.
			mRegisterValues[nSLRrc8AGE] = nSLRrc8AGE.DataInt;
			mRegisterValues[HSYRje67i6] = HSYRje67i6.DataInt;
			mRegisterValues[E2CR7SM602] = E2CR7SM602.DataInt;
			mRegisterValues[AUFRGtIeVN] = AUFRGtIeVN.DataInt;
			mRegisterValues[ffARgZpypl] = ffARgZpypl.DataInt;
			mRegisterValues[kfrR1BW9aO] = kfrR1BW9aO.DataInt;
			mRegisterValues[uwJRN7JRPP] = uwJRN7JRPP.DataInt;
			mRegisterValues[MnBRZQg6Dh] = MnBRZQg6Dh.DataInt;
			mRegisterValues[jD0RKLuCu1] = jD0RKLuCu1.DataInt;
			mRegisterValues[aOrRIKgfsG] = aOrRIKgfsG.DataInt;
			mRegisterValues[WyZRkOVJpT] = WyZRkOVJpT.DataInt;
			mRegisterValues[P9cRdUvg3W] = P9cRdUvg3W.DataInt;
			mRegisterValues[jZWRRBcj4d] = jZWRRBcj4d.DataInt;
			mRegisterValues[conRBBpjTQ] = conRBBpjTQ.DataInt;
			mRegisterValues[nJFRlcPrXd] = nJFRlcPrXd.DataInt;
			mRegisterValues[KHwRH2aQA1] = KHwRH2aQA1.DataInt;
			mRegisterValues[fKlRY55Gvp] = fKlRY55Gvp.DataInt;
			mRegisterValues[dRXRv9GDWL] = dRXRv9GDWL.DataInt;
			mRegisterValues[kLCRSGL4ra] = kLCRSGL4ra.DataInt;
			mRegisterValues[Yx8RmltEZd] = Yx8RmltEZd.DataInt;
			mRegisterValues[Ik0RD7ISuT] = Ik0RD7ISuT.DataInt;
			mRegisterValues[mbNRWLNjTY] = mbNRWLNjTY.DataInt;
			mRegisterValues[KaNR2vB18R] = KaNR2vB18R.DataInt;
			mRegisterValues[pETRXQL882] = pETRXQL882.DataInt;
			mRegisterValues[EGoRws9LQM] = EGoRws9LQM.DataInt;
			mRegisterValues[KOIRbc8TPI] = KOIRbc8TPI.DataInt;
			mRegisterValues[fjlRf96bCW] = fjlRf96bCW.DataInt;
			mRegisterValues[pbHR89HDfd] = pbHR89HDfd.DataInt;
			mRegisterValues[J5RRLFeRZg] = J5RRLFeRZg.DataInt;
			mRegisterValues[yK8RyWCrEr] = yK8RyWCrEr.DataInt;
			mRegisterValues[v2TR9ddtXP] = v2TR9ddtXP.DataInt;
			mRegisterValues[wN4R5r5ETC] = wN4R5r5ETC.DataInt;
			mRegisterValues[BboRoCnLpB] = BboRoCnLpB.DataInt;
			mRegisterValues[XPkR0vekOP] = XPkR0vekOP.DataInt;
			mRegisterValues[LxHRioqjqD] = LxHRioqjqD.DataInt;
			mRegisterValues[i9IRPD9807] = i9IRPD9807.DataInt;
			mRegisterValues[Q39RA2XO4r] = Q39RA2XO4r.DataInt;
			mRegisterValues[g5ERnUoGrA] = g5ERnUoGrA.DataInt;
			mRegisterValues[YXwRe7ZHie] = YXwRe7ZHie.DataInt;
			mRegisterValues[VG1RhEKtKt] = VG1RhEKtKt.DataInt;
			mRegisterValues[rfLRxngsQ6] = rfLRxngsQ6.DataInt;
			mRegisterValues[POcRs3bcLh] = POcRs3bcLh.DataInt;
			mRegisterValues[Se3Ra5XNwu] = Se3Ra5XNwu.DataInt;
			mRegisterValues[oUSRpr9WOh] = oUSRpr9WOh.DataInt;
			mRegisterValues[yThRQYlI2E] = yThRQYlI2E.DataInt;
			mRegisterValues[sxjROVXVYi] = sxjROVXVYi.DataInt;
			mRegisterValues[mDNR4NruhZ] = mDNR4NruhZ.DataInt;
			mRegisterValues[v5XREJ2oOm] = v5XREJ2oOm.DataInt;
			mRegisterValues[rUZRCvbExw] = rUZRCvbExw.DataInt;
			mRegisterValues[AJYRcddhOg] = AJYRcddhOg.DataInt;
			mRegisterValues[fTwRtvw1Dw] = fTwRtvw1Dw.DataInt;
			mRegisterValues[sqaRVe9Hlm] = sqaRVe9Hlm.DataInt;
			mRegisterValues[bMiRJaFVG9] = bMiRJaFVG9.DataInt;
			mRegisterValues[BxWRurMAtC] = BxWRurMAtC.DataInt;
			mRegisterValues[BSeR6HBRZg] = BSeR6HBRZg.DataInt;
			mRegisterValues[WFWRFr0cV1] = WFWRFr0cV1.DataInt;
			mRegisterValues[QjqRMc68ws] = QjqRMc68ws.DataInt;
			mRegisterValues[HvURz6Z16p] = HvURz6Z16p.DataInt;
			mRegisterValues[FBiBrNWoFy] = FBiBrNWoFy.DataInt;
			mRegisterValues[FLmBjoeC23] = FLmBjoeC23.DataInt;
			mRegisterValues[NHuB7dh6KB] = NHuB7dh6KB.DataInt;
			mRegisterValues[fBaBGI80a1] = fBaBGI80a1.DataInt;
			mRegisterValues[FoMBgIoUq5] = FoMBgIoUq5.DataInt;
			mRegisterValues[aShB1fsWUi] = aShB1fsWUi.DataInt;
			mRegisterValues[KoKBN0MpNR] = KoKBN0MpNR.DataInt;
			mRegisterValues[GiNBq3tp0N] = GiNBq3tp0N.DataInt;
			mRegisterValues[IkdBZrGFrq] = IkdBZrGFrq.DataInt;
			mRegisterValues[hvMBTvUZtZ] = hvMBTvUZtZ.DataInt;
			mRegisterValues[wEqBKn4o1g] = wEqBKn4o1g.DataInt;
			mRegisterValues[daeBI1Wbyr] = daeBI1Wbyr.DataInt;
			mRegisterValues[RTUBUpQu6s] = RTUBUpQu6s.DataInt;
			mRegisterValues[jtqB389KSh] = jtqB389KSh.DataInt;
			mRegisterValues[k6mBkuDOQh] = k6mBkuDOQh.DataInt;
			mRegisterValues[rlsBd2C5pn] = rlsBd2C5pn.DataInt;
			mRegisterValues[AcXBRhm1BC] = AcXBRhm1BC.DataInt;
			mRegisterValues[MCSBBO5GnS] = MCSBBO5GnS.DataInt;
			mRegisterValues[AO0BlTwJiA] = AO0BlTwJiA.DataInt;
			mRegisterValues[pQsBHoK2Ic] = pQsBHoK2Ic.DataInt;
			mRegisterValues[KSbBYnCdRD] = KSbBYnCdRD.DataInt;
			mRegisterValues[pBxBvBhwoP] = pBxBvBhwoP.DataInt;
			mRegisterValues[PfsBSH4nuR] = PfsBSH4nuR.DataInt;
			mRegisterValues[QsKBmGsFcO] = QsKBmGsFcO.DataInt;
			mRegisterValues[mt4BDZMC6j] = mt4BDZMC6j.DataInt;
			mRegisterValues[XnfBWRIoCi] = XnfBWRIoCi.DataInt;
			mRegisterValues[jU7B2LNxWk] = jU7B2LNxWk.DataInt;
			mRegisterValues[tFPBXN5Uot] = tFPBXN5Uot.DataInt;
			mRegisterValues[GqtBwounr7] = GqtBwounr7.DataInt;
			mRegisterValues[td6BbffPc7] = td6BbffPc7.DataInt;
			mRegisterValues[gyKBfO046L] = gyKBfO046L.DataInt;
			mRegisterValues[a4fB8TdSE4] = a4fB8TdSE4.DataInt;
			mRegisterValues[ruSBLKYREK] = ruSBLKYREK.DataInt;
			mRegisterValues[uFbBympAw8] = uFbBympAw8.DataInt;
			mRegisterValues[iRXB96DWIj] = iRXB96DWIj.DataInt;
			mRegisterValues[VTeB5eHVuU] = VTeB5eHVuU.DataInt;
			mRegisterValues[QvKBoFTSN9] = QvKBoFTSN9.DataInt;
			mRegisterValues[uBoB0wqRX5] = uBoB0wqRX5.DataInt;
			mRegisterValues[tAdBiQ0QOc] = tAdBiQ0QOc.DataInt;
			mRegisterValues[gbNBPNkWud] = gbNBPNkWud.DataInt;
			mRegisterValues[o5wBAZJitD] = o5wBAZJitD.DataInt;
			mRegisterValues[qnBBn9q2tb] = qnBBn9q2tb.DataInt;
			mRegisterValues[MT1BeD273J] = MT1BeD273J.DataInt;
			mRegisterValues[WL8BhWfjtA] = WL8BhWfjtA.DataInt;
			mRegisterValues[IP4BxqJArJ] = IP4BxqJArJ.DataInt;
			mRegisterValues[httBsCCWTW] = httBsCCWTW.DataInt;
			mRegisterValues[cqQBaGpfFH] = cqQBaGpfFH.DataInt;
			mRegisterValues[lZeBpxx4de] = lZeBpxx4de.DataInt;
			mRegisterValues[XeMBQDSr2O] = XeMBQDSr2O.DataInt;
			mRegisterValues[PDTBO3wfdw] = PDTBO3wfdw.DataInt;
			mRegisterValues[BU5B4TNyBT] = BU5B4TNyBT.DataInt;
			mRegisterValues[nPKBElqYYQ] = nPKBElqYYQ.DataInt;
			mRegisterValues[PNRBCZ67CD] = PNRBCZ67CD.DataInt;
			mRegisterValues[Vj8BcyfgZY] = Vj8BcyfgZY.DataInt;
			mRegisterValues[INBBtchKEK] = INBBtchKEK.DataInt;
			mRegisterValues[cBkBVUi0e7] = cBkBVUi0e7.DataInt;
			mRegisterValues[tkuBJ4qDXL] = tkuBJ4qDXL.DataInt;
			mRegisterValues[BCXBuVbJpu] = BCXBuVbJpu.DataInt;
			mRegisterValues[jNDB6vg5IJ] = jNDB6vg5IJ.DataInt;
			mRegisterValues[Ik4BF0ZEBI] = Ik4BF0ZEBI.DataInt;
			mRegisterValues[W8RBMTwAui] = W8RBMTwAui.DataInt;
			mRegisterValues[OcjBz0NU75] = OcjBz0NU75.DataInt;
			mRegisterValues[k0xlrQiVND] = k0xlrQiVND.DataInt;
			mRegisterValues[LKfljaPqe2] = LKfljaPqe2.DataInt;
			mRegisterValues[CUhl7JRpng] = CUhl7JRpng.DataInt;
			mRegisterValues[n9clG7HlsP] = n9clG7HlsP.DataInt;
			mRegisterValues[qkOlgJfWo2] = qkOlgJfWo2.DataInt;
			mRegisterValues[ztal1QpCgy] = ztal1QpCgy.DataInt;
			mRegisterValues[u8HlNwl5s7] = u8HlNwl5s7.DataInt;
			mRegisterValues[XGmlqTlNEc] = XGmlqTlNEc.DataInt;
			mRegisterValues[owdlZ5bOUQ] = owdlZ5bOUQ.DataInt;
			mRegisterValues[KhWlTfn4iI] = KhWlTfn4iI.DataInt;
			mRegisterValues[oGElK76Id1] = oGElK76Id1.DataInt;
			mRegisterValues[n6vlIWvPIq] = n6vlIWvPIq.DataInt;
			mRegisterValues[jXMlU1tQ2s] = jXMlU1tQ2s.DataInt;
			mRegisterValues[YqVl38QlsA] = YqVl38QlsA.DataInt;
			mRegisterValues[H9clkxQeqG] = H9clkxQeqG.DataInt;
			mRegisterValues[enyldGMK4k] = enyldGMK4k.DataInt;
			mRegisterValues[BkklRtpVMr] = BkklRtpVMr.DataInt;
			mRegisterValues[y9clBkAclb] = y9clBkAclb.DataInt;
			mRegisterValues[KYMllfKIbB] = KYMllfKIbB.DataInt;
			mRegisterValues[YXalHlIHfF] = YXalHlIHfF.DataInt;
			mRegisterValues[GEAlYGE06r] = GEAlYGE06r.DataInt;
			mRegisterValues[I7QlvQFnSV] = I7QlvQFnSV.DataInt;
			mRegisterValues[eTrlSIIJoB] = eTrlSIIJoB.DataInt;
			mRegisterValues[kTDlm7N4El] = kTDlm7N4El.DataInt;
			mRegisterValues[IXmlDvTpCG] = IXmlDvTpCG.DataInt;
			mRegisterValues[PEYlWOR6qc] = PEYlWOR6qc.DataInt;
			mRegisterValues[hHMl2aU6SV] = hHMl2aU6SV.DataInt;
			mRegisterValues[m5ilXi4p5n] = m5ilXi4p5n.DataInt;
			mRegisterValues[rVRlwgh7ip] = rVRlwgh7ip.DataInt;
			mRegisterValues[jkOlbwVBFE] = jkOlbwVBFE.DataInt;
			mRegisterValues[WMClfiDdGP] = WMClfiDdGP.DataInt;
			mRegisterValues[WNIl8gmDbw] = WNIl8gmDbw.DataInt;
			mRegisterValues[nFBlLcNGD7] = nFBlLcNGD7.DataInt;
			mRegisterValues[WHhly8Tp5K] = WHhly8Tp5K.DataInt;
			mRegisterValues[XkEl9RkYUH] = XkEl9RkYUH.DataInt;
			mRegisterValues[wyHl52R1a0] = wyHl52R1a0.DataInt;
			mRegisterValues[xQKloNPCNs] = xQKloNPCNs.DataInt;
			mRegisterValues[z3Wl05KD1l] = z3Wl05KD1l.DataInt;
			mRegisterValues[FBdliP7T2S] = FBdliP7T2S.DataInt;
			mRegisterValues[yy2lPmu3FD] = yy2lPmu3FD.DataInt;
			mRegisterValues[te7lAy7Sma] = te7lAy7Sma.DataInt;
			mRegisterValues[NLWlnWtU7L] = NLWlnWtU7L.DataInt;
			mRegisterValues[OQrleCmnXr] = OQrleCmnXr.DataInt;
			mRegisterValues[pIDlh1fm2u] = pIDlh1fm2u.DataInt;
			mRegisterValues[Tevlx3L7QS] = Tevlx3L7QS.DataInt;
			mRegisterValues[JMBlsJQwWq] = JMBlsJQwWq.DataInt;
			mRegisterValues[JY0laSRjQX] = JY0laSRjQX.DataInt;
			mRegisterValues[tFalpstnbc] = tFalpstnbc.DataInt;
			mRegisterValues[dW1lQ0odNy] = dW1lQ0odNy.DataInt;
			mRegisterValues[VvKlOgmJ7A] = VvKlOgmJ7A.DataInt;
			mRegisterValues[JT3l46KtaC] = JT3l46KtaC.DataInt;
			mRegisterValues[yQRlEVbwZw] = yQRlEVbwZw.DataInt;
			mRegisterValues[zVmlCdO7yc] = zVmlCdO7yc.DataInt;
			mRegisterValues[zxUlc3S6vl] = zxUlc3S6vl.DataInt;
			mRegisterValues[oY7lt64BZD] = oY7lt64BZD.DataInt;
			mRegisterValues[nXKlVP85KO] = nXKlVP85KO.DataInt;
			mRegisterValues[MFnlJNbnyM] = MFnlJNbnyM.DataInt;
			mRegisterValues[vZSluW6IP6] = vZSluW6IP6.DataInt;
			mRegisterValues[GvXl6N7Ta0] = GvXl6N7Ta0.DataInt;
			mRegisterValues[Vu3lFTxQ5B] = Vu3lFTxQ5B.DataInt;
			mRegisterValues[qr0lMSOODa] = qr0lMSOODa.DataInt;
			mRegisterValues[Fe9lzALsQG] = Fe9lzALsQG.DataInt;
			mRegisterValues[xChHrngnHW] = xChHrngnHW.DataInt;
			mRegisterValues[hq6Hjqnant] = hq6Hjqnant.DataInt;
			mRegisterValues[CjiH7TGNPC] = CjiH7TGNPC.DataInt;
			mRegisterValues[JiMHGmVOLy] = JiMHGmVOLy.DataInt;
			mRegisterValues[ueyHgEExYk] = ueyHgEExYk.DataInt;
			mRegisterValues[XwmH1g2rh9] = XwmH1g2rh9.DataInt;
			mRegisterValues[RYJHNAIXFL] = RYJHNAIXFL.DataInt;
			mRegisterValues[fVeHq957T9] = fVeHq957T9.DataInt;
			mRegisterValues[BgBHZhROR3] = BgBHZhROR3.DataInt;
			mRegisterValues[FweHTXP55Y] = FweHTXP55Y.DataInt;
			mRegisterValues[zniHKVfO4f] = zniHKVfO4f.DataInt;
			mRegisterValues[epMHIPbyPb] = epMHIPbyPb.DataInt;
			mRegisterValues[SjBHUUyUg5] = SjBHUUyUg5.DataInt;
			mRegisterValues[EoIH3OeS9T] = EoIH3OeS9T.DataInt;
			mRegisterValues[jFxHksujFu] = jFxHksujFu.DataInt;
			mRegisterValues[fmJHdt758K] = fmJHdt758K.DataInt;
			mRegisterValues[rUAHRNmtYy] = rUAHRNmtYy.DataInt;
			mRegisterValues[bc6HB5UrvW] = bc6HB5UrvW.DataInt;
			mRegisterValues[es4Hlavpdx] = es4Hlavpdx.DataInt;
			mRegisterValues[Cr4HH44ZkZ] = Cr4HH44ZkZ.DataInt;
			mRegisterValues[TOJHYbU7BR] = TOJHYbU7BR.DataInt;
			mRegisterValues[DJyHv253Io] = DJyHv253Io.DataInt;
			mRegisterValues[MedHSi7AmN] = MedHSi7AmN.DataInt;
			mRegisterValues[A6cHmXFhZ5] = A6cHmXFhZ5.DataInt;
			mRegisterValues[ydjHDpE6LZ] = ydjHDpE6LZ.DataInt;
			mRegisterValues[nOmHWRHxcl] = nOmHWRHxcl.DataInt;
			mRegisterValues[mq2H2BoSnk] = mq2H2BoSnk.DataInt;
			mRegisterValues[aqpHXVCeXx] = aqpHXVCeXx.DataInt;
			mRegisterValues[EiAHwGSXhm] = EiAHwGSXhm.DataInt;
			mRegisterValues[plcHbMAYlL] = plcHbMAYlL.DataInt;
			mRegisterValues[pCGHfdhZgC] = pCGHfdhZgC.DataInt;
			mRegisterValues[DPTH8DY7UX] = DPTH8DY7UX.DataInt;
			mRegisterValues[x5rHLDM9qd] = x5rHLDM9qd.DataInt;
			mRegisterValues[LkNHyD7Lmc] = LkNHyD7Lmc.DataInt;
			mRegisterValues[B5xH93b1eG] = B5xH93b1eG.DataInt;
			mRegisterValues[tP1H5fDFp8] = tP1H5fDFp8.DataInt;
			mRegisterValues[yahHoEgXQU] = yahHoEgXQU.DataInt;
			mRegisterValues[p73H0NLAw4] = p73H0NLAw4.DataInt;
			mRegisterValues[zfnHifVE4a] = zfnHifVE4a.DataInt;
			mRegisterValues[EYKHPfEm3v] = EYKHPfEm3v.DataInt;
			mRegisterValues[wp1HAkW8aY] = wp1HAkW8aY.DataInt;
			mRegisterValues[xQ0HnpwopM] = xQ0HnpwopM.DataInt;
			mRegisterValues[oKrHeSI2Jl] = oKrHeSI2Jl.DataInt;
			mRegisterValues[S1aHh1jKqb] = S1aHh1jKqb.DataInt;
			mRegisterValues[salHxuY05I] = salHxuY05I.DataInt;
			mRegisterValues[lE0Hs7sIOv] = lE0Hs7sIOv.DataInt;
			mRegisterValues[EyVHaHmjBX] = EyVHaHmjBX.DataInt;
			mRegisterValues[CBJHpiTfVJ] = CBJHpiTfVJ.DataInt;
			mRegisterValues[AnRHQpqGUU] = AnRHQpqGUU.DataInt;
			mRegisterValues[SbVHO1eOEa] = SbVHO1eOEa.DataInt;
			mRegisterValues[lBCH4uXL8U] = lBCH4uXL8U.DataInt;
			mRegisterValues[gTdHE3QX3S] = gTdHE3QX3S.DataInt;
			mRegisterValues[FkNHCVUZBh] = FkNHCVUZBh.DataInt;
			mRegisterValues[hOdHcfPbU7] = hOdHcfPbU7.DataInt;
			mRegisterValues[zyrHtA7yOl] = zyrHtA7yOl.DataInt;
			mRegisterValues[H03HVF0ixx] = H03HVF0ixx.DataInt;
			// Bg9HJNQkR5 and JWLHuvLXmN, read on these two lines, are later set to 8191 and 31.
			// They are then added to the PAR_EQ_0 data and control groups, one each. Their map
			// entries are taken here, before those writes.
			mRegisterValues[Bg9HJNQkR5] = Bg9HJNQkR5.DataInt;
			mRegisterValues[JWLHuvLXmN] = JWLHuvLXmN.DataInt;
			// From QEaH6OViq3 to yEjYIXspWo the registers are captured only. The written registers
			// in this part of the list are exactly the 24-line run that starts at jUVYUlv8M8 and
			// the 16-line alternating stretch that starts at VhPY0PFg80.
			mRegisterValues[QEaH6OViq3] = QEaH6OViq3.DataInt;
			mRegisterValues[Y1CHFqpOOa] = Y1CHFqpOOa.DataInt;
			mRegisterValues[SukHM7D1N1] = SukHM7D1N1.DataInt;
			mRegisterValues[X1kHz3u7Vk] = X1kHz3u7Vk.DataInt;
			mRegisterValues[PnKYrAT6TB] = PnKYrAT6TB.DataInt;
			mRegisterValues[yroYjccn6f] = yroYjccn6f.DataInt;
			mRegisterValues[RVvY7xkJ0a] = RVvY7xkJ0a.DataInt;
			mRegisterValues[qTIYGl53VD] = qTIYGl53VD.DataInt;
			mRegisterValues[xDbYgDqTcV] = xDbYgDqTcV.DataInt;
			mRegisterValues[BiaY1tuveL] = BiaY1tuveL.DataInt;
			mRegisterValues[BadYNyjpHf] = BadYNyjpHf.DataInt;
			mRegisterValues[araYqPnVfQ] = araYqPnVfQ.DataInt;
			mRegisterValues[u6wYZL8piN] = u6wYZL8piN.DataInt;
			mRegisterValues[gEuYT3JB1X] = gEuYT3JB1X.DataInt;
			mRegisterValues[zmMYKVyrw4] = zmMYKVyrw4.DataInt;
			mRegisterValues[yEjYIXspWo] = yEjYIXspWo.DataInt;
			// From jUVYUlv8M8 here through Uy3Y5bGc5C, all 24 registers read are later given the
			// starting value 2. The final run of writes sets them in exactly this same order, so
			// the two lists can be compared line by line when either one is edited.
			mRegisterValues[jUVYUlv8M8] = jUVYUlv8M8.DataInt;
			mRegisterValues[e1TY3kDjaa] = e1TY3kDjaa.DataInt;
			mRegisterValues[lrIYkkBkke] = lrIYkkBkke.DataInt;
			mRegisterValues[ds0Ydw1tQn] = ds0Ydw1tQn.DataInt;
			mRegisterValues[fEUYRMfMs0] = fEUYRMfMs0.DataInt;
			mRegisterValues[X8ZYBov07v] = X8ZYBov07v.DataInt;
			mRegisterValues[ETNYlZByZ9] = ETNYlZByZ9.DataInt;
			mRegisterValues[P3dYHhMOdL] = P3dYHhMOdL.DataInt;
			mRegisterValues[QTrYYb3A3V] = QTrYYb3A3V.DataInt;
			mRegisterValues[Hr2YvkLpPl] = Hr2YvkLpPl.DataInt;
			mRegisterValues[x2UYSRUNPG] = x2UYSRUNPG.DataInt;
			mRegisterValues[WA2YmG0KkW] = WA2YmG0KkW.DataInt;
			mRegisterValues[w8DYD4LjFl] = w8DYD4LjFl.DataInt;
			mRegisterValues[PnIYWPPkNw] = PnIYWPPkNw.DataInt;
			mRegisterValues[rnSY2Wk01F] = rnSY2Wk01F.DataInt;
			mRegisterValues[icgYXWTtcP] = icgYXWTtcP.DataInt;
			mRegisterValues[JbCYwpe5qm] = JbCYwpe5qm.DataInt;
			mRegisterValues[J15YbWLMrP] = J15YbWLMrP.DataInt;
			mRegisterValues[FsmYfmWKDx] = FsmYfmWKDx.DataInt;
			mRegisterValues[P44Y8ZGEaH] = P44Y8ZGEaH.DataInt;
			mRegisterValues[QyPYLUcNVt] = QyPYLUcNVt.DataInt;
			mRegisterValues[Rg6YyDxlRF] = Rg6YyDxlRF.DataInt;
			mRegisterValues[cWXY9dIOyb] = cWXY9dIOyb.DataInt;
			mRegisterValues[Uy3Y5bGc5C] = Uy3Y5bGc5C.DataInt;
			// mjdYo53dwy sits between the run of 24 and the alternating stretch and is captured
			// only; no starting value is written to it.
			mRegisterValues[mjdYo53dwy] = mjdYo53dwy.DataInt;
			// From VhPY0PFg80 to YJXYCHWssT the sixteen registers alternate between two later
			// starting values. The first, third, fifth and so on get 36864. The ones between them
			// get 2. That makes eight of each, and each 36864 register is read immediately before
			// its paired 2 register.
			mRegisterValues[VhPY0PFg80] = VhPY0PFg80.DataInt;
			mRegisterValues[mqCYiffNdc] = mqCYiffNdc.DataInt;
			mRegisterValues[xPaYPURQj3] = xPaYPURQj3.DataInt;
			mRegisterValues[F4CYA7XD9r] = F4CYA7XD9r.DataInt;
			mRegisterValues[uQ4YnBfEKG] = uQ4YnBfEKG.DataInt;
			mRegisterValues[j86YeJAUk6] = j86YeJAUk6.DataInt;
			mRegisterValues[joHYhTFImT] = joHYhTFImT.DataInt;
			mRegisterValues[MMyYxYATWS] = MMyYxYATWS.DataInt;
			mRegisterValues[NgXYs8KD2r] = NgXYs8KD2r.DataInt;
			mRegisterValues[O7eYan2ip0] = O7eYan2ip0.DataInt;
			mRegisterValues[uEXYpXPOC2] = uEXYpXPOC2.DataInt;
			mRegisterValues[beJYQvrVw8] = beJYQvrVw8.DataInt;
			mRegisterValues[JVdYOxeq80] = JVdYOxeq80.DataInt;
			mRegisterValues[R8LY47JRM8] = R8LY47JRM8.DataInt;
			mRegisterValues[f0IYELMUoP] = f0IYELMUoP.DataInt;
			mRegisterValues[YJXYCHWssT] = YJXYCHWssT.DataInt;
			// From CWCYcf76qx to og3YzkY74R the registers are captured only, closing the region in
			// which the written registers appear.
			mRegisterValues[CWCYcf76qx] = CWCYcf76qx.DataInt;
			mRegisterValues[hKlYthkOq8] = hKlYthkOq8.DataInt;
			mRegisterValues[rM9YVPaQXj] = rM9YVPaQXj.DataInt;
			mRegisterValues[iDmYJ3Rgdk] = iDmYJ3Rgdk.DataInt;
			mRegisterValues[hZTYujvtbg] = hZTYujvtbg.DataInt;
			mRegisterValues[hxxY6aul4J] = hxxY6aul4J.DataInt;
			mRegisterValues[hmJYFT5My2] = hmJYFT5My2.DataInt;
			mRegisterValues[LBWYMy9k6c] = LBWYMy9k6c.DataInt;
			mRegisterValues[og3YzkY74R] = og3YzkY74R.DataInt;
			// From hgsvrfraVm up to the first spdif line the registers are again captured only,
			// with no later write or grouping in this method.
			mRegisterValues[hgsvrfraVm] = hgsvrfraVm.DataInt;
			mRegisterValues[W6Svj8bXW7] = W6Svj8bXW7.DataInt;
			mRegisterValues[omuv7B62yr] = omuv7B62yr.DataInt;
			mRegisterValues[S4DvG844qB] = S4DvG844qB.DataInt;
			mRegisterValues[SmivglKLnA] = SmivglKLnA.DataInt;
			mRegisterValues[d82v1cW3VX] = d82v1cW3VX.DataInt;
			mRegisterValues[WdgvNSLFTW] = WdgvNSLFTW.DataInt;
			mRegisterValues[dqrvqlRkCH] = dqrvqlRkCH.DataInt;
			mRegisterValues[CgevZEWf40] = CgevZEWf40.DataInt;
			mRegisterValues[HjdvTR9KEX] = HjdvTR9KEX.DataInt;
			mRegisterValues[VWWvKaRyQl] = VWWvKaRyQl.DataInt;
			mRegisterValues[R8ZvI1Fg31] = R8ZvI1Fg31.DataInt;
			mRegisterValues[QU6vUOoZKg] = QU6vUOoZKg.DataInt;
			mRegisterValues[B4dv3SU3I5] = B4dv3SU3I5.DataInt;
			mRegisterValues[iLsvkVGTu2] = iLsvkVGTu2.DataInt;
			mRegisterValues[UNNvdu0yCQ] = UNNvdu0yCQ.DataInt;
			mRegisterValues[Xd3vR7yQxx] = Xd3vR7yQxx.DataInt;
			mRegisterValues[EKMvBa3jSP] = EKMvBa3jSP.DataInt;
			mRegisterValues[Sn8vlcwdgu] = Sn8vlcwdgu.DataInt;
			mRegisterValues[z3rvHWpGS8] = z3rvHWpGS8.DataInt;
			mRegisterValues[hJ3vYgOSjQ] = hJ3vYgOSjQ.DataInt;
			mRegisterValues[r37vved5oD] = r37vved5oD.DataInt;
			mRegisterValues[t8hvS5OJhK] = t8hvS5OJhK.DataInt;
			mRegisterValues[ObTvm7orpc] = ObTvm7orpc.DataInt;
			mRegisterValues[pNYvDfXHT6] = pNYvDfXHT6.DataInt;
			mRegisterValues[ri9vWlCQfV] = ri9vWlCQfV.DataInt;
			mRegisterValues[gt3v27rDh5] = gt3v27rDh5.DataInt;
			mRegisterValues[LdgvXN7DMR] = LdgvXN7DMR.DataInt;
			mRegisterValues[cEpvwYgu3I] = cEpvwYgu3I.DataInt;
			mRegisterValues[I9TvbjhJOj] = I9TvbjhJOj.DataInt;
			mRegisterValues[FAevfoAV7B] = FAevfoAV7B.DataInt;
			mRegisterValues[sgWv8cdneT] = sgWv8cdneT.DataInt;
			mRegisterValues[pmYvLdPgro] = pmYvLdPgro.DataInt;
			mRegisterValues[xZ0vyVbtEH] = xZ0vyVbtEH.DataInt;
			mRegisterValues[Rhsv9p60hY] = Rhsv9p60hY.DataInt;
			mRegisterValues[ATCv5bIbb7] = ATCv5bIbb7.DataInt;
			mRegisterValues[xkSvoEZcVf] = xkSvoEZcVf.DataInt;
			mRegisterValues[mM0v0BmFmV] = mM0v0BmFmV.DataInt;
			mRegisterValues[EiwviIH6Ao] = EiwviIH6Ao.DataInt;
			mRegisterValues[porvPt9f9m] = porvPt9f9m.DataInt;
			mRegisterValues[jhkvAFLPa2] = jhkvAFLPa2.DataInt;
			mRegisterValues[zdfvn5uuGT] = zdfvn5uuGT.DataInt;
			mRegisterValues[vZtvevatET] = vZtvevatET.DataInt;
			mRegisterValues[BuKvhZYX1x] = BuKvhZYX1x.DataInt;
			mRegisterValues[IDWvx2gD12] = IDWvx2gD12.DataInt;
			mRegisterValues[YSjvsDvQ8B] = YSjvsDvQ8B.DataInt;
			mRegisterValues[eLGvae4BxG] = eLGvae4BxG.DataInt;
			mRegisterValues[KLLvpt5h4R] = KLLvpt5h4R.DataInt;
			mRegisterValues[V5hvQCGlZY] = V5hvQCGlZY.DataInt;
			mRegisterValues[hx5vOlPAax] = hx5vOlPAax.DataInt;
			mRegisterValues[TAqv4P6O2v] = TAqv4P6O2v.DataInt;
			mRegisterValues[h6RvExjgrL] = h6RvExjgrL.DataInt;
			mRegisterValues[ocFvC1l0hN] = ocFvC1l0hN.DataInt;
			mRegisterValues[vYJvcd82lX] = vYJvcd82lX.DataInt;
			mRegisterValues[dCKvtr0jBH] = dCKvtr0jBH.DataInt;
			mRegisterValues[yZsvV2jSiB] = yZsvV2jSiB.DataInt;
			mRegisterValues[iS5vJDEDNs] = iS5vJDEDNs.DataInt;
			mRegisterValues[jBBvuOF0jV] = jBBvuOF0jV.DataInt;
			mRegisterValues[C9vv6vnoHD] = C9vv6vnoHD.DataInt;
			mRegisterValues[GIlvFKNGpo] = GIlvFKNGpo.DataInt;
			mRegisterValues[Y6GvM4fHij] = Y6GvM4fHij.DataInt;
			mRegisterValues[JHqvzwrX5Q] = JHqvzwrX5Q.DataInt;
			mRegisterValues[hVqSrmKDfo] = hVqSrmKDfo.DataInt;
			mRegisterValues[aesSj3EB0X] = aesSj3EB0X.DataInt;
			mRegisterValues[mSpS7S2PPh] = mSpS7S2PPh.DataInt;
			mRegisterValues[FFRSGPfTpm] = FFRSGPfTpm.DataInt;
			mRegisterValues[d3dSg5iWPv] = d3dSg5iWPv.DataInt;
			mRegisterValues[k8AS1pEmQB] = k8AS1pEmQB.DataInt;
			mRegisterValues[gDuSNIlqu9] = gDuSNIlqu9.DataInt;
			// The remaining 125 entries are the registers whose names start with spdif. First come
			// indices 7 to 11 of the right-side RxUd set. Then come sets of twelve, indices 0 to
			// 11, for the left and right sides of RxVb, TxCs, TxPb, TxUd and TxVb, ten sets in
			// all. None of them is written or grouped later here.
			mRegisterValues[spdifRxUdRight7] = spdifRxUdRight7.DataInt;
			mRegisterValues[spdifRxUdRight8] = spdifRxUdRight8.DataInt;
			mRegisterValues[spdifRxUdRight9] = spdifRxUdRight9.DataInt;
			mRegisterValues[spdifRxUdRight10] = spdifRxUdRight10.DataInt;
			mRegisterValues[spdifRxUdRight11] = spdifRxUdRight11.DataInt;
			mRegisterValues[spdifRxVbLeft0] = spdifRxVbLeft0.DataInt;
			mRegisterValues[spdifRxVbLeft1] = spdifRxVbLeft1.DataInt;
			mRegisterValues[spdifRxVbLeft2] = spdifRxVbLeft2.DataInt;
			mRegisterValues[spdifRxVbLeft3] = spdifRxVbLeft3.DataInt;
			mRegisterValues[spdifRxVbLeft4] = spdifRxVbLeft4.DataInt;
			mRegisterValues[spdifRxVbLeft5] = spdifRxVbLeft5.DataInt;
			mRegisterValues[spdifRxVbLeft6] = spdifRxVbLeft6.DataInt;
			mRegisterValues[spdifRxVbLeft7] = spdifRxVbLeft7.DataInt;
			mRegisterValues[spdifRxVbLeft8] = spdifRxVbLeft8.DataInt;
			mRegisterValues[spdifRxVbLeft9] = spdifRxVbLeft9.DataInt;
			mRegisterValues[spdifRxVbLeft10] = spdifRxVbLeft10.DataInt;
			mRegisterValues[spdifRxVbLeft11] = spdifRxVbLeft11.DataInt;
			mRegisterValues[spdifRxVbRight0] = spdifRxVbRight0.DataInt;
			mRegisterValues[spdifRxVbRight1] = spdifRxVbRight1.DataInt;
			mRegisterValues[spdifRxVbRight2] = spdifRxVbRight2.DataInt;
			mRegisterValues[spdifRxVbRight3] = spdifRxVbRight3.DataInt;
			mRegisterValues[spdifRxVbRight4] = spdifRxVbRight4.DataInt;
			mRegisterValues[spdifRxVbRight5] = spdifRxVbRight5.DataInt;
			mRegisterValues[spdifRxVbRight6] = spdifRxVbRight6.DataInt;
			mRegisterValues[spdifRxVbRight7] = spdifRxVbRight7.DataInt;
			mRegisterValues[spdifRxVbRight8] = spdifRxVbRight8.DataInt;
			mRegisterValues[spdifRxVbRight9] = spdifRxVbRight9.DataInt;
			mRegisterValues[spdifRxVbRight10] = spdifRxVbRight10.DataInt;
			mRegisterValues[spdifRxVbRight11] = spdifRxVbRight11.DataInt;
			// Each spdif set lists indices 0 to 11 in ascending order, left side before right
			// side, so a missing or repeated index is visible by position within its set of
			// twelve.
			mRegisterValues[spdifTxCsLeft0] = spdifTxCsLeft0.DataInt;
			mRegisterValues[spdifTxCsLeft1] = spdifTxCsLeft1.DataInt;
			mRegisterValues[spdifTxCsLeft2] = spdifTxCsLeft2.DataInt;
			mRegisterValues[spdifTxCsLeft3] = spdifTxCsLeft3.DataInt;
			mRegisterValues[spdifTxCsLeft4] = spdifTxCsLeft4.DataInt;
			mRegisterValues[spdifTxCsLeft5] = spdifTxCsLeft5.DataInt;
			mRegisterValues[spdifTxCsLeft6] = spdifTxCsLeft6.DataInt;
			mRegisterValues[spdifTxCsLeft7] = spdifTxCsLeft7.DataInt;
			mRegisterValues[spdifTxCsLeft8] = spdifTxCsLeft8.DataInt;
			mRegisterValues[spdifTxCsLeft9] = spdifTxCsLeft9.DataInt;
			mRegisterValues[spdifTxCsLeft10] = spdifTxCsLeft10.DataInt;
			mRegisterValues[spdifTxCsLeft11] = spdifTxCsLeft11.DataInt;
			mRegisterValues[spdifTxCsRight0] = spdifTxCsRight0.DataInt;
			mRegisterValues[spdifTxCsRight1] = spdifTxCsRight1.DataInt;
			mRegisterValues[spdifTxCsRight2] = spdifTxCsRight2.DataInt;
			mRegisterValues[spdifTxCsRight3] = spdifTxCsRight3.DataInt;
			mRegisterValues[spdifTxCsRight4] = spdifTxCsRight4.DataInt;
			mRegisterValues[spdifTxCsRight5] = spdifTxCsRight5.DataInt;
			mRegisterValues[spdifTxCsRight6] = spdifTxCsRight6.DataInt;
			mRegisterValues[spdifTxCsRight7] = spdifTxCsRight7.DataInt;
			mRegisterValues[spdifTxCsRight8] = spdifTxCsRight8.DataInt;
			mRegisterValues[spdifTxCsRight9] = spdifTxCsRight9.DataInt;
			mRegisterValues[spdifTxCsRight10] = spdifTxCsRight10.DataInt;
			mRegisterValues[spdifTxCsRight11] = spdifTxCsRight11.DataInt;
			mRegisterValues[spdifTxPbLeft0] = spdifTxPbLeft0.DataInt;
			mRegisterValues[spdifTxPbLeft1] = spdifTxPbLeft1.DataInt;
			mRegisterValues[spdifTxPbLeft2] = spdifTxPbLeft2.DataInt;
			mRegisterValues[spdifTxPbLeft3] = spdifTxPbLeft3.DataInt;
			mRegisterValues[spdifTxPbLeft4] = spdifTxPbLeft4.DataInt;
			mRegisterValues[spdifTxPbLeft5] = spdifTxPbLeft5.DataInt;
			mRegisterValues[spdifTxPbLeft6] = spdifTxPbLeft6.DataInt;
			mRegisterValues[spdifTxPbLeft7] = spdifTxPbLeft7.DataInt;
			mRegisterValues[spdifTxPbLeft8] = spdifTxPbLeft8.DataInt;
			mRegisterValues[spdifTxPbLeft9] = spdifTxPbLeft9.DataInt;
			mRegisterValues[spdifTxPbLeft10] = spdifTxPbLeft10.DataInt;
			mRegisterValues[spdifTxPbLeft11] = spdifTxPbLeft11.DataInt;
			mRegisterValues[spdifTxPbRight0] = spdifTxPbRight0.DataInt;
			mRegisterValues[spdifTxPbRight1] = spdifTxPbRight1.DataInt;
			mRegisterValues[spdifTxPbRight2] = spdifTxPbRight2.DataInt;
			mRegisterValues[spdifTxPbRight3] = spdifTxPbRight3.DataInt;
			mRegisterValues[spdifTxPbRight4] = spdifTxPbRight4.DataInt;
			mRegisterValues[spdifTxPbRight5] = spdifTxPbRight5.DataInt;
			mRegisterValues[spdifTxPbRight6] = spdifTxPbRight6.DataInt;
			mRegisterValues[spdifTxPbRight7] = spdifTxPbRight7.DataInt;
			mRegisterValues[spdifTxPbRight8] = spdifTxPbRight8.DataInt;
			mRegisterValues[spdifTxPbRight9] = spdifTxPbRight9.DataInt;
			mRegisterValues[spdifTxPbRight10] = spdifTxPbRight10.DataInt;
			mRegisterValues[spdifTxPbRight11] = spdifTxPbRight11.DataInt;
			mRegisterValues[spdifTxUdLeft0] = spdifTxUdLeft0.DataInt;
			mRegisterValues[spdifTxUdLeft1] = spdifTxUdLeft1.DataInt;
			mRegisterValues[spdifTxUdLeft2] = spdifTxUdLeft2.DataInt;
			mRegisterValues[spdifTxUdLeft3] = spdifTxUdLeft3.DataInt;
			mRegisterValues[spdifTxUdLeft4] = spdifTxUdLeft4.DataInt;
			mRegisterValues[spdifTxUdLeft5] = spdifTxUdLeft5.DataInt;
			mRegisterValues[spdifTxUdLeft6] = spdifTxUdLeft6.DataInt;
			mRegisterValues[spdifTxUdLeft7] = spdifTxUdLeft7.DataInt;
			mRegisterValues[spdifTxUdLeft8] = spdifTxUdLeft8.DataInt;
			mRegisterValues[spdifTxUdLeft9] = spdifTxUdLeft9.DataInt;
			mRegisterValues[spdifTxUdLeft10] = spdifTxUdLeft10.DataInt;
			mRegisterValues[spdifTxUdLeft11] = spdifTxUdLeft11.DataInt;
			mRegisterValues[spdifTxUdRight0] = spdifTxUdRight0.DataInt;
			mRegisterValues[spdifTxUdRight1] = spdifTxUdRight1.DataInt;
			mRegisterValues[spdifTxUdRight2] = spdifTxUdRight2.DataInt;
			mRegisterValues[spdifTxUdRight3] = spdifTxUdRight3.DataInt;
			mRegisterValues[spdifTxUdRight4] = spdifTxUdRight4.DataInt;
			mRegisterValues[spdifTxUdRight5] = spdifTxUdRight5.DataInt;
			mRegisterValues[spdifTxUdRight6] = spdifTxUdRight6.DataInt;
			mRegisterValues[spdifTxUdRight7] = spdifTxUdRight7.DataInt;
			mRegisterValues[spdifTxUdRight8] = spdifTxUdRight8.DataInt;
			mRegisterValues[spdifTxUdRight9] = spdifTxUdRight9.DataInt;
			mRegisterValues[spdifTxUdRight10] = spdifTxUdRight10.DataInt;
			mRegisterValues[spdifTxUdRight11] = spdifTxUdRight11.DataInt;
			mRegisterValues[spdifTxVbLeft0] = spdifTxVbLeft0.DataInt;
			mRegisterValues[spdifTxVbLeft1] = spdifTxVbLeft1.DataInt;
			mRegisterValues[spdifTxVbLeft2] = spdifTxVbLeft2.DataInt;
			mRegisterValues[spdifTxVbLeft3] = spdifTxVbLeft3.DataInt;
			mRegisterValues[spdifTxVbLeft4] = spdifTxVbLeft4.DataInt;
			mRegisterValues[spdifTxVbLeft5] = spdifTxVbLeft5.DataInt;
			mRegisterValues[spdifTxVbLeft6] = spdifTxVbLeft6.DataInt;
			mRegisterValues[spdifTxVbLeft7] = spdifTxVbLeft7.DataInt;
			mRegisterValues[spdifTxVbLeft8] = spdifTxVbLeft8.DataInt;
			mRegisterValues[spdifTxVbLeft9] = spdifTxVbLeft9.DataInt;
			mRegisterValues[spdifTxVbLeft10] = spdifTxVbLeft10.DataInt;
			mRegisterValues[spdifTxVbLeft11] = spdifTxVbLeft11.DataInt;
			mRegisterValues[spdifTxVbRight0] = spdifTxVbRight0.DataInt;
			mRegisterValues[spdifTxVbRight1] = spdifTxVbRight1.DataInt;
			mRegisterValues[spdifTxVbRight2] = spdifTxVbRight2.DataInt;
			mRegisterValues[spdifTxVbRight3] = spdifTxVbRight3.DataInt;
			mRegisterValues[spdifTxVbRight4] = spdifTxVbRight4.DataInt;
			mRegisterValues[spdifTxVbRight5] = spdifTxVbRight5.DataInt;
			mRegisterValues[spdifTxVbRight6] = spdifTxVbRight6.DataInt;
			mRegisterValues[spdifTxVbRight7] = spdifTxVbRight7.DataInt;
			mRegisterValues[spdifTxVbRight8] = spdifTxVbRight8.DataInt;
			mRegisterValues[spdifTxVbRight9] = spdifTxVbRight9.DataInt;
			mRegisterValues[spdifTxVbRight10] = spdifTxVbRight10.DataInt;
			// This is the last capture. Nothing after this line reads or assigns mRegisterValues,
			// so the map's content from this method is settled before any starting value below is
			// written.
			mRegisterValues[spdifTxVbRight11] = spdifTxVbRight11.DataInt;


			// Starting values begin here, with 47 writes in total. The first five registers
			// written are not among the keys captured above, so this method gives them no map
			// entry. They are also the five placed into the MasterVolumeControl and LRGainControls
			// groups below. The values 96, 2, 1, 5 and 1 are written as given, with no range check
			// in this method.
			JvgdtIhhAH.DataInt = 96;
			NwZdVoHg7I.DataInt = 2;
			eqtdJw0QHd.DataInt = 1;
			oc0dFR6wv3.DataInt = 5;
			jxQduoUNEJ.DataInt = 1;
			// These two are the only other written registers that also go into a group. They hold
			// 8191 and 31 at the point where they are added to the PAR_EQ_0 data and control
			// groups below, because this write comes before that AddRegister call.
			Bg9HJNQkR5.DataInt = 8191;
			JWLHuvLXmN.DataInt = 31;
			// Eight registers receive 36864. In the capture order above, each of them sits just
			// before one of the eight registers set to 2 in the next run. Together the two runs
			// cover the sixteen-line stretch from VhPY0PFg80 to YJXYCHWssT.
			VhPY0PFg80.DataInt = 36864;
			xPaYPURQj3.DataInt = 36864;
			uQ4YnBfEKG.DataInt = 36864;
			joHYhTFImT.DataInt = 36864;
			NgXYs8KD2r.DataInt = 36864;
			uEXYpXPOC2.DataInt = 36864;
			JVdYOxeq80.DataInt = 36864;
			f0IYELMUoP.DataInt = 36864;
			// These eight take 2 and pair one-to-one with the 36864 registers above. mqCYiffNdc
			// follows VhPY0PFg80 in the capture order, F4CYA7XD9r follows xPaYPURQj3, and so on
			// down to YJXYCHWssT after f0IYELMUoP.
			mqCYiffNdc.DataInt = 2;
			F4CYA7XD9r.DataInt = 2;
			j86YeJAUk6.DataInt = 2;
			MMyYxYATWS.DataInt = 2;
			O7eYan2ip0.DataInt = 2;
			beJYQvrVw8.DataInt = 2;
			R8LY47JRM8.DataInt = 2;
			YJXYCHWssT.DataInt = 2;
			// The last run sets 2 on the 24 contiguous captured registers from jUVYUlv8M8 to
			// Uy3Y5bGc5C, in capture order. With the two runs above, that makes 40 registers given
			// starting values here that are never added to a group.
			jUVYUlv8M8.DataInt = 2;
			e1TY3kDjaa.DataInt = 2;
			lrIYkkBkke.DataInt = 2;
			ds0Ydw1tQn.DataInt = 2;
			fEUYRMfMs0.DataInt = 2;
			X8ZYBov07v.DataInt = 2;
			ETNYlZByZ9.DataInt = 2;
			P3dYHhMOdL.DataInt = 2;
			QTrYYb3A3V.DataInt = 2;
			Hr2YvkLpPl.DataInt = 2;
			x2UYSRUNPG.DataInt = 2;
			WA2YmG0KkW.DataInt = 2;
			w8DYD4LjFl.DataInt = 2;
			PnIYWPPkNw.DataInt = 2;
			rnSY2Wk01F.DataInt = 2;
			icgYXWTtcP.DataInt = 2;
			JbCYwpe5qm.DataInt = 2;
			J15YbWLMrP.DataInt = 2;
			FsmYfmWKDx.DataInt = 2;
			P44Y8ZGEaH.DataInt = 2;
			QyPYLUcNVt.DataInt = 2;
			Rg6YyDxlRF.DataInt = 2;
			cWXY9dIOyb.DataInt = 2;
			Uy3Y5bGc5C.DataInt = 2;

				// Each group is created with a fixed label string and gets its register through
				// AddRegister right after construction. The register it receives is one of those
				// written in the block above, so it already holds its starting value when added.
				// This group takes JvgdtIhhAH, written as 96.
				IRegisterGroup volumeGroup = new RegisterGroup(@"dblock_MasterVolumeControl.volume");
				volumeGroup.AddRegister(JvgdtIhhAH);
				// The volume_slew group holds NwZdVoHg7I, written as 2 above.
				IRegisterGroup volumeSlewGroup = new RegisterGroup(@"dblock_MasterVolumeControl.volume_slew");
				volumeSlewGroup.AddRegister(NwZdVoHg7I);
				// The enable group holds eqtdJw0QHd, written as 1 above.
				IRegisterGroup enableGroup = new RegisterGroup(@"dblock_MasterVolumeControl.enable");
				enableGroup.AddRegister(eqtdJw0QHd);
				// Unlike the other four single-register groups, whose labels are under
				// MasterVolumeControl, this one is labelled under LRGainControls. It holds
				// oc0dFR6wv3, written as 5 above.
				IRegisterGroup masterPrePostGroup = new RegisterGroup(@"dblock_LRGainControls.MasterPrePost");
				masterPrePostGroup.AddRegister(oc0dFR6wv3);
				// The mute group holds jxQduoUNEJ, written as 1 above. It has the same value as
				// the enable register but is a separate register in a separate group.
				IRegisterGroup muteGroup = new RegisterGroup(@"dblock_MasterVolumeControl.mute");
				muteGroup.AddRegister(jxQduoUNEJ);
				// Both PAR_EQ_0 groups are constructed before either receives a register. This
				// order has no effect, because each group is reached only through its own variable
				// and each gets exactly one register.
				IRegisterGroup eqBiquadDataGroup = new RegisterGroup(@"dblock_PAR_EQ_0.EQ_biquad_data");
				IRegisterGroup eqBiquadControlGroup = new RegisterGroup(@"dblock_PAR_EQ_0.EQ_biquad_control_data");
				// The data group takes Bg9HJNQkR5 (8191) and the control group takes JWLHuvLXmN
				// (31). These are the only grouped registers that also have entries in
				// mRegisterValues.
				eqBiquadDataGroup.AddRegister(Bg9HJNQkR5);
				eqBiquadControlGroup.AddRegister(JWLHuvLXmN);
				// voluphonicGroup is created with a label and no AddRegister call, so it is the
				// only group in the array that holds no register after Initialize.
				IRegisterGroup voluphonicGroup = new RegisterGroup(@"voluphonic");
				// The array sets the order in which the groups are exposed, and that order differs
				// from creation order. voluphonicGroup, created last, sits sixth, ahead of the two
				// PAR_EQ_0 groups. Code that reads _downLoadGroups by position sees this order, so
				// inserting or moving an entry shifts the index of every group after it. Each call
				// assigns a new eight-element array of newly created groups, replacing the
				// previous array rather than adding to it.
				_downLoadGroups = new IRegisterGroup[]
				{
					volumeGroup,
					volumeSlewGroup,
					enableGroup,
					masterPrePostGroup,
					muteGroup,
					voluphonicGroup,
					eqBiquadDataGroup,
					eqBiquadControlGroup
				};

		}
	 }
}
