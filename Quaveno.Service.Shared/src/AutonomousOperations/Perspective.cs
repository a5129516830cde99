/*
 * Holds one perspective record: its ID, a path with its level and parent path, a description, and
 * the ID, name and time of its last edit.
 */
using System;

namespace Quaveno.Service.Shared.AutonomousOperations
{
    public class Perspective
    {
        public int IdPerspective { get; set; }

        public string Path { get; set; }

        public short PathLevel { get; set; }

        public string PathParent { get; set; }

        public string Description { get; set; }

        public int? EditedBy { get; set; }

        public string EditedByName { get; set; }

        public DateTime? EditedTimestamp { get; set; }
    }
}
