// Stands in for SQLiteNetExtensions.Attributes: the relationship and foreign key attributes.
// Relationships derive from sqlite-net's Ignore so they are not columns; a foreign key is indexed.
using System;
using SQLite;

namespace SQLiteNetExtensions.Attributes
{
    /// <summary>
    /// Marks relationship properties, which sqlite-net leaves out as columns because these
    /// attributes derive from its Ignore, and foreign key properties, which it indexes.
    /// </summary>
    [Flags]
    public enum CascadeOperation
    {
        CascadeRead = 1,
        CascadeInsert = 2
    }

    [AttributeUsage(AttributeTargets.Property)]
    public abstract class RelationshipAttribute : IgnoreAttribute
    {
        protected RelationshipAttribute(string foreignKey = null)
        {
            ForeignKey = foreignKey;
        }

        public string ForeignKey { get; }
        public CascadeOperation CascadeOperations { get; set; }
        public bool ReadOnly { get; set; }
        public bool IsCascadeRead => CascadeOperations.HasFlag(CascadeOperation.CascadeRead);
        public bool IsCascadeInsert => CascadeOperations.HasFlag(CascadeOperation.CascadeInsert);
    }

    public class ManyToOneAttribute : RelationshipAttribute
    {
        public ManyToOneAttribute(string foreignKey = null) : base(foreignKey)
        {
        }
    }

    public class OneToManyAttribute : RelationshipAttribute
    {
    }

    public class OneToOneAttribute : RelationshipAttribute
    {
        public OneToOneAttribute(string foreignKey = null) : base(foreignKey)
        {
        }
    }

    public class ManyToManyAttribute : RelationshipAttribute
    {
        public ManyToManyAttribute(Type intermediateType)
        {
            IntermediateType = intermediateType;
        }

        public Type IntermediateType { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ForeignKeyAttribute : IndexedAttribute
    {
        public ForeignKeyAttribute(Type foreignType)
        {
            ForeignType = foreignType;
        }

        public Type ForeignType { get; }
    }
}
