using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Py
{
    /// <summary>
    /// <para>The Python response after the running <c>detect_*</c></para>
    /// </summary>
    [DataContract]
    public class OutputRecommender
    {
        /// <summary>
        /// <para>Gets or sets the id used by request</para>
        /// </summary>
        [DataMember(Name = "id")]
        public string Id { get; set; }

        /// <summary>
        /// <para>Gets or sets the variable evaluations if the code could be executed</para>
        /// </summary>
        [DataMember(Name = "impact")]
        public IDictionary<string, object> Impact { get; set; }

        /// <summary>
        /// <para>Contains the error when some exception is triggered</para>
        /// </summary>
        [DataMember(Name = "error")]
        public string Error { get; set; }
    }

    /// <summary>
    /// <para>The python response from the execution of this module</para>
    /// </summary>
    [DataContract]
    public class PythonJob
    {
        /// <summary>
        /// <para>Gets or sets the current state of the job, can the module reuse this</para>
        /// </summary>
        [DataMember(Name = "state")]
        public string State { get; set; }

        /// <summary>
        /// <para>Thejob content</para>
        /// </summary>
        [DataMember(Name = "content")]
        public OutputTask Content { get; set; }
    }

    /// <summary>
    /// Result mirror of InputTask: scripts and nested tasks keep the shape of the request.
    /// </summary>
    [DataContract]
    public class OutputTask
    {
        /// <summary>
        /// <para>Gets or sets the id used by request</para>
        /// </summary>
        [DataMember(Name = "id")]
        public string Id { get; set; }

        /// <summary>
        /// <para>Gets or sets the processed scripts (<see cref="InputTask.Scripts"/>)</para>
        /// </summary>
        [DataMember(Name = "scripts")]
        public OutputScript[] Scripts { get; set; }

        /// <summary>
        /// <para>Gets or sets the processed tasks (<see cref="InputTask.Tasks"/>)</para>
        /// </summary>
        [DataMember(Name = "tasks")]
        public OutputTask[] Tasks { get; set; }
    }

    /// <summary>
    /// <para>Represents the processed script done by python</para>
    /// </summary>
    [DataContract]
    public class OutputScript
    {
        /// <summary>
        /// <para>A custom class that represents the states of the execution in SHARED</para>
        /// </summary>
        [DataMember(Name = "value")]
        public object Value { get; set; }

        /// <summary>
        /// <para>Stores the generated error case</para>
        /// </summary>
        [DataMember(Name = "error")]
        public string Error { get; set; }
    }
}
