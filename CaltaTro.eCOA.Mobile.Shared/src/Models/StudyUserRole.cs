/*
 * A SQLite row joining a user, a role and a site by their ids; only the role gets a navigation
 * property.
 */
using System;
using SQLite.Net.Attributes;
using SQLiteNetExtensions.Attributes;

namespace CaltaTro.eCOA.Mobile.Shared.Models
{
    /// <summary>
    /// A study role that a study user holds at one site.
    /// </summary>
    [Table("StudyUserRole")]
    public class StudyUserRole
    {
        [PrimaryKey]
        public Guid Id { get; set; }

        [ForeignKey(typeof(StudyUser))]
        public Guid StudyUserId { get; set; }

        [ForeignKey(typeof(StudyRole))]
        public Guid StudyRoleId { get; set; }

        [ForeignKey(typeof(Site))]
        public Guid SiteId { get; set; }

        /// <summary>
        /// CascadeRead lets a recursive read of this row also load the role's own relationships.
        /// </summary>
        [ManyToOne(CascadeOperations = CascadeOperation.CascadeRead)]
        public virtual StudyRole StudyRole { get; set; }
    }
}
