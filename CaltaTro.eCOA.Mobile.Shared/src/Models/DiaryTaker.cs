/*
 * Defines the shared login and security fields of a diary taker in two forms. One is an abstract
 * persisted base that sync models such as CareGiver inherit. The other is a plain DTO with the
 * same members for IDiaryTaker. The base gets SyncVersion and IsDirty from DataSyncBase, while the
 * DTO declares its own IsDirty and has no SyncVersion.
 */
using System;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    public abstract class DiaryTakerBase : DataSyncBase, IDiaryTaker
    {
        [PrimaryKey]
        public Guid Id { get; set; }

        public string Pin { get; set; }
        public bool IsTempPin { get; set; }
        public bool IsHandheldTrainingComplete { get; set; }
        public bool IsTabletTrainingComplete { get; set; }
        public short? LoginAttempts { get; set; }
        public Guid? SecurityQuestionId { get; set; }

        /// <summary>
        /// The 100 length applies only to the persisted property; the DTO copy has no such
        /// attribute.
        /// </summary>
        [MaxLength(100)]
        public string SecurityAnswer { get; set; }

        public DateTime? LockoutEndDateUtc { get; set; }
        public bool LockoutEnabled { get; set; }
        public int AccessFailedCount { get; set; }

        [ManyToOne]
        public virtual SecurityQuestion SecurityQuestion { get; set; }
    }

    /// <summary>
    /// Carries no table, key or relationship attributes, unlike the base, so it holds the same
    /// values as a plain object.
    /// </summary>
    public class DiaryTakerDto : IDiaryTaker
    {
        public Guid Id { get; set; }

        public string Pin { get; set; }
        public bool IsTempPin { get; set; }
        public bool IsHandheldTrainingComplete { get; set; }
        public bool IsTabletTrainingComplete { get; set; }
        public short? LoginAttempts { get; set; }
        public Guid? SecurityQuestionId { get; set; }
        public string SecurityAnswer { get; set; }
        public bool IsDirty { get; set; }
        public virtual SecurityQuestion SecurityQuestion { get; set; }
        public DateTime? LockoutEndDateUtc { get; set; }
        public bool LockoutEnabled { get; set; }
        public int AccessFailedCount { get; set; }
    }
}
