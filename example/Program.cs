/*
 * Defines a sample plugin that logs its name and arguments, and an entry point that creates a
 * BaseClass host with its own Guid and name, then calls Run on each plugin that GetPlugins
 * returns.
 */
using System;
using RENNORIX.Framework;

namespace Example
{
	/// <summary>
	/// A plugin: the framework finds it beside RENNORIX.Framework.dll and runs it.
	/// </summary>
	public class HelloPlugin : BasePlugin
	{
		public override Guid GetGuid()
		{
			return new Guid("6f1c2a3e-8d4b-4c5a-9e7f-1a2b3c4d5e6f");
		}

		public override string GetName()
		{
			return "Hello";
		}

		public override void Run()
		{
			Log("{0} runs with arguments: {1}", GetName(), string.Join(" ", GetArguments()));
		}
	}

	public static class Program
	{
		public static void Main()
		{
			BaseClass host = new BaseClass(new Guid("0b5e7c1d-2f3a-4b6c-8d9e-0f1a2b3c4d5e"), "Example");

			foreach (IPlugin plugin in host.GetPlugins())
			{
				plugin.Run();
			}
		}
	}
}
