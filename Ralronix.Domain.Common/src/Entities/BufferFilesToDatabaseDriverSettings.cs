/*
 * Connector driver settings holding two timing intervals and a folder path, each with a Display
 * name and description for an editor and a DataMember order for serialization.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    [DataContract]
    public class BufferFilesToDatabaseDriverSettings : ConnectorDriverSettings
    {
        [DataMember(Order = 1)]
        [Display(Name = nameof(ReadFolderInterval), Description = "Interval responsible for regulating the rate at which the folder is inspected")]
        public TimeSpan ReadFolderInterval { get; set; } = TimeSpan.FromMinutes(30);

        [DataMember(Order = 2)]
        [Display(Name = nameof(ThrottleRate), Description = "Interval responsible for regulating the rate at which buffer files are processed")]
        public TimeSpan ThrottleRate { get; set; } = TimeSpan.FromSeconds(5);

        [DataMember(Order = 2)]
        [Display(Name = nameof(Folder), Description = "Buffer files folder. Leave it blank to use default")]
        public string Folder { get; set; } = string.Empty;
    }
}
