/*
 * Logical connectives And and Or numbered from zero, with None as the last value.
 */
namespace NetSQL
{
    public enum LogicalOperator
    {
        And = 0,
        Or,
        None
    }
}
