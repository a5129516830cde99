namespace Quaveno.Mobile.ProcessEquipment
{
    /// <summary>
    /// Abstracts the communication between Forms and Wikitude SDK
    /// </summary>
    public interface IArchitect
    {
        /// <summary>
        /// Takes a complete script call such as the text built by TagLabelDefinition.
        /// </summary>
        void CallJavascript(string method);
        void LoadWorld(string modelPath);
    }
}
