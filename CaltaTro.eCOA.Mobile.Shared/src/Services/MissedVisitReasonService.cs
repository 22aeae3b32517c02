/*
 * Loads every missed-visit reason row, sets each one's display text to its translation in the
 * language service's current language, and returns them as an observable collection.
 */
using System.Collections.ObjectModel;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services.Base;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public class MissedVisitReasonService : BaseService
    {
        private ILanguageService _languageService;

        public MissedVisitReasonService(SQLite.Net.SQLiteConnectionWithLock sqliteConnection, ILanguageService languageService) : base(sqliteConnection)
        {
            _languageService = languageService;
        }

        public ObservableCollection<MissedVisitReason> GetMissedVisitReasons()
        {
            var reasons = new ObservableCollection<MissedVisitReason>();

            foreach(var reason in db.Table<MissedVisitReason>())
            {
                // A missing key shows the "Translation missing:" text. The rows change only in
                // memory and are not written back.
                reason.DisplayText = _languageService.GetGlobalizationResource(reason.TranslationKey);
                reasons.Add(reason);
            }

            return reasons;
        }
    }
}
