/*
 * Holds the service's configuration settings as one object that can be serialized and that reports
 * its own changes. Each public property stores its value in a private field. Its setter returns
 * early when the new value equals the stored one, comparing strings ordinally, numbers and flags
 * with ==, and TimeSpan or DateTime with their Equals. Otherwise it assigns the field and then
 * calls OnPropertyChanged with the matching EnvironmentVariablesNames entry, so PropertyChanged
 * subscribers hear only real changes and read the new value. DataMember Order values fix the
 * serialized sequence, and Display attributes take labels and group captions from Strings. Field
 * initializers supply defaults for instances built with new.
 */
using Quaveno.Service.Shared.Core;
using GalraTec;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Sys
{
    /// <summary>
    /// DataContract makes serialization opt-in. Only members marked DataMember are written, so the
    /// PropertyChanged event, its subscribers and OnPropertyChanged are not part of the contract.
    /// None of the private fields carries DataMember, so serializers that honour this contract
    /// reach the state only through the public properties and their setters.
    /// </summary>
    [DataContract]
    public class EnvironmentVariables : INotifyPropertyChanged, IEnvironmentVariables, IInfluxDbEnvironmentSettings
    {
        /// <summary>
        /// No initializer, so a new instance starts with false until the setter is called.
        /// </summary>
        private bool isPasswordComplexityEnabled;

        /// <summary>
        /// Order 4 is the smallest Order in the type, so a contract serializer writes this member
        /// first. Members go out in ascending Order, and a gap such as 4 then 6 only affects their
        /// sequence. Display's Name and GroupName are resource keys: DataAnnotations resolves them
        /// as static properties of the Strings type named by ResourceType.
        /// </summary>
        [DataMember(Order = 4)]
        [Display(Name = nameof(Strings.PasswordComplexityEnabled), GroupName = nameof(Strings.General), ResourceType = typeof(Strings))]
        public bool IsPasswordComplexityEnabled {
            get { return this.isPasswordComplexityEnabled; }
            set {
                // A plain bool comparison. Assigning true while true is stored returns here, with
                // no assignment and no event.
                if (this.isPasswordComplexityEnabled == value) return;
                isPasswordComplexityEnabled = value;
                // The event is raised only after the field is written, so a handler that reads
                // IsPasswordComplexityEnabled back sees the value just set.
                OnPropertyChanged(EnvironmentVariablesNames.IsPasswordComplexityEnabled);
            }
        }

        /// <summary>
        /// Without an initializer this holds default(CalendarWeekRule), which is
        /// CalendarWeekRule.FirstDay, the enum member whose value is 0.
        /// </summary>
        private CalendarWeekRule weekCalendarRule;

        /// <summary>
        /// The setter compares the enum by its underlying value and does not check that the value
        /// is a defined member. For example, (CalendarWeekRule)7 is stored and raises the event
        /// like any other change.
        /// </summary>
        [DataMember(Order = 6)]
        [Display(Name = nameof(Strings.CalendarRule), GroupName = nameof(Strings.General), ResourceType = typeof(Strings))]
        public CalendarWeekRule WeekCalendarRule {
            get { return this.weekCalendarRule; }
            set {
                // Equal enum values return early, so assigning FirstFourDayWeek twice raises the
                // event only once.
                if (this.weekCalendarRule == value) return;
                weekCalendarRule = value;
                OnPropertyChanged(EnvironmentVariablesNames.WeekCalendarRule);
            }
        }

        /// <summary>
        /// The explicit false matches the field's default. The backing field's casing
        /// (useADAuthentication) differs from the property's (UseAdAuthentication).
        /// </summary>
        private bool useADAuthentication = false;

        /// <summary>
        /// Order 21 opens the block of members grouped under Strings.QuavenoService, which runs
        /// through Order 29. Order 22 is not used, so the next member written is Order 23.
        /// </summary>
        [DataMember(Order = 21)]
        [Display(Name = nameof(Strings.EnableActiveDirectory), GroupName = nameof(Strings.QuavenoService), ResourceType = typeof(Strings))]
        public bool UseAdAuthentication {
            // Returns the stored flag. Nothing here ties it to the server address, port or domain
            // below; each of those is set and notified on its own.
            get { return this.useADAuthentication; }
            set {
                if (this.useADAuthentication == value) return;
                useADAuthentication = value;
                OnPropertyChanged(EnvironmentVariablesNames.UseAdAuthentication);
            }
        }

        /// <summary>
        /// This default applies only to objects made with new. DataContractSerializer creates
        /// objects without running field initializers, so an instance it reads from data lacking
        /// this member holds null here instead.
        /// </summary>
        private string adServerAddress = "127.0.0.1";

        /// <summary>
        /// The address is kept as free text: no trimming, parsing or format check happens in the
        /// setter.
        /// </summary>
        [DataMember(Order = 23)]
        [Display(Name = nameof(Strings.ServerAddress), GroupName = nameof(Strings.QuavenoService), ResourceType = typeof(Strings))]
        public string ADServerAddress
        {
            get { return this.adServerAddress; }
            set
            {
                // The static string.Equals handles null on either side without throwing. Ordinal
                // comparison is case-sensitive, so "Server01" and "server01" count as a change;
                // null against null counts as equal.
                if (string.Equals(this.adServerAddress, value, System.StringComparison.Ordinal)) return;
                // The value is stored exactly as given, including surrounding spaces or an empty
                // string.
                adServerAddress = value;
                OnPropertyChanged(EnvironmentVariablesNames.ADServerAddress);
            }
        }

        /// <summary>
        /// The backing field for ADServerPort is named Port and starts at 389 for instances built
        /// with new.
        /// </summary>
        private int Port = 389;

        /// <summary>
        /// Accepts any int. Zero, negative numbers and values above 65535 are stored and notified
        /// without a range check, because no attribute or setter logic limits this property.
        /// </summary>
        [DataMember(Order = 24)]
        [Display(Name = nameof(Strings.ServerPort), GroupName = nameof(Strings.QuavenoService), ResourceType = typeof(Strings))]
        public int ADServerPort
        {
            get { return this.Port; }
            set
            {
                // Integer equality. Setting 389 on a fresh instance returns here, because the
                // initializer already holds 389.
                if (this.Port == value) return;
                Port = value;
                OnPropertyChanged(EnvironmentVariablesNames.ADServerPort);
            }
        }

        /// <summary>
        /// Default domain text for new instances. As with the address field, a deserialized
        /// instance that lacks this member keeps null rather than this text.
        /// </summary>
        private string domain = "domain.local";

        /// <summary>
        /// Stored as plain text with no check for dots, a leading character or case. The ordinal
        /// comparison makes "Domain.local" and "domain.local" two distinct values.
        /// </summary>
        [DataMember(Order = 25)]
        [Display(Name = nameof(Strings.ActiveDirectoryDomain), GroupName = nameof(Strings.QuavenoService), ResourceType = typeof(Strings))]
        public string ADServerDomain
        {
            get { return this.domain; }
            set
            {
                if (string.Equals(this.domain, value, System.StringComparison.Ordinal)) return;
                domain = value;
                OnPropertyChanged(EnvironmentVariablesNames.ADServerDomain);
            }
        }

        /// <summary>
        /// No initializer, so the user name is null until assigned.
        /// </summary>
        private string username;

        /// <summary>
        /// Order 26 sits between the domain (25) and the password (27), and a contract serializer
        /// writes these three members in that sequence.
        /// </summary>
        [DataMember(Order = 26)]
        [Display(Name = nameof(Strings.Username), GroupName = nameof(Strings.QuavenoService), ResourceType = typeof(Strings))]
        public string ADServerUsername
        {
            get { return this.username; }
            set
            {
                // Switching between null and an empty string counts as a change here.
                // string.Equals(null, "", Ordinal) is false, so the field is updated and the event
                // fires.
                if (string.Equals(this.username, value, System.StringComparison.Ordinal)) return;
                this.username = value;
                OnPropertyChanged(EnvironmentVariablesNames.ADServerUsername);
            }
        }

        /// <summary>
        /// The explicit null matches the default for a string field.
        /// </summary>
        private string password = null;

        /// <summary>
        /// Handled exactly like the other strings: an ordinal comparison, then assignment, then
        /// notification. A change in letter case alone counts as a new value.
        /// </summary>
        [DataMember(Order = 27)]
        [Display(Name = nameof(Strings.Password), GroupName = nameof(Strings.QuavenoService), ResourceType = typeof(Strings))]
        public string ADServerPassword
        {
            get { return this.password; }
            set
            {
                // An unchanged value returns before assignment, so repeated saves of the same text
                // raise no event.
                if (string.Equals(this.password, value, System.StringComparison.Ordinal)) return;
                this.password = value;
                OnPropertyChanged(EnvironmentVariablesNames.ADServerPassword);
            }
        }

        /// <summary>
        /// The filter is held as opaque text. This class neither parses nor validates it.
        /// </summary>
        private string adUserFilter = null;

        /// <summary>
        /// Order 28 is the last string in the QuavenoService group. The flag at Order 29 follows
        /// it.
        /// </summary>
        [DataMember(Order = 28)]
        [Display(Name = nameof(Strings.ActiveDirectoryUserFilter), GroupName = nameof(Strings.QuavenoService), ResourceType = typeof(Strings))]
        public string ADUserFilter
        {
            get { return this.adUserFilter; }
            set
            {
                if (string.Equals(this.adUserFilter, value, System.StringComparison.Ordinal)) return;
                adUserFilter = value;
                OnPropertyChanged(EnvironmentVariablesNames.ADUserFilter);
            }
        }

        /// <summary>
        /// Starts as false, so new instances keep name and surname in the order the reader of this
        /// flag expects by default.
        /// </summary>
        private bool aDInvertNameSurname = false;

        /// <summary>
        /// This bool is independent of UseAdAuthentication, so it can be set while that flag is
        /// false and keeps its value across toggles of it.
        /// </summary>
        [DataMember(Order = 29)]
        [Display(Name = nameof(Strings.ActiveDirectoryInvertNameSurname), GroupName = nameof(Strings.QuavenoService), ResourceType = typeof(Strings))]
        public bool ADInvertNameSurname
        {
            get { return this.aDInvertNameSurname; }
            set
            {
                // Equal flags return early, which keeps bindings from seeing a change when a form
                // writes back the same value.
                if (this.aDInvertNameSurname == value) return;
                aDInvertNameSurname = value;
                OnPropertyChanged(EnvironmentVariablesNames.ADInvertNameSurname);
            }
        }

        /// <summary>
        /// No initializer, so a new instance holds 0.
        /// </summary>
        private int calculatedtagsGroupCount;

        /// <summary>
        /// Orders 32 to 42 form the Strings.QuavenoServiceJobs group. A setter accepts 0 or a
        /// negative count without complaint, because no range attribute is attached.
        /// </summary>
        [DataMember(Order = 32)]
        [Display(Name = nameof(Strings.CalculatedTagsGroupCount), GroupName = nameof(Strings.QuavenoServiceJobs), ResourceType = typeof(Strings))]
        public int CalculatedTagsGroupCount
        {
            get { return this.calculatedtagsGroupCount; }
            set
            {
                if (this.calculatedtagsGroupCount == value) return;
                calculatedtagsGroupCount = value;
                OnPropertyChanged(EnvironmentVariablesNames.CalculatedTagsGroupCount);
            }
        }

        /// <summary>
        /// Defaults to 0. This code fixes no unit for the value.
        /// </summary>
        private int calculatedtagsTimeOut;

        /// <summary>
        /// Stored as a raw int with no bounds, so any lower limit must be enforced by whoever reads
        /// it.
        /// </summary>
        [DataMember(Order = 33)]
        [Display(Name = nameof(Strings.CalculatedTagsTimeOut), GroupName = nameof(Strings.QuavenoServiceJobs), ResourceType = typeof(Strings))]
        public int CalculatedTagsTimeOut
        {
            get { return this.calculatedtagsTimeOut; }
            set
            {
                if (this.calculatedtagsTimeOut == value) return;
                calculatedtagsTimeOut = value;
                OnPropertyChanged(EnvironmentVariablesNames.CalculatedTagsTimeOut);
            }
        }

        /// <summary>
        /// Starts as false. FifoVersion, FifoDebug and the other fifo values are stored
        /// independently of this flag.
        /// </summary>
        private bool fifoEnabled = false;

        [DataMember(Order = 34)]
        [Display(Name = nameof(Strings.FifoEnabled), GroupName = nameof(Strings.QuavenoServiceJobs), ResourceType = typeof(Strings))]
        public bool FifoEnabled
        {
            get { return this.fifoEnabled; }
            set
            {
                if (this.fifoEnabled == value) return;
                fifoEnabled = value;
                OnPropertyChanged(EnvironmentVariablesNames.FifoEnabled);
            }
        }

        private int fifoVersion;

        /// <summary>
        /// AutoGenerateField = false tells DataAnnotations-aware editors not to build a field for
        /// this property. Its DataMember attribute still keeps it in the serialized contract.
        /// </summary>
        [DataMember(Order = 35)]
        [Display(Name = nameof(Strings.FifoVersion), GroupName = nameof(Strings.QuavenoServiceJobs), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public int FifoVersion
        {
            get { return this.fifoVersion; }
            set
            {
                // Integer equality. Writing the same version number back causes no notification.
                if (this.fifoVersion == value) return;
                fifoVersion = value;
                OnPropertyChanged(EnvironmentVariablesNames.FifoVersion);
            }
        }

        /// <summary>
        /// Defaults to false for new instances.
        /// </summary>
        private bool fifoDebug = false;

        /// <summary>
        /// Order 36 puts this between FifoVersion (35) and FifoStart (37) in the serialized
        /// sequence.
        /// </summary>
        [DataMember(Order = 36)]
        [Display(Name = nameof(Strings.FifoDebug), GroupName = nameof(Strings.QuavenoServiceJobs), ResourceType = typeof(Strings))]
        public bool FifoDebug
        {
            get { return this.fifoDebug; }
            set
            {
                if (this.fifoDebug == value) return;
                fifoDebug = value;
                OnPropertyChanged(EnvironmentVariablesNames.FifoDebug);
            }
        }

        /// <summary>
        /// Defaults to TimeSpan.Zero. The type does not limit it to a time of day, so values of a
        /// day or more are stored unchanged.
        /// </summary>
        private System.TimeSpan fifoStart;

        [DataMember(Order = 37)]
        [Display(Name = nameof(Strings.FifoStart), GroupName = nameof(Strings.QuavenoServiceJobs), ResourceType = typeof(Strings))]
        public System.TimeSpan FifoStart
        {
            get { return this.fifoStart; }
            // TimeSpan.Equals compares tick counts. TimeSpan.FromMinutes(90) and new TimeSpan(1,
            // 30, 0) are therefore equal, and assigning one while the other is stored returns
            // here.
            set
            {
                if (System.TimeSpan.Equals(this.fifoStart, value)) return;
                fifoStart = value;
                OnPropertyChanged(EnvironmentVariablesNames.FifoStart);
            }
        }

        /// <summary>
        /// Starts at TimeSpan.Zero for instances built with new.
        /// </summary>
        private System.TimeSpan fifoInterval;

        /// <summary>
        /// Zero and negative intervals pass through the setter unchanged. This property has no
        /// validation attribute.
        /// </summary>
        [DataMember(Order = 38)]
        [Display(Name = nameof(Strings.FifoInterval), GroupName = nameof(Strings.QuavenoServiceJobs), ResourceType = typeof(Strings))]
        public System.TimeSpan FifoInterval
        {
            get { return this.fifoInterval; }
            set
            {
                if (System.TimeSpan.Equals(this.fifoInterval, value)) return;
                fifoInterval = value;
                OnPropertyChanged(EnvironmentVariablesNames.FifoInterval);
            }
        }

        /// <summary>
        /// Defaults to 0. The setter stores any int, including 0 and negatives.
        /// </summary>
        private int fifoBatchSize;

        [DataMember(Order = 39)]
        [Display(Name = nameof(Strings.FifoBatchSize), GroupName = nameof(Strings.QuavenoServiceJobs), ResourceType = typeof(Strings))]
        public int FifoBatchSize
        {
            get { return this.fifoBatchSize; }
            set
            {
                if (this.fifoBatchSize == value) return;
                fifoBatchSize = value;
                OnPropertyChanged(EnvironmentVariablesNames.FifoBatchSize);
            }
        }

        /// <summary>
        /// Starts as false for new instances.
        /// </summary>
        private bool fifoSkipReindexation = false;

        /// <summary>
        /// Order 40 closes the fifo members, which use Orders 34 to 40. The kpi scheduler values
        /// continue the same group at 41 and 42.
        /// </summary>
        [DataMember(Order = 40)]
        [Display(Name = nameof(Strings.FifoSkipReindexation), GroupName = nameof(Strings.QuavenoServiceJobs), ResourceType = typeof(Strings))]
        public bool FifoSkipReindexation
        {
            get { return this.fifoSkipReindexation; }
            set
            {
                if (this.fifoSkipReindexation == value) return;
                fifoSkipReindexation = value;
                OnPropertyChanged(EnvironmentVariablesNames.FifoSkipReindexation);
            }
        }

        /// <summary>
        /// No initializer, so new instances hold 0.
        /// </summary>
        private int kpiSchedulerVersion;

        [DataMember(Order = 41)]
        [Display(Name = nameof(Strings.KpiSchedulerVersion), GroupName = nameof(Strings.QuavenoServiceJobs), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public int KpiSchedulerVersion
        {
            get { return this.kpiSchedulerVersion; }
            set
            {
                if (this.kpiSchedulerVersion == value) return;
                kpiSchedulerVersion = value;
                OnPropertyChanged(EnvironmentVariablesNames.KpiSchedulerVersion);
            }
        }

        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool kpiSchedulerMonitoring = false;

        /// <summary>
        /// Order 42 is the last member of the QuavenoServiceJobs group.
        /// </summary>
        [DataMember(Order = 42)]
        [Display(Name = nameof(Strings.KpiSchedulerMonitoring), GroupName = nameof(Strings.QuavenoServiceJobs), ResourceType = typeof(Strings))]
        public bool KpiSchedulerMonitoring
        {
            get { return this.kpiSchedulerMonitoring; }
            set
            {
                if (this.kpiSchedulerMonitoring == value) return;
                kpiSchedulerMonitoring = value;
                OnPropertyChanged(EnvironmentVariablesNames.KpiSchedulerMonitoring);
            }
        }

        /// <summary>
        /// The first of ten general dimension labels, held in Orders 51 to 60 under
        /// Strings.Dimensions. Each starts as null.
        /// </summary>
        private string dimension1Name;

        /// <summary>
        /// Each DimensionNName property has its own field, Order and EnvironmentVariablesNames
        /// entry. Renaming one label changes only that property and raises only its event.
        /// </summary>
        [DataMember(Order = 51)]
        [Display(Name = nameof(Strings.Dimension1Name), GroupName = nameof(Strings.Dimensions), ResourceType = typeof(Strings))]
        public string Dimension1Name
        {
            get { return this.dimension1Name; }
            set
            {
                // The ordinal comparison treats a change of case, such as "Line" to "line", as a
                // new label and raises the event.
                if (string.Equals(this.dimension1Name, value, System.StringComparison.Ordinal)) return;
                dimension1Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.Dimension1Name);
            }
        }

        /// <summary>
        /// Null until assigned, like the other dimension names.
        /// </summary>
        private string dimension2Name;

        [DataMember(Order = 52)]
        [Display(Name = nameof(Strings.Dimension2Name), GroupName = nameof(Strings.Dimensions), ResourceType = typeof(Strings))]
        public string Dimension2Name
        {
            get { return this.dimension2Name; }
            set
            {
                if (string.Equals(this.dimension2Name, value, System.StringComparison.Ordinal)) return;
                dimension2Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.Dimension2Name);
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string dimension3Name;

        [DataMember(Order = 53)]
        [Display(Name = nameof(Strings.Dimension3Name), GroupName = nameof(Strings.Dimensions), ResourceType = typeof(Strings))]
        public string Dimension3Name
        {
            get { return this.dimension3Name; }
            set
            {
                if (string.Equals(this.dimension3Name, value, System.StringComparison.Ordinal)) return;
                dimension3Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.Dimension3Name);
            }
        }

        private string dimension4Name;

        [DataMember(Order = 54)]
        [Display(Name = nameof(Strings.Dimension4Name), GroupName = nameof(Strings.Dimensions), ResourceType = typeof(Strings))]
        public string Dimension4Name
        {
            get { return this.dimension4Name; }
            set
            {
                if (string.Equals(this.dimension4Name, value, System.StringComparison.Ordinal)) return;
                dimension4Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.Dimension4Name);
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string dimension5Name;

        [DataMember(Order = 55)]
        [Display(Name = nameof(Strings.Dimension5Name), GroupName = nameof(Strings.Dimensions), ResourceType = typeof(Strings))]
        public string Dimension5Name
        {
            get { return this.dimension5Name; }
            set
            {
                if (string.Equals(this.dimension5Name, value, System.StringComparison.Ordinal)) return;
                dimension5Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.Dimension5Name);
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string dimension6Name;

        [DataMember(Order = 56)]
        [Display(Name = nameof(Strings.Dimension6Name), GroupName = nameof(Strings.Dimensions), ResourceType = typeof(Strings))]
        public string Dimension6Name
        {
            get { return this.dimension6Name; }
            set
            {
                if (string.Equals(this.dimension6Name, value, System.StringComparison.Ordinal)) return;
                dimension6Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.Dimension6Name);
            }
        }

        private string dimension7Name;

        [DataMember(Order = 57)]
        [Display(Name = nameof(Strings.Dimension7Name), GroupName = nameof(Strings.Dimensions), ResourceType = typeof(Strings))]
        public string Dimension7Name
        {
            get { return this.dimension7Name; }
            set
            {
                if (string.Equals(this.dimension7Name, value, System.StringComparison.Ordinal)) return;
                dimension7Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.Dimension7Name);
            }
        }

        private string dimension8Name;

        [DataMember(Order = 58)]
        [Display(Name = nameof(Strings.Dimension8Name), GroupName = nameof(Strings.Dimensions), ResourceType = typeof(Strings))]
        public string Dimension8Name
        {
            get { return this.dimension8Name; }
            set
            {
                if (string.Equals(this.dimension8Name, value, System.StringComparison.Ordinal)) return;
                dimension8Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.Dimension8Name);
            }
        }

        private string dimension9Name;

        /// <summary>
        /// Order 59 is the ninth entry of the Dimensions block.
        /// </summary>
        [DataMember(Order = 59)]
        [Display(Name = nameof(Strings.Dimension9Name), GroupName = nameof(Strings.Dimensions), ResourceType = typeof(Strings))]
        public string Dimension9Name
        {
            get { return this.dimension9Name; }
            set
            {
                if (string.Equals(this.dimension9Name, value, System.StringComparison.Ordinal)) return;
                dimension9Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.Dimension9Name);
            }
        }

        private string dimension10Name;

        /// <summary>
        /// Order 60 ends the ten general dimension names. The next member, RPLDimension1Name,
        /// starts at 61.
        /// </summary>
        [DataMember(Order = 60)]
        [Display(Name = nameof(Strings.Dimension10Name), GroupName = nameof(Strings.Dimensions), ResourceType = typeof(Strings))]
        public string Dimension10Name
        {
            get { return this.dimension10Name; }
            set
            {
                if (string.Equals(this.dimension10Name, value, System.StringComparison.Ordinal)) return;
                dimension10Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.Dimension10Name);
            }
        }

        /// <summary>
        /// The backing field keeps its RPLdimension casing, while the property and the
        /// EnvironmentVariablesNames entry use RPLDimension.
        /// </summary>
        private string RPLdimension1Name;

        /// <summary>
        /// Orders 61 to 65 hold five dimension labels grouped under Strings.ResourcePlanning. The
        /// Display Name reuses the Strings.Dimension1Name key from the general group, so both show
        /// the same caption. Only GroupName tells them apart in a generated editor.
        /// </summary>
        [DataMember(Order = 61)]
        [Display(Name = nameof(Strings.Dimension1Name), GroupName = nameof(Strings.ResourcePlanning), ResourceType = typeof(Strings))]
        public string RPLDimension1Name
        {
            get { return this.RPLdimension1Name; }
            set
            {
                // Independent of Dimension1Name: setting the same text in both stores two values
                // and raises two separate events.
                if (string.Equals(this.RPLdimension1Name, value, System.StringComparison.Ordinal)) return;
                RPLdimension1Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.RPLDimension1Name);
            }
        }

        private string RPLdimension2Name;

        [DataMember(Order = 62)]
        [Display(Name = nameof(Strings.Dimension2Name), GroupName = nameof(Strings.ResourcePlanning), ResourceType = typeof(Strings))]
        public string RPLDimension2Name
        {
            get { return this.RPLdimension2Name; }
            set
            {
                if (string.Equals(this.RPLdimension2Name, value, System.StringComparison.Ordinal)) return;
                RPLdimension2Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.RPLDimension2Name);
            }
        }

        private string RPLdimension3Name;

        [DataMember(Order = 63)]
        [Display(Name = nameof(Strings.Dimension3Name), GroupName = nameof(Strings.ResourcePlanning), ResourceType = typeof(Strings))]
        public string RPLDimension3Name
        {
            get { return this.RPLdimension3Name; }
            set
            {
                if (string.Equals(this.RPLdimension3Name, value, System.StringComparison.Ordinal)) return;
                RPLdimension3Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.RPLDimension3Name);
            }
        }

        private string RPLdimension4Name;

        [DataMember(Order = 64)]
        [Display(Name = nameof(Strings.Dimension4Name), GroupName = nameof(Strings.ResourcePlanning), ResourceType = typeof(Strings))]
        public string RPLDimension4Name
        {
            get { return this.RPLdimension4Name; }
            set
            {
                if (string.Equals(this.RPLdimension4Name, value, System.StringComparison.Ordinal)) return;
                RPLdimension4Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.RPLDimension4Name);
            }
        }

        private string RPLdimension5Name;

        [DataMember(Order = 65)]
        [Display(Name = nameof(Strings.Dimension5Name), GroupName = nameof(Strings.ResourcePlanning), ResourceType = typeof(Strings))]
        public string RPLDimension5Name
        {
            get { return this.RPLdimension5Name; }
            set
            {
                if (string.Equals(this.RPLdimension5Name, value, System.StringComparison.Ordinal)) return;
                RPLdimension5Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.RPLDimension5Name);
            }
        }

        /// <summary>
        /// Null until assigned. The PLN labels use their own fields and do not copy values from the
        /// general or RPL labels.
        /// </summary>
        private string PLNdimension1Name;

        /// <summary>
        /// Orders 71 to 75 form the Strings.MaintenancePlanning group. They again reuse the
        /// DimensionNName caption keys, so the labels match the other dimension groups.
        /// </summary>
        [DataMember(Order = 71)]
        [Display(Name = nameof(Strings.Dimension1Name), GroupName = nameof(Strings.MaintenancePlanning), ResourceType = typeof(Strings))]
        public string PLNDimension1Name
        {
            get { return this.PLNdimension1Name; }
            set
            {
                // An ordinal comparison. Setting null over null returns early, while setting ""
                // over null stores and notifies.
                if (string.Equals(this.PLNdimension1Name, value, System.StringComparison.Ordinal)) return;
                PLNdimension1Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.PLNDimension1Name);
            }
        }

        private string PLNdimension2Name;

        [DataMember(Order = 72)]
        [Display(Name = nameof(Strings.Dimension2Name), GroupName = nameof(Strings.MaintenancePlanning), ResourceType = typeof(Strings))]
        public string PLNDimension2Name
        {
            get { return this.PLNdimension2Name; }
            set
            {
                if (string.Equals(this.PLNdimension2Name, value, System.StringComparison.Ordinal)) return;
                PLNdimension2Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.PLNDimension2Name);
            }
        }

        private string PLNdimension3Name;

        [DataMember(Order = 73)]
        [Display(Name = nameof(Strings.Dimension3Name), GroupName = nameof(Strings.MaintenancePlanning), ResourceType = typeof(Strings))]
        public string PLNDimension3Name
        {
            get { return this.PLNdimension3Name; }
            set
            {
                if (string.Equals(this.PLNdimension3Name, value, System.StringComparison.Ordinal)) return;
                PLNdimension3Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.PLNDimension3Name);
            }
        }

        private string PLNdimension4Name;

        [DataMember(Order = 74)]
        [Display(Name = nameof(Strings.Dimension4Name), GroupName = nameof(Strings.MaintenancePlanning), ResourceType = typeof(Strings))]
        public string PLNDimension4Name
        {
            get { return this.PLNdimension4Name; }
            set
            {
                if (string.Equals(this.PLNdimension4Name, value, System.StringComparison.Ordinal)) return;
                PLNdimension4Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.PLNDimension4Name);
            }
        }

        private string PLNdimension5Name;

        [DataMember(Order = 75)]
        [Display(Name = nameof(Strings.Dimension5Name), GroupName = nameof(Strings.MaintenancePlanning), ResourceType = typeof(Strings))]
        public string PLNDimension5Name
        {
            get { return this.PLNdimension5Name; }
            set
            {
                if (string.Equals(this.PLNdimension5Name, value, System.StringComparison.Ordinal)) return;
                PLNdimension5Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.PLNDimension5Name);
            }
        }

        /// <summary>
        /// Null until assigned. There are only three route dimension labels, at Orders 80 to 82.
        /// </summary>
        private string routeDimension1Name;

        /// <summary>
        /// GroupName Strings.Route is shared with DaysAgoValue, DaysAHeadValue and
        /// RouteExecutionStartDeadline at Orders 88 to 90.
        /// </summary>
        [DataMember(Order = 80)]
        [Display(Name = nameof(Strings.Dimension1Name), GroupName = nameof(Strings.Route), ResourceType = typeof(Strings))]
        public string RouteDimension1Name
        {
            get { return this.routeDimension1Name; }
            set
            {
                if (string.Equals(this.routeDimension1Name, value, System.StringComparison.Ordinal)) return;
                routeDimension1Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.RouteDimension1Name);
            }
        }

        private string routeDimension2Name;

        [DataMember(Order = 81)]
        [Display(Name = nameof(Strings.Dimension2Name), GroupName = nameof(Strings.Route), ResourceType = typeof(Strings))]
        public string RouteDimension2Name
        {
            get { return this.routeDimension2Name; }
            set
            {
                if (string.Equals(this.routeDimension2Name, value, System.StringComparison.Ordinal)) return;
                routeDimension2Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.RouteDimension2Name);
            }
        }

        private string routeDimension3Name;

        [DataMember(Order = 82)]
        [Display(Name = nameof(Strings.Dimension3Name), GroupName = nameof(Strings.Route), ResourceType = typeof(Strings))]
        public string RouteDimension3Name
        {
            get { return this.routeDimension3Name; }
            set
            {
                if (string.Equals(this.routeDimension3Name, value, System.StringComparison.Ordinal)) return;
                routeDimension3Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.RouteDimension3Name);
            }
        }

        /// <summary>
        /// Defaults to 75 for new instances. A deserialized instance that lacks this member holds
        /// 0.0 instead.
        /// </summary>
        private double inspectionAlarmValue = 75;

        /// <summary>
        /// Nothing in this class orders the alarm value against the warning value. Each is set and
        /// notified on its own, so alarm 20 with warning 30 is accepted.
        /// </summary>
        [DataMember(Order = 83)]
        [Display(Name = nameof(Strings.Alarm), GroupName = nameof(Strings.Inspection), ResourceType = typeof(Strings))]
        public double InspectionAlarmValue
        {
            get { return this.inspectionAlarmValue; }
            set
            {
                // This uses == on double. NaN never equals itself, so assigning double.NaN while
                // NaN is stored passes the check and raises the event again. 0.0 and -0.0 compare
                // equal, so switching the sign of zero neither stores nor notifies.
                if (this.inspectionAlarmValue == value) return;
                inspectionAlarmValue = value;
                OnPropertyChanged(EnvironmentVariablesNames.InspectionAlarmValue);
            }
        }

        /// <summary>
        /// Defaults to 25.
        /// </summary>
        private double inspectionWarningValue = 25;

        /// <summary>
        /// The Display Name key Strings.Warning is also used by CommissioningWarningValue, so both
        /// show the same caption in different groups.
        /// </summary>
        [DataMember(Order = 84)]
        [Display(Name = nameof(Strings.Warning), GroupName = nameof(Strings.Inspection), ResourceType = typeof(Strings))]
        public double InspectionWarningValue
        {
            get { return this.inspectionWarningValue; }
            set
            {
                if (this.inspectionWarningValue == value) return;
                inspectionWarningValue = value;
                OnPropertyChanged(EnvironmentVariablesNames.InspectionWarningValue);
            }
        }

        /// <summary>
        /// Defaults to 60.
        /// </summary>
        private double commissioningOKValue = 60;

        /// <summary>
        /// The caption key is Strings.Ok and the group is Strings.Commissioning. Orders 85 to 87
        /// belong to that group.
        /// </summary>
        [DataMember(Order = 85)]
        [Display(Name = nameof(Strings.Ok), GroupName = nameof(Strings.Commissioning), ResourceType = typeof(Strings))]
        public double CommissioningOKValue
        {
            get { return this.commissioningOKValue; }
            set
            {
                if (this.commissioningOKValue == value) return;
                commissioningOKValue = value;
                OnPropertyChanged(EnvironmentVariablesNames.CommissioningOKValue);
            }
        }

        /// <summary>
        /// Defaults to 20.
        /// </summary>
        private double commissioningWarningValue = 20;

        /// <summary>
        /// The same double comparison as the inspection values applies, including the NaN and
        /// signed-zero cases.
        /// </summary>
        [DataMember(Order = 86)]
        [Display(Name = nameof(Strings.Warning), GroupName = nameof(Strings.Commissioning), ResourceType = typeof(Strings))]
        public double CommissioningWarningValue
        {
            get { return this.commissioningWarningValue; }
            set
            {
                if (this.commissioningWarningValue == value) return;
                commissioningWarningValue = value;
                OnPropertyChanged(EnvironmentVariablesNames.CommissioningWarningValue);
            }
        }

        /// <summary>
        /// Defaults to 50 for new instances.
        /// </summary>
        private int maximumRouteDescriptionLength = 50;

        /// <summary>
        /// Although the name mentions routes, GroupName places this under Strings.Commissioning.
        /// The setter accepts any int, including 0 or negatives.
        /// </summary>
        [DataMember(Order = 87)]
        [Display(Name = nameof(Strings.MaximumRouteDescriptionLength), GroupName = nameof(Strings.Commissioning), ResourceType = typeof(Strings))]
        public int MaximumRouteDescriptionLength
        {
            get { return this.maximumRouteDescriptionLength; }
            set
            {
                if (this.maximumRouteDescriptionLength == value) return;
                maximumRouteDescriptionLength = value;
                OnPropertyChanged(EnvironmentVariablesNames.MaximumRouteDescriptionLength);
            }
        }

        /// <summary>
        /// No initializer, so unlike aheadValue this starts at 0 on new instances.
        /// </summary>
        private int daysAgoValue;

        /// <summary>
        /// Order 88 resumes the Route group after the commissioning members, so the group's Orders
        /// are not contiguous: 80 to 82, then 88 to 90.
        /// </summary>
        [DataMember(Order = 88)]
        [Display(Name = nameof(Strings.DaysAgo), GroupName = nameof(Strings.Route), ResourceType = typeof(Strings))]
        public int DaysAgoValue
        {
            get { return this.daysAgoValue; }
            set
            {
                if (this.daysAgoValue == value) return;
                daysAgoValue = value;
                OnPropertyChanged(EnvironmentVariablesNames.DaysAgoValue);
            }
        }

        /// <summary>
        /// Defaults to 7. The property spells it DaysAHeadValue, and the EnvironmentVariablesNames
        /// entry uses the same spelling.
        /// </summary>
        private int aheadValue = 7;

        [DataMember(Order = 89)]
        [Display(Name = nameof(Strings.DaysAhead), GroupName = nameof(Strings.Route), ResourceType = typeof(Strings))]
        public int DaysAHeadValue
        {
            get { return this.aheadValue; }
            set
            {
                // Integer equality. Writing 7 on a fresh instance raises no event.
                if (this.aheadValue == value) return;
                aheadValue = value;
                OnPropertyChanged(EnvironmentVariablesNames.DaysAHeadValue);
            }
        }

        /// <summary>
        /// Defaults to 5 for new instances. This code fixes no unit for it.
        /// </summary>
        private int executionDeadline = 5;
        /// <summary>
        /// Order 90 is the last Route member.
        /// </summary>
        [DataMember(Order = 90)]
        [Display(Name = nameof(Strings.RouteExecutionStartDeadline), GroupName = nameof(Strings.Route), ResourceType = typeof(Strings))]
        public int RouteExecutionStartDeadline
        {
            get { return this.executionDeadline; }
            set
            {
                if (this.executionDeadline == value) return;
                executionDeadline = value;
                OnPropertyChanged(EnvironmentVariablesNames.RouteExecutionStartDeadline);
            }
        }

        /// <summary>
        /// Null until assigned. Orders 91 to 96 form the Strings.Email group.
        /// </summary>
        private string eMailServer;

        /// <summary>
        /// The server name is free text, with no format check in the setter.
        /// </summary>
        [DataMember(Order = 91)]
        [Display(Name = nameof(Strings.EMailServer), GroupName = nameof(Strings.Email), ResourceType = typeof(Strings))]
        public string EMailServer
        {
            get { return this.eMailServer; }
            set
            {
                if (string.Equals(this.eMailServer, value, System.StringComparison.Ordinal)) return;
                eMailServer = value;
                OnPropertyChanged(EnvironmentVariablesNames.EMailServer);
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string eMailUserAccount;

        [DataMember(Order = 92)]
        [Display(Name = nameof(Strings.EMailUserAccount), GroupName = nameof(Strings.Email), ResourceType = typeof(Strings))]
        public string EMailUserAccount
        {
            get { return this.eMailUserAccount; }
            set
            {
                if (string.Equals(this.eMailUserAccount, value, System.StringComparison.Ordinal)) return;
                eMailUserAccount = value;
                OnPropertyChanged(EnvironmentVariablesNames.EMailUserAccount);
            }
        }

        /// <summary>
        /// Null until assigned. It is compared and notified like any other string, so a change in
        /// case alone raises the event.
        /// </summary>
        private string eMailUserPassword;

        [DataMember(Order = 93)]
        [Display(Name = nameof(Strings.EMailUserPassword), GroupName = nameof(Strings.Email), ResourceType = typeof(Strings))]
        public string EMailUserPassword
        {
            get { return this.eMailUserPassword; }
            set
            {
                if (string.Equals(this.eMailUserPassword, value, System.StringComparison.Ordinal)) return;
                eMailUserPassword = value;
                OnPropertyChanged(EnvironmentVariablesNames.EMailUserPassword);
            }
        }

        /// <summary>
        /// A ushort holds only 0 to 65535. A caller narrowing an int with an unchecked cast wraps
        /// around, so (ushort)65536 stores 0 and (ushort)70000 stores 4464.
        /// </summary>
        private ushort eMailServerPort;

        /// <summary>
        /// The Range attribute is metadata only. It is checked when something runs DataAnnotations
        /// validation, not when the setter runs.
        /// </summary>
        [DataMember(Order = 94)]
        [Range(0, 65535)]
        [Display(Name = nameof(Strings.EMailServerPort), GroupName = nameof(Strings.Email), ResourceType = typeof(Strings))]
        public ushort EMailServerPort
        {
            get { return this.eMailServerPort; }
            set
            {
                // A numeric comparison of the two ushort values. An equal port returns without an
                // event.
                if (this.eMailServerPort == value) return;
                eMailServerPort = value;
                OnPropertyChanged(EnvironmentVariablesNames.EMailServerPort);
            }
        }

        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool eMailEnableSSL;

        [DataMember(Order = 95)]
        [Display(Name = nameof(Strings.EMailEnableSSL), GroupName = nameof(Strings.Email), ResourceType = typeof(Strings))]
        public bool EMailEnableSSL
        {
            get { return this.eMailEnableSSL; }
            set
            {
                if (this.eMailEnableSSL == value) return;
                eMailEnableSSL = value;
                OnPropertyChanged(EnvironmentVariablesNames.EMailEnableSSL);
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string eMailAddress;

        /// <summary>
        /// EmailAddress is checked only by DataAnnotations validation, never in this setter, so any
        /// text is stored. The validator also treats null as valid, so an unset address passes it.
        /// </summary>
        [DataMember(Order = 96)]
        [EmailAddress]
        [Display(Name = nameof(Strings.EMailAddress), GroupName = nameof(Strings.Email), ResourceType = typeof(Strings))]
        public string EMailAddress
        {
            get { return this.eMailAddress; }
            set
            {
                if (string.Equals(this.eMailAddress, value, System.StringComparison.Ordinal)) return;
                eMailAddress = value;
                OnPropertyChanged(EnvironmentVariablesNames.EMailAddress);
            }
        }

        private string supportTeamMailAddress;

        /// <summary>
        /// Order 101 is the only member of its group. Like EMailAddress, it carries EmailAddress
        /// metadata but accepts any string through the setter.
        /// </summary>
        [DataMember(Order = 101)]
        [EmailAddress]
        [Display(Name = nameof(Strings.RalronixSupportMailAddress), GroupName = nameof(Strings.RalronixSupport), ResourceType = typeof(Strings))]
        public string SupportTeamMailAddress
        {
            get { return this.supportTeamMailAddress; }
            set
            {
                // An ordinal comparison. Address case differences count as changes.
                if (string.Equals(this.supportTeamMailAddress, value, System.StringComparison.Ordinal)) return;
                supportTeamMailAddress = value;
                OnPropertyChanged(EnvironmentVariablesNames.SupportTeamMailAddress);
            }
        }

        /// <summary>
        /// Priority colours fill Orders 111 to 120: a background and a text colour for each of
        /// priorities 1 to 5. All start as null and are kept as unparsed text.
        /// </summary>
        private string priority1BackgroundColor;

        /// <summary>
        /// No colour format is checked here, so any string, including an empty one, is stored and
        /// notified.
        /// </summary>
        [DataMember(Order = 111)]
        [Display(Name = nameof(Strings.Priority1BackgroundColor), GroupName = nameof(Strings.Alarms), ResourceType = typeof(Strings))]
        public string Priority1BackgroundColor
        {
            get { return this.priority1BackgroundColor; }
            set
            {
                if (string.Equals(this.priority1BackgroundColor, value, System.StringComparison.Ordinal)) return;
                priority1BackgroundColor = value;
                OnPropertyChanged(EnvironmentVariablesNames.Priority1BackgroundColor);
            }
        }

        private string priority1TextColor;

        [DataMember(Order = 112)]
        [Display(Name = nameof(Strings.Priority1TextColor), GroupName = nameof(Strings.Alarms), ResourceType = typeof(Strings))]
        public string Priority1TextColor
        {
            get { return this.priority1TextColor; }
            set
            {
                if (string.Equals(this.priority1TextColor, value, System.StringComparison.Ordinal)) return;
                priority1TextColor = value;
                OnPropertyChanged(EnvironmentVariablesNames.Priority1TextColor);
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string priority2BackgroundColor;

        [DataMember(Order = 113)]
        [Display(Name = nameof(Strings.Priority2BackgroundColor), GroupName = nameof(Strings.Alarms), ResourceType = typeof(Strings))]
        public string Priority2BackgroundColor
        {
            get { return this.priority2BackgroundColor; }
            set
            {
                if (string.Equals(this.priority2BackgroundColor, value, System.StringComparison.Ordinal)) return;
                priority2BackgroundColor = value;
                OnPropertyChanged(EnvironmentVariablesNames.Priority2BackgroundColor);
            }
        }

        private string priority2TextColor;

        [DataMember(Order = 114)]
        [Display(Name = nameof(Strings.Priority2TextColor), GroupName = nameof(Strings.Alarms), ResourceType = typeof(Strings))]
        public string Priority2TextColor
        {
            get { return this.priority2TextColor; }
            set
            {
                if (string.Equals(this.priority2TextColor, value, System.StringComparison.Ordinal)) return;
                priority2TextColor = value;
                OnPropertyChanged(EnvironmentVariablesNames.Priority2TextColor);
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string priority3BackgroundColor;

        [DataMember(Order = 115)]
        [Display(Name = nameof(Strings.Priority3BackgroundColor), GroupName = nameof(Strings.Alarms), ResourceType = typeof(Strings))]
        public string Priority3BackgroundColor
        {
            get { return this.priority3BackgroundColor; }
            set
            {
                if (string.Equals(this.priority3BackgroundColor, value, System.StringComparison.Ordinal)) return;
                priority3BackgroundColor = value;
                OnPropertyChanged(EnvironmentVariablesNames.Priority3BackgroundColor);
            }
        }

        private string priority3TextColor;

        [DataMember(Order = 116)]
        [Display(Name = nameof(Strings.Priority3TextColor), GroupName = nameof(Strings.Alarms), ResourceType = typeof(Strings))]
        public string Priority3TextColor
        {
            get { return this.priority3TextColor; }
            set
            {
                if (string.Equals(this.priority3TextColor, value, System.StringComparison.Ordinal)) return;
                priority3TextColor = value;
                OnPropertyChanged(EnvironmentVariablesNames.Priority3TextColor);
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string priority4BackgroundColor;

        [DataMember(Order = 117)]
        [Display(Name = nameof(Strings.Priority4BackgroundColor), GroupName = nameof(Strings.Alarms), ResourceType = typeof(Strings))]
        public string Priority4BackgroundColor
        {
            get { return this.priority4BackgroundColor; }
            set
            {
                if (string.Equals(this.priority4BackgroundColor, value, System.StringComparison.Ordinal)) return;
                priority4BackgroundColor = value;
                OnPropertyChanged(EnvironmentVariablesNames.Priority4BackgroundColor);
            }
        }

        private string priority4TextColor;

        [DataMember(Order = 118)]
        [Display(Name = nameof(Strings.Priority4TextColor), GroupName = nameof(Strings.Alarms), ResourceType = typeof(Strings))]
        public string Priority4TextColor
        {
            get { return this.priority4TextColor; }
            set
            {
                if (string.Equals(this.priority4TextColor, value, System.StringComparison.Ordinal)) return;
                priority4TextColor = value;
                OnPropertyChanged(EnvironmentVariablesNames.Priority4TextColor);
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string priority5BackgroundColor;

        [DataMember(Order = 119)]
        [Display(Name = nameof(Strings.Priority5BackgroundColor), GroupName = nameof(Strings.Alarms), ResourceType = typeof(Strings))]
        public string Priority5BackgroundColor
        {
            get { return this.priority5BackgroundColor; }
            set
            {
                if (string.Equals(this.priority5BackgroundColor, value, System.StringComparison.Ordinal)) return;
                priority5BackgroundColor = value;
                OnPropertyChanged(EnvironmentVariablesNames.Priority5BackgroundColor);
            }
        }

        /// <summary>
        /// The last colour field, paired with priority5BackgroundColor.
        /// </summary>
        private string priority5TextColor;

        /// <summary>
        /// Order 120 ends the Strings.Alarms group.
        /// </summary>
        [DataMember(Order = 120)]
        [Display(Name = nameof(Strings.Priority5TextColor), GroupName = nameof(Strings.Alarms), ResourceType = typeof(Strings))]
        public string Priority5TextColor
        {
            get { return this.priority5TextColor; }
            set
            {
                if (string.Equals(this.priority5TextColor, value, System.StringComparison.Ordinal)) return;
                priority5TextColor = value;
                OnPropertyChanged(EnvironmentVariablesNames.Priority5TextColor);
            }
        }

        /// <summary>
        /// The default launcher path for new instances. The backing field's name is spelled
        /// lauchPath.
        /// </summary>
        private string lauchPath = "C:\\QUAVENO\\QUAVENO.Repository\\Quaveno.Launcher.Client.exe";

        /// <summary>
        /// Display's Description key is Strings.LauncherRepositoryDescription, the same key
        /// LauncherRepository uses, so both properties show the same description text.
        /// </summary>
        [DataMember(Order = 121)]
        [Display(Name = nameof(Strings.Path), Description = nameof(Strings.LauncherRepositoryDescription), GroupName = nameof(Strings.RalronixLauncher), ResourceType = typeof(Strings))]
        public string LauncherPath
        {
            get { return this.lauchPath; }
            set
            {
                // An ordinal comparison. Paths differing only in letter case or slash style count
                // as different values and raise the event.
                if (string.Equals(this.lauchPath, value, System.StringComparison.Ordinal)) return;
                lauchPath = value;
                OnPropertyChanged(EnvironmentVariablesNames.LauncherPath);
            }
        }

        /// <summary>
        /// The default repository folder. The LauncherPath default points into this folder only as
        /// text: nothing in the setters keeps the two in step, so changing LauncherRepository
        /// leaves LauncherPath unchanged.
        /// </summary>
        private string launcherRepository = "C:\\QUAVENO\\QUAVENO.Repository";

        [DataMember(Order = 122)]
        [Display(Name = nameof(Strings.Repository), Description = nameof(Strings.LauncherRepositoryDescription), GroupName = nameof(Strings.RalronixLauncher), ResourceType = typeof(Strings))]
        public string LauncherRepository
        {
            get { return this.launcherRepository; }
            set
            {
                if (string.Equals(this.launcherRepository, value, System.StringComparison.Ordinal)) return;
                launcherRepository = value;
                OnPropertyChanged(EnvironmentVariablesNames.LauncherRepository);
            }
        }

        /// <summary>
        /// Starts as InfluxDb when built with new. An instance read by DataContractSerializer
        /// without this member instead holds the enum's zero value.
        /// </summary>
        private TimeSeriesStorage timeSeriesStorage = TimeSeriesStorage.InfluxDb;

        /// <summary>
        /// No Name is given, so Display has no caption key here, and AutoGenerateField = false
        /// keeps the property out of generated editors while it stays serialized.
        /// </summary>
        [DataMember(Order = 134)]
        [Display(GroupName = nameof(Strings.Trends), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public TimeSeriesStorage TimeSeriesStorage
        {
            get { return this.timeSeriesStorage; }
            set
            {
                if (this.timeSeriesStorage == value) return;
                timeSeriesStorage = value;
                OnPropertyChanged(EnvironmentVariablesNames.TimeSeriesStorage);
            }
        }

        /// <summary>
        /// Starts as an empty string rather than null. Assigning null afterwards is therefore a
        /// change, because ordinal equality of "" and null is false.
        /// </summary>
        private string influxDbHost = string.Empty;

        /// <summary>
        /// The InfluxDb connection members, at Orders 135 to 139, carry only a GroupName and no
        /// Name key in their Display attributes.
        /// </summary>
        [DataMember(Order = 135)]
        [Display(GroupName = nameof(Strings.Trends), ResourceType = typeof(Strings))]
        public string InfluxDbHost
        {
            get { return this.influxDbHost; }
            set
            {
                if (string.Equals(this.influxDbHost, value, System.StringComparison.Ordinal)) return;
                influxDbHost = value;
                OnPropertyChanged(EnvironmentVariablesNames.InfluxDbHost);
            }
        }

        /// <summary>
        /// Defaults to 8086 for new instances. The setter accepts any int.
        /// </summary>
        private int influxDbPort = 8086;

        [DataMember(Order = 136)]
        [Display(GroupName = nameof(Strings.Trends), ResourceType = typeof(Strings))]
        public int InfluxDbPort
        {
            get { return this.influxDbPort; }
            set
            {
                if (this.influxDbPort == value) return;
                influxDbPort = value;
                OnPropertyChanged(EnvironmentVariablesNames.InfluxDbPort);
            }
        }

        /// <summary>
        /// Starts as an empty string. Like the host, assigning null afterwards raises the event.
        /// </summary>
        private string influxDbName = string.Empty;

        [DataMember(Order = 137)]
        [Display(GroupName = nameof(Strings.Trends), ResourceType = typeof(Strings))]
        public string InfluxDbName
        {
            get { return this.influxDbName; }
            set
            {
                if (string.Equals(this.influxDbName, value, System.StringComparison.Ordinal)) return;
                influxDbName = value;
                OnPropertyChanged(EnvironmentVariablesNames.InfluxDbName);
            }
        }

        /// <summary>
        /// Starts as null, unlike the host and database name, which start as empty strings.
        /// </summary>
        private string influxDbUsername = null;

        [DataMember(Order = 138)]
        [Display(GroupName = nameof(Strings.Trends), ResourceType = typeof(Strings))]
        public string InfluxDbUsername
        {
            get { return this.influxDbUsername; }
            set
            {
                if (string.Equals(this.influxDbUsername, value, System.StringComparison.Ordinal)) return;
                influxDbUsername = value;
                OnPropertyChanged(EnvironmentVariablesNames.InfluxDbUsername);
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string influxDbPassword = null;

        [DataMember(Order = 139)]
        [Display(GroupName = nameof(Strings.Trends), ResourceType = typeof(Strings))]
        public string InfluxDbPassword
        {
            get { return this.influxDbPassword; }
            set
            {
                if (string.Equals(this.influxDbPassword, value, System.StringComparison.Ordinal)) return;
                influxDbPassword = value;
                OnPropertyChanged(EnvironmentVariablesNames.InfluxDbPassword);
            }
        }

        /// <summary>
        /// Null until assigned. Orders 140 to 142 form the Strings.InfluxDbBackup group.
        /// </summary>
        private string backupServicePath = null;
        [DataMember(Order = 140)]
        [Display(Name = nameof(Strings.InfluxDbBackupServicePath), GroupName = nameof(Strings.InfluxDbBackup), ResourceType = typeof(Strings))]
        public string InfluxDbBackupServicePath
        {
            get { return this.backupServicePath; }
            set
            {
                if (string.Equals(this.backupServicePath, value, System.StringComparison.Ordinal)) return;
                backupServicePath = value;
                OnPropertyChanged(EnvironmentVariablesNames.InfluxDbBackupServicePath);
            }
        }

        /// <summary>
        /// Defaults to TimeSpan.Zero. Nothing limits it to less than one day.
        /// </summary>
        private System.TimeSpan influxDBBackupStartTime;
        [DataMember(Order = 141)]
        [Display(Name = nameof(Strings.InfluxDbBackupStartTime), GroupName = nameof(Strings.InfluxDbBackup), ResourceType = typeof(Strings))]
        public System.TimeSpan InfluxDbBackupStartTime
        {
            get { return this.influxDBBackupStartTime; }
            set
            {
                // TimeSpan.Equals compares ticks, so new TimeSpan(0, 120, 0) and
                // TimeSpan.FromHours(2) are equal, and the setter returns without notifying.
                if (System.TimeSpan.Equals(this.influxDBBackupStartTime, value)) return;
                influxDBBackupStartTime = value;
                OnPropertyChanged(EnvironmentVariablesNames.InfluxDbBackupStartTime);
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string influxDbBackupTargetFolder = null;
        [DataMember(Order = 142)]
        [Display(Name = nameof(Strings.InfluxDbBackupTargetFolder), GroupName = nameof(Strings.InfluxDbBackup), ResourceType = typeof(Strings))]
        public string InfluxDbBackupTargetFolder
        {
            get { return this.influxDbBackupTargetFolder; }
            set
            {
                if (string.Equals(this.influxDbBackupTargetFolder, value, System.StringComparison.Ordinal)) return;
                influxDbBackupTargetFolder = value;
                OnPropertyChanged(EnvironmentVariablesNames.InfluxDbBackupTargetFolder);
            }
        }

        /// <summary>
        /// Backs ProductionManagementExecutablePath despite its field name. It is null until
        /// assigned.
        /// </summary>
        private string workflowManagementExecutablePath = null;
        /// <summary>
        /// Order 151 is the only member of the Strings.ProductionManagement group. Its caption key
        /// Strings.Path is the one LauncherPath also uses.
        /// </summary>
        [DataMember(Order = 151)]
        [Display(Name = nameof(Strings.Path), GroupName = nameof(Strings.ProductionManagement), ResourceType = typeof(Strings))]
        public string ProductionManagementExecutablePath
        {
            get { return this.workflowManagementExecutablePath; }
            set
            {
                if (string.Equals(this.workflowManagementExecutablePath, value, System.StringComparison.Ordinal)) return;
                workflowManagementExecutablePath = value;
                OnPropertyChanged(EnvironmentVariablesNames.ProductionManagementExecutablePath);
            }
        }

        /// <summary>
        /// Null until assigned. Orders 160 to 164 hold five labels under Strings.Meeting, reusing
        /// the shared DimensionNName caption keys.
        /// </summary>
        private string meeDimension1Name;

        [DataMember(Order = 160)]
        [Display(Name = nameof(Strings.Dimension1Name), GroupName = nameof(Strings.Meeting), ResourceType = typeof(Strings))]
        public string MEEDimension1Name
        {
            get { return this.meeDimension1Name; }
            set
            {
                if (string.Equals(this.meeDimension1Name, value, System.StringComparison.Ordinal)) return;
                meeDimension1Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.MEEDimension1Name);
            }
        }

        private string meeDimension2Name;

        [DataMember(Order = 161)]
        [Display(Name = nameof(Strings.Dimension2Name), GroupName = nameof(Strings.Meeting), ResourceType = typeof(Strings))]
        public string MEEDimension2Name
        {
            get { return this.meeDimension2Name; }
            set
            {
                if (string.Equals(this.meeDimension2Name, value, System.StringComparison.Ordinal)) return;
                meeDimension2Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.MEEDimension2Name);
            }
        }

        private string meeDimension3Name;

        [DataMember(Order = 162)]
        [Display(Name = nameof(Strings.Dimension3Name), GroupName = nameof(Strings.Meeting), ResourceType = typeof(Strings))]
        public string MEEDimension3Name
        {
            get { return this.meeDimension3Name; }
            set
            {
                // An ordinal comparison, as for the other dimension labels.
                if (string.Equals(this.meeDimension3Name, value, System.StringComparison.Ordinal)) return;
                meeDimension3Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.MEEDimension3Name);
            }
        }

        private string meeDimension4Name;

        [DataMember(Order = 163)]
        [Display(Name = nameof(Strings.Dimension4Name), GroupName = nameof(Strings.Meeting), ResourceType = typeof(Strings))]
        public string MEEDimension4Name
        {
            get { return this.meeDimension4Name; }
            set
            {
                if (string.Equals(this.meeDimension4Name, value, System.StringComparison.Ordinal)) return;
                meeDimension4Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.MEEDimension4Name);
            }
        }

        private string meeDimension5Name;

        [DataMember(Order = 164)]
        [Display(Name = nameof(Strings.Dimension5Name), GroupName = nameof(Strings.Meeting), ResourceType = typeof(Strings))]
        public string MEEDimension5Name
        {
            get { return this.meeDimension5Name; }
            set
            {
                if (string.Equals(this.meeDimension5Name, value, System.StringComparison.Ordinal)) return;
                meeDimension5Name = value;
                OnPropertyChanged(EnvironmentVariablesNames.MEEDimension5Name);
            }
        }

        /// <summary>
        /// Starts as false. Orders 170 to 172 form the Strings.ServerMaintenanceWarning group.
        /// </summary>
        private bool SMWEnabled = false;
        [DataMember( Order = 170 )]
        [Display(Name = nameof( Strings.Enabled ), GroupName = nameof( Strings.ServerMaintenanceWarning ), ResourceType = typeof( Strings ) )]
        public bool ServerMaintenanceWarningEnabled
        {
            get { return this.SMWEnabled; }
            set
            {
                if ( this.SMWEnabled == value ) return;
                SMWEnabled = value;
                OnPropertyChanged( EnvironmentVariablesNames.ServerMaintenanceWarningEnabled );
            }
        }

        /// <summary>
        /// Defaults to 0. The setter accepts negative hours as well.
        /// </summary>
        private int SMWHours;
        [DataMember( Order = 171 )]
        [Display(Name = nameof( Strings.InterruptionHours ), GroupName = nameof( Strings.ServerMaintenanceWarning ), ResourceType = typeof( Strings ) )]
        public int ServerMaintenanceWarningInterruptionHours
        {
            get { return this.SMWHours; }
            set
            {
                if ( this.SMWHours == value ) return;
                SMWHours = value;
                OnPropertyChanged( EnvironmentVariablesNames.ServerMaintenanceWarningInterruptionHours );
            }
        }

        /// <summary>
        /// With no initializer this holds DateTime.MinValue, whose Kind is Unspecified, until a
        /// value is assigned.
        /// </summary>
        private System.DateTime SMWSchedule;
        [DataMember( Order = 172 )]
        [Display(Name = nameof( Strings.InterruptionSchedule ), GroupName = nameof( Strings.ServerMaintenanceWarning ), ResourceType = typeof( Strings ) )]
        public System.DateTime ServerMaintenanceWarningInterruptionSchedule
        {
            get { return this.SMWSchedule; }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. Assigning the same instant
                // as UTC while an equal Local tick value is stored returns here, so the stored
                // Kind does not change and no event fires.
                if ( System.DateTime.Equals( this.SMWSchedule, value ) ) return;
                SMWSchedule = value;
                OnPropertyChanged( EnvironmentVariablesNames.ServerMaintenanceWarningInterruptionSchedule );
            }
        }

        /// <summary>
        /// Starts as true for new instances, though a deserialized instance lacking this member
        /// holds false.
        /// </summary>
        private bool ralronixAssistantEnabled = true;
        /// <summary>
        /// Orders 180 and 181 form the group whose caption key is
        /// Strings.RalronixAssistantRequiresRestart.
        /// </summary>
        [DataMember( Order = 180 )]
        [Display(Name = nameof( Strings.Enabled ), GroupName = nameof( Strings.RalronixAssistantRequiresRestart ), ResourceType = typeof( Strings ) )]
        public bool RalronixAssistantEnabled
        {
            get { return ralronixAssistantEnabled; }
            set
            {
                if ( this.ralronixAssistantEnabled == value ) return;
                ralronixAssistantEnabled = value;
                OnPropertyChanged( EnvironmentVariablesNames.RalronixAssistantEnabled );
            }
        }

        /// <summary>
        /// Starts as false. It is stored independently of RalronixAssistantEnabled.
        /// </summary>
        private bool ralronixAssistantSpeechEnabled = false;
        [DataMember( Order = 181 )]
        [Display(Name = nameof( Strings.SpeechEnabled ), GroupName = nameof( Strings.RalronixAssistantRequiresRestart ), ResourceType = typeof( Strings ) )]
        public bool RalronixAssistantSpeechEnabled
        {
            get { return ralronixAssistantSpeechEnabled; }
            set
            {
                if ( this.ralronixAssistantSpeechEnabled == value ) return;
                ralronixAssistantSpeechEnabled = value;
                OnPropertyChanged( EnvironmentVariablesNames.RalronixAssistantSpeechEnabled );
            }
        }

        /// <summary>
        /// Defaults to 250.
        /// </summary>
        private int tagListMaxItemNumber = 250;
        /// <summary>
        /// Orders 190 and 191 form the Strings.DataAnalysis group. The setter accepts 0 and
        /// negative values.
        /// </summary>
        [DataMember( Order = 190 )]
        [Display(Name = nameof( Strings.TagListMaxItemNumber ), GroupName = nameof( Strings.DataAnalysis ), ResourceType = typeof( Strings ) )]
        public int TagListMaxItemNumber
        {
            get { return this.tagListMaxItemNumber; }
            set
            {
                if ( this.tagListMaxItemNumber == value ) return;
                tagListMaxItemNumber = value;
                OnPropertyChanged( EnvironmentVariablesNames.TagListMaxItemNumber );
            }
        }

        /// <summary>
        /// A field-like event. It stays null until a handler subscribes, which is why
        /// OnPropertyChanged invokes it with ?.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool tagListCollapsed = false;
        [DataMember( Order = 191 )]
        [Display(Name = nameof( Strings.TagListCollapsed ), GroupName = nameof( Strings.DataAnalysis ), ResourceType = typeof( Strings ) )]
        public bool TagListCollapsed
        {
            get { return this.tagListCollapsed; }
            set
            {
                if ( this.tagListCollapsed == value ) return;
                tagListCollapsed = value;
                OnPropertyChanged( EnvironmentVariablesNames.TagListCollapsed );
            }
        }

        /// <summary>
        /// Starts as false. Orders 192 to 195 form the Strings.SAPIntegration group.
        /// </summary>
        private bool sAPServerEnable = false;
        [DataMember( Order = 192 )]
        [Display(Name = nameof( Strings.SAPServerEnable ), GroupName = nameof( Strings.SAPIntegration ), ResourceType = typeof( Strings ) )]
        public bool SAPServerEnable
        {
            get { return sAPServerEnable; }
            set
            {
                if ( this.sAPServerEnable == value ) return;
                sAPServerEnable = value;
                OnPropertyChanged( EnvironmentVariablesNames.SAPServerEnable );
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string sAPServerAddress;
        [DataMember( Order = 193 )]
        [Display(Name = nameof( Strings.SAPServerAddress ), GroupName = nameof( Strings.SAPIntegration ), ResourceType = typeof( Strings ) )]
        public string SAPServerAddress
        {
            get { return this.sAPServerAddress; }
            set
            {
                // Ordinal equality. Changing the case of the address raises the event.
                if ( string.Equals( this.sAPServerAddress, value, System.StringComparison.Ordinal ) ) return;
                sAPServerAddress = value;
                OnPropertyChanged( EnvironmentVariablesNames.SAPServerAddress );
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string sAPServerUser;
        [DataMember( Order = 194 )]
        [Display(Name = nameof( Strings.SAPServerUser ), GroupName = nameof( Strings.SAPIntegration ), ResourceType = typeof( Strings ) )]
        public string SAPServerUser
        {
            get { return this.sAPServerUser; }
            set
            {
                if ( string.Equals( this.sAPServerUser, value, System.StringComparison.Ordinal ) ) return;
                sAPServerUser = value;
                OnPropertyChanged( EnvironmentVariablesNames.SAPServerUser );
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string sAPServerPassword;
        [DataMember( Order = 195 )]
        [Display(Name = nameof( Strings.SAPServerPassword ), GroupName = nameof( Strings.SAPIntegration ), ResourceType = typeof( Strings ) )]
        public string SAPServerPassword
        {
            get { return this.sAPServerPassword; }
            set
            {
                if ( string.Equals( this.sAPServerPassword, value, System.StringComparison.Ordinal ) ) return;
                sAPServerPassword = value;
                OnPropertyChanged( EnvironmentVariablesNames.SAPServerPassword );
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string otorioRam2ServerAddress;

        /// <summary>
        /// Order 200 is the only member of its group. The caption key Strings.ServerAddress is the
        /// same one ADServerAddress uses.
        /// </summary>
        [DataMember(Order = 200)]
        [Display(Name = nameof(Strings.ServerAddress), GroupName = nameof(Strings.OtorioRam2Integration), ResourceType = typeof(Strings))]
        public string OtorioRam2ServerAddress
        {
            get { return this.otorioRam2ServerAddress; }
            set
            {
                if (string.Equals(this.otorioRam2ServerAddress, value, System.StringComparison.Ordinal)) return;
                otorioRam2ServerAddress = value;
                OnPropertyChanged(EnvironmentVariablesNames.OtorioRam2ServerAddress);
            }
        }

        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool cpaRecommenderEnabled = false;

        /// <summary>
        /// Order 201 is the only member of the Strings.ProcessAnalytics group.
        /// </summary>
        [DataMember(Order = 201)]
        [Display(Name = nameof(Strings.CPARecommenderEnabled), GroupName = nameof(Strings.ProcessAnalytics), ResourceType = typeof(Strings))]
        public bool CPARecommenderEnabled
        {
            get { return this.cpaRecommenderEnabled; }
            set
            {
                if (this.cpaRecommenderEnabled == value) return;
                cpaRecommenderEnabled = value;
                OnPropertyChanged(EnvironmentVariablesNames.CPARecommenderEnabled);
            }
        }

        /// <summary>
        /// Null until assigned. Orders 210 to 212 form the Strings.DataBrowserDbBackup group.
        /// </summary>
        private string databrowserDbBackupServicePath = null;
        /// <summary>
        /// The property spells it DatabrowserDb, while the target folder property below spells it
        /// DataBrowserDb. Each EnvironmentVariablesNames entry matches its own property's spelling.
        /// </summary>
        [DataMember(Order = 210)]
        [Display(Name = nameof(Strings.DataBrowserBackupServicePath), GroupName = nameof(Strings.DataBrowserDbBackup), ResourceType = typeof(Strings))]
        public string DatabrowserDbBackupServicePath
        {
            get { return this.databrowserDbBackupServicePath; }
            set
            {
                if (string.Equals(this.databrowserDbBackupServicePath, value, System.StringComparison.Ordinal)) return;
                databrowserDbBackupServicePath = value;
                OnPropertyChanged(EnvironmentVariablesNames.DatabrowserDbBackupServicePath);
            }
        }

        /// <summary>
        /// The backing field is named databbrowserDbackupStartTime. It starts at TimeSpan.Zero.
        /// </summary>
        private System.TimeSpan databbrowserDbackupStartTime;
        [DataMember(Order = 211)]
        [Display(Name = nameof(Strings.DataBrowserDbBackupStartTime), GroupName = nameof(Strings.DataBrowserDbBackup), ResourceType = typeof(Strings))]
        public System.TimeSpan DatabrowserDbBackupStartTime
        {
            get { return this.databbrowserDbackupStartTime; }
            set
            {
                // A tick comparison, as for the other TimeSpan settings. Equal durations built in
                // different ways raise no event.
                if (System.TimeSpan.Equals(this.databbrowserDbackupStartTime, value)) return;
                databbrowserDbackupStartTime = value;
                OnPropertyChanged(EnvironmentVariablesNames.DatabrowserDbBackupStartTime);
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string databrowserDbbackupTargetFolder = null;
        [DataMember(Order = 212)]
        [Display(Name = nameof(Strings.DataBrowserDbBackupTargetFolder), GroupName = nameof(Strings.DataBrowserDbBackup), ResourceType = typeof(Strings))]
        public string DataBrowserDbBackupTargetFolder
        {
            get { return this.databrowserDbbackupTargetFolder; }
            set
            {
                if (string.Equals(this.databrowserDbbackupTargetFolder, value, System.StringComparison.Ordinal)) return;
                databrowserDbbackupTargetFolder = value;
                OnPropertyChanged(EnvironmentVariablesNames.DataBrowserDbBackupTargetFolder);
            }
        }

        /// <summary>
        /// Each setter passes its EnvironmentVariablesNames entry here as the event arguments, so
        /// this method creates no arguments of its own. It is protected, so a derived type can
        /// raise the same notifications.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // ?. reads the delegate once, so with no subscribers nothing runs, and a handler
            // removed after that read cannot cause a null dereference. Handlers run synchronously
            // before the setter returns. If one throws, the exception leaves through the setter,
            // but the field already holds the new value.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
