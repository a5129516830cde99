/*
 * Exception derived from UserException that wraps its cause under the fixed
 * Strings.ReferencedTagError message.
 */
using System;
using Ralronix.Domain.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Exceptions
{
    public class ReferencedTagException : UserException
    {
        public ReferencedTagException(Exception innerException) : base(Strings.ReferencedTagError, innerException)
        {
        }
    }
}
