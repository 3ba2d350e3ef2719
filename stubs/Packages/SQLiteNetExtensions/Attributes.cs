// Stand-in for the relationship attributes of SQLiteNetExtensions (SQLiteNetExtensions.Attributes).
using System;
using SQLite;

namespace SQLiteNetExtensions.Attributes
{
    /// <summary>
    /// The list of children is filled and written by the WithChildren calls; deriving from
    /// IgnoreAttribute keeps sqlite-net from making a column of it.
    /// </summary>
    public class OneToManyAttribute : IgnoreAttribute
    {
    }

    /// <summary>
    /// The parent object is found through the [ForeignKey] property of this class that names its type.
    /// </summary>
    public class ManyToOneAttribute : IgnoreAttribute
    {
    }

    /// <summary>
    /// Both sides name the same join table, whose two [ForeignKey] properties link their keys.
    /// </summary>
    public class ManyToManyAttribute : IgnoreAttribute
    {
        public ManyToManyAttribute(Type intermediateType)
        {
            IntermediateType = intermediateType;
        }

        public Type IntermediateType { get; }
    }

    /// <summary>
    /// Marks the column that holds the primary key of a row of the named type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ForeignKeyAttribute : Attribute
    {
        public ForeignKeyAttribute(Type foreignType)
        {
            ForeignType = foreignType;
        }

        public Type ForeignType { get; }
    }
}
