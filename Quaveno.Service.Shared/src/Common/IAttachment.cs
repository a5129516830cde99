using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Defines a contract for an attachment
    /// </summary>
    public interface IAttachment
    {
        /// <summary>
        /// The unique id of the attachment
        /// </summary>
        Guid ID { get; set; }

        /// <summary>
        /// The description of the attachment
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// The name of the file (with extension)
        /// </summary>
        string Filename { get; set; }

        /// <summary>
        /// The extension of the file
        /// </summary>
        string FileExtension { get; }

        /// <summary>
        /// The size in bytes of the file
        /// </summary>
        int? FileByteLength { get; set; }
        
        /// <summary>
        /// The server path where the attachment file is located
        /// </summary>
        string Path { get; set; }

        /// <summary>
        /// The id of the user that edited the attachment
        /// </summary>
        int EditedBy { get; set; }

        /// <summary>
        /// The name of the user that edited the attachment
        /// </summary>
        string EditedByName { get; set; }

        /// <summary>
        /// The date time when the attachment was edited
        /// </summary>
        DateTime EditedTimestamp { get; set; }
    }
}
