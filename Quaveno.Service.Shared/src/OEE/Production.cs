/*
 * Holds one production's settings as a bindable, validatable model built on DataValidatingModel.
 * It covers identifiers and names, limit and goal values, tag preprocessing and consolidation
 * choices, loss-logging flags, edit audit data, a rating, edit and delete commands, and paired low
 * and low-low thresholds for each KPI. Every property keeps a private backing field hidden from
 * the debugger. Its setter stores the value and calls the inherited OnPropertyChanged only when
 * the new value differs from the old one. No setter checks ranges or relations between values; the
 * Required and MaxLength attributes are metadata for whatever validation reads them, and field
 * initializers supply the defaults.
 */
using System.Windows.Input;

using Ralronix.Domain.Common;

using Quaveno.Service.Shared.Configuration;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace Quaveno.Service.Shared.OEE
{
    /// <summary>
    /// Class Production
    /// </summary>
    public class Production : DataValidatingModel
    {
        /// <id>4E711CB6-BFBC-4044-8D5E-C28A6A6A8F9F</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        /// <id>462E36EC-1F44-4DE0-9D2B-FB20FD8EC1A8</id>
        /// <value>
        /// The identifier.
        /// </value>
        public int ID
        {
            // Returns the stored field with no side effects, so reading ID never raises a change
            // notification.
            get
            {
                return this.id;
            }
            set
            {
                // Equal values return early, so writing the same ID twice raises at most one
                // notification; for example, setting 7 when 7 is already stored does nothing.
                if (this.id != value)
                {
                    this.id = value;
                    // The field is assigned before the notification, so any handler that reads ID
                    // inside the callback already sees the new value.
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <id>240B38AB-DEA9-4E16-9BED-6BC7F5AF6637</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int productionId;
        /// <summary>
        /// Under the standard RequiredAttribute only null fails, plus empty or whitespace for
        /// strings; an int is never null, so any ProductionID, zero included, passes this check.
        /// </summary>
        [Required]
        /// <id>5097AEDA-D0C1-4CE2-8C6E-299BF6DC6E63</id>
        /// <value>
        /// The production identifier.
        /// </value>
        public int ProductionID
        {
            get
            {
                return this.productionId;
            }
            set
            {
                // Same change-only pattern as ID: the stored value and the notification move
                // together, so listeners stay in step only when writes go through this setter
                // rather than the field.
                if (this.productionId != value)
                {
                    this.productionId = value;
                    this.OnPropertyChanged("ProductionID");
                }
            }
        }

        /// <id>14C8D03C-2F63-4E44-B8A2-496F301C8B60</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string productionName;
        /// <id>89AEC6C2-2D5A-4D9C-B9DB-9847A911FA5E</id>
        /// <value>
        /// The name of the production.
        /// </value>
        public string ProductionName
        {
            get
            {
                return this.productionName;
            }
            set
            {
                // Ordinal comparison is case-sensitive and culture-independent, so changing "Line
                // A" to "line a" counts as a change and notifies. Null compared with null is equal
                // and does not notify, while null and the empty string are treated as different.
                if (!string.Equals(this.productionName, value, System.StringComparison.Ordinal))
                {
                    this.productionName = value;
                    this.OnPropertyChanged("ProductionName");
                }
            }
        }

        /// <id>699E7A38-D641-40F5-9FC5-05A8C99CDA48</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string description;
        /// <id>D51330FE-D0C7-4B14-8A73-865553F6D37D</id>
        /// <value>
        /// The description.
        /// </value>
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                // Description gets the same ordinal check, so whitespace-only edits such as adding
                // a trailing space still count as changes and raise a notification.
                if (!string.Equals(this.description, value, System.StringComparison.Ordinal))
                {
                    this.description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }

        /// <id>D896C961-67B2-471F-9ECE-FC1E1FE0E612</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string shortDescription;
        /// <id>C949EE98-405F-4972-B55D-0EBCC7EF4835</id>
        /// <value>
        /// The short description.
        /// </value>
        public string ShortDescription
        {
            get
            {
                return this.shortDescription;
            }
            set
            {
                // No length limit is applied to ShortDescription, unlike the engineering-unit
                // strings that carry MaxLength; any string, or null, is stored as given.
                if (!string.Equals(this.shortDescription, value, System.StringComparison.Ordinal))
                {
                    this.shortDescription = value;
                    this.OnPropertyChanged("ShortDescription");
                }
            }
        }

        /// <id>1CD9C12A-E52A-4EA9-B7E7-FA05C33F2CAB</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double lowLimit;
        /// <id>279215C1-9944-4A9E-A48D-D87B5AA67AA2</id>
        /// <value>
        /// The low limit.
        /// </value>
        public double LowLimit
        {
            get
            {
                return this.lowLimit;
            }
            set
            {
                // The double comparison uses !=, under which NaN never equals itself, so assigning
                // double.NaN raises a notification every time even when NaN is already stored;
                // 10.0 replacing 10.0 raises none.
                if (this.lowLimit != value)
                {
                    this.lowLimit = value;
                    this.OnPropertyChanged("LowLimit");
                }
            }
        }

        /// <id>D2EA8A24-631C-487F-891C-4AB599ADEC72</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double goalLowLimit;
        /// <id>344F64EE-1EFE-4D8B-A1F0-3028FAB7E6BC</id>
        /// <value>
        /// The goal low limit.
        /// </value>
        public double GoalLowLimit
        {
            get
            {
                return this.goalLowLimit;
            }
            set
            {
                // GoalLowLimit is stored independently of LowLimit and Goal; the setter does not
                // require it to lie between them, so any ordering of the three values is accepted.
                if (this.goalLowLimit != value)
                {
                    this.goalLowLimit = value;
                    this.OnPropertyChanged("GoalLowLimit");
                }
            }
        }

        /// <id>5AB5C3C5-B1DC-4045-ABE9-B50BF89A9305</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double goal;
        /// <id>45DFECBC-ABFA-434B-B46D-89A71F875187</id>
        /// <value>
        /// The goal.
        /// </value>
        public double Goal
        {
            get
            {
                return this.goal;
            }
            set
            {
                // Exact floating-point comparison applies: 0.1 + 0.2 assigned over a stored 0.3
                // differs in the last bit and therefore notifies, even though both print alike.
                if (this.goal != value)
                {
                    this.goal = value;
                    this.OnPropertyChanged("Goal");
                }
            }
        }

        /// <id>0D36A169-A456-449D-A86A-754E6FCA63F7</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool tagEnabled = true;
        /// <id>03D8DA2E-B7CC-4DF2-B7DD-4E46C481C3A3</id>
        /// <value>
        /// <c>true</c> if the tag is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool TagEnabled
        {
            get
            {
                return this.tagEnabled;
            }
            set
            {
                // The field starts as true, so a new Production reports TagEnabled true until it
                // is set to false, and a first write of true raises nothing.
                if (this.tagEnabled != value)
                {
                    this.tagEnabled = value;
                    this.OnPropertyChanged("TagEnabled");
                }
            }
        }

        /// <id>A4A2C979-6BAA-4993-8856-4056937F4C45</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double productionFactor;
        /// <summary>
        /// As with the other value-type properties, Required cannot fail for a double, so a
        /// ProductionFactor of 0 or a negative value still passes this attribute.
        /// </summary>
        [Required]
        /// <id>0014A2FA-5B0A-4320-A0B0-0A332E3E4535</id>
        /// <value>
        /// The production factor.
        /// </value>
        public double ProductionFactor
        {
            get
            {
                return this.productionFactor;
            }
            set
            {
                // The factor is stored exactly as given; the setter neither rejects zero nor
                // restricts its sign.
                if (this.productionFactor != value)
                {
                    this.productionFactor = value;
                    this.OnPropertyChanged("ProductionFactor");
                }
            }
        }

        /// <id>72F548BA-D5EE-4E5A-BD2A-CF1F33C21353</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TagPreProcessingMode preprocessingMode = TagPreProcessingMode.FiveSecondsRecomended;

        /// <id>2FE2EC39-4F0E-4D93-9401-64830FC11D0B</id>
        /// <value>
        /// The preprocessing mode.
        /// </value>
        public TagPreProcessingMode PreprocessingMode
        {
            get
            {
                return this.preprocessingMode;
            }
            // The default comes from the field initializer; enum values are compared with !=, so
            // any integer cast to the enum, whether a named member or not, is accepted and stored.
            set
            {
                if (this.preprocessingMode != value)
                {
                    this.preprocessingMode = value;
                    // nameof ties the notified name to the property at compile time, so renaming
                    // PreprocessingMode keeps the notification correct, whereas the string
                    // literals used by most other setters here must be renamed by hand.
                    this.OnPropertyChanged(nameof(PreprocessingMode));
                }
            }
        }

        /// <id>67038174-D798-4E44-A161-54190FD05FFB</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TagConsolidationMode consolidationMode = TagConsolidationMode.OneHour;

        /// <id>704B456B-3B1D-46B8-9591-FE1FC7ACD95F</id>
        /// <value>
        /// The consolidation mode.
        /// </value>
        public TagConsolidationMode ConsolidationMode
        {
            get
            {
                return this.consolidationMode;
            }
            set
            {
                if (this.consolidationMode != value)
                {
                    this.consolidationMode = value;
                    // Defaults to TagConsolidationMode.OneHour through the field initializer; the
                    // check, assignment and notification follow the same order as every other
                    // setter.
                    this.OnPropertyChanged(nameof(ConsolidationMode));
                }
            }
        }

        /// <id>06091409-3A55-4C0B-9696-1B26902DA81C</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TagPreProcessingOption preprocessingOption = TagPreProcessingOption.Database;

        /// <id>9E95BDDD-DEBC-4761-B64C-EBE6CDF9FECD</id>
        /// <value>
        /// The preprocessing option.
        /// </value>
        public TagPreProcessingOption PreprocessingOption
        {
            get
            {
                return this.preprocessingOption;
            }
            set
            {
                if (this.preprocessingOption != value)
                {
                    this.preprocessingOption = value;
                    // Defaults to TagPreProcessingOption.Database, so a new instance reports that
                    // option before any assignment.
                    this.OnPropertyChanged(nameof(PreprocessingOption));
                }
            }
        }

        /// <id>85897CC9-2A78-4D69-9CC2-5FD3606EF6EE</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool logAvailabilityLosses = true;
        /// <summary>
        /// Required on a bool is met by both true and false, so this attribute never rejects
        /// LogAvailabilityLosses; the field itself defaults to true.
        /// </summary>
        [Required]
        /// <id>64F2FECE-F5EE-4BDE-82FC-21FF109A9A85</id>
        /// <value>
        /// <c>true</c> if availability losses are logged; otherwise, <c>false</c>.
        /// </value>
        public bool LogAvailabilityLosses
        {
            get
            {
                return this.logAvailabilityLosses;
            }
            set
            {
                if (this.logAvailabilityLosses != value)
                {
                    this.logAvailabilityLosses = value;
                    this.OnPropertyChanged("LogAvailabilityLosses");
                }
            }
        }

        /// <id>DC6F9F96-12B1-4548-A68F-A73EC72378E2</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string availabilityEngUnit = "Minutes";
        /// <summary>
        /// MaxLength(50) and Required are read by validation, not by the setter: a 60-character
        /// unit is stored and notified like any other string until a validator inspects the object.
        /// </summary>
        [Required]
        [MaxLength(50)]
        /// <id>D9D5DE4C-F5B4-461B-A829-1C0DE6B8B978</id>
        /// <value>
        /// The availability engineering unit.
        /// </value>
        public string AvailabilityEngUnit
        {
            get
            {
                return this.availabilityEngUnit;
            }
            set
            {
                // The default "Minutes" stays until a different string is assigned; assigning
                // "minutes" counts as a change because the ordinal comparison is case-sensitive.
                if (!string.Equals(this.availabilityEngUnit, value, System.StringComparison.Ordinal))
                {
                    this.availabilityEngUnit = value;
                    this.OnPropertyChanged("AvailabilityEngUnit");
                }
            }
        }

        /// <id>9374C085-39A5-44F7-9706-1A8E79061EC2</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool logProductionLosses = true;
        /// <summary>
        /// Defaults to true like the other logging flags; each flag changes and notifies
        /// independently of the others.
        /// </summary>
        [Required]
        /// <id>FA182B83-5698-4409-8246-674E39E7A55F</id>
        /// <value>
        /// <c>true</c> if production losses are logged; otherwise, <c>false</c>.
        /// </value>
        public bool LogProductionLosses
        {
            get
            {
                return this.logProductionLosses;
            }
            set
            {
                if (this.logProductionLosses != value)
                {
                    this.logProductionLosses = value;
                    this.OnPropertyChanged("LogProductionLosses");
                }
            }
        }

        /// <id>0F2DE243-6DB0-415A-81BC-223270F29A12</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool logGapToGoal = true;
        /// <summary>
        /// LogGapToGoal is independent of Goal: clearing the flag leaves Goal and the limit values
        /// untouched.
        /// </summary>
        [Required]
        /// <id>34E384B3-8439-413A-BF8C-AF368738604F</id>
        /// <value>
        /// <c>true</c> if the gap to goal is logged; otherwise, <c>false</c>.
        /// </value>
        public bool LogGapToGoal
        {
            get
            {
                return this.logGapToGoal;
            }
            set
            {
                if (this.logGapToGoal != value)
                {
                    this.logGapToGoal = value;
                    this.OnPropertyChanged("LogGapToGoal");
                }
            }
        }

        /// <id>CF64FC2B-E1B6-45CB-A72A-F13A875A164B</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool summaryToLogBook = true;
        /// <summary>
        /// Defaults to true; toggling to false and back to true raises two notifications, one for
        /// each actual change.
        /// </summary>
        [Required]
        /// <id>681C8A7D-DF64-4452-8239-EE95EF68BEC0</id>
        /// <value>
        /// <c>true</c> if a summary is written to the log book; otherwise, <c>false</c>.
        /// </value>
        public bool SummaryToLogBook
        {
            get
            {
                return this.summaryToLogBook;
            }
            set
            {
                if (this.summaryToLogBook != value)
                {
                    this.summaryToLogBook = value;
                    this.OnPropertyChanged("SummaryToLogBook");
                }
            }
        }

        /// <id>E8C54248-B6CD-418F-971A-E146F00BE0E7</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string productionEngUnit = "Tons";
        /// <summary>
        /// Same validation metadata as AvailabilityEngUnit: up to 50 characters are expected but
        /// not enforced by the setter, and the field starts as "Tons".
        /// </summary>
        [Required]
        [MaxLength(50)]
        /// <id>9B9F3971-4F5D-418B-A955-3A1E6F19779E</id>
        /// <value>
        /// The production engineering unit.
        /// </value>
        public string ProductionEngUnit
        {
            get
            {
                return this.productionEngUnit;
            }
            set
            {
                // Assigning null is stored and notified, since null differs ordinally from "Tons";
                // the Required attribute would flag it only when validation runs.
                if (!string.Equals(this.productionEngUnit, value, System.StringComparison.Ordinal))
                {
                    this.productionEngUnit = value;
                    this.OnPropertyChanged("ProductionEngUnit");
                }
            }
        }

        /// <id>4B7B0842-0395-45E2-AAC8-7B94CE3BAA59</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;
        /// <id>906B843A-027E-4448-9F81-D7A3FB354FB4</id>
        /// <value>
        /// The EditedBy.
        /// </value>
        public int EditedBy
        {
            get
            {
                return this.editedBy;
            }
            set
            {
                // EditedBy is a plain integer stored apart from EditedByName; nothing in this
                // class links one to the other, so updating one leaves the other as it was.
                if (this.editedBy != value)
                {
                    this.editedBy = value;
                    this.OnPropertyChanged("EditedBy");
                }
            }
        }

        /// <id>BFE07371-17D2-432B-BA4C-25303A35346C</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;
        /// <id>52CCE78A-92ED-4EA2-BCA5-23C366032510</id>
        /// <value>
        /// The name of the editor.
        /// </value>
        public string EditedByName
        {
            get
            {
                return this.editedByName;
            }
            set
            {
                // Ordinal comparison as for the other strings; null is both an accepted value and
                // the initial one, since the field has no initializer.
                if (!string.Equals(this.editedByName, value, System.StringComparison.Ordinal))
                {
                    this.editedByName = value;
                    this.OnPropertyChanged("EditedByName");
                }
            }
        }

        /// <id>16DFFE0E-A2D1-4000-87B9-370B4F0D1A5E</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime editedTimestamp;
        /// <id>A71081AE-6238-49C2-86B0-D2089E9B3E7B</id>
        /// <value>
        /// The timestamp EditedTimestamp.
        /// </value>
        public System.DateTime EditedTimestamp
        {
            get
            {
                return this.editedTimestamp;
            }
            set
            {
                // DateTime.Equals compares only tick counts and ignores Kind, so replacing a local
                // time with a UTC value of the same ticks raises no notification. The initial
                // value is DateTime.MinValue because the field has no initializer.
                if (!System.DateTime.Equals(this.editedTimestamp, value))
                {
                    this.editedTimestamp = value;
                    this.OnPropertyChanged("EditedTimestamp");
                }
            }
        }

        /// <id>4C8124B9-DEF7-416C-912B-9B8DB5735B6F</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Rating rating = null;
        /// <id>FF8F7342-F0F7-4864-A56C-223BB993F831</id>
        /// <value>
        /// The rating.
        /// </value>
        public Rating Rating
        {
            get
            {
                return this.rating;
            }
            set
            {
                // object.Equals treats two nulls or the same reference as equal and otherwise
                // calls the stored instance's Equals, so whether a new Rating counts as a change
                // depends on how Rating defines equality; the field starts as null.
                if (!object.Equals(this.rating, value))
                {
                    this.rating = value;
                    this.OnPropertyChanged("Rating");
                }
            }
        }

        /// <id>F586CCEA-ACC4-466A-8ED2-AE79A525AC92</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int order;
        /// <id>1997A873-9192-4A03-A1EC-890553C392CB</id>
        /// <value>
        /// The order.
        /// </value>
        [Required]
        public int Order
        {
            // Order is an unrestricted int: duplicates, zero and negatives are all stored, and the
            // Required attribute cannot reject an int.
            get
            {
                return this.order;
            }
            set
            {
                if (this.order != value)
                {
                    this.order = value;
                    this.OnPropertyChanged("Order");
                }
            }
        }

        /// <id>1E7F1EFC-A660-4CD3-AEF1-15205CAD3AB6</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICommand editCommand;
        /// <id>6EBB00E2-2035-46C5-AF90-98B94E706774</id>
        /// <value>
        /// The edit command.
        /// </value>
        public ICommand EditCommand
        {
            get
            {
                return this.editCommand;
            }
            set
            {
                // Commands are compared with object.Equals, so assigning the same instance again
                // is ignored. A different instance notifies even if it performs the same action,
                // unless the command type overrides Equals.
                if (!object.Equals(this.editCommand, value))
                {
                    this.editCommand = value;
                    this.OnPropertyChanged("EditCommand");
                }
            }
        }

        /// <id>AB1C926B-C4C4-4E19-AA6F-BBB704D90A03</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ICommand deleteCommand;
        /// <id>A1DEB8E6-CECD-4F7C-ABAC-14ABF69B7861</id>
        /// <value>
        /// The delete command.
        /// </value>
        public ICommand DeleteCommand
        {
            get
            {
                return this.deleteCommand;
            }
            set
            {
                // DeleteCommand follows the same rule as EditCommand; this class only stores the
                // command and never executes it.
                if (!object.Equals(this.deleteCommand, value))
                {
                    this.deleteCommand = value;
                    this.OnPropertyChanged("DeleteCommand");
                }
            }
        }

        /// <id>66D921BB-9812-4E09-B74F-1976C3DF826F</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double stabilityLowLimit = 92.5;

        /// <id>D172D945-4671-49F5-8364-CD2BA89C602E</id>
        /// <value>
        /// The stability low limit.
        /// </value>
        public double StabilityLowLimit
        {
            get { return this.stabilityLowLimit; }
            set
            {
                // 92.5 and 85 are the defaults for every low and low-low pair from here on. The
                // setters keep no relation within a pair, so setting StabilityLowLimit to 80
                // leaves StabilityLowLowLimit at 85, above it.
                if (this.stabilityLowLimit != value)
                {
                    this.stabilityLowLimit = value;
                    this.OnPropertyChanged("StabilityLowLimit");
                }
            }
        }

        /// <id>57A8F81A-80CC-4DAE-9B0A-4092B02FFFCC</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double stabilityLowLowLimit = 85;

        /// <id>B4DE477A-855A-45B8-9E50-5004B92738F3</id>
        /// <value>
        /// The stability low-low limit.
        /// </value>
        public double StabilityLowLowLimit
        {
            get { return this.stabilityLowLowLimit; }
            set
            {
                // Low-low values are stored independently of their low counterpart; assigning 95
                // here while the low limit stays at 92.5 is accepted.
                if (this.stabilityLowLowLimit != value)
                {
                    this.stabilityLowLowLimit = value;
                    this.OnPropertyChanged("StabilityLowLowLimit");
                }
            }
        }

        /// <id>921CB76F-7894-40ED-ADFD-450EE12E9385</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double teepLowLimit = 92.5;

        /// <id>B1882432-1C6D-44A1-8C87-E642B10C21A5</id>
        /// <value>
        /// The TEEP low limit.
        /// </value>
        public double TEEPLowLimit
        {
            // TEEP thresholds start at 92.5 and 85 like the other KPI pairs; each is a separate
            // double with its own notification name.
            get { return this.teepLowLimit; }
            set
            {
                if (this.teepLowLimit != value)
                {
                    this.teepLowLimit = value;
                    this.OnPropertyChanged("TEEPLowLimit");
                }
            }
        }

        /// <id>DA418B39-7DF2-49CA-90B9-E16906FBC11E</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double teepLowLowLimit = 85;

        /// <id>C2E7BCC9-8B57-4F24-8F1F-8C403C1B1DF1</id>
        /// <value>
        /// The TEEP low-low limit.
        /// </value>
        public double TEEPLowLowLimit
        {
            get { return this.teepLowLowLimit; }
            set
            {
                // Changing TEEPLowLowLimit does not notify for TEEPLowLimit or the reverse, so a
                // listener interested in both must handle both names.
                if (this.teepLowLowLimit != value)
                {
                    this.teepLowLowLimit = value;
                    this.OnPropertyChanged("TEEPLowLowLimit");
                }
            }
        }

        /// <id>582AA6FF-DEA6-44C7-9767-BDCD13AAAFBA</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double totalUtilizationLowLimit = 92.5;

        /// <id>6A53DA96-7FC3-411E-9CE2-0E1BA7580AB1</id>
        /// <value>
        /// The total utilization low limit.
        /// </value>
        public double TotalUtilizationLowLimit
        {
            // The notification name is a string literal; if the property is renamed, the literal
            // must change with it or listeners matching by name stop matching.
            get { return this.totalUtilizationLowLimit; }
            set
            {
                if (this.totalUtilizationLowLimit != value)
                {
                    this.totalUtilizationLowLimit = value;
                    this.OnPropertyChanged("TotalUtilizationLowLimit");
                }
            }
        }

        /// <id>6FA11CB9-5600-459D-8C3F-4A039F38D716</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double totalUtilizationLowLowLimit = 85;

        /// <id>B3E8224D-DD39-437E-8BD7-4FEA66EA1F7C</id>
        /// <value>
        /// The total utilization low-low limit.
        /// </value>
        public double TotalUtilizationLowLowLimit
        {
            get { return this.totalUtilizationLowLowLimit; }
            set
            {
                // Exact double comparison applies here too: 85 replaced by 85.0 is the same value
                // and raises nothing.
                if (this.totalUtilizationLowLowLimit != value)
                {
                    this.totalUtilizationLowLowLimit = value;
                    this.OnPropertyChanged("TotalUtilizationLowLowLimit");
                }
            }
        }

        /// <id>E0E1830F-A9AC-497C-8E1F-AC3DB60F47FA</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double utilizationLowLimit = 92.5;

        /// <id>18A8E695-D138-417D-9FC8-6BE0E78E2D8F</id>
        /// <value>
        /// The utilization low limit.
        /// </value>
        public double UtilizationLowLimit
        {
            // Utilization and total utilization are separate pairs; setting one pair leaves the
            // other unchanged.
            get { return this.utilizationLowLimit; }
            set
            {
                if (this.utilizationLowLimit != value)
                {
                    this.utilizationLowLimit = value;
                    this.OnPropertyChanged("UtilizationLowLimit");
                }
            }
        }

        /// <id>440C5A8E-0A79-427B-A28F-D67642C570B1</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double utilizationLowLowLimit = 85;

        /// <id>62E2BBD3-179C-4351-8AB4-B59DAA47E8EB</id>
        /// <value>
        /// The utilization low-low limit.
        /// </value>
        public double UtilizationLowLowLimit
        {
            get { return this.utilizationLowLowLimit; }
            set
            {
                // No range check is made: values above 100 or below 0 are stored as given.
                if (this.utilizationLowLowLimit != value)
                {
                    this.utilizationLowLowLimit = value;
                    this.OnPropertyChanged("UtilizationLowLowLimit");
                }
            }
        }

        /// <id>4E27E6C5-214A-4269-85FD-1A7F76E719B5</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double oeeLowLimit = 92.5;

        /// <id>31F3F3C4-9677-44B9-82E1-A6F30B8ECE80</id>
        /// <value>
        /// The OEE low limit.
        /// </value>
        public double OEELowLimit
        {
            get { return this.oeeLowLimit; }
            set
            {
                // The OEE low limit defaults to 92.5; nothing in this class derives it from the
                // availability, performance or quality limits.
                if (this.oeeLowLimit != value)
                {
                    this.oeeLowLimit = value;
                    this.OnPropertyChanged("OEELowLimit");
                }
            }
        }

        /// <id>AE20C613-3B79-4D2C-ABC5-2F98CFA3AE36</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double oeeLowLowLimit = 85;

        /// <id>CDE1F21C-E73C-47C4-8A1E-344622AEBBCE</id>
        /// <value>
        /// The OEE low-low limit.
        /// </value>
        public double OEELowLowLimit
        {
            get { return this.oeeLowLowLimit; }
            set
            {
                // Default 85; like the other low-low setters, it accepts any double and notifies
                // only on an actual change.
                if (this.oeeLowLowLimit != value)
                {
                    this.oeeLowLowLimit = value;
                    this.OnPropertyChanged("OEELowLowLimit");
                }
            }
        }

        /// <id>E80A6E3F-916B-400F-AB1F-AA85421CFA52</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double totalAvailabilityLowLimit = 92.5;

        /// <id>0C255666-916E-47AB-B550-C06CF0F8F78C</id>
        /// <value>
        /// The total availability low limit.
        /// </value>
        public double TotalAvailabilityLowLimit
        {
            get { return this.totalAvailabilityLowLimit; }
            set
            {
                // Total availability and availability thresholds are independent fields; setting
                // TotalAvailabilityLowLimit to 90 does not move AvailabilityLowLimit from 92.5.
                if (this.totalAvailabilityLowLimit != value)
                {
                    this.totalAvailabilityLowLimit = value;
                    this.OnPropertyChanged("TotalAvailabilityLowLimit");
                }
            }
        }

        /// <id>AF684BBA-4AA9-4B47-87D7-1C12A8535C3E</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double totalAvailabilityLowLowLimit = 85;

        /// <id>91B4F70E-5fBA-4724-AD50-D684E38C928E</id>
        /// <value>
        /// The total availability low-low limit.
        /// </value>
        public double TotalAvailabilityLowLowLimit
        {
            get { return this.totalAvailabilityLowLowLimit; }
            set
            {
                // The notified name matches the property name exactly, which is the only thing
                // tying this event to this property.
                if (this.totalAvailabilityLowLowLimit != value)
                {
                    this.totalAvailabilityLowLowLimit = value;
                    this.OnPropertyChanged("TotalAvailabilityLowLowLimit");
                }
            }
        }

        /// <id>A36A4253-EC7C-4148-B5E9-F4EB97409BD6</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double availabilityLowLimit = 92.5;

        /// <id>213F56FE-A0CD-4661-B31A-0AC753B9F058</id>
        /// <value>
        /// The availability low limit.
        /// </value>
        public double AvailabilityLowLimit
        {
            get { return this.availabilityLowLimit; }
            set
            {
                // Availability thresholds sit beside the UseAvailabilityToOverview flag but are
                // not affected by it; turning the flag off keeps these values.
                if (this.availabilityLowLimit != value)
                {
                    this.availabilityLowLimit = value;
                    this.OnPropertyChanged("AvailabilityLowLimit");
                }
            }
        }

        /// <id>ACC7EAEF-EFED-4FC7-B4B6-BB18266A8F0A</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double availabilityLowLowLimit = 85;

        /// <id>47C8D0AA-7D27-4DD6-BFE9-D83810CD402B</id>
        /// <value>
        /// The availability low-low limit.
        /// </value>
        public double AvailabilityLowLowLimit
        {
            get { return this.availabilityLowLowLimit; }
            set
            {
                if (this.availabilityLowLowLimit != value)
                {
                    this.availabilityLowLowLimit = value;
                    this.OnPropertyChanged("AvailabilityLowLowLimit");
                }
            }
        }

        /// <id>314D75D8-CE80-4006-B4C4-9BA11C103A51</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double performanceLowLimit = 92.5;

        /// <id>AE6EB735-E16F-4D10-8DB4-8D892179076A</id>
        /// <value>
        /// The performance low limit.
        /// </value>
        public double PerformanceLowLimit
        {
            get { return this.performanceLowLimit; }
            set
            {
                // Performance thresholds default to 92.5 and 85; assigning NaN notifies on every
                // assignment because NaN compares unequal to itself.
                if (this.performanceLowLimit != value)
                {
                    this.performanceLowLimit = value;
                    this.OnPropertyChanged("PerformanceLowLimit");
                }
            }
        }

        /// <id>1CEC0B92-D00E-4AC4-A325-EB5CFE3385C1</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double performanceLowLowLimit = 85;

        /// <id>EE5A3A75-2867-412F-94DA-52A9ECAE2AB1</id>
        /// <value>
        /// The performance low-low limit.
        /// </value>
        public double PerformanceLowLowLimit
        {
            get { return this.performanceLowLowLimit; }
            set
            {
                if (this.performanceLowLowLimit != value)
                {
                    this.performanceLowLowLimit = value;
                    this.OnPropertyChanged("PerformanceLowLowLimit");
                }
            }
        }

        /// <id>863D890B-B27F-401E-96C5-89AE60102B5C</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double planningLowLimit = 92.5;

        /// <id>0A6AF8FA-C92B-4A94-B4EA-3ED19480EDA0</id>
        /// <value>
        /// The planning low limit.
        /// </value>
        public double PlanningLowLimit
        {
            get { return this.planningLowLimit; }
            set
            {
                // Planning thresholds follow the same pattern; each setter touches only its own
                // field.
                if (this.planningLowLimit != value)
                {
                    this.planningLowLimit = value;
                    this.OnPropertyChanged("PlanningLowLimit");
                }
            }
        }

        /// <id>590F0B63-03E9-4E23-9952-06854FB2ADFA</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double planningLowLowLimit = 85;

        /// <id>E27F8C0C-82D1-4E9F-80E6-5E750E8B4D75</id>
        /// <value>
        /// The planning low-low limit.
        /// </value>
        public double PlanningLowLowLimit
        {
            get { return this.planningLowLowLimit; }
            set
            {
                if (this.planningLowLowLimit != value)
                {
                    this.planningLowLowLimit = value;
                    this.OnPropertyChanged("PlanningLowLowLimit");
                }
            }
        }

        /// <id>1CB023B6-5BD8-4992-9012-0E5479A8F392</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double qualityLowLimit = 92.5;

        /// <id>EAE3F761-FE51-44A1-B956-2F7A4682A3AE</id>
        /// <value>
        /// The quality low limit.
        /// </value>
        public double QualityLowLimit
        {
            get { return this.qualityLowLimit; }
            set
            {
                // Quality thresholds default to 92.5 and 85, like every other pair declared from
                // StabilityLowLimit onward.
                if (this.qualityLowLimit != value)
                {
                    this.qualityLowLimit = value;
                    this.OnPropertyChanged("QualityLowLimit");
                }
            }
        }

        /// <id>C007CFBB-DEAC-4A54-9EE8-EC58BA80A33C</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double qualityLowLowLimit = 85;

        /// <id>DC530573-0A57-4100-841C-90FB97BA47B6</id>
        /// <value>
        /// The quality low-low limit.
        /// </value>
        public double QualityLowLowLimit
        {
            get { return this.qualityLowLowLimit; }
            set
            {
                if (this.qualityLowLowLimit != value)
                {
                    this.qualityLowLowLimit = value;
                    this.OnPropertyChanged("QualityLowLowLimit");
                }
            }
        }

        /// <id>C7A41A3A-06E3-40FA-B985-48E07E2AC78F</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool useAvailabilityToOverview = true;

        /// <id>5F17369B-12FE-4FEB-AE71-07538D97F96E</id>
        /// <value>
        /// <c>true</c> if availability is used for the overview; otherwise, <c>false</c>.
        /// </value>
        public bool UseAvailabilityToOverview
        {
            get
            {
                return this.useAvailabilityToOverview;
            }
            set
            {
                // Defaults to true; the flag only stores a choice and raises a notification, with
                // no effect on any other property of this class.
                if (this.useAvailabilityToOverview != value)
                {
                    this.useAvailabilityToOverview = value;
                    this.OnPropertyChanged("UseAvailabilityToOverview");
                }
            }
        }

        /// <id>4B9FD537-175B-4AD0-BF2F-14D76B5B2DD6</id>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool usePerformanceToOverview = true;

        /// <id>AECC69D5-9B27-4822-87E5-C381DF1B229B</id>
        /// <value>
        /// <c>true</c> if performance is used for the overview; otherwise, <c>false</c>.
        /// </value>
        public bool UsePerformanceToOverview
        {
            get
            {
                return this.usePerformanceToOverview;
            }
            set
            {
                // Independent of UseAvailabilityToOverview, so both, either or neither may be
                // true; each change raises one notification under this property's name.
                if (this.usePerformanceToOverview != value)
                {
                    this.usePerformanceToOverview = value;
                    this.OnPropertyChanged("UsePerformanceToOverview");
                }
            }
        }
    }
}
