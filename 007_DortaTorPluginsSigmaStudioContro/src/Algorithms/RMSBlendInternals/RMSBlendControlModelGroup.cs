/*
 * Groups two RMSBlendControlModel instances, A and B, with a stage name prefix string, all held as
 * plain read-write properties.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSBlendInternals
{
    public class RMSBlendControlModelGroup
    {
        private string _stageNamePrefix;

        /// <summary>
        /// Each model field starts as a new instance, but the only constructor replaces both with
        /// its arguments, which may be null.
        /// </summary>
        private RMSBlendControlModel _controlModels_A = new RMSBlendControlModel();

        private RMSBlendControlModel _controlModels_B = new RMSBlendControlModel();

        /// <summary>
        /// Stores the three arguments as given, with no checks.
        /// </summary>
        public RMSBlendControlModelGroup(RMSBlendControlModel _a, RMSBlendControlModel _b, string _stageNamePrefix)
        {
            ControlModels_A = _a;
            ControlModels_B = _b;
            StageNamePrefix = _stageNamePrefix;
        }

        public string StageNamePrefix
        {
            get
            {
                return _stageNamePrefix;
            }
            set
            {
                _stageNamePrefix  = value;
            }
        }

        public RMSBlendControlModel ControlModels_A
        {
            get
            {
                return _controlModels_A;
            }
            set
            {
                _controlModels_A = value;
            }
        }

        public RMSBlendControlModel ControlModels_B
        {
            get
            {
                return _controlModels_B;
            }
            set
            {
                _controlModels_B = value;
            }
        }
    }
}
