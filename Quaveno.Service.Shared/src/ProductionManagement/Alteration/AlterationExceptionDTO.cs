using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Alteration
{
    /// <summary>
    /// An exception to a one-time alteration.
    /// </summary>
    [DataContract]
    public class AlterationExceptionDTO
    {
    }
}
