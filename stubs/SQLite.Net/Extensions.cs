// Stands in for SQLiteNetExtensions.Extensions: the WithChildren reads and writes over
// sqlite-net-pcl. Reads fill every relationship of an element and descend into the related
// elements only when recursive and the relationship has CascadeRead. Writes store the element and
// the children of its CascadeInsert relationships (their children too when recursive).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensions.Extensions
{
    /// <summary>
    /// Reads and writes objects together with the properties that carry relationship attributes,
    /// which it finds by reflection over sqlite-net's table mappings. A read gets the element and
    /// then fills each relationship. Many-to-many goes through rows of the intermediate type.
    /// One-to-many queries the target table on its key that points back. To-one uses the element's
    /// own key, or for a one-to-one without one, the other side's key. One dictionary per call,
    /// keyed by type and primary key, returns elements already read, so a shared row stays one
    /// instance and cycles end. A write runs in a transaction: it copies to-one targets' primary
    /// keys into the element's keys and inserts or replaces the element. It then sets the back key
    /// on one-to-many children of CascadeInsert relationships and writes them, and a set of written
    /// objects stops repeats.
    /// </summary>
    public static class ReflectionExtensions
    {
        public static List<PropertyInfo> GetRelationshipProperties(this Type type)
        {
            return type.GetRuntimeProperties().Where(p => p.GetAttribute<RelationshipAttribute>() != null).ToList();
        }

        public static T GetAttribute<T>(this PropertyInfo property) where T : Attribute
        {
            return property.GetCustomAttribute<T>(true);
        }

        internal static Type GetElementType(this PropertyInfo property)
        {
            var type = property.PropertyType;
            return type.IsArray ? type.GetElementType() : type.IsGenericType ? type.GetGenericArguments()[0] : type;
        }

        /// <summary>
        /// The key in <paramref name="type"/> that points at <paramref name="target"/>: the named
        /// one, else the ForeignKey one (preferring "PropertyName"+"Id"), else "TypeName"+"Id".
        /// </summary>
        internal static PropertyInfo GetForeignKey(this Type type, Type target, string name = null, string relationshipName = null)
        {
            if (name != null)
            {
                return type.GetRuntimeProperty(name);
            }

            var keys = type.GetRuntimeProperties().Where(p => p.GetAttribute<ForeignKeyAttribute>()?.ForeignType == target).ToList();
            return keys.FirstOrDefault(p => p.Name == relationshipName + "Id") ?? keys.FirstOrDefault() ?? type.GetRuntimeProperty(target.Name + "Id");
        }
    }

    public static class ReadOperations
    {
        public static T GetWithChildren<T>(this SQLiteConnection conn, object pk, bool recursive = false) where T : new()
        {
            var element = conn.Get<T>(pk);
            conn.GetChildren(element, recursive, new Dictionary<(Type, object), object>());
            return element;
        }

        public static T FindWithChildren<T>(this SQLiteConnection conn, object pk, bool recursive = false) where T : new()
        {
            var element = conn.Find<T>(pk);
            if (element != null)
            {
                conn.GetChildren(element, recursive, new Dictionary<(Type, object), object>());
            }
            return element;
        }

        public static List<T> GetAllWithChildren<T>(this SQLiteConnection conn, Expression<Func<T, bool>> filter = null, bool recursive = false) where T : new()
        {
            var query = conn.Table<T>();
            var elements = (filter == null ? query : query.Where(filter)).ToList();
            var loaded = new Dictionary<(Type, object), object>();
            foreach (var element in elements)
            {
                conn.GetChildren(element, recursive, loaded);
            }
            return elements;
        }

        private static void GetChildren(this SQLiteConnection conn, object element, bool recursive, Dictionary<(Type, object), object> loaded)
        {
            var type = element.GetType();
            var pk = conn.GetMapping(type).PK?.GetValue(element);
            // An element read once in this call is not read again, so relationships that lead
            // back to their origin end.
            if (pk != null)
            {
                loaded[(type, pk)] = element;
            }
            loaded[(typeof(ReadOperations), element)] = element;

            foreach (var property in type.GetRelationshipProperties())
            {
                var attribute = property.GetAttribute<RelationshipAttribute>();
                var targetType = property.GetElementType();
                var targetMapping = conn.GetMapping(targetType);
                var related = new List<object>();

                if (attribute is ManyToManyAttribute manyToMany)
                {
                    var intermediateMapping = conn.GetMapping(manyToMany.IntermediateType);
                    var originKey = manyToMany.IntermediateType.GetForeignKey(type, relationshipName: type.Name);
                    var targetKey = manyToMany.IntermediateType.GetForeignKey(targetType, relationshipName: targetType.Name);
                    var links = conn.QueryByKey(intermediateMapping, originKey, pk, loaded);
                    related.AddRange(links.Select(l => targetKey.GetValue(l)).Where(k => k != null).Select(k => conn.Load(targetMapping, k, loaded)).Where(r => r != null));
                }
                else if (attribute is OneToManyAttribute)
                {
                    related.AddRange(conn.QueryByKey(targetMapping, targetType.GetForeignKey(type), pk, loaded));
                }
                else
                {
                    var ownKey = type.GetForeignKey(targetType, attribute.ForeignKey, property.Name);
                    var key = ownKey?.GetValue(element);
                    // A one-to-one without a key of its own is found by the key of the other side.
                    related.Add(key != null ? conn.Load(targetMapping, key, loaded)
                        : ownKey == null && attribute is OneToOneAttribute ? conn.QueryByKey(targetMapping, targetType.GetForeignKey(type), pk, loaded).FirstOrDefault() : null);
                }

                property.SetValue(element, property.PropertyType == targetType ? related.FirstOrDefault() : MakeCollection(property.PropertyType, targetType, related));

                if (recursive && attribute.IsCascadeRead)
                {
                    foreach (var child in related.Where(r => r != null && !loaded.ContainsKey((typeof(ReadOperations), r))))
                    {
                        conn.GetChildren(child, recursive, loaded);
                    }
                }
            }
        }

        private static object Load(this SQLiteConnection conn, TableMapping mapping, object key, Dictionary<(Type, object), object> loaded)
        {
            if (!loaded.TryGetValue((mapping.MappedType, key), out var element))
            {
                element = conn.Find(key, mapping);
            }
            return element;
        }

        private static IEnumerable<object> QueryByKey(this SQLiteConnection conn, TableMapping mapping, PropertyInfo foreignKey, object key, Dictionary<(Type, object), object> loaded)
        {
            if (foreignKey == null || key == null)
            {
                return Enumerable.Empty<object>();
            }
            var rows = conn.Query(mapping, $"select * from \"{mapping.TableName}\" where \"{mapping.FindColumnWithPropertyName(foreignKey.Name).Name}\" = ?", key);
            return rows.Select(r => mapping.PK != null && loaded.TryGetValue((mapping.MappedType, mapping.PK.GetValue(r)), out var known) ? known : r).ToList();
        }

        private static object MakeCollection(Type collectionType, Type elementType, List<object> items)
        {
            if (collectionType.IsArray)
            {
                var array = Array.CreateInstance(elementType, items.Count);
                Array.Copy(items.ToArray(), array, items.Count);
                return array;
            }
            var list = (IList)Activator.CreateInstance(collectionType.IsInterface ? typeof(List<>).MakeGenericType(elementType) : collectionType);
            items.ForEach(i => list.Add(i));
            return list;
        }
    }

    public static class WriteOperations
    {
        public static void InsertOrReplaceWithChildren(this SQLiteConnection conn, object element, bool recursive = false)
        {
            conn.RunInTransaction(() => conn.Write(element, recursive, true, new HashSet<object>()));
        }

        public static void InsertAllWithChildren(this SQLiteConnection conn, IEnumerable elements, bool recursive = false)
        {
            conn.RunInTransaction(() =>
            {
                var written = new HashSet<object>();
                foreach (var element in elements)
                {
                    conn.Write(element, recursive, false, written);
                }
            });
        }

        private static void Write(this SQLiteConnection conn, object element, bool recursive, bool replace, HashSet<object> written, bool descend = true)
        {
            if (element == null || !written.Add(element))
            {
                return;
            }

            var type = element.GetType();
            var relationships = type.GetRelationshipProperties();

            // Keys of this element follow the elements assigned to its to-one relationships.
            foreach (var property in relationships.Where(p => p.PropertyType == p.GetElementType() && !(p.GetAttribute<RelationshipAttribute>() is ManyToManyAttribute)))
            {
                var target = property.GetValue(element);
                var ownKey = type.GetForeignKey(property.PropertyType, property.GetAttribute<RelationshipAttribute>().ForeignKey, property.Name);
                if (target != null && ownKey != null && ownKey.CanWrite)
                {
                    ownKey.SetValue(element, conn.GetMapping(property.PropertyType).PK.GetValue(target));
                }
            }

            if (replace)
            {
                conn.InsertOrReplace(element);
            }
            else
            {
                conn.Insert(element);
            }

            if (!descend)
            {
                return;
            }

            var pk = conn.GetMapping(type).PK?.GetValue(element);
            foreach (var property in relationships)
            {
                var attribute = property.GetAttribute<RelationshipAttribute>();
                // Many-to-many values are skipped here and no intermediate rows are written,
                // unlike SQLite-Net Extensions, which keeps the intermediate table in step with
                // the list.
                if (attribute.ReadOnly || !attribute.IsCascadeInsert || attribute is ManyToManyAttribute)
                {
                    continue;
                }

                var value = property.GetValue(element);
                var children = value is IEnumerable list && property.PropertyType != property.GetElementType() ? list.Cast<object>() : new[] { value };
                var inverseKey = attribute is OneToManyAttribute ? property.GetElementType().GetForeignKey(type) : null;
                foreach (var child in children.Where(c => c != null))
                {
                    inverseKey?.SetValue(child, pk);
                    conn.Write(child, recursive, replace, written, recursive);
                }
            }
        }
    }
}
