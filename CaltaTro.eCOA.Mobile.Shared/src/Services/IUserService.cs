/*
 * Finds a study user by user name and signs in with email, password and site id.
 */
using System;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public interface IUserService
    {
        StudyUser GetUserByUserName(string username);

        LoginResponse Login(string email, string password, Guid siteId);
    }
}
