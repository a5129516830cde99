/*
 * Single-method contract: each implementer defines how it is assigned to a target of type T.
 */
namespace Quaveno.Service.Shared.Common {
    public interface IAssignable<T> {
        void AssignTo(T obj);
    }
}
