using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace Quaveno.Service.Shared.DataAnalysis
{
    /// <summary>
    /// represents a list of applicable rules and measurments of an individual tag/sensor
    /// </summary>
    [DataContract]
    [SuppressMessage("Style", "IDE1006:Nomenclatura de estilos", Justification = "Serialization purpouses")]
    public class TagInfo : TagInfoBase<DateTime>, ITagListItem, Quaveno.Service.Shared.Configuration.ITagInfo
    {
        /// <summary>
        /// The explicit implementation lets ITagListItem callers clone a TagInfo while the class
        /// keeps its own Clone for direct callers.
        /// </summary>
        ITagListItem ITagListItem.Clone()
        {
            return Clone();
        }
    }
}
