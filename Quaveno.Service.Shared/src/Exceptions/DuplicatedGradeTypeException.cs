/*
 * Exception derived from UserException that wraps its cause and always carries the fixed
 * Strings.GradeTypeDuplicatedErrorMsg message.
 */
using Ralronix.Domain.Common;
using GalraTec;
using System;

namespace Quaveno.Service.Shared.Exceptions
{
    public class DuplicatedGradeTypeException : UserException
    {
        public DuplicatedGradeTypeException(Exception innerException) : base(Strings.GradeTypeDuplicatedErrorMsg, innerException)
        { 
        }
    }
}
