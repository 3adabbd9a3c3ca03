/*
 * Extension methods that read a typed column by name rather than by ordinal. Each one resolves the
 * ordinal with GetOrdinal, then calls the reader's typed getter. Any exception along the way turns
 * into the caller's default value. That covers an unknown name, for which GetOrdinal throws, and a
 * value the typed getter rejects, such as a database null. A missing column and a null value
 * therefore both return the same default.
 */
using System;
using System.Data;
using System.Text;

namespace RENNORIX.Framework
{
	public static class IDataReaderExtensions
	{
		public static bool GetBoolean(this IDataReader dataReader, string name,
			bool defaultValue = false)
		{
			try
			{
				// For example, GetBoolean("Active", true) on a reader with no Active column
				// returns true instead of throwing.
				return dataReader.GetBoolean(dataReader.GetOrdinal(name));
			}
			catch
			{
				return defaultValue;
			}
		}

		public static short GetInt16(this IDataReader dataReader, string name,
			short defaultValue = 0)
		{
			try
			{
				return dataReader.GetInt16(dataReader.GetOrdinal(name));
			}
			catch
			{
				return defaultValue;
			}
		}

		public static int GetInt32(this IDataReader dataReader, string name,
			int defaultValue = 0)
		{
			try
			{
				return dataReader.GetInt32(dataReader.GetOrdinal(name));
			}
			catch
			{
				return defaultValue;
			}
		}

		public static long GetInt64(this IDataReader dataReader, string name,
			long defaultValue = 0)
		{
			try
			{
				return dataReader.GetInt64(dataReader.GetOrdinal(name));
			}
			catch
			{
				return defaultValue;
			}
		}

		public static float GetFloat(this IDataReader dataReader, string name,
			float defaultValue = 0)
		{
			try
			{
				return dataReader.GetFloat(dataReader.GetOrdinal(name));
			}
			catch
			{
				return defaultValue;
			}
		}

		public static double GetDouble(this IDataReader dataReader, string name,
			double defaultValue = 0)
		{
			try
			{
				return dataReader.GetDouble(dataReader.GetOrdinal(name));
			}
			catch
			{
				return defaultValue;
			}
		}

		public static decimal GetDecimal(this IDataReader dataReader, string name,
			decimal defaultValue = 0)
		{
			try
			{
				return dataReader.GetDecimal(dataReader.GetOrdinal(name));
			}
			catch
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// The default, default(DateTime), is DateTime.MinValue.
		/// </summary>
		public static DateTime GetDateTime(this IDataReader dataReader, string name,
			DateTime defaultValue = default(DateTime))
		{
			try
			{
				return dataReader.GetDateTime(dataReader.GetOrdinal(name));
			}
			catch
			{
				return defaultValue;
			}
		}

		public static Guid GetGuid(this IDataReader dataReader, string name,
			Guid defaultValue = default(Guid))
		{
			try
			{
				return dataReader.GetGuid(dataReader.GetOrdinal(name));
			}
			catch
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// The default here is null, not an empty string.
		/// </summary>
		public static string GetString(this IDataReader dataReader, string name,
			string defaultValue = null)
		{
			try
			{
				return dataReader.GetString(dataReader.GetOrdinal(name));
			}
			catch
			{
				return defaultValue;
			}
		}
	}
}
