using Ralronix.Domain.Interface;
using Quaveno.Mobile.Flow;
using Quaveno.Mobile.Platform.Core;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Logbook;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Analytics;
using Quaveno.Shared.Core.Extensions;
using Quaveno.Shared.Core.Logging;
using Quaveno.Shared.Core.MVVM;
using Quaveno.Shared.Core.Tasks;
using GalraTec;
using Strings = GalraTec.Strings2Factory;

namespace Quaveno.Mobile.Logbook.ViewModels
{
    /// <summary>
    /// The kind of entry being created, either a note or feedback.
    /// </summary>
    public enum Entity
    {
        Note,
        Feedback
    }
}
