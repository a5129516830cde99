/*
 * Carries six integer criteria for selecting routes as public fields rather than notifying
 * properties, serialized in the fixed sequence given by each DataMember Order. Fields left unset
 * are sent as 0.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class RouteFilter
    {
        [DataMember(Order = 1)]
        public int InstallationLocalID;

        [DataMember(Order = 2)]
        public int LocationID;

        [DataMember(Order = 3)]
        public int ObjectTypeID;

        [DataMember(Order = 4)]
        public int OperationalAreaID;

        [DataMember(Order = 5)]
        public int HierarchicalStructureID;

        [DataMember(Order = 6)]
        public int SuperiorInstallationLocalID;
    }
}
