/*
 * Describes a file attached to a permanent change: a Guid key, the owning change's ID, its raw
 * bytes, and download and delete commands.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows.Input;

namespace Quaveno.Service.Shared.ProcessChangeTracking
{
    public class PermanentChangeAttachment
    {
        public Guid ID { get; set; }
        public int PermanentChangeID { get; set; }
        [Required()]
        [MaxLength(50)]
        public string Description { get; set; }
        [Required()]
        [MaxLength(255)]
        public string Filename { get; set; }
        public byte[] FileContent { get; set; }
        /// <summary>
        /// Nullable and set separately from FileContent; nothing here keeps it equal to the array
        /// length.
        /// </summary>
        public int? FileByteLength { get; set; }
        public ICommand DownloadCommand { get; set; }
        public ICommand DeleteCommand { get; set; }
    }
}
