/*
 * Serializable record of one logged operation: who ran it, when, which operation, its source and a
 * description. All six properties are data members with plain getters and setters and no checks.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration.DatabaseManagement
{
    [DataContract]
    public class History
    {
        [DataMember]
        public int ID { get; set; }
        
        [DataMember]
        public string UserName { get; set; }
        
        [DataMember]
        public DateTime Timestamp { get; set; }
        
        [DataMember]
        public string Operation { get; set; }

        [DataMember]
        public string Source { get; set; }
        
        [DataMember]
        public string Description { get; set; }
    }
}
