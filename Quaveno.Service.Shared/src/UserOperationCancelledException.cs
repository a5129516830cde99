/*
 * Cancellation exception whose message always starts with the user-cancelled text. A detail, or
 * module and operation names, may follow, joined with " - ".
 */
using GalraTec;

namespace Quaveno.Service.Shared
{
	public class UserOperationCancelledException : UserException
	{
		public UserOperationCancelledException() : base(Strings.UserCancelledOperation) { }

		public UserOperationCancelledException(string errorMessage) : base("{0} - {1}", Strings.UserCancelledOperation, errorMessage) { }

		public UserOperationCancelledException(string module, string operation) : base("{0} - Module: {1} - Operation: {2}", Strings.UserCancelledOperation, module, operation)
		{
		}
	}
}
