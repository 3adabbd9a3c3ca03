/*
 * Enumerates the user filters passed to GetAllUsers, where ALL (0) is the default.
 */
using System.DirectoryServices.AccountManagement;

namespace RENNORIX.Framework
{
    public enum UserQuery
    {
        /// <summary>
        /// Values 1 to 8 cover enabled and password states.
        /// </summary>
        ENABLED = 1,
        DISABLED = 2,
        PASSWORD_NEWER_EXPIRES = 3,
        PASSWORD_EXPIRES = 4,
        PASSWORD_NOT_REQUIRED = 5,
        PASSWORD_REQUIRED = 6,
        PASSWORD_CHANGE_ENABLED = 7,
        PASSWORD_CHANGE_DISABLED = 8,
        /// <summary>
        /// Values 101 to 104 cover account expiry and lockout.
        /// </summary>
        ACCOUNT_NOT_EXPIRED = 101,
        ACCOUNT_EXPIRED = 102,
        ACCOUNT_NOT_LOCKED_OUT = 103,
        ACCOUNT_LOCKED_OUT = 104,

        ALL = 0,
    }
}
