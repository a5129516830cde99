using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Py
{
    /// <summary>
    /// Runs in name of other <see cref="InputTask"/> or <see cref="InputScript"/>
    /// </summary>
    [DataContract]
    public class InputRecommender
    {
        /// <summary>
        /// <para>The unique id of the recommender in the targeted <c>shared_recommender</c></para>
        /// </summary>
        [DataMember(Name = "id")]
        public string Id { get; set; }

        /// <summary>
        /// <para>The variables exchanged with the script</para>
        /// </summary>
        [DataMember(Name = "vars")]
        public IDictionary<string, object> Vars { get; set; }
    }

    /// <summary>
    /// <para>The combination of multiple tasks</para>
    /// </summary>
    [DataContract]
    public class InputTask
    {
        /// <summary>
        /// <para>Gets or sets the currently loaded task</para>
        /// </summary>
        [DataMember(Name = "id")]
        public string Id { get; set; }

        /// <summary>
        /// <para>The variables exchanged with the script</para>
        /// </summary>
        [DataMember(Name = "vars")]
        public IDictionary<string, object> Vars { get; set; }

        /// <summary>
        /// <para>Gets or sets the currently running scripts</para>
        /// </summary>
        [DataMember(Name = "scripts")]
        public InputScript[] Scripts { get; set; }

        /// <summary>
        /// <para>Gets or sets the currently running tasks</para>
        /// <para><c>WARNING</c>: CPython 2 can have stack overflow inside many nested Python operations not related to .NET.</para>
        /// </summary>
        [DataMember(Name = "tasks")]
        public InputTask[] Tasks { get; set; }
    }

    /// <summary>
    /// <para>The next living script</para>
    /// </summary>
    [DataContract]
    public class InputScript
    {
        /// <summary>
        /// <para>The script type</para>
        /// <para>WARNING: Experiment is not specified type in influx storage</para>
        /// </summary>
        [DataMember(Name = "type")]
        public InputScriptType Type { get; set; }

        /// <summary>
        /// <para>The program to execute</para>
        /// <para>It's the Python expression, if it's not an expression, the program function will evaluate the code as expression</para>
        /// </summary>
        [DataMember(Name = "code")]
        public string Code { get; set; }
    }
}
