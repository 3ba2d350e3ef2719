// Stand-in for the relationship reads and writes of SQLiteNetExtensions, done on a sqlite-net connection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensions
{
    /// <summary>
    /// Works on the synchronous connection so the async extensions can run each call in one
    /// transaction; table and column names always come from sqlite-net's own mapping.
    /// </summary>
    internal static class Relations
    {
        /// <summary>
        /// Fills every relation one level deep, so children come back without their own children.
        /// </summary>
        public static void FillChildren(SQLiteConnection connection, object element)
        {
            var type = element.GetType();
            var key = connection.GetMapping(type).PK.GetValue(element);
            foreach (var property in type.GetProperties())
            {
                if (property.IsDefined(typeof(ManyToOneAttribute), true))
                {
                    var foreignKey = ForeignKeyTo(type, property.PropertyType).GetValue(element);
                    var parent = foreignKey == null ? null : connection.Find(foreignKey, connection.GetMapping(property.PropertyType));
                    property.SetValue(element, parent);
                }
                else if (property.IsDefined(typeof(OneToManyAttribute), true))
                {
                    var childType = ElementType(property.PropertyType);
                    var childMap = connection.GetMapping(childType);
                    var sql = $"select * from \"{childMap.TableName}\" where \"{Column(childMap, ForeignKeyTo(childType, type))}\" = ?";
                    property.SetValue(element, ToList(childType, connection.Query(childMap, sql, key)));
                }
                else if (property.GetCustomAttribute<ManyToManyAttribute>(true) is ManyToManyAttribute manyToMany)
                {
                    var otherType = ElementType(property.PropertyType);
                    var otherMap = connection.GetMapping(otherType);
                    var joinType = manyToMany.IntermediateType;
                    var joinMap = connection.GetMapping(joinType);
                    var sql = $"select o.* from \"{otherMap.TableName}\" o join \"{joinMap.TableName}\" j"
                        + $" on o.\"{otherMap.PK.Name}\" = j.\"{Column(joinMap, ForeignKeyTo(joinType, otherType))}\""
                        + $" where j.\"{Column(joinMap, ForeignKeyTo(joinType, type))}\" = ?";
                    property.SetValue(element, ToList(otherType, connection.Query(otherMap, sql, key)));
                }
            }
        }

        /// <summary>
        /// A null relation is left as stored; a ManyToMany list, even an empty one, becomes the whole relation.
        /// </summary>
        public static void InsertOrReplaceWithChildren(SQLiteConnection connection, object element)
        {
            var type = element.GetType();
            var properties = type.GetProperties();

            // The parent goes first, because the element's own row carries its key.
            foreach (var property in properties.Where(p => p.IsDefined(typeof(ManyToOneAttribute), true)))
            {
                var parent = property.GetValue(element);
                if (parent != null)
                {
                    // The parent row is written here on every call. In SQLiteNetExtensions, a call
                    // that is not recursive or has no cascade-insert option writes only the
                    // element's own row, its foreign keys and the join-table links, and leaves
                    // related rows as they are.
                    connection.InsertOrReplace(parent);
                    SetKey(ForeignKeyTo(type, property.PropertyType), element, KeyOf(connection, parent));
                }
            }

            connection.InsertOrReplace(element);
            var key = KeyOf(connection, element);

            foreach (var property in properties)
            {
                if (!(property.GetValue(element) is IEnumerable items))
                {
                    continue;
                }

                if (property.IsDefined(typeof(OneToManyAttribute), true))
                {
                    var childType = ElementType(property.PropertyType);
                    var foreignKey = ForeignKeyTo(childType, type);
                    foreach (var child in items)
                    {
                        SetKey(foreignKey, child, key);
                        // Each child row is written here in full. In the same case the real
                        // library only updates the children's foreign key column.
                        connection.InsertOrReplace(child);
                    }
                }
                else if (property.GetCustomAttribute<ManyToManyAttribute>(true) is ManyToManyAttribute manyToMany)
                {
                    var joinType = manyToMany.IntermediateType;
                    var joinMap = connection.GetMapping(joinType);
                    var thisKey = ForeignKeyTo(joinType, type);
                    var otherKey = ForeignKeyTo(joinType, ElementType(property.PropertyType));
                    connection.Execute($"delete from \"{joinMap.TableName}\" where \"{Column(joinMap, thisKey)}\" = ?", key);

                    var linked = new HashSet<object>();
                    foreach (var other in items)
                    {
                        // The related row itself is written here as well. In the same case the
                        // real library only rewrites the join table.
                        connection.InsertOrReplace(other);
                        var otherValue = KeyOf(connection, other);
                        if (linked.Add(otherValue))
                        {
                            var join = Activator.CreateInstance(joinType);
                            SetKey(thisKey, join, key);
                            SetKey(otherKey, join, otherValue);
                            connection.Insert(join);
                        }
                    }
                }
            }
        }

        static object KeyOf(SQLiteConnection connection, object row)
        {
            return connection.GetMapping(row.GetType()).PK.GetValue(row);
        }

        static PropertyInfo ForeignKeyTo(Type type, Type target)
        {
            var property = type.GetProperties().FirstOrDefault(p => p.GetCustomAttribute<ForeignKeyAttribute>(true)?.ForeignType.IsAssignableFrom(target) == true);
            return property ?? throw new InvalidOperationException($"{type.Name} has no [ForeignKey(typeof({target.Name}))] property.");
        }

        static string Column(TableMapping map, PropertyInfo property)
        {
            return map.FindColumnWithPropertyName(property.Name).Name;
        }

        static void SetKey(PropertyInfo property, object target, object value)
        {
            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            property.SetValue(target, value == null || type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type));
        }

        static Type ElementType(Type listType)
        {
            return listType.IsArray ? listType.GetElementType() : listType.GetGenericArguments()[0];
        }

        /// <summary>
        /// A List of the element type fits both the List and the IList properties of the callers.
        /// </summary>
        static IList ToList(Type elementType, IEnumerable<object> rows)
        {
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
            foreach (var row in rows)
            {
                list.Add(row);
            }

            return list;
        }
    }
}
