/*
 * Serializable error payload: an identifier, a message, a map from key to a list of error strings,
 * and an exception message.
 */
namespace Quaveno.Service.Shared.Common
{
    using GalraTec;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class HttpError
    {
        /// <summary>
        /// Without an Order, ID is written before the ordered members.
        /// </summary>
        [DataMember]
        public Guid ID { get; set; }

        [DataMember(Order = 1)]
        public string Message { get; set; }


        [DataMember(Order = 3)]
        public string ExceptionMessage { get; set; }
        

        [DataMember(Order = 2)]
        public IDictionary<string, ICollection<string>> Errors
        {
            get;
            set;
        }
    }
}
