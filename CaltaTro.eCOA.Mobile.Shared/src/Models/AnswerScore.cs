/*
 * Holds two double values, EAP and SEM, under a Guid key, and inherits SyncVersion and IsDirty
 * from DataSyncBase for syncing.
 */
using System;
using SQLite.Net.Attributes;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    public class AnswerScore : DataSyncBase, IDataSyncObject, IAuditRecord
    {
        public AnswerScore()
        {
        }

        [PrimaryKey]
        public Guid Id { get; set; }

        public double EAP { get; set; }

        public double SEM { get; set; }
    }
}
