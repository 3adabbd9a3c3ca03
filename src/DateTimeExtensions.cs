/*
 * Reports whether a DateTime equals exactly DateTime.MinValue or DateTime.MaxValue.
 */
using System;

namespace RENNORIX.Framework
{
	public static class DateTimeExtensions
	{
		public static bool IsMinOrMax(this DateTime value)
		{
			return
				value.Equals(DateTime.MinValue)
				|| value.Equals(DateTime.MaxValue);
		}
	}
}
