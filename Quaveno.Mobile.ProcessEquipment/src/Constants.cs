/*
 * Static strings shared by the module: a log message prefix and a licence key value.
 */
using System;

namespace Quaveno.Mobile.ProcessEquipment
{
    public static class Constants
    {
        public static String LogTag { get; } = "WIKITUDE: ";
        public static String WikitudeKey { get; } = "<WIKITUDE_LICENSE_KEY>";
    }
}
