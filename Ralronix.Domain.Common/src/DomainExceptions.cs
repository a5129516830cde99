/*
 * Defines the domain exception types, each fixing a default message and, for some, an HTTP status
 * code in its HttpStatusCode override. Each override has its own initializer, so the most derived
 * one sets the value: NetworkException reports 503 even though SecurityException, its base, sets
 * 401. Messages are either formatted here with string.Format or handed to a base constructor as a
 * "{0}" format with the text as its argument.
 */
using GalraTec;
using System;
using System.Net;

namespace Ralronix.Domain.Common
{
    public class GenericServerResponseDomainException : DomainException
    {
        public GenericServerResponseDomainException() : base(Strings.GenericServerResponseErrorAlert)
        {
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one uses the generic alert text.
        /// </summary>
        public GenericServerResponseDomainException(Exception innerException) : base(Strings.GenericErrorAlert, innerException)
        {
        }

        public GenericServerResponseDomainException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// The message is always run through string.Format, so with no args a plain message comes
        /// through unchanged, but a literal brace in it throws FormatException.
        /// </summary>
        public GenericServerResponseDomainException(string message, params object[] args) : base(string.Format(message, args))
        {
        }

        /// <summary>
        /// The inner exception comes first so that a message plus format args can still carry one;
        /// the (string, Exception) overload above takes no args.
        /// </summary>
        public GenericServerResponseDomainException(Exception innerException, string message, params object[] args) : base(string.Format(message, args), innerException)
        {
        }
    }

    /// <summary>
    /// Errors the user can act on, mapped to 409 Conflict.
    /// </summary>
    public class UserException : DomainException
    {
        /// <summary>
        /// The value is only an initial value; the property is settable, so a caller can change the
        /// status code on a single instance.
        /// </summary>
        public override int HttpStatusCode { get; set; } = (int) System.Net.HttpStatusCode.Conflict;

        public UserException(string message, params object[] args) : base(message, args)
        {
        }

        public UserException(Exception innerException) : base(innerException)
        {
        }

        public UserException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class SettingsInitializationException : DevDomainException
    {
        /// <summary>
        /// Unlike the other types here, this derives from DevDomainException and always uses this
        /// fixed text.
        /// </summary>
        public SettingsInitializationException() : base("The application settings was not initialized correctly:\n\nPlease try reopening the application.")
        {
        }
    }

    /// <summary>
    /// Maps to 401 Unauthorized.
    /// </summary>
    public class SecurityException : UserException
    {
        public override int HttpStatusCode { get; set; } = (int) System.Net.HttpStatusCode.Unauthorized;

        public SecurityException() : base("Security exception, please ensure that you are authenticated.")
        {
        }

        public SecurityException(string message, params object[] args) : base(message, args)
        {
        }

        public SecurityException(string message, Exception innerException): base(message, innerException)
        {

        }
    }

    /// <summary>
    /// Derives from SecurityException but maps to 503 Service Unavailable.
    /// </summary>
    public class NetworkException : SecurityException
    {
        /// <summary>
        /// Chains to the format constructor with no args, so the network verification text is the
        /// whole message.
        /// </summary>
        public NetworkException() : this(Strings.NetworkVerificationRequest)
        {
        }
        public override int HttpStatusCode { get; set; } = (int) System.Net.HttpStatusCode.ServiceUnavailable;

        public NetworkException(string message, params object[] args) : base(message, args)
        {
        }

        public NetworkException(Exception innerException) : base(Strings.NetworkVerificationRequest, innerException)
        {
        }
    }

    /// <summary>
    /// Keeps the inherited 409 Conflict and does not map to a separate code.
    /// </summary>
    public class PermissionException : UserException
    {
        public PermissionException() : base(Strings.AccessDenied)
        {
        }

        /// <summary>
        /// The message is passed as the argument to a "{0}" format rather than as the format string
        /// itself.
        /// </summary>
        public PermissionException(string message) : base("{0}", message)
        {
        }
    }

    public class MissingResourceException : UserException
    {
        /// <summary>
        /// A missing resource reports 404 Not Found instead of the inherited 409.
        /// </summary>
        public override int HttpStatusCode { get; set; } = (int) System.Net.HttpStatusCode.NotFound;

        /// <summary>
        /// The resource name is first put into ItemWasNotFoundFormat, and that finished text is
        /// then passed as the sole "{0}" argument.
        /// </summary>
        public MissingResourceException(string resource) : base("{0}", string.Format(Strings.ItemWasNotFoundFormat, resource))
        {
        }
    }

    /// <summary>
    /// Derives from SecurityException but maps back to 409 Conflict.
    /// </summary>
    public class ResourceRemovalDependencyException : SecurityException
    {
        public override int HttpStatusCode { get; set; } = (int)System.Net.HttpStatusCode.Conflict;

        public ResourceRemovalDependencyException() : base(Strings.DeleteDependencyErrorMessage)
        {
        }
        /// <summary>
        /// The error message is passed as a "{0}" argument, in the same way as PermissionException.
        /// </summary>
        public ResourceRemovalDependencyException(string errorMessage) : base("{0}", errorMessage)
        {
        }
    }

    public class UserOperationCancelledException : UserException
    {
        public UserOperationCancelledException() : base(Strings.UserCancelledOperation)
        {
        }

        /// <summary>
        /// For an errorMessage of "x" the message becomes the cancel text followed by " - x".
        /// </summary>
        public UserOperationCancelledException(string errorMessage) : base("{0} - {1}", Strings.UserCancelledOperation, errorMessage)
        {
        }

        /// <summary>
        /// Builds "&lt;cancel text&gt; - Module: m - Operation: o" through the string.Format
        /// constructor.
        /// </summary>
        public UserOperationCancelledException(string module, string operation) : base ("{0} - Module: {1} - Operation: {2}", Strings.UserCancelledOperation, module, operation)
        {
        }
    }
}
