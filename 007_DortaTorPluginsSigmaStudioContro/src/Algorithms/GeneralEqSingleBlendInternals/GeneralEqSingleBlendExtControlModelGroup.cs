/*
 * Bundles two GeneralEqSingleBlendControlModel objects, A and B, with a text prefix into one item.
 * Both constructors first fill the fields with new models and an empty prefix. They then overwrite
 * those fields through the setters with the arguments, so the properties end up holding exactly
 * the objects passed in, null included.
 */
using System;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.GeneralEqSingleBlendInternals
{
    public class GeneralEqSingleBlendExtControlModelGroup
    {
        private String _stageNamePrefix;
		private GeneralEqSingleBlendControlModel _controlModels_A;
		private GeneralEqSingleBlendControlModel _controlModels_B;

        public GeneralEqSingleBlendExtControlModelGroup(GeneralEqSingleBlendControlModel _a, GeneralEqSingleBlendControlModel _b)
        {
            _stageNamePrefix = String.Empty;
			_controlModels_A = new GeneralEqSingleBlendControlModel();
            _controlModels_B = new GeneralEqSingleBlendControlModel();

            ControlModels_A = _a;
            ControlModels_B = _b;
        }

        /// <summary>
        /// The parameter has the same name as the field, so the empty-prefix line needs "this." to
        /// reach the field, while the StageNamePrefix assignment reads the parameter.
        /// </summary>
        public GeneralEqSingleBlendExtControlModelGroup(GeneralEqSingleBlendControlModel _a, GeneralEqSingleBlendControlModel _b, String _stageNamePrefix)
        {
            this._stageNamePrefix = String.Empty;

            _controlModels_A = new GeneralEqSingleBlendControlModel();
            _controlModels_B = new GeneralEqSingleBlendControlModel();

            ControlModels_A = _a;
            ControlModels_B = _b;
            StageNamePrefix = _stageNamePrefix;
        }

        /// <summary>
        /// Plain get/set pairs with no change notification, so replacing a model or prefix after
        /// construction does not tell any bound view.
        /// </summary>
        public String StageNamePrefix { get { return _stageNamePrefix; } set { _stageNamePrefix = value; } }
        public GeneralEqSingleBlendControlModel ControlModels_A { get {return _controlModels_A; } set { _controlModels_A = value; } }
        public GeneralEqSingleBlendControlModel ControlModels_B { get {return _controlModels_B; } set { _controlModels_B = value; } }
    }
}
