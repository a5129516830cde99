/*
 * Defines serializable data-transfer classes for a mining model's settings, its time-interval
 * filters and its user entries, each deriving from DataValidatingModel. Every property setter
 * compares the new value with its backing field and, only when they differ, stores it and calls
 * OnPropertyChanged with the property's name, so assigning an equal value again does nothing.
 * DataMember Order fixes each member's position in the serialized contract. Required and MaxLength
 * mark string limits for whatever validator reads these annotations. A filter points back to its
 * model through MiningModelID, while the model holds its filters as a collection.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.DataMining.Enums;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Linq.Expressions;


namespace Quaveno.Service.Shared.DataMining
{
    /// <summary>
    /// Carries one mining model's identity, its holdout and per-algorithm tuning values, its
    /// columns and filters, and the last-edit audit fields. The tuning values are nullable, so an
    /// unset value stays distinct from zero.
    /// </summary>
    [DataContract]
    public class MiningModelDTO : DataValidatingModel
    {
        #region Constructors

        /// <summary>
        /// Starts both collections as empty lists so a newly built object never has null Columns or
        /// Filters. DataContractSerializer creates instances without running this constructor, so a
        /// deserialized object whose payload omits either member keeps it null.
        /// </summary>
        public MiningModelDTO()
        {
            Filters = new List<MiningModelIntervalFilter>();
            Columns = new List<MiningModelColumn>();
        }

        #endregion


        #region Members
        [DataMember(Order = 1)]
        public int ID
        {
            get { return _ID; }
            set { if (_ID != value) { _ID = value; OnPropertyChanged("ID"); } }
        }

        /// <summary>
        /// Required and MaxLength(200) are only metadata here; the setter itself stores null or
        /// longer strings without complaint.
        /// </summary>
        [DataMember(Order = 2)]
        [Required]
        [MaxLength(200)]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { if (_DisplayName != value) { _DisplayName = value; OnPropertyChanged("DisplayName"); } }
        }

        [DataMember(Order = 3)]
        [Required]
        [MaxLength(200)]
        public string UniqueName
        {
            get { return _UniqueName; }
            set { if (_UniqueName != value) { _UniqueName = value; OnPropertyChanged("UniqueName"); } }
        }

        [DataMember(Order = 4)]
        [MaxLength(2000)]
        public string Description
        {
            get { return _Description; }
            set { if (_Description != value) { _Description = value; OnPropertyChanged("Description"); } }
        }

        [DataMember(Order = 5)]
        public int Algorithm
        {
            get { return _Algorithm; }
            set { if (_Algorithm != value) { _Algorithm = value; OnPropertyChanged("Algorithm"); } }
        }

        [DataMember(Order = 6)]
        public long? HoldoutMaxCases
        {
            get { return _HoldoutMaxCases; }
            set { if (_HoldoutMaxCases != value) { _HoldoutMaxCases = value; OnPropertyChanged("HoldoutMaxCases"); } }
        }

        /// <summary>
        /// Nothing in this class limits the percentage; any int is stored as given, including
        /// negatives or values above 100.
        /// </summary>
        [DataMember(Order = 7)]
        public int? HoldoutMaxPercent
        {
            get { return _HoldoutMaxPercent; }
            set { if (_HoldoutMaxPercent != value) { _HoldoutMaxPercent = value; OnPropertyChanged("HoldoutMaxPercent"); } }
        }

        [DataMember(Order = 8)]
        public long? HoldoutSeed
        {
            get { return _HoldoutSeed; }
            set { if (_HoldoutSeed != value) { _HoldoutSeed = value; OnPropertyChanged("HoldoutSeed"); } }
        }

        [DataMember(Order = 9)]
        public int? Clustering_ClusterCount
        {
            get { return _Clustering_ClusterCount; }
            set { if (_Clustering_ClusterCount != value) { _Clustering_ClusterCount = value; OnPropertyChanged("Clustering_ClusterCount"); } }
        }

        [DataMember(Order = 10)]
        public int? Clustering_ClusteringMethod
        {
            get { return _Clustering_ClusteringMethod; }
            set { if (_Clustering_ClusteringMethod != value) { _Clustering_ClusteringMethod = value; OnPropertyChanged("Clustering_ClusteringMethod"); } }
        }

        [DataMember(Order = 11)]
        public int? Clustering_MinimumSupport
        {
            get { return _Clustering_MinimumSupport; }
            set { if (_Clustering_MinimumSupport != value) { _Clustering_MinimumSupport = value; OnPropertyChanged("Clustering_MinimumSupport"); } }
        }

        [DataMember(Order = 12)]
        public int? Clustering_ModellingCardinality
        {
            get { return _Clustering_ModellingCardinality; }
            set { if (_Clustering_ModellingCardinality != value) { _Clustering_ModellingCardinality = value; OnPropertyChanged("Clustering_ModellingCardinality"); } }
        }

        [DataMember(Order = 13)]
        public int? Clustering_StoppingTolerance
        {
            get { return _Clustering_StoppingTolerance; }
            set { if (_Clustering_StoppingTolerance != value) { _Clustering_StoppingTolerance = value; OnPropertyChanged("Clustering_StoppingTolerance"); } }
        }

        [DataMember(Order = 14)]
        public double? DecisionTrees_ComplexityPenalty
        {
            get { return _DecisionTrees_ComplexityPenalty; }
            // Nullable.Equals treats NaN as equal to NaN, so assigning NaN twice notifies only
            // once. The plain != used for the int properties would call every NaN a change.
            set { if (!Nullable.Equals(_DecisionTrees_ComplexityPenalty, value)) { _DecisionTrees_ComplexityPenalty = value; OnPropertyChanged("DecisionTrees_ComplexityPenalty"); } }
        }

        [DataMember(Order = 15)]
        public double? DecisionTrees_MinimumSupport
        {
            get { return _DecisionTrees_MinimumSupport; }
            set { if (!Nullable.Equals(_DecisionTrees_MinimumSupport, value)) { _DecisionTrees_MinimumSupport = value; OnPropertyChanged("DecisionTrees_MinimumSupport"); } }
        }

        [DataMember(Order = 16)]
        public int? DecisionTrees_ScoreMethod
        {
            get { return _DecisionTrees_ScoreMethod; }
            set { if (_DecisionTrees_ScoreMethod != value) { _DecisionTrees_ScoreMethod = value; OnPropertyChanged("DecisionTrees_ScoreMethod"); } }
        }

        [DataMember(Order = 17)]
        public int? DecisionTrees_SplitMethod
        {
            get { return _DecisionTrees_SplitMethod; }
            set { if (_DecisionTrees_SplitMethod != value) { _DecisionTrees_SplitMethod = value; OnPropertyChanged("DecisionTrees_SplitMethod"); } }
        }

        [DataMember(Order = 18)]
        public IEnumerable<MiningModelColumn> Columns
        {
            get { return _Columns; }
            // For lists, Equals is reference equality. Assigning a different list with the same
            // items still notifies, while adding items to the current list raises no notification
            // at all.
            set { if (!Equals(this.Columns, value)) { _Columns = value; OnPropertyChanged("Columns"); } }
        }

        [DataMember(Order = 19)]
        public IEnumerable<MiningModelIntervalFilter> Filters
        {
            get { return _Filters; }
            set { if (!Equals(this.Filters, value)) { _Filters = value; OnPropertyChanged("Filters"); } }
        }

        [DataMember(Order = 20)]
        public int EditedBy
        {
            get { return _EditedBy; }
            set { if (_EditedBy != value) { _EditedBy = value; OnPropertyChanged("EditedBy"); } }
        }

        [DataMember(Order = 21)]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            // DateTime equality compares ticks only, so a value that differs only in Kind (for
            // example Utc against Local with the same ticks) counts as unchanged and is not
            // stored.
            set { if (!Equals(_EditedTimestamp, value)) { _EditedTimestamp = value; OnPropertyChanged("EditedTimestamp"); } }
        }

        [DataMember(Order = 22)]
        public MiningModelPrivacy Privacy
        {
            get { return _Privacy; }
            set { if (_Privacy != value) { _Privacy = value; OnPropertyChanged("Privacy"); } }
        }

        /// <summary>
        /// Because DataMember sits on the properties rather than on these fields, deserialization
        /// goes through the setters and can raise OnPropertyChanged for every member it reads.
        /// </summary>
        private int _ID;
        private string _DisplayName;
        private string _UniqueName;
        private string _Description;
        private int _Algorithm;
        private long? _HoldoutMaxCases;
        private int? _HoldoutMaxPercent;
        private long? _HoldoutSeed;
        private int? _Clustering_ClusterCount;
        private int? _Clustering_ClusteringMethod;
        private int? _Clustering_MinimumSupport;
        private int? _Clustering_ModellingCardinality;
        private int? _Clustering_StoppingTolerance;
        private double? _DecisionTrees_ComplexityPenalty;
        private double? _DecisionTrees_MinimumSupport;
        private int? _DecisionTrees_ScoreMethod;
        private int? _DecisionTrees_SplitMethod;
        private IEnumerable<MiningModelColumn> _Columns;
        private IEnumerable<MiningModelIntervalFilter> _Filters;
        private int _EditedBy;
        private DateTime _EditedTimestamp;
        private Enums.MiningModelPrivacy _Privacy;

        #endregion
    }

    /// <summary>
    /// Holds one time interval tied to a model through MiningModelID. Either bound may be null, and
    /// nothing here checks that the start precedes the end.
    /// </summary>
    [DataContract]
    public class MiningModelIntervalFilter : DataValidatingModel
    {
        private int _ID;
        private int _MiningModelID;
        private DateTime? _StartTimestamp;
        private DateTime? _EndTimestamp;

        [DataMember(Order = 1)]
        public int ID
        {
            get { return _ID; }
            set { if (_ID != value) { _ID = value; OnPropertyChanged("ID"); } }
        }

        [DataMember(Order = 2)]
        public int MiningModelID
        {
            get { return _MiningModelID; }
            set { if (_MiningModelID != value) { _MiningModelID = value; OnPropertyChanged("MiningModelID"); } }
        }

        [DataMember(Order = 3)]
        public DateTime? StartTimestamp
        {
            get { return _StartTimestamp; }
            // The lifted != treats two nulls as equal and null against a date as a change, so
            // clearing a set bound notifies.
            set { if (_StartTimestamp != value) { _StartTimestamp = value; OnPropertyChanged("StartTimestamp"); } }
        }

        [DataMember(Order = 4)]
        public DateTime? EndTimestamp
        {
            get { return _EndTimestamp; }
            set { if (_EndTimestamp != value) { _EndTimestamp = value; OnPropertyChanged("EndTimestamp"); } }
        }
    }

    /// <summary>
    /// Links a user ID to a role number and a rating. It carries no model ID of its own.
    /// </summary>
    [DataContract]
    public class MiningModelUser : DataValidatingModel
    {
        private int _ID;
        private int _UserID;
        private int _Role;
        private double _Rating;

        [DataMember(Order = 1)]
        public int ID
        {
            get { return _ID; }
            set { if (_ID != value) { _ID = value; OnPropertyChanged("ID"); } }
        }

        [DataMember(Order = 2)]
        public int UserID
        {
            get { return _UserID; }
            set { if (_UserID != value) { _UserID = value; OnPropertyChanged("UserID"); } }
        }

        [DataMember(Order = 3)]
        public int Role
        {
            get { return _Role; }
            set { if (_Role != value) { _Role = value; OnPropertyChanged("Role"); } }
        }

        [DataMember(Order = 4)]
        public double Rating
        {
            get { return _Rating; }
            // With plain !=, NaN never equals itself, so assigning NaN notifies on every
            // assignment, even when the field already holds NaN.
            set { if (_Rating != value) { _Rating = value; OnPropertyChanged("Rating"); } }
        }
    }
}
