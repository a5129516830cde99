/*
 * Carries one installation location as a flat set of auto-properties with no notification or
 * validation. Beside its own id, code and description, it repeats an integer id, a code string and
 * a description string for each of seven related lookups: object type, location, operational area,
 * criticality, catalog, category and hierarchical structure. SuperiorInstallationLocalID is the
 * only nullable id, so a record may carry none.
 */
namespace Quaveno.Service.Shared.RiskBasedMaintenance.Public
{
    public class PublicInstallationLocalDTO
    {
        #region Public Properties
        /// <summary>
        /// An int defaults to 0 when unset, so 0 here cannot be told apart from an id that was
        /// never filled in.
        /// </summary>
        public int InstallationLocalID
        {
            get;
            set;
        }

        /// <summary>
        /// Paired with InstallationLocalID but set independently, so nothing keeps the id and the
        /// code consistent.
        /// </summary>
        public string InstallationLocal
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Null means no superior id is set, which the non-nullable ids, defaulting to 0, cannot
        /// express.
        /// </summary>
        public int? SuperiorInstallationLocalID
        {
            get;
            set;
        }

        public int ObjectTypeID
        {
            get;
            set;
        }

        public string ObjectType
        {
            get;
            set;
        }

        public string ObjectTypeDescription
        {
            get;
            set;
        }

        public int LocationID
        {
            get;
            set;
        }

        public string Location
        {
            get;
            set;
        }

        public string LocationDescription
        {
            get;
            set;
        }

        public int OperationalAreaID
        {
            get;
            set;
        }

        public string OperationalArea
        {
            get;
            set;
        }

        public string OperationalAreaDescription
        {
            get;
            set;
        }

        public int CriticalityID
        {
            get;
            set;
        }

        public string Criticality
        {
            get;
            set;
        }

        public string CriticalityDescription
        {
            get;
            set;
        }

        public int CatalogID
        {
            get;
            set;
        }

        public string Catalog
        {
            get;
            set;
        }

        public string CatalogDescription
        {
            get;
            set;
        }

        public int CategoryID
        {
            get;
            set;
        }

        public string Category
        {
            get;
            set;
        }

        public string CategoryDescription
        {
            get;
            set;
        }

        public int HierarchicalStructureID
        {
            get;
            set;
        }

        public string HierarchicalStructure
        {
            get;
            set;
        }

        public string HierarchicalStructureDescription
        {
            get;
            set;
        }
        #endregion
    }
}
