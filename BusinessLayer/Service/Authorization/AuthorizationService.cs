/*
 * Decides access by comparing one password string against a fixed literal and returns the result;
 * it keeps no state between calls.
 */
namespace OP.BusinessLayer.Service.Authorization
{
    public class AuthorizationService
    {
        #region Constructor
        public AuthorizationService()
        {
        }
        #endregion
        #region Public methods (1)

        public bool IsAuthorized(string password)
        {
            bool authorized = false;
            // Null is handled before Equals is called, which would otherwise throw. Any other
            // value passes only on an exact, case-sensitive match.
            if (password == null)
            {
                authorized = false;
            }
            else if (password.Equals("PASSWORD_PLACEHOLDER"))
            {
                authorized = true;
            }
            return authorized;
        }

        #endregion
    }
}
