using Ralronix.Domain.Common.Entities;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Justs defines if the faceplate can create a proper addresskey.
    /// The addresskey is used to display informations about the object in the  Detail Row
    /// </summary>
    public interface IFaceplateObject
    {
        /// <summary>
        /// The name of the faceplate object
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Object with all data of the faceplate
        /// </summary>
        Faceplate Data { get; set; }

        /// <summary>
        /// Faceplate status
        /// </summary>
        object HmiStatus { get; set; }

        /// <summary>
        /// The engineering unit
        /// </summary>
        object EngUnit { get; set; }

        /// <summary>
        /// The faceplate has a status property so the application can get more information on the current state
        /// </summary>
        object Status { get; }

        /// <summary>
        /// The type of the status property
        /// </summary>
        System.Type StatusType { get; }

        /// <summary>
        /// Width of the object
        /// </summary>
        double Width { get; set; }

        /// <summary>
        /// Height of the object
        /// </summary>
        double Height { get; set; }

        /// <summary>
        /// Get an address key for this object
        /// </summary>
        AddressKey GetKey();

        /// <summary>
        /// Get the AddressKey for the engeneering unit
        /// </summary>
        AddressKey GetEngUnitKey();
    }
}
