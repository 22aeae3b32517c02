/*
 * Exposes the screen report dialogs as a sequence that callers can enumerate.
 */
using System.Collections.Generic;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public interface IScreenReportMessageService
    {
        IEnumerable<ScreenReportDialog> GetScreenReportDialogs();
    }
}
