/*
 * Constraint kinds numbered from zero: Primary, Unique and NotNull.
 */
namespace NetSQL
{
    public enum NetSqlConstraints
    {
        Primary = 0,
        Unique,
        NotNull
    };
}
