using System;
using System.Collections.Generic;
using Quaveno.Service.Shared.Configuration;
using Ralronix.Domain.Interface;

using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductTracker
{

    #region ProcessStepUpdateDTO

    /// <summary>
    /// DTO containing properties shared between update client to server and
    /// server to client.
    /// </summary>
    [DataContract]
    public class ProcessStepUpdateDTO : StepBaseDTO
    {
        #region Tags

        /// <summary>
        /// This holds tag IDs only. ProcessStepGetDTO carries the full SimpleTagInfo objects for
        /// the same relation.
        /// </summary>
        private IList<Int32> _tags = new List<Int32>();

        [DataMember]
        public IList<Int32> Tags
        {
            get { return _tags; }
            set
            {
                // Only replacing the list raises a notification. Editing its contents raises none.
                if (Object.Equals(_tags, value))
                    return;

                _tags = value;
                this.OnPropertyChanged("Tags");
            }
        }

        #endregion Tags
    }

    #endregion ProcessStepUpdateDTO

    #region ProcessStepGetDTO

    /// <summary>
    /// DTO containing properties shared between server to client when only simple tag 
    /// informations are needed and client to server
    /// </summary>
    [DataContract]
    public class ProcessStepGetDTO : StepBaseDTO
    {
        #region Tags

        /// <summary>
        /// This initializer is skipped on deserialization, so the list is null when the member is
        /// absent.
        /// </summary>
        private IList<SimpleTagInfo> _tags = new List<SimpleTagInfo>();

        [DataMember]
        public IList<SimpleTagInfo> Tags
        {
            get { return _tags; }
            set
            {
                if (Object.Equals(_tags, value))
                    return;

                _tags = value;
                this.OnPropertyChanged("Tags");
            }
        }

        #endregion Tags
    }

    #endregion ProcessStepGetDTO

    #region SimpleProcessStepGetDTO

    /// <summary>
    /// DTO containing only step basic informations
    /// </summary>
    [DataContract]
    public class SimpleProcessStepGetDTO : IItem
    {
        /// <summary>
        /// This type is a plain property bag. It raises no change notifications, unlike the other
        /// step DTOs.
        /// </summary>
        [DataMember]
        public Int32 ID { get; set; }

        [DataMember]
        public String Name { get; set; }

        /// <summary>
        /// IdTag is nullable, so a step can have no reference tag.
        /// </summary>
        [DataMember]
        public Int32? IdTag { get; set; }

        /// <summary>
        /// This list has no initializer, so it is null unless it is assigned or deserialized.
        /// </summary>
        [DataMember]
        public IList<Int32> ValidatedTagIds { get; set; }
    }

    #endregion SimpleProcessStepGetDTO
}
