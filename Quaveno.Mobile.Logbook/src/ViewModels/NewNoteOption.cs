/*
 * Lists the choices when starting a new note, from no choice through the template categories to
 * the basic options; None is zero, so it is the default.
 */
using Quaveno.Mobile.Forms.Core;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Logbook;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Extensions;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.Logbook.ViewModels
{
    public enum NewNoteOption
    {
        None,
        SelectTemplates,
        SelectEmergencyTemplates,
        SelectSparepartsTemplates,
        SelectTrainingTemplates,
        SelectOperationAndMaintenanceTemplates,
        ShowBasicOptions
    }
}
