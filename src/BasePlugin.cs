/*
 * Abstract plugin base whose subclasses supply their work in Run.
 */
using System.ServiceProcess;

namespace RENNORIX.Framework
{
	public abstract class BasePlugin : Framework, IFramework, IPlugin
	{
		public abstract void Run();
	}
}
