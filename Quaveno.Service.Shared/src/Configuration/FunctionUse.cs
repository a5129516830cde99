using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Bir fonksiyonun başka bir fonksiyon tarafından kullanımı.
    /// </summary>
    [DataContract]
    public class FunctionUse : DataValidatingModel, IEntity
    {
        /// <summary>
        /// Gets or sets the identifier of the record.
        /// </summary>
        [DataMember]
        public int ID { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }
        /// <summary>
        /// Gets or sets the parent identifier.
        /// </summary>
        [DataMember]
        public int ParentID { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }
        /// <summary>
        /// Gets or sets the function identifier.
        /// </summary>
        [DataMember] public int FunctionID { get => field; set { if (field == value) { return; } field = value; OnPropertyChanged(); } }
        /// <summary>
        /// Gets or sets the function name.
        /// </summary>
        [DataMember] public string FunctionName { get => field; set { if (string.Equals(field, value, System.StringComparison.Ordinal)) { return; } field = value; OnPropertyChanged(); } }
    }
}
