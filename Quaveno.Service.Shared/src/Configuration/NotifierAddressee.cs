using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Notifications;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract, TrackChanges(true)]
    public class NotifierAddressee : DataValidatingModel
    {
        #region Properties

        #region ID

        private int mID;

        [DataMember(Order = 1)]
        public int ID
        {
            get { return mID; }
            set
            {
                // Equal values return early, so assigning 5 to an ID that is already 5 raises no
                // change notification.
                if (mID == value) return;

                mID = value;
                // The property name is passed as a literal string, so it must be updated by hand
                // if the property is ever renamed.
                OnPropertyChanged("ID");
            }
        }

        #endregion

        #region UserID

        private int mUserID;

        [DataMember(Order = 2)]
        public int UserID
        {
            get { return mUserID; }
            set
            {
                if (mUserID == value) return;

                mUserID = value;
                OnPropertyChanged("UserID");
            }
        }

        #endregion

        #endregion
    }

    [DataContract]
    public class NotifierAddresseeDTO : DataValidatingModel
    {
        #region Properties

        #region ID

        private int mID;

        /// <summary>
        /// AutoGenerateField = false keeps ID out of automatically generated editor and grid
        /// columns.
        /// </summary>
        [DataMember(Order = 1), Display(AutoGenerateField = false)]
        public int ID
        {
            get { return mID; }
            set
            {
                if (mID == value) return;

                mID = value;
                OnPropertyChanged("ID");
            }
        }

        #endregion

        #region UserID

        private int mUserID;

        [DataMember(Order = 2), Display(ResourceType = typeof(Strings), Name = "User")]
        public int UserID
        {
            get { return mUserID; }
            set
            {
                if (mUserID == value) return;

                mUserID = value;
                OnPropertyChanged("UserID");
            }
        }

        #endregion

        #endregion
    }
}
