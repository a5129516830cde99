/*
 * Summarises one report definition as a serializable model that raises change notifications: its
 * name, tag label choice, last editor and edit time, subscriptions, output file type and template
 * id. Setters store the value and notify only on a real change. Two helpers derive output details
 * from FileOutputType: a lowercase file extension built from the enum member name, and a MIME type
 * for the supported types. The constructor sets TagLabelOptions to Name.
 */
namespace Quaveno.Service.Shared.Reporting
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using Quaveno.Service.Shared.Reporting.Enums;

    using Ralronix.Domain.Common;

    [DataContract]
    public class ReportOverview : DataValidatingModel
    {
        private int id;

        private string name;

        private TagLabelOptions tagLabelOptions;

        private string editedByName;

        private DateTime editedTimestamp;

        private ICollection<Subscription> subscriptions;

        private FileOutputType fileOutputType;

        private ReportTemplates idTemplate;

        /// <summary>
        /// The value is assigned through the setter, so OnPropertyChanged fires during construction
        /// unless Name is the enum's default value.
        /// </summary>
        public ReportOverview() => this.TagLabelOptions = TagLabelOptions.Name;

        [DataMember(Order = 1)]
        public int ID
        {
            get => this.id;

            set
            {
                if (this.id == value)
                {
                    return;
                }

                this.id = value;
                this.OnPropertyChanged(nameof(this.ID));
            }
        }

        [DataMember(Order = 2)]
        [Required]
        public string Name
        {
            get => this.name;

            set
            {
                // Ordinal comparison: a change in case only, such as "report" to "Report",
                // notifies.
                if (string.Equals(this.name, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                this.name = value;
                this.OnPropertyChanged(nameof(this.Name));
            }
        }

        [DataMember(Order = 3)]
        public TagLabelOptions TagLabelOptions
        {
            get => this.tagLabelOptions;
            set
            {
                if (this.tagLabelOptions == value)
                {
                    return;
                }

                this.tagLabelOptions = value;
                this.OnPropertyChanged(nameof(this.TagLabelOptions));
            }
        }

        [DataMember(Order = 4)]
        public string EditedByName
        {
            get => this.editedByName;
            set
            {
                if (string.Equals(this.editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.editedByName = value;
                this.OnPropertyChanged(nameof(this.EditedByName));
            }
        }

        [DataMember(Order = 5)]
        public DateTime EditedTimestamp
        {
            get => this.editedTimestamp;

            set
            {
                // DateTime.Equals compares ticks only, so restamping with the same instant in a
                // different Kind is ignored and keeps the stored Kind.
                if (DateTime.Equals(this.editedTimestamp, value))
                {
                    return;
                }

                this.editedTimestamp = value;
                this.OnPropertyChanged(nameof(this.EditedTimestamp));
            }
        }

        [DataMember(Order = 6)]
        public ICollection<Subscription> Subscriptions
        {
            get => this.subscriptions;

            set
            {
                // object.Equals is reference identity unless the collection type overrides it, so
                // replacing the list with an equal-content copy still notifies.
                if (object.Equals(this.Subscriptions, value))
                {
                    return;
                }

                this.subscriptions = value;
                this.OnPropertyChanged(nameof(this.Subscriptions));
            }
        }

        [DataMember(Order = 7)]
        public FileOutputType FileOutputType
        {
            get => this.fileOutputType;

            set
            {
                if (this.fileOutputType == value)
                {
                    return;
                }

                this.fileOutputType = value;
                this.OnPropertyChanged(nameof(this.FileOutputType));
            }
        }

        [DataMember(Order = 8)]
        public ReportTemplates IdTemplate
        {
            get => this.idTemplate;

            set
            {
                if (this.idTemplate == value)
                {
                    return;
                }

                this.idTemplate = value;
                this.OnPropertyChanged(nameof(this.IdTemplate));
            }
        }

        /// <summary>
        /// The extension comes from the enum member name, so Html gives "html" and Pdf gives "pdf";
        /// a number with no defined member makes GetName return null, and ToLower then throws.
        /// </summary>
        public string GetFileExtension() => Enum.GetName(typeof(FileOutputType), this.FileOutputType).ToLower();

        /// <summary>
        /// Html maps to text/html and Pdf to application/pdf; any other FileOutputType throws an
        /// ArgumentException whose parameter name is "FileOutputType", so each new output type
        /// needs its own case here.
        /// </summary>
        public string GetMimeType()
        {
            switch (this.FileOutputType)
            {
                case FileOutputType.Html: return "text/html";
                case FileOutputType.Pdf: return "application/pdf";
                default: throw new ArgumentException(string.Format("No mimetype found for {0}", this.FileOutputType), nameof(this.FileOutputType));
            }
        }
    }
}
