/*
 * Groups a set of public tuning values with defaults in one mutable object. It has no logic or
 * validation, so readers see whatever a caller last assigned.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class AutoEQParams
    {
        public int nrep = 200;
        public int nrep_opti = 500;
        public int nobest = 40;
        public int nobest_opti = 40;
        public float fr = 0.05f;
        public float gr = 0.05f;
        public float qr = 0.05f;
        public float frp = 0.02f;
        public float grp = 0.02f;
        public float qrp = 0.02f;
        /// <summary>
        /// qdef starts at 2, inside the 0.2 to 12 span that qmin and qmax default to.
        /// </summary>
        public float qdef = 2f;
        public float qmax = 12f;
        public float qmin = 0.2f;
        public float gmax = 15f;
        public float gmin = -40f;
        public float peak_penal = 0.1f;
        public float hole_penal = 0.1f;
        public float dB_advise = 2f;
        public float disp_mes_f;
        public float disp_final_error_f;
    }
}
