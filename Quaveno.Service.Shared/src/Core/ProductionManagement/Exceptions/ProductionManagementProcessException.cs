/*
 * Domain exception that carries two texts: the message handed to DomainException and a separate
 * LogMessage, which can still be set after construction.
 */
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Exceptions
{
    public class ProductionManagementProcessException: DomainException
    {
        public ProductionManagementProcessException(string message, string logMessage): base(message)
        {
            LogMessage = logMessage;
        }

        public string LogMessage{ get; set; } 
    }
}
