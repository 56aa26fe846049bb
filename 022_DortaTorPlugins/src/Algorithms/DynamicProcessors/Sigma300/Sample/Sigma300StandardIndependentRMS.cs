using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.DynamicProcessors.Sigma300.Sample
{
    public sealed class Sigma300StandardIndependentRMS : StandardIdpRMS, ISigma300Algorithm
    {
        private int _numPeaks => (_pluginProperties.Single(t => t.Name == Resources.AveragedPeakRMSValuesName).Value as ICollection<double>).Count;
        #region Variables

        #endregion


        #region Properties
        public override string Caption => Resources.Sigma300StandardIDPRMSCaption;
        /// <summary>
        /// Returns this algorithm's TreeHierarchy.
        /// </summary>
        public override string TreeHierarchy => Resources.DynamicProcessors;

        /// <summary>
        /// Returns this algorithm's processing type as EProcessing.Dynamic.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Returns this algorithm's name.
        /// </summary>
        public override string Name => Resources.Sigma300StandardIDPRMSName;

        /// <summary>
        /// Returns this algorithm's version number.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #endregion

        #region Constructors
        public Sigma300StandardIndependentRMS()
            : base()
        {
            AddBooleanParam(Resources.RMSMode, true, true);

            //Clear pin positioning.
            _pinDefinitions.Clear();
            PinChangedEventArgs pca = new PinChangedEventArgs();
            //------Inputs
            pca.NewPins.Add(InsertPin(Resources.InputPin1Name, true, new Position(0, 0.33), EPinType.Analog, EDataType.Audio));
            pca.NewPins.Add(InsertPin(Resources.InputPin2Name, true, new Position(0, 0.66), EPinType.Analog, EDataType.Audio));
            //------Outputs
            pca.NewPins.Add(InsertPin(Resources.OutputPin1, false, new Position(1, 0.2), EPinType.Analog, EDataType.Audio));
            pca.NewPins.Add(InsertPin(Resources.OutputPin2, false, new Position(1, 0.4), EPinType.Analog, EDataType.Audio));
            pca.NewPins.Add(InsertPin(Resources.OutputPin3, false, new Position(1, 0.6), EPinType.Analog, EDataType.Audio));
            pca.NewPins.Add(InsertPin(Resources.OutputPin4, false, new Position(1, 0.8), EPinType.Analog, EDataType.Audio));
            Configure(this, pca);
        }
        #endregion
        #region Methods

        /// <summary>
        /// Code is automatically generated from ADAU145x module currently.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList arrayList = new ArrayList
                {
                    /*1*/$"INT g_out_{Uid};"
                };

                //Tie ADAU1452 outputX_feedback to ADAU1701 input_feedback, via this algorithm's outputX_feedback.
                //Tie ADAU1701 input_value to ADAU1452 input_value, via  ADAU1701 input_value.
                string Input1FeedbackPin = $"{Uid}{_pinDefinitions[0].Name}";
                string Input2FeedbackPin = $"{Uid}{_pinDefinitions[1].Name}";
                string Output1FeedbackPin = $"{Uid}{_pinDefinitions[2].Name}";
                string Output2FeedbackPin = $"{Uid}{_pinDefinitions[3].Name}";
                string Output3FeedbackPin = $"{Uid}{_pinDefinitions[4].Name}";
                string Output4FeedbackPin = $"{Uid}{_pinDefinitions[5].Name}";

                arrayList.Add($"INT {Input1FeedbackPin}[2] = {{0, 0}};");
                arrayList.Add($"INT {Input2FeedbackPin}[2] = {{0, 0}};");
                arrayList.Add($"INT {Output1FeedbackPin}[2] = {{0, 0}};");
                arrayList.Add($"INT {Output2FeedbackPin}[2] = {{0, 0}};");
                arrayList.Add($"INT {Output3FeedbackPin}[2] = {{0, 0}};");
                arrayList.Add($"INT {Output4FeedbackPin}[2] = {{0, 0}};");
                arrayList.Add(string.Format("void process{0}()", Uid));
                arrayList.Add($"{{");
                arrayList.Add($"   static float f_xSqrd[{_numPeaks + 1}];");
                arrayList.Add($"   static float f_ySqrd;");
                arrayList.Add($"   float f_divide;");
                arrayList.Add($"   int i_numPeaks_bar_index;");
                arrayList.Add($"   float f_x;");
                arrayList.Add($"   float f_FComp;");
                arrayList.Add($"   float f_SigmaXSq;");
                arrayList.Add($"   int i_peak1;");
                arrayList.Add($"   int i_peak2;");
                arrayList.Add($"   float f_peak1;");
                arrayList.Add($"   float f_peak2;");
                arrayList.Add($"   float f_aP0;");
                arrayList.Add($"   float f_aP1;");
                arrayList.Add($"   float f_cP;");
                arrayList.Add($"   float f_dB;");
                arrayList.Add($"   float f_numPeaks;");
                arrayList.Add($"   float f__peakFilt;");
                arrayList.Add($"   float f_attackTauGain;");
                arrayList.Add($"   float f_releaseTauGain;");
                arrayList.Add($"   int i_in;");
                arrayList.Add($"   static stdPkgA_t* s_pStdPkg = 0;");
                arrayList.Add($"//SigmaStudioFW Comment Start");
                arrayList.Add($"   // Initialization            ");
                arrayList.Add($"   if (s_pStdPkg == 0) ");
                arrayList.Add($"      s_pStdPkg = allocStdPkgA(2);");

                //First input channel
                arrayList.Add($"audioFeedbackIn((int *){Input1FeedbackPin});");
                arrayList.Add($"      s_pStdPkg->algType = ALG_TYPE_20;");
                arrayList.Add($"      setPkgA_InSigDataIdx(s_pStdPkg, 0);");
                arrayList.Add($"      setPkgA_InSigDataType(s_pStdPkg, ALG_INFO_TYPE_FIXED);");
                arrayList.Add($"      setPkgA_InSigSlewType(s_pStdPkg, ALG_INFO_NONE);");
                arrayList.Add($"      setPkgA_InSigSlewArray(s_pStdPkg, 0);");
                arrayList.Add($"      setPkgA_InSigSlewIdx(s_pStdPkg, -1);");
                arrayList.Add($"      setPkgA_InSigSlewSamples(s_pStdPkg, 0);");
                arrayList.Add($"      setPkgA_InSigSlewTauSPtr(s_pStdPkg, 0);");
                arrayList.Add($"      setPkgA_AvgSigRmsArray(s_pStdPkg, f_xSqrd);");
                arrayList.Add($"      setPkgA_PeakSigRmsPtr(s_pStdPkg, &f_ySqrd);");
                arrayList.Add($"      s_pStdPkg->useScratchMem = USE_SCRATCH_MEM_FALSE;");
                arrayList.Add($"      setPkgA_PeakSigDataType(s_pStdPkg, ALG_INFO_TYPE_FIXED);");
                arrayList.Add($"      setPkgA_PeakSigDataPtr(s_pStdPkg, &f_divide);");
                arrayList.Add($"      //Set modes bit 0 for average peakRMS bit 1 for min");
                arrayList.Add($"	  setPkgA_Modes(s_pStdPkg, ALG_MODE_IDP_MODE_MASK, 1);");
                switch (_numPeaks)
                {
                    case 27:
                        arrayList.Add($"      setPkgA_MaxID(s_pStdPkg, 26);");
                        break;
                    case 53:
                        arrayList.Add($"      setPkgA_MaxID(s_pStdPkg, 52);");
                        break;
                    case 105:
                        arrayList.Add($"      setPkgA_MaxID(s_pStdPkg, 104);");
                        break;
                }

                arrayList.Add($"if(IS_C_COMPILER)");
                arrayList.Add($"{{");
                arrayList.Add($"      s_pStdPkg->bState = ALG_STATE_RESET;");
                arrayList.Add($"}}");
                arrayList.Add($"      feedbackIn_CB = allocateFeedback_CB(2);");
                arrayList.Add($"   s_pStdPkg->inSigTauSPtr[0].attackTauS = 2 * f_attackTauGain * synthesisPeriod();");
                arrayList.Add($"	 s_pStdPkg->inSigTauSPtr[0].releaseTauS = 2 * 0.001 * synthesisPeriod();");
                arrayList.Add($"   else{{ ");
                arrayList.Add($"	 s_pStdPkg->inSigTauSPtr[0].releaseTauS = 2 * f_releaseTauGain * synthesisPeriod();");
                arrayList.Add($"   //---------------------------------------------------------------------");
                arrayList.Add($"   i_numPeaks_bar_index = s_pStdPkg->maxID - s_pStdPkg->minID;");
                arrayList.Add($"	  stdPkgARunP_t(s_pStdPkg);");
                arrayList.Add($"   // Load current s_pStdPkg->avgSigRmsArray[] into local f_xSqrd[]");
                arrayList.Add($"");
                arrayList.Add($"   for (i_in = 0; i_in <= i_numPeaks_bar_index; i_in++)");
                arrayList.Add($"		f_xSqrd[i_in] = s_pStdPkg->avgSigRmsArray[i_in];");
                arrayList.Add($"   f_ySqrd = *(s_pStdPkg->peakSigRmsPtr);");
                arrayList.Add($"	//---------------------------------------------------------------------");
                arrayList.Add($"   //cap the max and min values");
                arrayList.Add($"");
                arrayList.Add($"   if(f_divide < -60)");
                arrayList.Add($"      //set to min");
                arrayList.Add($"	  f_divide = -60;");
                arrayList.Add($"      //set the releaseTau to min");
                arrayList.Add($"   else if(f_divide > 40)");
                arrayList.Add($"      f_divide = 40;");
                arrayList.Add($"");
                arrayList.Add($"   //convert back to linear domain");
                arrayList.Add($"   f_divide = pow(10, (f_divide/20));");
                arrayList.Add($"");
                arrayList.Add($"   if( f_divide < 0.50125628f)  //f_10^(-6/20) + 0.0001f");
                arrayList.Add($"      f_divide =  0.50125628f;");
                arrayList.Add($"	// Find the two min outputs from f_xSqrd[]");
                arrayList.Add($"   f_peak2 = f_peak1 = 1 / minSampVal;  // init to max value of fixed pt");
                arrayList.Add($"   for (i_in = 0; i_in < f_numPeaks; i_in++)");
                arrayList.Add($"	  if (f_xSqrd[i_in] < f_peak1)");
                arrayList.Add($"	     i_peak2 = i_peak1;");
                arrayList.Add($"	     f_peak2 = f_peak1;");
                arrayList.Add($"");
                arrayList.Add($"      else if (f_xSqrd[i_in] < f_peak2)");
                arrayList.Add($"	     i_peak2 = i_in;");
                arrayList.Add($"   // Complement 2nd min peak to complete the window");
                arrayList.Add($"");
                arrayList.Add($"   f_FComp = 1 - f_peak2;");
                arrayList.Add($"   f_SigmaXSq = 0;");
                arrayList.Add($"   // Normalize to 10 so that Exponent doesn't run away");
                arrayList.Add($"   // Window and sum RMS");
                arrayList.Add($"   for(i_in = 0; i_in < f_numPeaks; i_in++)");
                arrayList.Add($"	  if ((i_in >= i_peak1) && (i_in <= i_peak2))");
                arrayList.Add($"	     f_x = exp((-10 * f_xSqrd[i_in]) / (f__peakFilt * f_ySqrd));");
                arrayList.Add($"	     f_SigmaXSq = f_SigmaXSq + f_x;");
                arrayList.Add($"      else");
                arrayList.Add($"            f_xSqrd[i_in] = 0;");

                //Second input channel
                arrayList.Add($"audioFeedbackIn((int *){Input2FeedbackPin});");
                arrayList.Add($"      s_pStdPkg->algType = ALG_TYPE_20;");
                arrayList.Add($"      setPkgA_InSigDataIdx(s_pStdPkg, 1);");
                arrayList.Add($"      setPkgA_InSigDataType(s_pStdPkg, ALG_INFO_TYPE_FIXED);");
                arrayList.Add($"      setPkgA_InSigSlewType(s_pStdPkg, ALG_INFO_NONE);");
                arrayList.Add($"      setPkgA_InSigSlewArray(s_pStdPkg, 0);");
                arrayList.Add($"      setPkgA_InSigSlewIdx(s_pStdPkg, -1);");
                arrayList.Add($"      setPkgA_InSigSlewSamples(s_pStdPkg, 0);");
                arrayList.Add($"      setPkgA_InSigSlewTauSPtr(s_pStdPkg, 0);");
                arrayList.Add($"      setPkgA_AvgSigRmsArray(s_pStdPkg, f_xSqrd);");
                arrayList.Add($"      setPkgA_PeakSigRmsPtr(s_pStdPkg, &f_ySqrd);");
                arrayList.Add($"      setPkgA_PeakSigDataType(s_pStdPkg, ALG_INFO_TYPE_FIXED);");
                arrayList.Add($"      setPkgA_PeakSigDataPtr(s_pStdPkg, &f_divide);");
                arrayList.Add($"	//---------------------------------------------------------------------");
                arrayList.Add($"if(IS_C_COMPILER)");
                arrayList.Add($"{{");
                arrayList.Add($"      s_pStdPkg->bState = ALG_STATE_RESET;");
                arrayList.Add($"}}");
                arrayList.Add($"      feedbackIn_CB = allocateFeedback_CB(2);");
                arrayList.Add($"   s_pStdPkg->inSigTauSPtr[1].attackTauS = 2 * f_attackTauGain * synthesisPeriod();");
                arrayList.Add($"	 s_pStdPkg->inSigTauSPtr[1].releaseTauS = 2 * 0.001 * synthesisPeriod();");
                arrayList.Add($"   else{{ ");
                arrayList.Add($"	 s_pStdPkg->inSigTauSPtr[1].releaseTauS = 2 * f_releaseTauGain * synthesisPeriod();");
                arrayList.Add($"   //---------------------------------------------------------------------");
                arrayList.Add($"   i_numPeaks_bar_index = s_pStdPkg->maxID - s_pStdPkg->minID;");
                arrayList.Add($"	  stdPkgARunP_t(s_pStdPkg);");
                arrayList.Add($"   // Load current s_pStdPkg->avgSigRmsArray[] into local f_xSqrd[]");
                arrayList.Add($"");
                arrayList.Add($"   for (i_in = 0; i_in <= i_numPeaks_bar_index; i_in++)");
                arrayList.Add($"	// Load current s_pStdPkg->peakSigRmsPtr[0] into local f_ySqrd");
                arrayList.Add($"   f_divide = 1/pow(10, f_dB/20);");
                arrayList.Add($"   //cap the max and min values");
                arrayList.Add($"");
                arrayList.Add($"   if(f_divide < -60)");
                arrayList.Add($"      //set to min");
                arrayList.Add($"	  f_divide = -60;");
                arrayList.Add($"      //set the releaseTau to min");
                arrayList.Add($"   else if(f_divide > 40)");
                arrayList.Add($"      f_divide = 40;");
                arrayList.Add($"");
                arrayList.Add($"   //convert back to linear domain");
                arrayList.Add($"   f_divide = pow(10, (f_divide/20));");
                arrayList.Add($"");
                arrayList.Add($"   if( f_divide < 0.50125628f)  //f_10^(-6/20) + 0.0001f");
                arrayList.Add($"      f_divide =  0.50125628f;");
                arrayList.Add($"	// Find the two min outputs from f_xSqrd[]");
                arrayList.Add($"   // Limit exploration to specified number of peak forms");
                arrayList.Add($"   for (i_in = 0; i_in < f_numPeaks; i_in++)");
                arrayList.Add($"	  if (f_xSqrd[i_in] < f_peak1)");
                arrayList.Add($"	     i_peak2 = i_peak1;");
                arrayList.Add($"	     i_peak1 = i_in;");
                arrayList.Add($"");
                arrayList.Add($"      else if (f_xSqrd[i_in] < f_peak2)");
                arrayList.Add($"	     f_peak2 = f_xSqrd[i_in];");
                arrayList.Add($"   // Complement 2nd min peak to complete the window");
                arrayList.Add($"");
                arrayList.Add($"   f_FComp = 1 - f_peak2;");
                arrayList.Add($"   f_SigmaXSq = 0;");
                arrayList.Add($"   f_ySqrd *= 10;");
                arrayList.Add($"   // Window and sum RMS");
                arrayList.Add($"   for(i_in = 0; i_in < f_numPeaks; i_in++)");
                arrayList.Add($"   {{");
                arrayList.Add($"	  if ((i_in >= i_peak1) && (i_in <= i_peak2))");
                arrayList.Add($"	  {{");
                arrayList.Add($"	     f_x = exp((-10 * f_xSqrd[i_in]) / (f__peakFilt * f_ySqrd));");
                arrayList.Add($"	     f_SigmaXSq = f_SigmaXSq + f_x;");
                arrayList.Add($"	  }}");
                arrayList.Add($"   }}");
                arrayList.Add($"   f_ySqrd = ((1.5*sqrt(f_SigmaXSq) - 0.5) * f_xSqrd[i_peak1]) + (0.5*f_FComp*f_xSqrd[i_peak2]);");
                arrayList.Add($"   f_ySqrd = sqrt(f_ySqrd*f_divide*f_divide);");
                arrayList.Add($"   setPkgA_PeakSigRmsPtr(s_pStdPkg,&f_ySqrd);");
                arrayList.Add($"   // Set output pins to feedback value ");
                arrayList.Add($"   // Control plugin input/output buffers");
                arrayList.Add($"      //reset state variables");
                arrayList.Add($"   // Load parameters");
                arrayList.Add($"      feedbackOut_CB = allocateFeedback_CB(2);");
                arrayList.Add($"      //setup I/O - avg rms");

                //Outputs
                arrayList.Add($"if(IS_C_COMPILER)");
                arrayList.Add($"{{");
                arrayList.Add($"   // Set attack and release taus, derive from 4k and dcblock");
                arrayList.Add($"}}");
                arrayList.Add($"audioFeedbackOut((int *){Input1FeedbackPin});");
                arrayList.Add($"	//Change the gain into dB Value   ");
                arrayList.Add($"	f_divide = 20*log10f(f_divide);");
                arrayList.Add($"   *(float32_t*){Output3FeedbackPin} = f_peak1;");
                arrayList.Add($"   *(float32_t*){Output1FeedbackPin} = getPkgA_PeakSigEstimate(s_pStdPkg);");
                arrayList.Add($"   //IDP needs divider to above f_10^(-6/20) to avoid a clip. ");
                arrayList.Add($"if(IS_C_COMPILER)");
                arrayList.Add($"{{");
                arrayList.Add($"   //f_10^(-6/20) = 0.5012");
                arrayList.Add($"}}");
                arrayList.Add($"audioFeedbackIn((int *){Input2FeedbackPin});");
                arrayList.Add($"   //Therefore we do not want it to drop below this value, because also introduces infinite gain.");
                arrayList.Add($"//End of SigmaStudio generated code. Do not edit anything here.");
                arrayList.Add($"//SigmaStudioFW Comment End");
                arrayList.Add($"   *(float32_t*){Output4FeedbackPin} = f_peak2;");
                arrayList.Add($"   *(float32_t*){Output2FeedbackPin} = f_ySqrd;");
                arrayList.Add($"}}");

                return ArrayListToString(arrayList);
            }
        }

        /// <summary>
        /// If true, the debug menu item for the algorithm will be visible.
        /// </summary>
        public bool DebugVisible => true;
        #endregion
    }
}
