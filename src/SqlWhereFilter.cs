/*
 * Typed holders for single WHERE conditions: each subclass constructor takes one value type, an
 * int, a DateTime or a string, and hands it to the abstract base. The base keeps that value as an
 * object beside the column name and the two operators. All four values are set once in the
 * constructor and only read afterwards.
 */
using System;

namespace RENNORIX.Framework
{
	/// <summary>
	/// One condition of a WHERE clause: FilterOperator joins it to the condition before it,
	/// FilterValueOperator compares ColumnName with FilterValue, which is sent as a parameter.
	/// </summary>
	public abstract class SqlWhereFilterBase
	{
		protected SqlWhereFilterBase(SqlWhereFilterOperator filterOperator, string columnName, SqlWhereFilterValueOperator filterValueOperator, object filterValue)
		{
			FilterOperator = filterOperator;
			ColumnName = columnName;
			FilterValueOperator = filterValueOperator;
			FilterValue = filterValue;
		}

		public SqlWhereFilterOperator FilterOperator { get; }

		public string ColumnName { get; }

		public SqlWhereFilterValueOperator FilterValueOperator { get; }

		/// <summary>
		/// An int or DateTime arrives boxed. No argument is checked here, so a null string value or
		/// a null column name is stored as given.
		/// </summary>
		public object FilterValue { get; }
	}

	public class SqlWhereFilterInt32 : SqlWhereFilterBase
	{
		public SqlWhereFilterInt32(SqlWhereFilterOperator filterOperator, string columnName, SqlWhereFilterValueOperator filterValueOperator, int filterValue)
			: base(filterOperator, columnName, filterValueOperator, filterValue)
		{ }
	}

	public class SqlWhereFilterDateTime : SqlWhereFilterBase
	{
		public SqlWhereFilterDateTime(SqlWhereFilterOperator filterOperator, string columnName, SqlWhereFilterValueOperator filterValueOperator, DateTime filterValue)
			: base(filterOperator, columnName, filterValueOperator, filterValue)
		{ }
	}

	public class SqlWhereFilterString : SqlWhereFilterBase
	{
		public SqlWhereFilterString(SqlWhereFilterOperator filterOperator, string columnName, SqlWhereFilterValueOperator filterValueOperator, string filterValue)
			: base(filterOperator, columnName, filterValueOperator, filterValue)
		{ }
	}
}
