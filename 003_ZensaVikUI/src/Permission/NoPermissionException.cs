/*
 * An exception type whose only data is the message passed to Exception.
 */
using System;

namespace ZensaVik.UI.Permission
{
    public class NoPermissionException : Exception
    {
        public NoPermissionException(string message)
            : base(message)
        {
        }
    }
}
