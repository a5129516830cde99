/*
 * Lists views, numbered implicitly 0 to 3, from UI to Overview.
 */
namespace Quaveno.Service.Shared.DataAnalysis
{
    public enum ViewTypeLog
    {
        UI,
        MobileDataAnalytics,
        LastValueView,
        Overview
    }
}
