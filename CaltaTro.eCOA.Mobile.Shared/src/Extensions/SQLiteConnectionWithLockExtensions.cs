/*
 * Performs SQLite-Net inserts and updates, including the relationship-aware writes from
 * SQLiteNetExtensions. After each write it copies every written entity whose type is an audit
 * model into that model's audit table. Each public method writes first, then records audits with
 * action A or U, then sets AppHelper.HasDirtyData unless markAsDirty is false or
 * AppHelper.IsSyncingData is set. The WithChildren variants also use reflection to walk
 * cascade-insert relationship properties, so child rows are audited too. InsertAudit builds one
 * parameterised INSERT per entity from the entity table's mapped columns plus six audit columns.
 */
using SQLite.Net;
using SQLiteNetExtensions.Extensions;
using System.Reflection;
using Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CaltaTro.eCOA.Mobile.Shared.Extensions
{
    public static class SQLiteConnectionWithLockExtensions
    {
        /// <summary>
        /// These are the values written to the AuditAction and AuditSource columns.
        /// </summary>
        const string AddAuditAction = "A";
        const string UpdateAuditAction = "U";
        const string DeviceAuditSource = "D";
        const string WebBackupAuditSource = "W";
        private const string AuditActionColumnName = "AuditAction";
        private const string ModifiedByColumnName = "ModifiedBy";
        private const string ModifiedDateColumnName = "ModifiedDate";
        private const string AuditCorrectionIdColumnName = "AuditCorrectionId";
        private const string AuditDeviceIdColumnName = "AuditDeviceId";
        private const string AuditSourceColumnName = "AuditSource";

        /// <summary>
        /// Returns the SQLite result of the insert alone; the audit row is not counted.
        /// </summary>
        public static int InsertWithAudit<T>(this SQLiteConnectionWithLock db, T entity, bool markAsDirty = true)
        {
            var result = db.Insert(entity);

            InsertAudit(db, entity, "A");

            MarkAppAsDirty(markAsDirty);

            return result;
        }

        /// <summary>
        /// The action is recorded as A whether the row was inserted or replaced.
        /// </summary>
        public static int InsertOrReplaceWithAudit<T>(this SQLiteConnectionWithLock db, T entity, bool markAsDirty = true)
        {
            var result = db.InsertOrReplace(entity);

            InsertAudit(db, entity, "A");

            MarkAppAsDirty(markAsDirty);

            return result;
        }

        public static int InsertOrReplaceAllWithAudit<T>(this SQLiteConnectionWithLock db, IEnumerable<T> entities, bool markAsDirty = true)
        {
            var result = db.InsertOrReplaceAll(entities);

            InsertAllAudits(db, entities, "A");

            MarkAppAsDirty(markAsDirty);

            return result;
        }

        /// <summary>
        /// Audits the top entity and then its cascade-insert children. Deeper levels are walked
        /// only when recursive is true, the same flag that is passed to the write.
        /// </summary>
        public static void InsertOrReplaceWithChildrenWithAudit<T>(this SQLiteConnectionWithLock db, T entity, bool recursive = false, bool markAsDirty = true)
        {
            db.InsertOrReplaceWithChildren(entity, recursive);

            InsertAudit(db, entity, "A");

            AuditChildRelationships(db, entity, "A", recursive);

            MarkAppAsDirty(markAsDirty);
        }

        public static void InsertAllWithChildrenWithAudit<T>(this SQLiteConnectionWithLock db, IEnumerable<T> entities, bool recursive = false, bool markAsDirty = true)
        {
            db.InsertAllWithChildren(entities, recursive);

            InsertAllAudits(db, entities, "A");

            AuditAllChildRelationships(db, entities, "A", recursive);

            MarkAppAsDirty(markAsDirty);
        }

        /// <summary>
        /// The action is recorded as U, and the method returns the update count from SQLite.
        /// </summary>
        public static int UpdateWithAudit<T>(this SQLiteConnectionWithLock db, T entity, bool markAsDirty = true)
        {
            var result = db.Update(entity);

            InsertAudit(db, entity, "U");

            MarkAppAsDirty(markAsDirty);

            return result;
        }

        public static int UpdateAllWithAudit<T>(this SQLiteConnectionWithLock db, IEnumerable<T> entities, bool markAsDirty = true)
        {
            var result = db.UpdateAll(entities);

            InsertAllAudits(db, entities, "U");

            MarkAppAsDirty(markAsDirty);

            return result;
        }

        private static void AuditAllChildRelationships<T>(this SQLiteConnectionWithLock db, IEnumerable<T> entities, string auditAction, bool recursive)
        {
            foreach (var entity in entities)
            {
                AuditChildRelationships(db, entity, auditAction, recursive);
            }
        }

        /// <summary>
        /// Only relationships marked cascade-insert and not read-only are audited. A collection
        /// value audits every element, and a single value audits that object; a null value is
        /// skipped inside InsertAudit. When recursive is set, each child's own relationships are
        /// walked the same way.
        /// </summary>
        private static void AuditChildRelationships<T>(this SQLiteConnectionWithLock db, T entity, string auditAction, bool recursive)
        {
            if (entity == null)
            {
                return;
            }

            var entityProps = entity.GetType().GetRelationshipProperties();

            // Iterate over relationship properties
            foreach (var prop in entityProps)
            {
                var attr = prop.GetAttribute<SQLiteNetExtensions.Attributes.RelationshipAttribute>();

                if (attr.ReadOnly || !attr.IsCascadeInsert)
                {
                    continue;
                }

                var val = prop.GetValue(entity, null);

                // Handle single or enumerable values
                if (val is IEnumerable enumerable)
                {
                    InsertAllAudits(db, enumerable, auditAction);
                    
                    if (recursive)
                    {
                        foreach (var element in enumerable)
                        {
                            AuditChildRelationships(db, element, auditAction, recursive);
                        }
                    }
                }
                else
                {
                    InsertAudit(db, val, auditAction);

                    if (recursive)
                    {
                        AuditChildRelationships(db, val, auditAction, recursive);
                    }
                }
            }
        }

        /// <summary>
        /// This method only sets the flag and never clears it. Writes made while IsSyncingData is
        /// true leave the flag unchanged.
        /// </summary>
        private static void MarkAppAsDirty(bool shouldMarkAsDirty)
        {
            if (shouldMarkAsDirty && !AppHelper.IsSyncingData)
            {
                AppHelper.HasDirtyData = true;
            }
        }

        private static void InsertAllAudits(this SQLiteConnectionWithLock db, IEnumerable entities, string auditAction)
        {
            foreach (var entity in entities)
            {
                InsertAudit(db, entity, auditAction);
            }
        }

        /// <summary>
        /// Does nothing for a null entity, for types AuditHelper does not treat as audit models, or
        /// when no audit type is found. Column values come from the entity type's table mapping and
        /// are bound as ? parameters, so the number of placeholders always matches the number of
        /// values.
        /// </summary>
        private static void InsertAudit<T>(this SQLiteConnectionWithLock db, T entity, string auditAction)
        {
            if (entity == null)
            {
                return;
            }

            var entityType = entity.GetType();

            if (AuditHelper.IsAuditModel(entityType))
            {
                var underlyingType = AuditHelper.GetAuditType(entityType);

                if (underlyingType != null)
                {
                    var underlyingTableMapping = db.GetMapping(entityType);

                    var insertColumnsBuilder = new StringBuilder();
                    var insertValuesList = new List<object>();

                    foreach (var column in underlyingTableMapping.InsertColumns)
                    {
                        // A column whose property cannot be found by name is left out of both the
                        // column list and the values, which keeps the two aligned.
                        var property = entityType.GetRuntimeProperty(column.PropertyName);

                        if (property == null)
                        {
                            continue;
                        }

                        insertColumnsBuilder.Append($"\"{column.Name}\",");

                        var columnValue = property.GetValue(entity, null);
                        insertValuesList.Add(columnValue);
                    }

                    // The six audit columns follow the entity columns. AuditSource comes last and
                    // has no trailing comma, which closes the list.
                    insertColumnsBuilder.Append("\"" + AuditActionColumnName + "\",");
                    insertValuesList.Add(auditAction);

                    insertColumnsBuilder.Append("\"" + ModifiedByColumnName + "\",");
                    insertValuesList.Add(AuditHelper.AuditUser ?? string.Empty);

                    insertColumnsBuilder.Append("\"" + ModifiedDateColumnName + "\",");
                    insertValuesList.Add(DateTimeHelper.GetLocalTimeByTimeZone(DateTimeOffset.Now));

                    insertColumnsBuilder.Append("\"" + AuditCorrectionIdColumnName + "\",");
                    insertValuesList.Add(null);

                    insertColumnsBuilder.Append("\"" + AuditDeviceIdColumnName + "\",");
                    insertValuesList.Add(AppHelper.DeviceId);

                    insertColumnsBuilder.Append("\"" + AuditSourceColumnName + "\"");
                    // The source is W when any web backup type is active and D otherwise.
                    insertValuesList.Add(AppHelper.WebBackupType != WebBackupType.None ? WebBackupAuditSource : DeviceAuditSource);

                    StringBuilder queryString = new StringBuilder();
                    queryString.Append($"INSERT INTO \"{underlyingType.Name}\" (");
                    queryString.Append(insertColumnsBuilder);
                    queryString.Append(")");
                    queryString.Append("VALUES (");
                    // Example: an entity with Id and Name gives INSERT INTO "<audit type name>"
                    // ("Id","Name","AuditAction",...,"AuditSource")VALUES (?,?,?,?,?,?,?,?), which
                    // is eight placeholders for eight values.
                    queryString.Append(string.Join(",", insertValuesList.Select(v => "?")));
                    queryString.Append(")");

                    string insertString = queryString.ToString();

                    db.CreateCommand(insertString, insertValuesList.ToArray()).ExecuteNonQuery();
                }
            }
        }
    }
}
