/*
 * Null-tolerant string helpers for comparison, defaulting and parsing.
 */
using System;

namespace RENNORIX.Framework
{
	public static class StringExtensions
	{
		public static bool EqualsHandleNull(this string value1, string value2)
		{
			if (value1 == null && value2 == null)
			{
				return true;
			}
			else if
			(
			(value1 == null && value2 != null) ||
			(value1 != null && value2 == null)
			)
			{
				return false;
			}

			// Both values are non-null here. Equals is ordinal and case-sensitive, so "a" and "A"
			// differ.
			return value1.Equals(value2);
		}

		public static string GetNotNull(this string value, string nullValue = "")
		{
			if (value == null)
			{
				return nullValue;
			}

			return value;
		}

		/// <summary>
		/// Null, "abc" and "3000000000", which overflows, all return defaultvalue, because any
		/// exception from int.Parse is caught.
		/// </summary>
		public static int ToInt32(this string value, int defaultvalue = 0)
		{
			try
			{
				return int.Parse(value);
			}
			catch
			{
				return defaultvalue;
			}
		}

		public static bool IsNullOrWhiteSpace(this string value)
		{
			return string.IsNullOrWhiteSpace(value);
		}
	}
}
