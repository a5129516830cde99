/*
 * Exception derived from UserException that wraps its cause and always carries the fixed
 * Strings.GradeTypeOnDetailsErrorMessage message.
 */
using Ralronix.Domain.Common;
using GalraTec;
using System;

namespace Quaveno.Service.Shared.Exceptions
{
    public class GradeTypeOnDetailsException : UserException
    {
        public GradeTypeOnDetailsException(Exception innerException) : base(Strings.GradeTypeOnDetailsErrorMessage, innerException)
        { 
        }
    }
}
