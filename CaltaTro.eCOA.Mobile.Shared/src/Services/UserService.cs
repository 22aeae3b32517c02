/*
 * Signs study users in against the local database. A lookup by user name, case-insensitive, loads
 * the user with roles and collects the system actions those roles grant. Login then checks, in
 * order: that the user exists and is active, the lockout, the password hash and site access. Each
 * completed password check writes the user's failure count and lockout end back to the database.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using SQLite.Net;
using SQLiteNetExtensions.Extensions;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services.Base;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    /// <summary>
    /// Offline sign-in of study users synced from the server. The stored password hash has the
    /// ASP.NET Identity form: base64 of a 0 byte, a 16-byte salt and a 32-byte PBKDF2 (HMAC-SHA1,
    /// 1000 iterations) key. Repeated failures lock a user with lockout enabled out for a while.
    /// </summary>
    public class UserService : BaseService, IUserService
    {
        /// <summary>
        /// Example: with lockout enabled, the fifth wrong password in a row sets the lockout end
        /// five minutes ahead and resets the count to 0.
        /// </summary>
        public const int MaxFailedAccessAttempts = 5;
        public static readonly TimeSpan LockoutTime = TimeSpan.FromMinutes(5);

        /// <summary>
        /// These keys are returned as LoginErrorKey for the caller to translate.
        /// </summary>
        public const string InvalidLoginKey = "InvalidLogin";
        public const string LockedOutKey = "UserLockedOut";
        public const string NoSiteAccessKey = "UserNoSiteAccess";

        public UserService(SQLiteConnectionWithLock sqliteConnection) : base(sqliteConnection) { }

        public StudyUser GetUserByUserName(string username)
        {
            // Both sides are lowercased, and the first match wins. The recursive load fills
            // StudyUserRoles, which the lines below and Login rely on.
            var user = db.GetAllWithChildren<StudyUser>(u => u.UserName.ToLower() == username.ToLower(), true).FirstOrDefault();

            if (user != null)
            {
                // Actions are collected through the role-to-action link table; Distinct drops an
                // action that two roles both grant.
                var roleIds = user.StudyUserRoles.Select(r => r.StudyRoleId).ToList();
                var actionIds = db.Table<SystemActionStudyRole>().Where(a => roleIds.Contains(a.StudyRoleId))
                    .Select(a => a.SystemActionId).Distinct().ToList();
                user.SystemActions = db.Table<SystemAction>().Where(a => actionIds.Contains(a.Id)).ToList();
            }

            return user;
        }

        public LoginResponse Login(string email, string password, Guid siteId)
        {
            // A null email becomes empty, so it matches only a user whose name is empty.
            var user = GetUserByUserName(email ?? string.Empty);

            // Unknown and inactive users get the same key, and neither touches any counter.
            if (user == null || !user.IsActive)
            {
                return new LoginResponse { LoginErrorKey = InvalidLoginKey };
            }

            // A null lockout end never compares greater, so such a user is not locked out. A
            // locked user is refused before the password check, so the count does not grow during
            // the lockout.
            if (user.LockoutEnabled && user.LockoutEndDateUtc > DateTime.UtcNow)
            {
                return new LoginResponse { LoginErrorKey = LockedOutKey };
            }

            if (!VerifyHashedPassword(user.PasswordHash, password))
            {
                // Without lockout enabled, the count keeps growing and never locks the user.
                user.AccessFailedCount++;
                var lockedOut = user.LockoutEnabled && user.AccessFailedCount >= MaxFailedAccessAttempts;
                if (lockedOut)
                {
                    user.LockoutEndDateUtc = DateTime.UtcNow.Add(LockoutTime);
                    // Reset so that once the lockout has passed, the user again has five attempts.
                    user.AccessFailedCount = 0;
                }
                db.Update(user);

                // The attempt that triggers the lockout already reports LockedOutKey.
                return new LoginResponse { LoginErrorKey = lockedOut ? LockedOutKey : InvalidLoginKey };
            }

            // Cleared on every correct password, even when the site check below then fails.
            user.AccessFailedCount = 0;
            user.LockoutEndDateUtc = null;
            db.Update(user);

            // The site check comes last, so a correct password for the wrong site still resets the
            // counters.
            if (!user.StudyUserRoles.Any(r => r.SiteId == siteId))
            {
                return new LoginResponse { LoginErrorKey = NoSiteAccessKey };
            }

            return new LoginResponse { Success = true };
        }

        private static bool VerifyHashedPassword(string hashedPassword, string password)
        {
            // A missing hash or a null password fails without throwing.
            if (string.IsNullOrEmpty(hashedPassword) || password == null)
            {
                return false;
            }

            byte[] stored;
            try
            {
                stored = Convert.FromBase64String(hashedPassword);
            }
            catch (FormatException)
            {
                return false;
            }

            // 1 marker byte, then 16 salt bytes, then 32 key bytes, for 49 bytes in all. Any other
            // length or marker fails.
            if (stored.Length != 49 || stored[0] != 0)
            {
                return false;
            }

            // The salt is bytes 1 to 16, and the derived key is 32 bytes long to match the stored
            // one.
            var key = Rfc2898DeriveBytes.Pbkdf2(password, stored.AsSpan(1, 16), 1000, HashAlgorithmName.SHA1, 32);
            // FixedTimeEquals takes the same time wherever the first differing byte lies.
            return CryptographicOperations.FixedTimeEquals(key, stored.AsSpan(17, 32));
        }
    }
}
