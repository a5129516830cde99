/*
 * Declares the members every user directory entry exposes, with a nullable DirectoryID.
 */
namespace Quaveno.Service.Shared.Common {
    public interface IUserDirectoryContent {
        int ID { get; set; }
        int? DirectoryID { get; set; }
        string Name { get; set; }
        string CreatedByName { get; set; }
    }
}
