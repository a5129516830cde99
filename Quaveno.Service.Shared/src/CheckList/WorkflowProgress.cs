using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// The workflow step a work order or RBM notification stands at; Quaveno.Mobile.Platform's offline store keeps its Code.
    /// </summary>
    [DataContract]
    public class WorkflowProgress
    {
        [DataMember]
        public string Code { get; set; }
    }
}
