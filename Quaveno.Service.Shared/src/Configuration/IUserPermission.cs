/*
 * Per-user access settings: an int for documentations and for each of forty numbered modules, plus
 * two menu display switches.
 */
namespace Quaveno.Service.Shared.Configuration
{
    public interface IUserPermission
    {
        /// <summary>
        /// Each value is a plain int. What a given number grants is decided by the code that reads
        /// it.
        /// </summary>
        int Documentations { get; set; }

        /// <summary>
        /// Modules are numbered 01 to 40 with two digits, so the names sort in order. Adding a
        /// module needs a new property in every implementation.
        /// </summary>
        int Module01 { get; set; }

        int Module02 { get; set; }

        int Module03 { get; set; }

        int Module04 { get; set; }

        int Module05 { get; set; }

        int Module06 { get; set; }

        int Module07 { get; set; }

        int Module08 { get; set; }

        int Module09 { get; set; }

        int Module10 { get; set; }

        int Module11 { get; set; }

        int Module12 { get; set; }

        int Module13 { get; set; }

        int Module14 { get; set; }

        int Module15 { get; set; }

        int Module16 { get; set; }

        int Module17 { get; set; }

        int Module18 { get; set; }

        int Module19 { get; set; }

        int Module20 { get; set; }

        int Module21 { get; set; }

        int Module22 { get; set; }

        int Module23 { get; set; }

        int Module24 { get; set; }

        int Module25 { get; set; }

        int Module26 { get; set; }

        int Module27 { get; set; }

        int Module28 { get; set; }

        int Module29 { get; set; }

        int Module30 { get; set; }

        int Module31 { get; set; }

        int Module32 { get; set; }

        int Module33 { get; set; }

        int Module34 { get; set; }

        int Module35 { get; set; }

        int Module36 { get; set; }

        int Module37 { get; set; }

        int Module38 { get; set; }

        int Module39 { get; set; }

        int Module40 { get; set; }

        /// <summary>
        /// Switches that control whether the menu bar and the most frequently accessed list are
        /// shown.
        /// </summary>
        bool ShowMenuBar { get; set; }

        bool ShowMostFrequentlyAccessed { get; set; }
    }
}
