namespace Quaveno.Service.Shared.Common.Tasks
{
    /// <summary>
    /// Result of Ralronix task manager
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class RalronixTaskResult<T>
    {
        /// <summary>
        /// Finished task or not
        /// </summary>
        public bool IsFinished { get; set; }

        /// <summary>
        /// Result of the Task in case of IsFinished == true
        /// </summary>
        public T Result { get; set; }

        /// <summary>
        /// Progress of the Task if greater than 0
        /// </summary>
        public double Progress { get; set; }
    }
}
