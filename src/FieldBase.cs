using System;

namespace NetSQL
{
    /// <summary>
    /// Defines a base class for data fields.
    /// </summary>
    public class FieldBase
    {
        #region Variables
        /// <summary>
        /// NCHAR is the type a field gets when no type is passed to the constructor.
        /// </summary>
        protected DbDataType _type = DbDataType.NCHAR;
        /// <summary>
        /// -1 means no size was given; the type-only and parameterless constructors keep it.
        /// </summary>
        protected short _len = -1;
        #endregion Variables

        #region Methods

        /// <summary>
        /// Defines a base class for data fields.
        /// </summary>
        public FieldBase() { }
        /// <summary>
        /// Copies length and type from another field; a null argument throws
        /// NullReferenceException.
        /// </summary>
        public FieldBase(FieldBase field) { _len = field.Length; _type = field.Type; }
        /// <summary>
        /// Defines a base class for data fields.
        /// </summary>
        /// <param name="type">Data type</param>
        public FieldBase(DbDataType type) { _type = type; }

        /// <summary>
        /// Defines a base class for data fields.
        /// </summary>
        /// <param name="type">Data type</param>
        /// <param name="len">Field size.</param>
        public FieldBase(DbDataType type, short len) { _type = type; _len = len; }

        #endregion Methods

        #region Accessors

        /// <summary>
        /// Data type.
        /// </summary>
        public DbDataType Type { get { return _type; } set { _type = value; } }
        /// <summary>
        /// Field size.
        /// </summary>
        public short Length { get { return _len; } set { _len = value; } }

        #endregion Accessors
 
    }
}
