/*
 * Links the record identified by KpiID to a keyword by pairing it with KeywordID under its own ID,
 * and records who last edited the link, when, and whether it is archived. Every setter compares
 * with the stored value and raises OnPropertyChanged with the property's name only on a real
 * change, so repeated assignments of the same value stay silent.
 */
using Quaveno.Service.Shared.Kpi.Enums;
using System.ComponentModel.DataAnnotations;
using System;


namespace Quaveno.Service.Shared.Kpi
{
    public class Keyword : Ralronix.Domain.Common.DataValidatingModel
    {
        private int _id;
        private int _kpiID;
        private int _keywordID;
        private int _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;
        private bool _isArchived;

        public int ID
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        public int KpiID
        {
            get { return _kpiID; }
            set
            {
                if (_kpiID != value)
                {
                    _kpiID = value;
                    this.OnPropertyChanged("KpiID");
                }
            }
        }
        public int KeywordID
        {
            get { return _keywordID; }
            set
            {
                if (_keywordID != value)
                {
                    _keywordID = value;
                    this.OnPropertyChanged("KeywordID");
                }
            }
        }

        public int EditedBy
        {
            get { return _editedBy; }
            set
            {
                if (_editedBy != value)
                {
                    _editedBy = value;
                    this.OnPropertyChanged("EditedBy");
                }
            }
        }
        public string EditedByName
        {
            get { return _editedByName; }
            set
            {
                // Ordinal string comparison: null to null is no change, but null to an empty
                // string, or a case-only edit, notifies.
                if (_editedByName != value)
                {
                    _editedByName = value;
                    this.OnPropertyChanged("EditedByName");
                }
            }
        }
        public DateTime EditedTimestamp
        {
            get { return _editedTimestamp; }
            set
            {
                // DateTime inequality compares ticks and ignores Kind, so the same tick count with
                // another Kind is not stored.
                if (_editedTimestamp != value)
                {
                    _editedTimestamp = value;
                    this.OnPropertyChanged("EditedTimestamp");
                }
            }
        }
        /// <summary>
        /// Archiving is only a stored flag here; setting it removes nothing and notifies just when
        /// the value flips between true and false.
        /// </summary>
        public bool IsArchived
        {
            get { return _isArchived; }
            set
            {
                if (_isArchived != value)
                {
                    _isArchived = value;
                    this.OnPropertyChanged("IsArchived");
                }
            }
        }
    }
}
