using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    /// <summary>
    /// This class implements Sigma300 version of the abstract class "AbsMaxAlgorithm" and it represents the Absolute Maximum
    /// algorithm for Sigma300 DSPs.
    /// </summary>
    /// <remarks>This algorithm has N channel in x 1 channel out.  To call this class in Schematic, \n
    /// create a single-pin-binding block, and then create an object of type Sigma300AbsMax
    /// </remarks>
    public sealed class Sigma300AbsMax : AbsMaxAlgorithm, ISigma300Algorithm
    {
        #region Properties

        /// <summary>
        /// Every algorithm belongs to a base processing class. This property returns the processing class
        /// that this algorithm belongs to. This algorithm is Sample processing.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Sample;

        /// <summary>
        /// To display on the control panel
        /// </summary>
        public override string Name => "Maximum";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion

        #region ISigma300Algorithm Implementation

        /// <summary>
        /// Builds code that chains ADD_MAXABS over every target pin and stores the result in the
        /// first pin's word.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var retArrayList = new ArrayList();

                retArrayList.Add(string.Format("NAMES =" + Uid));
                //Loop for getting a output filter block name
                string mvFilterName = "";
                var ListTagsOutput = new List<string>();

                // Only target pins are collected, and each one gets a one-word declaration.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        mvFilterName = Uid + _pinDefinitions[i].Name;
                        ListTagsOutput.Add(mvFilterName);
                        retArrayList.Add("\n$" + mvFilterName + "\twords 1 default = 0");
                    }
                }
                // Pin 0 is declared again here as the result word, so if pin 0 is a target its
                // name is declared twice.
                retArrayList.Add("\n$" + Uid + _pinDefinitions[0].Name + "\twords 1 default = 0");
                retArrayList.Add(string.Format("NAMES ={0}", Uid));
                // The first source only gets ADD_MAXABS, while every later source also adds the
                // band-mode and In_bandADD steps. There must be at least one target pin, or this
                // throws.
                retArrayList.Add("MEM_SOURCE($" + ListTagsOutput[0] + ");");
                retArrayList.Add("ADD_MAXABS;");
                for (int i = 1; i < ListTagsOutput.Count; i++)
                {
                    retArrayList.Add("MEM_SOURCE($" + ListTagsOutput[i] + ");");
                    retArrayList.Add("ADD_MAXABS;");
                    retArrayList.Add("OUT_BAND_LSB_MODE;");
                    retArrayList.Add("In_bandADD;");
                }

                // The result goes to pin 0, whether it is a target pin or not.
                retArrayList.Add("MEM_TARGET($" + Uid + _pinDefinitions[0].Name + " , 0 );");
                retArrayList.Add("\t");

                return ArrayListToString(retArrayList);
            }
        }

        public bool DebugVisible => true;

        #endregion Interface implementation
    }
}
