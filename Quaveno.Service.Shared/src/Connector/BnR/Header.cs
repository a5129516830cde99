/*
 * Header metadata: type, name, description and version strings, plus a creation time that stays
 * DateTime.MinValue until assigned.
 */
using System;

namespace Quaveno.Service.Shared.Connector.BnR
{
    public class Header
    {
        public string Type { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Version { get; set; }
        public DateTime Created { get; set; }
    }
}
