/*
 * Creates, updates, empties and drops the shadow audit tables that mirror selected model tables in
 * SQLite. AuditMappings pairs each audited model type with its audit type, and the table methods
 * look types up there, so a model with no entry is skipped. CreateAuditTable builds an audit table
 * by rewriting the model table's own CREATE statement, so the model table must exist first. On
 * later runs it adds any columns the model table has gained. AuditUser holds the name set by
 * SetDiaryTakerAuditUser.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using SQLite.Net;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Models.Audit;

namespace CaltaTro.eCOA.Mobile.Shared.Helpers
{
    public static class AuditHelper
    {
        /// <summary>
        /// Table names come from each type's Name, so these pairs also fix the SQL table names used
        /// below.
        /// </summary>
        private static readonly Dictionary<Type, Type> AuditMappings = new Dictionary<Type, Type>
        {
            { typeof(Answer), typeof(AnswerAudit) },
            { typeof(AnswerScore), typeof(AnswerScoreAudit) },
            { typeof(CareGiver), typeof(CareGiverAudit) },
            { typeof(Device), typeof(DeviceAudit) },
            { typeof(DiaryEntry), typeof(DiaryEntryAudit) },
            { typeof(PatientAttribute), typeof(PatientAttributeAudit) },
            { typeof(Patient), typeof(PatientAudit) },
            { typeof(PatientVisit), typeof(PatientVisitAudit) }
        };

        private const string GetTableSchemaSql = "SELECT sql FROM sqlite_master WHERE type='table' AND name='{0}'";
        private const string CreateTablePrefix = "CREATE TABLE \"";
        private const string AuditCreateTablePrefix = "CREATE TABLE IF NOT EXISTS \"";
        private const string PrimaryKeyText = "primary key";
        private const string CreateTableSuffix = ")";
        /// <summary>
        /// Appended after the model's columns; these match the extra properties of the audit
        /// classes.
        /// </summary>
        private const string AuditCreateTableSuffix = ",\n" +
                                                      "\"ModifiedBy\" varchar(255) ,\n" +
                                                      "\"ModifiedDate\" bigint ,\n" +
                                                      "\"AuditAction\" varchar ,\n" +
                                                      "\"AuditCorrectionId\" varchar(36), \n" +
                                                      "\"AuditSource\" varchar ,\n" +
                                                      "\"AuditDeviceId\" varchar " + 
                                                      ")";
        private const string AuditCheckTableExistsSql = "SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = '{0}'";
        private const string TableInfoQuery = "PRAGMA table_info({0})";
        private const string AlterAuditTableSql = "ALTER TABLE {0} ADD COLUMN {1} {2} NULL";

        public static string AuditUser { get; set; }

        /// <summary>
        /// Checks only for the IAuditRecord interface, independently of AuditMappings, so a type
        /// can pass here yet have no audit table.
        /// </summary>
        public static bool IsAuditModel(Type modelType)
        {
            return typeof(IAuditRecord).GetTypeInfo().IsAssignableFrom(modelType.GetTypeInfo());
        }

        public static void CreateAuditTable(SQLiteConnectionWithLock db, Type modelType)
        {
            var auditType = GetAuditType(modelType);
            if (auditType != null)
            {
                // Check if audit table already exists
                var exists = string.Format(AuditCheckTableExistsSql, auditType.Name);
                if (db.ExecuteScalar<int>(exists) == 0)
                {
                    var sql = string.Format(GetTableSchemaSql, modelType.Name);
                    var schema = db.ExecuteScalar<string>(sql);

                    // Example: CREATE TABLE "Answer"("Id" varchar primary key not null, "Text"
                    // varchar) becomes CREATE TABLE IF NOT EXISTS "AnswerAudit"("Id" varchar  not
                    // null, "Text" varchar, followed by the audit columns and the closing
                    // parenthesis. If the model table is missing, schema is null and Replace
                    // throws.
                    schema = schema.Replace(CreateTablePrefix + modelType.Name, AuditCreateTablePrefix + auditType.Name);
                    // Removing the primary key lets several audit rows share one record id. The
                    // match is case-sensitive, so only the lowercase text is removed.
                    schema = schema.Replace(PrimaryKeyText, string.Empty);
                    // Cuts at the last ')' so the audit columns go inside the column list; this
                    // relies on the statement ending with that parenthesis.
                    var lastIndex = schema.LastIndexOf(CreateTableSuffix);
                    schema = schema.Remove(lastIndex);
                    schema += AuditCreateTableSuffix;
                    db.Execute(schema);
                }
                else
                {
                    // Needed in case new columns are added
                    // so we can alter the table to match
                    var existingColumns = db.GetTableInfo(auditType.Name);

                    string sql = string.Format(TableInfoQuery, modelType.Name);
                    // Holds every column of the model table. Each is checked against the audit
                    // table by exact name, and ones already present are skipped.
                    var missingColumns = db.Query<SqliteColumninfo>(sql);

                    foreach (var baseTableColumn in missingColumns)
                    {
                        if (!existingColumns.Exists(x => x.Name == baseTableColumn.name))
                        {
                            string alterQuery = string.Format(AlterAuditTableSql,  auditType.Name, baseTableColumn.name, baseTableColumn.type);
                            // Only missing columns are added, and they are nullable. Columns
                            // dropped from the model stay in the audit table.
                            db.Execute(alterQuery);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing for types without an audit mapping.
        /// </summary>
        public static void DropAuditTable(SQLiteConnectionWithLock db, Type modelType)
        {
            var auditType = GetAuditType(modelType);
            if (auditType != null)
            {
                db.DropTable(auditType);
            }
        }

        /// <summary>
        /// Empties every mapped audit table but keeps the tables; each table must already exist or
        /// its DELETE fails.
        /// </summary>
        public static void CleanUpAuditData(SQLiteConnectionWithLock db)
        {
            foreach (var auditMapping in AuditMappings)
            {
                db.Execute("DELETE FROM " + auditMapping.Value.Name);
            }
        }

        /// <summary>
        /// Returns null for unmapped types, which CreateAuditTable and DropAuditTable treat as
        /// "skip".
        /// </summary>
        public static Type GetAuditType(Type modelType)
        {
            Type auditType = null;
            AuditMappings.TryGetValue(modelType, out auditType);

            return auditType;
        }

        public static void SetDiaryTakerAuditUser(string auditUser)
        {
            AuditUser = auditUser;
        }
    }

    public class SqliteColumninfo
    {
        public string cid { get; set; }
        public string name { get; set; }
        public string type { get; set; }
        public int notnull { get; set; }
        public int dflt_value { get; set; }
        public int pk { get; set; }
    }
}
