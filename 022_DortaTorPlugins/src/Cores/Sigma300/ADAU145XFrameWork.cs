/*
 * Wraps the Sigma300 base framework, storing the given core information, maximum safe-load size
 * and revision in inherited fields.
 */
namespace DortaTor.Plugins.Cores.Sigma300
{
	public class ADAU145XFrameWork : global::Sigma300.BaseFrameWork
	{
		public const int FRAMEWORK_REVISION = 1;

		public ADAU145XFrameWork(CoreInformation coreinfo, int maxSafeLoad, int revision)
		{
			_coreInfo = coreinfo;
			_maxSafeLoadSize = maxSafeLoad;
			_revision = revision;
		}

	}


}
