namespace Quaveno.Shared.Serializers
{
    /// <summary>
    /// TFrom is the external container, which is read from on deserialize and written into on
    /// serialize.
    /// </summary>
    public interface ISerializer<TFrom>
    {
        #region Methods

        /// <summary>
        /// Change the serialized format into normal object
        /// </summary>
        /// <typeparam name="T">The type of object the the format will be changed to</typeparam>
        /// <param name="from">The object value to change to object of T</param>
        /// <returns>The deserialized object</returns>
        T Deserialize<T>(TFrom from, SerializerSettings settings);

        /// <summary>
        /// Change the object to its serialized format
        /// </summary>
        /// <typeparam name="T">The type of the object to convert</typeparam>
        /// <param name="to">The serialized object</param>
        /// <param name="values">The object to serialize</param>
        void Serialize<T>(TFrom to, T values, SerializerSettings settings);

        #endregion
    }
}
