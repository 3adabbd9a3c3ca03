/*
 * Two enums: one joins filters with AND or OR, and one names seven comparison operators.
 */
namespace RENNORIX.Framework
{
    public enum SqlWhereFilterOperator
    {
        AND,
        OR,
    }

    public enum SqlWhereFilterValueOperator
    {
        Equals,
        GreaterThan,
        GreaterThanOrEquals,
        LessThan,
        LessThanOrEquals,
        NotEquals,
        Like,        
    }
}
