using Ralronix.Domain.Common.Interfaces;

namespace Ralronix.Domain.Interface.Interfaces
{
    /// <summary>
    /// An attachment service bound to a data context, its attachment entity and the type of the
    /// editor's identity.
    /// </summary>
    public interface IAttachmentService<ContextT, EntityT, EditedByT>
        where EntityT : class, IAttachmentEntity<EditedByT>
    {
    }
}
