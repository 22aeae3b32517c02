/*
 * Returns a login outcome as a success flag and an error key.
 */
namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    public class LoginResponse
    {
        public LoginResponse()
        {
        }

        public bool Success { get; set; }
        public string LoginErrorKey { get; set; }
    }
}
