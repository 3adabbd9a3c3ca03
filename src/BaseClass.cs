/*
 * Implements the framework identity members by returning the Guid and name fixed at construction.
 */
using System;

namespace RENNORIX.Framework
{
	public class BaseClass : Framework, IFramework
	{
		private readonly Guid guid;
		private readonly string name;

		public BaseClass(Guid guid, string name)
		{
			this.guid = guid;
			this.name = name;
		}

		public override Guid GetGuid()
		{
			return guid;
		}

		public override string GetName()
		{
			return name;
		}
	}
}
