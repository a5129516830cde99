namespace Quaveno.Service.Shared.Valves
{
    /// <summary>
    /// Plain property bag without change notification or validation. With no DataContract
    /// attribute, the data-contract serializer includes all public read/write properties.
    /// </summary>
    public class ControlGroupDTO
    {
        /// <summary>Sets and gets the Identifier of the valve entry</summary>
        public int ValveID { get; set; }

        /// <summary>Sets and gets the valves's label</summary>
        public string Valve { get; set; }

        /// <summary>Sets and gets the valves's description</summary>
        public string Description { get; set; }

        /// <summary>Sets and gets the valves's event type</summary>
        public string EventType { get; set; }

        /// <summary>Sets and gets the valves's criticality</summary>
        public VLV_ControlEventsTypeCriticality EventTypeCriticality { get; set; }

        /// <summary>Sets and gets the valves's event count</summary>
        public int EventCount { get; set; }

        /// <summary>Sets and gets the valves's rating criticality</summary>
        public string Criticality { get; set; }
    }
}
