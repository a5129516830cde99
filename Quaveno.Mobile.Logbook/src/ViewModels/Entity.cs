/*
 * Tells a note apart from a feedback entry; Note is zero, so it is the default value.
 */
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Logbook;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Analytics;
using Quaveno.Shared.Core.Extensions;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.Logbook.ViewModels
{
    public enum Entity
    {
        Note,
        Feedback
    }
}
