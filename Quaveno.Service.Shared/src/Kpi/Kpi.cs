/*
 * Describes a KPI for binding and validation: text fields, scoring settings such as direction,
 * level, factor, type, source, expression, normal limits and aggregate function, the customer
 * area, specialty, category and responsible person it is filed under, editing details, a rating,
 * three commands, and the attachments, goals, keywords, projects and data records attached to it.
 * Each setter returns early when the new value equals the stored one, otherwise stores it and
 * raises OnPropertyChanged with nameof the property. Strings compare ordinally, value types with
 * ==, and references and collections with object.Equals. No setter touches another property, so
 * paired ID and name fields must each be set.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Common.Attachments;
using Quaveno.Service.Shared.Kpi.Enums;
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;

namespace Quaveno.Service.Shared.Kpi
{
    public class Kpi : Ralronix.Domain.Common.DataValidatingModel
    {
        private int id;
        private string name;
        private string description;
        private string unitMeasure;
        private bool isHigherBetter;
        private KPI_KpiLevel level;
        private int factor;
        private KPI_KpiType type;
        private KPI_KpiSource source;
        private string expression;
        private float normalLowLimit;
        private float normalHighLimit;
        private string customerProcess;
        private int customerAreaID;
        private string customerArea;
        private int specialtyID;
        private string specialty;
        private int subCategoryID;
        private string subCategoryName;
        private string categoryName;
        private int responsibleID;
        private string responsibleName;
        private int updateInterval;
        private KPI_KpiAggregateFunction aggregateFunction;
        private int editedBy;
        private string editedByName;
        private DateTime editedTimestamp;
        private RatingDTO rating;
        private ICommand editCommand;
        private ICommand deleteCommand;
        private ICommand detailsCommand;
        private ICollection<Common.Attachments.Attachment> attachments;
        private IList<Goal> goals;
        private ICollection<Keyword> keywords;
        private ICollection<Project> projects;
        private ICollection<Data> dataItems;

        /// <summary>
        /// Value types compare with ==, so only a different number is stored and announced.
        /// </summary>
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// MaxLength on a string counts characters; the attribute only declares the 100 limit, and
        /// the setter itself stores longer text and notifies.
        /// </summary>
        [Required, MaxLength(100)]
        public string Name
        {
            get => name;
            set
            {
                // String.Equals with Ordinal is null-safe: null to null returns early, but null to
                // "" counts as a change, as does a case-only edit.
                if (String.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [Required, MaxLength(2000)]
        public string Description
        {
            get => description;
            set
            {
                if (String.Equals(description, value, StringComparison.Ordinal)) return;
                description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        [Required, MaxLength(50)]
        public string UnitMeasure
        {
            get => unitMeasure;
            set
            {
                if (String.Equals(unitMeasure, value, StringComparison.Ordinal)) return;
                unitMeasure = value;
                OnPropertyChanged(nameof(UnitMeasure));
            }
        }

        public bool IsHigherBetter
        {
            get => isHigherBetter;
            set
            {
                if (isHigherBetter == value) return;
                isHigherBetter = value;
                OnPropertyChanged(nameof(IsHigherBetter));
            }
        }

        /// <summary>
        /// Enum == compares underlying numbers, so a value cast into KPI_KpiLevel that names no
        /// member is stored and notified like any other.
        /// </summary>
        public KPI_KpiLevel Level
        {
            get => level;
            set
            {
                if (level == value) return;
                level = value;
                OnPropertyChanged(nameof(Level));
            }
        }

        public int Factor
        {
            get => factor;
            set
            {
                if (factor == value) return;
                factor = value;
                OnPropertyChanged(nameof(Factor));
            }
        }

        public KPI_KpiType Type
        {
            get => type;
            set
            {
                if (type == value) return;
                type = value;
                OnPropertyChanged(nameof(Type));
            }
        }

        public KPI_KpiSource Source
        {
            get => source;
            set
            {
                if (source == value) return;
                source = value;
                OnPropertyChanged(nameof(Source));
            }
        }

        /// <summary>
        /// Unlike Name this carries no Required, so a null expression passes the declared
        /// attributes; only its length is capped at 4000 characters.
        /// </summary>
        [MaxLength(4000)]
        public string Expression
        {
            get => expression;
            set
            {
                if (String.Equals(expression, value, StringComparison.Ordinal)) return;
                expression = value;
                OnPropertyChanged(nameof(Expression));
            }
        }

        [Required]
        public float NormalLowLimit
        {
            get => normalLowLimit;
            set
            {
                // float == never holds for NaN, so assigning NaN when NaN is stored stores it
                // again and notifies each time. The setter does not look at NormalHighLimit; each
                // limit is set on its own.
                if (normalLowLimit == value) return;
                normalLowLimit = value;
                OnPropertyChanged(nameof(NormalLowLimit));
            }
        }

        [Required]
        public float NormalHighLimit
        {
            get => normalHighLimit;
            set
            {
                if (normalHighLimit == value) return;
                normalHighLimit = value;
                OnPropertyChanged(nameof(NormalHighLimit));
            }
        }

        public string CustomerProcess
        {
            get => customerProcess;
            set
            {
                if (String.Equals(customerProcess, value, StringComparison.Ordinal)) return;
                customerProcess = value;
                OnPropertyChanged(nameof(CustomerProcess));
            }
        }

        /// <summary>
        /// ID and display name are separate fields: setting CustomerAreaID leaves CustomerArea as
        /// it was, and each raises its own notification.
        /// </summary>
        public int CustomerAreaID
        {
            get => customerAreaID;
            set
            {
                if (customerAreaID == value) return;
                customerAreaID = value;
                OnPropertyChanged(nameof(CustomerAreaID));
            }
        }

        public string CustomerArea
        {
            get => customerArea;
            set
            {
                if (String.Equals(customerArea, value, StringComparison.Ordinal)) return;
                customerArea = value;
                OnPropertyChanged(nameof(CustomerArea));
            }
        }

        public int SpecialtyID
        {
            get => specialtyID;
            set
            {
                if (specialtyID == value) return;
                specialtyID = value;
                OnPropertyChanged(nameof(SpecialtyID));
            }
        }

        public string Specialty
        {
            get => specialty;
            set
            {
                if (String.Equals(specialty, value, StringComparison.Ordinal)) return;
                specialty = value;
                OnPropertyChanged(nameof(Specialty));
            }
        }

        /// <summary>
        /// SubCategoryID pairs with SubCategoryName, while CategoryName has no ID here and is set
        /// on its own.
        /// </summary>
        public int SubCategoryID
        {
            get => subCategoryID;
            set
            {
                if (subCategoryID == value) return;
                subCategoryID = value;
                OnPropertyChanged(nameof(SubCategoryID));
            }
        }

        public string SubCategoryName
        {
            get => subCategoryName;
            set
            {
                if (String.Equals(subCategoryName, value, StringComparison.Ordinal)) return;
                subCategoryName = value;
                OnPropertyChanged(nameof(SubCategoryName));
            }
        }

        public string CategoryName
        {
            get => categoryName;
            set
            {
                if (String.Equals(categoryName, value, StringComparison.Ordinal)) return;
                categoryName = value;
                OnPropertyChanged(nameof(CategoryName));
            }
        }

        [Required]
        public int ResponsibleID
        {
            get => responsibleID;
            set
            {
                if (responsibleID == value) return;
                responsibleID = value;
                OnPropertyChanged(nameof(ResponsibleID));
            }
        }

        public string ResponsibleName
        {
            get => responsibleName;
            set
            {
                if (String.Equals(responsibleName, value, StringComparison.Ordinal)) return;
                responsibleName = value;
                OnPropertyChanged(nameof(ResponsibleName));
            }
        }

        /// <summary>
        /// No unit or range check is made, so zero and negative numbers are stored as given.
        /// </summary>
        public int UpdateInterval
        {
            get => updateInterval;
            set
            {
                if (updateInterval == value) return;
                updateInterval = value;
                OnPropertyChanged(nameof(UpdateInterval));
            }
        }

        public KPI_KpiAggregateFunction AggregateFunction
        {
            get => aggregateFunction;
            set
            {
                if (aggregateFunction == value) return;
                aggregateFunction = value;
                OnPropertyChanged(nameof(AggregateFunction));

            }
        }

        public int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value) return;
                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        public string EditedByName
        {
            get => editedByName;
            set
            {
                if (String.Equals(editedByName, value, StringComparison.Ordinal)) return;
                editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        public DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks and ignores Kind, so the same tick count with a
                // different Kind returns early and the stored Kind is kept.
                if (DateTime.Equals(editedTimestamp, value)) return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        public RatingDTO Rating
        {
            get => rating;
            set
            {
                // Static object.Equals is true for two nulls, false when only one side is null,
                // and otherwise calls the stored rating's Equals, so a RatingDTO that overrides
                // Equals can make an equal copy count as no change.
                if (Equals(rating, value)) return;
                rating = value;
                OnPropertyChanged(nameof(Rating));
            }
        }

        /// <summary>
        /// Commands are held like data: replacing one with a different instance notifies, and this
        /// class never executes them.
        /// </summary>
        public ICommand EditCommand
        {
            get => editCommand;
            set
            {
                if (Equals(editCommand, value)) return;
                editCommand = value;
                OnPropertyChanged(nameof(EditCommand));
            }
        }

        public ICommand DeleteCommand
        {
            get => deleteCommand;
            set
            {
                if (Equals(deleteCommand, value)) return;
                deleteCommand = value;
                OnPropertyChanged(nameof(DeleteCommand));
            }
        }

        public ICommand DetailsCommand
        {
            get => detailsCommand;
            set
            {
                if (Equals(detailsCommand, value)) return;
                detailsCommand = value;
                OnPropertyChanged(nameof(DetailsCommand));
            }
        }

        public ICollection<Common.Attachments.Attachment> Attachments
        {
            get => attachments;
            set
            {
                // Compares through the Attachments getter, which returns the field. For list types
                // that keep object's Equals this is a reference check: assigning a new collection
                // with the same items notifies, while adding to or removing from the current one
                // goes through no setter and raises nothing for this property.
                if (Equals(Attachments, value)) return;
                attachments = value;
                OnPropertyChanged(nameof(Attachments));
            }
        }

        /// <summary>
        /// Goals is an IList, so unlike the other collections it exposes index order; the setter
        /// still compares the whole list by object.Equals.
        /// </summary>
        public IList<Goal> Goals
        {
            get => goals;
            set
            {
                if (Equals(Goals, value)) return;
                goals = value;
                OnPropertyChanged(nameof(Goals));
            }
        }

        public ICollection<Keyword> Keywords
        {
            get => keywords;
            set
            {
                if (Equals(Keywords, value)) return;
                keywords = value;
                OnPropertyChanged(nameof(Keywords));
            }
        }

        public ICollection<Project> Projects
        {
            get => projects;
            set
            {
                if (Equals(Projects, value)) return;
                projects = value;
                OnPropertyChanged(nameof(Projects));
            }
        }

        /// <summary>
        /// Holds the data records for this KPI; their KpiID values are not checked against ID when
        /// the collection is assigned.
        /// </summary>
        public ICollection<Data> DataItems
        {
            get => dataItems;
            set
            {
                if (Equals(DataItems, value)) return;
                dataItems = value;
                OnPropertyChanged(nameof(DataItems));
            }
        }
    }
}
