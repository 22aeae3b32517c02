/*
 * Common contract for anyone who fills in diaries. It covers the PIN, training flags, security
 * question and answer, a dirty flag, and lockout state. The SQLite-Net Extensions ManyToOne
 * attribute marks SecurityQuestion as a relationship rather than a plain column.
 */
using System;
using SQLiteNetExtensions.Attributes;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    public interface IDiaryTaker
    {
        Guid Id { get; set; }
        string Pin { get; set; }
        bool IsTempPin { get; set; }
        bool IsHandheldTrainingComplete { get; set; }
        bool IsTabletTrainingComplete { get; set; }
        Guid? SecurityQuestionId { get; set; }
        string SecurityAnswer { get; set; }
        bool IsDirty { get; set; }
        DateTime? LockoutEndDateUtc { get; set; }
        bool LockoutEnabled { get; set; }
        int AccessFailedCount { get; set; }
        [ManyToOne()]SecurityQuestion SecurityQuestion { get; set; }
    }
}
