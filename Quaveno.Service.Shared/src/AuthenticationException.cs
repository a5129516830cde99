/*
 * Defines the exception types the service throws for sign-in, permission and route-execution
 * failures, each supplying its user-facing message from the Strings resources. Authentication
 * failures derive from AuthenticationException, which is itself a SecurityException from
 * Ralronix.Domain.Common, so callers can catch the whole family through that base. Route errors
 * derive from UserException instead. Most subclasses only fix a message. The message-taking
 * constructors treat their text as a composite format string filled with the extra arguments.
 */
using Ralronix.Domain.Common;
using GalraTec;
using Quaveno.Service.Shared.Configuration;
using System;
using System.Security;
using SecurityException = Ralronix.Domain.Common.SecurityException;

namespace Quaveno.Service.Shared
{
    public class AuthenticationException : SecurityException
    {
        public AuthenticationException() 
            : this(Strings.AuthErrorUserOrPasswordNotMatch)
        { }

        /// <summary>
        /// The message goes through string.Format even when args is empty, and subclasses that pass
        /// only a resource string reach the base through this overload too.
        /// </summary>
        public AuthenticationException(string message, params object[] args) 
	        : base(string.Format(message, args))
	    { }

        public AuthenticationException(Exception innerException) 
            : base(Strings.AuthErrorUserOrPasswordNotMatch, innerException)
        { }
    }

    public class AuthorizationException : SecurityException
    {
        /// <summary>
        /// Carries no message of its own and leaves it to the parameterless SecurityException
        /// constructor.
        /// </summary>
        public AuthorizationException() : base()
        { }

        public AuthorizationException(string message, params object[] args) : base(string.Format(message, args))
        { }
    }

    public class AuthenticationRequiredException : AuthenticationException
    {
        public AuthenticationRequiredException()
           : base(Strings.AuthenticationRequired)
        { }
    }

    public class AuthenticationTokenException : AuthenticationException
    {
        public AuthenticationTokenException()
           : base(Strings.AuthErrorUserNotAllowed)
        { }

        public AuthenticationTokenException(string message, params object[] args) : base(message, args)
        { }

        public AuthenticationTokenException(Exception innerException)
            : base(Strings.AuthErrorUserNotAllowed, innerException)
        { }
    }

    public class UserNotFoundException : AuthenticationException
    {
        public UserNotFoundException()
            : base(Strings.AuthErrorUserNotFound)
        { }
    }

    public class UserNotAllowedAutheticationException : AuthenticationException
    {
        public UserNotAllowedAutheticationException()
            : base(Strings.AuthErrorUserNotAllowed)
        { }
    }
    public class AnonymousAuthenticationByRegisteredUserException : AuthenticationException
    {
        public AnonymousAuthenticationByRegisteredUserException()
            : base(Strings.EmailAlreadyRegistered)
        { }
    }

    public class UserDisabledAutheticationException : AuthenticationException
    {
        public UserDisabledAutheticationException()
            : base(Strings.AuthErrorUserIsDisabled)
        { }
    }

    public class InvalidCredentialsException : AuthenticationException
    {
        public InvalidCredentialsException()
            : base(Strings.AuthErrorUserOrPasswordNotMatch)
        { }
    }

    public class DuplicatedRouteGoalException : UserException
    {
        public DuplicatedRouteGoalException(Exception innerException)
            : base(Strings.RouteGoalDuplicatedErrorMsg, innerException)
        { }
    }

    /// <summary>
    /// With no arguments, or with only an inner exception, the message says a new item can't be
    /// created. The protected overloads let subclasses put their own message on this same type.
    /// </summary>
    public class RouteExecutionException : UserException
    {
        public RouteExecutionException()
            : base(Strings.CantCreateNewItem)
        { }

        public RouteExecutionException(Exception innerException)
            : base(Strings.CantCreateNewItem, innerException)
        { }

        protected RouteExecutionException(string message)
             : base(message)
        { }

        protected RouteExecutionException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }

    public class MinimumExecutionInvtervalReachedException : RouteExecutionException
    {
        /// <summary>
        /// The date is inserted into the resource text's placeholder with string.Format before the
        /// message reaches the base.
        /// </summary>
        public MinimumExecutionInvtervalReachedException(DateTime nextCreationDate)
            : base(string.Format(Strings.CanOnlyCreateNewItemAfter_Date, nextCreationDate))
        { }
    }

    public class ManualExecutionOfAutomaticRouteException : RouteExecutionException
    {
        public ManualExecutionOfAutomaticRouteException()
            : base(Strings.AutomaticRouteManagementError)
        { }
    }
}
