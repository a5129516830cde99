/*
 * Adds status, installation local code and its description to the ItemInfo base. Each is a text
 * property that raises a change notification named after itself, and only when the value really
 * changes. RBMNotification builds on this class and inherits all three properties.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList                    
{
    public class RBMNotificationListItem : ItemInfo
    {

        private string status;
        [DataMember]
        public string Status
        {
          get { return status; }
          set
          {
            // Ordinal comparison makes a case-only edit count as a change, while setting null over
            // null raises nothing. The other two setters follow the same pattern.
            if (string.Equals(status, value, StringComparison.Ordinal)) return;
            status = value;
            OnPropertyChanged("Status");
          }
        }

        private string installationLocal;
        [DataMember]
        public string InstallationLocal
        {
          get { return installationLocal; }
          set
          {
            if (string.Equals(installationLocal, value, StringComparison.Ordinal)) return;
            installationLocal = value;
            OnPropertyChanged("InstallationLocal");
          }
        }

        private string installationLocalDescription;
        [DataMember]
        public string InstallationLocalDescription
        {
          get { return installationLocalDescription; }
          set
          {
            if (string.Equals(installationLocalDescription, value, StringComparison.Ordinal)) return;
            installationLocalDescription = value;
            OnPropertyChanged("InstallationLocalDescription");
          }
        }
      
    }
}
