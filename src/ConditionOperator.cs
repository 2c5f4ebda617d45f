/*
 * Comparison operators numbered from zero, with None as the last value.
 */
namespace NetSQL
{
    public enum ConditionOperator
    {
        Equal = 0,
        NotEqual,
        Greater,
        Less,
        GreaterOrEqual,
        LessOrEqual,
        Like,
        In,
        None
    }
}
