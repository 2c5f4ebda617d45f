using System;

namespace NetSQL
{
    /// <summary>
    /// A table field.
    /// </summary>
    public class Field : FieldBase
    {
        #region Variables
        /// <summary>
        /// Only set through the name-taking constructors or FieldName; the parameterless and copy
        /// constructors leave it null or set it from the type.
        /// </summary>
        protected string _fieldName;
        /// <summary>
        /// -1 marks a maximum size that was never given; only the five-argument constructor or
        /// MaxLen sets it.
        /// </summary>
        protected short _maxLen = -1;
        /// <summary>
        /// -1 marks a field with no identifier; set only by the four- and five-argument
        /// constructors or Id.
        /// </summary>
        protected short _fieldId = -1;
        #endregion Variables

        #region Methods

        /// <summary>
        /// A table field.
        /// </summary>
        public Field() : base() { }
        /// <summary>
        /// Copies type and length from the given field, then names the field after its data type,
        /// e.g. a field of type NCHAR gets the name "NCHAR". Id and MaxLen stay at -1.
        /// </summary>
        public Field(FieldBase field) { Length = field.Length; Type = field.Type; FieldName = Type.ToString(); }
        /// <summary>
        /// A table field.
        /// </summary>
        /// <param name="type">Data type.</param>
        /// <param name="fieldName">Field name.</param>
        public Field(DbDataType type, string fieldName) : base(type) { _fieldName = fieldName; }

        /// <summary>
        /// A table field.
        /// </summary>
        /// <param name="type">Data type.</param>
        /// <param name="fieldName">Field name.</param>
        /// <param name="len">Field size.</param>
        public Field(DbDataType type, string fieldName, short len)
            : base(type, len) { _fieldName = fieldName; }

        /// <summary>
        /// A table field.
        /// </summary>
        /// <param name="type">Data type.</param>
        /// <param name="fieldName">Field name.</param>
        /// <param name="len">Field size.</param>
        /// <param name="fieldId">Unique field identifier.</param>
        public Field(DbDataType type, string fieldName, short len, short fieldId) : base(type, len) { _fieldId = fieldId; _fieldName = fieldName; }
        /// <summary>
        /// A table field.
        /// </summary>
        /// <param name="type">Data type.</param>
        /// <param name="fieldName">Field name.</param>
        /// <param name="len">Field size.</param>
        /// <param name="fieldId">Unique field identifier.</param>
        /// <param name="maxLen">Maximum field size.</param>
        public Field(DbDataType type, string fieldName, short len, short fieldId, short maxLen) : base(type, len) { _fieldId = fieldId; _maxLen = maxLen; _fieldName = fieldName; }

        #endregion Methods

        #region Accessors

        /// <summary>
        /// Field name.
        /// </summary>
        public string FieldName { get { return _fieldName; } set { _fieldName = value; } }
        /// <summary>
        /// Maximum field size.
        /// </summary>
        public short MaxLen { get { return _maxLen; } set { _maxLen = value; } }
        /// <summary>
        /// Unique field identifier.
        /// </summary>
        public short Id { get { return _fieldId; } set { _fieldId = value; } }

        #endregion Accessors

    }
}
