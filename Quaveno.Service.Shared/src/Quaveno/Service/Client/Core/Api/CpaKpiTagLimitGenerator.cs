/*
 * Wraps a CpaTag as a limit generator item and raises change notifications when the tag or its
 * last update time changes; on construction, a tag set to manual entry is switched to KPI limits
 * or plain limits.
 */
using Quaveno.Service.Shared.Abstract;

using Quaveno.Service.Shared.Configuration;

using Quaveno.Service.Shared.ControlPerformanceAssessment;

using System;



namespace Quaveno.Service.Client.Core.Api
{

    public class CpaKpiTagLimitGenerator : LimitGeneratorItem
    {
        DateTime lastUpdate;

        public DateTime LastUpdate
        {

            get => lastUpdate;

            set

            {

                // Unchanged values return early, so listeners are only notified of real changes.
                if (DateTime.Equals(lastUpdate, value))

                    return;

                lastUpdate = value;

                NotifyPropertyChanged(nameof(LastUpdate));



            }

        }

        CpaTag cpaTagInfo;
        public CpaKpiTagLimitGenerator(CpaTag cpaTag)
        {
            this.CpaTagInfo = cpaTag;
            // This writes to the caller's CpaTag object itself, since CpaTagInfo holds the same
            // reference.
            if (cpaTag.LimitUpdateType == LimitEntryType.ManualEntry)
                this.CpaTagInfo.LimitUpdateType = this.CpaTagInfo.IsStandardKpiLimits() ? LimitEntryType.KPILimit : LimitEntryType.Limits;
        }
        public CpaTag CpaTagInfo
        {

            get => cpaTagInfo;

            set

            {

                // Uses the tag's own Equals, so an equal but separate tag raises no notification.
                if (Equals(cpaTagInfo, value))

                    return;

                cpaTagInfo = value;

                NotifyPropertyChanged(nameof(CpaTagInfo));



            }

        }
    }
}
