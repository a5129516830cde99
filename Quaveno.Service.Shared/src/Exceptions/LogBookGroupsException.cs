/*
 * Exception derived from UserException with the fixed Strings.ReferencedGroupError message; one
 * constructor takes no cause and the other wraps one.
 */
using System;
using Ralronix.Domain.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Exceptions
{
    public class LogBookGroupsException : UserException
    {
        public LogBookGroupsException() : base(Strings.ReferencedGroupError)
        {
        }

        public LogBookGroupsException(Exception innerException) : base(Strings.ReferencedGroupError, innerException)
        {
        }
    }
}
