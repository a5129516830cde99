/*
 * Carries a motor's basic identity over data-contract serialization as four plain auto-properties,
 * with no change notification or validation base.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Motors
{
    [DataContract]
    public class SimpleMotInfo
    {
        #region Properties

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int ProcessVariableID { get; set; }

        #endregion
    }
}
