/*
 * Models an outgoing mail message as a change-notifying object: recipients, subject, body,
 * attachments, a flag for adding a log file, and the sending application's name and version.
 * Setting To recomputes the read-only MailTo string, a comma-separated recipient list, before To's
 * own change is announced. MailAttachment pairs a file name with raw bytes, and instances of it go
 * into the Attachments collection.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Sys
{
    public class Mail : DataValidatingModel
    {
        /// <summary>
        /// Starts with an empty observable attachment list, so callers can add to it directly, and
        /// sets ShouldAddLogFile to true. Because the field starts false, that assignment already
        /// raises a change notification during construction.
        /// </summary>
        public Mail()
        {
            Attachments = new ObservableCollection<MailAttachment>();
            ShouldAddLogFile = true;
        }

        public IEnumerable<string>? _to;

        [DataMember(Order = 1)]
        public IEnumerable<string>? To
        {
            get => _to;
            set
            {
                // Equals here is object.Equals, which compares references for arrays and
                // List<string>. Assigning a new list with the same recipients therefore still
                // counts as a change and rebuilds MailTo.
                if (Equals(To, value)) return;
                _to = value;
                // MailTo is updated first, so listeners receive MailTo's notification before To's.
                UpdateMailTo();
                OnPropertyChanged(nameof(To));
            }
        }

        [DataMember(Order = 2)]
        public string Subject
        {
            get => _subject;
            set
            {
                if (string.Equals(_subject, value, StringComparison.Ordinal)) return;
                _subject = value;
                OnPropertyChanged(nameof(Subject));
            }
        }

        [DataMember(Order = 3)]
        public string Message
        {
            get => _message;
            set
            {
                if (string.Equals(_message, value, StringComparison.Ordinal)) return;
                _message = value;
                OnPropertyChanged(nameof(Message));
            }
        }

        [DataMember(Order = 4)]
        public ICollection<MailAttachment> Attachments
        {
            get => _attachments;
            set
            {
                if (Equals(Attachments, value)) return;
                _attachments = value;
                OnPropertyChanged(nameof(Attachments));
            }
        }

        [DataMember(Order = 5)]
        public bool ShouldAddLogFile
        {
            get => _shouldAddLogFile;
            set
            {
                if (_shouldAddLogFile == value) return;
                _shouldAddLogFile = value;
                OnPropertyChanged(nameof(ShouldAddLogFile));
            }
        }

        /// <summary>
        /// Only UpdateMailTo sets MailTo, so it stays derived from To. It remains null until To is
        /// first given a non-null value.
        /// </summary>
        public string? MailTo
        {
            get => _mailTo;
            private set
            {
                if (string.Equals(_mailTo, value, StringComparison.Ordinal)) return;
                _mailTo = value;
                OnPropertyChanged(nameof(MailTo));
            }
        }

        public string? AppName
        {
            get => _appName;
            set
            {
                if (string.Equals(_appName, value, StringComparison.Ordinal)) return;
                _appName = value;
                OnPropertyChanged(nameof(AppName));
            }
        }

        public string? AppVersion
        {
            get => _appVersion;
            set
            {
                if (string.Equals(_appVersion, value, StringComparison.Ordinal)) return;
                _appVersion = value;
                OnPropertyChanged(nameof(AppVersion));
            }
        }

        string? _subject;
        string? _message;
        ICollection<MailAttachment>? _attachments;
        bool _shouldAddLogFile;
        string? _mailTo;
        string? _appName;
        string? _appVersion;

        void UpdateMailTo()
        {
            // Joins recipients with a comma and a space, so {"first", "second"} becomes "first,
            // second". A null or empty To yields an empty string rather than null.
            MailTo = To != null && To.Any() ? string.Join(", ", To.Select(o => o)) : string.Empty;
        }
    }

    public class MailAttachment : DataValidatingModel
    {
        string? fileName;
        byte[]? content;

        [DataMember(Order = 1)]
        public string FileName
        {
            get => fileName;
            set
            {
                if (string.Equals(this.fileName, value, StringComparison.Ordinal)) return;
                this.fileName = value;
                OnPropertyChanged(nameof(FileName));
            }
        }

        [DataMember(Order = 2)]
        public byte[]? Content
        {
            get => content;
            set
            {
                // This is a reference comparison, so a new array holding identical bytes still
                // notifies.
                if (Equals(Content, value)) return;
                content = value;
                OnPropertyChanged(nameof(Content));
            }
        }
    }
}
