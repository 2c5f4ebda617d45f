/*
 * Result codes with Success as zero, followed by the error kinds.
 */
namespace NetSQL
{
    public enum MyDbErrorType
    {
        Success = 0,
        EmptyOrNullInput,
        ColumnsAndValuesMismatch,
        FirstColumnConstraintViolation,
        UnSupportedType,
        InvalidInput
    }
}
